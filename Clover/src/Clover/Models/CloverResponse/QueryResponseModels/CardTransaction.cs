/*
 * Holds the card part of a payment reply: the authorisation code, the first six and last four card
 * digits, and the transaction number.
 */
using Newtonsoft.Json;

namespace Clover.Models.CloverResponse.QueryResponseModels
{
    public class CardTransaction
    {
        [JsonProperty("authCode")]
        public string AuthCode { get; set; }

        [JsonProperty("first6")]
        public string First6 { get; set; }

        [JsonProperty("last4")]
        public string Last4 { get; set; }

        [JsonProperty("transactionNo")]
        public string TransactionNo { get; set; }
    }
}
