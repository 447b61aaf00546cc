/*
 * Holds the outcome of a payment or refund in a flat shape that the wrapper maps onto the
 * point-of-sale result. Only this assembly can set most properties, while AuthCode has a public
 * setter.
 */
using Clover.Models.CloverResponse.QueryResponseModels;

namespace Clover.Models
{
    public class QueryResponseDTO
    {
        public bool IsDebit { get; internal set; }
        /// <summary>
        /// Held in hundredths; the wrapper divides it by 100 when building its result.
        /// </summary>
        public long PaymentAmount { get; internal set; }
        public short Installments { get; internal set; }
        public string AcquirerAdditionalMessage { get; internal set; }
        public string AuthCode { get; set; }
        public string BatchNumber { get; internal set; }
        public string Bin { get; internal set; }
        public string LastFourDigits { get; internal set; }
        public string RefundId { get; internal set; }
        public string TerminalId { get; internal set; }
        public string TransactionId { get; internal set; }
        public string TransactionReceipt { get; internal set; }
    }
}
