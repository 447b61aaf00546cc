using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Common.BL.Interfaces;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Interfaces;
#if NETCOREAPP
using System.Text.Json;
#else
using System.Data.SqlClient;
#endif
namespace MileLio.Common.BL
{
    #region Extended functionality from this partial file
    public partial class StockCommonMgr : BLManager, IRemitoCreator
    {
        public List<MovimientoReservaSKUSelectionData> GetAllMovimientoReservaSKU(EntityID<SKUEmpresa> idSKUEmpresa,
                                                                                                                              EntityID<Deposito> idDeposito,
                                                                                                                              DateTime fechaDesde,
                                                                                                                              DateTime fechaHasta,
                                                                                                                              List<UnidadGestion> allUnidadesGestionFiltradas,
                                                                                                                              bool usarHoras = false)
        {
            ProductoFilterParam productoFilter = new ProductoFilterParam(new List<long>() { idSKUEmpresa.ID });
            return this.GetAllMovimientoReservaSKU(productoFilter,
                                                                                true,
                                                                                null,
                                                                                idDeposito,
                                                                                fechaDesde,
                                                                                fechaHasta,
                                                                                allUnidadesGestionFiltradas,
                                                                                usarHoras);
        }

        public List<MovimientoStockSelectionData> GetAllMovimientosDeStock(ProductoFilterParam productoFilter,
                                                                                                                                     bool incluirCategorias,
                                                                                                                                     EntityID<Sucursal> idSucursal,
                                                                                                                                     EntityID<Deposito> idDeposito,
                                                                                                                                     DateTime fechaDesde,
                                                                                                                                     DateTime fechaHasta,
                                                                                                                                     List<UnidadGestion> allUnidadesGestionFiltradas,
                                                                                                                                     bool usarHoras = false,
                                                                                                                                     EntityID<TipoMovimientoStock> idTipoMovimientoStock = null )
        {
            // Obtenemos los skus de acuerdo al filtro
            Dictionary<long, SKUEmpresaSelectionData> allSkuEmpresaByFilter = null;
            if (productoFilter != null && !productoFilter.IsEmpty())
            {
                List<SKUEmpresaSelectionData> allSkuEmpresa = new ProductoCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal)
                                                                                                    .GetSKUsEmpresaByFilter(null,
                                                                                                                                        allUnidadesGestionFiltradas,
                                                                                                                                        incluirCategorias,
                                                                                                                                        false,
                                                                                                                                        productoFilter,
                                                                                                                                        null);
                allSkuEmpresaByFilter = allSkuEmpresa.ToDictionary(x => x.ID);
            }
            // Si hay un filtro pero no devolvió skus, no obtiene ningún movimiento
            if (allSkuEmpresaByFilter != null && !allSkuEmpresaByFilter.Any())
            {
                return new List<MovimientoStockSelectionData>();
            }

            // Obtiene todos los movimientos de stock de la base que satisfagan lo ingresado.
            List<MovimientoStockSelectionData> allMovimientoStockSelectionData = GetAllMovimientosDeStockSinSKUData(allSkuEmpresaByFilter?.Keys.ToList(),
                                                                                                                                                                                         idSucursal,
                                                                                                                                                                                         idDeposito,
                                                                                                                                                                                         fechaDesde,
                                                                                                                                                                                         fechaHasta,
                                                                                                                                                                                         usarHoras,
                                                                                                                                                                                         (productoFilter != null && !productoFilter.IsEmpty()),
                                                                                                                                                                                         idTipoMovimientoStock
																																																																		);
            // Si no hay filtro de skus, se obtienen todos.
            if (allSkuEmpresaByFilter == null)
            {
                allSkuEmpresaByFilter = new ProductoCommonMgr(this.Context,
                                                                                                                            this.CallerUser,
                                                                                                                            this.Empresa,
                                                                                                                            this.Sucursal).GetSKUsEmpresaByFilter(null,
                                                                                                                                                                                                      null,
                                                                                                                                                                                                      incluirCategorias,
                                                                                                                                                                                                      false,
                                                                                                                                                                                                      new ProductoFilterParam(allMovimientoStockSelectionData.Select(x => x.IDSKUEmpresa).Distinct().ToList()), null).ToDictionary(x => x.ID);
            }
            // Completa los skuse
            if (allSkuEmpresaByFilter.Any())
            {
                foreach (MovimientoStockSelectionData movimientoStock in allMovimientoStockSelectionData)
                {
                    if (!allSkuEmpresaByFilter.TryGetValue(movimientoStock.IDSKUEmpresa, out var skuEmpresa))
                    {
                        continue;
                    }
                    movimientoStock.SKUEmpresa = skuEmpresa;
                    movimientoStock.CodigoInternoSKU = skuEmpresa.CodigoInterno;
                }
            }
            return allMovimientoStockSelectionData;
        }

