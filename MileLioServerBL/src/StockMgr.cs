/*
 * Server-side stock logic. It validates, saves and deletes stock movement types, and turns
 * replenishment or rotation rows into draft inter-branch orders that it can then persist or
 * accept. It also records stock movements, resolves unaudited hold movements, projects available
 * stock month by month, and reads or bulk-writes per-branch minimum stock settings. The methods
 * work through the Context, caller, company and branch given to the constructor, and several hand
 * work to helper managers (StockCommonMgr, GenericCommonMgr, DocumentoCommonMgr,
 * ProductoCommonMgr) built from those same four values. The two CreatePedidos methods only build
 * PedidoSelectionData in memory; SavePedidos is what turns that shape into Pedido entities, and
 * the bulk imports check every code against the database before calling a stored procedure once
 * per row.
 */
using MileLio.Common.BL;
using MileLio.Common.BL.ParamObjects;
using MileLio.Entities;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Server-side manager whose helper managers are created from its own Context, CallerUser,
    /// Empresa and Sucursal, so their reads and changes share this class's context; the only
    /// exception is the short-lived context used to read the stored copy in
    /// SaveTipoMovimientoStock.
    /// </summary>
    internal class StockMgr : ServerBLManager
    {
        /// <summary>
        /// Only forwards the context, calling user, company and branch to ServerBLManager; it keeps
        /// no state of its own.
        /// </summary>
        public StockMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        { }

        #region TIPOS MOVIMIENTOS STOCKS

        /// <summary>
        /// Validates an edited or new movement type against the stored copy before handing it to
        /// Context.ApplyChanges. Two rules are enforced in order: a system-internal type may differ
        /// from the stored copy only in the listed fields, and an existing type whose Signo
        /// comparison fails is rejected once any stock movement already uses it. No SaveChanges
        /// call is made in this method.
        /// </summary>
        public void SaveTipoMovimientoStock(TipoMovimientoStock e)
        {
            TipoMovimientoStock originalEntity;
            // The stored version is read through a separate context that is disposed right after
            // the lookup, so the comparison sees database values independent of whatever the
            // shared Context is tracking.
            using (var originalContext = CommonFacade.CreateEmptyContext(null))
            {
                originalEntity = new GenericCommonMgr(originalContext, CallerUser, Empresa, Sucursal).GetObjectByID<TipoMovimientoStock>(e.ID, true);
            }

            // The flag is taken from the incoming entity e, not from the stored copy.
            if (e.InternoSistema)
            {
                // Field names handed to the comparison as the editable ones; if
                // CompareTwoEntitiesByGivenEditablePrimitiveFields returns false the save stops
                // with tipoMovimientoStockUpdateFail.
                var editableFieldsNames = new string[] { "Nombre",
                                                         "Prefijo",
                                                         "AdmiteCancelacion",
                                                         "CalculaImpuestos",
                                                         "GeneraAsiento",
                                                         "IDIImprimible",
                                                         "CantViasImprimir", 
                                                         "CantLineasFormulario" };
                var isOk = originalEntity.CompareTwoEntitiesByGivenEditablePrimitiveFields(e, editableFieldsNames);
                if (!isOk)
                    throw new BusinessException(ExceptionsMsgs.tipoMovimientoStockUpdateFail, ExceptionType.INCORRECTDATA);
            }

            // Only checked for existing types: a false comparison with Signo as the named field is
            // tolerated while no MovimientoStock references the type, and rejected with
            // MovimientoStock_UpdateSignoHavingMovimientos as soon as one does.
            if (!e.IsNewEntity())
            {
                var editableFieldsNames = new string[] { "Signo" };
                var isOk = originalEntity.CompareTwoEntitiesByGivenEditablePrimitiveFields(e, editableFieldsNames);

                if (!isOk)
                {
                    // Any only asks whether at least one movement uses this type; no movements are
                    // loaded.
                    var tmpMovStock = Context.MovimientoStockSet.Where(x => x.IDTipoMovimiento == e.IDTipoMovimientoStock).Any();
                    if (tmpMovStock)
                        throw new BusinessException(ExceptionsMsgs.MovimientoStock_UpdateSignoHavingMovimientos, ExceptionType.INCORRECTDATA);
                }
            }

            // Applies the validated entity to the shared Context; the stored copy read above plays
            // no further part.
            Context.ApplyChanges(e);
        }

        /// <summary>
        /// System-internal types can never be deleted. Other types are removed through
        /// GenericCommonMgr on the shared Context, with the same caller, company and branch.
        /// </summary>
        public void DeleteTipoMovimientoStock(TipoMovimientoStock tipo)
        {
            if (tipo.InternoSistema)
                throw new BusinessException(ResourceHelper.GetExceptionMsg("tipoMovimientoStockDeleteFail"), ExceptionType.INCORRECTDATA);

            var mgr = new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal);
            mgr.DeleteObject(tipo);
        }

        /// <summary>
        /// Types offered for manual movements: those that need no document and are not reserved for
        /// internal system use.
        /// </summary>
        public List<TipoMovimientoStock> GetAllTipoMovimientoStockParaMovimientoManual()
        {
            return Context.TipoMovimientoStockSet
                          .Where(x => x.RequiereDocumento == false && x.InternoSistema == false)
                          .ToList();
        }

        /// <summary>
        /// Maps the flag to a sign value: true selects tSigno 1 and false selects tSigno 0, in both
        /// cases among types that need no document. In GetAllMovimientosHoldSinAuditar, a tSigno of
        /// 1 is what makes a quantity show as negative.
        /// </summary>
        public List<TipoMovimientoStock> GetAllTipoMovimientoStockParaAuditoriaHold(bool confirmacionHold)
        {
            int signo = confirmacionHold ? 1 : 0;

            return Context.TipoMovimientoStockSet
                .Where(x => x.RequiereDocumento == false && x.tSigno == signo)
                          .ToList();
        }

        /// <summary>
        /// Looks up the system type with code RES_HOLD used by both hold-resolution methods. First
        /// throws InvalidOperationException if no such row exists, so that row must be present
        /// before either resolution method is called.
        /// </summary>
        public TipoMovimientoStock GetTipoMovimientoResolucionDeHold()
        {
            return Context.TipoMovimientoStockSet.Where(x => x.InternoSistema && x.Codigo.Equals("RES_HOLD")).First();
        }
        #endregion

        /// <summary>
        /// Converts each PedidoSelectionData into a new Pedido with one PedidoSKU per line and
        /// passes it to StockCommonMgr.PreparePedidoForSave; this method itself never adds the
        /// Pedido to Context. Entries are handled in list order, and an exception on one stops the
        /// rest. Every entry's Lineas must be non-null because it is enumerated directly.
        /// </summary>
        public void SavePedidos(List<PedidoSelectionData> pedidos)
        {
            var mgr = new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal);

            foreach (var ped in pedidos)
            {
                // Only these header fields are copied; the branch names, branch codes and document
                // type name on the selection data are not carried over.
                Pedido p = new Pedido();
                p.IDSucursalOrigen = ped.IDSucursalOrigen;
                p.IDSucursalDestino = ped.IDSucursalDestino;
                p.IDTipoDocumento = ped.IDTipoDocumento;
                p.IDDepositoDestino = ped.IDDepositoDestino;
                p.FechaPedido = ped.FechaPedido;
                p.Fechalimite = ped.FechaLimite;
                p.IDDireccion = ped.IDDireccion;
                p.IDCliente = ped.IDCliente;
                p.EstadoPedido = ped.EstadoPedido;

                foreach (var l in ped.Lineas)
                {
                    // Each line becomes a PedidoSKU with the requested quantity; l.SKUEmpresa must
                    // be non-null because its ID is read.
                    PedidoSKU lp = new PedidoSKU();
                    lp.IDSKUEmpresa = l.SKUEmpresa.ID;
                    lp.CantidadPedida = l.Cantidad;
                    lp.IDSKUEmpresa = l.IDSKUEmpresa;

                    p.SKUs.Add(lp);
                }

                // A fresh StockCommonMgr is built for each Pedido, and the Pedido is still unsaved
                // when it is handed over.
                var mgrStock = new StockCommonMgr(Context, CallerUser, Empresa, Sucursal);
                mgrStock.PreparePedidoForSave(p); 
            }
        }

        /// <summary>
        /// Accepts orders one at a time, in list order, through a single StockCommonMgr. If one
        /// acceptance throws, the later IDs are not processed and the earlier ones stay as
        /// StockCommonMgr left them.
        /// </summary>
        public void AceptarPedidos(List<EntityID<Pedido>> idsPedidos)
        {
            var mgrStock = new StockCommonMgr(Context, CallerUser, Empresa, Sucursal);

            foreach (var idPedido in idsPedidos)
            {
                mgrStock.AceptarPedido(idPedido);
            }
        }

        /// <summary>
        /// Builds draft orders in memory only. The input rows have the shape (SKUEmpresa ID,
        /// destination branch ID, quantity), and all are shipped from the single origin branch.
        /// Each destination branch gets one PedidoSelectionData holding all its lines, headed with
        /// the internal order document type and the destination's address and transfer deposit. An
        /// empty items list yields null rather than an empty list, and a null origin raises
        /// ArgumentNullException.
        /// </summary>
        public List<PedidoSelectionData> CreatePedidosFromReposicionLocales(EntityID<Sucursal> idSucursalOrigen, List<Tuple<long,long, double>> items)
        {
            if (idSucursalOrigen == null)
                throw new ArgumentNullException("idSucursalOrigen");

            List<PedidoSelectionData> pedidos;

            // Null, not an empty list, is returned here, so callers must test for null; a null
            // items list throws from Any.
            if (!items.Any())
                return null;

            pedidos = new List<PedidoSelectionData>();

            var docMgr = new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal);
            // Single throws if the origin branch ID does not exist.
            var sucursalOrigen = Context.SucursalSet.Single(x => x.IDSucursal == idSucursalOrigen.ID);
            // Destination branches are fetched in one query and keyed by ID; an ID absent from the
            // database surfaces later as a KeyNotFoundException in the loop.
            var idsSucursalesDestino = items.Select(x => x.Item2).Distinct().ToList();
            var sucursalesDestino = Context.SucursalSet.Where(x => idsSucursalesDestino.Contains(x.IDSucursal)).ToDictionary(x=>x.IDSucursal);

            var idsProductosEmpresa = items.Select(x => x.Item1).Distinct().ToList();
            var productFilter = new MileLio.Common.BL.ParamObjects.ProductoFilterParam(idsProductosEmpresa);
            var productMgr = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal);

            // Product data for all requested SKUs is loaded once through ProductoCommonMgr and
            // keyed by SKU ID. A row whose SKU the filter does not return fails with
            // KeyNotFoundException when its line is built.
            var productosEmpresa = productMgr.GetSKUsEmpresaByFilter(null, null, true, false, productFilter, null, false, null, false, false).ToDictionary(x => x.ID);

            // The internal stock-order document type is looked up once for all orders; First
            // throws if it is missing.
            var tipoDocPedInter = Context.TipoDocumentoSet.Where(x => x.InternoSistema && x.tTipo == (int)Documento_tTipo.PedidoStock && x.Codigo == Enums.TipoDocumento_PedidoInterno_Code).First();
            foreach (var item in items)
            {
                long idSKUEmpresa = item.Item1;
                long idSucursalAux = item.Item2;
                double cantidad = item.Item3;

                // Rows with a zero or negative quantity are dropped, and so are rows whose
                // destination is the origin itself. With origin 5, the rows (10, 5, 3) and (10, 7,
                // 0) are both skipped, while (10, 7, 2) goes on.
                if (cantidad <= 0 || idSucursalOrigen.ID == idSucursalAux)
                    continue;

                var sucursalDestino = sucursalesDestino[idSucursalAux];
                // The grouping key is the destination alone because the origin is fixed. Rows (A,
                // 7, 2), (B, 7, 1) and (C, 8, 4) produce two orders: one for branch 7 with lines A
                // and B, and one for branch 8 with line C. The lookup is a linear scan over the
                // orders built so far.
                var pedidoSelectionData = pedidos.Where(x => x.IDSucursalDestino == sucursalDestino.IDSucursal).FirstOrDefault();
                if (pedidoSelectionData == null)
                {
                    // IDDireccion is read through the destination's Direccion navigation here,
                    // while the rotation variant reads the branch's own IDDireccion column.
                    pedidoSelectionData = new PedidoSelectionData
                    {
                        IDSucursalOrigen = sucursalOrigen.IDSucursal,
                        IDSucursalDestino = sucursalDestino.IDSucursal,
                        SucursalOrigen = sucursalOrigen.Nombre,
                        SucursalDestino = sucursalDestino.Nombre,
                        CodSucursalOrigen = sucursalOrigen.Codigo,
                        CodSucursalDestino = sucursalDestino.Codigo,
                        IDTipoDocumento = tipoDocPedInter.ID,
                        TipoDocumentoNombre = tipoDocPedInter.Nombre,
                        IDDireccion = sucursalDestino.Direccion.IDDireccion,
                        IDDepositoDestino = sucursalDestino.IDDepositoTransferencias
                    };
                    pedidos.Add(pedidoSelectionData);
                }

                SKUEmpresaSelectionData skuEmpresa = productosEmpresa[idSKUEmpresa];

                // Each line keeps a back reference to its order and carries the SKU's internal
                // code alongside the SKU data.
                var linea = new PedidoSelectionData.PedidoLineaSelectionData { Pedido = pedidoSelectionData, SKUEmpresa = skuEmpresa, CodigoSKU = skuEmpresa.CodigoInterno, Cantidad = cantidad, IDSKUEmpresa = idSKUEmpresa};
                if (pedidoSelectionData.Lineas == null)
                    pedidoSelectionData.Lineas = new List<PedidoSelectionData.PedidoLineaSelectionData>();

                // Lineas is copied into a new list, extended and assigned back, so appending to an
                // order that already has n lines copies n items.
                var lineas = pedidoSelectionData.Lineas.ToList();
                lineas.Add(linea);
                pedidoSelectionData.Lineas = lineas;

            }

            return pedidos;
        }

        /// <summary>
        /// Builds draft orders in memory only, from rotation rows shaped as (SKUEmpresa, origin
        /// branch, destination branch, quantity). It produces one PedidoSelectionData per distinct
        /// origin and destination pair. Unlike the replenishment variant, no row is skipped: zero
        /// quantities and rows whose origin equals the destination still become lines. An empty
        /// list returns null.
        /// </summary>
        public List<PedidoSelectionData> CreatePedidosFromRotacionStock(List<Tuple<EntityID<SKUEmpresa>, EntityID<Sucursal>, EntityID<Sucursal>, double>> items)
        {
            List<long> IDsSucursales;
            List<PedidoSelectionData> pedidos;
            Dictionary<long, Sucursal> sucursales;
            List<long> idsProductosEmpresa;
            ProductoFilterParam productFilter;
            Dictionary<long, SKUEmpresaSelectionData> productosEmpresa;
            ProductoCommonMgr productMgr;
            DocumentoCommonMgr docMgr;

            // Same null-on-empty contract as CreatePedidosFromReposicionLocales.
            if (!items.Any())
                return null;

            pedidos = new List<PedidoSelectionData>();
            // Origin and destination IDs are merged and de-duplicated so every branch involved is
            // loaded by one query; any ID missing from the database later raises
            // KeyNotFoundException.
            IDsSucursales = items.Select(x => x.Item2.ID).ToList();
            IDsSucursales.AddRange(items.Select(x => x.Item3.ID).ToList());
            IDsSucursales = IDsSucursales.Distinct().ToList();
            sucursales = Context.SucursalSet.Where(x => IDsSucursales.Contains(x.IDSucursal)).ToDictionary(x => x.IDSucursal);

            idsProductosEmpresa = items.Select(x => x.Item1.ID).Distinct().ToList();
            productFilter = new MileLio.Common.BL.ParamObjects.ProductoFilterParam(idsProductosEmpresa);
            productMgr = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal);
            // Same single product load as the replenishment variant, keyed by SKU ID.
            productosEmpresa = productMgr.GetSKUsEmpresaByFilter(null, null, true, false, productFilter, null, false, null, false, false).ToDictionary(x => x.ID);
            docMgr = new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal);

            foreach (var item in items)
            {
                long idSKUEmpresa;
                Sucursal sucursalOrigen;
                Sucursal sucursalDestino;
                double cantidad;

                idSKUEmpresa = item.Item1.ID;
                sucursalOrigen = sucursales[item.Item2.ID];
                sucursalDestino = sucursales[item.Item3.ID];
                cantidad = item.Item4;
                // The key is the ordered pair (origin, destination). Rows (A, 1 to 2), (B, 1 to 2)
                // and (C, 2 to 1) give two orders: 1 to 2 with lines A and B, and 2 to 1 with line
                // C.
                var pedidoSelectionData = pedidos.Where(x => x.IDSucursalDestino == sucursalDestino.ID && x.IDSucursalOrigen == sucursalOrigen.ID).FirstOrDefault();
                // The internal stock-order document type is queried again on every iteration, and
                // First throws if it does not exist.
                var tipoDocPedInter = Context.TipoDocumentoSet.Where(x => x.InternoSistema && x.tTipo == (int)Documento_tTipo.PedidoStock 
                                                                                  && x.Codigo == Enums.TipoDocumento_PedidoInterno_Code).First();
                if (pedidoSelectionData == null)
                {
                    pedidoSelectionData = new PedidoSelectionData
                    {
                        IDSucursalOrigen = sucursalOrigen.IDSucursal,
                        IDSucursalDestino = sucursalDestino.IDSucursal,
                        SucursalOrigen = sucursalOrigen.Nombre,
                        SucursalDestino = sucursalDestino.Nombre,
                        CodSucursalOrigen = sucursalOrigen.Codigo,
                        CodSucursalDestino = sucursalDestino.Codigo,
                        IDTipoDocumento = tipoDocPedInter.ID,
                        TipoDocumentoNombre = tipoDocPedInter.Nombre,
                        IDDireccion = sucursalDestino.IDDireccion,
                        IDDepositoDestino = sucursalDestino.IDDepositoTransferencias
                    };
                    pedidos.Add(pedidoSelectionData);
                }

                SKUEmpresaSelectionData skuEmpresa = productosEmpresa[idSKUEmpresa];

                var linea = new PedidoSelectionData.PedidoLineaSelectionData { Pedido = pedidoSelectionData, SKUEmpresa = skuEmpresa, CodigoSKU = skuEmpresa.CodigoInterno, Cantidad = cantidad, IDSKUEmpresa = idSKUEmpresa };
                if (pedidoSelectionData.Lineas == null)
                    pedidoSelectionData.Lineas = new List<PedidoSelectionData.PedidoLineaSelectionData>();

                var lineas = pedidoSelectionData.Lineas.ToList();
                lineas.Add(linea);
                pedidoSelectionData.Lineas = lineas;
            }

            return pedidos;
        }

        #region Movimientos de Stock

        /// <summary>
        /// Thin wrapper that gives a new StockCommonMgr the SKU by ID, plus the movement type,
        /// location, quantity, optional document, date and remarks; all further handling of the
        /// movement happens there.
        /// </summary>
        public void CreateMovimientosStock(EntityID<SKUEmpresa> idSkuEmpresa, EntityID<TipoMovimientoStock> idTipoMovimientoStock, EntityID<DepositoUbicacion> idUubicacion, decimal cantidad, EntityID<Documento> idDdocumento, DateTime fechaMovimiento, string observaciones)

        {
            var stockMgr = new StockCommonMgr(Context, CallerUser, Empresa, Sucursal);
            stockMgr.CreateMovimientosStock(idSkuEmpresa, idTipoMovimientoStock, idUubicacion, cantidad, idDdocumento, fechaMovimiento, observaciones);
        }

        /// <summary>
        /// Same as the ID overload, but passes the SKUEmpresa entity itself to StockCommonMgr.
        /// </summary>
        public void CreateMovimientosStock(SKUEmpresa skuEmpresa, EntityID<TipoMovimientoStock> idTipoMovimientoStock, EntityID<DepositoUbicacion> idUubicacion, decimal cantidad, EntityID<Documento> idDdocumento, DateTime fechaMovimiento, string observaciones)

        {
            var stockMgr = new StockCommonMgr(Context, CallerUser, Empresa, Sucursal);
            stockMgr.CreateMovimientosStock(skuEmpresa, idTipoMovimientoStock, idUubicacion, cantidad, idDdocumento, fechaMovimiento, observaciones);
        }

        /// <summary>
        /// Lists the company's hold movements that are not yet audited, optionally narrowed by date
        /// range, deposit and product. The rows are ordered by date and projected into
        /// MovimientoStockSelectionData. The hold movement type ID comes from StockCommonMgr, and
        /// filtering, ordering and projection are composed into one query that runs at ToList.
        /// </summary>
        public List<MovimientoStockSelectionData> GetAllMovimientosHoldSinAuditar(DateTime? fechaDesde, DateTime? fechaHasta, EntityID<Deposito> idDeposito, EntityID<ProductoEmpresa> idProducto)
        {
            // Both bounds go through DateTimeUtil before being compared, inclusively on both ends,
            // against mov.Fecha.
            fechaDesde = DateTimeUtil.GetDateFloorOrMinDate(fechaDesde).ToNullable();
            fechaHasta = DateTimeUtil.GetDateCeilingOrMaxDate(fechaHasta).ToNullable();
            long idMovHold = new StockCommonMgr(Context, CallerUser, Empresa, Sucursal).GetTipoMovimientoHold().IDTipoMovimientoStock;
            // The query below treats -1 as no filter, so when GetIDOrMenos1IfNull yields -1 for a
            // missing deposit or product, every deposit or product matches.
            long _idDeposito = idDeposito.GetIDOrMenos1IfNull();
            long _idProducto = idProducto.GetIDOrMenos1IfNull();

            // Restricted to movements of the hold type with Auditado false, whose location's
            // deposit belongs to a branch of the current company.
            var q = Context.EmptyMovimientoStockSet.Where(mov => mov.Ubicacion.Deposito.Sucursal.IDEmpresa == Empresa.IDEmpresa &&
                                                                 mov.Fecha >= fechaDesde &&
                                                                 mov.Fecha <= fechaHasta &&
                                                                 (_idDeposito == -1 || mov.Ubicacion.IDDeposito == _idDeposito) &&
                                                                 (_idProducto == -1 || mov.SKUEmpresa.IDProductoEmpresa == _idProducto) &&
                                                                 mov.IDTipoMovimiento == idMovHold &&
                                                                 !mov.Auditado
                                                           ).OrderBy(mov => mov.Fecha);

            List<MovimientoStockSelectionData> movs;

            // The quantity is flipped when the movement type has tSigno 1: Cantidad 4 becomes -4
            // with tSigno 1 and stays 4 with tSigno 0. CodigoInternoSKU is the first barcode
            // flagged EsInterno. The document-type fields are null when there is no document, and
            // IDOrden and NroOrden are null when there is no partial delivery.
            movs = q.Select(mov => new MovimientoStockSelectionData
            {
                ID = mov.IDMovimientoStock,
                IDSKUEmpresa = mov.IDSKUEmpresa,
                Fecha = mov.Fecha,
                TipoMovimiento = mov.TipoMovimiento.Nombre,
                Cantidad = (double)mov.Cantidad * (double)((mov.TipoMovimiento.tSigno == 1) ? -1 : 1),

                Pasillo = mov.Ubicacion.Pasillo.Nombre,
                Estanteria = mov.Ubicacion.Estanteria.Nombre,
                Lado = mov.Ubicacion.Estanteria.tLado,
                Estante = mov.Ubicacion.Estante.Nombre,

                Usuario = mov.Usuario.NombreUsuario,

                DocumentoSerieInterna = mov.Documento.SerieInterna,
                DocumentoNumeroInterno = mov.Documento.NumeroInterno,
                DocumentoID = mov.Documento.IDDocumento,
                Observaciones = mov.Observaciones,

                SucursalNombre = mov.Ubicacion.Deposito.Sucursal.Nombre,
                SucursalCodigo = mov.Ubicacion.Deposito.Sucursal.Codigo,
                DepositoID = mov.Ubicacion.IDDeposito,
                DepositoNombre = mov.Ubicacion.Deposito.Nombre,
                DepositoCodigo = mov.Ubicacion.Deposito.Codigo,
                CodigoInternoSKU = mov.SKUEmpresa.CodigosBarras.FirstOrDefault(x => x.EsInterno).CodigoBarras,

                TipoDocumentoNombre = (mov.Documento != null) ? mov.Documento.TipoDocumento.Nombre : null,
                TipoDocumentoID = (mov.Documento != null) ? (long?)mov.Documento.IDTipoDocumento : null,
                tTipoDocumentoTipoDoc = (mov.Documento != null) ? (int?)mov.Documento.TipoDocumento.tTipo : null,
                IDOrdenEntregaParcial = mov.IDEntregaParcial,
                IDOrden = mov.IDEntregaParcial == null ? null : (long?)mov.OrdenEntregaParcial.IDOrden,
                NroOrden = mov.IDEntregaParcial == null ? null : mov.OrdenEntregaParcial.Orden.NroOrdenProveedor,
                IDSucursal = mov.IDSucursal
            }).ToList();

            return movs;
        }

        /// <summary>
        /// Confirms a hold as a real shortage. The hold movement is marked audited, and its remarks
        /// are extended with the caller's text and the chosen shortage type's name. Then two new
        /// movements are created for the hold's SKU, location and quantity, dated now and with no
        /// document: first the RES_HOLD resolution movement, then one of the chosen shortage type.
        /// </summary>
        public void ConfirmarFaltanteHold(EntityID<MovimientoStock> idMovimientoHold, EntityID<TipoMovimientoStock> idTipoMovimientoFalta, string observaciones)
        {
            if (idMovimientoHold == null)
                throw new ArgumentNullException("idMovimientoHold");

            if (idTipoMovimientoFalta == null)
                throw new ArgumentNullException("idTipoMovimientoFalta");

            // Single throws unless the hold movement ID matches exactly one row; the shortage type
            // lookup below behaves the same way.
            var movHold = Context.MovimientoStockSet.Single(x => x.IDMovimientoStock == idMovimientoHold.ID);

            var tipoMovFaltante = Context.TipoMovimientoStockSet.Single(x => x.IDTipoMovimientoStock == idTipoMovimientoFalta.ID);

            movHold.StartNulleableTracking();
            movHold.Auditado = true;
            // With remarks "caja rota", caller text "ok" and a type named "Faltante", the result
            // is "caja rota CONF: ok / Faltante". Null existing remarks concatenate as an empty
            // string, giving " CONF: ok / Faltante".
            movHold.Observaciones += " CONF: " + observaciones + " / " + tipoMovFaltante.Nombre;

            var tipoMovResolHold = GetTipoMovimientoResolucionDeHold();

            // The resolution movement receives the hold's already-extended remarks, while the
            // shortage movement on the next line gets only the caller's text. Both reuse the
            // hold's quantity unchanged.
            CreateMovimientosStock(movHold.GetReferenceEntityID(x => x.SKUEmpresa), tipoMovResolHold.GetEntityID(), movHold.GetReferenceEntityID(x => x.Ubicacion), movHold.Cantidad, null, DateTime.Now, movHold.Observaciones);
            CreateMovimientosStock(movHold.GetReferenceEntityID(x => x.SKUEmpresa), tipoMovFaltante.GetEntityID(), movHold.GetReferenceEntityID(x => x.Ubicacion), movHold.Cantidad, null, DateTime.Now, observaciones);
        }

        /// <summary>
        /// Rejects a hold: marks it audited, appends a space and the caller's remarks, and creates
        /// only the RES_HOLD resolution movement for the hold's SKU, location and quantity, dated
        /// now and with no document. No shortage movement is recorded.
        /// </summary>
        public void RechazarFaltanteHold(EntityID<MovimientoStock> idMovimientoHold, string observaciones)
        {
            if (idMovimientoHold == null)
                throw new ArgumentNullException("idMovimientoHold");

            var movHold = Context.MovimientoStockSet.Single(x => x.IDMovimientoStock == idMovimientoHold.ID);

            movHold.StartNulleableTracking();
            movHold.Auditado = true;
            movHold.Observaciones += " " + observaciones;

            var tipoMovResolHold = GetTipoMovimientoResolucionDeHold();

            CreateMovimientosStock(movHold.GetReferenceEntityID(x => x.SKUEmpresa), tipoMovResolHold.GetEntityID(), movHold.GetReferenceEntityID(x => x.Ubicacion), movHold.Cantidad, null, DateTime.Now, observaciones);
        }
        #endregion

        /// <summary>
        /// Returns, for each SKU with any non-zero figures, its current stock and a Disponible map.
        /// Key 0 holds today's position, and further keys are calendar month numbers for the
        /// following months up to fechaHasta, at most twelve of them. A null sucursal throws, a
        /// null or empty skus list returns an empty list, and any fechaDesde value throws
        /// NotImplementedException, so fechaDesde must be null.
        /// </summary>
        internal List<SKUEmpresaDisponible> GetSKUsEmpresaDisponible(List<SKUEmpresaSelectionData> skus, EntityID<Sucursal> sucursal, DateTime? fechaDesde, DateTime fechaHasta)
        {
            if (sucursal == null)
                throw new ArgumentNullException("sucursal");

            if (skus == null || !skus.Any())
                return new List<SKUEmpresaDisponible>();

            if (fechaDesde.HasValue)
                throw new NotImplementedException("No se ha implementado sacar el disponible a una fecha distinta de hoy");

            var stockMgr = new StockCommonMgr(Context, CallerUser, Empresa, Sucursal);

            //se obtiene un objeto resumen por todos los movimientos hasta hoy 
            var consultaStock = stockMgr.GetConsultaStockSKUsEmpresa(skus, new List<long> { sucursal.ID }, false, false, null, null, true, false, false, null);
            // Keyed by SKU ID so the monthly pass below can extend the same result item.
            var dicRetorno = new Dictionary<long, SKUEmpresaDisponible>(consultaStock.Count);
            foreach (var cs in consultaStock)
            {
                // SKUs whose summary is all zero are left out here, but they can still be added
                // later if a month returns non-zero values.
                if (cs.AreAllZero())
                    continue;

                var retornoItem = new SKUEmpresaDisponible()
                {
                    SKUEmpresa = cs.SKUEmpresaData,
                    StockActual = cs.CantDeposito
                };
                // Key 0 is the current position. Its first argument sums ordered and
                // in-transit-to-receive quantities: CantPedida 5 plus CantEnTransitoRecibir 3
                // gives 8.
                retornoItem.Disponible.Add(0, new DisponibleCant(cs.CantPedida + cs.CantEnTransitoRecibir, cs.CantARemitir, cs.CantDisponibleTeorica));
                dicRetorno.Add(cs.IDSkuEmpresa, retornoItem);
            }

            //luego hace la consulta para cada mes entre hoy y fechaHasta, y acumula
            fechaHasta = DateTimeUtil.GetDateCeiling(DateTimeUtil.GetFirstDayOfMonth(fechaHasta));
            var mesDesde = DateTimeUtil.GetDateFloor(DateTimeUtil.GetFirstDayOfMonth(DateTime.Now)).AddMonths(1);
            // The loop stops at the end bound or after twelve months, whichever comes first.
            // Twelve consecutive months have distinct Month values, none of them 0, so the keys
            // added to Disponible in one call never collide.
            for (var mesActual = mesDesde; mesActual < fechaHasta && mesActual < mesDesde.AddMonths(12); mesActual = mesActual.AddMonths(1))
            {
                // Each pass asks for the figures of the span from mesActual to the first day of
                // the next month.
                consultaStock = stockMgr.GetConsultaStockSKUsEmpresa(skus, new List<long> { sucursal.ID }, true, false, mesActual, mesActual.AddMonths(1), true, false, false, null);
                foreach (var cs in consultaStock)
                {
                    if (cs.AreAllZero())
                        continue;

                    SKUEmpresaDisponible retornoItem;
                    dicRetorno.TryGetValue(cs.IDSkuEmpresa, out retornoItem);
                    // An SKU with nothing today but activity in this month is created here, with
                    // StockActual taken from this month's summary row.
                    if (retornoItem == null)
                    {
                        retornoItem = new SKUEmpresaDisponible()
                        {
                            SKUEmpresa = cs.SKUEmpresaData,
                            StockActual = cs.CantDeposito
                        };
                        dicRetorno.Add(cs.IDSkuEmpresa, retornoItem);
                    }
                    // Keyed by calendar month number, so a range crossing the year end gives keys
                    // such as 11, 12, 1, 2; the key alone does not show the year.
                    retornoItem.Disponible.Add(mesActual.Month, new DisponibleCant(cs.CantPedida + cs.CantEnTransitoRecibir, cs.CantARemitir, cs.CantDisponibleTeorica));
                }
            }
            // Dictionary value order is not guaranteed, so the sequence of the returned list
            // carries no meaning.
            return dicRetorno.Values.ToList();
        }

        /// <summary>
        /// Loads every SKUSucursal row with its barcodes, size, product, attribute values and
        /// branch, and builds one minimum-stock item per row, grouped by product, branch, colour
        /// and size. It returns two lookups that share lists: one keyed "productCode_branchCode"
        /// and one keyed "barcode_branchCode". Both point to the same list of all that product's
        /// SKU items in that branch.
        /// </summary>
        public StockMinimoDictionaries GetAllSKUsSucursalInDataBase()
        {
            var skusSucursalList = Context.SKUSucursalSet
                .Include(x => x.SKUEmpresa.CodigosBarras)
                .Include(x => x.SKUEmpresa.SKU.Talle)
                .Include(x => x.SKUEmpresa.SKU.Producto)
                .Include(x => x.SKUEmpresa.SKU.Valores)
                .Include(x => x.Sucursal)
                .ToList();

            var diccPorProducto = new Dictionary<string, List<StockMinimoItem>>();
            var diccPorSku = new Dictionary<string, List<StockMinimoItem>>();

            // Grouping is by the product and branch entity objects. The colour and size groups
            // below only affect the order of items within each list.
            var skusPorProducto = skusSucursalList.GroupBy(x => x.SKUEmpresa.SKU.Producto);
            foreach (var productos in skusPorProducto)
            {
                var productoCoincidente = productos.Key;
                var sucursales = productos.GroupBy(x => x.Sucursal);

                foreach (var s in sucursales)
                {
                    var sucursal = s.Key;
                    // One list per product and branch, and every key built below for that pair
                    // points to this same list object. For product P in branch X with SKU S1
                    // (barcodes b1, b2) and SKU S2 (barcode b3), the keys P_X, b1_X, b2_X and b3_X
                    // all map to one two-item list.
                    var stockMinParaProducto = new List<StockMinimoItem>();

                    // Colour is the Valor of the SKU's first attribute value, or null when it has
                    // none; the size code is null when the SKU has no Talle.
                    var skusPorColor = s.GroupBy(x => x.SKUEmpresa.SKU.Valores.FirstOrDefault()?.Valor);

                    foreach (var qy in skusPorColor)
                    {
                        var color = qy.Key;

                        var skusPorCodBarra = qy.GroupBy(x => x.SKUEmpresa.SKU.Talle?.Codigo);
                        foreach (var r in skusPorCodBarra)
                        {
                            var talleCod = r.Key;

                            foreach (var skuSucursal in r)
                            {
                                // A missing StockMinimo is reported as 0, so "not set" and "zero"
                                // look the same to callers.
                                var stockMinParaSku = new StockMinimoItem
                                {
                                    CodigoInterno = productoCoincidente.CodigoInterno,
                                    CodigoBarras = skuSucursal.SKUEmpresa.CodigosBarras.Select(cb => cb.CodigoBarras).ToList(),
                                    Nombre = productoCoincidente.Nombre,
                                    Color = color,
                                    TalleCod = talleCod,
                                    Sucursal = sucursal.Nombre,
                                    SucursalCodigo = sucursal.Codigo,
                                    StockMinimo = skuSucursal.StockMinimo.GetValueOrDefault()
                                };
                                stockMinParaProducto.Add(stockMinParaSku);

                                var key = productoCoincidente.CodigoInterno + "_" + sucursal.Codigo;
                                // Reassigning the key on every SKU leaves the same list in place,
                                // because the value is always the same object.
                                diccPorProducto[key] = stockMinParaProducto;

                                foreach (var cb in stockMinParaSku.CodigoBarras)
                                {
                                    var key2 = cb + "_" + sucursal.Codigo;
                                    diccPorSku[key2] = stockMinParaProducto;
                                }
                            }
                        }
                    }
                }
            }

            var returnValue = new StockMinimoDictionaries
            {
                DiccionarioPorProducto = diccPorProducto,
                DiccionarioPorSKU = diccPorSku
            };

            return returnValue;
        }

        /// <summary>
        /// Bulk sets minimum stock figures per product and branch. All product codes are checked
        /// against ALL_SKU_INFO, and all branch codes against the branches, before anything is
        /// written. Any missing code aborts the whole import with a BusinessException that lists
        /// the missing codes. Then the SET_STOCK_SKU_SUCURSAL procedure runs once per row.
        /// </summary>
        public void ImportacionMasivaStockMinimoProductos(List<ImportProductoStockMinimoSelectionData> products)
        {
            var codsProductos = new HashSet<string>(products.Select(x => x.CodigoInterno));
            // Codes are de-duplicated through HashSets. With requested codes A, B, C and found
            // codes A, C, the remaining set is {B}, and the message ends with "B"; several missing
            // codes are joined with semicolons.
            var codsProductosFound = new HashSet<string>(Context.ALL_SKU_INFO.Where(x => codsProductos.Contains(x.Codigo_Interno)).Select(x => x.Codigo_Interno).ToList());
            var codsProductosNotFound = new HashSet<string>(codsProductos);
            codsProductosNotFound.ExceptWith(codsProductosFound);
            if (codsProductosNotFound.Count > 0)
            {
                throw new BusinessException("Los siguientes códigos de producto no fueron encontrados: " + string.Join(";", codsProductosNotFound), ExceptionType.INCORRECTDATA);
            }

            var codsSucursales = new HashSet<string>(products.Select(x => x.CodigoSucursal));
            var codsSucursalesFound = new HashSet<string>(Context.SucursalSet.Where(x => codsSucursales.Contains(x.Codigo)).Select(x => x.Codigo).ToList());
            var codsSucursalesNotFound = new HashSet<string>(codsSucursales);
            codsSucursalesNotFound.ExceptWith(codsSucursalesFound);
            if (codsSucursalesNotFound.Count > 0)
            {
                throw new BusinessException("Las siguientes sucursales no fueron encontradas: " + string.Join(";", codsSucursalesNotFound), ExceptionType.INCORRECTDATA);
            }

            // A raw ADO.NET connection obtained from Context is opened here and disposed by the
            // using block. The command and its parameters are created once, and only their values
            // change per row.
            using (SqlConnection conn = Context.GetSqlConnection())
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("SET_STOCK_SKU_SUCURSAL", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    // Despite its name, pCODIGO_BARRAS carries the product's CodigoInterno into
                    // the @COD_PRODUCTO parameter.
                    var pCODIGO_BARRAS = cmd.Parameters.Add(new SqlParameter("@COD_PRODUCTO", SqlDbType.VarChar, 300));
                    var pCOD_SUCURSAL = cmd.Parameters.Add(new SqlParameter("@COD_SUCURSAL", SqlDbType.VarChar, 400)); 
                    var pStock_Minimo = cmd.Parameters.Add(new SqlParameter("@Stock_Minimo", SqlDbType.Float));
                    var pStock_Maximo = cmd.Parameters.Add(new SqlParameter("@Stock_Maximo", SqlDbType.Float));
                    var pCantidad_Pedir = cmd.Parameters.Add(new SqlParameter("@Cantidad_Pedir", SqlDbType.Float));
                    var pPunto_Pedido = cmd.Parameters.Add(new SqlParameter("@Punto_Pedido", SqlDbType.Float));
                    foreach (var product in products)
                    {
                        pCODIGO_BARRAS.Value = product.CodigoInterno;
                        pCOD_SUCURSAL.Value = product.CodigoSucursal;
                        pStock_Minimo.Value = product.StockMinimo;
                        pStock_Maximo.Value = product.StockMaximo;
                        pCantidad_Pedir.Value = product.CantidadPedir;
                        pPunto_Pedido.Value = product.PuntoPedido;
                        // One round trip per imported row, in list order.
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        public void ImportacionMasivaStockMinimoSKUs(List<ImportSKUStockMinimoEntitySelectionData> skus)
        {
            var codsSKUs = new HashSet<string>(skus.Select(x => x.CodigoBarras));
            var codsSKUsFound = new HashSet<string>(Context.ALL_SKU_INFO.Where(x => codsSKUs.Contains(x.Codigo_Barras)).Select(x => x.Codigo_Barras).ToList());
            var codsSKUsNotFound = new HashSet<string>(codsSKUs);
            codsSKUsNotFound.ExceptWith(codsSKUsFound);
            if (codsSKUsNotFound.Count > 0)
            {
                throw new BusinessException("Los siguientes códigos de barras no fueron encontrados: " + string.Join(";", codsSKUsNotFound), ExceptionType.INCORRECTDATA);
            }

            var codsSucursales = new HashSet<string>(skus.Select(x => x.CodigoSucursal));
            var codsSucursalesFound = new HashSet<string>(Context.SucursalSet.Where(x => codsSucursales.Contains(x.Codigo)).Select(x => x.Codigo).ToList());
            var codsSucursalesNotFound = new HashSet<string>(codsSucursales);
            codsSucursalesNotFound.ExceptWith(codsSucursalesFound);
            if (codsSucursalesNotFound.Count > 0)
            {
                throw new BusinessException("Las siguientes sucursales no fueron encontradas: " + string.Join(";", codsSucursalesNotFound), ExceptionType.INCORRECTDATA);
            }

            using (SqlConnection conn = Context.GetSqlConnection())
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("SET_STOCK_SKU_SUCURSAL", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    // Here the first parameter is @COD_BARRAS, filled from each row's
                    // CodigoBarras.
                    var pCODIGO_BARRAS = cmd.Parameters.Add(new SqlParameter("@COD_BARRAS", SqlDbType.VarChar, 300));
                    var pCOD_SUCURSAL = cmd.Parameters.Add(new SqlParameter("@COD_SUCURSAL", SqlDbType.VarChar, 400));
                    var pStock_Minimo = cmd.Parameters.Add(new SqlParameter("@Stock_Minimo", SqlDbType.Float));
                    var pStock_Maximo = cmd.Parameters.Add(new SqlParameter("@Stock_Maximo", SqlDbType.Float));
                    var pCantidad_Pedir = cmd.Parameters.Add(new SqlParameter("@Cantidad_Pedir", SqlDbType.Float));
                    var pPunto_Pedido = cmd.Parameters.Add(new SqlParameter("@Punto_Pedido", SqlDbType.Float));
                    foreach (var sku in skus)
                    {
                        pCODIGO_BARRAS.Value = sku.CodigoBarras;
                        pCOD_SUCURSAL.Value = sku.CodigoSucursal;
                        pStock_Minimo.Value = sku.StockMinimo;
                        pStock_Maximo.Value = sku.StockMaximo;
                        pCantidad_Pedir.Value = sku.CantidadPedir;
                        pPunto_Pedido.Value = sku.PuntoPedido;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same grouping as GetAllSKUsSucursalInDataBase, limited in the query to products
        /// whose internal code is in codigosInternos. It returns only the "productCode_branchCode"
        /// lookup, and an empty code list matches nothing and yields an empty dictionary.
        /// </summary>
        public Dictionary<string, List<StockMinimoItem>> GetStockMinimoPorProductos(List<string> codigosInternos)
        {
            var skusSucursalList = Context.SKUSucursalSet
                .Include(x => x.SKUEmpresa.CodigosBarras)
                .Include(x => x.SKUEmpresa.SKU.Talle)
                .Include(x => x.SKUEmpresa.SKU.Producto)
                .Include(x => x.SKUEmpresa.SKU.Valores)
                .Include(x => x.Sucursal)
                .Where(x => codigosInternos.Contains(x.SKUEmpresa.SKU.Producto.CodigoInterno))
                .ToList();

            var diccPorProducto = new Dictionary<string, List<StockMinimoItem>>();

            var skusPorProducto = skusSucursalList.GroupBy(x => x.SKUEmpresa.SKU.Producto);
            foreach (var productos in skusPorProducto)
            {
                var productoCoincidente = productos.Key;
                var sucursales = productos.GroupBy(x => x.Sucursal);

                foreach (var s in sucursales)
                {
                    var sucursal = s.Key;
                    var stockMinParaProducto = new List<StockMinimoItem>();

                    var skusPorColor = s.GroupBy(x => x.SKUEmpresa.SKU.Valores.FirstOrDefault()?.Valor);

                    foreach (var qy in skusPorColor)
                    {
                        var color = qy.Key;

                        var skusPorCodBarra = qy.GroupBy(x => x.SKUEmpresa.SKU.Talle?.Codigo);
                        foreach (var r in skusPorCodBarra)
                        {
                            var talleCod = r.Key;

                            foreach (var skuSucursal in r)
                            {
                                var stockMinParaSku = new StockMinimoItem
                                {
                                    CodigoInterno = productoCoincidente.CodigoInterno,
                                    CodigoBarras = skuSucursal.SKUEmpresa.CodigosBarras.Select(cb => cb.CodigoBarras).ToList(),
                                    Nombre = productoCoincidente.Nombre,
                                    Color = color,
                                    TalleCod = talleCod,
                                    Sucursal = sucursal.Nombre,
                                    SucursalCodigo = sucursal.Codigo,
                                    StockMinimo = skuSucursal.StockMinimo.GetValueOrDefault()
                                };
                                stockMinParaProducto.Add(stockMinParaSku);

                                var key = productoCoincidente.CodigoInterno + "_" + sucursal.Codigo;
                                diccPorProducto[key] = stockMinParaProducto;
                            }
                        }
                    }
                }
            }

            return diccPorProducto;
        }

        /// <summary>
        /// Loads only the SKU-branch rows whose SKU has at least one of the requested barcodes,
        /// then groups them as the other minimum-stock readers do. Each list therefore holds only
        /// the matching SKUs of that product in that branch, not all of the product's SKUs. Keys
        /// are created only for requested barcodes.
        /// </summary>
        public Dictionary<string, List<StockMinimoItem>> GetStockMinimoPorSKUs(List<string> codigosBarras)
        {
            var skusSucursalList = Context.SKUSucursalSet
                .Include(x => x.SKUEmpresa.CodigosBarras)
                .Include(x => x.SKUEmpresa.SKU.Talle)
                .Include(x => x.SKUEmpresa.SKU.Producto)
                .Include(x => x.SKUEmpresa.SKU.Valores)
                .Include(x => x.Sucursal)
                .Where(x => x.SKUEmpresa.CodigosBarras.Any(cb => codigosBarras.Contains(cb.CodigoBarras)))
                .ToList();

            var diccPorSku = new Dictionary<string, List<StockMinimoItem>>();

            var skusPorProducto = skusSucursalList.GroupBy(x => x.SKUEmpresa.SKU.Producto);
            foreach (var productos in skusPorProducto)
            {
                var sucursales = productos.GroupBy(x => x.Sucursal);

                foreach (var s in sucursales)
                {
                    var sucursal = s.Key;
                    var stockMinParaProducto = new List<StockMinimoItem>();

                    var skusPorColor = s.GroupBy(x => x.SKUEmpresa.SKU.Valores.FirstOrDefault()?.Valor);

                    foreach (var qy in skusPorColor)
                    {
                        var color = qy.Key;

                        var skusPorCodBarra = qy.GroupBy(x => x.SKUEmpresa.SKU.Talle?.Codigo);
                        foreach (var r in skusPorCodBarra)
                        {
                            var talleCod = r.Key;

                            foreach (var skuSucursal in r)
                            {
                                var stockMinParaSku = new StockMinimoItem
                                {
                                    CodigoInterno = skuSucursal.SKUEmpresa.SKU.Producto.CodigoInterno,
                                    CodigoBarras = skuSucursal.SKUEmpresa.CodigosBarras.Select(cb => cb.CodigoBarras).ToList(),
                                    Nombre = skuSucursal.SKUEmpresa.SKU.Producto.Nombre,
                                    Color = color,
                                    TalleCod = talleCod,
                                    Sucursal = sucursal.Nombre,
                                    SucursalCodigo = sucursal.Codigo,
                                    StockMinimo = skuSucursal.StockMinimo.GetValueOrDefault()
                                };
                                stockMinParaProducto.Add(stockMinParaSku);

                                foreach(var cbstr in stockMinParaSku.CodigoBarras)
                                {
                                    // A SKU with barcodes b1 and b2 where only b1 was requested
                                    // gets the key b1_X for branch X, but no key for b2.
                                    // List.Contains is a linear scan over the requested codes.
                                    if (codigosBarras.Contains(cbstr))
                                    {
                                        var key = cbstr + "_" + sucursal.Codigo;
                                        // All requested barcodes of the same product and branch
                                        // map to the same shared list, which keeps growing as
                                        // later SKUs of that pair are added.
                                        diccPorSku[key] = stockMinParaProducto;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return diccPorSku;
        }
    }
}
