/*
 * Takes a payment through a Mercado Pago in-store QR order and can refund it later. Cobrar builds
 * a reference for the order, posts the order for the configured user and point of sale, and starts
 * a BackgroundWorker that polls merchant orders by that reference. While the worker polls, a modal
 * wait popup blocks the caller. The worker's completion handler stores the approved payment id in
 * CobrarResult and closes the popup, and Cobrar turns that field into its result. Cancelling the
 * popup makes the worker delete the pending order. DevolucionOrden refunds a payment using the
 * "paymentId:{id}" text that Cobrar returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows;
using MercadoPago;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using APIsPagos.CalroFen;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    public class MercadoPago : InterfacePagos
    {
        /// <summary>
        /// Sent as the access_token query parameter on every request in this class, including the
        /// refund.
        /// </summary>
        public string token { get; set; }
        /// <summary>
        /// user_id and external_id fill the URL path when the order is created and deleted, and
        /// they also go into the order body.
        /// </summary>
        public string user_id { get; set; }
        public string external_id { get; set; }
        /// <summary>
        /// Used only as a prefix: Cobrar appends the current tick count to build referenciaOrden,
        /// and that value is what gets sent and queried.
        /// </summary>
        public string external_reference { get; set; }
        public string title { get; set; }
        /// <summary>
        /// The constructor always sets this to 1, so the single item's unit price is the whole
        /// charged amount.
        /// </summary>
        public int quantity { get; set; }
        public string description { get; set; }
        public string picture_url { get; set; }

        /// <summary>
        /// Holds the id of the approved payment and is set by the completion handler. A null or
        /// blank value means not approved. Cobrar clears it at the start of every charge.
        /// </summary>
        string CobrarResult = null;
        /// <summary>
        /// GenerarOrdenMercadoPago sends this as external_reference and LeerConfimacionDePago
        /// filters merchant orders by it. Both must see the same value, so Cobrar sets it before
        /// either one runs.
        /// </summary>
        string referenciaOrden = null;

        /// <summary>
        /// Static, so all instances share one reference. Each Cobrar call replaces it with a new
        /// worker, and the polling loop checks for cancellation through this field.
        /// </summary>
        static BackgroundWorker lecturaConfirmacionesDePago_BW = null;

        /// <summary>
        /// The modal wait dialog. The completion handler closes it by setting DialogResult, and
        /// that lets ShowDialog in Cobrar return.
        /// </summary>
        EsperaPagoMercadoPagoPopup popupMensajeMercadoPago = null;

        /// <summary>
        /// Blocks on the wait popup until the payment is approved, times out, fails or is
        /// cancelled. The currency code becomes the item's currency_id and the amount becomes its
        /// unit price. Any exception, including one from order creation, ends in Aprobado false
        /// with the exception message.
        /// </summary>
        public InterfacePagosResult Cobrar(decimal amount, decimal amountPending, string mileLioMonedaCod, string NumeroDocumento = null)
        {
            try
            {
                //se iniicia en proceso de lectura confirmaciones de pago de MP para ese external id
                CobrarResult = null;
                //cada orden lleva su propia referencia, así la lectura de confirmaciones no toma el pago de una orden anterior
                referenciaOrden = StringUtils.FormatString("{0}-{1}", external_reference, DateTime.Now.Ticks);
                // The worker is wired before the order is created but started only after creation
                // succeeds, so a failed POST never starts the polling.
                lecturaConfirmacionesDePago_BW = new BackgroundWorker();
                lecturaConfirmacionesDePago_BW.WorkerSupportsCancellation = true;
                lecturaConfirmacionesDePago_BW.WorkerReportsProgress = true;
                lecturaConfirmacionesDePago_BW.DoWork += new DoWorkEventHandler(_backgroundWorker_DoWorkLeerConfirmacionesDePago);
                lecturaConfirmacionesDePago_BW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backgroundWorker_RunWorkerCompleted);
                lecturaConfirmacionesDePago_BW.ProgressChanged += new ProgressChangedEventHandler(_backgroundWorker_ProgressChanged);

                //genero la orden
                GenerarOrdenMercadoPago(mileLioMonedaCod, Decimal.ToDouble(amount));

                //una vez generada la orden ejecuto en un metodo asincronico al proceso de leer las confirmaciones
                lecturaConfirmacionesDePago_BW.RunWorkerAsync();

                //ejecuto popup de espera, este popup se cierra en el evento runworkercompleted del proceso BW
                popupMensajeMercadoPago = new EsperaPagoMercadoPagoPopup();
                // The worker's completion handler closes this dialog. If the user cancels, it
                // returns false or null instead.
                var dlgResult = popupMensajeMercadoPago.ShowDialog();

                //si se pulso Cancelar el popup que estaba esperando la confimacion de pago entonces se cancela el proceso que se quedó ejecutando buscando las confirmaciones de pago
                if (!dlgResult.GetValueOrDefault() == true)
                    lecturaConfirmacionesDePago_BW.CancelAsync();

                // Example: an approved payment 123456 gives Aprobado true and ResultInfo
                // "paymentId:123456", the form that DevolucionOrden splits.
                return new InterfacePagosResult
                {
                    Aprobado = !CobrarResult.IsNullOrWhiteSpace(),
                    ResultInfo = StringUtils.FormatString("paymentId:{0}", CobrarResult)
                };
            }
            catch (Exception ex)
            {
                return new InterfacePagosResult
                {
                    Aprobado = false,
                    ResultInfo = ex.Message
                };
            }

        }

        /// <summary>
        /// Posts a single-item order to the configured point of sale's QR, using referenciaOrden as
        /// the external reference so the polling can find it. The response body is read but not
        /// inspected, so success only means no exception was thrown.
        /// </summary>
        void GenerarOrdenMercadoPago(string currency_id, double unit_price)
        {
            try
            {
                OrdenMercadoPago GenerarOrdenObject = new OrdenMercadoPago
                {
                    user_id = user_id,
                    external_id = external_id,
                    external_reference = referenciaOrden,
                    items = new List<ItemMercadoPago>() {
                                   new ItemMercadoPago
                                   {
                                       title = title,
                                       currency_id = currency_id,
                                       unit_price = unit_price,
                                       quantity = quantity,
                                       description = description,
                                       picture_url = picture_url
                                   }
                               }
                };

                // Sets the allowed TLS versions for the whole process before the request. Every
                // request method in this class repeats this step.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(string.Format("https://api.mercadopago.com/mpmobile/instore/qr/{0}/{1}?access_token={2}", user_id, external_id, token));
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";

                // The JSON body has to be written and its stream closed before GetResponse sends
                // the request.
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    string jsonOrden = JsonConvert.SerializeObject(GenerarOrdenObject);
                    streamWriter.Write(jsonOrden);
                    streamWriter.Flush();
                }

                // An HTTP error status throws a WebException here, which the catch below handles.
                var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    string result = streamReader.ReadToEnd();
                }
            }
            catch (WebException we)
            {
                string Result = we.Message;

                if (we.Response != null)
                {
                    // If the server sent an error body, it replaces the generic message so its
                    // explanation reaches the user. The WebException is kept as the inner
                    // exception.
                    if (we.Response.ContentLength > 0)
                    {
                        using (var stream = new StreamReader(we.Response.GetResponseStream()))
                        {
                            Result = stream.ReadToEnd();
                        }
                    }
                }
                string msg = string.Format("Error al generar la órden de pago. {0}", Result);
                throw new Exception(msg, we);
            }
        }

        /// <summary>
        /// Does one poll on the worker thread and returns the payment id only when the latest
        /// payment of the first matching merchant order is approved. Otherwise it returns null, and
        /// the loop keeps polling. A rejected payment also reports progress 100, which shows a
        /// rejection message in the popup. Polling still goes on after that, so a later approved
        /// attempt on the same order is still picked up.
        /// </summary>
        string LeerConfimacionDePago(BackgroundWorker worker)
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(string.Format("https://api.mercadopago.com/merchant_orders?external_reference={0}&access_token={1}", referenciaOrden, token));
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "GET";

                var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                string result;

                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();

                    JObject jresult = (JObject)JsonConvert.DeserializeObject(result);
                    string paymentStatus, paymentId;
                    // No merchant order yet, or one with no payments, means the customer has not
                    // paid.
                    if (jresult["elements"].Children().Count() == 0 || jresult["elements"][0]["payments"].Count() == 0)
                    {
                        paymentId = null;
                        paymentStatus = null;
                    }
                    else
                    {
                        // The last entry is taken as the newest one: with three payments the index
                        // is 2.
                        var latestPayment = jresult["elements"][0]["payments"].Count() - 1;
                        paymentId = jresult["elements"][0]["payments"][latestPayment]["id"].Value<string>();
                        paymentStatus = jresult["elements"][0]["payments"][latestPayment]["status"].Value<string>();
                    }

                    // Any status other than approved or rejected, such as pending, is handled like
                    // having no payment.
                    if (paymentStatus == null)
                        return null;
                    else if (paymentStatus.Equals("approved"))
                        return paymentId;
                    else if (paymentStatus.Equals("rejected"))
                    {
                        worker.ReportProgress(100);
                        return null;
                    }
                    else
                        return null;
                }
            }
            catch (WebException we)
            {
                string Result = we.Message;

                if (we.Response != null)
                {
                    if (we.Response.ContentLength > 0)
                    {
                        using (var stream = new StreamReader(we.Response.GetResponseStream()))
                        {
                            Result = stream.ReadToEnd();
                        }
                    }
                }
                string msg = string.Format("Error al verificar la confirmación de pago - {0}", Result);
                throw new Exception(msg, we);
            }
            catch (Exception)
            {
                // Other errors, such as a response without the expected fields, propagate
                // unchanged and end the worker with an error.
                throw;
            }
        }

        /// <summary>
        /// Sends a DELETE for the point of sale's orders so the pending QR order can no longer be
        /// paid. It is called on cancel, on timeout and after a worker error.
        /// </summary>
        void EliminarOrden()
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(string.Format("https://api.mercadopago.com/instore/qr/seller/collectors/{0}/pos/{1}/orders?access_token={2}", user_id, external_id, token));
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "DELETE";

                var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    string result = streamReader.ReadToEnd();
                }
            }
            catch (WebException we)
            {
                string Result = we.Message;

                if (we.Response != null)
                {
                    if (we.Response.ContentLength > 0)
                    {
                        using (var stream = new StreamReader(we.Response.GetResponseStream()))
                        {
                            Result = stream.ReadToEnd();
                        }
                    }
                }
                string msg = string.Format("Error al eliminar la orden - {0}", Result);
                throw new Exception(msg, we);
            }
        }

        /// <summary>
        /// Posts to the refunds endpoint of the payment taken from transactionInfo, and the request
        /// carries no body. On success it returns Aprobado true. HTTP errors are rethrown as
        /// exceptions rather than returned as a failed result.
        /// </summary>
        public InterfacePagosResult DevolucionOrden(string transactionInfo, decimal amount, string mileLioMonedaCod, bool cancel = false)
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // Takes the text after the last colon: "paymentId:123456" gives "123456". Text
                // without a colon is used whole.
                string paymentId = transactionInfo.Split(':').Last();

                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(string.Format("https://api.mercadopago.com/v1/payments/{0}/refunds?access_token={1}", paymentId, token));
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";

                var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    string result = streamReader.ReadToEnd();
                    return new InterfacePagosResult
                    {
                        Aprobado = true,
                        ResultInfo = null
                    };
                }
            }
            catch (WebException we)
            {
                string Result = we.Message;

                if (we.Response != null)
                {
                    if (we.Response.ContentLength > 0)
                    {
                        using (var stream = new StreamReader(we.Response.GetResponseStream()))
                        {
                            Result = stream.ReadToEnd();
                        }
                    }
                }
                string msg = string.Format("Error al procesar la devolución - {0}", Result);
                throw new Exception(msg, we);
            }
        }

        /// <summary>
        /// Polls every 1.5 seconds. The counter i runs from 0 to 200 inclusive, so there are up to
        /// 201 reads, about five minutes of sleeps plus request time. An approved id ends the loop
        /// as the result. Running out of attempts deletes the order and leaves a null result, which
        /// the completion handler reports as a timeout.
        /// </summary>
        private void _backgroundWorker_DoWorkLeerConfirmacionesDePago(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int i = 0;
            int intentos = 200;    //intentos cada 1.5 segundos, son 5 min

            while (i <= intentos)
            {
                // This check runs before each read, so a cancel from the popup takes effect within
                // one sleep and one request. Setting e.Cancel makes the completion handler skip
                // its result handling.
                if (lecturaConfirmacionesDePago_BW.CancellationPending)
                {
                    e.Cancel = true;
                    e.Result = null;
                    EliminarOrden();
                    return;
                }

                // An exception here, or one from EliminarOrden, ends DoWork and reaches the
                // completion handler as e.Error.
                string revision = LeerConfimacionDePago(worker);

                if (!revision.IsNullOrWhiteSpace())
                {
                    e.Result = revision;
                    return;
                }
                i++;
                Thread.Sleep(1500);     //en milisegundos, son 1.5 segundos
            }
            EliminarOrden();
            e.Result = null;
            return;
        }

        /// <summary>
        /// Runs once DoWork has ended. On error it closes the dialog, tries to delete the order
        /// while ignoring any failure, and shows the error. On normal completion it stores the
        /// result and closes the dialog. A cancelled run only reaches the final Close.
        /// </summary>
        void _backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    try
                    {
                        popupMensajeMercadoPago.DialogResult = false;
                        try
                        {
                            EliminarOrden();
                        }
                        catch
                        {
                            //si da error entonces no hace nada
                        }
                        MessageHandler.ShowErrorMessage(null, e.Error.Message);
                    }
                    catch
                    {
                        //si da error entonces no hace nada
                    }
                }
                else
                {
                    try
                    {
                        if (!e.Cancelled)
                        {
                            if (popupMensajeMercadoPago != null)
                            {
                                // CobrarResult is stored before DialogResult is set, because
                                // setting DialogResult closes the dialog, and Cobrar then reads
                                // this field.
                                CobrarResult = e.Result as String;
                                popupMensajeMercadoPago.DialogResult = true;    //CIERRO el popup de espera
                            }
                            // A null result can only come from the loop running out of attempts,
                            // so it is shown as a timeout.
                            if (e.Result == null)
                                MessageHandler.ShowErrorMessage(null, "Tiempo de espera excedido, no se realizó el pago de la orden en Mercado Pago");
                        }
                    }
                    catch
                    {
                        //si da error entonces no hace nada
                    }
                }
            }
            finally
            {
                //cierra dialog independientemente de si continuó sin errores o NO
                popupMensajeMercadoPago.Close();
            }
        }

        /// <summary>
        /// This class only ever reports 100, after a rejected payment. A value of 0 clears the
        /// message, and any other value is ignored.
        /// </summary>
        void _backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case 0:
                    popupMensajeMercadoPago.SetMessage(null);
                    break;
                case 100:
                    popupMensajeMercadoPago.SetMessage("Pago no realizado. Estado del Pago: RECHAZADO.");
                    break;
            }
        }

        /// <summary>
        /// Reads each setting from a CustomParams key ending in MP. The quantity is not read from
        /// the settings but fixed to 1.
        /// </summary>
        public MercadoPago(ApiPagosParams param)
        {
            var d = param.CustomParams;

            token = d.GetValue("tokenMP").ToString();
            user_id = d.GetValue("user_idMP").ToString();
            external_id = d.GetValue("external_idMP").ToString();
            external_reference = d.GetValue("external_referenceMP").ToString();
            title = d.GetValue("titleMP").ToString();
            quantity = 1;
            description = d.GetValue("descriptionMP").ToString();
            picture_url = d.GetValue("picture_urlMP").ToString();
        }
    }
}
