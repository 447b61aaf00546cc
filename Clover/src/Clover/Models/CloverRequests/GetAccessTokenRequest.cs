/*
 * JSON body that trades an authorisation code for tokens, sending the client identifier and secret
 * along with the code.
 */
using Newtonsoft.Json;

namespace Clover.Models.CloverRequests
{
    public class GetAccessTokenRequest
    {
        [JsonProperty("client_id")]
        public string ClientId { get; set; }

        [JsonProperty("client_secret")]
        public string ClientSecret { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }
    }
}
