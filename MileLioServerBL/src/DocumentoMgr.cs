/*
 * Validates document types before applying them, filters vouchers (vales) by many optional
 * criteria, and supports discount auditing of invoices. Both auditing queries start from
 * FacturasDelPeriodo, which limits invoices to one sucursal and a whole-day date range. One query
 * lists invoices that have the requested discount kinds, and the other groups their discounted
 * lines by SKU. AuditarControlDescuento sets or clears the auditing user on a single invoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Common.BL;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Documentos del lado servidor: tipos de documento, consulta de vales y control (auditoría) de descuentos en las facturas.
    /// </summary>
    internal class DocumentoMgr : ServerBLManager
    {
        internal DocumentoMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        { }

        /// <summary>
        /// El código del tipo de documento no se repite, y en los tipos internos del sistema no se cambian código ni tipo.
        /// </summary>
        internal void SaveTipoDocumento(TipoDocumento e)
        {
            string codigo = e.Codigo;
            long id = e.IDTipoDocumento;
            // The code only has to be unique within the same tTipo, so the same code under another
            // tTipo is accepted. The entity's own id is excluded from the check.
            if (Context.EmptyTipoDocumentoSet.Any(x => x.Codigo == codigo && x.tTipo == e.tTipo && x.IDTipoDocumento != id))
                throw new BusinessException("Ya existe un tipo de documento con el código " + codigo, ExceptionType.VALIDATION);
            // Only an existing type is compared with its stored row, and First throws if that row
            // is not found.
            if (!e.IsNewEntity())
            {
                var original = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == id).Select(x => new { x.InternoSistema, x.Codigo, x.tTipo }).First();
                // For system types, code and type are compared with the stored values, so they
                // stay fixed while the other fields can still change.
                if (original.InternoSistema && (original.Codigo != e.Codigo || original.tTipo != e.tTipo))
                    throw new BusinessException("No se puede cambiar el código ni el tipo de un tipo de documento del sistema", ExceptionType.VALIDATION);
            }
            Context.ApplyChanges(e);
        }

        internal List<Vale> GetVales(long? id, EntityID<Sucursal> idSucursal, bool? utilizado, bool? cancelado, EntityID<Cliente> idCliente,
            DateTime? emisionDesde, DateTime? emisionHasta, DateTime? vencimientoDesde, DateTime? vencimientoHasta, string formularioSerie, long? formularioNumero)
        {
            var q = Context.ValeSet.Include(x => x.Cliente).Include(x => x.Sucursal).Include(x => x.Moneda).AsQueryable();
            // Each filter is added only when its argument is given. With no arguments, all vales
            // are returned, ordered by date.
            if (id != null) q = q.Where(x => x.IDDocumento == id.Value);
            long? idSuc = idSucursal.GetIDOrNull();
            if (idSuc != null) q = q.Where(x => x.IDSucursal == idSuc);
            long? idCli = idCliente.GetIDOrNull();
            if (idCli != null) q = q.Where(x => x.IDCliente == idCli);
            // With utilizado true, only vales that have a use date are kept; with false, only
            // those without one. cancelado works the same way on the cancellation date.
            if (utilizado != null) q = utilizado.Value ? q.Where(x => x.FechaUso != null) : q.Where(x => x.FechaUso == null);
            if (cancelado != null) q = cancelado.Value ? q.Where(x => x.FechaCancelacion != null) : q.Where(x => x.FechaCancelacion == null);
            if (emisionDesde != null) { var d = emisionDesde.Value.Date; q = q.Where(x => x.FechaDocumento >= d); }
            // Desde is truncated to midnight. Hasta becomes midnight of the following day and is
            // compared with a strict less-than, so a hasta at any hour includes its whole day.
            if (emisionHasta != null) { var h = emisionHasta.Value.Date.AddDays(1); q = q.Where(x => x.FechaDocumento < h); }
            if (vencimientoDesde != null) { var d = vencimientoDesde.Value.Date; q = q.Where(x => x.Vencimiento >= d); }
            if (vencimientoHasta != null) { var h = vencimientoHasta.Value.Date.AddDays(1); q = q.Where(x => x.Vencimiento < h); }
            if (!string.IsNullOrEmpty(formularioSerie)) q = q.Where(x => x.SerieInterna == formularioSerie);
            if (formularioNumero != null) q = q.Where(x => x.NumeroInterno == formularioNumero.Value);
            return q.OrderBy(x => x.FechaDocumento).ToList();
        }

        #region Control de descuentos

        /// <summary>
        /// Facturas de la sucursal y período con los tipos de descuento pedidos (del usuario, de promociones, de tarjetas).
        /// </summary>
        internal List<ControlDescuentosPorDocumento> GetDocumentosForControlDescuentos(EntityID<Sucursal> sucursalID, DateTime? fechaDesde, DateTime? fechaHasta,
            bool soloPendientesAuditar, bool withDescuentoUsuario, bool withDescuentoPromos, bool withDescuentosTarjetas)
        {
            var q = FacturasDelPeriodo(sucursalID, fechaDesde, fechaHasta);
            // Pending means no auditing user has been set yet.
            if (soloPendientesAuditar) q = q.Where(x => x.IDUsuarioDtoAuditado == null);
            // An invoice passes if it has any of the requested discount kinds, so with all three
            // flags false the list is empty. The user discount is compared without IVA, while the
            // other two include IVA.
            q = q.Where(x => (withDescuentoUsuario && x.DescuentoTotalUsuarioSinIVA > 0)
                          || (withDescuentoPromos && x.DescuentoTotalPromoReglasIVAInc > 0)
                          || (withDescuentosTarjetas && x.DescuentoTotalPromoFinancierasIVAInc > 0));

            return q.OrderBy(x => x.FechaDocumento).Select(x => new ControlDescuentosPorDocumento
            {
                IDDocumento = x.IDDocumento,
                FechaDocumento = x.FechaDocumento,
                SerieInterna = x.SerieInterna,
                NumeroInterno = x.NumeroInterno,
                IDSucursal = x.IDSucursal,
                IDCajero = x.IDCajero,
                IDVendedor = x.IDVendedor,
                TotalFinalIVAIncl = x.TotalFinalIVAIncl,
                DescuentoUsuarioSinIVA = x.DescuentoTotalUsuarioSinIVA,
                DescuentoPromosIVAInc = x.DescuentoTotalPromoReglasIVAInc,
                DescuentoTarjetasIVAInc = x.DescuentoTotalPromoFinancierasIVAInc,
                IDUsuarioAuditoria = x.IDUsuarioDtoAuditado
            }).ToList();
        }

        /// <summary>
        /// Marca la factura como auditada por el usuario que llama, o le quita la marca.
        /// </summary>
        internal void AuditarControlDescuento(EntityID<Documento> documento, bool auditar)
        {
            long id = documento.ID;
            var factura = Context.FacturaSet.Where(x => x.IDDocumento == id).FirstOrDefault();
            if (factura == null) throw new EntityNotFoundException(typeof(Factura), id);
            // StartTracking is called before the assignment, so the change happens while the
            // entity is tracked.
            factura.StartTracking();
            // With auditar false, the user is cleared and the invoice counts as pending again.
            factura.IDUsuarioDtoAuditado = auditar ? (long?)CallerUser.ID : null;
            Context.ApplyChanges(factura);
        }

        /// <summary>
        /// Por artículo (SKUEmpresa): unidades vendidas con descuento del usuario o de promociones en el período.
        /// </summary>
        internal List<ControlDescuentosPorArticulos> GetArticulosForControlArticulos(EntityID<Sucursal> sucursalID, DateTime? fechaDesde, DateTime? fechaHasta,
            bool withDescuentoUsuario, bool withDescuentoPromos)
        {
            // The invoice ids stay a query rather than a list, so the Contains below becomes part
            // of the same database query.
            var idsFacturas = FacturasDelPeriodo(sucursalID, fechaDesde, fechaHasta).Select(x => x.IDDocumento);
            // Only lines with a requested discount are read, so the totals below cover discounted
            // lines only, not every sale of the SKU.
            var lineas = Context.FacturaLineaSet.Where(x => idsFacturas.Contains((long)x.IDFacura)
                && ((withDescuentoUsuario && x.Descuento > 0) || (withDescuentoPromos && x.DescuentoPromoReglas > 0)))
                .Select(x => new { x.IDSKUEmpresa, x.Cantidad, x.Descuento, x.DescuentoPromoReglas, x.TotalLinea, x.PrecioUnitarioLista })
                .ToList();

            var idsSKUs = lineas.Select(x => x.IDSKUEmpresa).Distinct().ToList();
            // The first internal barcode of each SKU is used, and a SKU without one gets a null
            // CodigoInterno.
            var codigos = Context.CodigoBarraSet.Where(x => x.EsInterno && idsSKUs.Contains(x.IDSKUEmpresa))
                .Select(x => new { x.IDSKUEmpresa, x.CodigoBarras }).ToList()
                .GroupBy(x => x.IDSKUEmpresa).ToDictionary(g => g.Key, g => g.First().CodigoBarras);

            // The per-kind quantities test the discounts themselves, not the flags. Lines of 2
            // units with a user discount, 3 units with a promo discount and 1 unit with both give
            // Cantidad 6, 3 units with a user discount and 4 with a promo discount.
            return lineas.GroupBy(x => x.IDSKUEmpresa).Select(g => new ControlDescuentosPorArticulos
            {
                IDSKUEmpresa = g.Key,
                CodigoInterno = codigos.ContainsKey(g.Key) ? codigos[g.Key] : null,
                Cantidad = g.Sum(x => (decimal)x.Cantidad),
                CantidadConDescuentoUsuario = g.Where(x => x.Descuento > 0).Sum(x => (decimal)x.Cantidad),
                CantidadConDescuentoPromos = g.Where(x => x.DescuentoPromoReglas > 0).Sum(x => (decimal)x.Cantidad),
                TotalVendido = g.Sum(x => x.TotalLinea)
            }).OrderByDescending(x => x.Cantidad).ToList();
        }

        private IQueryable<Factura> FacturasDelPeriodo(EntityID<Sucursal> sucursalID, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            // A missing bound leaves that side open. A given hasta becomes midnight of the next
            // day, so its whole day is included.
            DateTime desde = fechaDesde.HasValue ? fechaDesde.Value.Date : DateTime.MinValue;
            DateTime hasta = fechaHasta.HasValue ? fechaHasta.Value.Date.AddDays(1) : DateTime.MaxValue;
            // A null sucursal includes the invoices of every sucursal.
            long? idSucursal = sucursalID.GetIDOrNull();
            return Context.FacturaSet.Where(x => x.FechaDocumento >= desde && x.FechaDocumento < hasta && (idSucursal == null || x.IDSucursal == idSucursal));
        }

        #endregion
    }
}
