/*
 * Fixed delivery choice for receipts; Method is read-only and always PRINT.
 */
using Newtonsoft.Json;

namespace Clover.Models.CloverRequests.PrintRequestModels
{
    public class DeliveryOption
    {
        [JsonProperty("method")]
        public string Method { get; } = "PRINT";
    }
}
