/*
 * Each entry point for products and their SKUs opens its own context, works through ProductoMgr or
 * the context directly, saves, and wraps errors through BLExceptionHandler. SaveProducto first
 * commits the product and then creates the missing per-company SKUs. After that it starts two
 * background stored-procedure calls, each on its own context. AddSKUsToProducto filters out SKUs
 * the product already has and inserts the rest.
 */
using System;
using System.Linq;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions.Validation;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Diagnostics;
using MileLio.Entities.Utils;
using MileLio.Common.BL.ParamObjects;
using System.Data;

namespace MileLio.Server.BL
{
    public partial class ServerFacade
    {
        public void SaveProducto(Producto producto, List<SKUPrecioEdit> precios = null, bool esSaldo = false, decimal? costoSKUsAdded = null, bool crearSKUsEmpresa = true, List<ProductoImagen> imagenesRemoved = null)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The product is committed before the per-company SKUs are created, so if the
                    // second SaveChanges fails, the product stays saved.
                    new ProductoMgr(ctx, CallerUser, Empresa, Sucursal).SaveProducto(producto, precios, imagenesRemoved);
                    ctx.SaveChanges();
                    // This clears the caller's change tracking only after the first commit
                    // succeeds.
                    producto.AcceptChanges();
                    if (crearSKUsEmpresa)
                    {
                        // creo todos los SKU que faltan en la empresa
                        foreach (var pp in producto.ProductosEmpresa)
                        {
                            // A fresh manager is made for each ProductoEmpresa, all on the same
                            // context, and esSaldo and costoSKUsAdded go unchanged to each one.
                            new ProductoMgr(ctx, CallerUser, Empresa, Sucursal)
                                .CreateSKUsEmpresaFaltantes(pp.GetEntityID(), esSaldo, costoSKUsAdded);
                        }
                        ctx.SaveChanges();
                    }

