/*
 * Plugs the card terminal service into the point of sale as a credit validator. The constructor
 * parses the merchant and till settings, picks sandbox or production endpoints and hands them to
 * _helper, which makes every remote call. DoQuery makes sure AuthTokens is valid, then charges or
 * refunds, prints the receipt and maps the reply to a CreditValidatorResult. Whether the operation
 * succeeds or fails once it has passed validation, DoQuery then returns the terminal to its welcome screen. AuthTokens is the
 * token state that every path shares.
 */
using System;
using System.Threading;
using System.Windows;
using Clover;
using Clover.Models;
using Clover.Models.CloverRequests;
using Clover.Models.CloverResponse;
using Clover.Utils;
using MileLio.Commons.CreditValidations;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;

namespace MileLio.CreditValidation.Clover
{
    public class CloverWrapper : CreditValidator
    {
        /// <summary>
        /// Added to the configuration error message so the user can find the setup instructions.
        /// </summary>
        private string DocumentationUrl { get; set; } = "https://support.vendor.example/tiki-index.php?page=Integracion+con+Clover";
        private string AppId { get; set; }
        private string AppSecret { get; set; }
        private string CloverDeviceId { get; set; }
        private string CloverPosId { get; set; }
        private string MerchantId { get; set; }
        private string OauthAuthorizeApiPath { get; set; }
        private string OauthTokenApiPath { get; set; }
        private string ReadCardApiPath { get; set; }
        private string PaymentApiPath { get; set; }
        private string RefreshTokenApiPath { get; set; }
        private string RefundApiPath { get; set; }
        private string SetupDeviceApiPath { get; set; }
        private CloverHelper _helper { get; set; }
        private CreditValidatorConfig CreditConfig { get; set; }
        private FrameworkElement MainWindow { get; set; }
        /// <summary>
        /// Starts as null. ReauthorizeClover fills it on first use and replaces it each time tokens
        /// are refreshed or obtained anew.
        /// </summary>
        private Tokens AuthTokens { get; set; }
        private bool IsSandbox { get; set; }
        public CloverWrapper(CreditValidatorConfig CreditValidatorConfig) : base(CreditValidatorConfig)
        {
            // CreditConfig must be assigned before LoadParameters runs, because that method reads
            // ParametrosWrapper and Caja from it and throws BusinessException when required values
            // are missing.
            CreditConfig = CreditValidatorConfig;
            LoadParameters();
            // AuthTokens is still null at this point because LoadParameters never sets it. Each
            // later helper call receives the current pair as an argument.
            _helper = new CloverHelper(
                AppId, AppSecret, CloverDeviceId, CloverPosId,
                MerchantId, OauthAuthorizeApiPath, OauthTokenApiPath,
                ReadCardApiPath, PaymentApiPath, RefreshTokenApiPath,
                RefundApiPath, SetupDeviceApiPath, AuthTokens);



        }
        private void RefreshTimerInitialize()
        {
            TimerCallback timer = new TimerCallback(RefreshTokenTimer);
            // A due time of 0 runs RefreshTokenTimer at once, and it then repeats every 30 minutes
            // (1,800,000 ms).
            var refreshRate = TimeSpan.FromMinutes(30);
            Timer refreshTimer = new Timer(timer, null, 0, (int)refreshRate.TotalMilliseconds);
        }
        /// <summary>
        /// Appends msg to a daily file in the Clover subfolder of the logs folder, creating that
        /// subfolder if it is missing. The file is named from the current date in yyyyMMdd form,
        /// and no newline is added.
        /// </summary>
        private static void LogAction(string msg)
        {
            string folderName = ApplicationHelper.GetLogsFolder() + @"\Clover";
            if (!System.IO.Directory.Exists(folderName))
                System.IO.Directory.CreateDirectory(folderName);
            string fileName = StringUtils.FormatString("TC_{0:yyyyMMdd}.txt", DateTime.Now);
            System.IO.File.AppendAllText(folderName + "\\" + fileName, msg);
        }
        /// <summary>
        /// Returns the value of the last ParametrosWrapper entry whose key matches, keeping its case.
        /// </summary>
        private string GetRawParameterValue(string key)
        {
            string value = null;
            foreach (var entry in CreditConfig.ParametrosWrapper.Replace(" ", "").Split(new string[] { "|;|" }, StringSplitOptions.RemoveEmptyEntries))
                if (entry.ToLower().StartsWith(key)) value = entry.Substring(key.Length);
            return value;
        }
        /// <summary>
        /// Reads the credentials, device identifiers and environment from two configuration
        /// strings. ParametrosWrapper holds key=value entries separated by |;| and Caja holds
        /// entries separated by |. Both strings lose their spaces and are lower-cased before
        /// matching, so keys are case-insensitive, and values other than AppSecret are upper-cased afterwards.
        /// </summary>
        private void LoadParameters()
        {
            string msg = string.Empty;
            if (StringUtils.IsNullOrWhiteSpace(CreditConfig.ParametrosWrapper))
            {
                msg = "No se definieron los parámetros requeridos" + Environment.NewLine +
                " - AppId : APP ID" + Environment.NewLine +
                " - AppSecret : APP SECRET" + Environment.NewLine +
                " - MerchantId : MERCHANT ID";


                throw new BusinessException(msg, ExceptionType.Critial);
            }

            // Example: 'AppId=abc |;| MerchantId=m1' becomes 'appid=abc|;|merchantid=m1', splits
            // into two entries and yields AppId ABC and MerchantId M1.
            var parametrosWrapper = CreditConfig.ParametrosWrapper.Replace(" ", "").ToLower();
            string[] parameters = parametrosWrapper.Split(new string[] { "|;|" }, StringSplitOptions.RemoveEmptyEntries);
            // Unknown keys are ignored, and a key that appears twice keeps its last value.
            foreach (var param in parameters)
                if (param.StartsWith("appid=")) AppId = param.Replace("appid=", "").ToUpper();
            else if (param.StartsWith("appsecret=")) AppSecret = GetRawParameterValue("appsecret=");
            else if (param.StartsWith("merchantid=")) MerchantId = param.Replace("merchantid=", "").ToUpper();
            else if (param.StartsWith("ambiente="))
                {
                    string ambiente = param.Replace("ambiente=", "");
                    // Only the value sandbox, in any case, selects the sandbox endpoints. Any
                    // other value, or no ambiente key at all, means production.
                    IsSandbox = ambiente == "sandbox";
                }

            // Caja also loses double quotes before it is split, so
            // '"CloverDeviceId=d1"|CloverPosId=p2' yields D1 and P2.
            var caja = CreditConfig.Caja.Replace(" ", "").Replace("\"", "").ToLower();
            string[] cajaParameters = caja.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var param in cajaParameters)
                if (param.StartsWith("cloverdeviceid=")) CloverDeviceId = param.Replace("cloverdeviceid=", "").ToUpper();
                else if (param.StartsWith("cloverposid=")) CloverPosId = param.Replace("cloverposid=", "").ToUpper();

