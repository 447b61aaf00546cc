/*
 * Describes a payment in a query reply: its identifier, its amount as a whole number, the details
 * of its card transaction and the list of refunds made against it.
 */
using Clover.Models.CloverResponse.QueryResponseModels;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Clover.Models.CloverResponse.QueryResponseModels
{
    public class Payment
    {
        [JsonProperty("amount")]
        public long Amount { get; set; }

        [JsonProperty("refunds")]
        public List<Refund> Refunds { get; set; }

        [JsonProperty("cardTransaction")]
        public CardTransaction CardTransaction { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
