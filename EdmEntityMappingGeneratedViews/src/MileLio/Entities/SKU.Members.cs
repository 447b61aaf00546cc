/*
 * The SKU's variant (its own category value, e.g. the colour), the key of its product's images
 * next to the product ID. Not mapped.
 */
using System.Linq;

namespace MileLio.Entities
{
    public partial class SKU
    {
        public ValorCategoria Variante
        {
            get { return Valores.FirstOrDefault(); }
        }
    }
}
