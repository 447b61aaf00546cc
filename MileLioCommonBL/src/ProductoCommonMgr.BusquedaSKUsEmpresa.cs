/*
 * Builds lists of company SKUs in three layers that call each other. The base query filters the
 * view and keeps one row per SKU. The next layer overlays prices from a price list onto that
 * result. The outer layer then loads category values into the same objects. Each layer returns the
 * list it received, with fields filled in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Búsqueda de SKUs de la empresa sobre la vista ALL_SKU_INFO (y ALL_SKU_INFO_CON_CATEGORIAS para
    /// los valores de categorías), con el precio de una lista cuando se pide.
    /// </summary>
    public partial class ProductoCommonMgr
    {
        /// <summary>
        /// Each filter is added as another Where clause, so the criteria combine with AND. A null
        /// or empty list adds no restriction.
        /// </summary>
        private List<SKUEmpresaSelectionData> GetSKUsEmpresaByFilterSinCategorias(List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, ProductoFilterParam filter)
        {
            // SKUs marked deleted at the company level or at the product level are always left
            // out.
            IQueryable<ALL_SKU_INFO> query = Context.EmptyALL_SKU_INFO.Where(x => !x.Borrado_SKU_EMPRESA && !x.Borrado_Producto);

            // With no company set on the manager, SKUs from every company are returned.
            if (Empresa != null)
            {
                long idEmpresa = Empresa.IDEmpresa;
                query = query.Where(x => x.ID_Empresa == idEmpresa);
            }
            if (calidadesFiltrar != null && calidadesFiltrar.Any())
            {
                List<long> idsCalidades = calidadesFiltrar.Select(x => x.ID).ToList();
                query = query.Where(x => idsCalidades.Contains(x.ID_Calidad));
            }
            if (allUnidadesGestionFiltradas != null && allUnidadesGestionFiltradas.Any())
            {
                List<long> idsUG = allUnidadesGestionFiltradas.Select(x => x.ID).ToList();
                query = query.Where(x => idsUG.Contains(x.ID_Unidad_Gestion));
            }
            // The SKU-ID filter and the internal-code filter can both be set, and then a SKU must
            // match both.
            if (filter != null && filter.IdsSKUsEmpresa != null && filter.IdsSKUsEmpresa.Any())
            {
                List<long> ids = filter.IdsSKUsEmpresa;
                query = query.Where(x => ids.Contains(x.ID_SKU_Empresa));
            }
            if (filter != null && filter.CodigosInternoProducto != null && filter.CodigosInternoProducto.Any())
            {
                List<string> codigos = filter.CodigosInternoProducto;
                query = query.Where(x => codigos.Contains(x.Codigo_Interno));
            }

            // La vista trae una fila por código de barras: queda una por SKU.
            return query.Select(x => new
            {
                x.ID_SKU_Empresa, x.ID_SKU, x.ID_Producto, x.ID_Producto_Empresa, x.Codigo_Interno, x.Codigo_Barras,
                x.Nombre_Producto, x.Descripcion, x.TALLE_COD, x.Calidad_Nombre, x.Es_Saldo, x.ID_Imagen_Principal
            }).ToList()
            .GroupBy(x => x.ID_SKU_Empresa)
            .Select(g => g.First())
            .Select(x => new SKUEmpresaSelectionData()
            {
                ID = (long)x.ID_SKU_Empresa,
                IDSKU = (long)x.ID_SKU,
                IDProducto = (long)x.ID_Producto,
                IDProductoEmpresa = (long)x.ID_Producto_Empresa,
                CodigoInterno = x.Codigo_Interno,
                CodigoBarras = x.Codigo_Barras,
                NombreProducto = x.Nombre_Producto,
                Descripcion = x.Descripcion,
                TalleCodigo = x.TALLE_COD,
                CalidadNombre = x.Calidad_Nombre,
                EsSaldo = Convert.ToBoolean(x.Es_Saldo),
                IDImagen = x.ID_Imagen_Principal
            }).ToList();
        }

        /// <summary>
        /// Fills Precio from one price list on the SKUs found by the base search. SKUs with no
        /// price in that list keep their default Precio.
        /// </summary>
        private List<SKUEmpresaSelectionData> GetSKUsEmpresaByFilterSinCategoriasConPrecio(List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, EntityID<ListaPrecio> listaPrecio, ProductoFilterParam filter)
        {
            List<SKUEmpresaSelectionData> resultado = GetSKUsEmpresaByFilterSinCategorias(calidadesFiltrar, allUnidadesGestionFiltradas, filter);
            // A null list or an empty result skips the price query.
            if (listaPrecio == null || !resultado.Any())
                return resultado;

            long idLista = listaPrecio.ID;
            List<long> ids = resultado.Select(x => x.ID).ToList();
            // If the list has several price rows for the same SKU, only the first one returned is
            // kept.
            Dictionary<long, decimal> precios = Context.EmptyPrecioSKUSet
                .Where(x => x.IDListaPrecio == idLista && ids.Contains(x.IDSKUEmpresa.Value))
                .Select(x => new { IDSKUEmpresa = x.IDSKUEmpresa.Value, x.Precio }).ToList()
                .GroupBy(x => x.IDSKUEmpresa).ToDictionary(x => x.Key, x => x.First().Precio);

            foreach (SKUEmpresaSelectionData sku in resultado)
            {
                decimal precio;
                if (precios.TryGetValue(sku.ID, out precio))
                    sku.Precio = precio;
            }
            return resultado;
        }

        /// <summary>
        /// Same as the priced search, plus the product and SKU category values.
        /// </summary>
        private List<SKUEmpresaSelectionData> GetSKUsEmpresaByFilterConCategoriasConPrecio(List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, EntityID<ListaPrecio> listaPrecio, ProductoFilterParam filter)
        {
            List<SKUEmpresaSelectionData> resultado = GetSKUsEmpresaByFilterSinCategoriasConPrecio(calidadesFiltrar, allUnidadesGestionFiltradas, listaPrecio, filter);
            LoadCategoriasIntoSKUs(resultado, false);
            return resultado;
        }

        /// <summary>
        /// Carga en cada SKU los valores de las categorías de su producto y, salvo soloProducto,
        /// también los de las categorías del SKU (que pisan a las del producto).
        /// </summary>
        private void LoadCategoriasIntoSKUs(List<SKUEmpresaSelectionData> skus, bool soloProducto)
        {
            // A null or empty list is left untouched.
            if (skus == null || !skus.Any())
                return;

            // If an ID appears twice, only its first object receives the category values. The
            // other copies stay without them.
            Dictionary<long, SKUEmpresaSelectionData> porID = skus.GroupBy(x => x.ID).ToDictionary(x => x.Key, x => x.First());
            List<long> todos = porID.Keys.ToList();
            // The IDs are queried in batches of 1000 to keep each Contains list bounded. For
            // example, 2500 IDs give batches starting at 0, 1000 and 2000, with 1000, 1000 and 500
            // IDs.
            for (int desde = 0; desde < todos.Count; desde += 1000)
            {
                List<long> ids = todos.Skip(desde).Take(1000).ToList();
                // The view gives one row for each category value of a SKU, so one SKU can appear
                // in many rows.
                var valores = Context.EmptyALL_SKU_INFO_CON_CATEGORIAS.Where(x => ids.Contains(x.ID_SKU_Empresa))
                    .Select(x => new
                    {
                        x.ID_SKU_Empresa,
                        x.Val_Cat_PRD_ID_CAT_PROD, x.Val_Cat_PRD_VALOR,
                        x.Val_Cat_SKU_ID_CAT_PROD, x.Val_Cat_SKU_VALOR, x.Val_Cat_SKU_ID_VAL_CAT
                    }).ToList();

                foreach (var v in valores)
                {
                    // Every row matches an ID from this batch, and each such ID is a key of porID.
                    SKUEmpresaSelectionData sku = porID[v.ID_SKU_Empresa];
                    // Within one row the product value is written first, so a SKU value for the
                    // same category replaces it.
                    if (v.Val_Cat_PRD_ID_CAT_PROD != null)
                        sku.ValoresCategoria[Convert.ToInt64(v.Val_Cat_PRD_ID_CAT_PROD)] = Convert.ToString(v.Val_Cat_PRD_VALOR);
                    if (!soloProducto && v.Val_Cat_SKU_ID_CAT_PROD != null)
                    {
                        sku.ValoresCategoria[Convert.ToInt64(v.Val_Cat_SKU_ID_CAT_PROD)] = Convert.ToString(v.Val_Cat_SKU_VALOR);
                        // IDColor keeps the first non-null SKU category value ID that is read, and
                        // later rows do not change it.
                        if (sku.IDColor == null && v.Val_Cat_SKU_ID_VAL_CAT != null)
                            sku.IDColor = Convert.ToInt64(v.Val_Cat_SKU_ID_VAL_CAT);
                    }
                }
            }
        }
    }
}
