/*
 * Refund body whose flag defaults to refunding the whole payment.
 */
using Newtonsoft.Json;

namespace Clover.Models.CloverRequests
{
    public class FullRefundRequest
    {
        [JsonProperty("fullRefund")]
        public bool FullRefund { get; set; } = true;
    }

}
