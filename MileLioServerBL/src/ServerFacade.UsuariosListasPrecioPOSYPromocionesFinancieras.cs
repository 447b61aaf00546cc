/*
 * Exposes the server's business operations as one facade, each method opening an Entity Framework
 * context, handing the work to a manager class (security, billing, products, configuration,
 * documents, notifications, branches) or applying a self-tracking entity directly, then saving.
 * Write methods follow a fixed order: apply changes or call the manager, call SaveChanges, then
 * call AcceptChanges on the caller's objects so their tracked state returns to unchanged only
 * after the database write succeeded. Read methods that take a QueryHelper get their context
 * through GetContext and leave disposal to DisposeIfNeeded, so a helper can carry one context
 * across several calls. Every failure is rethrown through BLExceptionHandler.HandleException.
 */
namespace MileLio.Server.BL
{
    using MileLio.Commons.Exceptions;
    using MileLio.Entities;
    using MileLio.Common.BL;
    using MileLio.Common.BL.ParamObjects;
    using MileLio.Common.BL.Utils;
    using MileLio.Commons.Utils;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using MileLio.Commons;
    using MileLio.Server.BL.Model.ReportsDTO;
    using DevExpress.XtraReports.UI;
    using MileLio.Commons.Interfaces;

    public partial class ServerFacade : CommonFacade
    {
        /// <summary>
        /// Static pass-through to SeguridadMgr; it needs no context or caller identity, so it can
        /// be used without a facade instance.
        /// </summary>
        public static List<PermisoSeguridad> GetPermisosHeredadosEntidad(ISTEntity e, List<PermisoSeguridad> permisos)
        {
            return SeguridadMgr.GetPermisosHeredadosEntidad(e, permisos);
        }

        public static List<PermisoSeguridad> GetPermisosEntidad(ISTEntity e, List<PermisoSeguridad> permisos)
        {
            return SeguridadMgr.GetPermisosEntidad(e, permisos);
        }

