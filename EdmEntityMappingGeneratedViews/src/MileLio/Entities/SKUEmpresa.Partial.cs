/*
 * The internal bar code of a company SKU: the one of its codes marked EsInterno (null while the
 * codes are not loaded or none is internal).
 */
using System.Linq;

namespace MileLio.Entities
{
    public partial class SKUEmpresa
    {
        public CodigoBarra CodigoInterno
        {
            get { return CodigosBarras.FirstOrDefault(x => x.EsInterno); }
        }

        /// <summary>
        /// El valor de la categoría dada: el propio del SKU (su variante) o, si no tiene, el del producto; null si ninguno.
        /// </summary>
        public ValorCategoria GetValorCategoria(MileLio.Commons.Utils.EntityID<CategoriaProducto> idCategoria)
        {
            ValorCategoria valor = SKU == null ? null : SKU.Valores.FirstOrDefault(x => x.IDCategoria == idCategoria.ID);
            if (valor == null && SKU != null && SKU.Producto != null)
                valor = SKU.Producto.ValoresCategoria.FirstOrDefault(x => x.IDCategoria == idCategoria.ID);
            return valor;
        }

        /// <summary>
        /// Nombre del SKU sin su calidad: el código del talle y los valores de sus categorías (p.ej. "M Rojo").
        /// </summary>
        public string NombreSinCalidad
        {
            get
            {
                if (SKU == null)
                    return "";
                var partes = new System.Collections.Generic.List<string>();
                if (SKU.Talle != null)
                    partes.Add(SKU.Talle.Codigo);
                partes.AddRange(SKU.Valores.Select(x => x.Valor));
                return string.Join(" ", partes.Where(x => !string.IsNullOrEmpty(x)));
            }
        }
    }
}