                    // Create a new task, to be executed in the thread pool
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        // This runs on the thread pool and is not awaited, so SaveProducto returns
                        // without waiting. It opens its own context because ctx may already be
                        // disposed when the task runs, and any failure is caught here and never
                        // reaches the caller.
                        try
                        {
                            using (var ctxTask = CreateNewContext())
                            {
                                // This passes the saved product's ID, which exists in the database
                                // because the first commit ran before the task started.
                                ctxTask.ExecuteStoreProcedure("UPDATE_Producto_Categorias_Table", 10, new StoredProcedureParameter("ID_PRODUCTO", producto.ID));
                            }
                        }
                        catch(Exception ex)
                        {
                            string message = ex.Message;
                            // It breaks only when a debugger is attached; otherwise the exception
                            // is dropped.
                            if (Debugger.IsAttached)
                                Debugger.Break();
                        }
                    });

                    // Si el producto debe mostrarse en la web y en alguna categoria no esta asociado, crear la nueva relacion

                    // Create a new task, to be executed in the thread pool
                    if (producto.HabilitadoCanalesWeb)
                    {
                        System.Threading.Tasks.Task.Run(() =>
                        {
                            try
                            {
                                using (var ctxTask = CreateNewContext())
                                {
                                    // Unlike the first task, this one passes DBNull as
                                    // ID_PRODUCTO, and it runs only when HabilitadoCanalesWeb is
                                    // set.
                                    ctxTask.ExecuteStoreProcedure("INSERT_CATEGORIAS_WEB", 10, new StoredProcedureParameter("ID_PRODUCTO", System.DBNull.Value));
                                }
                            }
                            catch (Exception ex)
                            {
                                string message = ex.Message;
                                if (Debugger.IsAttached)
                                    Debugger.Break();
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Esto puede pasar si se utilizan links muchos para las relaciones de unidad de gestiones.
                // No existe un mecanismo para refrescar y que quede el contexto valido.
                string messageENG = "The changes to the database were committed successfully, but an error occurred while updating the object context";
                string messageESP = "Se realizaron los cambios en la base de datos correctamente, pero se produjo un error al actualizar el contexto del objeto";
                string messageESPCL = "Se confirmaron correctamente los cambios en la base de datos, pero se produjo un error al actualizar el contexto del objeto";
                // The check looks at the message and one level of inner exception for any of the
                // three texts. A match, such as an inner message containing messageESP, lets the
                // method end normally, and this also covers errors raised by the SKU creation
                // step. Any other error is rethrown with the product attached.
                if (ex.Message.Contains(messageENG) || ex.Message.Contains(messageESP) || ex.Message.Contains(messageESPCL)
                    || (ex.InnerException != null && (ex.InnerException.Message.Contains(messageENG) || ex.InnerException.Message.Contains(messageESP) || ex.InnerException.Message.Contains(messageESPCL)))) { }
                else
                    throw BLExceptionHandler.HandleException(ex, producto);
            }
        }

        public void AddSKUsToProducto(EntityID<Producto> idProducto, List<SKU> sKUs)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The first context only reads the product's existing SKUs with Talle and
                    // Valores. RemoveAll then drops from the caller's own list every SKU that
                    // List.Contains finds among them, so the list passed in is changed even if the
                    // insert later fails.
                    var skusProducto = ctx.EmptySKUSet.Include(x => x.Talle).Include(x => x.Valores).Where(x => x.IDProducto == idProducto.ID).ToList();
                    sKUs.RemoveAll(sku => skusProducto.Contains(sku));
                }
                using (var ctx = CreateNewContext())
                {
                    foreach (SKU sKU in sKUs)
                    {
                        // Clearing the navigation leaves IDProducto as the only link to the
                        // product when the SKU is applied.
                        sKU.Producto = null;

                        // A null or zero IDTalle aborts the whole batch before SaveChanges, so
                        // none of the SKUs is inserted.
                        if (sKU.IDTalle == null || sKU.IDTalle == 0)
                            throw new InvalidPropertyValueException(sKU, "Talle");

                        sKU.UsrCreacion = CallerUser.ID;
                        sKU.FechaCreacion = DateTime.Now;
                        sKU.IDProducto = idProducto.ID;

                        ctx.ApplyChanges<SKU>(sKU);
                    }
                    ctx.SaveChanges();
                }
            }
            catch (Exception e2)
            {
                throw BLExceptionHandler.HandleException(e2);
            }
        }

        /// <summary>
        /// This is the same step SaveProducto runs for each ProductoEmpresa, here for a single one
        /// with its own context and commit.
        /// </summary>
        public void CreateProductoSKUsEmpresaFaltantes(EntityID<ProductoEmpresa> idProductoProductoEmpresa, bool esSaldo, decimal? costoSKUAdded)
        {
            try
            {
                using(var ctx = CreateNewContext())
                {
                    new ProductoMgr(ctx, CallerUser, Empresa, Sucursal).CreateSKUsEmpresaFaltantes(idProductoProductoEmpresa, esSaldo, costoSKUAdded);
                    ctx.SaveChanges();
                }
            }
            catch(Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// DeleteSKU, CambiarCodigoInternoProducto and CambiarUGProducto each make one ProductoMgr
        /// call and commit only after it returns.
        /// </summary>
        public void DeleteSKU(EntityID<SKU> sku)
        {
            try {
                using (var ctx = CreateNewContext()) {
                    new ProductoMgr(ctx, CallerUser, Empresa, Sucursal).DeleteSKU(sku);
                    ctx.SaveChanges();
                }
            } catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2);
            }
        }

        public void CambiarCodigoInternoProducto(EntityID<Producto> productoID, string nuevoCodigo)
        {
            try {
                using (var ctx = CreateNewContext()) {
                    new ProductoMgr(ctx, CallerUser, Empresa, Sucursal).CambiarCodigoInternoProducto(productoID, nuevoCodigo);
                    ctx.SaveChanges();
                }
            } catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2);
            }
        }
        public void CambiarUGProducto(EntityID<Producto> productoID, EntityID<UnidadGestion> nuevaUG)
        {
            try {
                using (var ctx = CreateNewContext()) {
                    new ProductoMgr(ctx, CallerUser, Empresa, Sucursal).CambiarUGProducto(productoID, nuevaUG);
                    ctx.SaveChanges();
                }
            } catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2);
            }
        }
    }
}
