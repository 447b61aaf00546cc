/*
 * Server-side billing operations, all working through the Context, CallerUser, Empresa and
 * Sucursal of the manager. They cover daily currency rates per branch, price lists and their SKU
 * prices, simulated invoices numbered per series, and card coupon reconciliation. They also build
 * read-only reports of seller commissions and of net sales per management unit. Reconciliation is
 * a two-step flow: GetCuponesConciliacion returns imported coupons plus unsaved pending coupons
 * built from unmatched payments, and SaveConciliacion stores the edited set. Date filters run from
 * the start of the first day up to, but not including, the day after the last. Only
 * CreateSimulacionFactura calls SaveChanges; the other writes only call ApplyChanges or
 * DeleteObject on the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Common.BL;
using MileLio.Server.BL.Model.ReportsDTO;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Facturación del lado servidor: cotizaciones, listas de precios, conciliación de cupones de tarjetas,
    /// comisiones generadas, simulaciones de factura y resumen de ventas por unidad de gestión.
    /// </summary>
    internal partial class FacturacionMgr : ServerBLManager
    {
        /// <summary>Código del tipo de documento (interno del sistema) con el que se guardan las facturas simuladas.</summary>
        internal const string TIPO_DOCUMENTO_SIMULACION = "SIMULACION";

        internal FacturacionMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        { }

        #region Cotizaciones

        /// <summary>
        /// Guarda la cotización del día para la moneda en cada sucursal del grupo, en la sucursal indicada, o, si no se indica
        /// ninguna, en todas las sucursales (de la empresa, si hay una). Si ya hay una cotización de esa moneda, día y sucursal se actualiza.
        /// </summary>
        internal void SaveMonedaCotizacion(EntityID<Moneda> idMoneda, DateTime fecha, decimal compra, decimal venta,
            EntityID<Sucursal> idSucursal, EntityID<GrupoSucursales> idGrupoSucursales)
        {
            // Only the currency is required; both the branch and the group may be null, which
            // selects every branch.
            if (idMoneda == null) throw new ArgumentNullException("idMoneda");
            // Both rates must be strictly positive, so a zero buy or sell rate is rejected before
            // any branch is touched.
            if (compra <= 0 || venta <= 0) throw new BusinessException("La cotización debe ser mayor a cero", ExceptionType.VALIDATION);

            List<long> sucursales;
            // The group takes precedence over a single branch, and a single branch over all
            // branches. A group with no member rows yields an empty list, so nothing is saved.
            if (idGrupoSucursales != null)
            {
                long idGrupo = idGrupoSucursales.ID;
                // The group's branches are read with raw SQL, converting the first column of each
                // row to a long.
                sucursales = Context.ExecuteQuery("SELECT ID_Sucursal FROM Grupo_Sucursales_Sucursal WHERE ID_Grupo_Sucursales = @grupo",
                        new StoredProcedureParameter("grupo", idGrupo))
                    .Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt64(r[0])).ToList();
            }
            else if (idSucursal != null) sucursales = new List<long> { idSucursal.ID };
            else
            {
                // With no Empresa, idEmpresa is null and the filter lets every branch through.
                long? idEmpresa = Empresa.IdOrNull();
                sucursales = Context.EmptySucursalSet.Where(x => idEmpresa == null || x.IDEmpresa == idEmpresa).Select(x => x.IDSucursal).ToList();
            }

            long moneda = idMoneda.ID;
            // The match window is the calendar day of fecha. For example, 10:30 on day D matches
            // rows from D 00:00 up to, but not including, D+1 00:00.
            DateTime dia = fecha.Date, diaSiguiente = fecha.Date.AddDays(1);
            foreach (var suc in sucursales)
            {
                // An existing rate for the same currency, branch and day is reused, so saving
                // twice on one day updates the row instead of adding a second. If several rows
                // exist, FirstOrDefault picks one.
                var cot = Context.MonedaCotizacionSet.Where(x => x.IDMoneda == moneda && x.IDSucursal == suc && x.Fecha >= dia && x.Fecha < diaSiguiente).FirstOrDefault();
                // A new row gets the creation user and time. An existing row needs StartTracking
                // before its fields change so that ApplyChanges sees them as modifications.
                if (cot == null)
                    cot = new MonedaCotizacion() { IDMoneda = moneda, IDSucursal = suc, UsrCreacion = CallerUser.ID, FechaCreacion = DateTime.Now };
                else
                    cot.StartTracking();
                // Fecha keeps the full time of the argument rather than the day, so a later save
                // on the same day also replaces the stored time.
                cot.Fecha = fecha;
                cot.Compra = compra;
                cot.Venta = venta;
                Context.ApplyChanges(cot);
            }
        }

        internal List<MonedaCotizacion> GetLastCotizaciones(EntityID<Moneda> idMoneda, int maxItemsToTake)
        {
            long moneda = idMoneda.ID;
            // Rates of every branch are returned, newest first, at most maxItemsToTake of them,
            // with the branch loaded.
            return Context.EmptyMonedaCotizacionSet.Include(x => x.Sucursal).Where(x => x.IDMoneda == moneda)
                .OrderByDescending(x => x.Fecha).Take(maxItemsToTake).ToList();
        }

        internal void DeleteMonedaCotizacion(MonedaCotizacion e)
        {
            // Nothing is checked before the rate is marked as deleted.
            e.MarkAsDeleted();
            Context.ApplyChanges(e);
        }

        #endregion

        #region Listas de precios

        internal ListaPrecio GetListaPrecioByNombre(string nombre)
        {
            // Returns null when no list has exactly that name.
            return Context.EmptyListaPrecioSet.Where(x => x.Nombre == nombre).FirstOrDefault();
        }

        /// <summary>
        /// Guarda la lista, sus precios editados (crea los que no tienen fila) y borra los precios indicados.
        /// </summary>
        internal void SaveListaPrecios(ListaPrecio e, List<PrecioSKUObject> precios, List<long> preciosDeleted)
        {
            string nombre = e.Nombre;
            long id = e.IDListaPrecio;
            // Names must be unique among lists. The list's own ID is excluded so it can be saved
            // again under its current name.
            if (Context.EmptyListaPrecioSet.Any(x => x.Nombre == nombre && x.IDListaPrecio != id))
                throw new BusinessException("Ya existe una lista de precios con el nombre " + nombre, ExceptionType.VALIDATION);
            // The self-inheritance check is skipped while the list is new (ID 0).
            if (e.IDListaBase != null && e.IDListaBase == id && id != 0)
                throw new BusinessException("Una lista de precios no puede heredar de sí misma", ExceptionType.VALIDATION);
            // The list itself is applied before its prices are deleted or written.
            Context.ApplyChanges(e);

            if (preciosDeleted != null && preciosDeleted.Any())
            {
                // IDs with no matching row are ignored.
                foreach (var p in Context.PrecioSKUSet.Where(x => preciosDeleted.Contains(x.IDPrecioSKU)).ToList())
                    Context.DeleteObject(p);
            }

            // A null price list still lets the deletions above take effect; an empty one simply
            // skips the loop.
            if (precios == null) return;
            foreach (var p in precios)
            {
                PrecioSKU precio = null;
                // Only positive IDs are looked up. An ID of 0, or a positive ID that finds no row,
                // leads to a new price.
                if (p.IDPrecioSKU > 0)
                    precio = Context.PrecioSKUSet.Where(x => x.IDPrecioSKU == p.IDPrecioSKU).FirstOrDefault();
                // A new price is linked through the ListaPrecio navigation property rather than by
                // ID, and gets the creation user and time.
                if (precio == null)
                    precio = new PrecioSKU() { ListaPrecio = e, IDSKUEmpresa = p.IDSKUEmpresa, UsrCreacion = CallerUser.ID, FechaCreacion = DateTime.Now };
                else
                    precio.StartTracking();
                // Both values are overwritten on every save; Porcentaje may become null.
                precio.Precio = p.Precio;
                precio.Porcentaje = p.Porcentaje;
                Context.ApplyChanges(precio);
            }
        }

        #endregion

        internal void UpdateCantDispCambioFacturaLinea(EntityID<FacturaLinea> idFacturaLinea, int cantidadDisponible)
        {
            long id = idFacturaLinea.ID;
            var linea = Context.FacturaLineaSet.Where(x => x.IDFacturaLinea == id).FirstOrDefault();
            if (linea == null) throw new EntityNotFoundException(typeof(FacturaLinea), id);
            // The range includes both ends. With Cantidad 3, the values 0 to 3 pass, while -1 and
            // 4 are rejected.
            if (cantidadDisponible < 0 || cantidadDisponible > linea.Cantidad)
                throw new BusinessException("La cantidad disponible para cambio debe estar entre 0 y la cantidad de la línea", ExceptionType.VALIDATION);
            linea.StartTracking();
            linea.CantDispCambio = cantidadDisponible;
            Context.ApplyChanges(linea);
        }

        #region Simulacion de facturas

        /// <summary>
        /// Guarda la factura como simulación (tipo de documento SIMULACION, numerada dentro de su serie). No mueve stock ni caja.
        /// </summary>
        internal void CreateSimulacionFactura(Factura factura)
        {
            // Validation comes first, so a missing factura, an invoice without lines or an
            // undefined SIMULACION type changes nothing.
            if (factura == null) throw new ArgumentNullException("factura");
            if (!factura.Lineas.Any()) throw new BusinessException("La factura no tiene líneas", ExceptionType.VALIDATION);
            var tipo = GetTipoDocumentoSimulacion();

            factura.IDTipoDocumento = tipo.IDTipoDocumento;
            // The company, branch, date and series are filled only when unset (0, default date,
            // null or empty), so values given by the caller are kept. Without an Empresa or
            // Sucursal, the IDs stay 0.
            if (factura.IDEmpresa == 0 && Empresa != null) factura.IDEmpresa = Empresa.IDEmpresa;
            if (factura.IDSucursal == 0 && Sucursal != null) factura.IDSucursal = Sucursal.IDSucursal;
            if (factura.FechaDocumento == default(DateTime)) factura.FechaDocumento = DateTime.Now;
            // A type without a prefix gives the empty string as the series.
            if (string.IsNullOrEmpty(factura.SerieInterna)) factura.SerieInterna = tipo.Prefijo ?? "";
            string serie = factura.SerieInterna;
            long idTipo = tipo.IDTipoDocumento;
            // Numbering runs per document type and series. The cast to long? makes Max return null
            // on an empty series, so the first simulation gets 1; if series "A" holds numbers 1 to
            // 7, the next one gets 8.
            var ultimo = Context.FacturaSet.Where(x => x.IDTipoDocumento == idTipo && x.SerieInterna == serie).Select(x => (long?)x.NumeroInterno).Max();
            factura.NumeroInterno = (ultimo ?? 0) + 1;
            // The cashier is always set to the calling user, replacing any value already on the
            // invoice.
            factura.IDCajero = CallerUser.ID;

            Context.ApplyChanges(factura);
            // Saved at once, unlike the other writes of this manager.
            Context.SaveChanges();
        }

        internal List<FacturaSimulacionSelectionData> GetFacturasSimulacion(DateTime fechaDesde, DateTime fechaHasta, string serie, long? numero)
        {
            var tipo = GetTipoDocumentoSimulacion();
            long idTipo = tipo.IDTipoDocumento;
            // Both dates are inclusive. From day 1 to day 3 covers every time up to, but not
            // including, the start of day 4.
            DateTime desde = fechaDesde.Date, hasta = fechaHasta.Date.AddDays(1);
            var q = Context.FacturaSet.Where(x => x.IDTipoDocumento == idTipo && x.FechaDocumento >= desde && x.FechaDocumento < hasta);
            // An empty series or a null number disables that filter.
            if (!string.IsNullOrEmpty(serie)) q = q.Where(x => x.SerieInterna == serie);
            if (numero != null) q = q.Where(x => x.NumeroInterno == numero.Value);
            // The projection runs inside the query, so only the listed columns are read, ordered
            // by document date.
            return q.OrderBy(x => x.FechaDocumento).Select(x => new FacturaSimulacionSelectionData
            {
                IDDocumento = x.IDDocumento,
                FechaDocumento = x.FechaDocumento,
                SerieInterna = x.SerieInterna,
                NumeroInterno = x.NumeroInterno,
                IDSucursal = x.IDSucursal,
                IDCliente = x.IDCliente,
                EmpresaCliente = x.EmpresaCliente,
                TotalFinalIVAIncl = x.TotalFinalIVAIncl
            }).ToList();
        }

        private TipoDocumento GetTipoDocumentoSimulacion()
        {
            // The type is found by its system-internal flag and fixed code. If it is absent, an
            // implementation-type BusinessException is raised.
            var tipo = Context.EmptyTipoDocumentoSet.Where(x => x.InternoSistema && x.Codigo == TIPO_DOCUMENTO_SIMULACION).FirstOrDefault();
            if (tipo == null)
                throw new BusinessException("No está definido el tipo de documento " + TIPO_DOCUMENTO_SIMULACION, ExceptionType.MilelioImplementacion);
            return tipo;
        }

        #endregion

        #region Conciliacion de tarjetas

        /// <summary>
        /// Item1: los cupones importados de los archivos de las tarjetas (de los tipos de conciliación pedidos).
        /// Item2: los pagos con esas tarjetas que todavía no tienen cupón, como cupones nuevos sin guardar.
        /// </summary>
        internal Tuple<List<CuponesConciliacion>, List<CuponesConciliacion>> GetCuponesConciliacion(List<TipoConciliacion> tiposConciliacion,
            DateTime? fechaDesde, DateTime? fechaHasta, Moneda moneda, List<TarjetaCredito> tarjetas, Sucursal sucursal, POS pos)
        {
            // A missing bound leaves that side open, using DateTime.MinValue or DateTime.MaxValue.
            DateTime desde = fechaDesde.HasValue ? fechaDesde.Value.Date : DateTime.MinValue;
            DateTime hasta = fechaHasta.HasValue ? fechaHasta.Value.Date.AddDays(1) : DateTime.MaxValue;
            // A null or empty list of cards or types means no filter on it, not an empty result.
            var idsTarjetas = (tarjetas ?? new List<TarjetaCredito>()).Select(x => x.IDTarjetaCredito).ToList();
            var tipos = (tiposConciliacion ?? new List<TipoConciliacion>()).Select(x => (int)x).ToList();
            long? idMoneda = moneda.IdOrNull();
            long? idSucursal = sucursal.IdOrNull();
            long? idPos = pos.IdOrNull();
            bool todasLasTarjetas = !idsTarjetas.Any(), todosLosTipos = !tipos.Any();

            // Imported coupons are filtered by date, card, type and currency only; the branch and
            // POS filters apply only to the payments below.
            var cupones = Context.CuponesConciliacionSet.Include(x => x.TarjetaCredito).Include(x => x.FacturaMedioPago)
                .Where(x => x.Fecha >= desde && x.Fecha < hasta
                         && (todasLasTarjetas || idsTarjetas.Contains(x.IDTarjetaCredito))
                         && (todosLosTipos || tipos.Contains(x.tTipoConciliacion))
                         && (idMoneda == null || x.IDMoneda == idMoneda)).ToList();

            // Candidate payments are card payments with a plan, filtered by invoice date, card,
            // currency, branch and POS. The final condition drops any payment that some coupon
            // already references, whatever that coupon's type or date.
            var pagos = Context.FacturaMedioPagoSet.Include(x => x.Factura).Include(x => x.TarjetaCreditoPlanPagos)
                .Where(x => x.IDTarjetaCreditoPlanPagos != null
                         && x.Factura.FechaDocumento >= desde && x.Factura.FechaDocumento < hasta
                         && (todasLasTarjetas || idsTarjetas.Contains(x.TarjetaCreditoPlanPagos.IDTarjetaCredito))
                         && (idMoneda == null || x.IDMoneda == idMoneda)
                         && (idSucursal == null || x.Factura.IDSucursal == idSucursal)
                         && (idPos == null || x.Factura.IDPOS == idPos)
                         && !Context.CuponesConciliacionSet.Any(c => c.IDFacturaMedioPago == x.IDFacturaMediopago))
                .ToList();

            // Each pending coupon is built in memory from its payment's invoice date, plan and
            // card details, and is not added to the context here. It is marked Pendiente so that
            // SaveConciliacion can tell it apart once it is matched.
            var pendientes = pagos.Select(x => new CuponesConciliacion()
            {
                Fecha = x.Factura.FechaDocumento,
                IDTarjetaCredito = x.TarjetaCreditoPlanPagos.IDTarjetaCredito,
                Cuotas = x.TarjetaCreditoPlanPagos.Cuotas,
                NroCupon = x.TarjetaCreditoNroTicket,
                Autorizacion = x.TarjetaCreditoAutorizacion,
                NroTarjeta = x.TarjetaCreditoNumero,
                Monto = x.Monto,
                IDMoneda = x.IDMoneda,
                IDFacturaMedioPago = x.IDFacturaMediopago,
                TarjetaCreditoBIN = x.TarjetaCreditoBIN,
                tTipoConciliacion = (int)TipoConciliacion.Pendiente
            }).ToList();

            return new Tuple<List<CuponesConciliacion>, List<CuponesConciliacion>>(cupones, pendientes);
        }

        /// <summary>
        /// Guarda los cupones conciliados (con el usuario que concilia) y borra los indicados.
        /// </summary>
        internal void SaveConciliacion(List<CuponesConciliacion> changes, List<CuponesConciliacion> toDelete)
        {
            if (toDelete != null)
            {
                // Deletions are applied before changes. Coupons that were never saved are skipped
                // because there is no stored row to delete.
                foreach (var c in toDelete.Where(x => !x.IsNewEntity()))
                {
                    c.MarkAsDeleted();
                    Context.ApplyChanges(c);
                }
            }
            if (changes == null) return;
            foreach (var c in changes)
            {
                // Only coupons linked to an invoice or receipt payment get the reconciling user. A
                // linked Pendiente coupon becomes Manual, an Automatica one keeps its type, and
                // unlinked coupons are saved unchanged.
                if (c.IDFacturaMedioPago != null || c.IDReciboMedioPago != null)
                {
                    c.IDUsuarioConciliacion = CallerUser.ID;
                    if (c.tTipoConciliacion == (int)TipoConciliacion.Pendiente) c.tTipoConciliacion = (int)TipoConciliacion.Manual;
                }
                Context.ApplyChanges(c);
            }
        }

        #endregion

        /// <summary>
        /// Comisiones de los vendedores en las facturas del período (de la empresa, si hay una; no las suspendidas), por vendedor y tipo de empleado.
        /// Con comisionesRecalculadas sólo las facturas cuyas comisiones fueron recalculadas.
        /// </summary>
        internal List<ComisionGeneradas> GetComisionesGeneradas(EntityID<Sucursal> sucursalID, DateTime? fechaDesde, DateTime? fechaHasta,
            EntityID<Usuario> usuarioVendedorID, long? idTipoEmpleado, bool comisionesRecalculadas)
        {
            // Same open-ended, whole-day date range as in GetCuponesConciliacion.
            DateTime desde = fechaDesde.HasValue ? fechaDesde.Value.Date : DateTime.MinValue;
            DateTime hasta = fechaHasta.HasValue ? fechaHasta.Value.Date.AddDays(1) : DateTime.MaxValue;
            long? idSucursal = sucursalID.GetIDOrNull();
            long? idVendedor = usuarioVendedorID.GetIDOrNull();
            long? idEmpresa = Empresa.IdOrNull();

            // Invoices without a seller and suspended invoices never count. Null company, branch,
            // seller or employee-type filters match everything.
            var q = Context.FacturaSet.Where(x => x.IDVendedor != null && x.FechaDocumento >= desde && x.FechaDocumento < hasta && !x.Suspendida
                                               && (idEmpresa == null || x.IDEmpresa == idEmpresa)
                                               && (idSucursal == null || x.IDSucursal == idSucursal)
                                               && (idVendedor == null || x.IDVendedor == idVendedor)
                                               && (idTipoEmpleado == null || x.IDTipoEmpleadoVendedor == idTipoEmpleado));
            if (comisionesRecalculadas) q = q.Where(x => x.IDRecalculoComision != null);

            // Only the needed columns are read; grouping and summing happen in memory.
            var filas = q.Select(x => new { x.IDVendedor, x.IDTipoEmpleadoVendedor, x.IDSucursal, x.TotalFinalIVAIncl, x.ComisionVendedor }).ToList();
            var idsVendedores = filas.Select(x => (long)x.IDVendedor).Distinct().ToList();
            // Seller names come from one query. A seller with no matching user gets a null
            // Vendedor.
            var nombres = Context.UsuarioSet.Where(x => idsVendedores.Contains(x.IDUsuario)).ToDictionary(x => x.IDUsuario, x => x.NombreUsuario);

            // The group key includes the branch, so a seller with sales in two branches gives two
            // rows. Commissions are converted with the invariant culture before summing, and rows
            // are ordered by name, with null names first.
            return filas.GroupBy(x => new { x.IDVendedor, x.IDTipoEmpleadoVendedor, x.IDSucursal })
                .Select(g => new ComisionGeneradas
                {
                    IDUsuarioVendedor = (long)g.Key.IDVendedor,
                    Vendedor = nombres.ContainsKey((long)g.Key.IDVendedor) ? nombres[(long)g.Key.IDVendedor] : null,
                    IDTipoEmpleado = g.Key.IDTipoEmpleadoVendedor,
                    IDSucursal = g.Key.IDSucursal,
                    CantidadFacturas = g.Count(),
                    TotalVentas = g.Sum(x => x.TotalFinalIVAIncl),
                    Comision = g.Sum(x => Convert.ToDecimal((object)x.ComisionVendedor, CultureInfo.InvariantCulture))
                })
                .OrderBy(x => x.Vendedor).ToList();
        }

        /// <summary>
        /// Ventas desde la fecha por cada unidad de gestión hija de la indicada (o por la propia unidad si no tiene hijas),
        /// en la moneda dada (sólo los documentos en esa moneda), de la empresa si hay una. Las devoluciones restan; las suspendidas no cuentan.
        /// </summary>
        internal List<RptVentasPorAtributo> GetResumenVentasPorUnidadGestion(DateTime fechaDesde, EntityID<UnidadGestion> idUnidadGestionPadre, Moneda moneda)
        {
            DateTime desde = fechaDesde.Date;
            long? idPadre = idUnidadGestionPadre.GetIDOrNull();
            long? idMoneda = moneda.IdOrNull();
            long? idEmpresa = Empresa.IdOrNull();
            var unidades = Context.EmptyUnidadGestionSet.ToList();
            // Reporting units are the children of the given unit; a null parent selects the units
            // that have no parent. A leaf unit reports on itself, and an ID that matches no unit
            // gives an empty result.
            var hijas = unidades.Where(x => x.IDUnidadGestionPadre == idPadre).ToList();
            if (!hijas.Any() && idPadre != null) hijas = unidades.Where(x => x.IDUnidadGestion == idPadre).ToList();

            // Every matching invoice line is loaded once, with its product's unit and whether its
            // document type is a return, and is then filtered per unit in memory.
            var lineas = Context.EmptyFacturaSet
                .Where(f => f.FechaDocumento >= desde && (idMoneda == null || f.IDMoneda == idMoneda) && !f.Suspendida
                            && (idEmpresa == null || f.IDEmpresa == idEmpresa))
                .SelectMany(f => f.Lineas, (f, x) => new
                {
                    IDUnidadGestion = x.SKUEmpresa.SKU.Producto.IDUnidadGestion,
                    x.Cantidad,
                    x.TotalLinea,
                    EsDevolucion = f.TipoDocumento.EsDevolucion
                }).ToList();

            var result = new List<RptVentasPorAtributo>();
            foreach (var ug in hijas)
            {
                // The set holds the unit and all of its descendants, so lines of grandchildren
                // count toward the child being reported.
                var ids = new HashSet<long>(Descendientes(unidades, ug.IDUnidadGestion));
                // Lines whose product has no management unit are left out of every row.
                var deUG = lineas.Where(x => x.IDUnidadGestion != null && ids.Contains(x.IDUnidadGestion.Value)).ToList();
                // Returns subtract. For example, 5 units sold and 2 returned under the same unit
                // give 3 units, and amounts net the same way.
                result.Add(new RptVentasPorAtributo
                {
                    IDAtributo = ug.IDUnidadGestion,
                    Codigo = ug.Codigo,
                    Atributo = ug.Nombre,
                    Unidades = deUG.Sum(x => (decimal)x.Cantidad * (x.EsDevolucion ? -1 : 1)),
                    Importe = deUG.Sum(x => x.TotalLinea * (x.EsDevolucion ? -1 : 1)),
                    MonedaSimbolo = moneda == null ? null : moneda.Simbolo
                });
            }
            return result;
        }

        /// <summary>
        /// Depth-first walk over the in-memory list that yields the starting ID, then each child's
        /// subtree in turn.
        /// </summary>
        private static IEnumerable<long> Descendientes(List<UnidadGestion> unidades, long id)
        {
            yield return id;
            foreach (var h in unidades.Where(x => x.IDUnidadGestionPadre == id))
                foreach (var d in Descendientes(unidades, h.IDUnidadGestion)) yield return d;
        }
    }
}
