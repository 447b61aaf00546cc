using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        /// <summary>
        /// El último arqueo de ese tipo de la caja con fecha anterior a la dada (con sus valores); null si no hay.
        /// </summary>
        public ArqueoCaja GetUltimoArqueoCajaAntesDeFecha(TipoArqueo tipoArqueo, EntityID<Caja> caja, DateTime fecha)
        {
            int tipo = (int)tipoArqueo;
            return Context.EmptyArqueoCajaSet.Include(x => x.Valores)
                .Where(x => x.IDCaja == caja.ID && x.tTipoArqueo == tipo && x.Fecha < fecha)
                .OrderByDescending(x => x.Fecha)
                .FirstOrDefault();
        }

        /// <summary>
        /// La factura como fila de las consultas de facturas: sucursal, cliente (nombre), referencia
        /// (serie y número internos) y sus vencimientos por cuota. EntityNotFoundException si no existe.
        /// </summary>
        public FacturaSelectionData GetFactura(EntityID<Factura> idFactura)
        {
            if (idFactura == null) throw new ArgumentNullException(nameof(idFactura));
            var f = Context.EmptyFacturaSet.Where(x => x.IDDocumento == idFactura.ID)
                .Select(x => new { x.IDDocumento, x.IDSucursal, x.IDCliente, ClienteNombre = x.Cliente.Nombre, x.SerieInterna, x.NumeroInterno })
                .FirstOrDefault();
            if (f == null) throw new EntityNotFoundException(typeof(Factura), idFactura.ID);
            long id = f.IDDocumento;
            List<FacturaVencimientoSelectionData> vencimientos = Context.EmptyFacturaVencimientoSet.Where(x => x.IDFactura == id)
                .OrderBy(x => x.Cuota)
                .Select(x => new FacturaVencimientoSelectionData
                {
                    ID = x.IDFacturaVencimiento,
                    IDFactura = id,
                    FacturaEsDevolucion = x.Factura.TipoDocumento.EsDevolucion,
                    Cuota = x.Cuota,
                    TotalCuotas = x.TotalCuotas,
                    Monto = x.Monto,
                    MontoPago = x.MontoPago,
                    FechaVencimiento = x.FechaVencimiento,
                    FechaSaldado = x.FechaSaldado,
                }).ToList();
            return new FacturaSelectionData
            {
                ID = f.IDDocumento,
                IDSucursal = f.IDSucursal,
                IDCliente = f.IDCliente,
                ClienteString = f.ClienteNombre,
                Referencia = Documento.GetSerieYNumero(f.SerieInterna, f.NumeroInterno),
                Vencimientos = vencimientos
            };
        }

        /// <summary>
        /// Las promociones financieras de los planes de pago de la tarjeta (con banco y plan). Sin
        /// las históricas, sólo las vigentes hoy o más adelante (VigenciaHasta vacía o no vencida).
        /// </summary>
        public List<PromocionFinanciera> GetPromocionesFinancierasTarjeta(EntityID<TarjetaCredito> tarjeta, bool incluirHistoricas)
        {
            if (tarjeta == null) throw new ArgumentNullException(nameof(tarjeta));
            long idTarjeta = tarjeta.ID;
            IQueryable<PromocionFinanciera> query = Context.PromocionFinancieraSet.Where(x => x.PlanPagos.IDTarjetaCredito == idTarjeta);
            if (!incluirHistoricas)
            {
                DateTime hoy = DateTime.Today;
                query = query.Where(x => x.VigenciaHasta == null || x.VigenciaHasta >= hoy);
            }
            return query.OrderBy(x => x.VigenciaDesde).ToList();
        }

        /// <summary>
        /// Las promociones financieras vigentes en algún momento del período (cada fecha nula no
        /// limita), del banco, de la tarjeta y cuyo nombre contiene el texto dados (los nulos no filtran).
        /// </summary>
        public List<PromocionFinanciera> GetPromocionesFinancierasTarjetaByFilter(DateTime? fechaDesde, DateTime? fechaHasta, EntityID<Banco> banco, EntityID<TarjetaCredito> tarjeta, string nombre)
        {
            IQueryable<PromocionFinanciera> query = Context.PromocionFinancieraSet;
            if (fechaDesde != null)
            {
                DateTime desde = fechaDesde.Value;
                query = query.Where(x => x.VigenciaHasta == null || x.VigenciaHasta >= desde);
            }
            if (fechaHasta != null)
            {
                DateTime hasta = fechaHasta.Value;
                query = query.Where(x => x.VigenciaDesde <= hasta);
            }
            if (banco != null)
            {
                long idBanco = banco.ID;
                query = query.Where(x => x.IDBanco == idBanco);
            }
            if (tarjeta != null)
            {
                long idTarjeta = tarjeta.ID;
                query = query.Where(x => x.PlanPagos.IDTarjetaCredito == idTarjeta);
            }
            if (!string.IsNullOrEmpty(nombre))
                query = query.Where(x => x.Nombre.Contains(nombre));
            return query.OrderBy(x => x.VigenciaDesde).ToList();
        }

        /// <summary>
        /// Los planes de pago habilitados en la sucursal (no borrados) y, si se piden, sus promociones
        /// financieras vigentes hoy (o también las que empiezan más adelante), agrupados por tarjeta y
        /// banco: los planes van con banco null y cada promoción con el suyo.
        /// </summary>
        public List<Tuple<TarjetaCredito, Banco, List<object>>> GetPlanesYPromosHabilitadasSucursal(EntityID<Sucursal> idSucursal, bool incluirVigentesAFuturo, bool includePromocionesFinancieras)
        {
            if (idSucursal == null) throw new ArgumentNullException(nameof(idSucursal));
            long id = idSucursal.ID;
            Sucursal suc = Context.EmptySucursalSet.Include("PlanesPagos.TarjetaCredito").Include("PromocionesFinancieras.Banco")
                .Include("PromocionesFinancieras.PlanPagos.TarjetaCredito")
                .Where(x => x.IDSucursal == id).FirstOrDefault();
            if (suc == null) throw new EntityNotFoundException(typeof(Sucursal), id);

            var items = suc.PlanesPagos.Where(x => !x.Borrado)
                .Select(x => new { Tarjeta = x.TarjetaCredito, Banco = (Banco)null, Item = (object)x }).ToList();
            if (includePromocionesFinancieras)
            {
                DateTime hoy = DateTime.Today;
                items.AddRange(suc.PromocionesFinancieras
                    .Where(x => !x.Borrado && (x.VigenciaHasta == null || x.VigenciaHasta.Value >= hoy) && (incluirVigentesAFuturo || x.VigenciaDesde <= hoy))
                    .Select(x => new { Tarjeta = x.PlanPagos.TarjetaCredito, Banco = x.Banco, Item = (object)x }));
            }
            return items.GroupBy(x => new { x.Tarjeta, x.Banco })
                .Select(g => new Tuple<TarjetaCredito, Banco, List<object>>(g.Key.Tarjeta, g.Key.Banco, g.Select(x => x.Item).ToList()))
                .ToList();
        }

        /// <summary>
        /// Las facturas de la empresa (no borradas) que cumplen los filtros dados (los null no filtran),
        /// como filas de las consultas de facturas: cabezal, totales, sucursal con su dirección y líneas.
        /// anuladas: true sólo las extornadas, false sólo las que no. Las fechas comparan FechaDocumento
        /// (incluidas). nroComprobanteTributario y comprobanteTributarioModalidadVenta no tienen columna en
        /// el modelo y no filtran. Ordenadas por fecha y número.
        /// </summary>
        public List<FacturaSelectionData> GetFacturas(TipoFactura? tipoFactura, EntityID<Factura> facturaID, EntityID<ArqueoCaja> arqueoCajaId,
            bool? anuladas, EntityID<TipoDocumento> tipoDocumento, EntityID<Moneda> moneda, DateTime? fechaMinima, DateTime? fechaMaxima,
            string direccionEntrega, long? facturaNumero, string nroComprobanteTributario, string comprobanteTributarioModalidadVenta,
            EntityID<Sucursal> sucursalID, Cliente cliente, EntityID<POS> pos, EntityID<Caja> idCaja, EntityID<Usuario> idUsuario)
        {
            IQueryable<Factura> query = Context.EmptyFacturaSet.FilterEmpresaAndBorrados(Empresa);
            if (tipoFactura.HasValue) { int tipo = (int)tipoFactura.Value; query = query.Where(x => x.tTipo == tipo); }
            if (facturaID != null) { long id = facturaID.ID; query = query.Where(x => x.IDDocumento == id); }
            if (arqueoCajaId != null) { long id = arqueoCajaId.ID; query = query.Where(x => x.IDArqueoApertura == id); }
            if (anuladas.HasValue) { bool extornada = anuladas.Value; query = query.Where(x => x.Extornada == extornada); }
            if (tipoDocumento != null) { long id = tipoDocumento.ID; query = query.Where(x => x.IDTipoDocumento == id); }
            if (moneda != null) { long id = moneda.ID; query = query.Where(x => x.IDMoneda == id); }
            if (fechaMinima.HasValue) { DateTime f = fechaMinima.Value; query = query.Where(x => x.FechaDocumento >= f); }
            if (fechaMaxima.HasValue) { DateTime f = fechaMaxima.Value; query = query.Where(x => x.FechaDocumento <= f); }
            if (!StringUtils.IsNullOrWhiteSpace(direccionEntrega)) query = query.Where(x => x.Direccion.Contains(direccionEntrega));
            if (facturaNumero.HasValue) { long n = facturaNumero.Value; query = query.Where(x => x.NumeroInterno == n); }
            if (sucursalID != null) { long id = sucursalID.ID; query = query.Where(x => x.IDSucursal == id); }
            if (cliente != null) { long id = cliente.IDCliente; query = query.Where(x => x.IDCliente == id); }
            if (pos != null) { long id = pos.ID; query = query.Where(x => x.IDPOS == id); }
            if (idCaja != null) { long id = idCaja.ID; query = query.Where(x => x.ArqueoApertura.IDCaja == id); }
            if (idUsuario != null) { long id = idUsuario.ID; query = query.Where(x => x.IDCajero == id); }

            List<FacturaSelectionData> facturas = query
                .OrderBy(x => x.FechaDocumento).ThenBy(x => x.NumeroInterno)
                .Select(x => new FacturaSelectionData
                {
                    ID = x.IDDocumento,
                    IDSucursal = x.IDSucursal,
                    IDCliente = x.IDCliente,
                    ClienteString = x.Cliente.Nombre,
                    ClienteRUT = x.Cliente != null ? x.Cliente.NumeroRegistroImpositivo : null,
                    FechaDocumento = x.FechaDocumento,
                    TipoDocumentoNombre = x.TipoDocumento.Nombre,
                    TipoDocumentoEsDevolucion = x.TipoDocumento.EsDevolucion,
                    TipoDocumentoCalculaImpuestos = x.TipoDocumento.CalculaImpuestos,
                    SerieInterna = x.SerieInterna,
                    NumeroInterno = x.NumeroInterno,
                    TotalFinalIVAIncl = x.TotalFinalIVAIncl,
                    TotalImpuestos = x.TotalImpuestos,
                    TotalNeto = x.TotalNeto,
                    ImpuestoEmpresaTasa = x.ImpuestoIVA != null ? x.ImpuestoIVA.Tasa : 0,
                    MonedaCodigo = x.Moneda.Codigo,
                    ValorCotizacion = x.ValorCotizacion,
                    SucursalNombre = x.Sucursal.Nombre,
                    SucursalDireccionCalle = x.Sucursal.Direccion.Calle,
                    SucursalDireccionNumero = x.Sucursal.Direccion.Numero,
                    SucursalDireccionApto = x.Sucursal.Direccion.Apartamento,
                }).ToList();

            long[] ids = facturas.Select(x => x.ID).ToArray();
            var lineas = Context.EmptyFacturaLineaSet.Where(x => x.IDFacura.HasValue && ids.Contains(x.IDFacura.Value))
                .Select(x => new { IDFactura = x.IDFacura.Value, Linea = new FacturaSelectionData.FacturaLineaSelectionData { ID = x.IDFacturaLinea, Cantidad = x.Cantidad, Impuesto = x.Impuesto, TotalLinea = x.TotalLinea } })
                .ToList()
                .ToLookup(x => x.IDFactura, x => x.Linea);
            foreach (FacturaSelectionData f in facturas)
            {
                f.Referencia = f.SerieYNroInterno;
                f.Lineas = lineas[f.ID].ToList();
            }
            return facturas;
        }

        /// <summary>
        /// GetFacturas con la forma de 28 argumentos de la cobranza (LoadVencimientosInRecibo) y de las
        /// interfaces de shopping (.12): los filtros de la consulta de arriba y soloConSaldoPendiente (sólo
        /// las de ImportePendiente distinto de 0, las ventas a crédito no saldadas). Cada factura trae además
        /// moneda, cliente, vendedor, saldo, observaciones y vencimientos. La empresa se filtra siempre, por
        /// eso esInstalacionMultiEmpresa no agrega nada; los argumentos que los llamadores pasan siempre
        /// vacíos (sin nombre que los explique: sinUso*) no filtran.
        /// </summary>
        public List<FacturaSelectionData> GetFacturas(bool esInstalacionMultiEmpresa, TipoFactura? tipoFactura, EntityID<Factura> facturaID,
            EntityID<ArqueoCaja> arqueoCajaId, bool? anuladas, EntityID<TipoDocumento> tipoDocumento, EntityID<Moneda> moneda, DateTime? fechaMinima,
            DateTime? fechaMaxima, string direccionEntrega, long? facturaNumero, string nroComprobanteTributario, string comprobanteTributarioModalidadVenta,
            object sinUso14, EntityID<Sucursal> sucursalID, Cliente cliente, EntityID<POS> pos, EntityID<Caja> idCaja, int sinUso19,
            TipoIncluirImagen sinUso20, TipoIncluirImagen sinUso21, object sinUso22, bool soloConSaldoPendiente, object sinUso24, object sinUso25,
            bool? sinUso26, int sinUso27, int sinUso28)
        {
            List<FacturaSelectionData> facturas = GetFacturas(tipoFactura, facturaID, arqueoCajaId, anuladas, tipoDocumento, moneda, fechaMinima,
                fechaMaxima, direccionEntrega, facturaNumero, nroComprobanteTributario, comprobanteTributarioModalidadVenta, sucursalID, cliente, pos, idCaja, null);
            long[] ids = facturas.Select(x => x.ID).ToArray();
            var datos = Context.EmptyFacturaSet.Where(x => ids.Contains(x.IDDocumento))
                .Select(x => new { x.IDDocumento, x.IDMoneda, Moneda = x.Moneda.Nombre, x.Moneda.Simbolo, x.ImportePendiente, x.Cliente.EmpresaCliente,
                    x.Direccion, x.Vendedor.NombreUsuario, x.Observaciones, x.Mensaje })
                .ToDictionary(x => x.IDDocumento);
            var vencimientos = Context.EmptyFacturaVencimientoSet.Where(x => ids.Contains(x.IDFactura))
                .Select(x => new FacturaVencimientoSelectionData
                {
                    ID = x.IDFacturaVencimiento, IDFactura = x.IDFactura, FacturaEsDevolucion = x.Factura.TipoDocumento.EsDevolucion, Cuota = x.Cuota,
                    TotalCuotas = x.TotalCuotas, Monto = x.Monto, MontoPago = x.MontoPago, FechaVencimiento = x.FechaVencimiento, FechaSaldado = x.FechaSaldado,
                }).ToList().ToLookup(x => x.IDFactura);
            foreach (FacturaSelectionData f in facturas)
            {
                var d = datos[f.ID];
                f.IDMoneda = d.IDMoneda ?? 0;
                f.Moneda = d.Moneda;
                f.MonedaSimbolo = d.Simbolo;
                f.ImportePendiente = d.ImportePendiente ?? 0;
                f.ClienteNombre = f.ClienteString;
                f.ClienteEmpresa = d.EmpresaCliente;
                f.Direccion = d.Direccion;
                f.VendedorNombreUsuario = d.NombreUsuario;
                f.Observaciones = d.Observaciones;
                f.Mensaje = d.Mensaje;
                f.Vencimientos = vencimientos[f.ID].OrderBy(x => x.Cuota).ToList();
            }
            return soloConSaldoPendiente ? facturas.Where(x => x.ImportePendiente != 0).ToList() : facturas;
        }
    }
}
