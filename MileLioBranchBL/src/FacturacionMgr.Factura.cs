/*
 * Resto del camino de facturación del punto de venta que sigue CreateFactura (FacturacionMgr.cs): tipos de
 * documento relacionados, numeración interna, validación de facturas manuales, vueltos y puntos de
 * fidelización, movimientos de stock y de caja de la factura, facturas suspendidas y temporales.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Common.BL;
using MileLio.Common.BL.ParamObjects;
using MileLio.Entities;

namespace MileLio.Branch.BL
{
    public partial class FacturacionMgr
    {
        /// <summary>Serie interna que llevan las facturas generadas que todavía no se numeraron (N/C automáticas).</summary>
        internal const string SERIE_TEMPORAL = "TEMP";

        /// <summary>Contradocumento (p.ej. la nota de crédito de una factura) del tipo de documento; null si no tiene.</summary>
        internal TipoDocumento GetTipoDocumentoContraDocumento(EntityID<TipoDocumento> tipoDoc)
        {
            if (tipoDoc == null) throw new ArgumentNullException(nameof(tipoDoc));

            long? idContraDoc = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == tipoDoc.ID).Select(x => x.IDTipoDocContraDoc).FirstOrDefault();
            if (idContraDoc == null)
                return null;

            return Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == idContraDoc.Value).FirstOrDefault();
        }

        /// <summary>Tipo de documento del vale que se genera automáticamente con el vuelto de un documento de este tipo.</summary>
        internal TipoDocumento GetTipoDocumentoValeAutoGenerado(TipoDocumento tipoDoc)
        {
            if (tipoDoc == null) throw new ArgumentNullException(nameof(tipoDoc));

            long? idTipoDocVale = tipoDoc.IDTipoDocGeneracionVale;
            if (idTipoDocVale == null)
                idTipoDocVale = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == tipoDoc.IDTipoDocumento).Select(x => x.IDTipoDocGeneracionVale).FirstOrDefault();
            if (idTipoDocVale == null)
                return null;

            return Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == idTipoDocVale.Value).FirstOrDefault();
        }

        /// <summary>
        /// Monedas en que se puede cobrar en la sucursal: la moneda local de la empresa y las monedas que
        /// tienen algún medio de pago habilitado para la empresa.
        /// </summary>
        internal List<Moneda> GetMonedasHabilitadasSucursal()
        {
            long idEmpresa = Empresa.IDEmpresa;
            long idMonedaLocal = (long)Empresa.IDMonedaLocal;
            List<long> idsMonedas = Context.TipoMedioPagoEmpresaSet.Where(x => x.IDEmpresa == idEmpresa && x.IDMoneda != null).Select(x => (long)x.IDMoneda).Distinct().ToList();

            return Context.EmptyMonedaSet.Where(x => x.IDMoneda == idMonedaLocal || idsMonedas.Contains(x.IDMoneda))
                                         .OrderBy(x => x.IDMoneda).ToList();
        }

        /// <summary>
        /// Facturas de la sucursal que quedaron con serie temporal (sin numerar), de todos los POS o solo del actual.
        /// </summary>
        internal List<Factura> GetFacturasTemporales(bool soloDePosActual)
        {
            long idSucursal = Sucursal.IDSucursal;
            long idPos = Pos.IDPOS;

            return Context.EmptyFacturaSet.Include(x => x.TipoDocumento).Include(x => x.Lineas).Include(x => x.MediosPago)
                .Where(x => x.IDSucursal == idSucursal && x.SerieInterna == SERIE_TEMPORAL && !x.Suspendida)
                .Where(x => !soloDePosActual || x.IDPOS == idPos)
                .OrderBy(x => x.FechaDocumento)
                .ToList();
        }

        /// <summary>
        /// Numeración interna de un documento no manual: la siguiente del numerador de la sucursal para su tipo
        /// de documento.
        /// </summary>
        internal void NumerarDocumento(Documento documento, TipoDocumento tipoDoc)
        {
            long idSucursal = Sucursal.IDSucursal;
            long idTipoDoc = tipoDoc.IDTipoDocumento;

            SucursalNumeradorDoc numerador = Context.SucursalNumeradorDocSet.Where(x => x.IDSucursal == idSucursal && x.IDTipoDocumento == idTipoDoc)
                                                                            .OrderBy(x => x.EsTemporal).FirstOrDefault();
            if (numerador == null)
                throw new BusinessException(StringUtils.FormatString("No está configurada la numeración del tipo de documento {0} en la sucursal {1}", tipoDoc.Nombre, Sucursal.Nombre), ExceptionType.BUSINESS);

            numerador.StartTracking();
            numerador.NumeroInt = numerador.NumeroInt + 1;
            Context.ApplyChanges(numerador);

            documento.SerieInterna = numerador.SerieInt;
            documento.NumeroInterno = numerador.NumeroInt;
        }

        /// <summary>
        /// Una factura manual necesita serie y número, no puede tener fecha futura y su fecha debe respetar el
        /// orden de numeración: no anterior a la de un número menor ni posterior a la de uno mayor de la misma serie.
        /// </summary>
        internal void CheckFacturaManualSerieNumeroFecha(Factura factura)
        {
            long numero = Convert.ToInt64(factura.NumeroInterno);
            if (StringUtils.IsNullOrWhiteSpace(factura.SerieInterna) || numero <= 0)
                throw new BusinessException("Debe ingresar la serie y el número de la factura manual", ExceptionType.VALIDATION);

            DateTime fecha = factura.FechaDocumento.Date;
            if (fecha > DateTime.Today)
                throw new BusinessException("La fecha de la factura manual no puede ser posterior a hoy", ExceptionType.VALIDATION);

            long idTipoDoc = factura.IDTipoDocumento;
            long idSucursal = Sucursal.IDSucursal;
            string serie = factura.SerieInterna;
            var mismaSerie = Context.EmptyFacturaSet.Where(x => x.IDTipoDocumento == idTipoDoc && x.IDSucursal == idSucursal && x.SerieInterna == serie);

            DateTime? fechaAnterior = mismaSerie.Where(x => x.NumeroInterno < numero).OrderByDescending(x => x.NumeroInterno).Select(x => (DateTime?)x.FechaDocumento).FirstOrDefault();
            if (fechaAnterior.HasValue && fechaAnterior.Value.Date > fecha)
                throw new BusinessException(StringUtils.FormatString("La fecha de la factura {0}-{1} no puede ser anterior a la de la factura de número anterior ({2:dd/MM/yyyy})", serie, numero, fechaAnterior.Value), ExceptionType.VALIDATION);

            DateTime? fechaPosterior = mismaSerie.Where(x => x.NumeroInterno > numero).OrderBy(x => x.NumeroInterno).Select(x => (DateTime?)x.FechaDocumento).FirstOrDefault();
            if (fechaPosterior.HasValue && fechaPosterior.Value.Date < fecha)
                throw new BusinessException(StringUtils.FormatString("La fecha de la factura {0}-{1} no puede ser posterior a la de la factura de número siguiente ({2:dd/MM/yyyy})", serie, numero, fechaPosterior.Value), ExceptionType.VALIDATION);
        }

        /// <summary>
        /// Vuelto, vale por vuelto y puntos de la factura. Lo pagado de más con vales se devuelve en un vale;
        /// el resto del exceso es vuelto en efectivo. Con tarjeta de fidelización se calculan los puntos generados
        /// por el total y los usados en los pagos con la tarjeta.
        /// </summary>
        private ReturnFacturacion GetReturnFactura(Factura factura, TarjetaFidelizacion tarjetaFidelizacion, bool esDevolucion, bool isAnulacion)
        {
            ReturnFacturacion ret = new ReturnFacturacion();
            EntityID<Moneda> monedaFactura = new EntityID<Moneda>(factura.IDMoneda.Value);
            var productoMgr = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal);
            List<long?> idsTiposMP = factura.MediosPago.Select(x => x.IDTipoMedioPago).ToList();
            var tiposMP = Context.EmptyTipoMedioPagoSet.Where(x => idsTiposMP.Contains(x.IDTipoMedioPago)).ToList().ToDictionary(x => x.IDTipoMedioPago);
            Func<FacturaMedioPago, TipoMPago> tipoDe = mp => mp.TipoMedioPago != null ? mp.TipoMedioPago.TipoMPago : tiposMP[mp.IDTipoMedioPago.Value].TipoMPago;
            Func<FacturaMedioPago, decimal> montoEnMonedaFactura = mp => mp.IDMoneda == null || mp.IDMoneda == factura.IDMoneda ? mp.Monto
                : productoMgr.ConvertPrecio(mp.Monto, new EntityID<Moneda>(mp.IDMoneda.Value), monedaFactura);

            if (!esDevolucion && !isAnulacion)
            {
                decimal pagado = factura.MediosPago.Sum(montoEnMonedaFactura) + factura.TerminosPago.Sum(x => x.IDMoneda == factura.IDMoneda ? x.Monto
                                    : productoMgr.ConvertPrecio(x.Monto, new EntityID<Moneda>(x.IDMoneda), monedaFactura));
                decimal exceso = Math.Round(pagado - factura.TotalFinalIVAIncl, 2);
                if (exceso > 0)
                {
                    decimal pagadoConVales = factura.MediosPago.Where(x => tipoDe(x) == TipoMPago.VALE).Sum(montoEnMonedaFactura);
                    ret.VueltoValeEnMonedaFactura = Math.Min(exceso, Math.Max(pagadoConVales, 0));
                    ret.VueltoEfectivoEnMonedaFactura = exceso - ret.VueltoValeEnMonedaFactura;
                }
            }

            if (tarjetaFidelizacion != null)
            {
                var facturacionMgr = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal);
                decimal pagadoConPuntos = factura.MediosPago.Where(x => tipoDe(x) == TipoMPago.TARJETA_FIDELIZACION).Sum(montoEnMonedaFactura);

                ret.TarjetaFidelizacion = tarjetaFidelizacion.Nombre;
                ret.PuntosUsados = pagadoConPuntos == 0 ? 0 : Math.Round(facturacionMgr.ConvertMonedaToPuntos(Math.Abs(pagadoConPuntos), monedaFactura, tarjetaFidelizacion, false), 0);
                ret.PuntosGenerados = Math.Round(facturacionMgr.ConvertMonedaToPuntos(Math.Abs(factura.TotalFinalIVAIncl) - Math.Abs(pagadoConPuntos), monedaFactura, tarjetaFidelizacion, true), 0);
            }

            return ret;
        }

        /// <summary>
        /// Suma (o resta, con puntos negativos) puntos a la tarjeta de fidelización y deja el movimiento de puntos de la factura.
        /// </summary>
        private void SumarPuntosTarjetaFidelizacion(FidelizacionCliente fidelizacion, Factura factura, decimal puntos, bool esGeneracion)
        {
            if (puntos == 0)
                return;

            fidelizacion.StartTracking();
            fidelizacion.Puntos += puntos;
            Context.ApplyChanges(fidelizacion);

            MovimientoFidelizacion mov = new MovimientoFidelizacion()
            {
                IDFidelizacionCliente = fidelizacion.IDFidelizacionCliente,
                IDCliente = factura.IDCliente,
                IDEmpresa = Empresa.IDEmpresa,
                IDSucursal = Sucursal.IDSucursal,
                Fecha = factura.FechaDocumento,
                Puntos = puntos,
                Observaciones = esGeneracion ? "Puntos generados por la factura" : "Puntos usados en la factura",
                Factura = factura,
            };
            Context.ApplyChanges(mov);
        }

        /// <summary>
        /// True si para alguna tasa de IVA la suma de las líneas de la factura es negativa (IVA negativo).
        /// </summary>
        private bool HayIvaNegativo(Factura factura)
        {
            return factura.LineasReales.GroupBy(x => x.Impuesto).Any(g => g.Key > 0 && g.Sum(x => x.TotalLinea) < 0);
        }

        /// <summary>
        /// Deja la factura suspendida (para finalizarla después): en la caja abierta del POS, sin numerar y sin
        /// movimientos de stock ni de caja.
        /// </summary>
        private void SuspenderFactura(Factura factura, TipoDocumento tipoDoc)
        {
            Tuple<EntityID<ArqueoCaja>, DateTime> apertura = GetAperturaCajaActual();
            if (apertura == null)
                throw new BusinessException(ExceptionsMsgs.Caja_Cerrada, ExceptionType.BUSINESS);

            factura.Suspendida = true;
            factura.IDEmpresa = Empresa.ID;
            factura.IDSucursal = Sucursal.ID;
            factura.IDPOS = Pos.ID;
            factura.IDCajero = CallerUser.ID;
            factura.IDArqueoApertura = apertura.Item1.ID;
            factura.TipoFactura = tipoDoc.EsContado ? TipoFactura.CONTADO : TipoFactura.Credito;
            Context.ApplyChanges(factura);
        }

        private void GenerateMovimientosStockFactura(Factura factura, TipoDocumento tipoDoc, Deposito deposito)
        {
            new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal).GenerateMovimientosStockFactura(factura, tipoDoc, deposito);
        }

        private void GenerateMovimientosDeCajaFactura(Factura factura, TipoDocumento tipoDoc, decimal vueltoMonedaLocal, decimal vueltoMonedaUSD)
        {
            new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal).GenerateMovimientosDeCajaFactura(factura, Pos, tipoDoc, vueltoMonedaLocal, vueltoMonedaUSD);
        }

        /// <summary>
        /// Borra los impuestos adicionales (percepciones) calculados para la factura, p.ej. al recalcularlos.
        /// </summary>
        internal void DeleteFacturaImpuestosAdicionales(long idFactura)
        {
            foreach (FacturaImpuestosAdicionales fia in Context.CreateObjectSet<FacturaImpuestosAdicionales>("FacturaImpuestosAdicionalesSet").Where(x => x.IDFactura == idFactura).ToList())
                Context.DeleteObject(fia);

            Context.SaveChanges();
        }
            /// <summary>
        /// Página de prueba en la impresora de facturas del POS: sucursal, punto de venta, usuario y fecha.
        /// </summary>
        internal void PrintTest()
        {
            long? idImpresora = Pos.IDImpresoraFacturas;
            string impresora = idImpresora == null ? null : Context.EmptyFormularioNumeradorSet.Where(x => x.IDImpresora == idImpresora.Value).Select(x => x.Nombre).FirstOrDefault();
            if (StringUtils.IsNullOrWhiteSpace(impresora))
                throw new BusinessException(StringUtils.FormatString("El punto de venta {0} no tiene impresora de facturas configurada", Pos.Descripcion), ExceptionType.BUSINESS);

            var report = new DevExpress.XtraReports.UI.XtraReport();
            report.DataSource = new[] { new { Texto = "PRUEBA DE IMPRESION", Sucursal = Sucursal.Nombre, POS = Pos.Descripcion, Usuario = CallerUser.NombreUsuario, Fecha = DateTime.Now } };
            report.CreateDocument();
            report.Print(impresora);
        }
    }
}
