/*
 * Builds an unsaved inter-branch remito from a web order's lines and marks a remito as deleted.
 * CreateRemitoOrdenWeb loads both branches, reads the remito document type from a parameter
 * resolved from the origin branch upward, and prices each line at the origin branch's billing
 * price. It builds the lines with StockCommonMgr and calls SaveChanges only when confirmar is set.
 * It works in the caller's QueryHelper context when one is given and disposes only a context it
 * created itself. BorrarRemito uses its own context, sets Borrado and records the user and time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Remitos de las órdenes web (OMS) comunes a las fachadas: el remito entre sucursales de las
    /// líneas de una orden y el borrado de un remito (OrdenWebCommonMgr.UpdateRemitosOMS).
    /// </summary>
    public abstract partial class CommonFacade
    {
        /// <summary>
        /// Remito (sin guardar) del depósito de ventas de la sucursal origen al de la sucursal destino con
        /// las líneas de la orden web, del tipo de documento del parámetro TIPO_REMITO_DEFECTO_SERVIR_SUCURSALES
        /// y a los precios de facturación de la sucursal origen; confirmado si se pide.
        /// </summary>
        public Remito CreateRemitoOrdenWeb(EntityID<OrdenWeb> idOrdenWeb, EntityID<Sucursal> idSucursalOrigen, EntityID<Sucursal> idSucursalDestino,
            List<OrdenWebLinea> lineas, QueryHelper qHelper, List<CategoriaProducto> categorias, bool confirmar, string numeroTracking)
        {
            // With a QueryHelper the context is shared and stays open after this call; without one
            // it is new and is disposed in finally.
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                long idOrigen = idSucursalOrigen.ID, idDestino = idSucursalDestino.ID;
                // DepositoVentas is included because the two branches' sales deposits become the
                // remito's origin and destination deposits.
                Sucursal origen = ctx.EmptySucursalSet.Include(x => x.DepositoVentas).Where(x => x.IDSucursal == idOrigen).FirstOrDefault();
                Sucursal destino = ctx.EmptySucursalSet.Include(x => x.DepositoVentas).Where(x => x.IDSucursal == idDestino).FirstOrDefault();
                if (origen == null) throw new EntityNotFoundException(typeof(Sucursal), idOrigen);
                if (destino == null) throw new EntityNotFoundException(typeof(Sucursal), idDestino);
                // Checked before building the remito, since the .Value calls on these IDs below
                // would throw otherwise.
                if (origen.IDDepositoVentas == null || destino.IDDepositoVentas == null)
                    throw new BusinessException("Las sucursales del remito deben tener depósito de ventas", ExceptionType.ConfigFaltante);

                // Resolved for the origin branch, then its company, then commercial groups; a
                // missing instance already throws ConfigFaltante, so the check below covers an
                // instance whose GetIDEntidad is null.
                long? idTipoDoc = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                    .GetValorParametroInDatabase(origen, ParametrosCodes.TIPO_REMITO_DEFECTO_SERVIR_SUCURSALES).GetIDEntidad();
                if (idTipoDoc == null)
                    throw new BusinessException("No está definido el tipo de remito entre sucursales (TIPO_REMITO_DEFECTO_SERVIR_SUCURSALES)", ExceptionType.ConfigFaltante);

                Remito remito = new Remito
                {
                    IDEmpresa = Empresa.IDEmpresa,
                    IDTipoDocumento = idTipoDoc.Value,
                    FechaDocumento = FechaActual(),
                    FechaEstimadaArribo = DateTimeUtil.GetDateFloor(FechaActual().AddDays(1)),
                    IDMoneda = Empresa.Moneda.ID,
                    IDSucursal = origen.IDSucursal,
                    IDDepositoOrigen = origen.IDDepositoVentas.Value,
                    IDDepositoDestino = destino.IDDepositoVentas.Value,
                    IDDireccionDestino = destino.IDDireccion,
                    IDOrdenWeb = idOrdenWeb.ID,
                    Descripcion = numeroTracking != null ? "OMS: " + numeroTracking : null
                };

                var productoMgr = new ProductoCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                var stockMgr = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                // The distinct SKU IDs are fetched in one query, so a SKU repeated across lines is
                // loaded once and each line finds it in memory.
                List<long> idsSKUs = lineas.Select(x => x.IDSKUEmpresa).Distinct().ToList();
                List<SKUEmpresa> skus = ctx.EmptySKUEmpresaSet
                    .Include(x => x.ProductoEmpresa.Impuesto)
                    .Include(x => x.Costo)
                    .Where(x => idsSKUs.Contains(x.IDSKUEmpresa)).ToList();
                foreach (OrdenWebLinea linea in lineas)
                {
                    SKUEmpresa sku = skus.FirstOrDefault(x => x.IDSKUEmpresa == linea.IDSKUEmpresa);
                    // One unknown SKU aborts the whole remito; no line is kept.
                    if (sku == null) throw new EntityNotFoundException(typeof(SKUEmpresa), linea.IDSKUEmpresa);
                    decimal precio = productoMgr.GetPrecioSKUEmpresaForFacturacion(sku.IDSKUEmpresa, null, Empresa.Moneda, null, origen);
                    // A null Cantidad becomes 0, and the same billing price is passed for both
                    // price arguments.
                    remito.Lineas.Add(stockMgr.CreateRemitoLinea(idSucursalOrigen, sku, remito, linea.Cantidad.GetValueOrDefault(), precio, precio));
                }

                // Without confirmar nothing is saved here, and the remito with its lines is
                // returned for the caller to persist.
                if (confirmar)
                {
                    stockMgr.ConfirmarRemito(remito, false);
                    ctx.SaveChanges();
                    // Called after SaveChanges so the saved remito's tracked changes are accepted
                    // and it is not applied as new again.
                    remito.AcceptChanges();
                }
                return remito;
            }
            catch (Exception ex)
            {
                // Every exception passes through BLExceptionHandler, and the exception it returns
                // is what the caller receives.
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Borra (marca Borrado) el remito en nombre del usuario; si se pide validar el estado, solo uno
        /// que todavía no salió (NUEVO).
        /// </summary>
        public void BorrarRemito(EntityID<Remito> idRemito, EntityID<Usuario> idUsuario, bool validarEstado)
        {
            try
            {
                // This method takes no QueryHelper; the change is saved and the context disposed
                // within the call.
                using (MileLioEntities ctx = CreateNewContext())
                {
                    long id = idRemito.ID;
                    Remito remito = ctx.EmptyRemitoSet.Where(x => x.IDDocumento == id).FirstOrDefault();
                    if (remito == null) throw new EntityNotFoundException(typeof(Remito), id);
                    // With validarEstado false, a remito in any state is marked as deleted.
                    if (validarEstado && remito.tEstado != (int)EstadoRemito.NUEVO)
                        throw new BusinessException("Solo se puede borrar un remito nuevo", ExceptionType.VALIDATION);

                    // The row stays in the database; only the Borrado flag is set.
                    remito.Borrado = true;
                    // A null idUsuario leaves UsrModificacion null.
                    remito.UsrModificacion = idUsuario?.ID;
                    remito.FechaModificacion = FechaActual();
                    ctx.ApplyChanges(remito);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
    }
}
