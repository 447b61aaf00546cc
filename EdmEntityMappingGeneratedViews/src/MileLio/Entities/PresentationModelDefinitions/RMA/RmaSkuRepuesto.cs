/*
 * One spare part on an RMA: SKU ID and code, quantity, stock as text, optional cost, tax-included
 * price, currency, product name and line total. Cantidad is a double, so fractional quantities
 * fit.
 */
namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class RmaSkuRepuesto
    {
        public long IdRmaSkuRepuesto { get; set; }

        public long IdSkuEmpresa { get; set; }

        public double Cantidad { get; set; }
        public string Codigo { get; set; }

        public string Stock { get; set; }

        public decimal? Costo { get; set; }

        public decimal PrecioIvaInc { get; set; }
        public string Moneda { get; set; }

        public string ProductoNombre { get; set; }

        public decimal PrecioTotal { get; set; }
    }
}
