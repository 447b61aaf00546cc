/*
 * Movimientos de caja del punto de venta: los manuales (con depósito de cheques), su extorno, la
 * compensación entre monedas, la transferencia a otra caja y la remesa de valores a la caja de remesas.
 * Cada movimiento queda en la apertura de caja actual del POS (FacturacionCommonMgr.CreateMovimientoCaja);
 * los que se crean juntos comparten BatchID, así el extorno de uno los revierte a todos. Nada se guarda
 * aquí: guarda la fachada.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Common.BL;
using MileLio.Entities;

namespace MileLio.Branch.BL
{
    public partial class FacturacionMgr : BranchBLManager
    {
        [System.Diagnostics.DebuggerStepThrough]
        internal FacturacionMgr(MileLioEntities context, Usuario callerUser, Sucursal sucursal, POS pos)
            : base(context, callerUser, sucursal, pos)
        {
        }

        private FacturacionCommonMgr FacturacionCommon
        {
            get { return new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal); }
        }

        /// <summary>
        /// Apertura de caja actual de la caja del POS (ID y fecha), o null si la caja está cerrada.
        /// </summary>
        internal Tuple<EntityID<ArqueoCaja>, DateTime> GetAperturaCajaActual()
        {
            return FacturacionCommon.GetAperturaCajaActual(Pos);
        }

        /// <summary>
        /// Crea un movimiento en la caja del POS. En un movimiento manual de un tipo no interno el signo lo da
        /// el tipo de movimiento (el monto se ingresa siempre positivo); los cheques indicados quedan depositados con este movimiento.
        /// </summary>
        internal MovimientoCaja CreateMovimientoCaja(EntityID<TipoMovimientoCaja> tipoMovCajaID, EntityID<TipoMedioPago> tipoMedioPagoID, EntityID<Moneda> monedaID, EntityID<PlanPagos> planPagos,
            decimal montoEnMonedaOrigen, string descripcion, string nroComprobante, bool manual, DateTime? fecha = null,
            decimal? cotizacion = null, string batchID = null, EntityID<Caja> caja = null, bool chequearCajaAbiertaSeaDeEsteMes = false, List<long> idsChequesADepositar = null)
        {
            if (tipoMovCajaID == null) throw new ArgumentNullException(nameof(tipoMovCajaID));
            if (tipoMedioPagoID == null) throw new ArgumentNullException(nameof(tipoMedioPagoID));
            if (monedaID == null) throw new ArgumentNullException(nameof(monedaID));

            TipoMovimientoCaja tipoMov = Context.EmptyTipoMovimientoCajaSet.Where(x => x.IDTipoMovimientoCaja == tipoMovCajaID.ID).FirstOrDefault();
            if (tipoMov == null)
                throw new EntityNotFoundException(typeof(TipoMovimientoCaja), tipoMovCajaID.ID);

            // Los tipos internos del sistema (compensación, transferencia) reciben el monto con su signo
            decimal monto = montoEnMonedaOrigen;
            if (manual && !tipoMov.InternoSistema)
                monto = tipoMov.Signo == Signo.NEGATIVO ? -Math.Abs(montoEnMonedaOrigen) : Math.Abs(montoEnMonedaOrigen);

            MovimientoCaja mov = new MovimientoCaja()
            {
                IDTipoMovimientoCaja = tipoMov.IDTipoMovimientoCaja,
                IDTipoMedioPago = tipoMedioPagoID.ID,
                IDMoneda = monedaID.ID,
                IDPlanPagos = planPagos.GetIDOrNull(),
                Monto = monto,
                Descripcion = descripcion ?? tipoMov.Nombre,
                NroComprobante = nroComprobante,
                Manual = manual,
                FechaHora = fecha ?? DateTime.Now,
                BatchID = batchID,
                IDCaja = caja != null ? caja.ID : Pos.IDCajaAcumula.Value,
            };

            FacturacionCommon.CreateMovimientoCaja(mov, Pos, false, chequearCajaAbiertaSeaDeEsteMes, cotizacion);

            if (idsChequesADepositar != null && idsChequesADepositar.Any())
            {
                List<ChequeRecibido> cheques = Context.ChequesRecibidosSet.Where(x => idsChequesADepositar.Contains(x.IDChequeRecibido)).ToList();
                foreach (ChequeRecibido cheque in cheques)
                {
                    if (cheque.IDMovimientoCaja != null)
                        throw new BusinessException(StringUtils.FormatString("El cheque {0} ya fue depositado", cheque.ChequeNumero), ExceptionType.BUSINESS);

                    cheque.StartTracking();
                    cheque.FechaDeposito = mov.FechaHora;
                    cheque.MovimientoCajaDeposito = mov;
                    Context.ApplyChanges(cheque);
                }
            }

            return mov;
        }

        /// <summary>
        /// Cheques recibidos (en facturas o recibos) de la consulta de medios de pago que todavía no se depositaron.
        /// </summary>
        internal List<ChequeRecibido> GetChequesRecibidoADepositar(List<ConsultaMediosPagoData> chequesData)
        {
            List<long> idsFacturaMP = chequesData.Where(x => x.EsFactura).Select(x => x.IDFacturaMedioPago).ToList();
            List<long> idsReciboMP = chequesData.Where(x => !x.EsFactura).Select(x => x.IDFacturaMedioPago).ToList();

            return Context.ChequesRecibidosSet
                .Where(x => x.IDMovimientoCaja == null && x.IDFacturaCompra == null)
                .Where(x => (x.IDFacturaMedioPago != null && idsFacturaMP.Contains(x.IDFacturaMedioPago.Value)) ||
                            (x.IDReciboMedioPago != null && idsReciboMP.Contains(x.IDReciboMedioPago.Value)))
                .ToList();
        }

        internal void ExtornarMovimientoCaja(EntityID<MovimientoCaja> idMovimientoCaja, string newDescripcion)
        {
            FacturacionCommon.ExtornarMovimientoCaja(Pos, idMovimientoCaja, newDescripcion);
        }

        /// <summary>
        /// Cambia un monto de una moneda a otra dentro de la caja del POS: sale en la moneda origen y entra su
        /// equivalente en la moneda destino. La cotización dada es la de la moneda extranjera; sin ella se usa
        /// la cotización de compra del día.
        /// </summary>
        internal List<MovimientoCaja> CompensarMoneda(EntityID<TipoMedioPago> tipoMedioPago, EntityID<Moneda> monedaOrigen, EntityID<Moneda> monedaDestino, EntityID<PlanPagos> planPagos,
            decimal montoMonedaOrigen, string descripcion, string nroComprobante, decimal? cotizacion = null, DateTime? fecha = null)
        {
            if (monedaOrigen == null) throw new ArgumentNullException(nameof(monedaOrigen));
            if (monedaDestino == null) throw new ArgumentNullException(nameof(monedaDestino));
            if (monedaOrigen.ID == monedaDestino.ID)
                throw new BusinessException("La moneda origen y la moneda destino deben ser distintas", ExceptionType.BUSINESS);

            TipoMovimientoCaja tipoMov = GetTipoMovimientoCajaInterno(FacturacionCommonMgr.TipoMovimientoCaja_COMP_MONEDA);
            if (tipoMov == null)
                throw new ErrorDeProgramacionException("No se definió el Tipo de Movimiento de Caja " + FacturacionCommonMgr.TipoMovimientoCaja_COMP_MONEDA);

            DateTime fechaMov = fecha ?? DateTime.Now;
            decimal cotizOrigen = GetCotizacionCompensacion(monedaOrigen, cotizacion, fechaMov);
            decimal cotizDestino = GetCotizacionCompensacion(monedaDestino, cotizacion, fechaMov);
            decimal montoMonedaDestino = Math.Round(Math.Abs(montoMonedaOrigen) * cotizOrigen / cotizDestino, 2);

            string batchID = Guid.NewGuid().ToString();
            return new List<MovimientoCaja>()
            {
                CreateMovimientoCaja(tipoMov.GetEntityID(), tipoMedioPago, monedaOrigen, planPagos, -Math.Abs(montoMonedaOrigen), descripcion, nroComprobante, true, fechaMov, cotizOrigen, batchID),
                CreateMovimientoCaja(tipoMov.GetEntityID(), tipoMedioPago, monedaDestino, planPagos, montoMonedaDestino, descripcion, nroComprobante, true, fechaMov, cotizDestino, batchID)
            };
        }

        private TipoMovimientoCaja GetTipoMovimientoCajaInterno(string codigo)
        {
            return Context.EmptyTipoMovimientoCajaSet.Where(x => x.InternoSistema && x.Codigo == codigo).FirstOrDefault();
        }

        private decimal GetCotizacionCompensacion(EntityID<Moneda> moneda, decimal? cotizacion, DateTime fecha)
        {
            if (moneda.ID == Empresa.IDMonedaLocal)
                return 1;
            if (cotizacion.HasValue)
                return cotizacion.Value;

            return FacturacionCommon.GetCotizacionMoneda(Sucursal.GetEntityID(), moneda, fecha).Compra;
        }

        /// <summary>
        /// Pasa un monto de la caja del POS a otra caja abierta: sale de la caja del POS y entra en la destino.
        /// </summary>
        internal List<MovimientoCaja> TransferenciaEntreCajas(EntityID<TipoMedioPago> tipoMedioPago, EntityID<Moneda> moneda, EntityID<Caja> cajaDestino, decimal montoMonedaOrigen, string descripcion)
        {
            if (cajaDestino == null) throw new ArgumentNullException(nameof(cajaDestino));
            if (cajaDestino.ID == Pos.IDCajaAcumula)
                throw new BusinessException("La caja destino debe ser distinta de la caja del punto de venta", ExceptionType.BUSINESS);

            TipoMovimientoCaja tipoMov = GetTipoMovimientoCajaInterno(FacturacionCommonMgr.TipoMovimientoCaja_TRANSFERENCIA_ENTRE_CAJAS);
            if (tipoMov == null)
                throw new ErrorDeProgramacionException("No se definió el Tipo de Movimiento de Caja " + FacturacionCommonMgr.TipoMovimientoCaja_TRANSFERENCIA_ENTRE_CAJAS);

            string batchID = Guid.NewGuid().ToString();
            MovimientoCaja salida = CreateMovimientoCaja(tipoMov.GetEntityID(), tipoMedioPago, moneda, null, -Math.Abs(montoMonedaOrigen), descripcion, null, true, null, null, batchID);
            MovimientoCaja entrada = CreateMovimientoCajaEnOtraCaja(cajaDestino, salida, Math.Abs(montoMonedaOrigen));
            if (entrada == null)
                throw new BusinessException("La caja destino está cerrada", ExceptionType.BUSINESS);

            return new List<MovimientoCaja>() { salida, entrada };
        }

        /// <summary>
        /// Copia del movimiento en otra caja, en su apertura actual; null si esa caja está cerrada.
        /// </summary>
        private MovimientoCaja CreateMovimientoCajaEnOtraCaja(EntityID<Caja> caja, MovimientoCaja original, decimal monto)
        {
            // La apertura actual de una caja se busca por la caja que acumula el POS
            var aperturaDestino = FacturacionCommon.GetAperturaCajaActual(new POS() { IDCajaAcumula = caja.ID });
            if (aperturaDestino == null)
                return null;

            MovimientoCaja mov = new MovimientoCaja()
            {
                IDTipoMovimientoCaja = original.IDTipoMovimientoCaja,
                IDTipoMedioPago = original.IDTipoMedioPago,
                IDMoneda = original.IDMoneda,
                IDPlanPagos = original.IDPlanPagos,
                Monto = monto,
                Descripcion = original.Descripcion,
                NroComprobante = original.NroComprobante,
                Manual = original.Manual,
                FechaHora = original.FechaHora,
                BatchID = original.BatchID,
                IDCaja = caja.ID,
                IDArqueoApertura = aperturaDestino.Item1.ID,
            };
            FacturacionCommon.CreateMovimientoCaja(mov, Pos, true, false, original.Cotizacion);
            return mov;
        }

        /// <summary>
        /// Valores que se pueden remesar: los contados en el arqueo dado o, sin arqueo, el saldo actual de la
        /// caja del POS por medio de pago, moneda, plan y tipo de vale (valores de la apertura más movimientos).
        /// </summary>
        internal List<ArqueoValorCajaDTO> GetValoresParaRemesa(ArqueoCajaDTO arqueo = null)
        {
            if (arqueo != null)
            {
                List<ArqueoValorCajaDTO> valores = arqueo.Valores;
                if ((valores == null || !valores.Any()) && arqueo.IDArqueoCaja.HasValue)
                {
                    long idArqueo = arqueo.IDArqueoCaja.Value;
                    valores = Context.EmptyArqueoValorCajaSet.Where(x => x.IDArqueoCaja == idArqueo).ToList()
                        .Select(x => ToValorCajaDTO(x.Nombre, x.IDTipoMedioPago.Value, x.IDMoneda.Value, x.IDPlanPagos, x.IDTipoDocVale, x.MontoTeorico, x.MontoReal)).ToList();
                }
                return (valores ?? new List<ArqueoValorCajaDTO>()).Where(x => x.MontoReal > 0)
                    .Select(x => { x.MontoRemesa = x.MontoReal; return x; }).ToList();
            }

            var apertura = GetAperturaCajaActual();
            if (apertura == null)
                throw new BusinessException(ExceptionsMsgs.Caja_Cerrada, ExceptionType.BUSINESS);
            long idApertura = apertura.Item1.ID;

            var saldos = Context.EmptyArqueoValorCajaSet.Where(x => x.IDArqueoCaja == idApertura)
                .Select(x => new { x.IDTipoMedioPago, x.IDMoneda, x.IDPlanPagos, x.IDTipoDocVale, Monto = x.MontoReal }).ToList()
                .Select(x => new { IDTipoMedioPago = (long)x.IDTipoMedioPago, IDMoneda = (long)x.IDMoneda, x.IDPlanPagos, x.IDTipoDocVale, x.Monto })
                .Concat(Context.EmptyMovimientoCajaSet.Where(x => x.IDArqueoApertura == idApertura)
                    .Select(x => new { x.IDTipoMedioPago, x.IDMoneda, x.IDPlanPagos, x.IDTipoDocVale, x.Monto }).ToList()
                    .Select(x => new { IDTipoMedioPago = (long)x.IDTipoMedioPago, IDMoneda = (long)x.IDMoneda, x.IDPlanPagos, x.IDTipoDocVale, x.Monto }))
                .GroupBy(x => new { x.IDTipoMedioPago, x.IDMoneda, x.IDPlanPagos, x.IDTipoDocVale })
                .Select(g => new { g.Key, Saldo = g.Sum(x => x.Monto) })
                .Where(x => x.Saldo > 0)
                .ToList();

            var tiposMP = Context.EmptyTipoMedioPagoSet.ToList().ToDictionary(x => x.IDTipoMedioPago);
            var monedas = Context.EmptyMonedaSet.ToList().ToDictionary(x => x.IDMoneda);

            return saldos.Select(x => ToValorCajaDTO(tiposMP[x.Key.IDTipoMedioPago].Nombre + " " + monedas[x.Key.IDMoneda].Simbolo,
                                                     x.Key.IDTipoMedioPago, x.Key.IDMoneda, x.Key.IDPlanPagos, x.Key.IDTipoDocVale, x.Saldo, x.Saldo))
                         .Select(x => { x.MonedaSimbolo = monedas[x.IDMoneda].Simbolo; x.MontoRemesa = x.MontoTeorico; return x; })
                         .ToList();
        }

        private static ArqueoValorCajaDTO ToValorCajaDTO(string nombre, long idTipoMedioPago, long idMoneda, long? idPlanPagos, long? idTipoDocVale, decimal montoTeorico, decimal montoReal)
        {
            return new ArqueoValorCajaDTO()
            {
                Nombre = nombre,
                IDTipoMedioPago = idTipoMedioPago,
                IDMoneda = idMoneda,
                IDPlanPagos = idPlanPagos,
                IDTipoDocVale = idTipoDocVale,
                MontoTeorico = montoTeorico,
                MontoReal = montoReal,
            };
        }

        /// <summary>
        /// Remesa los valores: cada uno sale de la caja del POS con el tipo de movimiento REMESA y, si la caja
        /// tiene caja de remesas abierta, entra en ella con el medio de pago de remesa del medio de pago.
        /// </summary>
        internal void CreateMovimientosCajaRemesa(List<ArqueoValorCajaDTO> valores, string comentarios)
        {
            if (valores == null) throw new ArgumentNullException(nameof(valores));

            long idTipoMovRemesa = Context.EmptyTipoMovimientoCajaSet.Where(x => x.Codigo == FacturacionCommonMgr.TipoMovimientoCaja_REMESA).Select(x => x.IDTipoMovimientoCaja).FirstOrDefault();
            if (idTipoMovRemesa == 0)
                throw new ErrorDeProgramacionException("No se definió el Tipo de Movimiento de Caja " + FacturacionCommonMgr.TipoMovimientoCaja_REMESA);

            long idCajaPos = Pos.IDCajaAcumula.Value;
            long? idCajaRemesa = Context.EmptyCajaSet.Where(x => x.IDCaja == idCajaPos).Select(x => x.IDCajaRemesa).FirstOrDefault();
            var tiposMP = Context.EmptyTipoMedioPagoSet.ToList().ToDictionary(x => x.IDTipoMedioPago);

            string batchID = Guid.NewGuid().ToString();
            foreach (ArqueoValorCajaDTO valor in valores.Where(x => x.MontoRemesa != 0))
            {
                MovimientoCaja salida = CreateMovimientoCaja(new EntityID<TipoMovimientoCaja>(idTipoMovRemesa), new EntityID<TipoMedioPago>(valor.IDTipoMedioPago), new EntityID<Moneda>(valor.IDMoneda),
                    valor.IDPlanPagos.HasValue ? new EntityID<PlanPagos>(valor.IDPlanPagos.Value) : null, -Math.Abs(valor.MontoRemesa), comentarios, null, false, null, null, batchID);
                salida.IDTipoDocVale = valor.IDTipoDocVale;

                if (idCajaRemesa.HasValue && idCajaRemesa.Value != idCajaPos)
                {
                    MovimientoCaja entrada = CreateMovimientoCajaEnOtraCaja(new EntityID<Caja>(idCajaRemesa.Value), salida, Math.Abs(valor.MontoRemesa));
                    if (entrada != null && tiposMP[valor.IDTipoMedioPago].IDTipoMedioDePagoRemesa.HasValue)
                        entrada.IDTipoMedioPago = tiposMP[valor.IDTipoMedioPago].IDTipoMedioDePagoRemesa.Value;
                }
            }
        }
    }
}