        /// <summary>
        /// Deletions and additions go through one SeguridadMgr on one context and are flushed by a
        /// single SaveChanges, so both lists are written in the same save.
        /// </summary>
        public void SavePermisosSeguridad(List<long> idsPermisosSeguridadtoDelete, List<PermisoSeguridad> toAdd)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    new SeguridadMgr(ctx, CallerUser, Empresa, Sucursal).SavePermisosSeguridad(idsPermisosSeguridadtoDelete, toAdd);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void SaveUsuario(Usuario e)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // ApplyChanges attaches the self-tracking graph and turns its recorded states
                    // into inserts, updates or deletes for SaveChanges.
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    // Called only after SaveChanges returns; if the save throws, the entity keeps
                    // its pending changes and the caller can resubmit it.
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // The entity is passed to the handler along with the exception.
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        public void SaveEmpresa(Empresa e)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {

                    ctx.ApplyChanges(e);

                    // A company saved without accounting settings gets a fresh default
                    // ConfiguracionContableEmpresa, so it always leaves this method with one.
                    if (e.ConfiguracionContable == null)
                    {
                        e.ConfiguracionContable = new ConfiguracionContableEmpresa();
                        // The new settings object is created after the company was applied, so it
                        // is applied on its own to enter the context and be written by the same
                        // SaveChanges as the company.
                        ctx.ApplyChanges(e.ConfiguracionContable);                        
                    }

                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        public void SaveMonedaCotizacion(EntityID<Moneda> idMoneda, DateTime fecha, decimal compra, decimal venta, EntityID<Sucursal> idSucursal, EntityID<GrupoSucursales> idGrupoSucursales)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The manager receives the currency, date, buy and sell rates and the branch
                    // or branch-group scope; this method only adds the save and the error
                    // handling.
                    new FacturacionMgr(ctx, CallerUser, Empresa, Sucursal).SaveMonedaCotizacion(idMoneda, fecha, compra, venta, idSucursal, idGrupoSucursales); 
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void SaveTipoFalla(TipoFalla e)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        public void SaveFallaMercaderia(FallaMercaderia e)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// The context is disposed when the using block ends, before the gadget reaches the caller,
        /// so the result has to be complete when the manager returns it.
        /// </summary>
        public IGadget GetGadgetCotizaciones()
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    return new ConfiguracionMgr(ctx, CallerUser, Empresa, Sucursal).GetGadgetCotizaciones();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public IGadget GetGadget(long implGadget)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    return new ConfiguracionMgr(ctx, CallerUser, Empresa, Sucursal).GetGadget(implGadget);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public List<IGadget> GetAllAvailableGadgets()
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    return new ConfiguracionMgr(ctx, CallerUser, Empresa, Sucursal).GetAllAvailableGadgets();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Shortcut for the Main gadget type; the overload that takes a GadgetType does the work.
        /// </summary>
        public void SaveUserGadget(GadgetUsuario gadget)
        {
            SaveUserGadget(gadget, GadgetType.Main);
        }

        public List<GadgetUsuario> GetUserGadgets()
        {
            // Lists the Main gadgets, passing null for the overload's second argument.
            return GetUserGadgets(GadgetType.Main,null);
        }

        public void UpdateVale(Vale e)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        public List<Vale> GetVales(long? id, EntityID<Sucursal> idSucursal, bool? utilizado, bool? cancelado, EntityID<Cliente> idCliente, DateTime? emisionDesde, DateTime? emisionHasta, DateTime? vencimientoDesde, DateTime? vencimientoHasta, string formularioSerie, long? formularioNumero, QueryHelper qHelper = null)
        {
            // The context is obtained before the try block, so an error raised by GetContext is
            // not passed through BLExceptionHandler.
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                // Every filter is forwarded unchanged to DocumentoMgr.GetVales.
                return new DocumentoMgr(ctx, CallerUser, Empresa, Sucursal).GetVales(id, idSucursal, utilizado, cancelado, idCliente, emisionDesde, emisionHasta, vencimientoDesde, vencimientoHasta, formularioSerie, formularioNumero);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // Runs on success and on failure; DisposeIfNeeded receives the helper and decides
                // whether this context is disposed here.
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public ListaPrecio GetListaPrecioByNombre(string nombre, QueryHelper qHelper)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new FacturacionMgr(ctx, CallerUser, Empresa, Sucursal).GetListaPrecioByNombre(nombre);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public void SaveListaPrecios(ListaPrecio e, List<PrecioSKUObject> precios, List<long> preciosDeleted)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The manager applies the list itself plus the upserted prices and the ids of
                    // deleted prices to this context; nothing is written yet.
                    new FacturacionMgr(ctx, CallerUser, Empresa, Sucursal).SaveListaPrecios(e, precios, preciosDeleted);
                    // Finds every EmptyListaPrecioBase row that has no ListasPrecioHijas and marks
                    // it deleted, so the orphan rows go in the same SaveChanges as the list
                    // changes.
                    var delHijas = ctx.EmptyListaPrecioBaseSet.Where(x => !x.ListasPrecioHijas.Any()).ToList();
                    delHijas.ForEach(x => ctx.DeleteObject(x));
                    ctx.SaveChanges();
                    // Only the list entity is accepted; the PrecioSKUObject items are not tracked
                    // entities here.
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        public void UpdateCantDispCambioFacturaLinea(EntityID<FacturaLinea> idFacturaLinea, int cantidadDisponible)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    new FacturacionMgr(ctx, CallerUser, Empresa, Sucursal).UpdateCantDispCambioFacturaLinea(idFacturaLinea, cantidadDisponible);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void SaveEdicionPrecios(List<SKUPrecioEdit> changes)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The manager records the price edits on the context; the first SaveChanges
                    // writes them before the cleanup below.
                    new ProductoMgr(ctx, CallerUser, Empresa, Sucursal).SaveEdicionPrecios(changes);
                    var affectedRows = ctx.SaveChanges();

                    // The raw SQL runs right away against the database, bypassing the context, and
                    // removes every precio_sku row whose precio is 0. Because the edits were saved
                    // first, a price edited to 0 is written and then deleted, so a zero price
                    // leaves no row at all.
                    ctx.ExecuteStoreCommand("delete precio_sku  where precio=0");
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }


        public List<ListaPrecio> GetListasPreciosActivas(QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                // Returns what ProductoMgr.GetListasPreciosForProductoEdit yields for this caller.
                return new ProductoMgr(ctx, CallerUser, Empresa, Sucursal).GetListasPreciosForProductoEdit();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public void SaveTipoAsuntoCliente(TipoAsuntoCliente e)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// A new context is used for every search, and the results are returned from inside the
        /// using block, so they are complete before the context is disposed.
        /// </summary>
        public List<NotificacionSelectionData> SearchNotificaciones(NotificacionesFilterParam filter)
        {           
            try
            {
                using (var ctx = CreateNewContext())
                {
                    return new NotificacionesMgr(ctx, CallerUser, Empresa, Sucursal).SearchNotificaciones(filter);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        
        /// <summary>
        /// No SaveChanges follows the manager call here; the whole effect is whatever
        /// FacturacionMgr.CreateSimulacionFactura does with the context and the invoice.
        /// </summary>
        public void CreateSimulacionFactura(Factura factura)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    new FacturacionMgr(ctx, CallerUser, Empresa, Sucursal).CreateSimulacionFactura(factura);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Date range, series and optional number are passed as they are to
        /// FacturacionMgr.GetFacturasSimulacion.
        /// </summary>
        public List<FacturaSimulacionSelectionData> GetFacturasSimulacion(DateTime fechaDesde, DateTime fechaHasta, string serie, long? numero)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    return new FacturacionMgr(ctx, CallerUser, Empresa, Sucursal).GetFacturasSimulacion(fechaDesde, fechaHasta, serie, numero);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void SaveLugarExhibicion(LugarExhibicion e)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// Returns the stored barcode settings for the company and management unit, or builds an
        /// unsaved default when none exist; the default is persisted only if it is later passed to
        /// SaveConfiguracionCodBarras.
        /// </summary>
        public ConfiguracionCodBarras GetOrCreateConfiguracionCodBarras(EntityID<Empresa> idEmpresa, EntityID<UnidadGestion> idUnidadGestion, bool create = false, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                var config = new ConfiguracionMgr(ctx, CallerUser, Empresa, Sucursal).GetConfiguracionCodBarras(idEmpresa, idUnidadGestion);
                if (config == null)
                {
                    // The default gets its Empresa and UnidadGestion loaded from this context with
                    // Single, so an id with no matching row throws and is wrapped by the handler
                    // instead of returning a half-filled object. IgnorarCodCalidadInicial starts
                    // as true.
                    return new ConfiguracionCodBarras()
                    {
                        Empresa = ctx.EmpresaSet.Single(x => x.IDEmpresa == idEmpresa.ID),
                        UnidadGestion = ctx.UnidadGestionSet.Single(x => x.IDUnidadGestion == idUnidadGestion.ID),
                        IgnorarCodCalidadInicial = true
                    };
                }
                return config;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public void SaveConfiguracionCodBarras(ConfiguracionCodBarras e)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other single-entity saves, the entity is not passed to the handler
                // here.
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void SavePOS(POS pos)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    ctx.ApplyChanges(pos);
                    ctx.SaveChanges();
                    pos.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void SavePOSList(List<POS> list)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    foreach (var pos in list)
                    {
                        // Points of sale with no tracked changes are skipped; every other state is
                        // applied. All of them are written in one SaveChanges.
                        if (pos.ChangeTracker.State == ObjectState.Unchanged) continue;
                        ctx.ApplyChanges(pos);
                    }
                    
                    ctx.SaveChanges();

                    // AcceptChanges runs on every item, skipped ones too, which leaves an already
                    // unchanged item as it was.
                    list.ForEach(x => x.AcceptChanges());
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }        

        public void SavePOSTiposDocumento(List<POS> pointsOfSale, Dictionary<long, List<ConfiguracionMenuPOS>> tipos)
        {
            try
            {
                // An empty dictionary skips the whole operation, and no context is opened.
                if (tipos.Any())
                {
                    using (var ctx = CreateNewContext())
                    {
                        foreach (var item in pointsOfSale)
                        {
                            // Each point of sale is loaded with its TiposDocumentoUsuarios; Single
                            // throws if the id is not in the database.
                            var pos = ctx.EmptyPOSSet.Include(x => x.TiposDocumentoUsuarios).Single(x => x.IDPOS == item.ID);

                            // The dictionary is indexed by the POS id, so every point of sale in
                            // the list needs an entry; a missing key throws KeyNotFoundException,
                            // which the handler wraps, and nothing is saved because SaveChanges is
                            // never reached.
                            foreach (var tipo in tipos[item.ID])
                            {
                                ctx.ApplyChanges(tipo);
                            }                            
                        }
                        // One SaveChanges writes the menu entries of all points of sale together.
                        ctx.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public List<EntityID<PromocionFinanciera>> CreatePromocionesFinancieras(List<EntityID<PlanPagos>> planes, string nombre, EntityID<Banco> banco, double? ptjeInteresAbsBanco,double? ptjeInteresAbsEmpresa, int? diasCobro,
            double? ptjeAbsPromo, double? descEnFactura, double? descEstadoCuenta, 
            List<DayOfWeek> diasDisponible, DateTime vigenciaDesde, DateTime? vigenciaHasta, decimal? importeDesde, decimal? importeHasta, decimal? topeReintegro)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The manager builds the promotions from the payment plans and the bank,
                    // interest, discount, weekday, validity, amount and refund-cap values and adds
                    // them to the context.
                    var promos = new ConfiguracionMgr(ctx, CallerUser, Empresa, Sucursal).CreatePromocionesFinancieras(planes, nombre, banco,
                        ptjeInteresAbsBanco, ptjeInteresAbsEmpresa, diasCobro,
                        ptjeAbsPromo, descEnFactura, descEstadoCuenta,
                        diasDisponible, vigenciaDesde, vigenciaHasta, importeDesde, importeHasta, topeReintegro);
                    ctx.SaveChanges();

                    // The ids are read only after SaveChanges has flushed the inserts, so they
                    // belong to the rows just written.
                    return promos.Select(x => x.GetEntityID()).ToList();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        
        public void SavePromocionesFinancieras(TarjetaCredito tarjeta, List<PromocionFinanciera> promociones)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    new ConfiguracionMgr(ctx, CallerUser, Empresa, Sucursal).SavePromocionesFinancieras(tarjeta, promociones);
                    ctx.SaveChanges();
                    // The card is passed to the manager, but only the promotions are accepted
                    // afterwards.
                    promociones.ForEach(x => x.AcceptChanges());
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        
        public void DeletePromocionFinanciera(EntityID<PromocionFinanciera> promocion)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {                   
                    // The promotion is loaded with its branches; Single throws if the id does not
                    // exist.
                    var promo = ctx.EmptyPromocionFinancieraSet.Include(x => x.Sucursales).Single(x => x.IDPromocionFinanciera == promocion.ID);
                    // The branches are copied with ToList because removing the promotion from each
                    // branch can change promo.Sucursales while the loop runs.
                    foreach (var sucursal in promo.Sucursales.ToList())
                    {
                        // Tracking is started before the removal so the branch records the broken
                        // link, and ApplyChanges then turns it into a delete of the association.
                        sucursal.StartTracking();
                        sucursal.PromocionesFinancieras.RemoveWithDelete(promo);
                        ctx.ApplyChanges(sucursal);
                    }
                    // The promotion itself is deleted only after every branch link has been
                    // removed, and the single SaveChanges writes the unlinking and the delete
                    // together.
                    ctx.DeleteObject(promo);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void SetIsUsedMarkToPromocionesFinancieras(IEnumerable<PromocionFinanciera> promociones)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // No SaveChanges follows the manager call; the marking is done by
                    // ConfiguracionMgr on the passed promotions.
                    new ConfiguracionMgr(ctx, CallerUser, Empresa, Sucursal).SetIsUsedMarkToPromocionesFinancieras(promociones);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void SetIsUsedMarkToPlanPagos(IEnumerable<PlanPagos> planes)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // Same pattern as for promotions: the manager marks the passed payment plans
                    // and nothing is saved from this method.
                    new ConfiguracionMgr(ctx, CallerUser, Empresa, Sucursal).SetIsUsedMarkToPlanPagos(planes);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Each tuple holds a card, its bank and a list of objects; includePromocionesFinancieras
        /// and incluirVigentesAFuturo are passed on to the manager unchanged.
        /// </summary>
        public List<Tuple<TarjetaCredito, Banco, List<object>>> GetPlanesYPromosHabilitadasSucursal(EntityID<Sucursal> idSucursal, 
            bool incluirVigentesAFuturo, bool includePromocionesFinancieras, QueryHelper qHelper)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new FacturacionCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetPlanesYPromosHabilitadasSucursal(idSucursal, incluirVigentesAFuturo, includePromocionesFinancieras);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public void SaveObjetivosSucursal(List<ObjetivoSucursal> objetivosMensuales, List<ObjetivoSucursal> objetivosPeriodicos)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // Monthly and periodic targets are applied to one context and written by the
                    // one SaveChanges below, so either all of them are stored or, if the save
                    // throws, none are.
                    objetivosMensuales.ForEach(x => ctx.ApplyChanges(x));
                    objetivosPeriodicos.ForEach(x => ctx.ApplyChanges(x));

                    // AcceptChanges is not called on the targets, so after a successful save they
                    // still carry their client-side change states.
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public List<RptObjetivoSucursal> GetObjetivosSucursales(string codigoObjetivo, string descripcionObjetivo, EntityID<Sucursal>[] sucursales, bool includeObjetivoDiario)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // Filters by objective code, description and the given branches;
                    // includeObjetivoDiario is passed through, and the report rows are returned
                    // before the context is disposed.
                    return new SucursalCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetObjetivosSucursales(codigoObjetivo, descripcionObjetivo, sucursales, includeObjetivoDiario);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
    }
}
