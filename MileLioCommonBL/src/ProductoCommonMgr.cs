/*
 * Builds lists of SKU selection rows for a company by picking one of four loader methods,
 * according to whether categories and prices are wanted. It then enriches that same list in place
 * with branch stock, company-wide stock, images and a stock-counting flag. Each enrichment step
 * runs only when its flag is set and reads the list the loader returned. Images are filled in two
 * passes: first one variant image per product and colour, then plain images by image id, with URLs
 * taken from ConfiguracionCommonMgr. Long id lists are partitioned by 1000 and each part is
 * queried separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Interfaces;
using MileLio.Common.BL.Model;
using System.Data;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr : BLManager, IProductoCommonMgr
    {
        #region Get SKUs

        public List<SKUEmpresaSelectionData> GetSKUsEmpresaByFilter(List<Calidad> calidadesFiltrar,
                    List<UnidadGestion> allUnidadesGestionFiltradas, bool conCategoriasDeProductos,
                    bool conPrecio = false, ProductoFilterParam filter = null, 
                    EntityID<ListaPrecio> listaPrecio = null, bool conStockPorSucursal = false, EntityID<Sucursal> sucursalStock = null,
                    bool conStockPorEmpresa = false, bool conSkuContabilizaStock = false)
        {
            // A null quality list is replaced by an empty one, so the loaders below never receive
            // null.
            if (calidadesFiltrar == null) calidadesFiltrar = new List<Calidad>();
            List<SKUEmpresaSelectionData> resultado = null;
            // The category loaders attach categories themselves. The other branch loads them
            // afterwards with LoadCategoriasIntoSKUs(resultado, true), while the category path
            // without price passes false.
            if (conCategoriasDeProductos)
            {
                if (conPrecio)
                    resultado = this.GetSKUsEmpresaByFilterConCategoriasConPrecio(calidadesFiltrar, allUnidadesGestionFiltradas, listaPrecio, filter);
                else
                    resultado = this.GetSKUsEmpresaByFilterConCategoriasProductoYSKU(calidadesFiltrar, allUnidadesGestionFiltradas, filter);
            }
            else
            {
                if (conPrecio)
                    resultado = this.GetSKUsEmpresaByFilterSinCategoriasConPrecio(calidadesFiltrar, allUnidadesGestionFiltradas, listaPrecio, filter);
                else
                    resultado = this.GetSKUsEmpresaByFilterSinCategorias(calidadesFiltrar, allUnidadesGestionFiltradas, filter);
                this.LoadCategoriasIntoSKUs(resultado, true);
            }

            if (conStockPorSucursal)
            {
                // Traer stock por sucursal
                if (sucursalStock == null)
                    sucursalStock = Sucursal.GetEntityID();

                // Stock is queried for the single branch in sucursalStock. When that is null, it
                // falls back to the manager's own Sucursal.
                List<ConsultaStock> stockSKUs = new StockCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal).GetConsultaStockSKUsEmpresa(resultado, new List<long>() { sucursalStock.ID },
                                        false, false, null, null, false);
                // Dictionary.Add throws if the stock query returns the same SKU id twice, so each
                // SKU is expected to appear at most once.
                Dictionary<long, double> stockPorSKU = new Dictionary<long, double>();
                foreach (ConsultaStock cs in stockSKUs)
                    stockPorSKU.Add(cs.SKUEmpresaData.ID, cs.CantDeposito);

                foreach (SKUEmpresaSelectionData skusPrecio in resultado)
                {
                    // The indexer throws KeyNotFoundException when a SKU has no stock row, so the
                    // stock query must return a row for every SKU in resultado.
                    skusPrecio.StockSucursal = stockPorSKU[skusPrecio.ID];
                    skusPrecio.IncluirStockSucursal = true;
                }
            }

            if (conStockPorEmpresa)
            {
                // Traer stock por empresa (todas las sucursales)
                if (sucursalStock == null)
                    sucursalStock = Sucursal.GetEntityID();

                // Stock for the other branches is requested by product id, built from IDProducto
                // rather than from the SKU id.
                Dictionary<long, StockSKUSucursales> stockSucursesDelProducto = new StockCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal).GetFotoStockOtrasSucursales(resultado.Select(x => new Commons.Utils.EntityID<Producto>(x.IDProducto)).ToList(), null, false, true);

                // The grouping runs over dictionary keys, which are unique, so each group holds
                // one entry. For example, key 15 with StockTotal 8 gives dicEmpresa[15] = 8.
                var dicEmpresa = stockSucursesDelProducto.GroupBy(x => x.Key)
                    .Select(x => new { IDSKUEMpresa = x.Key, CantDeposito = x.Sum(y => y.Value.StockTotal) })
                    .ToDictionary(x => x.IDSKUEMpresa, x => x.CantDeposito);

                double dep;
                foreach(SKUEmpresaSelectionData sku in resultado)
                {
                    // Entries are looked up by sku.ID. A SKU without a match keeps its
                    // StockEmpresa and IncluirStockEmpresa values unchanged.
                    if (dicEmpresa.TryGetValue(sku.ID, out dep))
                    {
                        sku.StockEmpresa = dep;
                        sku.IncluirStockEmpresa = true;
                    }
                }
            }

            // Images are loaded only when a filter is given and it asks for them, and always as
            // square base64 thumbnails.
            if (filter != null && filter.IncluirImagen)
            {
                this.LoadImagesIntoSKUs(resultado, TipoIncluirImagen.ImagenCuadradaBase64);
            }

            if (conSkuContabilizaStock)
            {
                var idsEnRet = resultado.Select(x => x.ID);
                // SKU is included so ContabilizaStock can be read in the same query. The Contains
                // on the id sequence restricts the query to the SKUs in resultado.
                var skusData = this.Context.EmptySKUEmpresaSet.Include(x => x.SKU).Where(x => idsEnRet.Contains(x.IDSKUEmpresa))
                   .ToDictionary(x => x.IDSKUEmpresa, x => x.SKU.ContabilizaStock);

                foreach (var r in resultado)
                {
                    // Every SKU in resultado must exist in EmptySKUEmpresaSet, or the indexer
                    // throws.
                    r.ContabilizaStock = skusData[r.ID];
                }
            }

            return resultado;
        }

        /// <summary>
        /// Fills Thumbnail, IDImagen and ImageURL on the given SKUs. Colour-variant images are
        /// applied first, and the SKUs still lacking a thumbnail then take the plain image
        /// referenced by their IDImagen.
        /// </summary>
        private void LoadImagesIntoSKUs(List<SKUEmpresaSelectionData> skusEmpresa, TipoIncluirImagen tipoIncluirImagen)
        {
            // Cargar imágenes con variante de Color
            var productosConColorEnLista = skusEmpresa.Where(x => x.IDColor != null && x.IDImagen != null).Select(x => new { x.IDProducto, x.IDColor.Value }).Distinct().ToList();
            // Only SKUs that have both a colour and an image contribute product ids to the variant
            // query.
            List<long> idsProductosConImagenesConVariante = productosConColorEnLista.Select(x => x.IDProducto).Distinct().ToList();
            List<List<long>> idsProdLotesDe1000 = idsProductosConImagenesConVariante.Partition(1000);
            // The capacity is only a size hint and does not limit how many images are added.
            List<ProductoImagenSelectionData> imagenesConVariante = new List<ProductoImagenSelectionData>(idsProductosConImagenesConVariante.Count + 100);
            foreach (List<long> idsProdConImgsConVarPartial in idsProdLotesDe1000)
            {
                // Restricting to variant images with NroImagen "1" returns just the first image of
                // each product variant.
                IQueryable <ProductoImagen> queryProductoConImagenesConVariante = this.Context.ProductoImagenesSet
                        // Así la próximo query no trae todas las imagenes de este producto
                        .Where(pi => pi.IDCategoriaVariante!= null && pi.NroImagen == "1" && idsProdConImgsConVarPartial.Contains(pi.IDProducto));
                List<ProductoImagenSelectionData> imagenesConVariantePartial = new List<ProductoImagenSelectionData>();
                // Both modes write into Thumbnail. ImagenCuadradaBase64 reads Imagen.Thumbnail,
                // and any other mode reads Imagen.Img.
                if (tipoIncluirImagen == TipoIncluirImagen.ImagenCuadradaBase64)
                {
                    imagenesConVariantePartial = queryProductoConImagenesConVariante
                        .Select(pi => new ProductoImagenSelectionData() { IDProducto = pi.IDProducto, IDCategoriaVariante = pi.IDCategoriaVariante, Thumbnail = pi.Imagen.Thumbnail, IDImagen = pi.IDImagen, ImagenURL = pi.Imagen.ImageURL }).ToList();
                }
                else
                {
                    imagenesConVariantePartial = queryProductoConImagenesConVariante
                        .Select(pi => new ProductoImagenSelectionData() { IDProducto = pi.IDProducto, IDCategoriaVariante = pi.IDCategoriaVariante, Thumbnail = pi.Imagen.Img, IDImagen = pi.IDImagen, ImagenURL = pi.Imagen.ImageURL }).ToList();
                }
                imagenesConVariante.AddRange(imagenesConVariantePartial);
            }

            Dictionary<Tuple<long, long>, ProductoImagenSelectionData> imagenesConVarianteDictionary;

            try
            {
                // ToDictionary throws when one product has two variant images numbered "1" for the
                // same variant. That case is handled in the catch below.
                imagenesConVarianteDictionary = imagenesConVariante
                    .ToDictionary(x => new Tuple<long, long>(x.IDProducto, x.IDCategoriaVariante.Value), x => x);
            }
            catch(Exception)
            {
                var grp = imagenesConVariante
                    .GroupBy(x => new { IDProducto = x.IDProducto, IDCat = x.IDCategoriaVariante.Value })
                    .Select(x => new { x.Key.IDProducto, x.Key.IDCat, cantImg = x.Count() })
                    .Where(x => x.cantImg > 1).ToList();

                var imgErr = grp.FirstOrDefault();

                // With no Sucursal set, the stored procedure is run before a warning asks the user
                // to retry. With a Sucursal, only the warning is thrown. Either way the method
                // ends without assigning images.
                if (Sucursal == null)
                {
                    // Solo para IPChannel no para MileLio Desktop
                    Context.ExecuteStoreCommand("EXEC FIX_PRODUCTO_IMAGEN_NRO_IMAGEN_AND_IMG_PRINCIPAL", new object[] { });
                    throw new BusinessException($@"Habían varias imágenes con Orden 1 para el mismo producto / color. Fueron solucioandos. Por favor reintente.", Commons.Exceptions.ExceptionType.WARNING);
                }
                else
                    throw new BusinessException($@"Existen varias imágenes con Orden 1 para el mismo producto. Conéctese a mileLio Manager y ejecute esta misma búsqueda para que sea solucioando automáticamente.", Commons.Exceptions.ExceptionType.WARNING);
            }

            // The list is no longer needed once the dictionary is built.
            imagenesConVariante = null;

            // Colocar imágenes en InfoSKU
            var skusConColor = skusEmpresa.Where(x => x.IDColor != null && x.IDImagen != null).ToList();
            // The SKU colour is matched against IDCategoriaVariante. For product 7 with colour 3,
            // key (7, 3) supplies the thumbnail. With no match, Thumbnail and ImageURL become null
            // while IDImagen keeps its value, so the SKU is handled again by the plain-image pass.
            skusConColor.ForEach(x =>
            {
                var img = imagenesConVarianteDictionary
                    .GetValue(new Tuple<long, long>(x.IDProducto, x.IDColor.Value), null);
                x.Thumbnail = img?.Thumbnail;
                x.IDImagen = img?.IDImagen ?? x.IDImagen;
                x.ImageURL = img?.ImagenURL;
            });

            // Cargar imágenes sin variante de Color
            var imagenesSinVariante = new List<ImagenSelectionData>();
            // The plain pass takes only SKUs that still have an image id but no thumbnail after
            // the variant pass.
            var idsImgsSinVariantePartitions = skusEmpresa.Where(x => x.IDImagen != null && x.Thumbnail == null).Select(x => x.IDImagen).Distinct().ToList().Partition(1000);
            foreach (var idsImgsSinVariantePartial in idsImgsSinVariantePartitions)
            {
                imagenesSinVariante.AddRange(Context.EmptyImagenSet.Where(x => idsImgsSinVariantePartial.Contains(x.IDImagen))
                    .Select(x => new ImagenSelectionData() { ID = x.IDImagen, Thumbnail = x.Thumbnail }).ToList());
            }

            var imagenesSinVarianteDictionary = imagenesSinVariante.ToDictionary(x => x.ID);
            imagenesSinVariante = null;

            // Traer URL de imágenes
            List<EntityID<Imagen>> idsDeImagenesFaltantesThumb = skusEmpresa.Where(x => x.IDImagen != null).Select(x => new EntityID<Imagen>(x.IDImagen.Value)).Distinct().ToList();
            ConfiguracionCommonMgr ccMgr = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal);
            Dictionary<long, string> imagenesDict = ccMgr.GetURLImages(idsDeImagenesFaltantesThumb);

            // Colocar imágenes en InfoSKU
            var skusSinImagenes = skusEmpresa.Where(x => x.IDImagen != null && x.Thumbnail == null).ToList();
            skusSinImagenes.ForEach(x =>
            {
                // A missing image id yields a null thumbnail instead of throwing, and the same
                // holds for a missing URL.
                x.Thumbnail = imagenesSinVarianteDictionary.GetValue(x.IDImagen.Value, null)?.Thumbnail;
                x.ImageURL = imagenesDict.GetValue(x.IDImagen.Value, null);
            });
        }
        #endregion


        #region Get SKUs
        private List<SKUEmpresaSelectionData> GetSKUsEmpresaByFilterConCategoriasProductoYSKU(List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, ProductoFilterParam filter = null)
        {
            List<SKUEmpresaSelectionData> resultado = this.GetSKUsEmpresaByFilterSinCategorias(calidadesFiltrar, allUnidadesGestionFiltradas, filter);
            this.LoadCategoriasIntoSKUs(resultado, false);
            return resultado;
        }
        #endregion
    }
}
