/*
 * Calls CalroFen's voucher REST endpoints for one register. The constructor fixes the base URL,
 * the register, the client id and an Authorization value built beforehand. Both public calls go
 * through Enviar, which sets the headers, writes a JSON body only when there is one and
 * deserializes the reply into the requested type. CalroFenVales uses GetVale first and calls
 * CanjearVale only after the voucher passes its checks.
 */
using System;
using System.IO;
using System.Net;
using APIsPagos.CalroFen.Model;
using Newtonsoft.Json;

namespace APIsPagos.CalroFen.Controllers
{
    /// <summary>
    /// Llamadas REST de vales (vouchers) de CalroFen, con los mismos encabezados que las órdenes QR
    /// (x-galrator-client-id y Authorization con el token).
    /// </summary>
    public class ValesController
    {
        /// <summary>
        /// These values never change after construction, so a new token needs a new controller. The
        /// token goes into Authorization unchanged, so it must already carry its type prefix, as in
        /// the "Bearer &lt;access_token&gt;" that Authentication.GetToken returns.
        /// </summary>
        private readonly string url;
        private readonly string caja;
        private readonly string clientId;
        private readonly string token;

        public ValesController(string url, string caja, string clientId, string token)
        {
            this.url = url;
            this.caja = caja;
            this.clientId = clientId;
            this.token = token;
        }

        public VoucherData GetVale(string voucherCode)
        {
            // The code is escaped as a path segment, so a code containing "/" or "?" is sent as
            // %2F or %3F and cannot change the route.
            return Enviar<VoucherData>("GET", string.Format("{0}/benefits/redeem_centers/pos/vouchers/{1}", url, Uri.EscapeDataString(voucherCode)), null);
        }

        /// <summary>Canjea el vale en la caja; la venta que crea CalroFen queda con el número de documento.</summary>
        public ResponseVoucherExchange CanjearVale(string voucherCode, string numeroDocumento)
        {
            return Enviar<ResponseVoucherExchange>("POST",
                string.Format("{0}/benefits/redeem_centers/pos/{1}/vouchers/{2}/exchange", url, caja, Uri.EscapeDataString(voucherCode)),
                new InvoiceData { invoice = numeroDocumento });
        }

        /// <summary>
        /// An HTTP error status makes GetResponse throw WebException, so callers get an exception
        /// and not a null result.
        /// </summary>
        private T Enviar<T>(string metodo, string uri, object datos)
        {
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = metodo;
            request.ContentType = "application/json";
            request.Headers.Add("x-galrator-client-id", clientId);
            request.Headers.Add("Authorization", token);

            // GET passes null, so no request stream is opened; HttpWebRequest refuses a request
            // body on GET.
            if (datos != null)
            {
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                    streamWriter.Write(JsonConvert.SerializeObject(datos));
            }

            using (var httpResponse = (HttpWebResponse)request.GetResponse())
            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                return JsonConvert.DeserializeObject<T>(streamReader.ReadToEnd());
        }
    }
}
