/*
 * Exposes server operations that each open their own Entity Framework context, or take one from an
 * optional QueryHelper, then either hand the work to a manager (ProductoMgr, StockMgr,
 * SeguridadMgr) or apply self-tracking changes directly. Write methods follow a fixed order: stage
 * the changes, call SaveChanges once, and when the caller's entity was applied, call AcceptChanges
 * on it. Any exception goes through BLExceptionHandler, and whatever it returns is what the caller
 * sees. The VAT sub-journal method is the most involved. It merges invoices from GetFacturas with
 * rows from a stored function for the external service, reshaped into the same
 * FacturaSelectionData type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Data.Entity;
using MileLio.Entities;
using MileLio.Commons.Interfaces;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Utils;
using MileLio.Common.BL.ParamObjects;
using System.Windows;
using MileLio.Common.BL;
using MileLio.Reports.ReportesLegales;
using System.ServiceModel;
using static MileLio.Common.BL.Utils.QueryHelper;

using MileLio.Reports.ListadosOperativos.Adapters;
using MileLio.Common.BL.Interfaces;

using DevExpress.XtraReports.UI;
using System.Collections.Concurrent;
using System.Security.Cryptography;


namespace MileLio.Server.BL
{
    public partial class ServerFacade : CommonFacade
    {
        #region CPOS_ADM

        /// <summary>
        /// The manager only stages changes in ctx. Nothing reaches the database until the single
        /// SaveChanges, so if any barcode fails, the whole batch is dropped along with the disposed
        /// context.
        /// </summary>
        public void SaveCodigosBarra(List<SKUEmpresaCodigo> skus)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(ctx, CallerUser, Empresa, Sucursal);

                    mgr.SaveCodigosBarra(skus);

                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The handler's return value is what gets thrown. Callers therefore receive the
                // translated exception, not the original one.
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion 

        #region MileLio.Reports
        /// <summary>
        /// Builds the report in three steps: load own invoices for the range and branch, load and
        /// reshape external invoices for the same bounds, then wrap both in one LibroIVAData bound
        /// as the report's data source. startPage goes straight to the report constructor.
        /// </summary>
        public LibroIVASucursal GenerarSubDiarioIVAReport(DateTime desde, DateTime hasta, SucursalSelectionData sucursal, int startPage)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var subDiarioIVASucursalReport = new LibroIVASucursal(startPage);

                    #region facturas milelio
                    TipoFactura? tipoFactura = null;
                    var anuladas = false;
                    // The floored and ceilinged bounds feed both queries. This keeps own invoices
                    // and external invoices filtered by the same range.
                    var fechaMinima = (DateTime?)DateTimeUtil.GetDateFloor(desde);
                    var fechaMaxima = (DateTime?)DateTimeUtil.GetDateCeiling(hasta);
                    EntityID<Sucursal> sucursalID = sucursal?.GetSelectionEntityID();

                    // Only the range, branch and anuladas filters are set. Every other filter is
                    // null.
                    var facturas = GetFacturas(tipoFactura
                        , facturaID: null
                        , arqueoCajaId: null
                        , anuladas: anuladas
                        , tipoDocumento: null
                        , moneda: null
                        , fechaMinima: fechaMinima
                        , fechaMaxima: fechaMaxima
                        , direccionEntrega: null
                        , facturaNumero: null
                        , nroComprobanteTributario: null
                        , comprobanteTributarioModalidadVenta: null
                        , sucursalID: sucursalID
                        , cliente: null
                        , pos: null
                        , idCaja: null
                        , idUsuario: null
                        );
                    #endregion


                    #region facturas facturar.UY

                    // When no branch is selected, sucursal?.ID passes null to the stored function
                    // instead of throwing.
                    var facturasFacturar = context.GET_Facturante_Facturas_no_milelio(fechaMinima, fechaMaxima, sucursal?.ID);

                    // Every branch is loaded once, with Direccion eagerly included, and keyed by
                    // IDSucursal. This lets the per-invoice lookups below run in memory without
                    // further queries.
                    var sucursalesDict = context.EmptySucursalSet.Include(x => x.Direccion).ToDictionary(x => x.IDSucursal);

                    // Each external row becomes a FacturaSelectionData with one synthetic line, so
                    // the report can treat it like an own invoice. fecha, total, iva and tasa_iva
                    // must be non-null, because .Value throws InvalidOperationException on a null.
                    var facturasFacturarMileLio = facturasFacturar.Select(x =>
                    {
                        // ClienteRUT is the empty string when tipo_fac is "B", and the literal
                        // "RUTGENERICO" for any other value.
                        var returning = new FacturaSelectionData()
                        {
                            FechaDocumento = x.fecha.Value,
                            TipoDocumentoNombre = x.tipo_comprobante_desc,
                            SerieInterna = x.Serie,
                            SeriePreImpresaFormVia1 = x.Serie,
                            NumeroInterno = x.Numero,
                            IDSucursal = x.ID_SUCURSAL,
                            ClienteRUT = x.tipo_fac == "B" ? "" : "RUTGENERICO",
                            NumeroPreImpresoFormVia1 = x.Numero,
                            TotalFinalIVAIncl = (decimal)x.total.Value,
                            TotalImpuestos = (decimal)x.iva.Value,
                            TipoDocumentoEsDevolucion = x.Es_Devolucion,
                            ImpuestoEmpresaTasa = x.tasa_iva.Value,
                            Lineas = new List<FacturaSelectionData.FacturaLineaSelectionData>()
                            {
                                new FacturaSelectionData.FacturaLineaSelectionData()
                                {
                                    // Impuesto holds the tax rate, while TotalLinea holds the
                                    // tax-included total. For example, a row with total 122 and
                                    // tasa_iva 22 gives a line with Impuesto 22, TotalLinea 122
                                    // and Cantidad 1.
                                    Impuesto = (decimal)x.tasa_iva.Value,
                                    TotalLinea = (decimal)x.total.Value,
                                    Cantidad = 1,
                                }
                            }
                        };

                        return returning;
                    })
                    .ToList();


                    // Fills in the branch name and address from the dictionary. An ID_SUCURSAL
                    // missing from it throws KeyNotFoundException, and a branch without Direccion
                    // throws NullReferenceException.
                    facturasFacturarMileLio.ForEach(x =>
                    {
                        var suc = sucursalesDict[x.IDSucursal];
                        x.SucursalNombre = suc.Nombre;
                        x.SucursalDireccionCalle = suc.Direccion.Calle;
                        x.SucursalDireccionNumero = suc.Direccion.Numero;
                        x.SucursalDireccionApto = suc.Direccion.Apartamento;
                    });

                    //Eliminar duplicados entre facturante y milelio
                    facturas = facturas.Where(x => !x.TipoDocumentoNombre.Contains("*NO FISCAL"))
                        .ToList();


                    // Looks up whichever branch the dictionary enumerates first. It is used only
                    // as the fallback on objetoAImprimir.Sucursal when the caller passed no
                    // branch. First throws if no branch exists at all.
                    var selectedSucursal = GetSucursalesByFilters(sucursalesDict.Values.First().GetEntityID())
                        .First();


                    // External invoices are appended after the own ones, so the list holds own
                    // invoices first.
                    facturas.AddRange(facturasFacturarMileLio);

                    var montoNeto = facturas.FirstOrDefault()?.MontoGravadoConSigno;
                    #endregion


                    var objetoAImprimir = new LibroIVAData();
                    objetoAImprimir.FechaDesde = desde;
                    objetoAImprimir.FechaHasta = hasta;
                    objetoAImprimir.Sucursal = sucursal ?? selectedSucursal;
                    objetoAImprimir.Facturas = facturas;

                    // The report gets a single data record; its Facturas list carries every
                    // invoice row.
                    subDiarioIVASucursalReport.DataSource = new List<LibroIVAData>() { objetoAImprimir };

                    return subDiarioIVASucursalReport;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion 

        /// <summary>
        /// Replaces one internal barcode with another through the manager, saved in one
        /// SaveChanges.
        /// </summary>
        public void UpateCodigoBarrasInterno(CodigoBarra internoActual, CodigoBarra internoNuevo)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(ctx, CallerUser, Empresa, Sucursal);

                    mgr.UpateCodigoBarrasInterno(internoActual, internoNuevo);

                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #region nivelstock
        /// <summary>
        /// The filter and the full quality and management-unit lists are passed through to the
        /// manager unchanged. The manager's staged changes are committed together.
        /// </summary>
        public void SaveConfiguracionNivelStock(ProductoFilterParam filter, List<SKUNivelStock> data, List<Calidad> allCalidades, List<UnidadGestion> allUnidadesGestionFiltradas)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(ctx, CallerUser, Empresa, Sucursal);
                    mgr.SaveConfiguracionNivelStock(filter, data, allCalidades, allUnidadesGestionFiltradas);
                    var res = ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region caches

        /// <summary>
        /// Returns the SKUSucursal rows matching both ID lists. SKU IDs are sent in batches of at
        /// most ContainsQueryMax per query, which keeps each Contains-generated IN list bounded.
        /// </summary>
        public List<SKUSucursal> GetSKUsSucursal(List<long> idsSkus, List<long> idsSucursales, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                var sucursales = ctx.EmptySucursalSet.Where(x => idsSucursales.Contains(x.IDSucursal)).ToList();
                // This is still an unexecuted query. Each batch below adds its own Where and runs
                // a separate database query at ToList.
                var skusSucursalAux = ctx.EmptySKUSucursalSet.Where(x => idsSucursales.Contains(x.IDSucursal));


                var skusSucursal = new List<SKUSucursal>();

                //elimina duplicados
                int containsQueryMax = int.Parse(PropertiesManager.GetStaticApplicationProperty("ContainsQueryMax"));
                int iteration = 0;

                // Duplicates are removed first so a SKU is not fetched twice and the batch count
                // stays minimal. ContainsQueryMax is read and parsed on every call, and int.Parse
                // throws FormatException if the property is not numeric.
                idsSkus = idsSkus.Distinct().ToList();

                var wh = true;
                // For example, with ContainsQueryMax 500 and 1200 distinct IDs, the batches hold
                // 500, 500 and 200 IDs, and the fourth, empty slice ends the loop after three
                // queries. An empty ID list, or a ContainsQueryMax of 0, ends the loop on the
                // first pass and returns an empty list.
                while (wh)
                {
                    var idsSkuEmpresaToFilter = idsSkus.Skip(iteration * containsQueryMax).Take(containsQueryMax).ToList();
                    iteration++;

                    if (idsSkuEmpresaToFilter != null && idsSkuEmpresaToFilter.Any())
                    {
                        skusSucursal.AddRange(skusSucursalAux.Where(x => idsSkuEmpresaToFilter.Contains(x.IDSKUEmpresa)).ToList());
                    }
                    else
                    {
                        wh = false;
                    }
                }


                return skusSucursal;

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // Runs on every exit path, including after an exception, to pair with the
                // GetContext call at the top.
                DisposeIfNeeded(qHelper, ctx);
            }
        }
        #endregion


        #region valoresCat
        /// <summary>
        /// Replaces the stored category values of the SKU with the ones carried on sku.SKU.Valores.
        /// The replacement entities are fetched from this same context, so the instances added are
        /// the ones it tracks.
        /// </summary>
        private void SaveNewSKUVCat(SKUEmpresa sku)
        {
            using (MileLioEntities ctx = CreateNewContext())
            {

                //Guardar ValorCategoria
                var valoresCat = sku.SKU.Valores.ToList();
                // idvalores is deferred, and the Contains in the next query is translated into an
                // IN list over those IDs.
                var idvalores = valoresCat.Select(y => y.IDValorCategoria);
                var newVCatValues = ctx.EmptyValorCategoriaSet.Where(x => idvalores.Contains(x.IDValorCategoria)).ToList();

                // Returns null when no SKU has that ID, in which case the Any check below throws
                // NullReferenceException.
                var skuChangeVCat = ctx.SKUSet
                      .Include(x => x.Valores)
                      .Where(x => x.IDSKU == sku.SKU.IDSKU)
                      .FirstOrDefault();


                if (sku.SKU.Valores.Any(x => !skuChangeVCat.Valores.Contains(x))
                    || skuChangeVCat.Valores.Any(x => !idvalores.Contains(x.IDValorCategoria)))
                {
                    // The collection is cleared and rebuilt, so after saving the SKU holds exactly
                    // the values found in newVCatValues.
                    skuChangeVCat.Valores.Clear();

                    foreach (var vCAdd in newVCatValues)
                    {
                        skuChangeVCat.Valores.Add(vCAdd);
                    }

                    ctx.ApplyChanges(skuChangeVCat);

                    ctx.SaveChanges();
                }
            }
        }
        #endregion

        #region mediospago
        /// <summary>
        /// ApplyChanges attaches the self-tracking entity graph with its recorded states.
        /// AcceptChanges runs only after a successful SaveChanges and resets the caller's tracking
        /// state, so a later save does not resend the same changes.
        /// </summary>
        public void SaveTipoMedioPago(TipoMedioPago e)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    context.ApplyChanges(e);

                    context.SaveChanges();

                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // On failure AcceptChanges is skipped, so the entity keeps its pending state. The
                // entity is also given to the handler.
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        #endregion

        #region terminopago

        /// <summary>
        /// Same apply, save and accept sequence as SaveTipoMedioPago.
        /// </summary>
        public void SaveTerminoPago(TerminoPago e)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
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
        #endregion

        #region mediospago empresa

        /// <summary>
        /// Returns true only when at least one cash movement uses the TipoMedioPago linked to the
        /// given company payment method. It returns false when that link is not loaded on the
        /// passed object.
        /// </summary>
        public bool TipoMPagoHasMovCaja(TipoMedioPagoEmpresa mpEmpresa)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var tipoMPAsociado = mpEmpresa.TipoMedioPago;

                    if (tipoMPAsociado == null)
                    {
                        return false;
                    }

                    IQueryable<MovimientoCaja> movCaja = context.EmptyMovimientoCajaSet.Where(x => x != null && x.TipoMedioPago != null &&
                    x.TipoMedioPago.IDTipoMedioPago == tipoMPAsociado.IDTipoMedioPago);

                    if (movCaja == null)
                    {
                        return false;
                    }

                    // Count runs a COUNT query on the database; the movements themselves are never
                    // loaded.
                    if (movCaja.Count() == 0)
                    {
                        return false;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Reloads the company payment method with its TipoMedioPago, marks both for deletion and
        /// commits them in one SaveChanges. Nothing happens when the passed object has no
        /// TipoMedioPago. If no row with that ID exists, aux2 is null and the next line throws.
        /// </summary>
        public void DeleteTipoMPEmpresa(TipoMedioPagoEmpresa mpEmpresa)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    TipoMedioPago Maux = mpEmpresa.TipoMedioPago;

                    if (Maux != null)
                    {
                        var aux2 = context.EmptyTipoMedioPagoEmpresaSet.Include(x => x.TipoMedioPago).Where(x => x != null && x.IDTipoMedioPagoEmpresa == mpEmpresa.IDTipoMedioPagoEmpresa).FirstOrDefault();
                        var aux = aux2.TipoMedioPago;

                        context.DeleteObject(aux2);
                        context.DeleteObject(aux);

                        context.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        /// <summary>
        /// Same apply, save and accept sequence as SaveTipoMedioPago.
        /// </summary>
        public  void SaveTalleriaProducto(TalleriaProducto e)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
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
        /// Works in two queries: first the curve IDs of the requested products, then those curves
        /// with their items and products. For example, three products where two share curve 7 and
        /// one uses curve 9 give curvasID [7, 7, 9] and two curves. Each curve's Productos then
        /// lists all its products, not only the requested ones.
        /// </summary>
        public List<CurvaTalles> GetCurvasTallesProductos(List<long> idsProductos, QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                var curvasID = context.EmptyProductoSet
                    .Include("CurvaTalles.Items")
                    .Where(x => idsProductos.Contains(x.IDProducto))
                    .Select(x => x.IDCurvaTalles)
                    .ToList();

                var res = context.EmptyCurvaTallesSet
                    .Include(x => x.Productos)
                    .Include(x => x.Items)
                    .Where(x => curvasID.Contains(x.IDCurvaTalles))
                    .ToList();

                return res;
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

        #region Movimiento de Stock

        /// <summary>
        /// All orders are staged by the manager and committed together in one SaveChanges.
        /// </summary>
        public void SavePedidos(List<PedidoSelectionData> pedidos)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    StockMgr mgr = new StockMgr(context, CallerUser, Empresa, Sucursal);

                    mgr.SavePedidos(pedidos);

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void AceptarPedidos(List<EntityID<Pedido>> idsPedidos)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var ids = idsPedidos.Select(x => x.ID).ToList();
                    var pedidos = context.EmptyPedidoSet.Where(x => ids.Contains(x.IDDocumento)).ToList();

                    // The manager gets the user, company and branch taken from the context, not
                    // from the facade's own properties.
                    StockMgr mgr = new StockMgr(context, context.CallerUser, context.Empresa, context.Sucursal);

                    mgr.AceptarPedidos(idsPedidos);

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Uses an empty context and never calls SaveChanges. The proposed orders are only built
        /// and returned, and SavePedidos is the method that persists orders.
        /// </summary>
        public List<PedidoSelectionData> CreatePedidosFromReposicionLocales(EntityID<Sucursal> idSucursalOrigen, List<Tuple<long, long, double>> items)
        {
            try
            {
                using (MileLioEntities context = CreateEmptyContext())
                {
                    var mgr = new StockMgr(context, CallerUser, Empresa, Sucursal);

                    return mgr.CreatePedidosFromReposicionLocales(idSucursalOrigen, items);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Each tuple carries a SKU, two branch IDs and a double, passed unchanged to the manager.
        /// As with the method above, the result is returned without being saved.
        /// </summary>
        public List<PedidoSelectionData> CreatePedidosFromRotacionStock(List<Tuple<EntityID<SKUEmpresa>, EntityID<Sucursal>, EntityID<Sucursal>, double>> items)
        {
            try
            {
                using (MileLioEntities context = CreateEmptyContext())
                {
                    var mgr = new StockMgr(context, CallerUser, Empresa, Sucursal);

                    return mgr.CreatePedidosFromRotacionStock(items);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region talles
        /// <summary>
        /// The manager stages the size; AcceptChanges runs only after the save succeeds.
        /// </summary>
        public void SaveTalle(Talle e)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(context, CallerUser, Empresa, Sucursal);

                    mgr.SaveTalle(e);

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
        /// Deletion goes through the manager and is committed by the single SaveChanges.
        /// </summary>
        public void DeleteTalle(Talle e)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(context, CallerUser, Empresa, Sucursal);

                    mgr.DeleteTalle(e);

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }

        }
        #endregion

        #region rol

        /// <summary>
        /// Same apply, save and accept sequence as SaveTipoMedioPago.
        /// </summary>
        public void SaveRol(Rol e)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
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
        #endregion


        #region Permisos
        /// <summary>
        /// Delegates to the manager. The finally block releases the context on every path.
        /// </summary>
        public List<FuncionAgrupador> GetAllFuncionAgrupadorRoot(QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                SeguridadMgr mgr = new SeguridadMgr(context, CallerUser, Empresa, Sucursal);

                return mgr.GetAllFuncionAgrupadorRoot();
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

        /// <summary>
        /// Static and context-free: it works only on the given permissions and entity. Its
        /// exceptions are still translated by the handler.
        /// </summary>
        public static List<Funcion> GetFunciones(List<PermisoSeguridad> permisos, ISTEntity e)
        {
            try
            {
                return SeguridadMgr.GetFunciones(permisos, e);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion


    }
}
