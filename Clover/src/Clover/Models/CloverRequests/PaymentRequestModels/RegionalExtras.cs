/*
 * Groups region-specific payment fields; only the Argentina set is defined.
 */
using Newtonsoft.Json;

namespace Clover.Models.CloverRequests.PaymentRequestModels
{
    public class RegionalExtras
    {
        [JsonProperty("argentina")]
        public ArgentinaExtras Argentina { get; set; }

    }
}
