/*
 * Adds the invoice total without VAT, computed from the stored totals (not mapped to a column).
 */
namespace MileLio.Entities
{
    public partial class Factura
    {
        /// <summary>
        /// The tax-included total minus taxes. For example, 1210 minus 210 gives 1000.
        /// </summary>
        public decimal TotalFinalSinIVA
        {
            get { return TotalFinalIVAIncl - TotalImpuestos; }
        }
    }
}
