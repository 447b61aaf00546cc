/*
 * Server facade for stock, catalog and branch setup: each public method opens its own Entity
 * Framework context, hands work to a manager or applies the caller's self-tracking entities, saves
 * once, and then resets the entities' change trackers. Managers are built with the caller's user,
 * company and branch taken from the facade. Every exception is passed through
 * BLExceptionHandler.HandleException, and whatever that returns is rethrown. The branch-service
 * methods reload branches, payment plans and promotions by ID inside the context. They only add
 * missing links and never remove existing ones.
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Utils;
using MileLio.Commons.Interfaces;
using MileLio.Entities;
using MileLio.Common.BL;
using MileLio.Common.BL.Utils;
using System.Linq;
using Types = MileLio.Common.BL.Utils.QueryHelper;

namespace MileLio.Server.BL
{
    public partial class ServerFacade : CommonFacade
    {
        #region Stock

        /// <summary>
        /// Reads the movement types through StockMgr in a context that is disposed when the call
        /// returns. The flag is passed through unchanged.
        /// </summary>
        public List<TipoMovimientoStock> GetAllTipoMovimientoStockParaAuditoriaHold(bool confirmacionHold)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    var stockMgr = new StockMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    return stockMgr.GetAllTipoMovimientoStockParaAuditoriaHold(confirmacionHold);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public List<TipoMovimientoStock> GetAllTipoMovimientoStockParaMovimientoManual(QueryHelper qHelper)
        {
            // The context comes from qHelper rather than CreateNewContext, so a query helper can
            // supply its own context. The finally block hands it to DisposeIfNeeded on both
            // success and failure, and that method decides whether it is disposed.
            var context = GetContext(qHelper);
            try
            {
                var stockMgr = new StockMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return stockMgr.GetAllTipoMovimientoStockParaMovimientoManual();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        #endregion

        #region ParametriaComercial

        /// <summary>
        /// AcceptChanges runs only after SaveChanges succeeds. If saving throws, the caller's
        /// entity keeps its pending changes and can be sent again. The entity is also passed to the
        /// exception handler.
        /// </summary>
        public void SaveTipoProducto(TipoProducto e)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    context.ApplyChanges(e);
                    context.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// Same apply, save and accept sequence as SaveTipoProducto.
        /// </summary>
        public void SaveUnidad(Unidad e)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    context.ApplyChanges(e);
                    context.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// ConfiguracionMgr handles the entity in this context. The facade then commits with one
        /// SaveChanges and resets the entity's tracker only after that succeeds.
        /// </summary>
        public void SaveTipoMovimientoCaja(TipoMovimientoCaja tipo)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    var configuracionMgr = new ConfiguracionMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    configuracionMgr.SaveTipoMovimientoCaja(tipo);
                    context.SaveChanges();
                    tipo.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, tipo);
            }
        }

        /// <summary>
        /// Same apply, save and accept sequence as SaveTipoProducto.
        /// </summary>
        public void SaveCalidad(Calidad e)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    context.ApplyChanges(e);
                    context.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// All changes ProductoMgr stages for the quality transfer are written by the single
        /// SaveChanges below. The caller passes only IDs, so there is no entity to call
        /// AcceptChanges on.
        /// </summary>
        public void GenerarPasajeDeCalidad(
            EntityID<SKUEmpresa> idSKUEmpresaOrigen, 
            EntityID<Calidad> idCalidadDestino, 
            int cantidadAPasar, 
            List<long> fallas,
            EntityID<DepositoUbicacion> idUbicacionMovimiento,
            string nuevoCodigoInterno)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    var productoMgr = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    productoMgr.GenerarPasajeDeCalidad(idSKUEmpresaOrigen, idCalidadDestino, cantidadAPasar, fallas, idUbicacionMovimiento, nuevoCodigoInterno);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// The manager's result is returned only after SaveChanges succeeds. If saving fails, the
        /// handled exception propagates instead.
        /// </summary>
        public bool CrearNuevaCalidad(EntityID<SKUEmpresa> sku, EntityID<ProductoEmpresa> productoEmpresaID, EntityID<Calidad> calidad)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    var productoMgr = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    var nodoNuevo = productoMgr.CrearNuevaCalidad(sku, productoEmpresaID, calidad);
                    context.SaveChanges();
                    return nodoNuevo;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Deletions and inserts are written by one SaveChanges. Only the inserted items have
        /// AcceptChanges called, so the caller's deleted items stay marked as deleted. A null list
        /// makes the foreach or the manager call throw, and that exception goes through the
        /// handler.
        /// </summary>
        public void SaveConversionUnidadList(List<ConversionUnidad> insert, List<ConversionUnidad> deleted)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    // Each removed conversion is marked deleted before being applied, so
                    // ApplyChanges records it as a delete rather than an insert or update.
                    foreach (var l in deleted)
                    {
                        l.MarkAsDeleted();
                        context.ApplyChanges(l);
                    }
                    var configuracionMgr = new ConfiguracionMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    configuracionMgr.SaveConversionUnidadList(insert);
                    context.SaveChanges();
                    insert.ForEach(x => x.AcceptChanges());
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region Configuracion Empresa

        public void SaveSucursal(Sucursal e)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    // BeginTransaction needs an open connection, so it is opened explicitly if the
                    // context has not opened it yet.
                    if (context.Connection.State != System.Data.ConnectionState.Open)
                        context.Connection.Open();

                    // No SaveChanges is called here; SucursalMgr does the writing inside this
                    // transaction. If anything throws before Commit, disposing the uncommitted
                    // transaction rolls it back. AcceptChanges is called only after the commit.
                    using (System.Data.Common.DbTransaction transac = context.Connection.BeginTransaction()) {
                        SucursalMgr configMgr = new SucursalMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                        configMgr.SaveSucursal(e);
                        transac.Commit();
                        e.AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void SaveSucursalList(List<Sucursal> list)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    foreach (var s in list)
                    {
                        // Unchanged branches are skipped. AcceptChanges is still called on every
                        // item in the list afterwards.
                        if (s.ChangeTracker.State != ObjectState.Unchanged)
                            context.ApplyChanges(s);
                    }
                    context.SaveChanges();
                    list.ForEach(x => x.AcceptChanges());
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// No SaveChanges is called in the facade; persisting the deletion is left entirely to
        /// SucursalMgr.
        /// </summary>
        public void DeleteSucursal(EntityID<Sucursal> sucursalEntityID)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    var configMgr = new SucursalMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    configMgr.DeleteSucursal(sucursalEntityID);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// The raw ID is wrapped in an EntityID before being handed to SucursalMgr, which does the
        /// restore.
        /// </summary>
        public void RecoverSucursal(long sucursalID) {
            try {
                using (var context = CreateNewContext()) {
                    var configMgr = new SucursalMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    configMgr.RecoverSucursal(new EntityID<Sucursal>(sucursalID));
                }
            }
            catch (Exception ex) {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Servicios de Sucursal

        /// <summary>Guarda los planes pagos de la sucursal en el array. En lugar de borrar todo lo anterior lo agrega.</summary>
        public void SaveSucursalPlanPagos(Sucursal sucursal, GrupoSucursales grupo, List<PlanPagos> planes)
        {
            try
            {
                // An empty plan list returns before any null check on branch or group. A null list
                // throws inside the try and goes through the handler.
                if (!planes.Any()) return;
                using (var context = CreateNewContext())
                {
                    // If both a group and a branch are given, only the group is used.
                    if (grupo != null)
                    {
                        // The caller's group is replaced by a copy loaded in this context, with
                        // its branches and their current plans, so the additions below are tracked
                        // here. First throws if the ID does not exist.
                        grupo = context.EmptyGrupoSucursalesSet.Include(g => g.Sucursales[0].PlanesPagos).Where(x => x.IDGrupoSucursales == grupo.ID).First();
                        var planesIDs = planes.Select(x => x.ID);
                        // Plans are reloaded by ID so the context's own instances are linked
                        // instead of the caller's copies. Duplicate IDs in the input collapse to
                        // one plan each.
                        planes = context.EmptyPlanPagosSet.Where(x => planesIDs.Contains(x.IDPlanPagos)).ToList();
                        foreach (var s in grupo.Sucursales)
                        {
                            s.StartNulleableTracking();
                            // A plan is added only if the branch lacks it. Example: a branch
                            // holding plans 1 and 2, given plans 2 and 3, ends with 1, 2 and 3.
                            var actualesIDs = s.PlanesPagos.Select(x => x.ID);
                            foreach (var p in planes) {
                                if (!actualesIDs.Contains(p.ID))
                                    s.PlanesPagos.Add(p);
                            }
                            context.ApplyChanges(s);
                        }
                        context.SaveChanges();
                        grupo.Sucursales.ToList().ForEach(x => x.AcceptChanges());
                    }
                    else if (sucursal != null)
                    {
                        // Same reload and add-only logic as the group case, applied to a single
                        // branch.
                        sucursal = context.EmptySucursalSet.Include(x => x.PlanesPagos).Where(x => x.IDSucursal == sucursal.ID).First();
                        sucursal.StartNulleableTracking();
                        var planesIDs = planes.Select(x => x.ID);
                        planes = context.EmptyPlanPagosSet.Where(x => planesIDs.Contains(x.IDPlanPagos)).ToList();
                        var actualesIDs = sucursal.PlanesPagos.Select(x => x.ID);
                        foreach (var p in planes) {
                            if (!actualesIDs.Contains(p.ID))
                                sucursal.PlanesPagos.Add(p);
                        }
                        context.ApplyChanges(sucursal);
                        context.SaveChanges();
                        sucursal.AcceptChanges();
                    }
                    else
                    {
                        // Thrown inside the try, so it also passes through the exception handler.
                        throw new ArgumentNullException("sucursal o grupo");
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        ///     Guarda las promociones de la sucursal o el grupo.
        /// </summary>
        public void SaveSucursalPromociones(List<EntityID<Sucursal>> sucursales, List<EntityID<GrupoSucursales>> grupos, List<EntityID<PromocionFinanciera>> promos)
        {
            try
            {
                // An empty promotion list returns before the branch and group lists are checked.
                if (!promos.Any()) return;
                using (var context = CreateNewContext())
                {
                    if (sucursales == null) sucursales = new List<EntityID<Sucursal>>();
                    if (grupos == null) grupos = new List<EntityID<GrupoSucursales>>();
                    // Null lists are treated as empty, and at least one branch or group must be
                    // supplied. Null entries are dropped next. A list holding only nulls passes
                    // this check, loads no branches and changes nothing.
                    if (!sucursales.Any() && !grupos.Any()) throw new ArgumentNullException("Debe ingresar al menos una Sucursal o Grupo");
                    var idsGrupos = grupos.Where(x => x != null).Select(x => x.ID).ToList();
                    var idsSucursales = sucursales.Where(x => x != null).Select(x => x.ID).ToList();
                    var promosIDs = promos.Where(x => x != null).Select(x => x.ID).ToList();
                    if (idsGrupos.Any())
                    {
                        // Expands each selected group into the IDs of its member branches.
                        var idsTmp = context.EmptyGrupoSucursalesSet
                            .SelectMany(g => g.Sucursales, (g, s) => new { g, s })
                            .Where(h => idsGrupos.Contains(h.g.IDGrupoSucursales))
                            .Select(h => h.s.IDSucursal).Distinct().ToList();
                        idsSucursales.AddRange(idsTmp);
                    }
                    // Merges direct and group-derived branch IDs without repeats. Example: branch
                    // 5 plus a group containing 5 and 7 yields 5 and 7.
                    idsSucursales = idsSucursales.Distinct().ToList();
                    var sucursalesTmp = context.EmptySucursalSet.Include(x => x.PlanesPagos).Include(x => x.PromocionesFinancieras).Where(x => idsSucursales.Contains(x.IDSucursal)).ToList();
                    var promosTmp = context.EmptyPromocionFinancieraSet.Where(x => promosIDs.Contains(x.IDPromocionFinanciera)).ToList();
                    // Collects the payment plan behind each selected promotion. The plans are
                    // loaded into a dictionary keyed by plan ID, so each promotion's plan can be
                    // linked to the branches.
                    var idsPlanesPagoInvolucrados = promosTmp.Select(x => x.IDPlanPagos).Distinct().ToList();
                    var planesPago = context.PlanPagosSet.Where(x => idsPlanesPagoInvolucrados.Contains(x.IDPlanPagos)).ToDictionary(x => x.IDPlanPagos);
                    foreach (var s in sucursalesTmp)
                    {
                        s.StartNulleableTracking();
                        // Both ID sequences are lazy and read the current collections on every
                        // Contains call. Example: promotions A and B both use plan 9 and the
                        // branch lacks it. A adds plan 9, and B's check then finds 9 already
                        // present, so the plan is not added twice.
                        var actualesIDs = s.PromocionesFinancieras.Select(x => x.ID);
                        var actualesPlanIDs = s.PlanesPagos.Select(x => x.ID);
                        foreach (var p in promosTmp)
                        {
                            // The promotion's plan is linked before the promotion itself, so every
                            // branch receiving a promotion also holds that promotion's plan.
                            if (!actualesPlanIDs.Contains(p.IDPlanPagos))
                                s.PlanesPagos.Add(planesPago[p.IDPlanPagos]);
                            if (!actualesIDs.Contains(p.ID))
                                s.PromocionesFinancieras.Add(p);
                        }
                        context.ApplyChanges(s);
                    }
                    // All branches are written in one SaveChanges, and their trackers are reset
                    // only after it succeeds.
                    context.SaveChanges();
                    sucursalesTmp.ForEach(x => x.AcceptChanges());
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion
    }
}
