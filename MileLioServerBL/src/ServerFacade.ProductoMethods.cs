/*
 * Product and stock operations for the server facade. Most methods open a data context, either a
 * new one in a using block or one from GetContext(qHelper), and build a ProductoMgr or StockMgr
 * bound to CallerUser, Empresa and Sucursal. They delegate the business rule to that manager, then
 * call SaveChanges for writes. SaveTemporada and ChangeProductoOFSKU instead work directly on the
 * context. Every exception raised inside a method's try block is passed to
 * BLExceptionHandler.HandleException and the exception it returns is thrown, so callers see the
 * handler's translation and not the raw error.
 */
using MileLio.Common.BL;
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MileLio.Commons.Utils;
using MileLio.Commons.Interfaces;
using System.Data.Entity;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons;

namespace MileLio.Server.BL
{
    public partial class ServerFacade : CommonFacade
    {
        #region Producto Methods

        /// <summary>
        /// Assigns and unassigns products for empresa emp with tax imp, then creates the missing
        /// SKUEmpresa rows for the assigned products and optionally copies barcodes onto them from
        /// other empresas. The tuple comes from ProductoMgr unchanged. Each SaveChanges runs on its
        /// own, so if a later step fails, the work saved before it stays in place.
        /// </summary>
        public Tuple<int, int> AsignarProductosAEmpresa(List<ProductoSelectionData> productosAsignados,
            List<ProductoSelectionData> productosDesAsignados, EntityID<Empresa> emp, EntityID<Impuesto> imp, bool agregarCodigosEmpresas)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var pm = new ProductoMgr(context, CallerUser, this.Empresa, this.Sucursal);
                    Tuple<int, int> result = pm.AsignarProductosAEmpresa(productosAsignados, productosDesAsignados, emp, imp);
                    // This save must happen before the next query, because a LINQ-to-Entities
                    // query reads the database and would not see ProductoEmpresa rows the manager
                    // only added to the context.
                    context.SaveChanges();
                    List<long> idsProductos = productosAsignados.Select(x => x.ID).ToList();
                    // Matches every ProductoEmpresa of emp for the assigned product ids, including
                    // rows that existed before this call. Missing SKUs are therefore filled in for
                    // all of them, not only for new assignments. Unassigned products are not
                    // considered here.
                    List<long> ids = context.ProductoEmpresaSet.Where(x => x.IDEmpresa == emp.ID && idsProductos.Contains(x.IDProducto)).Select(x => x.IDProductoEmpresa).ToList();
                    foreach (var id in ids)
                    {
                        pm.CreateSKUsEmpresaFaltantes(new EntityID<ProductoEmpresa>(id), false);
                    }
                    // The new SKUEmpresa rows must be stored before the include query below loads
                    // them with their barcodes.
                    context.SaveChanges();

