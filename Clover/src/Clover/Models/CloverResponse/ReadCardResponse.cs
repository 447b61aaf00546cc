/*
 * Holds the JSON reply of a card read. The wrapper copies the first six and last four digits, the
 * expiry and the last name into its result, and does not read Encrypted or Track2.
 */
using Newtonsoft.Json;

namespace Clover.Models.CloverResponse
{
    public class ReadCardResponse
    {
        [JsonProperty("encrypted")]
        public bool Encrypted { get; set; }

        [JsonProperty("exp")]
        public string ExpirationDate { get; set; }

        [JsonProperty("first6")]
        public string First6Digits { get; set; }

        [JsonProperty("last4")]
        public string Last4Digits { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("track2")]
        public string Track2 { get; set; }
    }
}