            // Endpoints are chosen after both loops so that IsSandbox is final. Each branch sets
            // all seven paths.
            if (IsSandbox)
            {
                OauthAuthorizeApiPath = "https://sandbox.dev.clover.com/oauth/v2/merchants";
                OauthTokenApiPath = "https://sandbox.dev.clover.com/oauth/v2/token";
                ReadCardApiPath = "https://sandbox.dev.clover.com/connect/v1/card/read";
                PaymentApiPath = "https://sandbox.dev.clover.com/connect/v1/payments";
                RefundApiPath = "https://sandbox.dev.clover.com/connect/v1/refunds";
                RefreshTokenApiPath = "https://sandbox.dev.clover.com/oauth/v2/refresh";
                SetupDeviceApiPath = "https://sandbox.dev.clover.com/connect/v1/device";
            }
            else {
                ReadCardApiPath = " https://api.la.clover.com/connect/v1/card/read";
                PaymentApiPath = " https://api.la.clover.com/connect/v1/payments";
                RefundApiPath = " https://api.la.clover.com/connect/v1/refunds";
                RefreshTokenApiPath = "https://la.clover.com/oauth/refresh";
                OauthAuthorizeApiPath = "https://www.la.clover.com/oauth/merchants/";
                OauthTokenApiPath = "https://la.clover.com/oauth/token";
                SetupDeviceApiPath = " https://api.la.clover.com/connect/v1/device";
            }


