/*
 * Takes a payment through a remote QR order service, and refunds or cancels such payments. Cobrar
 * gets a token, posts an order for the amount and document number, and then shows a modal wait
 * popup while a BackgroundWorker polls the order state. When the worker completes, it writes
 * CobrarResult and closes the popup, so Cobrar reads the outcome only after ShowDialog returns. An
 * approved sale is then patched with the invoice number. Token, IdOrden, CobrarResult and the
 * popup are instance state shared by these steps, and the worker sits in a static field.
 */
using Newtonsoft.Json;
using MileLio.Commons;
using MileLio.Commons.Utils;
using APIsPagos.CalroFen;
using APIsPagos.CalroFen.Model;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// One instance holds the connection settings from its constructor and the state of the payment
    /// in progress, so payments on one instance are meant to run one after another.
    /// </summary>
    public class CalroFen : InterfacePagos
    {
        /// <summary>
        /// Sale id from a confirmed payment, "" after a timeout, or null; Cobrar approves only when
        /// it is not null or whitespace.
        /// </summary>
        string CobrarResult;
        private string ClientAssertion { get; set; }
        private string Token { get; set; }
        private string URL { get; set; }
        private string URL_AZURE_B2C { get; set; }
        private string GalratorClienteId { get; set; }
        
        private string Caja { get; set; }

        private string Scope { get; set; }
        private string ClientAssertionType { get; set; }
        /// <summary>
        /// Order id returned by CreateOrden; the polling loop reads it from the worker thread.
        /// </summary>
        private long IdOrden { get; set; }

        private const string baseLogDir = @"C:\mileLio_Files\Logs\CalroFen\";
        /// <summary>
        /// Static, so every instance shares it, and each Cobrar call replaces it; the DoWork
        /// handler checks cancellation on this field rather than on its sender.
        /// </summary>
        private static BackgroundWorker lecturaConfirmacionesDePago_BW;
        private APIsPagos.CalroFen.EsperaPagoCalroFenPopup popupMensajeGalrator;

        /// <summary>
        /// Appends one timestamped line to a per-day file, e.g. "CalroFen_05_03_2024.txt" with a
        /// line like "05/03/2024 14:02:11 - Token obtenido", creating the folder first if needed.
        /// </summary>
        private void LogData(string log)
        {
            if (!Directory.Exists(baseLogDir))
                Directory.CreateDirectory(baseLogDir);

            File.AppendAllText(baseLogDir + StringUtils.FormatString("CalroFen_{0:dd_MM_yyyy}.txt", DateTime.Today),
                StringUtils.FormatString("{0} - {1}\r\n", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), log));
        }

        /// <summary>
        /// Returns ResultInfo as "Venta:{saleId}"; DevolucionOrden later expects that shape and
        /// takes the text after the last ':'. Any exception, including a failed HTTP call, ends as
        /// Aprobado false with the exception message.
        /// </summary>
        public InterfacePagosResult Cobrar(decimal amount, decimal amountPending, string mileLioMonedaCod, string NumeroDocumento = null)
        {
            try
            {
                // Cleared so a result left over from an earlier payment on this instance cannot
                // approve this one.
                CobrarResult = null;
                LogData(StringUtils.FormatString("Inicio de Pago CalroFen QR- Numero de Documento {0}, Monto {1}, Moneda cod MileLio {2}", NumeroDocumento, amount, mileLioMonedaCod));
                //Obtener Token
                LogData("Inicio de obtención de token");
                this.Token = (new Authentication()).GetToken(GalratorClienteId, ClientAssertion, URL_AZURE_B2C);
                LogData("Token obtenido");

                // The worker is wired up before the document check, but it only starts once the
                // order exists, so an early throw leaves it unstarted.
                lecturaConfirmacionesDePago_BW = new BackgroundWorker();
                lecturaConfirmacionesDePago_BW.WorkerSupportsCancellation = true;
                lecturaConfirmacionesDePago_BW.WorkerReportsProgress = true;
                lecturaConfirmacionesDePago_BW.DoWork += new DoWorkEventHandler(_backgroundWorker_DoWorkLeerConfirmacionesDePago);
                lecturaConfirmacionesDePago_BW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backgroundWorker_RunWorkerCompleted);
                lecturaConfirmacionesDePago_BW.ProgressChanged += new ProgressChangedEventHandler(_backgroundWorker_ProgressChanged);

                if (StringUtils.IsNullOrWhiteSpace(NumeroDocumento))
                {
                    MessageHandler.ShowErrorMessage(null, "No se obtuvo el siguiente número de documento, validar que se disponga de CAES", null, null);
                    // The message has already been shown to the user; the throw only routes
                    // control to the catch below, which returns a failed result.
                    throw new Exception();
                }

                //Crear Orden.
                APIsPagos.CalroFen.Order orden = GetOrder(amount, mileLioMonedaCod,NumeroDocumento);

                LogData("Inicio creación de orden");
                this.IdOrden = CreateOrden(orden).OrderId;
                LogData(StringUtils.FormatString("Orden creada OK, id: {0}", IdOrden));

                // Polling must start before ShowDialog, because ShowDialog blocks here until the
                // completion handler or the user closes the popup.
                lecturaConfirmacionesDePago_BW.RunWorkerAsync();
                popupMensajeGalrator = new EsperaPagoCalroFenPopup();
                // Any result but true, i.e. the user closed the popup or the handler set false on
                // error, asks the worker to stop at its next loop check.
                if (popupMensajeGalrator.ShowDialog() != true)
                {
                    lecturaConfirmacionesDePago_BW.CancelAsync();
                }


                // The invoice update runs only for a real sale id; it swallows its own web errors,
                // so a failure there does not undo the approval.
                if (!StringUtils.IsNullOrWhiteSpace(CobrarResult))
                    ActualizarNumeroDocumento(CobrarResult, NumeroDocumento);

                LogData(StringUtils.FormatString("Venta: {0}", CobrarResult));
                LogData("---------------------------------------------------------------------------------------------");

                return new InterfacePagosResult { Aprobado = !StringUtils.IsNullOrWhiteSpace(CobrarResult), ResultInfo = StringUtils.FormatString("Venta:{0}", CobrarResult) };
            }
            catch (Exception ex)
            {
                return new InterfacePagosResult { Aprobado = false, ResultInfo = ex.Message };
            }
        }
        
        /// <summary>
        /// transactionInfo is the ResultInfo from Cobrar, e.g. "Venta:12345" yields sale id
        /// "12345"; cancel chooses the cancel endpoint instead of the refund endpoint.
        /// </summary>
        public InterfacePagosResult DevolucionOrden(string transactionInfo, decimal amount, string mileLioMonedaCod, bool cancel = false)
        {
            if (cancel)
                return this.CancelarOrdenCalroFen(transactionInfo.Split(':').LastOrDefault());
            else
                return this.DevolucionOrdenCalroFen(transactionInfo.Split(':').LastOrDefault());
        }

        /// <summary>
        /// Posts a refund for the sale with the till id as posRefundId. Any non-success response
        /// throws inside GetResponse and comes back as Aprobado false.
        /// </summary>
        public InterfacePagosResult DevolucionOrdenCalroFen(string transactionInfo)
        {
            try
            {
                //Obtener Token
                this.Token = (new Authentication()).GetToken(GalratorClienteId, ClientAssertion, URL_AZURE_B2C);

                APIsPagos.CalroFen.Model.RequestDevolucionOrden data = new RequestDevolucionOrden();
                data.posRefundId = Caja;
                data.refundReference = "";

                // Splitting again leaves an id without ':' unchanged, so both "Venta:12345" and
                // "12345" give "12345". URL is joined with a '/', so it is expected without a
                // trailing slash.
                Uri uri = new Uri(StringUtils.FormatString("{0}/benefits/redeem_centers/pos/sales/{1}/refund", this.URL, transactionInfo.Split(':').LastOrDefault()));
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.ContentType = "application/json";
                request.Method = "POST";

                request.Headers.Add("x-galrator-client-id", GalratorClienteId);
                // The token is sent as the whole Authorization header value, without a scheme
                // prefix added here.
                request.Headers.Add("Authorization", this.Token);

                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(data);

                    streamWriter.Write(json);
                }

                var httpResponse = (HttpWebResponse)request.GetResponse();
                string responseSimulador;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    responseSimulador = streamReader.ReadToEnd();
                }

                // Success means only that the request did not throw; the response body is read but
                // not inspected.
                return new InterfacePagosResult() { Aprobado = true, ResultInfo = null };

            }
            catch (Exception ex)
            {
                return new InterfacePagosResult { Aprobado = false, ResultInfo = ex.Message } ;
            }
        }

        /// <summary>
        /// Links the sale to the local document number with PATCH. A fresh token is taken, since
        /// the wait for payment can exceed the first token's life. Web errors are swallowed; other
        /// exceptions reach Cobrar's catch.
        /// </summary>
        private void ActualizarNumeroDocumento(string salesId, string invoice)
        {
            try
            {
                LogData(StringUtils.FormatString("Se Inicia actualización de numero de documento en CalroFen a {0}", invoice));
                this.Token = (new Authentication()).GetToken(GalratorClienteId, ClientAssertion, URL_AZURE_B2C);
                var invoiceData = new InvoiceData()
                {
                    invoice = invoice
                };

                Uri uri = new Uri(StringUtils.FormatString("{0}/benefits/redeem_centers/pos/{1}/sales/{2}/", this.URL, this.Caja, salesId));
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.ContentType = "application/json";
                request.Method = "PATCH";

                request.Headers.Add("x-galrator-client-id", GalratorClienteId);
                request.Headers.Add("Authorization", this.Token);

                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(invoiceData);

                    streamWriter.Write(json);
                }

                var httpResponse = (HttpWebResponse)request.GetResponse();
                string responseSimulador;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    responseSimulador = streamReader.ReadToEnd();
                }
                LogData("Se actualizo correctamente");
            }
            catch (WebException)
            {

            }
        }

        /// <summary>
        /// Cancels the sale on the till named by Caja, with an empty POST body, and reports success
        /// or the exception message.
        /// </summary>
        private InterfacePagosResult CancelarOrdenCalroFen(string idSales)
        {

            try
            {
                //Obtener Token
                this.Token = (new Authentication()).GetToken(GalratorClienteId, ClientAssertion, URL_AZURE_B2C);

                Uri uri = new Uri(StringUtils.FormatString("{0}/benefits/redeem_centers/pos/{1}/sales/{2}/cancel", this.URL, this.Caja, idSales ));
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.ContentType = "application/json";
                request.Method = "POST";

                request.Headers.Add("x-galrator-client-id", GalratorClienteId);
                request.Headers.Add("Authorization", this.Token);

                // The declared length of zero must match the empty write below; writing more would
                // throw.
                request.ContentLength = 0;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write("");
                }

                var httpResponse = (HttpWebResponse)request.GetResponse();
                string responseSimulador;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    responseSimulador = streamReader.ReadToEnd();
                }

                return new InterfacePagosResult() { Aprobado = true, ResultInfo = null };
            }
            catch (Exception ex)
            {
                return new InterfacePagosResult { Aprobado = false, ResultInfo = ex.Message };
            }

        }

        /// <summary>
        /// Posts the order and maps the JSON reply; it has no catch, so HTTP or parse errors go to
        /// Cobrar's catch.
        /// </summary>
        private ResponseCreateOrder CreateOrden(APIsPagos.CalroFen.Order orden)
        {
            Uri uri = new Uri(StringUtils.FormatString("{0}/benefits/redeem_centers/pos/orders", this.URL));
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.ContentType = "application/json";
            request.Method = "POST";

            request.Headers.Add("x-galrator-client-id", GalratorClienteId);
            request.Headers.Add("Authorization", this.Token);

            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                string json = JsonConvert.SerializeObject(orden);

                streamWriter.Write(json);
            }

            var httpResponse = (HttpWebResponse)request.GetResponse();
            string responseSimulador;
            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                responseSimulador = streamReader.ReadToEnd();
            }
            return JsonConvert.DeserializeObject<ResponseCreateOrder>(responseSimulador.ToString());
        }

        /// <summary>
        /// Reads the current order state once; errors are not caught here and surface as e.Error in
        /// the completion handler.
        /// </summary>
        private ResponseConfirmacionPago GetConfirmacionPago(long idOrden, BackgroundWorker worker)
        {
            // This sets the protocol for the whole process, so later requests from any code in it
            // also use TLS 1.2.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            Uri uri = new Uri(string.Format("{0}/benefits/redeem_centers/pos/orders/{1}", URL, idOrden));

            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = "GET";
            request.ContentType = "application/json";

            request.Headers.Add("x-galrator-client-id", GalratorClienteId);
            request.Headers.Add("Authorization", this.Token);

            string pendingResponse;
            var httpResponse = (HttpWebResponse)request.GetResponse();
            using (var streamPendingResponse = httpResponse.GetResponseStream())
            {
                using (var Readerresponse = new StreamReader(streamPendingResponse))
                    pendingResponse = Readerresponse.ReadToEnd();
            }

            return JsonConvert.DeserializeObject<ResponseConfirmacionPago>(pendingResponse.ToString());
        }

        private Order GetOrder(decimal amount, string mileLioMonedaCod, string numeroDocumento)
        {
            Order n = new Order();
            // Convert.ToInt32 rounds decimals to the nearest even integer: 150.5 becomes 150 and
            // 151.5 becomes 152. Values outside the int range throw OverflowException.
            n.amount = Convert.ToInt32(amount);

            n.currencyId = ConvertMileLioMonedaToStandardISO(mileLioMonedaCod);
            n.orderReference = numeroDocumento;
            n.posId = this.Caja;
            return n;
        }

        /// <summary>
        /// Maps the two supported codes to ISO 4217 numeric codes; any other code throws before an
        /// order is created.
        /// </summary>
        private int ConvertMileLioMonedaToStandardISO(string mileLioMonedaCod)
        {
            if (mileLioMonedaCod.Equals("UYU"))
                return 858;
            else if (mileLioMonedaCod.Equals("USD"))
                return 840;
            else
                throw new Exception(StringUtils.FormatString("Error conversion moneda {0}", mileLioMonedaCod));
        }


        /// <summary>
        /// Polls every 1.5 s in two phases. The first phase allows up to 401 reads, about 10
        /// minutes, until state 4. The second allows up to 201 more, about 5 minutes, while the
        /// state stays 4. State 5 yields the sale id, state 3 yields "Orden cancelada", and running
        /// out of reads yields "".
        /// </summary>
        private void _backgroundWorker_DoWorkLeerConfirmacionesDePago(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int i = 0;
            int countIterations = 400;
            bool continueWhile = true;
            ResponseConfirmacionPago result = null;
            LogData("Inicio de Confirmación de Pago");
            // i runs from 0 to 400 inclusive, so the first phase makes at most 401 reads.
            while (i <= countIterations && continueWhile)
            {
                if (lecturaConfirmacionesDePago_BW.CancellationPending)
                {
                    e.Cancel = true;
                    e.Result = null;
                    LogData("Se cancelo desde pantalla");
                    return;
                }
                LogData("Se va obtener el estado del pago");
                result = GetConfirmacionPago(IdOrden, worker);
                LogData(StringUtils.FormatString("El estado del pago es {0}", result.state));
                // States 1 and 2 only update the popup text, through ProgressChanged values 40 and
                // 60.
                if (result.state == 1)
                    worker.ReportProgress(40);
                if (result.state == 2)
                    worker.ReportProgress(60);
                if (result.state == 5)
                {
                    // The sale id is the last segment of the sale link, e.g. ".../sales/98765"
                    // gives "98765".
                    e.Result = result?.links?.sale?.href.Split('/')?.LastOrDefault();
                    return;
                }
                if (result.state == 3)
                {
                    e.Result = "Orden cancelada";
                    return;
                }
                // State 4 ends the first phase at once; any other state not handled above keeps
                // polling.
                continueWhile = result.state != 4;
                i++;
                System.Threading.Thread.Sleep(1500);
            }
            i = 0;
            countIterations = 200;
            // The second phase runs only if the first phase stopped on state 4. If its 401 reads
            // ran out in another state, this is false and the result is "".
            continueWhile = result.state == 4;
            result = null;
            while (i <= countIterations && continueWhile)//tiempo estimado 5 Minutos en las confirmaciones del cliente
            {
                if (lecturaConfirmacionesDePago_BW.CancellationPending)
                {
                    e.Cancel = true;
                    e.Result = null;
                    return;
                }
                LogData("Se va obtener el estado del pago");
                result = GetConfirmacionPago(IdOrden, worker);
                LogData(StringUtils.FormatString("El estado del pago es {0}", result.state));
                if (result.state == 5)
                {
                    e.Result = result?.links?.sale?.href.Split('/')?.LastOrDefault();
                    return;
                }
                if (result.state == 3)
                {
                    e.Result = "Orden cancelada";
                    return;
                }
                continueWhile = result.state == 4;
                i++;
                System.Threading.Thread.Sleep(1500);
            }

            // Reached only when the reads ran out; the completion handler treats "" as a timeout.
            e.Result = "";
        }

        /// <summary>
        /// Runs on the thread that started the worker, the UI thread here, so it can drive the
        /// popup. It must set CobrarResult before DialogResult = true, because that assignment ends
        /// ShowDialog and Cobrar then reads CobrarResult.
        /// </summary>
        private void _backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    try
                    {
                        string mensajeError = StringUtils.FormatString("Error al obtener el estado del pago: {0}", e.Error.Message);
                        LogData(mensajeError);
                        // Setting DialogResult closes the dialog with false, so Cobrar cancels the
                        // already finished worker and returns a failed result.
                        this.popupMensajeGalrator.DialogResult = false;
                        MessageHandler.ShowErrorMessage(null, mensajeError, null, null);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    //esto se ejecuta asincrono
                    //sino le salió el error, me fijo si lo cancelo o salió ok
                    try
                    {
                        // A cancelled run leaves CobrarResult null, so Cobrar reports the payment
                        // as not approved.
                        if (!e.Cancelled)
                        {
                            //acà lo mato el bucle este chiquito porque salió ready!

                            if (popupMensajeGalrator != null)
                            {
                                // A timeout stores "", which still counts as not approved, because
                                // Cobrar tests IsNullOrWhiteSpace.
                                CobrarResult = Convert.ToString(e.Result);
                                this.popupMensajeGalrator.DialogResult = true;
                            }
                            if (e.Result.Equals(""))
                            {
                                LogData("Tiempo de espera excedido para la confirmación del pago");
                                MessageHandler.ShowErrorMessage( null, string.Format("Tiempo de espera excedido, no se realizó el pago de la orden."), null, null);
                            }
                            else if (e.Result.Equals("Orden cancelada"))
                            {
                                MessageHandler.ShowErrorMessage(null, string.Format("La orden ha sido cancelada"), null, null);
                                LogData("Orden Cancelada");
                                // Cleared so the text "Orden cancelada", stored just above, is not
                                // taken for a sale id and approved.
                                CobrarResult = null;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                // Runs in every path, including after DialogResult has already closed the dialog.
                popupMensajeGalrator.Close();
            }
           
        }
        
        /// <summary>
        /// Maps the worker's progress values to the popup status text; other values leave the text
        /// unchanged.
        /// </summary>
        private void _backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case 0: this.popupMensajeGalrator.SetMessage(null); break;
                case 40: this.popupMensajeGalrator.SetMessage("Pendiente de escaneo"); break;
                case 60: this.popupMensajeGalrator.SetMessage("Escaneada por el cliente"); break;
            }
        }

        /// <summary>
        /// Reads the assertion, client id, till ("caja"), base URL and token URL from the custom
        /// parameters; Scope and ClientAssertionType are fixed values.
        /// </summary>
        public CalroFen(ApiPagosParams param)
        {
            var customParams = param.CustomParams;
            this.ClientAssertion = customParams.GetValue("assertion", null).ToString();
            this.Scope = "YOUR_API_APP_ID/.default";
            this.ClientAssertionType = "urn:ietf:params:oauth:client-assertion-type:jwt-bearer";
            this.GalratorClienteId = customParams.GetValue("galratorClienteId", null).ToString();
            this.Caja = customParams.GetValue("caja", null).ToString();
            this.URL = customParams.GetValue("URL", null).ToString();
            this.URL_AZURE_B2C = customParams.GetValue("URL_AZURE_B2C", null).ToString();
        }
    }
}