        public List<MovimientoReservaSKUSelectionData> GetAllMovimientoReservaSKU(ProductoFilterParam productoFilter,
																																																											bool incluirCategorias,
																																																											EntityID<Sucursal> idSucursal,
																																																											EntityID<Deposito> idDeposito,
																																																											DateTime fechaDesde,
																																																											DateTime fechaHasta,
																																																											List<UnidadGestion> allUnidadesGestionFiltradas,
																																																											bool usarHoras = false
																																)
        {
            // Obtenemos los skus de acuerdo al filtro
            Dictionary<long, SKUEmpresaSelectionData> allSkuEmpresaByFilter = null;
            if (productoFilter != null && !productoFilter.IsEmpty())
            {
                List<SKUEmpresaSelectionData> allSkuEmpresa = new ProductoCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal)
																																	.GetSKUsEmpresaByFilter(null,
																																													allUnidadesGestionFiltradas,
																																													incluirCategorias,
																																													false,
																																													productoFilter,
																																													null);
                allSkuEmpresaByFilter = allSkuEmpresa.ToDictionary(x => x.ID);
            }
            // Si hay un filtro pero no devolvió skus, no obtiene ningún movimiento
            if (allSkuEmpresaByFilter != null && !allSkuEmpresaByFilter.Any())
            {
                return new List<MovimientoReservaSKUSelectionData>();
            }

            // Obtiene todos los movimientos de stock de la base que satisfagan lo ingresado.
            List<MovimientoReservaSKUSelectionData> allMovimientoStockSelectionData = GetAllMovimientosReservaSinSKUData(allSkuEmpresaByFilter?.Keys.ToList(),
																																																																																		 idSucursal,
																																																																																		 idDeposito,
																																																																																		 fechaDesde,
																																																																																		 fechaHasta,
																																																																																		 usarHoras,
																																																																																		 (productoFilter != null && !productoFilter.IsEmpty())
																																																																																		);
            // Si no hay filtro de skus, se obtienen todos.
            if (allSkuEmpresaByFilter == null)
            {
                allSkuEmpresaByFilter = new ProductoCommonMgr(this.Context,
																																																		this.CallerUser,
																																																		this.Empresa,
																																																		this.Sucursal).GetSKUsEmpresaByFilter(null,
																																																																									null,
																																																																									incluirCategorias,
																																																																									false,
																																																																									new ProductoFilterParam(allMovimientoStockSelectionData.Select(x => x.IDSKUEmpresa).Distinct().ToList()), null).ToDictionary(x => x.ID);
            }
            // Completa los skuse
            if (allSkuEmpresaByFilter.Any())
            {
                foreach (MovimientoReservaSKUSelectionData movimientoStock in allMovimientoStockSelectionData)
                {
                    if (!allSkuEmpresaByFilter.TryGetValue(movimientoStock.IDSKUEmpresa, out var skuEmpresa))
                    {
                        continue;
                    }
                    movimientoStock.SKUEmpresa = skuEmpresa;
                    movimientoStock.CodigoInternoSKU = skuEmpresa.CodigoInterno;
                }
            }
            return allMovimientoStockSelectionData;
        }

        public Dictionary<long, string> GetDescripcionMovStock(List<long> movStockIDs)
        {
            try
            {
                //si vnene ids repetidos los torno unicos.
                movStockIDs = movStockIDs.Distinct().ToList();

                if (movStockIDs.Count == 0)
                {
                    return new Dictionary<long, string>();
                }
                string sql = " select Descripcion, ID_Movimiento_Stock from VW_DESCRIPCION_MOVIMIENTOS_STOCK with (nolock) where ID_Movimiento_Stock in (SELECT ID FROM @movStock_IDs) ";
                var movStockIDsList = movStockIDs.Distinct().ToList();
                DataTable Dt = Context.ExecuteQuery(sql, StoredProcedureParameter.CreateIDsTableParameter("movStock_IDs", movStockIDsList));
                return Dt.AsEnumerable().ToDictionary(row => (long)row["ID_Movimiento_Stock"], row => row["Descripcion"] as string);
            }
            catch (Exception)
            {
                return new Dictionary<long, string>();
            }
        }      
    }

    #endregion
}
