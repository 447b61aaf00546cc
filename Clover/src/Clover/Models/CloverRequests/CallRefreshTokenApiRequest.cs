/*
 * JSON body for renewing the access token. It carries the client identifier and the current
 * refresh token.
 */
using Newtonsoft.Json;

namespace Clover.Models.CloverRequests
{
    public class CallRefreshTokenApiRequest
    {
        [JsonProperty("client_id")]
        public string ClientId { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
    }
}
