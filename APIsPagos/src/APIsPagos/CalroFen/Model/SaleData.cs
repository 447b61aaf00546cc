/*
 * Carries one sale: member, program, transaction details, points and an untyped invoice, each
 * starting as null or zero.
 */
using Newtonsoft.Json;

namespace APIsPagos.CalroFen.Model
{
    public class SaleData
    {
        public string memberId { get; set; } = null;
        public int programId { get; set; } = 0;
        public TransactionData transactionData { get; set; } = null;
        public int points { get; set; } = 0;
        public object invoice { get; set; } = null;

    }
}
