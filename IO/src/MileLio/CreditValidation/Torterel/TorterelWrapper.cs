/*
 * Connects the CreditValidator base to a remote card-terminal payments service. The constructor
 * reads "|;|"-separated parameters and builds payment, reversal and settlement API clients.
 * DoQuery gets an OAuth bearer token, then either starts a payment and polls it once a second
 * until CONFIRMED, or starts a reversal of a caller-supplied payment id and polls until REVERSED.
 * It then maps the final response into a CreditValidatorResult. On error states or after about 20
 * seconds of polling it tries to undo the pending operation and throws a BusinessException.
 * DoCloseOfTransactions starts a settlement and polls it until it is confirmed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Net.Http;
using MileLio.Commons.CreditValidations;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using IO.Swagger.Api;
using IO.Swagger.Client;
using IO.Swagger.Model;
using Newtonsoft.Json;
using Torterel.TorterelReversalsAPI.Model;
using Torterel.TorterelSettlementsAPI.Model;
using Environment = System.Environment;
using MileLio.Commons.Logging;
using System.Windows.Input;

namespace MileLio.CreditValidation.Torterel
{
    /// <summary>
    /// Every call blocks the calling thread: HTTP results are read through .Result and the polling
    /// loops use Thread.Sleep. All three clients share the single token pushed by
    /// RefreshAccessToken.
    /// </summary>
    public class TorterelWrapper : CreditValidator
    {
        private CreditValidatorConfig CreditConfig { get; set; }

        /// <summary>
        /// Last token the token endpoint returned with a success status. It stays null until one
        /// request succeeds, and callers treat null as "could not connect".
        /// </summary>
        private String BackupToken { get; set; }
        /// <summary>
        /// Client for starting, reading, undoing and confirming payments. It is built on
        /// PaymentApiPath after LoadParameters has run.
        /// </summary>
        private PaymentsApi TorterelApi { get; set; }

        private global::Torterel.TorterelReversalsAPI.Api.ReversalsApi ReversalsApi { get; set; }

        private String TerminalID { get; set; }
        /// <summary>
        /// Required. It is passed as the merchant identifier on every payment, reversal and
        /// settlement call.
        /// </summary>
        private String CuitCUIL { get; set; }
        /// <summary>
        /// Required. It is kept as a string, but WaitUntilConfirmedPayment parses it to an int for
        /// GetPayment.
        /// </summary>
        private String SubNetAcquirerID { get; set; }

        /// <summary>
        /// The four endpoint paths get defaults in the constructor, and an entry in
        /// ParametrosWrapper can replace any of them.
        /// </summary>
        private String PaymentApiPath { get; set; }
        private String ReversalsApiPath { get; set; }
        private String SettlementsApiPath { get; set; }
        private String RefreshTokenApiPath { get; set; }
        /// <summary>
        /// Sent verbatim as HTTP Basic credentials when requesting an access token.
        /// </summary>
        private String Base64Token { get; set; }
        /// <summary>
        /// Starts as "CARD" and is overwritten by the popup choice before every payment request.
        /// The value "EMPTY" means the user cancelled.
        /// </summary>
        private String CardOperationMethod { get; set; }
        
        private global::Torterel.TorterelSettlementsAPI.Api.SettlementsApi SettlementsApi { get; set; }

        /// <summary>
        /// Keyed by the trimmed MileLio card code, with the external code as value. GenerateMapping
        /// fills it.
        /// </summary>
        private Dictionary<String, String> ExternalCardMapping { get; set; }

        /// <summary>
        /// Set from the parameters of the latest DoQuery call, so it is null before the first
        /// query. It owns the wait cursor and the error message box.
        /// </summary>
        private FrameworkElement MainWindow { get; set; }

        /// <summary>
        /// Same shape as ExternalCardMapping, but holds entries of entity MONEDA.
        /// </summary>
        private Dictionary<String, String> ExternalCurrencyMapping { get; set; }

        /// <summary>
        /// Payment id of the most recent payment started by DoQuery. It is stored before polling,
        /// so it survives a polling failure.
        /// </summary>
        private String LastTransactionPaymentId { get; set; }

        /// <summary>
        /// The order is fixed: default paths, then parameter parsing (which may override paths or
        /// throw), then the API clients built on the final paths, then the code mappings.
        /// </summary>
        public TorterelWrapper(CreditValidatorConfig CreditValidatorConfig)
            : base(CreditValidatorConfig)
        {
            CreditConfig = CreditValidatorConfig;
            PaymentApiPath = "https://api.prismamediosdepago.com/v1/paystore_terminals/terminal_payments";
            ReversalsApiPath = "https://api.prismamediosdepago.com/v1/paystore_terminals/terminal_reversals";
            SettlementsApiPath = "https://api.prismamediosdepago.com/v1/paystore_terminals/terminal_settlements";
            RefreshTokenApiPath = "https://api.prismamediosdepago.com/v1/oauth/accesstoken?grant_type=client_credentials";
            
            // Must run before the Configuration objects below so that overridden paths are the
            // ones the clients use. It throws BusinessException when required parameters are
            // missing.
            LoadParameters();

            var paymentsConfiguration = new Configuration
            {
                BasePath = PaymentApiPath
            };

            var reversalsConfiguration = new Configuration
            {
                BasePath = ReversalsApiPath
            };

            var settlementsConfiguration = new Configuration
            {
                BasePath = SettlementsApiPath
            };
            
            // Both dictionaries must exist before GenerateMapping adds to them.
            ExternalCardMapping = new Dictionary<string, string>();
            ExternalCurrencyMapping = new Dictionary<string, string>();
            
            TorterelApi = new PaymentsApi(paymentsConfiguration);
            ReversalsApi = new global::Torterel.TorterelReversalsAPI.Api.ReversalsApi(reversalsConfiguration);
            SettlementsApi = new global::Torterel.TorterelSettlementsAPI.Api.SettlementsApi(settlementsConfiguration);

            CardOperationMethod = "CARD";

            // Dictionary.Add throws ArgumentException if the mapping list has the same trimmed
            // MileLio code twice for one entity.
            GenerateMapping();
        }
        
        /// <summary>
        /// Requests a fresh token on every call and writes it into all three clients, so following
        /// API calls share the same bearer token. A non-success answer yields the previous
        /// BackupToken, which may be null.
        /// </summary>
        private void RefreshAccessToken()
        {

            String newAccessToken = RequestAccessToken();

            TorterelApi.Configuration.AccessToken = newAccessToken;
            ReversalsApi.Configuration.AccessToken = newAccessToken;
            SettlementsApi.Configuration.AccessToken = newAccessToken;
        }

        /// <summary>
        /// Sends a blocking GET to the token endpoint with Basic authentication and reads
        /// "access_token" from the JSON body as a dynamic object. On a non-success status it falls
        /// back to the cached token. A network failure surfaces as an AggregateException from
        /// .Result.
        /// </summary>
        private String RequestAccessToken()
        {
            // A new HttpClient is created for each request and disposed when the request
            // completes.
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Authorization", "Basic " + Base64Token);
                using (var response = client.GetAsync(RefreshTokenApiPath).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var responseBody = response.Content.ReadAsStringAsync().Result;
                        dynamic responseObject = JsonConvert.DeserializeObject(responseBody);
                        
                        // The cache is updated before returning so that a later failed refresh can
                        // fall back to this token.
                        BackupToken = responseObject.access_token;
                        return responseObject.access_token;
                    }
                }
            }

            return BackupToken;

        }

        /// <summary>
        /// Shows the connection-failure message owned by MainWindow while a WaitCursorHelper is
        /// active, and disposes the helper once the message is closed.
        /// </summary>
        private void BackupTokenFailed()
        {

            using (var messageHandler = new WaitCursorHelper(MainWindow))
            {
                // If MainWindow is not a Window, the cast yields null and no owner is passed.
                MessageHandler.ShowErrorMessage(MainWindow as Window, "No se logró conectar con el servidor de Torterel, por favor intente nuevamente", messageHandler);
            }
        }
        
        /// <summary>
        /// Returns true without any remote call.
        /// </summary>
        public override Boolean ConfirmTransaction(String documentNumber, CreditValidatorResult queryResult)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends a payment confirmation, built by CreatePaymentConfirmationRequest, for the given
        /// payment id.
        /// </summary>
        private PaymentsConfirmationsResponse StartConfirmTransactionRequest(String cuitCuil, String subnetAcquirerID, String paymentID)
        {
            var request = CreatePaymentConfirmationRequest();
            PaymentsConfirmationsResponse response = TorterelApi.ConfirmPayment(request, cuitCuil, subnetAcquirerID, paymentID);
            return response;
        }
        
        private PaymentsConfirmationsRequest CreatePaymentConfirmationRequest()
        {
            // Both fields of the inner confirmation object are passed as null.
            var requestCorfirmationHost = new PaymentRequestConfirmationPaymentRequestConfirmation(null, null);
            var requestConfirmation = new PaymentRequestConfirmation(requestCorfirmationHost);

            var paymentsConfirmationsRequest = new PaymentsConfirmationsRequest(requestConfirmation);

            return paymentsConfirmationsRequest;
        }

        /// <summary>
        /// Refreshes the token, starts a settlement for this terminal and polls it by settlement id
        /// until CONFIRMED. It returns that status name as a string. It returns "" after showing an
        /// error when no token was ever obtained, and throws on ERROR or DECLINED.
        /// </summary>
        public override String DoCloseOfTransactions()
        {
            try
            {
                // Exceptions are swallowed here, so the null check below only asks whether any
                // token has ever been obtained; an older cached token may be used.
                RefreshAccessToken();
            }
            catch (Exception e)
            {
            }


            if (BackupToken == null)
            {
                BackupTokenFailed();
                return "";
            }

            String terminalId = GetTerminalID();
            String cuitCuil = GetCuit();
            String subnetAcquirerId = GetSubnetAcquirerID();

            InlineResponse200 response = SettlementsApi.StartSettlements(cuitCuil, subnetAcquirerId, terminalId, true);

            int secondsWaited = 0;
            // If the start response is already CONFIRMED, the loop is skipped and "CONFIRMED" is
            // returned at once.
            while (response.SettlementsData.SettlementStatus != SettlementStatus.CONFIRMED)
            {
                // Each poll uses the settlement id from the previous response.
                response = SettlementsApi.GetSettlement(cuitCuil, response.SettlementsData.SettlementId, subnetAcquirerId);

                if (response.SettlementsData.SettlementStatus == SettlementStatus.ERROR)
                {
                    // The service's error code is appended to the message text.
                    throw new BusinessException("Hubo un error procesando el cierre de Lote Codigo:" + response.SettlementsData.Errors.Code);
                }

                if (response.SettlementsData.SettlementStatus == SettlementStatus.DECLINED)
                {
                    throw new BusinessException("La transaccion fue CANCELADA");
                }

                secondsWaited += 1;
            }
            return response.SettlementsData.SettlementStatus.ToString();
        }

        /// <summary>
        /// Parses entries of the form Key=Value separated by "|;|". For example,
        /// "CuitCUIL=X|;|TerminalID=T1|;|SubNetAcquirerID=9|;|Base64Token=B" sets the four required
        /// fields. Unknown keys are ignored, and a later duplicate key overwrites an earlier one.
        /// </summary>
        private void LoadParameters()
        {
            String missingParameters = String.Empty;

            // An empty parameter string fails at once, with a message listing every required
            // parameter.
            if (CreditConfig.ParametrosWrapper.IsNullOrWhiteSpace())
            {
                missingParameters = "No se definieron los parámetros requeridos" + Environment.NewLine +
                    " - CuitCUIL : Clave Única de Identificación Tributaria del comercio." + Environment.NewLine +
                    " - TerminalID : ID Terminal" + Environment.NewLine +
                    " - Base64Token : Token Base64 Otorgado por Torterel" + Environment.NewLine +
                    " - SubNetAcquirerID : Se utiliza 2 en ambiente de producción, 9 en Homologación";
                throw new BusinessException(missingParameters);
            }

            // RemoveEmptyEntries drops empty segments, such as the one a trailing "|;|" would
            // leave.
            String[] strParametrosWrapper = CreditConfig.ParametrosWrapper.Split(new String[] { "|;|" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (String param in strParametrosWrapper)
            {
                // Keys are matched with Contains, and the first matching branch wins. Replace
                // removes the key text wherever it occurs in the entry, leaving the rest as the
                // value.
                if (param.Contains("CuitCUIL=")) CuitCUIL = param.Replace("CuitCUIL=", "");
                else if (param.Contains("TerminalID=")) TerminalID = param.Replace("TerminalID=", "");
                else if (param.Contains("SubNetAcquirerID=")) SubNetAcquirerID = param.Replace("SubNetAcquirerID=", "");
                else if (param.Contains("Base64Token=")) Base64Token = param.Replace("Base64Token=", "");
                else if (param.Contains("PaymentApiPath=")) PaymentApiPath = param.Replace("PaymentApiPath=", "");
                else if (param.Contains("ReversalsApiPath=")) ReversalsApiPath = param.Replace("ReversalsApiPath=", "");
                else if (param.Contains("SettlementsApiPath=")) SettlementsApiPath = param.Replace("SettlementsApiPath=", "");
                else if (param.Contains("RefreshTokenApiPath=")) RefreshTokenApiPath = param.Replace("RefreshTokenApiPath=", "");
            }

            // All missing required fields are collected into one message and thrown together. The
            // optional path entries are not checked.
            if (CuitCUIL.IsNullOrWhiteSpace()) missingParameters += "El parámetro CuitCUIL no puede ser vacío. \n";
            if (TerminalID.IsNullOrWhiteSpace()) missingParameters += "El parámetro TerminalID  no puede ser vacío. \n";
            if (SubNetAcquirerID.IsNullOrWhiteSpace()) missingParameters += "El parámetro SubNetAcquirerID no puede ser vacío. \n";
            if (Base64Token.IsNullOrWhiteSpace()) missingParameters += "El parámetro Base64Token no puede ser vacío. \n";            
            
            if (!missingParameters.IsNullOrWhiteSpace())
            {
                throw new BusinessException(missingParameters);
            }
        }
        
        /// <summary>
        /// Refreshes the token first; unlike the other callers, refresh exceptions propagate here.
        /// If no token exists it shows an error and returns a result with ErrorInterno set.
        /// Otherwise it runs the payment flow for Autorización and the reversal flow for every
        /// other operation.
        /// </summary>
        public override CreditValidatorResult DoQuery(CreditValidatorParams validatorParams, Boolean editable = false)
        {
            try
            {

                MainWindow = validatorParams.MainControl as FrameworkElement;

                RefreshAccessToken();

                if (BackupToken == null)
                {
                    BackupTokenFailed();
                    return new CreditValidatorResult { ErrorInterno = true };
                }

                // Only the currency code "ARS" is accepted; any other code aborts before a request
                // is sent.
                if (validatorParams.MileLioMonedaCode != "ARS")
                {
                    throw new BusinessException("No se puede enviar a la terminal una moneda diferente que pesos Argentinos");
                }

                String terminalId = GetTerminalID();
                String cuitCuil = GetCuit();
                String subNetAcquirerID = GetSubnetAcquirerID();

                // Payment flow: the request shows the card-method popup and is started, then
                // polled until confirmed, then mapped to the result.
                if (validatorParams.Operacion == CreditValidatorParams.TipoOperacion.Autorización)
                {
                    PaymentsResponse paymentResponse = StartPaymentRequest(validatorParams, terminalId, cuitCuil, subNetAcquirerID);
                    LastTransactionPaymentId = paymentResponse.PaymentData.PaymentId;
                    
                    PaymentsResponse updatedPaymentResponse = WaitUntilConfirmedPayment(paymentResponse);
                    
                    return CreateValidatorResultFromPaymentResponse(updatedPaymentResponse, validatorParams);
                }
                else
                {

                    // The reversal targets the payment id the caller supplies in PaymentID. The
                    // payment flow returns its payment id in DevIVATexto.
                    String paymentId = GetOriginalPaymentId(validatorParams);
                    ReversalsRequest reversalRequest = CreateReversalRequest(validatorParams, paymentId, subNetAcquirerID, terminalId);
                    ReversalsResponse reversalResponse = StartReversalRequest(reversalRequest, cuitCuil);

                    ReversalsResponse updatedReversalResponse = WaitUntilConfirmedReversal(reversalResponse);
                    return CreateValidatorResultFromReversalResponse(updatedReversalResponse, validatorParams);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Refreshes the token (errors swallowed), then polls GetReversal by payment id once a
        /// second until REVERSED. REVERSALERROR and a 20-second timeout first try an undo and then
        /// throw. REVERSALDECLINED, REVERSALUNDONE and UNDOREVERSALDECLINED throw without an undo.
        /// </summary>
        private ReversalsResponse WaitUntilConfirmedReversal(ReversalsResponse reversalResponse)
        {

            String terminalId = GetTerminalID();
            String cuitCuil = GetCuit();
            String subnetAcquirerId = GetSubnetAcquirerID();

            try
            {
                RefreshAccessToken();
            }
            catch (Exception e)
            {
            }
            // Reversals are looked up by the PaymentId in the start response, not by a separate
            // reversal id.
            ReversalsResponse confirmedReversalResponse = ReversalsApi.GetReversal(cuitCuil, reversalResponse.ReversalData.PaymentId, subnetAcquirerId);

            int secondsWaited = 0;
            // If the first read already shows REVERSED, the loop is skipped and that response is
            // returned.
            while (confirmedReversalResponse.ReversalData.ReversalStatus != ReversalData.ReversalStatusEnum.REVERSED)
            {
                confirmedReversalResponse = ReversalsApi.GetReversal(cuitCuil, reversalResponse.ReversalData.PaymentId, subnetAcquirerId);

                if (confirmedReversalResponse.ReversalData.ReversalStatus == ReversalData.ReversalStatusEnum.REVERSALERROR)
                {
                    UndoOperation(null, confirmedReversalResponse);

                    throw new BusinessException("Hubo un error procesando la anulación");
                }

                if (confirmedReversalResponse.ReversalData.ReversalStatus == ReversalData.ReversalStatusEnum.REVERSALDECLINED)
                {
                    throw new BusinessException("La transaccion fue CANCELADA");
                }

                if (confirmedReversalResponse.ReversalData.ReversalStatus == ReversalData.ReversalStatusEnum.REVERSALUNDONE)
                {
                    throw new BusinessException("La transaccion fue CANCELADA");
                }

                if (confirmedReversalResponse.ReversalData.ReversalStatus == ReversalData.ReversalStatusEnum.UNDOREVERSALDECLINED)
                {
                    throw new BusinessException("La transaccion fue CANCELADA");
                }

                // The counter rises by one after each one-second sleep, so this first holds on the
                // 21st pass, about 20 seconds after the first poll.
                if (secondsWaited >= 20 && confirmedReversalResponse.ReversalData.ReversalStatus != ReversalData.ReversalStatusEnum.REVERSED)
                {
                    UndoOperation(null, confirmedReversalResponse);

                    throw new BusinessException("Se demoro demasiado tiempo en aceptar la transacción");
                }

                System.Threading.Thread.Sleep(1000);

                secondsWaited += 1;
            }

            return confirmedReversalResponse;
        }

        /// <summary>
        /// Exactly one argument is expected to be non-null. A payment response triggers
        /// UndoPaymentRequest, otherwise UndoReversalRequest. Every exception inside either branch
        /// is swallowed, so callers always go on to throw their own BusinessException.
        /// </summary>
        private void UndoOperation(PaymentsResponse paymentRespose, ReversalsResponse reversalResponse)
        {
            if (paymentRespose != null)
            {
                try
                {
                    UndoPaymentRequest(paymentRespose);

                    throw new BusinessException("Se demoro demasiado tiempo en aceptar la transacción");
                }
                catch (Exception e)
                {

                }

            }
            else
            {
                //Reversal response should not be null if paymentResponse is null.
                try
                {
                    UndoReversalRequest(reversalResponse);

                    throw new BusinessException("Se demoro demasiado tiempo en aceptar la transacción");
                }
                catch (Exception e)
                {

                }
            }
        }

        /// <summary>
        /// Same polling scheme as WaitUntilConfirmedReversal, but for payment statuses compared as
        /// strings. ERROR and the timeout undo the payment before throwing; DECLINED and UNDONE
        /// only throw.
        /// </summary>
        private PaymentsResponse WaitUntilConfirmedPayment(PaymentsResponse response)
        {

            String terminalId = GetTerminalID();
            String cuitCuil = GetCuit();
            String subnetAcquirerId = GetSubnetAcquirerID();

            int subnetId = 0;
            // GetPayment takes the subnet as an int. "9" becomes 9, and a non-numeric value leaves
            // 0.
            int.TryParse(subnetAcquirerId, out subnetId);

            int secondsWaited = 0;

            PaymentsResponse confirmedPaymentResponse;
            try
            {
                RefreshAccessToken();

            }
            catch (Exception e)
            {

            }
            confirmedPaymentResponse = TorterelApi.GetPayment(cuitCuil, response.PaymentData.PaymentId, subnetId);

            while (confirmedPaymentResponse.PaymentData.PaymentStatus != "CONFIRMED")
            {

                confirmedPaymentResponse = TorterelApi.GetPayment(cuitCuil, response.PaymentData.PaymentId, subnetId);

                if (confirmedPaymentResponse.PaymentData.PaymentStatus == "ERROR")
                {
                    UndoOperation(confirmedPaymentResponse, null);

                    throw new BusinessException("Hubo un error procesando el pago");
                }

                if (confirmedPaymentResponse.PaymentData.PaymentStatus == "DECLINED")
                {
                    throw new BusinessException("La transaccion fue CANCELADA");
                }

                if (confirmedPaymentResponse.PaymentData.PaymentStatus == "UNDONE")
                {
                    throw new BusinessException("La transaccion fue CANCELADA");
                }

                // The timeout is skipped while the status is PROCESSING_PAYMENT, so a payment in
                // that state is polled with no time limit.
                if (secondsWaited >= 20 &&
                    confirmedPaymentResponse.PaymentData.PaymentStatus != "CONFIRMED" &&
                    confirmedPaymentResponse.PaymentData.PaymentStatus != "PROCESSING_PAYMENT")
                {
                    UndoOperation(confirmedPaymentResponse, null);

                    throw new BusinessException("Se demoro demasiado tiempo en aceptar la transacción");
                }

                System.Threading.Thread.Sleep(1000);

                secondsWaited += 1;
            }

            return confirmedPaymentResponse;
        }

        /// <summary>
        /// Builds an approved result from reversal data. A missing installment count in the
        /// original request marks the result as debit with zero installments.
        /// </summary>
        private CreditValidatorResult CreateValidatorResultFromReversalResponse(ReversalsResponse response, CreditValidatorParams creditParams)
        {
            String codigoTarjeta = creditParams.TarjetaCod;
            String codigoMoneda = creditParams.MileLioMonedaCode;

            return new CreditValidatorResult
            {
                Aprobado = true,
                EsDebito = !response.ReversalData.PaymentRequest.InstallmentsNumber.HasValue,
                Cuotas = !response.ReversalData.PaymentRequest.InstallmentsNumber.HasValue ? (short)0 :
                    (Int16)response.ReversalData.PaymentData.InstallmentsNumber,
                NroTarjeta = response.ReversalData.PaymentData.Bin + "******" + response.ReversalData.PaymentData.LastFourDigits,
                TarjetaBin = response.ReversalData.PaymentData.Bin,
                MileLioTarjetaCode = codigoTarjeta,
                NroAutorizacion = response.ReversalData.PaymentData.AuthorizationCode,
                Monto = FormatDecimalPaymentAmount(response.ReversalData.PaymentRequest.PaymentAmount),
                MileLioMonedaCode = codigoMoneda,
                IDTerminal = response.ReversalData.PaymentData.TerminalId,
                NroTicket = response.ReversalData.PaymentData.TransactionReceipt.ToString(),
                Lote = response.ReversalData.PaymentData.BatchNumber.ToString(),
                AutorizacionManual = false,
                LecturaManual = false,
                CodComercio = CreditConfig.Sucursal,
                Respuesta = response.ReversalData.PaymentData.AcquirerAdditionalMessage,
                ErrorInterno = false
            };
        }

        private ReversalsResponse StartReversalRequest(ReversalsRequest reversalRequest, String cuitCuil)
        {
            ReversalsResponse response = ReversalsApi.StartReversal(reversalRequest, cuitCuil);

            return response;
        }
        /// <summary>
        /// Returns the caller's PaymentID unchanged.
        /// </summary>
        private String GetOriginalPaymentId(CreditValidatorParams validatorParams)
        {
            return validatorParams.PaymentID;
        }

        private ReversalsRequest CreateReversalRequest(CreditValidatorParams queryParams, String paymentId,
            String subnetAcquirerID, String terminalID)
        {
            ReversalRequestData requestData = CreateReversalRequestData(queryParams, paymentId, subnetAcquirerID, terminalID);
            var reversalRequest = new ReversalsRequest(requestData);
            return reversalRequest;
        }

        /// <summary>
        /// The amount is sent as minor units with a leading "$", e.g. 150.5 gives "$15050". Print
        /// copies are set to BOTH, and the terminal list holds only this terminal.
        /// </summary>
        private ReversalRequestData CreateReversalRequestData(CreditValidatorParams queryParams, String paymentId,
            String subnetAcquirerID, String terminalID)
        {

            String paymentID = paymentId;

            return new ReversalRequestData(subnetAcquirerID,
                paymentID,
                null,
                $"${FormatStringPaymentAmount(queryParams.Monto)}",
                ReversalRequestData.PrintCopiesEnum.BOTH, 
                GenerateReversalTerminalLists(terminalID));

        }

        private String GetSubnetAcquirerID()
        {
            return SubNetAcquirerID;
        }

        private String GetCuit()
        {
            return CuitCUIL;
        }
        
        /// <summary>
        /// Same mapping as the reversal result, but from the payment's request and data sections.
        /// It also carries the service's payment id in DevIVATexto.
        /// </summary>
        private CreditValidatorResult CreateValidatorResultFromPaymentResponse(PaymentsResponse response, CreditValidatorParams creditParams)
        {
            String codigoTarjeta = creditParams.TarjetaCod;
            String codigoMoneda = creditParams.MileLioMonedaCode;

            return new CreditValidatorResult
            {
                Aprobado = true,
                EsDebito = !response.PaymentRequestData.InstallmentsNumber.HasValue,
                Cuotas = !response.PaymentRequestData.InstallmentsNumber.HasValue ? (short)0 :
                    (Int16)response.PaymentRequestData.InstallmentsNumber,
                NroTarjeta = response.PaymentData.Bin + "******" + response.PaymentData.LastFourDigits,
                TarjetaBin = response.PaymentData.Bin,
                MileLioTarjetaCode = codigoTarjeta,
                NroAutorizacion = response.PaymentData.AuthorizationCode,
                Monto = FormatDecimalPaymentAmount(response.PaymentRequestData.PaymentAmount),
                MileLioMonedaCode = codigoMoneda,
                IDTerminal = response.PaymentData.TerminalId,
                NroTicket = response.PaymentData.TransactionReceipt.ToString(),
                Lote = response.PaymentData.BatchNumber.ToString(),
                AutorizacionManual = false,
                LecturaManual = false,
                CodComercio = CreditConfig.Sucursal,
                Respuesta = response.PaymentData.AcquirerAdditionalMessage,
                ErrorInterno = false,
                DevIVATexto = response.PaymentData.PaymentId
            };
        }



        /// <summary>
        /// Looks up by the trimmed MileLio code key written by GenerateMapping and returns null
        /// when the key is absent.
        /// </summary>
        private String ConvertTorterelMoneyCode(String torterelCurrencyCode)
        {
            if (ExternalCurrencyMapping.ContainsKey(torterelCurrencyCode))
            {
                return ExternalCurrencyMapping[torterelCurrencyCode];
            }
            return null;
        }

        /// <summary>
        /// Same lookup as ConvertTorterelMoneyCode, on the card map.
        /// </summary>
        private String ConvertTorterelCardCode(String primsaCardCode)
        {
            if (ExternalCardMapping.ContainsKey(primsaCardCode))
            {
                return ExternalCardMapping[primsaCardCode];
            }
            return null;
        }

        private String GetTerminalID()
        {
            return TerminalID;
        }

        /// <summary>
        /// Trims both codes of each configured mapping. TARJETA_CREDITO entries go to the card map,
        /// MONEDA entries to the currency map, and other entity types are ignored.
        /// </summary>
        protected override void GenerateMapping()
        {
            foreach (IMapeoCodigosSistema mapeo in CreditConfig.ListaMapeos)
            {
                String codMilelio = mapeo.CodigoMileLio.Trim();
                String codExterno = mapeo.CodigoExterno.Trim();

                if (mapeo.Entidad == MapeCodigosSistemaTipoEntidad.TARJETA_CREDITO)
                {
                    ExternalCardMapping.Add(codMilelio, codExterno);
                }
                else if (mapeo.Entidad == MapeCodigosSistemaTipoEntidad.MONEDA)
                {
                    ExternalCurrencyMapping.Add(codMilelio, codExterno);
                }
            }
        }

        /// <summary>
        /// Empty: this validator has nothing to set up here, since the clients are built in the
        /// constructor.
        /// </summary>
        protected override void InitComponent(CreditValidatorConfig CreditValidatorConfig)
        {
        }

        /// <summary>
        /// Empty: there is nothing to release, since each token request disposes its own
        /// HttpClient.
        /// </summary>
        protected override void ReleaseComponent()
        {
        }

        /// <summary>
        /// Building the request opens the card-method popup first, so a user cancel throws before
        /// StartPayment is called.
        /// </summary>
        private PaymentsResponse StartPaymentRequest(CreditValidatorParams queryParams, String terminalID,
            String cuitCuil, String subNetAcquirerID)
        {
            PaymentsRequest request = CreatePaymentRequest(queryParams, terminalID, subNetAcquirerID);
            PaymentsResponse response = TorterelApi.StartPayment(request, cuitCuil);

            return response;
        }

        private PaymentsRequest CreatePaymentRequest(CreditValidatorParams queryParams, String terminalID, String subNetAcquirerId)
        {
            PaymentRequestData requestData = CreatePaymentRequestData(queryParams, terminalID, subNetAcquirerId);
            
            return new PaymentsRequest(requestData);
        }

        /// <summary>
        /// Shows a modal 400x350 window hosting OperationMethodPopup and stores its selection
        /// whatever the dialog result. A selection of "EMPTY" throws an INFORMATION-type
        /// BusinessException, which cancels the payment.
        /// </summary>
        private void ShowCardOperationMethodPopup()
        {

            Window cardOperationPopupWindow = new Window();
            OperationMethodPopup operationMethodControl = new OperationMethodPopup();

            cardOperationPopupWindow.Content = operationMethodControl;
            cardOperationPopupWindow.Cursor = Cursors.Arrow;
            // Sets the cursor override for the whole application, so an arrow shows over the popup
            // even while another override is in effect.
            Mouse.OverrideCursor = Cursors.Arrow;
            cardOperationPopupWindow.ForceCursor = true;
            cardOperationPopupWindow.Width = 400;
            cardOperationPopupWindow.Height = 350;

            if (cardOperationPopupWindow.ShowDialog().Value)
            {
                CardOperationMethod = operationMethodControl.SelectedOperationMethod;
            }
            else
            {
                CardOperationMethod = operationMethodControl.SelectedOperationMethod;
            }

            if (CardOperationMethod == "EMPTY")
            {
                throw new BusinessException("Se cancelo el pago", ExceptionType.INFORMATION);
            }

        }

        /// <summary>
        /// Builds the payment body: the amount in minor units (1234.5 gives "123450"), plus the
        /// amount prefixed with "$" in its default decimal formatting. The installment count is
        /// null when zero, printing is non-fiscal with both copies, and the request uses this
        /// terminal, the chosen card method and the caller's NroDGI.
        /// </summary>
        private PaymentRequestData CreatePaymentRequestData(CreditValidatorParams queryParams, String terminalID,
            String subnetAcquirerId)
        {

            ShowCardOperationMethodPopup();

            String paymentAmount = FormatStringPaymentAmount(queryParams.Monto);
            String buyAmount = $"${queryParams.Monto}";
            int? installmentNumbers = GetInstallmentNumbers(queryParams.Cuotas);
            PaymentRequestData.PrintMethodEnum printMethod = PaymentRequestData.PrintMethodEnum.NONFISCAL;
            PaymentRequestData.PrintCopiesEnum printCopies = PaymentRequestData.PrintCopiesEnum.BOTH;
            List<PaymentRequestDataTerminalsList> terminalsList = GenerateTerminalLists(terminalID);
            String cardOperationMethod = CardOperationMethod;
            
            return new PaymentRequestData(subnetAcquirerId, paymentAmount, buyAmount, null, installmentNumbers, "Real 2B",
                "MileLio", "1.0", "0", null, null, printMethod, printCopies, terminalsList, null, cardOperationMethod, null, queryParams.NroDGI);

        }

        /// <summary>
        /// Asks the service to undo the payment with the id in the given response.
        /// </summary>
        private void UndoPaymentRequest(PaymentsResponse response)
        {
            String subnetAcquirerId = GetSubnetAcquirerID();
            String cuitCuil = GetCuit();
            TorterelApi.UndoPayment(cuitCuil, response.PaymentData.PaymentId, subnetAcquirerId);
        }

        /// <summary>
        /// Asks the service to undo the reversal, identified by the payment id in the given
        /// response.
        /// </summary>
        private void UndoReversalRequest(ReversalsResponse response)
        {
            String subnetAcquirerId = GetSubnetAcquirerID();
            String cuitCuil = GetCuit();
            ReversalsApi.UndoReversal(cuitCuil, response.ReversalData.PaymentId, subnetAcquirerId);
        }

        /// <summary>
        /// Inserts a decimal point before the last two characters: "123450" becomes "1234.50",
        /// which parses to 1234.50. The input must be at least two characters long, or Substring
        /// throws.
        /// </summary>
        private decimal FormatDecimalPaymentAmount(String stringPaymentAmount)
        {
            String leftPart = stringPaymentAmount.Substring(0, stringPaymentAmount.Length - 2);
            String rightPart = stringPaymentAmount.Substring(stringPaymentAmount.Length - 2, 2);
            stringPaymentAmount = leftPart + "." + rightPart;

            // The invariant culture makes '.' the decimal separator whatever the machine locale.
            return decimal.Parse(stringPaymentAmount, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Zero installments become null, which the result mappers turn into EsDebito true and
        /// Cuotas 0.
        /// </summary>
        private int? GetInstallmentNumbers(short installmentNumber)
        {
            if (installmentNumber == 0)
            {
                return null;
            }
            return installmentNumber;
        }

        /// <summary>
        /// A one-element list holding this terminal, in the payments model type.
        /// </summary>
        private List<PaymentRequestDataTerminalsList> GenerateTerminalLists(String terminalID)
        {
            var terminalLists = new List<PaymentRequestDataTerminalsList>();
            terminalLists.Add(new PaymentRequestDataTerminalsList(terminalID));

            return terminalLists;
        }

        /// <summary>
        /// Same single-terminal list, but in the reversals model type.
        /// </summary>
        private TerminalsList GenerateReversalTerminalLists(String terminalID)
        {
            var terminalLists = new TerminalsList();
            terminalLists.Add(new Terminal(terminalID));

            return terminalLists;
        }
        
        /// <summary>
        /// "F" without a precision uses the culture's default decimal digits, usually two, and no
        /// group separators. Removing both ',' and '.' then yields minor units under either
        /// separator, e.g. 1234.5 gives "1234.50" and then "123450".
        /// </summary>
        private String FormatStringPaymentAmount(decimal amount)
        {
            return amount.ToString("F").Replace(",", "").Replace(".", "");
        }

        /// <summary>
        /// Static and independent of parametros: it always returns the same fixed behaviour flags.
        /// </summary>
        public static CreditValidatorBehaviour GetCreditValidatorBehaviour(String[] parametros)
        {

            return new CreditValidatorBehaviour
            {
                AllowReprintAnyTransaction = false,
                AutomaticSelfPrintTransactions = true,
                HasOwnGUI = false,
                ImplementsReadCard = false,
                RequiresPOSCode = true
            };
        }
        
    }
}
