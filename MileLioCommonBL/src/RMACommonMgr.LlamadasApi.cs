using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Newtonsoft.Json;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Llamadas a la API de RMA (iPoint API): la URL base, la versión y la clave salen de los
    /// parámetros IPOINTAPI_URL, IPOINTAPI_VERSION e IPOINTAPI_APIKEY de la sucursal (o empresa);
    /// los datos viajan como JSON.
    /// </summary>
    public partial class RMACommonMgr
    {
        /// <summary>
        /// Llama a la función de la API y devuelve el cuerpo de la respuesta; una respuesta de error es BusinessException.
        /// </summary>
        public async Task<string> CalliPointAPIFunction(string funcion, HttpMethod metodo, object data)
        {
            ConfiguracionCommonMgr cfgMgr = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal);
            var parametros = cfgMgr.GetParametrosInDatabase(ParametrosCodes.IPOINTAPI_URL, ParametrosCodes.IPOINTAPI_VERSION, ParametrosCodes.IPOINTAPI_APIKEY);
            var entidad = (MileLio.Commons.Interfaces.ISTEntity)Sucursal ?? Empresa;
            string url = cfgMgr.GetValorParametro(entidad, ParametrosCodes.IPOINTAPI_URL, false, parametros).GetString();
            string version = cfgMgr.GetValorParametro(entidad, ParametrosCodes.IPOINTAPI_VERSION, true, parametros)?.GetString();
            string apiKey = cfgMgr.GetValorParametro(entidad, ParametrosCodes.IPOINTAPI_APIKEY, true, parametros)?.GetString();

            string baseUrl = url.TrimEnd('/') + (StringUtils.IsNullOrWhiteSpace(version) ? "" : "/" + version.Trim('/'));
            using (HttpClient client = new HttpClient())
            using (HttpRequestMessage request = new HttpRequestMessage(metodo, baseUrl + "/" + funcion.TrimStart('/')))
            {
                if (!StringUtils.IsNullOrWhiteSpace(apiKey))
                    request.Headers.Add("x-api-key", apiKey);
                if (data != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");

                using (HttpResponseMessage response = await client.SendAsync(request).ConfigureAwait(false))
                {
                    string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        throw new BusinessException(StringUtils.FormatString("Error de la API de RMA ({0}): {1}", (int)response.StatusCode, body), ExceptionType.ERROR);
                    return body;
                }
            }
        }

        public async Task<T> CallApiAndDeserialize<T>(string funcion, HttpMethod metodo, object data)
        {
            string json = await CalliPointAPIFunction(funcion, metodo, data).ConfigureAwait(false);
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