            // msg is still empty here, because the earlier branch that filled it always throws.
            // Each missing value adds its own line, so a single exception reports all of them.
            if (StringUtils.IsNullOrWhiteSpace(AppId)) msg += "El parámetro AppId no puede ser vacío. \n";
            if (StringUtils.IsNullOrWhiteSpace(AppSecret)) msg += "El parámetro AppSecret no puede ser vacío. \n";
            if (StringUtils.IsNullOrWhiteSpace(MerchantId)) msg += "El parámetro MerchantId no puede ser vacío. \n";
            if (StringUtils.IsNullOrWhiteSpace(CloverDeviceId)) msg += $"El parámetro CloverDeviceId no puede ser vacío. \n";
            if (StringUtils.IsNullOrWhiteSpace(CloverPosId)) msg += $"El parámetro CloverPosId no puede ser vacío. \n";
            if (!StringUtils.IsNullOrWhiteSpace(msg))
            {
                msg += "Por favor, visita el siguiente enlace para acceder a la documentación y asegurarte de que todos los parámetros estén configurados correctamente: \n " + DocumentationUrl;
                throw new BusinessException(msg, ExceptionType.Critial);
            }


        }

        /// <summary>
        /// Runs a single payment or refund. Any Operacion other than Pago is treated as a refund of
        /// validatorParams.PaymentID. Both paths reauthorise, call the terminal, print the receipt
        /// and then build the result. A failure while printing a payment receipt is logged, while one
        /// printing a refund receipt surfaces as an exception after the terminal call has already returned.
        /// </summary>
        public override CreditValidatorResult DoQuery(CreditValidatorParams validatorParams, bool editable = false)
        {
            bool operacionIniciada = false;
            try
            {
                if (validatorParams.Operacion == CreditValidatorParams.TipoOperacion.Pago)
                {

                    // The comparison is exact and case-sensitive, so only ARS and USD pass. Any
                    // other code is rejected before any remote call is made.
                    bool esValido = validatorParams.MileLioMonedaCode.Equals("ARS");
                    bool esValido2 = validatorParams.MileLioMonedaCode.Equals("USD");
                    if (!esValido && !esValido2)
                    {
                        throw new BusinessException($"Los pagos deben ser en ARS o en USD", ExceptionType.INFORMATION);
                    }

                    // Kept in a field so the finally block can show the wait cursor on the same
                    // control. A MainControl that is not a FrameworkElement leaves it null.
                    MainWindow = validatorParams.MainControl as FrameworkElement;
                    operacionIniciada = true;
                    using (WaitCursorHelper wait = new WaitCursorHelper(MainWindow))
                    {
                        ReauthorizeClover(wait);
                        var queryResponse = _helper.DoPayment(validatorParams, AuthTokens);
                        try
                        {
                            _helper.DoPaymentPrintReceipt(AuthTokens, queryResponse.TransactionId);
                        }
                        catch (Exception ex)
                        {
                            LogAction($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} Error al imprimir comprobante de pago {queryResponse.TransactionId}: {ex}" + Environment.NewLine);
                        }
                        return DoQueryResponse(validatorParams, queryResponse);
                    }
                }
                else
                {

                    MainWindow = validatorParams.MainControl as FrameworkElement;
                    operacionIniciada = true;
                    using (WaitCursorHelper wait = new WaitCursorHelper(MainWindow))
                    {
                        ReauthorizeClover(wait);
                        // The refund targets the PaymentID from the parameters, and its receipt is
                        // printed by the RefundId from the reply.
                        QueryResponseDTO queryResponse = _helper.DoRefund(validatorParams, AuthTokens, validatorParams.PaymentID);
                        _helper.DoRefundPrintReceipt(AuthTokens, queryResponse.RefundId);

                        return DoQueryResponse(validatorParams, queryResponse);
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // Cambiamos la pantalla despues de realizar la operacion
                if (operacionIniciada)
                {
                    try
                    {
                        using (WaitCursorHelper wait = new WaitCursorHelper(MainWindow))
                        {
                            // Runs after both success and failure. Tokens are checked again first, so this
                            // step can also end up requesting an authorisation code.
                            ReauthorizeClover(wait);
                            _helper.SendWelcomeScreen(AuthTokens);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogAction($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} Error al volver a la pantalla de bienvenida: {ex}" + Environment.NewLine);
                    }
                }
            }

        }

        /// <summary>
        /// Maps the helper's reply onto the point-of-sale result. Every result built here is
        /// approved and non-manual. Monto converts hundredths back, so 1234 gives 12.34. The card
        /// number becomes the bin, six asterisks and the last four digits, for example
        /// 123456******7890.
        /// </summary>
        private CreditValidatorResult DoQueryResponse(CreditValidatorParams creditParams, QueryResponseDTO response)
        {
            CreditValidatorResult ret =
                new CreditValidatorResult()
                {
                    Aprobado = true,
                    AutorizacionManual = false,
                    CodComercio = CreditConfig.Sucursal,
                    Cuotas = response.Installments,
                    DevIVATexto = response.TransactionId,
                    ErrorInterno = false,
                    EsDebito = response.IsDebit,
                    IDTerminal = response.TerminalId,
                    MileLioMonedaCode = creditParams.MileLioMonedaCode,
                    MileLioTarjetaCode = creditParams.TarjetaCod,
                    LecturaManual = false,
                    Lote = response.BatchNumber,
                    Monto = response.PaymentAmount / 100m,
                    NroAutorizacion = response.AuthCode,
                    NroTarjeta = response.Bin + "******" + response.LastFourDigits,
                    NroTicket = response.TransactionReceipt,
                    Respuesta = response.AcquirerAdditionalMessage,
                    TarjetaBin = response.Bin
                };
            return ret;
        }
        /// <summary>
        /// Makes AuthTokens usable. On first use it loads the stored pair. If the helper reports
        /// that pair as unauthorised, it tries the refresh endpoint, and it falls back to a new
        /// authorisation code when no usable pair comes back. Each new pair is saved so it can be
        /// loaded later.
        /// </summary>
        private void ReauthorizeClover(WaitCursorHelper wait)
        {
            if (AuthTokens == null)
                AuthTokens = _helper.GetStoredAccessAndRefreshTokens();

            if (!_helper.CheckAuthorization(AuthTokens))
            {
                AuthTokens = _helper.CallRefreshTokenApi(AuthTokens);
                // A null result, or a pair that is missing either token, forces full
                // reauthorisation.
                if (AuthTokens == null || (AuthTokens != null && AuthTokens.AccessToken == null || AuthTokens.RefreshToken == null))
                {
                    ReinitializeAuthorization(wait);
                }
                else
                {
                    _helper.SaveRefreshAndAccessToken(AuthTokens);
                }
            }
        }
        /// <summary>
        /// Each step feeds the next: the authorisation code is exchanged for tokens, and those
        /// tokens become AuthTokens and are saved.
        /// </summary>
        private void ReinitializeAuthorization(WaitCursorHelper wait)
        {
            string authCode;
            authCode = _helper.GetAuthorizationCode(wait);
            AuthTokens = _helper.GetAccessToken(authCode);
            _helper.SaveRefreshAndAccessToken(AuthTokens);
        }

        /// <summary>
        /// Static capability description. The terminal prints its own receipts and needs a till
        /// code, while there is no own window, no card-reading capability and no reprinting of
        /// arbitrary transactions.
        /// </summary>
        public static CreditValidatorBehaviour GetCreditValidatorBehaviour(string[] parametros)
        {
            CreditValidatorBehaviour ret = new CreditValidatorBehaviour();
            ret.AllowReprintAnyTransaction = false;
            ret.AutomaticSelfPrintTransactions = true;
            ret.HasOwnGUI = false;
            ret.ImplementsReadCard = false;
            ret.RequiresPOSCode = true;
            return ret;
        }


        /// <summary>
        /// Returns true for any document and result, so confirmation never fails.
        /// </summary>
        public override bool ConfirmTransaction(string documentNumber, CreditValidatorResult queryResult)
        {
            //No tiene que hacer nada
            return true;
        }

        /// <summary>
        /// Uses AuthTokens without reauthorising, so the pair must already have been set by an
        /// earlier DoQuery. The masked number puts six asterisks and a space before the last four
        /// digits.
        /// </summary>
        public override CreditValidatorResult ReadCard(CreditValidatorParams param)
        {
            ReadCardResponse readCardResponse = _helper.DoReadCard(param, AuthTokens);

            CreditValidatorResult ret =
                new CreditValidatorResult()
                {
                    TarjetaBin = readCardResponse.First6Digits,
                    NroTarjeta = "****** " + readCardResponse.Last4Digits,
                    VencimientoTarjeta = readCardResponse.ExpirationDate,
                    TitularTarjeta = readCardResponse.LastName

                };

            return ret;
        }

        protected override void InitComponent(CreditValidatorConfig CreditValidatorConfig)
        {
        }

        protected override void ReleaseComponent()
        {
        }

        /// <summary>
        /// Timer callback, run on a thread-pool thread. It does nothing while AuthTokens is null,
        /// and it saves the refreshed pair only when the refresh returns one.
        /// </summary>
        public void RefreshTokenTimer(Object obj)
        {
            if (AuthTokens != null)
            {
                var tokens = _helper.CallRefreshTokenApi(AuthTokens);
                if (tokens != null)
                {
                    _helper.SaveRefreshAndAccessToken(tokens);
                }
            }
        }
    }
}
