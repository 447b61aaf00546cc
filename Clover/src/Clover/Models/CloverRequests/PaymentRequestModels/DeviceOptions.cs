/*
 * Terminal-side settings sent with a payment: whether cashback is offered, which card entry
 * methods are allowed, and whether an offline payment is allowed. OfflineOptions is serialised as
 * its own nested JSON object.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Clover.Models.CloverRequests.PaymentRequestModels
{
    public class DeviceOptions
    {
        [JsonProperty("disableCashback")]
        public bool DisableCashback { get; set; }

        [JsonProperty("cardEntryMethods")]
        public List<string> CardEntryMethods { get; set; }

        [JsonProperty("offlineOptions")]
        public OfflineOptions OfflineOptions { get; set; }
    }

    public class OfflineOptions
    {
        [JsonProperty("allowOfflinePayment")]
        public bool AllowOfflinePayment { get; set; }
    }
}
