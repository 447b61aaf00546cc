using System;
using System.IO;
using System.Net;
using Newtonsoft.Json.Linq;

namespace APIsPagos.CalroFen
{
    /// <summary>
    /// Token OAuth 2.0 de CalroFen (Azure AD B2C): client credentials con client assertion (JWT).
    /// </summary>
    public class Authentication
    {
        private const string ClientAssertionType = "urn:ietf:params:oauth:client-assertion-type:jwt-bearer";

        /// <summary>
        /// Pide el token a urlAzureB2C y lo devuelve listo para el encabezado Authorization
        /// ("&lt;token_type&gt; &lt;access_token&gt;").
        /// </summary>
        public string GetToken(string clientId, string clientAssertion, string urlAzureB2C)
        {
            string form = string.Format("grant_type=client_credentials&client_id={0}&client_assertion_type={1}&client_assertion={2}&scope={3}",
                Uri.EscapeDataString(clientId), Uri.EscapeDataString(ClientAssertionType),
                Uri.EscapeDataString(clientAssertion), Uri.EscapeDataString(clientId + "/.default"));

            var request = (HttpWebRequest)WebRequest.Create(urlAzureB2C);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                streamWriter.Write(form);

            string body;
            using (var httpResponse = (HttpWebResponse)request.GetResponse())
            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                body = streamReader.ReadToEnd();

            var token = JObject.Parse(body);
            return string.Format("{0} {1}", (string)token["token_type"] ?? "Bearer", (string)token["access_token"]);
        }
    }
}
