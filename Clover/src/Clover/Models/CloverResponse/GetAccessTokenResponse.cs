/*
 * Reads the token pair from the OAuth token endpoint's JSON reply, which uses snake_case field
 * names.
 */
using Newtonsoft.Json;

namespace Clover.Models.CloverResponse
{
    public class GetAccessTokenResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

      
    }
}
