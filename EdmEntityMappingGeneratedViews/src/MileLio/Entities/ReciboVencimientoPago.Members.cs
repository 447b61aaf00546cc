/*
 * The invoice (sale or purchase) an installment payment of a receipt belongs to, as the receipt
 * is built (not mapped; the receipt's update strategies find the invoice by it).
 */
namespace MileLio.Entities
{
    public partial class ReciboVencimientoPago
    {
        public long IDFacturaTEMP { get; set; }
    }
}
