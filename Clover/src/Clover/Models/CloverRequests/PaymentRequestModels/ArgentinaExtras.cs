/*
 * Carries the instalment count that a payment sends under its regional extras.
 */
using Newtonsoft.Json;

namespace Clover.Models.CloverRequests.PaymentRequestModels
{
    public class ArgentinaExtras
    {
        [JsonProperty("numInstallments")]
        public int NumInstallments { get; set; }
    }
}
