/*
 * Request body for printing a receipt. Its only field is a fixed delivery option that asks for the
 * receipt to be printed.
 */
using Clover.Models.CloverRequests.PrintRequestModels;
using MileLio.Commons.CreditValidations;
using Newtonsoft.Json;

namespace Clover.Models.CloverRequests
{
    public class PrintReceiptRequest
    {
        [JsonProperty("deliveryOption")]
        public DeliveryOption DeliveryOption { get; } = new DeliveryOption();

    }
}
