/*
 * Calls external HTTP endpoints in two forms: notifications with their data in the query string
 * and no body, and API calls with a JSON body whose JSON response is deserialized. Both forms go
 * through SendAsync, which joins the URL, sends the request and turns any non-success status into
 * a BusinessException with the status code and the response body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using Newtonsoft.Json;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Llamadas HTTP del OMS: avisos a las funciones de Azure del e-commerce (los datos van en la
    /// query string) y a las APIs alojadas (cuerpo y respuesta en JSON).
    /// </summary>
    public partial class OrdenWebCommonMgr
    {
        public async Task SendToAzureFunction(string baseUrl, string endpoint, HttpMethod metodo, Dictionary<string, string> queryParams)
        {
            // Keys and values are escaped. For example, id=5 and tipo="a b" give
            // "?id=5&tipo=a%20b", and a null value gives an empty value. A null dictionary adds
            // nothing, while an empty one adds a lone "?".
            string query = queryParams == null ? "" :
                "?" + string.Join("&", queryParams.Select(x => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(x.Value ?? "")));
            // The response text is discarded. The call still throws if the status is not a
            // success.
            await SendAsync(baseUrl, endpoint + query, metodo, null).ConfigureAwait(false);
        }

        public async Task<T> CallHostedAPIAndDeserialize<T>(string baseUrl, string endpoint, HttpMethod metodo, object body = null)
        {
            string json = await SendAsync(baseUrl, endpoint, metodo, body).ConfigureAwait(false);
            return JsonConvert.DeserializeObject<T>(json);
        }

        private static async Task<string> SendAsync(string baseUrl, string endpoint, HttpMethod metodo, object body)
        {
            // The join leaves exactly one slash between the parts: "base/" and "/api/orden" give
            // "base/api/orden".
            using (HttpClient client = new HttpClient())
            using (HttpRequestMessage request = new HttpRequestMessage(metodo, baseUrl.TrimEnd('/') + "/" + endpoint.TrimStart('/')))
            {
                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

                using (HttpResponseMessage response = await client.SendAsync(request).ConfigureAwait(false))
                {
                    // The body is read before the status check so that the error message can
                    // include what the server answered.
                    string respuesta = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        throw new BusinessException(StringUtils.FormatString("Error al llamar {0} ({1}): {2}", endpoint, (int)response.StatusCode, respuesta), ExceptionType.ERROR);
                    return respuesta;
                }
            }
        }
    }
}
