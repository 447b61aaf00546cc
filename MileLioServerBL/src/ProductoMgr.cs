/*
 * Creates company-level SKU rows (SKUEmpresa) for products and prepares products for saving.
 * CrearNuevaCalidad adds rows with a given quality for one SKU, for every SKU of a
 * product-company, or both. CreateSKUsEmpresaFaltantes fills in missing rows for each company that
 * carries a product. SaveProducto validates a product before registering it. All three build rows
 * through CreateSKUEmpresa, which only assembles the object, and then hand each result to
 * Context.ApplyChanges. CreateSKUEmpresa also reads the manager's Empresa and EmptyLote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Common.BL;
using Entities = MileLio.Entities;
using MileLio.Commons.Interfaces;
using MileLio.Common.BL.ParamObjects;

namespace MileLio.Server.BL
{
    internal partial class ProductoMgr : ServerBLManager
    {
        /// <summary>
        /// Either id may be null but not both. Returns true when at least one new row was
        /// registered, and false when no target needed one.
        /// </summary>
        internal bool CrearNuevaCalidad(EntityID<SKUEmpresa> sku, EntityID<ProductoEmpresa> productoEmpresaID, EntityID<Calidad> calidad)
        {
            if (calidad == null) throw new ArgumentNullException("calidad");
            if (sku == null && productoEmpresaID == null) throw new ArgumentNullException("sku/producto");
            bool somethingAdded = false;

            // On the SKU path a row is created only when GetOtherCalidadFromSKU returns null for
            // the SKU's SKU and company. The stock and sale units are copied from the source row.
            if (sku != null)
            {
                // Single throws when the id matches no row or more than one, whereas the product
                // path below reports a missing row as EntityNotFoundException.
                var skuEmpresa = Context.EmptySKUEmpresaSet.Include(x => x.SKU).Include(x => x.ProductoEmpresa.Empresa)
                    .Include(x => x.ProductoEmpresa.Producto).Include(x => x.ProductoEmpresa.Costo).Include(x => x.CodigosBarras).
                    Where(x => x.IDSKUEmpresa == sku.ID).Single();
                var existente = new ProductoCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal).
                    GetOtherCalidadFromSKU(skuEmpresa.GetReferenceEntityID(x => x.SKU), skuEmpresa.GetReferenceEntityID(x => x.Empresa), calidad);
                if (existente == null)
                {
                    var sEmp = this.CreateSKUEmpresa(skuEmpresa.SKU, calidad, skuEmpresa.ProductoEmpresa, skuEmpresa.GetReferenceEntityID(x => x.UnidadStock), skuEmpresa.GetReferenceEntityID(x => x.UnidadVentas), true);
                    this.Context.ApplyChanges(sEmp);
                    somethingAdded = true;
                }
            }

            if (productoEmpresaID != null)
            {
                var productoEmpresa = Context._EmptyProductoEmpresaSet.Include(x => x.SKUsEmpresa[0].SKU).Include(x => x.SKUsEmpresa[0].CodigosBarras).Include(x => x.Producto).
                    Include(x => x.Empresa).Include(x => x.Costo).FirstOrDefault(x => x.IDProductoEmpresa == productoEmpresaID.ID);
                if (productoEmpresa == null) throw new EntityNotFoundException(typeof(ProductoEmpresa), productoEmpresaID.ID);
                // Rows already in the requested quality are skipped, and Distinct collapses a SKU
                // reached through several rows. For example, SKU 5 with rows in qualities 1 and 3,
                // when quality 2 is requested, is listed once.
                var skus = productoEmpresa.SKUsEmpresa.Where(x => x.IDCalidad != calidad.ID).Select(x => x.SKU).Distinct().ToList();
                foreach (var skuItem in skus)
                {
                    if (this.GetOtherIDCalidadFromSKU(skuItem.GetEntityID(), productoEmpresa.GetReferenceEntityID(x => x.Empresa), calidad) == null)
                    {
                        // On this path the units come from the product's defaults instead of from
                        // an existing row.
                        var skuEmpresa = this.CreateSKUEmpresa(skuItem, calidad, productoEmpresa, productoEmpresa.Producto.GetReferenceEntityID(x => x.UnidadStockDefecto), productoEmpresa.Producto.GetReferenceEntityID(x => x.UnidadVtaDefecto), true);
                        Context.ApplyChanges(skuEmpresa);
                        somethingAdded = true;
                    }
                }
            }

            return somethingAdded;
        }

        /// <summary>
        /// Crea un nuevo SKUEmpresa con los valores por defecto de acuerdo a los parámetros que le llegan para el SKU que le llega.
        /// NO lo guarda
        /// </summary>
        private SKUEmpresa CreateSKUEmpresa(SKU sku, EntityID<Calidad> idCalidad, ProductoEmpresa pe, 
            EntityID<Unidad> idUndStockDefecto, EntityID<Unidad> idUndVentasDefecto, bool generateCodigoInterno, bool esSaldo = false, decimal? costoSKU = null)
        {
            if (idUndVentasDefecto == null) throw new ArgumentNullException("idUndVentasDefecto");
            if (idUndStockDefecto == null) throw new ArgumentNullException("idUndStockDefecto");
            if (idCalidad == null) throw new ArgumentNullException("idCalidad");
            if (sku == null) throw new ErrorDeProgramacionException("El sku no puede ser null");
            if (pe == null) throw new ErrorDeProgramacionException("El pe no puede ser null");
            // A ReferenceID of 0 is treated as no company set.
            if (pe.ReferenceID(x => x.Empresa) == 0) throw new ErrorDeProgramacionException("El pe.Empresa no puede ser null");

            SKUEmpresa skue = new SKUEmpresa();
            skue.SKU = sku;
            skue.ProductoEmpresa = pe;
            skue.Empresa = pe.Empresa;
            skue.IDEmpresa = pe.IDEmpresa;
            skue.IDCalidad = idCalidad.ID;
            skue.IDUnidadStock = idUndStockDefecto.ID;
            skue.IDUnidadVentas = idUndVentasDefecto.ID;
            skue.EsSaldo = esSaldo;
            // A row-level cost is attached only for a positive costoSKU when the product-company
            // does not keep cost at product level. A cost of 0 or null leaves Costo unset.
            if (costoSKU != null && costoSKU > 0 && !pe.CostoNivelProducto)
            {
                // The currency is the local currency of pe's company, or this manager's Empresa
                // when pe.Empresa is not loaded. IDMonedaLocal.Value throws when it has no value.
                skue.Costo = new Costo()
                {
                    IDMoneda = pe.Empresa == null ? this.Empresa.IDMonedaLocal.Value : pe.Empresa.IDMonedaLocal.Value,
                    IDEmpresa = pe.IDEmpresa
                };
                skue.Costo.CostoValor = costoSKU.Value;
            }


            // The product is taken from the SKU's loaded navigation, then from pe's, and is
            // queried only as a last resort. First throws when no product matches sku.IDProducto.
            Producto prod = null;
            if (sku.Producto != null) prod = sku.Producto;
            else if (pe.Producto != null) prod = pe.Producto;
            else prod = base.Context.EmptyProductoSet.Include(x => x.ValoresCategoria).Where(x => x.IDProducto == sku.IDProducto).First();
            if (prod.UsaLote)
            {
                // Only products that use lots get one. A new EmptyLote is linked as an object,
                // while an existing one is linked only by id.
                if(EmptyLote.IsNewEntity()) 
                    skue.Lote = EmptyLote;
                else
                    skue.IDLote = EmptyLote.ID;
            }

            if (generateCodigoInterno)
            {
                // The season is taken from the SKU and falls back to the product's.
                var temporada = skue.SKU.GetReferenceEntityID(x => x.Temporada);
                if (temporada == null) temporada = prod.GetReferenceEntityID(x => x.Temporada);

                var valoresCatProd = prod.ValoresCategoria;
                // Empty category collections are reloaded from the store. A null result is passed
                // on as null to the code generator.
                if(!valoresCatProd.Any())
                    valoresCatProd = base.Context.EmptyProductoSet.Where(x => x.IDProducto == prod.IDProducto).Select(x => x.ValoresCategoria).FirstOrDefault();
                var valoresCatSKU = skue.SKU.Valores;
                if(!valoresCatSKU.Any())
                    valoresCatSKU = base.Context.EmptySKUSet.Where(x => x.IDSKU == skue.IDSKU).Select(x => x.Valores).FirstOrDefault();
                var codInt = GenerateCodigoInternoSKU(skue.GetReferenceEntityID(x => x.Empresa), skue.SKU.GetReferenceEntityID(x => x.Talle),
                    skue.GetReferenceEntityID(x => x.Calidad), prod.GetReferenceEntityID(x => x.UnidadGestion), temporada, prod.CodigoInterno,
                    valoresCatProd == null ? null : valoresCatProd.ToList(), valoresCatSKU == null? null : valoresCatSKU.ToList());

                // The generated internal code is stored as an internal barcode of the new row.
                CodigoBarra cb = new CodigoBarra() { CodigoBarras = codInt, EsInterno = true };
                skue.CodigosBarras.Add(cb);
            }

            return skue;
        }

        /// <summary>
        /// Runs the checks, adds a default SKU when needed, aligns SKU seasons, applies price edits
        /// and image removals, and registers the product last.
        /// </summary>
        internal void SaveProducto(Producto e, List<SKUPrecioEdit> precios, List<ProductoImagen> imagenesRemoved = null)
        {
            if (e.RequiereTalle)
            {
                // When sizes are required, any SKU lacking both a Talle object and an IDTalle
                // aborts the save with a warning.
                if (e.SKUs.Where(x => x.Talle == null && x.IDTalle == null).Any())
                {
                    throw new BusinessException(ResourceHelper.GetExceptionMsg("Producto_SKUSinTalle", e.CodigoInterno), ExceptionType.WARNING);
                }
            }
            else
            {
                if (!e.SKUs.Any())
                {
                    // With no sizes and no SKUs, a single SKU with IDTalle -1 is added, unless the
                    // management unit's structure has an entry with DefineSKU set.
                    var skuPorSerie = Context.EmptyEstructuraUnidadGestionSet.Where(x => x.IDUnidadGestion == e.IDUnidadGestion && x.DefineSKU == true).Any();
                    if (!skuPorSerie)
                    {
                        var skuReal = new SKU
                        {
                            ContabilizaStock = e.ContabilizaStockDefecto,
                            IDTalle = -1,
                            IDTemporada = e.IDTemporada
                        };
                        e.SKUs.Add(skuReal);
                    }
                }
            }

            // e.CodigoInterno and e.UnidadGestion must be non-null here. For example, a
            // 9-character code with a limit of 8 is rejected.
            if (e.CodigoInterno.Length > e.UnidadGestion.LargoMaxCodProd)
                throw new BusinessException(ResourceHelper.GetExceptionMsg("productoEmpresa_CodigoTooLong", e.UnidadGestion.LargoMaxCodProd), ExceptionType.WARNING);

            // Actualiza la temporada de los skues
            foreach (var skuEmp in e.SKUs) {
                if (e.TemporadaANivelProducto && skuEmp.IDTemporada != e.ReferenceNulleableID(x => x.Temporada)) {
                    // Tracking starts before the id changes so the modified IDTemporada is
                    // recorded when the SKU is applied.
                    skuEmp.StartTracking();
                    skuEmp.IDTemporada = e.ReferenceNulleableID(x => x.Temporada);
                    this.Context.ApplyChanges(skuEmp);
                }
            }

            // When seasons are kept per SKU, the product's own season reference is cleared.
            if (!e.TemporadaANivelProducto)
                e.Temporada = null;

            if (precios != null)
            {
                SaveEdicionPrecios(precios);
            }

            if (imagenesRemoved != null)
            {
                foreach (var im in imagenesRemoved)
                {
                    // Each removed image is marked deleted and applied one by one.
                    im.MarkAsDeleted();
                    this.Context.ApplyChanges(im);
                }

            }

            // Applied last, so the product graph includes the default SKU and the season changes
            // made above.
            Context.ApplyChanges<Producto>(e);
        }

        /// <summary>
        /// For each SKU of the product and each company carrying it, creates a first-quality row
        /// where that SKU has none for that company, passing on esSaldo and the optional cost.
        /// </summary>
        internal void CreateSKUsEmpresaFaltantes(EntityID<ProductoEmpresa> idProductoProductoEmpresa, bool esSaldo, decimal? costoSKUsAdded = null)
        {
            // First throws when the product-company id is unknown.
            ProductoEmpresa productoEmpresa = Context.EmptyProductoEmpresaSet.Include(x => x.Producto).Where(x => x.IDProductoEmpresa == idProductoProductoEmpresa.ID).First();
            // Levanta todos los skus del producto con sus SKUEmpresa.
            List<SKU> skus = Context.EmptySKUSet.Include(x => x.SKUsEmpresa).Where(x => x.IDProducto == productoEmpresa.IDProducto).ToList();

            // Levanta todos los productos empresa del producto.
            List<ProductoEmpresa> productoEmpresas = Context.EmptyProductoEmpresaSet.Where(x => x.IDProducto == productoEmpresa.IDProducto).ToList();

            // Obtiene los idSKU, los idSKUEmpresa y los idEmpresa de todos los SKUEmpresa existentes.
            var skuEmpresas = skus.SelectMany(s => s.SKUsEmpresa, (s, skuEmp) => new { IDSKU = skuEmp.IDSKU, IDSKUEmpresa = skuEmp.IDSKUEmpresa, IDEmpresa = skuEmp.IDEmpresa }).ToList();

            // Levanta la calidad Primera
            var calPrimera = GetCalidadPrimeraID();

            // Para cada sku y cada empresa del producto crea el SKUEmpresa faltante con la calidad Primera.
            using (var itSkus = skus.GetEnumerator())
            {
                while (itSkus.MoveNext())
                {
                    SKU sku = itSkus.Current;

                    using (var itProdEmpresas = productoEmpresas.GetEnumerator())
                    {
                        while (itProdEmpresas.MoveNext())
                        {
                            ProductoEmpresa pe = itProdEmpresas.Current;

                            // The check runs against rows loaded before the loops, matching the
                            // (SKU, company) pair regardless of quality. For example, 3 SKUs and 2
                            // companies with 4 existing pairs create 2 rows.
                            if (!skuEmpresas.Where(x => x.IDSKU == sku.IDSKU && x.IDEmpresa == pe.IDEmpresa).Any())
                            {
                                // The units come from the product defaults, and an internal code
                                // is generated for every new row.
                                SKUEmpresa sEm = CreateSKUEmpresa(sku, calPrimera, pe, sku.Producto.GetReferenceEntityID(x => x.UnidadStockDefecto)
                                    , sku.Producto.GetReferenceEntityID(x => x.UnidadVtaDefecto), true, esSaldo, costoSKUsAdded);
                                Context.ApplyChanges(sEm);
                            }
                        }
                    }
                }
            }
        }
    }
}
