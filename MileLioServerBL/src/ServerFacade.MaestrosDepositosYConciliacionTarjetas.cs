/*
 * Exposes server operations for a retail back office as thin wrappers that each work inside one
 * Entity Framework context. A method either hands its context, with the caller's user, empresa and
 * sucursal, to a manager such as StockMgr, FacturacionMgr, SucursalMgr, ProductoMgr or
 * ConfiguracionMgr, or applies self-tracking entity changes directly, and then calls SaveChanges.
 * Methods with an optional QueryHelper get their context from GetContext and pass it to
 * DisposeIfNeeded in a finally block. The rest own a context in a using block that is gone when
 * they return. Every failure is routed through BLExceptionHandler.HandleException, and whatever it
 * returns is thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Utils;
using MileLio.Commons;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL.Model.ReportsDTO;
using Moneda = MileLio.Entities.Moneda;

namespace MileLio.Server.BL
{
    public partial class ServerFacade : CommonFacade
    {
        /// <summary>
        /// StockMgr stages the rejection on ctx, and it becomes permanent only at the SaveChanges
        /// that follows. If the manager throws, nothing is written because the context is disposed
        /// unsaved.
        /// </summary>
        public void RechazarFaltanteHold(EntityID<MovimientoStock> idMovimientoHold, string observaciones)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    StockMgr mgr = new StockMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    mgr.RechazarFaltanteHold(idMovimientoHold, observaciones);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// fechaHasta may be null and convertToMonedaLocal is forwarded unchanged. The manager must
        /// build the list while ctx is open, because the using block disposes the context as soon
        /// as the method returns.
        /// </summary>
        public List<RptResumenVentas> GetResumenVentas(DateTime fechaDesde, DateTime? fechaHasta, bool convertToMonedaLocal)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    return mgr.GetResumenVentas(Empresa != null ? new List<long> { Empresa.IDEmpresa } : ctx.EmptyEmpresaSet.Select(x => x.IDEmpresa).ToList(), fechaDesde, fechaHasta, convertToMonedaLocal);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Read-only path: no SaveChanges is called, so any change made on ctx is discarded with
        /// the context. Every filter, including null dates, is forwarded as given.
        /// </summary>
        public List<MovimientoStockSelectionData> GetAllMovimientosHoldSinAuditar(DateTime? fechaDesde, DateTime? fechaHasta, EntityID<Deposito> idDeposito, EntityID<ProductoEmpresa> idProducto)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    StockMgr mgr = new StockMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    return mgr.GetAllMovimientosHoldSinAuditar(fechaDesde, fechaHasta, idDeposito, idProducto);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Unlike GetResumenVentas, this report goes through FacturacionMgr rather than
        /// FacturacionCommonMgr, and it takes a Moneda instead of a conversion flag.
        /// </summary>
        public List<RptVentasPorAtributo> GetResumenVentasPorUnidadGestion(DateTime fechaDesde, EntityID<UnidadGestion> idUnidadGestionPadre, Moneda moneda)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    return mgr.GetResumenVentasPorUnidadGestion(fechaDesde, idUnidadGestionPadre, moneda);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Two managers share one context in a fixed order. ProductoCommonMgr first selects the
        /// SKUs that match the filter and the given unidades de gestión. StockMgr then computes
        /// availability for exactly that SKU list over the date range.
        /// </summary>
        public List<SKUEmpresaDisponible> GetSKUsEmpresaDisponible(ProductoFilterParam filter, EntityID<Sucursal> sucursal, DateTime? fechaDesde,
            DateTime fechaHasta, List<UnidadGestion> allUnidadesGestionFiltradas, bool incluirCategoriasProductos, QueryHelper qHelper = null)
        {
            // GetContext chooses the context from qHelper, which is null by default. The finally
            // block hands that context and qHelper to DisposeIfNeeded on every path, whether the
            // call succeeds or fails.
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                ProductoCommonMgr productoMgr = new ProductoCommonMgr(ctx,
                    this.CallerUser, this.Empresa, this.Sucursal);
                // The result of this query is passed straight into StockMgr, so an empty SKU list
                // reaches the availability step as it is.
                var skus = productoMgr.GetSKUsEmpresaByFilter(null, allUnidadesGestionFiltradas, incluirCategoriasProductos, false, filter);

                StockMgr mgr = new StockMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                return mgr.GetSKUsEmpresaDisponible(skus, sucursal, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        #region STEntityMapping

        /// <summary>
        /// ApplyChanges replays the inserts, updates or deletes recorded on e into a fresh context,
        /// and SaveChanges writes them. AcceptChanges then marks e Unchanged so the same instance
        /// can be edited again. If SaveChanges throws, AcceptChanges is skipped and e keeps its
        /// pending changes.
        /// </summary>
        public void SaveArea(Area e)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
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
        /// Follows the same apply, save and accept sequence as SaveArea.
        /// </summary>
        public void SaveEstructuraUnidadGestion(EstructuraUnidadGestion e)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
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
        /// Follows the same apply, save and accept sequence as SaveArea.
        /// </summary>
        public void SaveUnidadGestion(UnidadGestion e)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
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
        /// The delete goes through ProductoMgr rather than MarkAsDeleted and ApplyChanges. No
        /// AcceptChanges follows, so e's own tracker is left as it was once the delete is saved.
        /// </summary>
        public void DeleteUnidadGestion(UnidadGestion e)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    mgr.DeleteUnidadGestion(e);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        public void SaveCategoriaClienteRetail(CategoriaClienteRetail e)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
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
        /// DocumentoMgr takes the place of ApplyChanges here. AcceptChanges on e still runs only
        /// after the save succeeds.
        /// </summary>
        public void SaveTipoDocumento(TipoDocumento e)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    DocumentoMgr mgr = new DocumentoMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    mgr.SaveTipoDocumento(e);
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
        /// Follows the same apply, save and accept sequence as SaveArea.
        /// </summary>
        public void SaveImpuesto(Impuesto e)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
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
        /// The facade calls no SaveChanges or AcceptChanges itself, so writing e is left to
        /// SucursalMgr.SaveDeposito inside the explicit transaction.
        /// </summary>
        public void SaveDeposito(Deposito e)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    // The connection is opened only when it is not already open, so the
                    // transaction below and the manager's work run on the same open connection.
                    if (ctx.Connection.State != System.Data.ConnectionState.Open)
                    {
                        ctx.Connection.Open();
                    }

                    // Commit is reached only if SaveDeposito returns. If it throws, the
                    // transaction is disposed uncommitted, which rolls it back under ADO.NET.
                    using (var dbTransaction = ctx.Connection.BeginTransaction())
                    {   
                        SucursalMgr mgr = new SucursalMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                        mgr.SaveDeposito(e);
                        dbTransaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// Nombre, codigo and idSucursal are forwarded unchanged to the manager's search, which
        /// returns selection rows rather than entities.
        /// </summary>
        public List<DepositoSelectionData> SearchDepositosByFields(string nombre, string codigo, EntityID<Sucursal> idSucursal)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    SucursalMgr mgr = new SucursalMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    return mgr.SearchDepositosByFields(nombre, codigo, idSucursal);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Uses the same shared-or-owned context handling as GetSKUsEmpresaDisponible. The manager
        /// is built inline for a single lookup.
        /// </summary>
        public Deposito GetDeposito(string codigo, string nombre, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                return new SucursalMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).GetDeposito(nombre, codigo);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Static, so no context and no caller user or empresa are involved, and the facade saves
        /// nothing after the call. Only the deposito object graph and the counts are handed to
        /// SucursalMgr.
        /// </summary>
        public static void NewPasillo(Deposito deposito, string nombre, int orden, int cantEstanteriasDer, 
            int cantEstanteriasIzq, int cantEstantes)
        {
            try
            {
                SucursalMgr.NewPasillo(deposito, nombre, orden, cantEstanteriasDer, 
                    cantEstanteriasIzq, cantEstantes);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns the shelf that SucursalMgr creates for the given estantería, with orden
        /// forwarded unchanged.
        /// </summary>
        public static DepositoEstante AddEstante(Deposito deposito, DepositoPasillo pasillo, DepositoEstanteria estanteria, int orden)
        {
            try
            {
                return SucursalMgr.AddEstante(deposito, pasillo, estanteria, orden);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Lado is passed through to the manager, matching the right and left counts that
        /// NewPasillo takes.
        /// </summary>
        public static DepositoEstanteria AddEstanteria(Deposito deposito, DepositoPasillo pasillo, Lado lado, int orden)
        {
            try
            {
                return SucursalMgr.AddEstanteria(deposito, pasillo, lado, orden);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion STEntityMapping

        #region TipoEmpleado

        /// <summary>
        /// Follows the same apply, save and accept sequence as SaveArea.
        /// </summary>
        public void SaveTipoEmpleado(TipoEmpleado e)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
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

        #endregion TipoEmpleado

        /// <summary>
        /// Both lists are applied to one context and written by a single SaveChanges, so deletions
        /// and insertions succeed or fail together. A null list throws before anything is saved.
        /// </summary>
        public void SaveParametroInstList(List<ParametroInst> insert, List<ParametroInst> delete)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    foreach (ParametroInst pi in delete)
                    {
                        // MarkAsDeleted must come before ApplyChanges; otherwise the item would be
                        // applied with its earlier state and not removed.
                        pi.MarkAsDeleted();
                        ctx.ApplyChanges(pi);
                    }

                    foreach (ParametroInst pi in insert)
                    {
                        // Unchanged entries are skipped, so the insert list may carry the whole
                        // current set. For example, three items with one added and two untouched
                        // send only one insert.
                        if (!(pi.ChangeTracker.State == ObjectState.Unchanged))
                        {
                            ctx.ApplyChanges(pi);
                        }
                    }

                    ctx.SaveChanges();

                    // Only the insert list is accepted; the deleted instances are not reset
                    // afterwards.
                    insert.ForEach(x => x.AcceptChanges());
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Follows the same apply, save and accept sequence as SaveArea.
        /// </summary>
        public void SaveMotivoReimpresionDocumento(MotivoReimpresionDocumento e)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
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
        /// Returns null when no purchase invoice has the given ID, because FirstOrDefault is
        /// applied to the projected query.
        /// </summary>
        public FacturaCompraSelectionData GetDatosCabezalFacturaCompra(EntityID<FacturaCompra> entityID)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    // The ID is copied into a plain long so the query compares IDDocumento against
                    // a simple captured value.
                    var longID = entityID.ID;

                    // The projection runs in the query itself, so only the header fields and the
                    // provider's name and code are fetched, not the whole FacturaCompra.
                    return ctx.FacturaCompraSet.Where(x => x.IDDocumento == longID)
                                .Select(x => new FacturaCompraSelectionData
                                {
                                    FechaDocumento = x.FechaDocumento,
                                    SerieInterna = x.SerieInterna,
                                    NumeroInterno = x.NumeroInterno,
                                    ProveedorNombre = x.Proveedor.Nombre,
                                    ProveedorCodigo = x.Proveedor.Codigo,
                                })
                                .FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Removed cards and kept cards share one context and one SaveChanges. Unlike
        /// SaveParametroInstList, every card in tarjetas is applied whatever its tracked state, and
        /// only those cards are accepted afterwards.
        /// </summary>
        public void SaveTarjetaCreditoList(List<TarjetaCredito> tarjetas, List<TarjetaCredito> tarjetasRemoved)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    // elimino las tarjetas necesarias
                    foreach (TarjetaCredito tarjeta in tarjetasRemoved)
                    {
                        // The card must be marked deleted before ApplyChanges; otherwise it would
                        // be applied with its earlier state and stay in the database.
                        tarjeta.MarkAsDeleted();
                        ctx.ApplyChanges(tarjeta);
                    }

                    tarjetas.ForEach(x => ctx.ApplyChanges(x));

                    ctx.SaveChanges();

                    tarjetas.ForEach(x => x.AcceptChanges());
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Follows the same apply, save and accept sequence as SaveArea, but e is not passed to
        /// HandleException on failure.
        /// </summary>
        public void SaveIdentificacionTarjetaBanco(IdentificacionTarjetaBanco e)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// The IConcileableTC formats come from ConfiguracionMgr; these are the values
        /// LeerArchivosConciliacion accepts as formato.
        /// </summary>
        public List<IConcileableTC> GetDllsConciliacionTC()
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    ConfiguracionMgr mgr = new ConfiguracionMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    return mgr.GetDllsConciliacionTC();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Both lists in the tuple come from one FacturacionMgr call. Every filter, including null
        /// dates, is forwarded as given, and the context handling matches the other QueryHelper
        /// methods.
        /// </summary>
        public Tuple<List<CuponesConciliacion>, List<CuponesConciliacion>> GetCuponesConciliacion(List<TipoConciliacion> tiposConciliacion,
            DateTime? fechaDesde, DateTime? fechaHasta, Moneda moneda, List<TarjetaCredito> tarjetas, Sucursal sucursal, POS pos, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                return mgr.GetCuponesConciliacion(tiposConciliacion, fechaDesde, fechaHasta, moneda, tarjetas, sucursal, pos);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// The manager's count is held until SaveChanges succeeds, so a failed save discards it and
        /// the handled exception is thrown instead. codAuto defaults to false and may also be null.
        /// </summary>
        public int LeerArchivosConciliacion(TarjetaCredito tarjeta, IConcileableTC formato, string dir, bool? codAuto = false)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    ConfiguracionMgr mgr = new ConfiguracionMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    int res = mgr.LeerArchivosConciliacion(tarjeta, formato, dir, codAuto);

                    ctx.SaveChanges();

                    return res;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void SaveConciliacion(List<CuponesConciliacion> changes, List<CuponesConciliacion> toDelete)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    // The manager stages both the changed and the deleted coupons on ctx, and one
                    // SaveChanges writes them together.
                    mgr.SaveConciliacion(changes, toDelete);

                    int result = ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void ChangeTipoAutorizacionTCExterna(FacturaSelectionData factura, FacturaSelectionData.FacturaMedioPagoSelectionData medioPago, bool autorizacionManual)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    // FacturacionMgr stages the switch between manual and non-manual authorisation
                    // for the given payment, and the SaveChanges that follows persists it.
                    mgr.ChangeTipoAutorizacionTCExterna(factura, medioPago, autorizacionManual);

                    int result = ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Only builds SKU objects through ProductoMgr. No SaveChanges is called, so nothing is
        /// written by this method.
        /// </summary>
        public List<SKU> GenerateSKUsFromCombinations(int cantSKUs, int cantValoresPerSKU, List<ISTEntity> valores,
            bool skusContabilizanStock, EntityID<Temporada> temporada, bool productoRequiereTalle, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                ProductoMgr mgr = new ProductoMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                return mgr.GenerateSKUsFromCombinations(cantSKUs, cantValoresPerSKU, valores, skusContabilizanStock, 
                    temporada, productoRequiereTalle);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Writes in separate contexts, each with its own SaveChanges and no shared transaction:
        /// first the SKUEmpresa through ProductoMgr, then the parent SKU's Comentarios, then any
        /// removed components. A failure in a later step leaves the earlier steps committed.
        /// </summary>
        public void SaveSKUEmpresa(SKUEmpresa skuEmp, List<SKUComponente> componentes)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    mgr.SaveSKUEmpresa(skuEmp);
                    ctx.SaveChanges();

                    // The SKU is reloaded in a second context, and only Comentarios is copied from
                    // skuEmp.SKU. No other edited field of the attached SKU is written by this
                    // step.
                    using (var ctxSKU = this.CreateNewContext())
                    {
                        SKU sku = ctxSKU.SKUSet.Where(x => x.IDSKU == skuEmp.IDSKU).FirstOrDefault();

                        sku.Comentarios = skuEmp.SKU.Comentarios;

                        ctxSKU.ApplyChanges(sku);
                        ctxSKU.SaveChanges();
                    }

                    // A null componentes leaves components untouched. An empty list instead makes
                    // every saved component a deletion candidate.
                    if (componentes != null)
                    {
                        // Except uses SKUComponente equality. For example, saved {A, B} and new
                        // list {B, C} give toDelete holding A's ID and toInsert holding C. A is
                        // dropped from toDelete if it is a new entity, since it has no row to
                        // remove.
                        List<long> toDelete = skuEmp.Componentes.Except(componentes).
                            Where(x => !x.IsNewEntity()).Select(x => x.IDSKUEmpresaComponente).ToList();

                        List<SKUComponente> toInsert = componentes.Except(skuEmp.Componentes).ToList();

                        foreach (SKUComponente comp in toInsert)
                        {
                            ctx.ApplyChanges(comp);
                        }
                        ctx.SaveChanges();

                        if (toDelete.Any())
                        {
                            using (var ctxDelete = this.CreateNewContext())
                            {
                                // Rows are loaded by ID through EmptySKUComponenteSet in a third
                                // context and removed with DeleteObject. This way the instances
                                // held by skuEmp are never attached to this context.
                                List<SKUComponente> list = ctxDelete.EmptySKUComponenteSet
                                    .Where(x => toDelete.Contains(x.IDSKUEmpresaComponente)).ToList();
                                foreach (SKUComponente item in list)
                                {
                                    ctxDelete.DeleteObject(item);
                                }
                                ctxDelete.SaveChanges();
                            }
                        }

                        // Runs last, and only on the branch where componentes is not null.
                        SaveNewSKUVCat(skuEmp);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure, skuEmp is passed to the handler, as in the single-entity saves.
                throw BLExceptionHandler.HandleException(ex, skuEmp);
            }
        }
    }
}
