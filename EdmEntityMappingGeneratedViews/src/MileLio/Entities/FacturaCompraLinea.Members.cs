/*
 * A purchase invoice line as the stock movements see it (IFacturaLinea), and the company product
 * of its SKU, kept while the line is built so the product's supplier prices can be looked up (not
 * mapped).
 */
using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    public partial class FacturaCompraLinea : IFacturaLinea
    {
        public long? IDSKUProductoTMP { get; set; }

        decimal IFacturaLinea.ImporteLinea
        {
            get { return PrecioUnitario * (decimal)Cantidad; }
        }

        decimal IFacturaLinea.PrecioLineaImpuestoInc
        {
            get { return PrecioUnitario * (1 + Impuesto / 100) * (decimal)Cantidad; }
        }

        /// <summary>The line's first discount percentage.</summary>
        decimal IFacturaLinea.Descuento
        {
            get { return (decimal)Descuento1; }
            set { Descuento1 = (double)value; }
        }

        double IFacturaLinea.DescuentoPromoReglas { get { return 0; } }

        bool IFacturaLinea.IsVale { get { return false; } }

        bool IFacturaLinea.IsValeMedioPago { get { return false; } }

        bool IFacturaLinea.IsValeAutoGenerado { get { return false; } }
    }
}
