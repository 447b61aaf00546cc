/*
 * Holds the identifier of one refund listed on a payment.
 */
using Newtonsoft.Json;

namespace Clover.Models.CloverResponse.QueryResponseModels
{
    public class Refund
    {
        [JsonProperty("id")]
        public string Id { get; set; }

    }
}