                    // Por SKU los códigos de la Empresa ya los trajo. Sólo lo aplico tb a los nuevos creados por la actualización.
                    if (agregarCodigosEmpresas)
                    {
                        // Query optimizada, no se puede traer todo siguiendo las referencias porque llevaría demasiado tiempo 
                        // sobre todo la parte de AprovSegment

                        var queryT1 = 
                            context.ProductoEmpresaSet
                            .Where(x => x.IDEmpresa == emp.ID && idsProductos.Contains(x.IDProducto))
                            .Include(x => x.SKUsEmpresa);
                        var queryT2 = queryT1.Include(x => x.SKUsEmpresa[0].CodigosBarras);
                        var query = queryT2.Include(x => x.Producto.SKUs);

                        // Loads the assigned products' ProductoEmpresa rows for emp in one round
                        // trip, together with their SKUEmpresa rows, barcodes and the product's
                        // SKUs, so the loops below work in memory.
                        var productosEmpresa = query.ToList();

                        foreach (var prodEmp in productosEmpresa)
                        {
                            foreach (var newSkuEmp in prodEmp.SKUsEmpresa)
                            {
                            
                                // Collects barcodes from SKUEmpresa rows of the same SKU and
                                // quality that belong to other empresas. Example: the SKU has
                                // quality Q in emp, empresa B has codes X and Y under Q, and
                                // empresa C uses another quality. The result is X and Y, and C's
                                // codes are excluded.
                                var codigosOtrasEmpresas = prodEmp.Producto.SKUs.SelectMany(s => s.SKUsEmpresa, (s, skuEmp) => new { s, skuEmp })
                                    .SelectMany(c => c.skuEmp.CodigosBarras, (c, cod) => new { c, cod })
                                    .Where(c => c.c.s.ID == newSkuEmp.SKU.ID && c.c.skuEmp.IDEmpresa != emp.ID && c.c.skuEmp.IDCalidad == newSkuEmp.IDCalidad)
                                    .Select(c => c.cod).ToList();   

                                // If two other empresas share the same code, only the first copy
                                // is added. The Any check below also sees codes added earlier in
                                // this loop, because each new CodigoBarra goes into
                                // newSkuEmp.CodigosBarras right away.
                                foreach (var codigo in codigosOtrasEmpresas)
                                {
                                    // Chequeo si el código ya existe
                                    bool ok = newSkuEmp.CodigosBarras.Any(x => x.CodigoBarras.Equals(codigo.CodigoBarras));
                                    if (!ok)
                                    {
                                        // Builds a new row that carries only the code and the
                                        // supplier. The other empresa's barcode entity is not
                                        // attached, so it stays untouched.
                                        CodigoBarra cb = new CodigoBarra()
                                        {
                                            CodigoBarras = codigo.CodigoBarras,
                                            IDProveedor = codigo.IDProveedor
                                        };
                                        newSkuEmp.CodigosBarras.Add(cb);
                                        // Both the new barcode and its owning SKUEmpresa are
                                        // registered with the context, so the final SaveChanges
                                        // persists them.
                                        context.ApplyChanges(cb);
                                        context.ApplyChanges(newSkuEmp);
                                    }
                                }
                            }
                        }
                    }

                    // Runs even when agregarCodigosEmpresas is false. The result is returned only
                    // after every save has succeeded.
                    context.SaveChanges();
                    return result;
                }

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Elimina al producto si este no tiene SKUs
        /// </summary>
        /// <param name="id"></param>

