/*
 * Pairs the access token used to call the terminal service with the refresh token that renews it.
 */
namespace Clover.Utils
{
    public class Tokens
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }

        public Tokens(string accessToken, string refreshToken)
        {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
        }

    }

}
