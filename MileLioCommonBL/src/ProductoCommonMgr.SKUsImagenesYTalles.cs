using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Talles, imagen de un SKU y SKUs de otra calidad.
    /// </summary>
    public partial class ProductoCommonMgr
    {
        /// <summary>
        /// Imagen principal del SKU: la primera imagen (NroImagen "1") de su producto para su variante
        /// (SKU.Variante, p.ej. el color) si la tiene; si no, la imagen principal del producto. Null si no hay.
        /// </summary>
        public Imagen GetImagenSKU(SKU sku)
        {
            if (sku == null)
                return null;
            long idProducto = sku.IDProducto;
            ValorCategoria variante = sku.Variante;
            if (variante != null)
            {
                long idVariante = variante.IDValorCategoria;
                Imagen imagenVariante = Context.EmptyProductoImagenesSet
                    .Where(x => x.IDProducto == idProducto && x.IDCategoriaVariante == idVariante && x.NroImagen == "1")
                    .Select(x => x.Imagen).FirstOrDefault();
                if (imagenVariante != null)
                    return imagenVariante;
            }
            return Context.EmptyProductoSet.Where(x => x.IDProducto == idProducto).Select(x => x.ImagenPrincipal).FirstOrDefault();
        }

        /// <summary>
        /// Los talles no borrados; el talle interno (ID -1, el de los SKUs sin talle) sólo si se pide.
        /// </summary>
        public List<Talle> GetAllTalles(bool includeInternalTalles)
        {
            return Context.EmptyTalleSet.Where(x => includeInternalTalles || x.IDTalle != -1).OrderBy(x => x.IDTalle).ToList();
        }

        /// <summary>
        /// El SKUEmpresa del mismo SKU y empresa con la calidad dada, o null si no existe.
        /// </summary>
        public SKUEmpresa GetOtherCalidadFromSKU(EntityID<SKU> sku, EntityID<Empresa> empresa, EntityID<Calidad> calidad)
        {
            long idSKU = sku.ID, idEmpresa = empresa.ID, idCalidad = calidad.ID;
            return Context.EmptySKUEmpresaSet.Where(x => x.IDSKU == idSKU && x.IDEmpresa == idEmpresa && x.IDCalidad == idCalidad).FirstOrDefault();
        }

        /// <summary>
        /// Los SKUEmpresa de esos IDs de la empresa, con su producto, talle e impuesto; los borrados, sus códigos de
        /// barras y los valores de categoría del SKU sólo si se piden.
        /// </summary>
        public List<SKUEmpresa> GetSKUsEmpresaByIDs(List<EntityID<SKUEmpresa>> idsSKUsEmpresa, bool incluirBorrados, bool incluirCodigosBarras, bool incluirValoresCategoria)
        {
            List<long> ids = idsSKUsEmpresa.Where(x => x != null).Select(x => x.ID).Distinct().ToList();
            var set = incluirBorrados ? Context._EmptySKUEmpresaSet : Context.EmptySKUEmpresaSet;
            var query = set.Include(x => x.SKU.Producto).Include(x => x.SKU.Talle).Include(x => x.ProductoEmpresa.Impuesto);
            if (incluirCodigosBarras)
                query = query.Include(x => x.CodigosBarras);
            if (incluirValoresCategoria)
                query = query.Include(x => x.SKU.Valores);
            IQueryable<SKUEmpresa> result = query.Where(x => ids.Contains(x.IDSKUEmpresa));
            if (Empresa != null)
            {
                long idEmpresa = Empresa.IDEmpresa;
                result = result.Where(x => x.IDEmpresa == idEmpresa);
            }
            return result.ToList();
        }
    }
}
