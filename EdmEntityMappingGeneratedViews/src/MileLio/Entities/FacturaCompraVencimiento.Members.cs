/*
 * What is still owed on an installment of a purchase invoice (not mapped).
 */
namespace MileLio.Entities
{
    public partial class FacturaCompraVencimiento
    {
        /// <summary>Lo que falta pagar de la cuota: su monto menos lo pagado.</summary>
        public decimal ImportePendiente { get { return Monto - MontoPago; } }
    }
}