        public void DeleteProducto(EntityID<Producto> id)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var pm = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    pm.DeleteProducto(id);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Unlike most methods, it passes the entity type name "Producto" to the handler
                // along with the exception.
                throw BLExceptionHandler.HandleException(ex, typeof(Producto).Name);
            }
            
        }

        /// <summary>
        /// Read-only: the manager's list is returned after the context is disposed, and nothing is
        /// saved.
        /// </summary>
        public List<SKUEmpresa> GetSKUsEmpresaProducto(Producto producto, bool onlyFromLoggedEmpresa)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var pm = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    return pm.GetSKUsEmpresaProducto(producto, onlyFromLoggedEmpresa);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Gathers every input the manager needs to build one internal SKU code and saves nothing.
        /// With a QueryHelper the caller's context is reused. The finally block hands both the
        /// helper and the context to DisposeIfNeeded on success and on error.
        /// </summary>
        public string GenerateCodigoInternoSKU(SKU sku, EntityID<Calidad> idCalidad, QueryHelper qHelper = null)
        {
            var context = GetContext(qHelper);

            try
            {
                // Uses the product already attached to the SKU if there is one. Otherwise it loads
                // the product with its category values, and First throws if no row exists, which
                // goes through the handler.
                var producto = sku.Producto ?? context.EmptyProductoSet.Include(x => x.ValoresCategoria).Where(x => x.IDProducto == sku.IDProducto).First();
                EntityID<Temporada> idTemporada = sku.GetReferenceEntityID(x => x.Temporada);
                // The SKU's own season wins, and the product's season is the fallback. Example: a
                // SKU with no season under a product in season T produces a code for T.
                if (idTemporada == null)
                    idTemporada = producto.GetReferenceEntityID(x => x.Temporada);
                var valoresCategoriaProducto = producto.ValoresCategoria;
                // An empty collection may only mean the values were not loaded, so they are read
                // again from the database. FirstOrDefault yields null when the row is missing, and
                // null is passed on to the manager as is.
                if (!valoresCategoriaProducto.Any())
                    valoresCategoriaProducto = context.EmptyProductoSet.Where(x => x.IDProducto == producto.IDProducto).Select(x => x.ValoresCategoria).FirstOrDefault();
                var valoresCategoriaSKU = sku.Valores;
                // The same fallback applies to the SKU's values. For an unsaved SKU with no row,
                // this yields null.
                if (!valoresCategoriaSKU.Any())
                    valoresCategoriaSKU = context.EmptySKUSet.Where(x => x.IDSKU == sku.IDSKU).Select(x => x.Valores).FirstOrDefault();
                var pm = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                string codigo = pm.GenerateCodigoInternoSKU(this.Empresa.GetEntityID(),
                    sku.GetReferenceEntityID(x => x.Talle), idCalidad,
                    producto.GetReferenceEntityID(x => x.UnidadGestion), idTemporada,
                    producto.CodigoInterno,
                    (valoresCategoriaProducto != null) ? valoresCategoriaProducto.ToList() : null,
                    (valoresCategoriaSKU != null) ? valoresCategoriaSKU.ToList() : null);
                return codigo;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                base.DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// Returns a code for each given SKU of product p. The facade itself does not call
        /// SaveChanges here.
        /// </summary>
        public Dictionary<SKU, string> GenerateCodigosInternosSKUs(List<SKU> skus, EntityID<Producto> p)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    var producto = context._EmptyProductoSet.Include(x => x.ValoresCategoria).Where(x => x.IDProducto == p.ID).FirstOrDefault();
                    // A missing product raises EntityNotFoundException. A product marked Borrado
                    // raises a validation error that names its CodigoInterno.
                    if (producto == null)
                        throw new EntityNotFoundException(typeof(Producto), p.ID);
                    if(producto.Borrado)
                        throw new BusinessException("El producto " + producto.CodigoInterno + " está con un \"borrado lógico\". Vuelva a Activarlo para generar SKUs", ExceptionType.VALIDATION);
                    var pm = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    var result = pm.GenerateCodigosInternosSKUs(skus, producto);
                    return result;
                }

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Resolves the product id behind a ProductoEmpresa id. The context comes from the helper,
        /// and disposal follows the same pattern as GenerateCodigoInternoSKU.
        /// </summary>
        public long GetProductoID(EntityID<ProductoEmpresa> idProductoEmpresa, QueryHelper qHelper = null)
        {
            var context = GetContext(qHelper);
            try
            {
                var pm = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return pm.GetProductoID(idProductoEmpresa);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                base.DisposeIfNeeded(qHelper, context);
            }
       }
        /// <summary>
        /// Sets the saldoNiveProducto flag through the manager and saves. The returned entity
        /// outlives the disposed context.
        /// </summary>
        public ProductoEmpresa UpdateProductoEmpresaSaldoNivelProducto(EntityID<ProductoEmpresa> producto, bool saldoNiveProducto)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var pm = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    ProductoEmpresa p = pm.UpdateProductoEmpresaSaldoNivelProducto(producto, saldoNiveProducto);
                    context.SaveChanges();
                    return p;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Product-level overload; each list element is handled by the manager in one context and
        /// one save.
        /// </summary>
        public void PasajeLiquidacionSaldo(List<ProductoEmpresaSelectionData> productos)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var pm = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    pm.PasajeLiquidacionSaldo(productos);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// SKU-level overload with the same single-save pattern.
        /// </summary>
        public void PasajeLiquidacionSaldo(List<SKUEmpresaSelectionData> skus)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var pm = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    pm.PasajeLiquidacionSaldo(skus);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Moves a SKU to another product and re-points each of its SKUEmpresa rows to the target
        /// product's ProductoEmpresa for the same empresa. Nothing is saved until every SKUEmpresa
        /// has a match.
        /// </summary>
        public void ChangeProductoOFSKU(long idSKU, long idProducto)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var sku = context.EmptySKUSet.Include(x => x.SKUsEmpresa).Where(x => x.IDSKU == idSKU).FirstOrDefault();
                    var producto = context.EmptyProductoSet.Include(x => x.ProductosEmpresa).Where(x => x.IDProducto == idProducto).FirstOrDefault();
                    sku.Producto = producto;
                    // Nos aseguramos que exista un ProductoEmpresa para cada empresa
                    foreach (var skuEmp in sku.SKUsEmpresa)
                    {
                        // Example: the SKU has SKUEmpresa rows for empresas 1 and 2, but the
                        // product is assigned only to empresa 1. Empresa 1 is re-pointed, then the
                        // exception for empresa 2 aborts the call before SaveChanges, so nothing
                        // is stored.
                        ProductoEmpresa prodEmp = producto.ProductosEmpresa.FirstOrDefault(x => x.IDEmpresa == skuEmp.IDEmpresa);
                        if (prodEmp == null)
                        {
                            // The message names the product's CodigoInterno and the empresa's
                            // Nombre, read from EmpresaSet.
                            throw new BusinessException("No es posible mover el SKU ya que el Producto " + producto.CodigoInterno
                                + " no está asignado a la Empresa " + context.EmpresaSet.FirstOrDefault(x => x.IDEmpresa == skuEmp.IDEmpresa).Nombre
                                + ". Realice la Asignación siguiendo este instructivo: https://support.vendor.example/tiki-index.php?page=Asignar+producto+a+empresa"
                                , ExceptionType.VALIDATION);
                        }
                        skuEmp.ProductoEmpresa = prodEmp;
                        context.ApplyChanges(skuEmp);
                    }
                    context.ApplyChanges(sku);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void SaveTemporada(Temporada e)
        {
            try
            {
                using (var context = this.CreateNewContext())
                {
                    // Applies the tracked changes of the caller's entity to a fresh context.
                    context.ApplyChanges(e);
                    context.SaveChanges();
                    // Resets the caller's entity to unchanged only after the save has succeeded.
                    // If the save fails, its pending changes are kept and the entity is passed to
                    // the handler.
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// Pure delegation to the manager with the helper's context.
        /// </summary>
        public List<Temporada> GetAllTemporadasActivas(QueryHelper qHelper = null)
        {
            var context = GetContext(qHelper);
            try
            {
                var pm = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return pm.GetAllTemporadasActivas();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                base.DisposeIfNeeded(qHelper, context);
            }

        }

        /// <summary>
        /// Crea los movimientos que se le indiquen
        /// </summary>
        /// <param name="movimientosARealizar"></param>
        /// <param name="idTipoMovimientoStock"></param>
        /// <param name="idUubicacion"></param>
        /// <param name="idDocumento"></param>
        /// <param name="fechaMovimiento"></param>
        /// <param name="observaciones"></param>
        public void CreateMovimientosStock(Dictionary<long, double> movimientosARealizar, EntityID<TipoMovimientoStock> idTipoMovimientoStock,
            EntityID<DepositoUbicacion> idUubicacion,
            EntityID<Documento> idDocumento, DateTime fechaMovimiento, string observaciones)
        {
            try
            {
                // A null dictionary returns before any context is opened. An empty one opens a
                // context, creates nothing and saves nothing new.
                if (movimientosARealizar == null)
                    return;

                using (MileLioEntities context = CreateNewContext())
                {
                    StockMgr sm = new StockMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    // Keys are SKUEmpresa ids and values are quantities. Example: {15: 3.0, 22:
                    // -1.5} creates a movement of 3 for SKUEmpresa 15 and one of -1.5 for 22, with
                    // the same type, location, document, date and notes. The double-to-decimal
                    // cast throws OverflowException for NaN, infinity or values out of decimal's
                    // range.
                    foreach (long key in movimientosARealizar.Keys)
                    {
                        sm.CreateMovimientosStock(new EntityID<SKUEmpresa>(key), idTipoMovimientoStock, idUubicacion, (decimal)movimientosARealizar[key],
                            idDocumento, fechaMovimiento, observaciones);
                    }
                    // All movements are written in this one save.
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void TransferirStockEntreUbicaciones(Dictionary<long, double> movimientosARealizar,
            EntityID<TipoMovimientoStock> idTipoMovimientoStock,
            EntityID<DepositoUbicacion> idUubicacionOrigen, EntityID<DepositoUbicacion> idUbicacionDestino,
            EntityID<Documento> idDocumento, DateTime fechaMovimiento, string observaciones)
        {
            try
            {
                // A null dictionary returns before the argument checks, so null ids are reported
                // only when there is something to move.
                if (movimientosARealizar == null)
                    return;
                if (idTipoMovimientoStock == null)
                    throw new ArgumentNullException("idTipoMovimientoStock");
                if (idUbicacionDestino == null)
                    throw new ArgumentNullException("idUbicacionDestino");
                if (idUubicacionOrigen == null)
                    throw new ArgumentNullException("idUbicacionOrigen");


                // Locations are compared by ID. These checks run before a context is opened.
                if (idUbicacionDestino.ID == idUubicacionOrigen.ID)
                    throw new BusinessException(ExceptionsMsgs.StockTransfer_SameUbicaciones, ExceptionType.VALIDATION);


                using (MileLioEntities context = CreateNewContext())
                {
                    var sm = new StockMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    TipoMovimientoStock tipoMov = context.EmptyTipoMovimientoStockSet.Where(x => x.IDTipoMovimientoStock == idTipoMovimientoStock.ID).FirstOrDefault();
                    if (tipoMov == null)
                        throw new EntityNotFoundException(typeof(TipoMovimientoStock), idTipoMovimientoStock.ID);
                    // Only a movement type whose Signo is Salida is accepted; any other type
                    // raises a validation BusinessException.
                    if (tipoMov.Signo != Signo.Salida)
                        throw new BusinessException(ExceptionsMsgs.StockTransfer_SameUbicaciones, ExceptionType.VALIDATION);


                    // Example: {15: 4} from location U1 to U2 creates a movement of 4 at U1 and
                    // one of -4 at U2, both with the same type, document and date.
                    foreach (long key in movimientosARealizar.Keys)
                    {
                        // Los creo dos para que use la mec. normal de control de stock
                        sm.CreateMovimientosStock(new EntityID<SKUEmpresa>(key), idTipoMovimientoStock, idUubicacionOrigen, (decimal)movimientosARealizar[key],
                            idDocumento, fechaMovimiento, observaciones);
                        // El negativo de este movimiento
                        sm.CreateMovimientosStock(new EntityID<SKUEmpresa>(key), idTipoMovimientoStock, idUbicacionDestino, -(decimal)movimientosARealizar[key],
                            idDocumento, fechaMovimiento, observaciones);
                    }
                    // Both halves of every transfer are saved together in this one call.
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Este servicio ajusta la cantidad del movimiento en hold a la cantidad disponible si hay alg, sino no hace nada
        /// También crea el movimiento de stock con el tipo de movimiento indicado y lo deja en el documento Doc_FaltanteAInforme del item
        /// </summary>
        /// <param name="idMovimientoHold"></param>
        /// <param name="idTipoMovimientoFalta"></param>
        /// <param name="observaciones"></param>
        public void ConfirmarFaltanteHold(EntityID<MovimientoStock> idMovimientoHold, EntityID<TipoMovimientoStock> idTipoMovimientoFalta, string observaciones)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var sm = new StockMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    sm.ConfirmarFaltanteHold(idMovimientoHold, idTipoMovimientoFalta, observaciones);
                    // The manager's adjustment and the new movement are saved together.
                    context.SaveChanges();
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
