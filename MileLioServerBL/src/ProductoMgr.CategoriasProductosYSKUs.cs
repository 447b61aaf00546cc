/*
 * Maintains product master data for the server: category values, products and their company links,
 * SKUs, internal and barcode codes, sizes, stock levels, prices and daily sales plans. Every
 * method works on the shared Context handed to the constructor. Changes are registered with
 * Context.ApplyChanges and are not saved here, so the caller must persist the context afterwards.
 * Validation failures throw BusinessException with ExceptionType.VALIDATION, and missing rows
 * throw EntityNotFoundException, before the method registers anything. Deletions go through
 * GenericCommonMgr.DeleteObject, except for unidades de gestión and tallerías, which are marked
 * deleted directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Exceptions.Validation;
using MileLio.Common.BL;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Interfaces;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Resto del gestor de productos del servidor: categorías, talles, SKUs, códigos internos y de barras,
    /// precios, planes de venta y pasajes de calidad / saldo.
    /// </summary>
    internal partial class ProductoMgr : ServerBLManager
    {
        internal ProductoMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        { }

        /// <summary>
        /// Caches the lote for the life of this manager, so every read of EmptyLote returns the
        /// same instance.
        /// </summary>
        private Lote _emptyLote;

        /// <summary>
        /// Lote "sin lote" que se asigna a los SKUEmpresa de los productos que usan lote hasta que se les asigne uno real.
        /// Se busca el lote de número vacío; si no existe se crea (nuevo, se guarda con el SKUEmpresa).
        /// </summary>
        private Lote EmptyLote
        {
            get
            {
                // The query runs on the first read only. A Lote created here is also kept, so
                // repeated reads hand out one new object rather than several.
                if (_emptyLote == null)
                {
                    _emptyLote = Context.LoteSet.Where(x => x.Numero == null || x.Numero == "").FirstOrDefault();
                    if (_emptyLote == null) _emptyLote = new Lote() { Numero = "" };
                }
                return _emptyLote;
            }
        }

        /// <summary>
        /// La calidad "Primera" es la de menor orden.
        /// </summary>
        private EntityID<Calidad> GetCalidadPrimeraID()
        {
            // The first row by Orden, with IDCalidad breaking ties, is taken as the Primera
            // quality. Both GenerateCodigosInternosSKUs and the ignore-quality rule in
            // GenerateCodigoInternoSKU depend on this choice.
            var cal = Context.EmptyCalidadSet.OrderBy(x => x.Orden).ThenBy(x => x.IDCalidad).FirstOrDefault();
            if (cal == null) throw new BusinessException("No hay calidades definidas", ExceptionType.MilelioImplementacion);
            return cal.GetEntityID();
        }

        /// <summary>
        /// Devuelve el SKUEmpresa del mismo SKU y empresa con la calidad indicada, o null si no existe.
        /// </summary>
        internal EntityID<SKUEmpresa> GetOtherIDCalidadFromSKU(EntityID<SKU> sku, EntityID<Empresa> empresa, EntityID<Calidad> calidad)
        {
            long idSKU = sku.ID, idEmpresa = empresa.ID, idCalidad = calidad.ID;
            // The ID is projected as a nullable long, so that FirstOrDefault yields null rather
            // than 0 when no row matches.
            var id = Context.EmptySKUEmpresaSet.Where(x => x.IDSKU == idSKU && x.IDEmpresa == idEmpresa && x.IDCalidad == idCalidad)
                .Select(x => (long?)x.IDSKUEmpresa).FirstOrDefault();
            return id == null ? null : new EntityID<SKUEmpresa>(id.Value);
        }

        #region Codigos internos

        /// <summary>
        /// Código interno del SKU: código del producto, código de la temporada (si la unidad de gestión lo usa),
        /// código del talle y código de la calidad (salvo que la configuración de códigos de la empresa y unidad de gestión
        /// ignore la calidad inicial y la calidad sea la Primera).
        /// </summary>
        internal string GenerateCodigoInternoSKU(EntityID<Empresa> idEmpresa, EntityID<Talle> idTalle, EntityID<Calidad> idCalidad,
            EntityID<UnidadGestion> idUnidadGestion, EntityID<Temporada> idTemporada, string codigoInternoProducto,
            List<ValorCategoria> valoresCategoriaProducto, List<ValorCategoria> valoresCategoriaSKU)
        {
            // Only the quality is mandatory. Company, size, unidad de gestión and season may each
            // be null, and a null one simply drops its part of the code.
            if (idCalidad == null) throw new ArgumentNullException("idCalidad");
            // Parts are appended in a fixed order: product, season, size, quality. For example,
            // product A12, season V, size 38 and quality 1 give A12V381.
            var codigo = new System.Text.StringBuilder(codigoInternoProducto ?? "");

            UnidadGestion ug = null;
            if (idUnidadGestion != null)
            {
                long idUG = idUnidadGestion.ID;
                ug = Context.EmptyUnidadGestionSet.Where(x => x.IDUnidadGestion == idUG).FirstOrDefault();
            }

            // The season code is added only when the unidad de gestión exists and allows a season
            // code (LargoMaxCodTemporada above 0). Without a unidad de gestión the season is
            // skipped even if one is given.
            if (idTemporada != null && ug != null && ug.LargoMaxCodTemporada > 0)
            {
                long idTemp = idTemporada.ID;
                var temporada = Context.EmptyTemporadaSet.Where(x => x.IDTemporada == idTemp).FirstOrDefault();
                if (temporada != null) codigo.Append(temporada.Codigo);
            }

            // The ID must be positive. SKUs without a size carry -1 from
            // GenerateSKUsFromCombinations, so they contribute no size code.
            if (idTalle != null && idTalle.ID > 0)
            {
                long idT = idTalle.ID;
                var talle = Context.EmptyTalleSet.Where(x => x.IDTalle == idT).FirstOrDefault();
                if (talle != null) codigo.Append(talle.Codigo);
            }

            long idCal = idCalidad.ID;
            // First throws if the quality ID does not exist, unlike the other lookups, which
            // silently skip their part.
            var calidad = Context.EmptyCalidadSet.Where(x => x.IDCalidad == idCal).First();
            bool ignorarCalidad = false;
            if (idEmpresa != null && idUnidadGestion != null)
            {
                long idEmp = idEmpresa.ID, idUG = idUnidadGestion.ID;
                var config = Context.EmptyConfiguracionCodBarrasSet.Where(x => x.IDEmpresa == idEmp && x.IDUnidadGestion == idUG).FirstOrDefault();
                // Short-circuit evaluation means GetCalidadPrimeraID, which throws when no
                // qualities exist, runs only if a configuration exists and has
                // IgnorarCodCalidadInicial set. With the flag on and Primera quality, the earlier
                // example gives A12V38 instead of A12V381.
                ignorarCalidad = config != null && config.IgnorarCodCalidadInicial && GetCalidadPrimeraID().ID == idCal;
            }
            if (!ignorarCalidad) codigo.Append(calidad.Codigo);

            return codigo.ToString();
        }

        /// <summary>
        /// Returns one code per SKU instance, keyed by the object itself. Every SKU is coded with
        /// the Primera quality and the logged company.
        /// </summary>
        internal Dictionary<SKU, string> GenerateCodigosInternosSKUs(List<SKU> skus, Producto producto)
        {
            var result = new Dictionary<SKU, string>();
            var calidad = GetCalidadPrimeraID();
            var idEmpresa = this.Empresa.GetEntityID();
            var valoresProducto = producto.ValoresCategoria.ToList();
            foreach (var sku in skus)
            {
                // A SKU's own season takes precedence; without one, the product's season is used.
                var temporada = sku.GetReferenceEntityID(x => x.Temporada) ?? producto.GetReferenceEntityID(x => x.Temporada);
                result[sku] = GenerateCodigoInternoSKU(idEmpresa, sku.GetReferenceEntityID(x => x.Talle), calidad,
                    producto.GetReferenceEntityID(x => x.UnidadGestion), temporada, producto.CodigoInterno, valoresProducto, sku.Valores.ToList());
            }
            return result;
        }

        #endregion

        #region Categorias

        internal List<CategoriaProducto> GetAllFstLevelCategorias()
        {
            // Top-level categories are those with no parent, ordered by code.
            return Context.EmptyCategoriaProductoSet.Where(x => x.IDCatProdpadre == null).OrderBy(x => x.Codigo).ToList();
        }

        internal void UpdateCategoria(EntityID<CategoriaProducto> idCategoria, string codigo, string nombre, int cantidadDigitos, bool esNumerico, bool permiteRepetirCodigos)
        {
            long id = idCategoria.ID;
            var cat = Context.EmptyCategoriaProductoSet.Where(x => x.IDCategoriaProducto == id).FirstOrDefault();
            if (cat == null) throw new EntityNotFoundException(typeof(CategoriaProducto), id);
            // StartTracking is called before the assignments so that the entity records them as
            // modifications when ApplyChanges runs.
            cat.StartTracking();
            cat.Codigo = codigo;
            cat.Nombre = nombre;
            cat.CantidadDigitos = cantidadDigitos;
            cat.EsNumerico = esNumerico;
            cat.PermiteRepetirCodigos = permiteRepetirCodigos;
            Context.ApplyChanges(cat);
        }

        internal void SaveNewCategoria(CategoriaProducto cat)
        {
            // The check excludes the category's own ID, so re-saving a category under its current
            // code passes. Any other category with that code is rejected.
            if (Context.EmptyCategoriaProductoSet.Any(x => x.Codigo == cat.Codigo && x.IDCategoriaProducto != cat.IDCategoriaProducto))
                throw new BusinessException("Ya existe una categoría con el código " + cat.Codigo, ExceptionType.VALIDATION);
            Context.ApplyChanges(cat);
        }

        internal void DeleteCategoria(EntityID<CategoriaProducto> categoriaID)
        {
            long id = categoriaID.ID;
            var cat = Context.EmptyCategoriaProductoSet.Where(x => x.IDCategoriaProducto == id).FirstOrDefault();
            if (cat == null) throw new EntityNotFoundException(typeof(CategoriaProducto), id);
            // A category that still has values cannot be deleted; its values must be removed first
            // with DeleteValorCategoria.
            if (Context.EmptyValorCategoriaSet.Any(x => x.IDCategoria == id))
                throw new BusinessException("La categoría " + cat.Codigo + " tiene valores asignados", ExceptionType.VALIDATION);
            new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal).DeleteObject(cat);
        }

        internal void DeleteValorCategoria(EntityID<ValorCategoria> valorID)
        {
            long id = valorID.ID;
            var valor = Context.EmptyValorCategoriaSet.Where(x => x.IDValorCategoria == id).FirstOrDefault();
            if (valor == null) throw new EntityNotFoundException(typeof(ValorCategoria), id);
            new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal).DeleteObject(valor);
        }

        internal ValorCategoria AddValorToCategoria(EntityID<CategoriaProducto> categoria, string codigoValor, string valorValor,
            EntityID<ValorCategoria> valorPadre, string colorRGB)
        {
            long idCat = categoria.ID;
            var cat = Context.EmptyCategoriaProductoSet.Where(x => x.IDCategoriaProducto == idCat).FirstOrDefault();
            if (cat == null) throw new EntityNotFoundException(typeof(CategoriaProducto), idCat);
            // The ID passed here is 0, whereas UpdateValorCategoria passes the value's own ID so
            // that it does not clash with itself in the uniqueness check.
            CheckCodigoValor(cat, codigoValor, 0);

            var valor = new ValorCategoria()
            {
                IDCategoria = idCat,
                Codigo = codigoValor,
                Valor = valorValor,
                ColorRGB = colorRGB,
                IDValorPadre = valorPadre.GetIDOrNull(),
                UsrCreacion = CallerUser.ID,
                FechaCreacion = DateTime.Now
            };
            Context.ApplyChanges(valor);
            return valor;
        }

        internal void UpdateValorCategoria(EntityID<ValorCategoria> idValorCategoria, string codigo, string valor, string colorRGB, bool borrado)
        {
            long id = idValorCategoria.ID;
            var v = Context._EmptyValorCategoriaSet.Where(x => x.IDValorCategoria == id).FirstOrDefault();
            if (v == null) throw new EntityNotFoundException(typeof(ValorCategoria), id);
            // First throws if the value's category row is missing. The category is needed because
            // its rules drive CheckCodigoValor.
            var cat = Context.EmptyCategoriaProductoSet.Where(x => x.IDCategoriaProducto == v.IDCategoria).First();
            // Validation runs before StartTracking, so a rejected code leaves the value untouched.
            CheckCodigoValor(cat, codigo, id);
            v.StartTracking();
            v.Codigo = codigo;
            v.Valor = valor;
            v.ColorRGB = colorRGB;
            v.Borrado = borrado;
            Context.ApplyChanges(v);
        }

        /// <summary>
        /// El código del valor respeta la cantidad de dígitos de la categoría, es numérico si la categoría lo es y
        /// no se repite salvo que la categoría lo permita.
        /// </summary>
        private void CheckCodigoValor(CategoriaProducto cat, string codigo, long idValor)
        {
            // Checks run in this order: presence, length, digits only, uniqueness. With
            // CantidadDigitos 3 and EsNumerico set, 1234 fails on length, and 12A fails as
            // non-numeric.
            if (string.IsNullOrEmpty(codigo)) throw new BusinessException("El código del valor es obligatorio", ExceptionType.VALIDATION);
            // A CantidadDigitos of 0 or less imposes no length limit.
            if (cat.CantidadDigitos > 0 && codigo.Length > cat.CantidadDigitos)
                throw new BusinessException("El código " + codigo + " supera los " + cat.CantidadDigitos + " dígitos de la categoría " + cat.Codigo, ExceptionType.VALIDATION);
            if (cat.EsNumerico && !codigo.All(char.IsDigit))
                throw new BusinessException("El código de la categoría " + cat.Codigo + " debe ser numérico", ExceptionType.VALIDATION);
            // Uniqueness holds only within the same category and ignores the row whose ID equals
            // idValor.
            if (!cat.PermiteRepetirCodigos)
            {
                long idCat = cat.IDCategoriaProducto;
                if (Context.EmptyValorCategoriaSet.Any(x => x.IDCategoria == idCat && x.Codigo == codigo && x.IDValorCategoria != idValor))
                    throw new BusinessException("El código " + codigo + " ya existe en la categoría " + cat.Codigo, ExceptionType.VALIDATION);
            }
        }

        #endregion

        #region Productos

        /// <summary>
        /// Returns (assigned, unassigned) counts. For example, assigning IDs 5, 5 and 7, where 5 is
        /// already active and 7 has no row, gives 1 assigned. Distinct collapses the duplicate, 5
        /// is skipped and only 7 is counted.
        /// </summary>
        internal Tuple<int, int> AsignarProductosAEmpresa(List<ProductoSelectionData> productosAsignados, List<ProductoSelectionData> productosDesAsignados,
            EntityID<Empresa> emp, EntityID<Impuesto> imp)
        {
            long idEmpresa = emp.ID;
            int asignados = 0, desasignados = 0;

            var idsAsignar = productosAsignados.Select(x => x.ID).Distinct().ToList();
            // The existing links are fetched in one query and matched in memory. The loop handles
            // rows flagged Borrado, so deleted links come back here as well.
            var existentes = Context._EmptyProductoEmpresaSet.Where(x => x.IDEmpresa == idEmpresa && idsAsignar.Contains(x.IDProducto)).ToList();
            foreach (var idProducto in idsAsignar)
            {
                var pe = existentes.FirstOrDefault(x => x.IDProducto == idProducto);
                if (pe == null)
                {
                    // A new link is created enabled for sale and active, with the given tax.
                    pe = new ProductoEmpresa()
                    {
                        IDProducto = idProducto,
                        IDEmpresa = idEmpresa,
                        IDImpuesto = imp.GetIDOrNull(),
                        HabilitadoVenta = true,
                        Activo = true
                    };
                }
                else if (pe.Borrado)
                {
                    // A previously deleted link is revived instead of duplicated.
                    pe.StartTracking();
                    pe.Borrado = false;
                }
                else continue;
                Context.ApplyChanges(pe);
                asignados++;
            }

            var idsDesasignar = productosDesAsignados.Select(x => x.ID).Distinct().ToList();
            var genericMgr = new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal);
            // Unassigning deletes every matching link of the company. The count reflects rows
            // actually found, not the number of IDs requested.
            foreach (var pe in Context.EmptyProductoEmpresaSet.Where(x => x.IDEmpresa == idEmpresa && idsDesasignar.Contains(x.IDProducto)).ToList())
            {
                genericMgr.DeleteObject(pe);
                desasignados++;
            }

            return new Tuple<int, int>(asignados, desasignados);
        }

        /// <summary>
        /// Elimina al producto si este no tiene SKUs
        /// </summary>
        internal void DeleteProducto(EntityID<Producto> id)
        {
            long idProducto = id.ID;
            var producto = Context.EmptyProductoSet.Where(x => x.IDProducto == idProducto).FirstOrDefault();
            if (producto == null) throw new EntityNotFoundException(typeof(Producto), idProducto);
            // Any SKU row, whatever its state, blocks the deletion; SKUs are removed beforehand
            // through DeleteSKU.
            if (Context.EmptySKUSet.Any(x => x.IDProducto == idProducto))
                throw new BusinessException("El producto " + producto.CodigoInterno + " tiene SKUs y no puede eliminarse", ExceptionType.VALIDATION);
            new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal).DeleteObject(producto);
        }

        internal List<SKUEmpresa> GetSKUsEmpresaProducto(Producto producto, bool onlyFromLoggedEmpresa)
        {
            long idProducto = producto.IDProducto;
            // SKU, Calidad and CodigosBarras are loaded eagerly, so callers can read them without
            // further queries.
            var q = Context.EmptySKUEmpresaSet.Include(x => x.SKU).Include(x => x.Calidad).Include(x => x.CodigosBarras)
                .Where(x => x.SKU.IDProducto == idProducto);
            if (onlyFromLoggedEmpresa)
            {
                long idEmpresa = this.Empresa.IDEmpresa;
                q = q.Where(x => x.IDEmpresa == idEmpresa);
            }
            return q.ToList();
        }

        internal long GetProductoID(EntityID<ProductoEmpresa> idProductoEmpresa)
        {
            long id = idProductoEmpresa.ID;
            // First throws if the ProductoEmpresa does not exist.
            return Context.EmptyProductoEmpresaSet.Where(x => x.IDProductoEmpresa == id).Select(x => x.IDProducto).First();
        }

        internal ProductoEmpresa UpdateProductoEmpresaSaldoNivelProducto(EntityID<ProductoEmpresa> producto, bool saldoNivelProducto)
        {
            long id = producto.ID;
            var pe = Context.EmptyProductoEmpresaSet.Where(x => x.IDProductoEmpresa == id).FirstOrDefault();
            if (pe == null) throw new EntityNotFoundException(typeof(ProductoEmpresa), id);
            pe.StartTracking();
            pe.SaldoNivelProducto = saldoNivelProducto;
            Context.ApplyChanges(pe);
            return pe;
        }

        /// <summary>
        /// Pasa a saldo los productos (y todos sus SKUEmpresa).
        /// </summary>
        internal void PasajeLiquidacionSaldo(List<ProductoEmpresaSelectionData> productos)
        {
            var ids = productos.Select(x => x.ID).Distinct().ToList();
            // The product-company rows are flagged first. Then every SKUEmpresa belonging to those
            // rows is passed to MarcarSaldo.
            foreach (var pe in Context.EmptyProductoEmpresaSet.Where(x => ids.Contains(x.IDProductoEmpresa)).ToList())
            {
                pe.StartTracking();
                pe.EsSaldo = true;
                Context.ApplyChanges(pe);
            }
            MarcarSaldo(Context.EmptySKUEmpresaSet.Where(x => ids.Contains((long)x.IDProductoEmpresa)).ToList());
        }

        /// <summary>
        /// Pasa a saldo los SKUEmpresa indicados.
        /// </summary>
        internal void PasajeLiquidacionSaldo(List<SKUEmpresaSelectionData> skus)
        {
            var ids = skus.Select(x => x.ID).Distinct().ToList();
            MarcarSaldo(Context.EmptySKUEmpresaSet.Where(x => ids.Contains(x.IDSKUEmpresa)).ToList());
        }

        private void MarcarSaldo(List<SKUEmpresa> skus)
        {
            // One timestamp is shared by the whole batch.
            var fecha = DateTime.Now;
            // SKUs already flagged are skipped, so their UltimaFechaPasajeASaldo keeps its
            // original value.
            foreach (var s in skus.Where(x => !x.EsSaldo))
            {
                s.StartTracking();
                s.EsSaldo = true;
                s.UltimaFechaPasajeASaldo = fecha;
                Context.ApplyChanges(s);
            }
        }

        internal List<Temporada> GetAllTemporadasActivas()
        {
            return Context.EmptyTemporadaSet.Where(x => x.Activo).OrderBy(x => x.Nombre).ToList();
        }

        internal void CambiarCodigoInternoProducto(EntityID<Producto> productoID, string nuevoCodigo)
        {
            // A blank code is rejected before any query runs.
            if (string.IsNullOrWhiteSpace(nuevoCodigo)) throw new ArgumentNullException("nuevoCodigo");
            long id = productoID.ID;
            var producto = Context.EmptyProductoSet.Include(x => x.UnidadGestion).Where(x => x.IDProducto == id).FirstOrDefault();
            if (producto == null) throw new EntityNotFoundException(typeof(Producto), id);
            // The new code must be unique among all other products. It must also fit
            // LargoMaxCodProd of the product's unidad de gestión, where 0 or less means no limit.
            if (Context._EmptyProductoSet.Any(x => x.CodigoInterno == nuevoCodigo && x.IDProducto != id))
                throw new BusinessException("Ya existe un producto con el código " + nuevoCodigo, ExceptionType.VALIDATION);
            if (producto.UnidadGestion != null && producto.UnidadGestion.LargoMaxCodProd > 0 && nuevoCodigo.Length > producto.UnidadGestion.LargoMaxCodProd)
                throw new BusinessException(ResourceHelper.GetExceptionMsg("productoEmpresa_CodigoTooLong", producto.UnidadGestion.LargoMaxCodProd), ExceptionType.WARNING);

            // The old code is captured before the change because it is needed to rewrite the
            // barcodes below.
            string viejoCodigo = producto.CodigoInterno;
            producto.StartTracking();
            producto.CodigoInterno = nuevoCodigo;
            Context.ApplyChanges(producto);

            // Los códigos internos de los SKUs empiezan con el código del producto.
            var codigos = Context.EmptyCodigoBarraSet.Where(x => x.EsInterno && x.SKUEmpresa.SKU.IDProducto == id).ToList();
            // Only internal barcodes that start with the old code are rewritten; the rest of each
            // barcode is kept. Old A12 and new B7 turn A12381 into B7381.
            foreach (var cb in codigos.Where(x => x.CodigoBarras != null && x.CodigoBarras.StartsWith(viejoCodigo)))
            {
                cb.StartTracking();
                cb.CodigoBarras = nuevoCodigo + cb.CodigoBarras.Substring(viejoCodigo.Length);
                Context.ApplyChanges(cb);
            }
        }

        internal void CambiarUGProducto(EntityID<Producto> productoID, EntityID<UnidadGestion> nuevaUG)
        {
            if (nuevaUG == null) throw new ArgumentNullException("nuevaUG");
            long id = productoID.ID, idUG = nuevaUG.ID;
            var producto = Context.EmptyProductoSet.Where(x => x.IDProducto == id).FirstOrDefault();
            if (producto == null) throw new EntityNotFoundException(typeof(Producto), id);
            var ug = Context.EmptyUnidadGestionSet.Where(x => x.IDUnidadGestion == idUG).FirstOrDefault();
            if (ug == null) throw new EntityNotFoundException(typeof(UnidadGestion), idUG);
            // Products cannot be moved to an abstract unidad de gestión.
            if (ug.EsAbstracta)
                throw new BusinessException("La unidad de gestión " + ug.Nombre + " es abstracta", ExceptionType.VALIDATION);
            producto.StartTracking();
            producto.IDUnidadGestion = idUG;
            Context.ApplyChanges(producto);
        }

        internal void DeleteUnidadGestion(UnidadGestion e)
        {
            long id = e.IDUnidadGestion;
            // Deletion requires no child units and no products in the unit.
            if (Context.EmptyUnidadGestionSet.Any(x => x.IDUnidadGestionPadre == id))
                throw new BusinessException("La unidad de gestión " + e.Nombre + " tiene unidades hijas", ExceptionType.VALIDATION);
            if (Context._EmptyProductoSet.Any(x => x.IDUnidadGestion == id))
                throw new BusinessException("La unidad de gestión " + e.Nombre + " tiene productos", ExceptionType.VALIDATION);
            // The unit is reloaded by ID from the context and that copy is marked deleted. First
            // throws if it no longer exists.
            var ug = Context.EmptyUnidadGestionSet.Where(x => x.IDUnidadGestion == id).First();
            ug.MarkAsDeleted();
            Context.ApplyChanges(ug);
        }

        #endregion

        #region SKUs

        internal void DeleteSKU(EntityID<SKU> sku)
        {
            long id = sku.ID;
            var s = Context.EmptySKUSet.Where(x => x.IDSKU == id).FirstOrDefault();
            if (s == null) throw new EntityNotFoundException(typeof(SKU), id);
            // A SKU with stock movements in any company cannot be deleted.
            if (Context.MovimientoStockSet.Any(x => x.SKUEmpresa.IDSKU == id))
                throw new BusinessException("El SKU tiene movimientos de stock y no puede eliminarse", ExceptionType.VALIDATION);
            var generic = new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal);
            // The SKU's SKUEmpresa rows are deleted before the SKU itself.
            foreach (var se in Context.EmptySKUEmpresaSet.Where(x => x.IDSKU == id).ToList())
                generic.DeleteObject(se);
            generic.DeleteObject(s);
        }

        /// <summary>
        /// Genera los SKUs de las combinaciones de valores (talles o valores de categoría): valores trae
        /// cantSKUs * cantValoresPerSKU elementos, los de cada SKU consecutivos.
        /// </summary>
        internal List<SKU> GenerateSKUsFromCombinations(int cantSKUs, int cantValoresPerSKU, List<ISTEntity> valores,
            bool skusContabilizanStock, EntityID<Temporada> temporada, bool productoRequiereTalle)
        {
            // valores must hold at least cantSKUs × cantValoresPerSKU items.
            if (valores == null || valores.Count < cantSKUs * cantValoresPerSKU)
                throw new ArgumentException("valores");

            var result = new List<SKU>(cantSKUs);
            for (int i = 0; i < cantSKUs; i++)
            {
                var sku = new SKU()
                {
                    ContabilizaStock = skusContabilizanStock,
                    IDTemporada = temporada.GetIDOrNull()
                };
                // Each SKU takes its own slice of the list. With 2 SKUs of 2 values and the list
                // [T38, Red, T40, Blue], SKU 0 gets T38 and Red, and SKU 1 gets T40 and Blue. If a
                // slice holds two sizes, the later one wins.
                foreach (var v in valores.Skip(i * cantValoresPerSKU).Take(cantValoresPerSKU))
                {
                    if (v is Talle) sku.IDTalle = v.ID;
                    else if (v is ValorCategoria) sku.Valores.Add(Context.EmptyValorCategoriaSet.Where(x => x.IDValorCategoria == v.ID).First());
                }
                // A missing size is an error when the product requires one. Otherwise it becomes
                // -1, which GenerateCodigoInternoSKU skips.
                if (sku.IDTalle == null || sku.IDTalle == 0)
                {
                    if (productoRequiereTalle) throw new InvalidPropertyValueException(sku, "Talle");
                    sku.IDTalle = -1;
                }
                // The SKUs are returned unsaved; nothing is applied to the context here.
                result.Add(sku);
            }
            return result;
        }

        internal void SaveSKUEmpresa(SKUEmpresa skuEmp)
        {
            // The cost is applied first, and only when its tracker reports a change.
            if (skuEmp.Costo != null && skuEmp.Costo.ChangeTracker.State != ObjectState.Unchanged)
                Context.ApplyChanges(skuEmp.Costo);
            Context.ApplyChanges(skuEmp);
        }

        #endregion

        #region Codigos de barras

        internal void SaveCodigosBarra(List<SKUEmpresaCodigo> skus)
        {
            foreach (var item in skus)
            {
                // Blank entries are skipped, and codes are trimmed before being compared and
                // stored.
                if (string.IsNullOrWhiteSpace(item.CodigoBarras)) continue;
                string codigo = item.CodigoBarras.Trim();
                var existente = Context.EmptyCodigoBarraSet.Where(x => x.CodigoBarras == codigo).FirstOrDefault();
                if (existente != null)
                {
                    // A code already on the same SKUEmpresa is left as is. The same code on a
                    // different SKUEmpresa aborts the loop, leaving the codes applied so far
                    // registered.
                    if (existente.IDSKUEmpresa == item.IDSKUEmpresa) continue;
                    throw new BusinessException("El código de barras " + codigo + " ya está asignado a otro SKU", ExceptionType.VALIDATION);
                }
                // Barcodes added here are never internal.
                Context.ApplyChanges(new CodigoBarra()
                {
                    CodigoBarras = codigo,
                    IDSKUEmpresa = item.IDSKUEmpresa,
                    IDProveedor = item.IDProveedor,
                    EsInterno = false
                });
            }
        }

        internal void UpateCodigoBarrasInterno(CodigoBarra internoActual, CodigoBarra internoNuevo)
        {
            string codigo = internoNuevo.CodigoBarras;
            long idActual = internoActual.IDCodigoBarra;
            // Uniqueness is checked before anything changes, so a clash leaves both codes
            // untouched.
            if (Context.EmptyCodigoBarraSet.Any(x => x.CodigoBarras == codigo && x.IDCodigoBarra != idActual))
                throw new BusinessException("El código de barras " + codigo + " ya existe", ExceptionType.VALIDATION);

            var actual = Context.EmptyCodigoBarraSet.Where(x => x.IDCodigoBarra == idActual).First();
            actual.StartTracking();
            // The current internal code is kept as an ordinary barcode. The new code becomes
            // internal on the same SKUEmpresa, so that SKUEmpresa keeps one internal code.
            actual.EsInterno = false;
            Context.ApplyChanges(actual);

            internoNuevo.EsInterno = true;
            internoNuevo.IDSKUEmpresa = actual.IDSKUEmpresa;
            Context.ApplyChanges(internoNuevo);
        }

        #endregion

        #region Talles

        internal void SaveTalle(Talle e)
        {
            string codigo = e.Codigo;
            long id = e.IDTalle;
            // The talle's own ID is excluded, so re-saving a talle under its current code passes.
            if (Context.EmptyTalleSet.Any(x => x.Codigo == codigo && x.IDTalle != id))
                throw new BusinessException("Ya existe un talle con el código " + codigo, ExceptionType.VALIDATION);
            Context.ApplyChanges(e);
        }

        internal void DeleteTalle(Talle e)
        {
            long id = e.IDTalle;
            // A talle used by any SKU cannot be deleted.
            if (Context.EmptySKUSet.Any(x => x.IDTalle == id))
                throw new BusinessException("El talle " + e.Codigo + " está en uso", ExceptionType.VALIDATION);
            new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal).DeleteObject(e);
        }

        internal void DeleteTalleriaProducto(TalleriaProducto e)
        {
            long id = e.IDTalleria;
            if (Context.EmptyProductoSet.Any(x => x.IDTalleria == id))
                throw new BusinessException("La tallería " + e.Nombre + " está asignada a productos", ExceptionType.VALIDATION);
            e.MarkAsDeleted();
            Context.ApplyChanges(e);
        }

        #endregion

        #region Nivel de stock

        /// <summary>
        /// Guarda mínimo, máximo y punto de pedido de cada SKUEmpresa en cada sucursal (SKUSucursal), creando la fila si falta.
        /// </summary>
        internal void SaveConfiguracionNivelStock(ProductoFilterParam filter, List<SKUNivelStock> data, List<Calidad> allCalidades, List<UnidadGestion> allUnidadesGestionFiltradas)
        {
            // Null or empty input returns without querying.
            if (data == null || !data.Any()) return;
            var idsSKUs = data.Select(x => x.IDSKUEmpresa).Distinct().ToList();
            var idsSucursales = data.Select(x => x.IDSucursal).Distinct().ToList();
            // One query fetches every row whose SKU and branch are among the requested IDs.
            // Because the filter crosses both lists, it may return pairs that were not requested;
            // the loop then matches the exact pair.
            var existentes = Context.EmptySKUSucursalSet.Where(x => idsSKUs.Contains(x.IDSKUEmpresa) && idsSucursales.Contains(x.IDSucursal)).ToList();
            foreach (var d in data)
            {
                var ss = existentes.FirstOrDefault(x => x.IDSKUEmpresa == d.IDSKUEmpresa && x.IDSucursal == d.IDSucursal);
                if (ss == null)
                {
                    ss = new SKUSucursal() { IDSKUEmpresa = d.IDSKUEmpresa, IDSucursal = d.IDSucursal };
                    // New rows are added to the cached list. A pair repeated in data then updates
                    // the same object instead of creating a second row, and the last entry's
                    // values win.
                    existentes.Add(ss);
                }
                else ss.StartTracking();
                // The minimum, maximum and reorder point are copied as given, with no check on
                // their order.
                ss.StockMinimo = d.StockMinimo;
                ss.StockMaximo = d.StockMaximo;
                ss.PuntoPedido = d.PuntoPedido;
                Context.ApplyChanges(ss);
            }
        }

        #endregion

        #region Precios

        /// <summary>
        /// Actualiza los precios editados; un precio heredado o sin fila propia crea su PrecioSKU en la lista.
        /// </summary>
        internal void SaveEdicionPrecios(List<SKUPrecioEdit> precios)
        {
            foreach (var p in precios)
            {
                PrecioSKU precio = null;
                // A row's own ID is trusted only when the price is not inherited. An inherited
                // price may carry another list's row, so it falls back to a lookup by list and
                // SKUEmpresa and gets its own row in p.IDListaPrecio.
                if (p.IDPrecioSKU > 0 && !p.EsHeredado)
                    precio = Context.PrecioSKUSet.Where(x => x.IDPrecioSKU == p.IDPrecioSKU).FirstOrDefault();
                if (precio == null)
                    precio = Context.PrecioSKUSet.Where(x => x.IDListaPrecio == p.IDListaPrecio && x.IDSKUEmpresa == p.IDSKUEmpresa).FirstOrDefault();

                if (precio == null)
                {
                    // Creation data is set only on new rows; existing rows keep theirs and get
                    // only the new price.
                    precio = new PrecioSKU()
                    {
                        IDListaPrecio = p.IDListaPrecio,
                        IDSKUEmpresa = p.IDSKUEmpresa,
                        UsrCreacion = CallerUser.ID,
                        FechaCreacion = DateTime.Now
                    };
                }
                else precio.StartTracking();
                precio.Precio = p.Precio;
                Context.ApplyChanges(precio);
            }
        }

        internal List<ListaPrecio> GetListasPreciosForProductoEdit()
        {
            long? idEmpresa = this.Empresa.IdOrNull();
            // Returns the active lists that are global (IDEmpresa null) or belong to the current
            // company. With no current company every active list qualifies.
            return Context.EmptyListaPrecioSet.Include(x => x.Moneda)
                .Where(x => x.Activa && (idEmpresa == null || x.IDEmpresa == null || x.IDEmpresa == idEmpresa))
                .OrderBy(x => x.Nombre).ToList();
        }

        #endregion

        #region Plan de venta diario

        internal List<ImportPlanDiarioSelectionData> GetPlanesVentaByFilter(DateTime fechaDesde, DateTime fechaHasta, EntityID<Sucursal> idSucursal)
        {
            // Both dates cover whole days: hasta is midnight after fechaHasta, compared with a
            // strict less-than.
            DateTime desde = fechaDesde.Date, hasta = fechaHasta.Date.AddDays(1);
            // A null branch means all branches.
            long? idSuc = idSucursal.GetIDOrNull();
            return Context.PlanVentaDiariaSet
                .Where(x => x.FECHA >= desde && x.FECHA < hasta && (idSuc == null || x.IDSucursal == idSuc))
                .OrderBy(x => x.FECHA)
                .Select(x => new ImportPlanDiarioSelectionData
                {
                    IDSucursal = x.IDSucursal,
                    CodigoSucursal = x.Sucursal.Codigo,
                    Fecha = x.FECHA,
                    VentaIVAInc = x.VentaIVAInc,
                    Ganancia = x.GANANCIA
                }).ToList();
        }

        /// <summary>
        /// Cada línea reemplaza el plan de su sucursal y fecha (se actualiza si existe, si no se crea).
        /// Si la línea trae sólo el código de la sucursal se busca su id.
        /// </summary>
        internal void SavePlanVentaDiaria(List<ImportPlanDiarioSelectionData> importLines)
        {
            // All branches are loaded once, so that code lookups for many lines do not each hit
            // the database.
            var sucursales = Context.EmptySucursalSet.ToList();
            foreach (var l in importLines)
            {
                long idSucursal = l.IDSucursal;
                // An IDSucursal of 0 means that only the code was supplied. An unknown code throws
                // and stops the import, leaving earlier lines applied.
                if (idSucursal == 0)
                {
                    var suc = sucursales.FirstOrDefault(x => x.Codigo == l.CodigoSucursal);
                    if (suc == null) throw new BusinessException("No existe la sucursal " + l.CodigoSucursal, ExceptionType.VALIDATION);
                    idSucursal = suc.IDSucursal;
                }
                // The date is cut to midnight, so the time of day in the import is ignored when
                // matching an existing plan.
                DateTime fecha = l.Fecha.Date;
                var plan = Context.PlanVentaDiariaSet.Where(x => x.IDSucursal == idSucursal && x.FECHA == fecha).FirstOrDefault();
                // An existing plan for that branch and day is updated in place, and only a new one
                // gets creation data.
                if (plan == null)
                    plan = new PlanVentaDiaria() { IDSucursal = idSucursal, FECHA = fecha, UsrCreacion = CallerUser.ID, FechaCreacion = DateTime.Now };
                else
                    plan.StartTracking();
                plan.VentaIVAInc = l.VentaIVAInc;
                plan.GANANCIA = l.Ganancia;
                Context.ApplyChanges(plan);
            }
        }

        #endregion

    }
}
