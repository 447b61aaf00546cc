/*
 * Drives a card payment terminal through the generated REST client (AllApi) to read cards, run
 * purchases and voids, and close batches, turning terminal responses into CreditValidatorResult
 * values. A ResultCode of -1 counts as success throughout. When a purchase or void does not return
 * -1, the code polls GetLastTransaction to recover the outcome, and many paths then send
 * ConfirmTransaction to release the terminal. ReadCard stores the terminal's card abbreviation in
 * CurrentPosNetCardCode, and the query methods map it back to a MileLio card code; they derive it
 * from the caller's card code only when nothing is stored. Card and currency translation uses
 * dictionaries filled once in the constructor from the configured code mappings, and MainWindow,
 * set by each query, owns the wait cursors and message boxes.
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.CreditValidations;
using MileLio.Commons.Utils;
using MileLio.Commons;
using MileLio.Commons.Interfaces;
using System.Threading;
using IO.Swagger.Model;

namespace MileLio.CreditValidation.PosNet
{
    /// <summary>
    /// One instance keeps card-code state between calls, so the card code a purchase or void
    /// reports is whatever the most recent ReadCard or query stored.
    /// </summary>
    public class PosNetWrapper : CreditValidator
    {

         
        /// <summary>
        /// Config passed to the constructor; its ListaMapeos feeds GenerateMapping and its Sucursal
        /// becomes CodComercio in each successful result.
        /// </summary>
        private CreditValidatorConfig CreditConfig { get;  set; }

        /// <summary>
        /// Maps a MileLio card code to an external card code; for a repeated MileLio code the first
        /// mapping wins. ConvertMileLioCardCode reads it when no card was read first.
        /// </summary>
        private Dictionary<string, string> CardMapping { get; set; }
        /// <summary>
        /// Maps a MileLio currency code to an external currency code; ConvertCurrencyCodeToPosNet
        /// only checks whether the mapped value equals CODIGO_PESOS_DEFAULT.
        /// </summary>
        private Dictionary<string, string> CurrencyMapping { get; set; }

        /// <summary>
        /// A mapped external currency equal to this yields 1 from ConvertCurrencyCodeToPosNet; any
        /// other mapped value yields 2.
        /// </summary>
        private const string CODIGO_PESOS_DEFAULT = "32";
        private const string CODIGO_DOLARES_DEFAULT = "840";      

        /// <summary>
        /// Card abbreviation reported by the terminal. It starts empty, and no code in this class
        /// clears it again, so a later purchase reuses the last value stored.
        /// </summary>
        private string CurrentPosNetCardCode { get; set; }


        /// <summary>
        /// Reverse of CardMapping: external card abbreviation to MileLio code, read by
        /// ConvertPosNetCardCode.
        /// </summary>
        private Dictionary<string, string> ExternalCardMapping { get; set; }
        /// <summary>
        /// Every terminal request goes through this client; its exceptions propagate unless a
        /// method catches them.
        /// </summary>
        private IO.Swagger.Api.AllApi RestAPI { get; set; }
        /// <summary>
        /// Owner for wait cursors and messages; assigned at the start of BuyQueryResult and
        /// VoidQueryResult, so it is null for calls made before any query.
        /// </summary>
        private System.Windows.FrameworkElement MainWindow { get; set; }
        private Dictionary<string, string> ExternalCurrencyMapping { get; set; }

        public PosNetWrapper(CreditValidatorConfig creditValidatorConfig) : base(creditValidatorConfig)
        {
            CreditConfig = creditValidatorConfig;

            CurrencyMapping = new Dictionary<string, string>();
            CardMapping = new Dictionary<string, string>();
            ExternalCardMapping = new Dictionary<string, string>();
            ExternalCurrencyMapping = new Dictionary<string, string>();
            CurrentPosNetCardCode = "";

            // The client gets a default Configuration with nothing set, and creditValidatorConfig
            // is not passed to it.
            var configuration = new IO.Swagger.Client.Configuration();
            RestAPI = new IO.Swagger.Api.AllApi(configuration);
            // Must run after CreditConfig is set and all four dictionaries exist, because it reads
            // the config and adds to the dictionaries.
            GenerateMapping();
        }

        /// <summary>
        /// Host result codes 0, 11 and 85 count as approved. Any other code shows an information
        /// message with the code followed by errorMsg, and the method returns false. main is cast
        /// to Window, so a control that is not a Window passes null as the owner.
        /// </summary>
        private bool HandleHostResultCodeFinancialRequest(int hostResultCode, System.Windows.UIElement main, string errorMsg = "")
        {
            using (WaitCursorHelper w = new WaitCursorHelper(main as System.Windows.FrameworkElement))
            {
                switch (hostResultCode)
                {
                    case 0:
                    case 11:
                    case 85:
                        return true;
                    default:
                        var msg = string.Format("Codigo devuelto por el dispositivo: {0}\n", hostResultCode);
                        MessageHandler.ShowInformationMessage(main as System.Windows.Window, msg + errorMsg, w);
                        return false;
                }
            }
        }

        /// <summary>
        /// Sends ConfirmTransaction. If that does not return -1, the method blocks, calling
        /// GetLastTransaction repeatedly with no delay until it reports -1, then confirms once
        /// more.
        /// </summary>
        public override bool ConfirmTransaction(string documentNumber, CreditValidatorResult queryResult)
        {
            var response = ConfirmTransactionProcedure();


            if(response.ResultCode != -1)
            {
                var lastTranResp = GetLastTransactionProcedure();

                while (lastTranResp.ResultCode != -1) lastTranResp = GetLastTransactionProcedure(); //Espero mientras se procesa la ultima transaccion

                // The return value comes from this second confirmation, so a failed first
                // confirmation alone does not make the method return false.
                response = ConfirmTransactionProcedure();

            }

            return (response.ResultCode == -1);
        }

        /// <summary>
        /// Closes the batch. A non -1 result gets one retry followed by a last-transaction query.
        /// The method confirms whether or not the close succeeded and returns the message of the
        /// last close response.
        /// </summary>
        public override string DoCloseOfTransactions()
        {


            IO.Swagger.Model.BatchCloseRequest batchCloseReq = new IO.Swagger.Model.BatchCloseRequest(BatchCloseRequest.TransactionRequestTypeEnum.BatchClose);
            batchCloseReq.TransactionRequestType = BatchCloseRequest.TransactionRequestTypeEnum.BatchClose;
            IO.Swagger.Model.BatchCloseResponse batchCloseResponse = RestAPI.DoBatchClose(batchCloseReq);


            if (batchCloseResponse.ResultCode != -1)//si falla el cierre del batch 
            {
                batchCloseResponse = RestAPI.DoBatchClose(batchCloseReq);
                // The last-transaction response is discarded; this call only precedes the
                // confirmation below.
                GetLastTransactionProcedure();
            }

             ConfirmTransactionProcedure();

            return batchCloseResponse.ResultMessage;




        }

        /// <summary>
        /// Any operation other than BUY, whatever its value, takes the void path.
        /// </summary>
        public override CreditValidatorResult DoQuery(CreditValidatorParams validatorParams, bool editable = false)
        {
            if (validatorParams.Operacion == CreditValidatorParams.TipoOperacion.BUY)
                return BuyQueryResult(validatorParams);
            else
                return VoidQueryResult(validatorParams);
        }

        private IO.Swagger.Model.VoidResponse DoVoidProcedure(CreditValidatorParams validatorParams)
        {
            try
            {
                IO.Swagger.Model.VoidRequest voidReq = new IO.Swagger.Model.VoidRequest(VoidRequest.TransactionRequestTypeEnum.Void);

                IO.Swagger.Model.VoidRequest.TransactionResolutionModeEnum resMode = VoidRequest.TransactionResolutionModeEnum.Online;


                // Offline resolution is used whenever the caller marks the operation as not
                // online.
                if (!validatorParams.Online)
                    resMode = IO.Swagger.Model.VoidRequest.TransactionResolutionModeEnum.Offline;

                voidReq.TransactionRequestType = VoidRequest.TransactionRequestTypeEnum.Void;
                voidReq.TransactionResolutionMode = resMode;

                // The enum is cast directly from ConvertCurrencyCodeToPosNet's result: 1, 2, or 0
                // for an unmapped currency.
                voidReq.TransactionCurrencyCode = (VoidRequest.TransactionCurrencyCodeEnum)ConvertCurrencyCodeToPosNet(validatorParams.MileLioMonedaCode);
                voidReq.TransactionInstallments = validatorParams.Cuotas;
                // Keeps the text after the first '-': "A-00123" gives "00123". With no '-',
                // IndexOf returns -1, so Substring(0) keeps the whole string.
                voidReq.ReceiptNumber = validatorParams.NroDocOriginal.Substring(validatorParams.NroDocOriginal.IndexOf('-') + 1);

                // Asks for two merchant copies and one customer copy; a purchase asks for one of
                // each.
                voidReq.TicketsToPrint = new List<VoidRequest.TicketsToPrintEnum>() { VoidRequest.TicketsToPrintEnum.Merchant, VoidRequest.TicketsToPrintEnum.Merchant, VoidRequest.TicketsToPrintEnum.Customer };
                int ticketOriginalint = 0;
                // An empty or unparseable original ticket number leaves 0.
                int.TryParse(validatorParams.NroTicketOriginal, out ticketOriginalint);
                voidReq.OriginalTicketNumber = ticketOriginalint;

                var response = RestAPI.DoVoid(voidReq);
                return response;
            }
            catch (Exception e)
            {
                // Any failure confirms the terminal before rethrowing. For this specific HResult
                // the user also sees the currency-mapping error for the requested MileLio
                // currency.
                ConfirmTransactionProcedure();
                if (e.HResult == -2146232969) CheckCurrencyMappingMessage(validatorParams.MileLioMonedaCode);//Model validation
                throw e;

            }
        }
        private CreditValidatorResult VoidQueryResult(CreditValidatorParams validatorParams)
        {

            MainWindow = validatorParams.MainControl as System.Windows.FrameworkElement;
            var response = DoVoidProcedure(validatorParams);
            // Fills the card code only when no card was read. CardMapping's indexer throws
            // KeyNotFoundException if TarjetaCod has no mapping.
            if (StringUtils.IsNullOrEmpty(CurrentPosNetCardCode)) CurrentPosNetCardCode = ConvertMileLioCardCode(validatorParams.TarjetaCod);



            // A non -1 void result is not used directly. The outcome is recovered by polling the
            // last transaction, and success there is reported as approved from that transaction's
            // data.
            if (response.ResultCode != -1)
            {
                var lastTranResp = WaitUntilSuccesfulConnection();
                if (lastTranResp.ResultCode == -1)
                {
                    ConfirmTransactionProcedure();
                    // If the stored abbreviation has no reverse mapping, this is null and the
                    // result carries a null card code.
                    var mileLioCode = ConvertPosNetCardCode(CurrentPosNetCardCode);
                    return SendSuccessfulResponse(lastTranResp, validatorParams, mileLioCode, true);
                }
                else
                {
                    ConfirmTransactionProcedure();
                    // The failure carries the void response's message, not the last-transaction
                    // message.
                    return SendFailedResponse(response.ResultMessage);
                }
            }
            else
            {
                // .Value throws InvalidOperationException when the terminal leaves HostResultCode
                // null.
                var approved = HandleHostResultCodeFinancialRequest(response.HostResultCode.Value, validatorParams.MainControl, "");
                var mileLioCode = ConvertPosNetCardCode(CurrentPosNetCardCode);
                if (approved)
                {
                    // The approved void returns without a confirmation in this method.
                    return SendSuccessfulResponse(response, validatorParams, mileLioCode, approved);
                }
                else
                {
                    // A rejected void queries the last transaction, discards the answer and
                    // confirms before reporting failure.
                    GetLastTransactionProcedure();
                    ConfirmTransactionProcedure();
                    return SendFailedResponse(response.ResultMessage);
                }

            }
        }

        private IO.Swagger.Model.CurrenciesResponse CurrenciesProcedure()
        {
            IO.Swagger.Model.CurrenciesRequest buyReq = new IO.Swagger.Model.CurrenciesRequest(CurrenciesRequest.TransactionRequestTypeEnum.Currencies);
            buyReq.TransactionRequestType = CurrenciesRequest.TransactionRequestTypeEnum.Currencies;
            return RestAPI.Currencies(buyReq);
        }

        private IO.Swagger.Model.PaymentMethodsResponse PaymentMethodsProcedure()
        {
            IO.Swagger.Model.PaymentMethodsRequest buyReq = new IO.Swagger.Model.PaymentMethodsRequest(PaymentMethodsRequest.TransactionRequestTypeEnum.PaymentMethods);
            buyReq.TransactionRequestType = PaymentMethodsRequest.TransactionRequestTypeEnum.PaymentMethods;
            return RestAPI.PaymentMethods(buyReq);
        }
        private IO.Swagger.Model.PaymentMethodDetailsResponse PaymentMethodDetailsProcedure()
        {
            IO.Swagger.Model.PaymentMethodDetailsRequest buyReq = new IO.Swagger.Model.PaymentMethodDetailsRequest(PaymentMethodDetailsRequest.TransactionRequestTypeEnum.PaymentMethodDetails);
            buyReq.TransactionRequestType = PaymentMethodDetailsRequest.TransactionRequestTypeEnum.PaymentMethodDetails;
            return RestAPI.PaymentMethodDetails(buyReq);
        }
        private IO.Swagger.Model.PlansResponse PlansProcedure()
        {
            IO.Swagger.Model.PlansRequest buyReq = new IO.Swagger.Model.PlansRequest(PlansRequest.TransactionRequestTypeEnum.Plans);
            buyReq.TransactionRequestType = PlansRequest.TransactionRequestTypeEnum.Plans;
            return RestAPI.Plans(buyReq);
        }

        private IO.Swagger.Model.BuyResponse DoBuyProcedure(CreditValidatorParams validatorParams)
        {
            try
            {

               

                IO.Swagger.Model.BuyRequest.TransactionResolutionModeEnum resMode = BuyRequest.TransactionResolutionModeEnum.Online;


                if (!validatorParams.Online)
                    resMode = IO.Swagger.Model.BuyRequest.TransactionResolutionModeEnum.Offline;

                IO.Swagger.Model.BuyRequest buyReq = new IO.Swagger.Model.BuyRequest(BuyRequest.TransactionRequestTypeEnum.Buy);
                buyReq.TransactionRequestType = BuyRequest.TransactionRequestTypeEnum.Buy;
                buyReq.TransactionResolutionMode = resMode;
                buyReq.TransactionCurrencyCode = (BuyRequest.TransactionCurrencyCodeEnum)ConvertCurrencyCodeToPosNet(validatorParams.MileLioMonedaCode);
                // Math.Round with two digits uses the default to-even midpoint rule; for a decimal
                // amount, 10.125 becomes 10.12 and 10.135 becomes 10.14.
                buyReq.TransactionAmount = Math.Round(validatorParams.Monto, 2);
                buyReq.TransactionInstallments = validatorParams.Cuotas;

                // Stays "1" unless NroDGI is non-empty and splits into exactly two parts.
                var receiptNumber = "1";

                if(!StringUtils.IsNullOrEmpty(validatorParams.NroDGI))
                {
                    var splittedDgi = validatorParams.NroDGI.Split('-');
                    // "12-345" has a numeric first part, so the whole "12-345" is sent. "A-345"
                    // sends "345". "A-1-2" splits into three parts and keeps "1".
                    if(splittedDgi.Length == 2)
                    {
                        var first = splittedDgi[0];
                        int onlyNum;
                        if (int.TryParse(first, out onlyNum))
                            receiptNumber = validatorParams.NroDGI;
                        else
                            receiptNumber = splittedDgi[1];
                    }
                }
                buyReq.ReceiptNumber = receiptNumber;
                buyReq.TicketsToPrint = new List<BuyRequest.TicketsToPrintEnum>() { BuyRequest.TicketsToPrintEnum.Merchant, BuyRequest.TicketsToPrintEnum.Customer };

                var response = RestAPI.DoBuy(buyReq);

                return response;
            }
            catch (Exception e)
            {

                // On failure the terminal is queried and confirmed, and the error is logged to the
                // console before rethrowing. If either of these calls throws, that exception
                // propagates instead of e.
                GetLastTransactionProcedure();
                ConfirmTransactionProcedure();
                if (e.HResult == -2146232969) CheckCurrencyMappingMessage(validatorParams.MileLioMonedaCode);//Model validation
                Console.WriteLine("[POSNET ERROR] " + e.Message);
                throw e;

            }
        }

        /// <summary>
        /// Chooses the response shape by runtime type and copies the same fields from each. For buy
        /// and void, Aprobado and ErrorInterno follow aprobado; a last-transaction response is
        /// always marked approved and leaves ErrorInterno unset.
        /// </summary>
        private CreditValidatorResult SendSuccessfulResponse(object apiresponse, CreditValidatorParams validatorParams, string ipointcode, bool aprobado)
        {
            if (apiresponse as BuyResponse != null)
            {
                BuyResponse response = (BuyResponse)apiresponse;
                // TarjetaBin takes the first six characters, so a card number shorter than six
                // throws ArgumentOutOfRangeException. AutorizacionManual is the inverse of Online.
                return new CreditValidatorResult
                {
                    Aprobado = aprobado,

                    EsDebito = validatorParams.EsDebito,
                    Cuotas = (short)response.TransactionInstallments,
                    NroTarjeta = response.CardNumber,
                    TarjetaBin = response.CardNumber.Substring(0, 6),
                    MileLioTarjetaCode = ipointcode,
                    NroAutorizacion = response.HostAuthorizationCode,
                    Monto = (decimal)response.TransactionAmount,
                    MileLioMonedaCode = validatorParams.MileLioMonedaCode,
                    IDTerminal = response.TerminalIdentification,
                    NroTicket = response.HostTicketNumber.ToString(),
                    Lote = response.HostBatchNumber.ToString(),
                    AutorizacionManual = !validatorParams.Online,
                    LecturaManual = false,
                    CodComercio = CreditConfig.Sucursal,
                    Respuesta = response.ResultMessage,

                    ErrorInterno = !aprobado,
                };
            }
            else if (apiresponse as VoidResponse != null)
            {
                VoidResponse response = (VoidResponse)apiresponse;
                return new CreditValidatorResult
                {
                    Aprobado = aprobado,

                    EsDebito = validatorParams.EsDebito,
                    Cuotas = (short)response.TransactionInstallments,
                    NroTarjeta = response.CardNumber,
                    TarjetaBin = response.CardNumber.Substring(0, 6),
                    MileLioTarjetaCode = ipointcode,
                    NroAutorizacion = response.HostAuthorizationCode,
                    Monto = (decimal)response.TransactionAmount,
                    MileLioMonedaCode = validatorParams.MileLioMonedaCode,
                    IDTerminal = response.TerminalIdentification,
                    NroTicket = response.HostTicketNumber.ToString(),
                    Lote = response.HostBatchNumber.ToString(),
                    AutorizacionManual = !validatorParams.Online,
                    LecturaManual = false,
                    CodComercio = CreditConfig.Sucursal,
                    Respuesta = response.ResultMessage,

                    ErrorInterno = !aprobado
                };
            }
            else if (apiresponse as GetLastTransactionResponse != null)
            {
                // Approval is fixed here because both callers reach this branch only after the
                // last transaction returned -1, and for purchases only when it was not refused.
                GetLastTransactionResponse response = (GetLastTransactionResponse)apiresponse;
                return new CreditValidatorResult
                {
                    Aprobado = true,

                    EsDebito = validatorParams.EsDebito,
                    Cuotas = (short)response.TransactionInstallments,
                    NroTarjeta = response.CardNumber,
                    TarjetaBin = response.CardNumber.Substring(0, 6),
                    MileLioTarjetaCode = ipointcode,
                    NroAutorizacion = response.HostAuthorizationCode,
                    Monto = (decimal)response.TransactionAmount,
                    MileLioMonedaCode = validatorParams.MileLioMonedaCode,
                    IDTerminal = response.TerminalIdentification,
                    NroTicket = response.HostTicketNumber.ToString(),
                    Lote = response.HostBatchNumber.ToString(),
                    AutorizacionManual = !validatorParams.Online,
                    LecturaManual = false,
                    CodComercio = CreditConfig.Sucursal,
                    Respuesta = response.ResultMessage,
                };
            }
            // Reached for any other response type, including null.
            return null;

        }
        /// <summary>
        /// Only Aprobado, ErrorInterno and the message are set; card, amount and ticket fields stay
        /// at their defaults.
        /// </summary>
        private CreditValidatorResult SendFailedResponse(string errormsg)
        {
            return new CreditValidatorResult
            {
                Aprobado = false,
                ErrorInterno = true,
                Respuesta = errormsg
            };
        }

        /// <summary>
        /// Uses MainWindow as owner, which is null before any query has run.
        /// </summary>
        private void CheckCurrencyMappingMessage(string code)
        {
            using (WaitCursorHelper w = new WaitCursorHelper(MainWindow as System.Windows.FrameworkElement))
            {
                MessageHandler.ShowErrorMessage(MainWindow as System.Windows.Window, "No se encontró el mapeo de código de moneda "+code+" \nPor favor revisar la conversion de codigos entre sistemas", w);
            }
        }
        /// <summary>
        /// Retries once with a fresh request on any exception; a second failure propagates to the
        /// caller.
        /// </summary>
        private IO.Swagger.Model.GetLastTransactionResponse GetLastTransactionProcedure()
        {

            try
            {
                GetLastTransactionRequest getLastTransactionReq = new GetLastTransactionRequest(GetLastTransactionRequest.TransactionRequestTypeEnum.GetLastTransaction);
                getLastTransactionReq.TransactionRequestType = IO.Swagger.Model.GetLastTransactionRequest.TransactionRequestTypeEnum.GetLastTransaction;
                var response = RestAPI.GetLastTransaction(getLastTransactionReq);
                return response;
            }
            catch (Exception)
            {
                GetLastTransactionRequest getLastTransactionReq = new GetLastTransactionRequest(GetLastTransactionRequest.TransactionRequestTypeEnum.GetLastTransaction);
                getLastTransactionReq.TransactionRequestType = IO.Swagger.Model.GetLastTransactionRequest.TransactionRequestTypeEnum.GetLastTransaction;

                return RestAPI.GetLastTransaction(getLastTransactionReq);
            }


        }
        private CreditValidatorResult BuyQueryResult(CreditValidatorParams validatorParams)
        {

            MainWindow = validatorParams.MainControl as System.Windows.FrameworkElement;

            var response = DoBuyProcedure(validatorParams);


            // Same fallback as the void path: only used when no card was read, and it throws if
            // TarjetaCod is unmapped.
            if (StringUtils.IsNullOrEmpty(CurrentPosNetCardCode)) CurrentPosNetCardCode = ConvertMileLioCardCode(validatorParams.TarjetaCod);


            // The terminal did not return -1, so the purchase outcome is recovered from the last
            // transaction after polling.
            if (response.ResultCode != -1)
            {
                var lastTranResp = WaitUntilSuccesfulConnection();


                // Converted before branching so both outcomes use the same code; it is null when
                // the abbreviation is unmapped.
                var mileLioCode = ConvertPosNetCardCode(CurrentPosNetCardCode);


                // Confirms only when the last transaction succeeded. If polling still fails after
                // all its attempts, no confirmation is sent here.
                if (lastTranResp.ResultCode == -1)
                {
                    ConfirmTransactionProcedure();
                    // A refused last transaction is confirmed but falls through to the failure
                    // result below.
                    if (lastTranResp.ResponseActions != "Refuse")
                    {                        
                        return SendSuccessfulResponse(lastTranResp, validatorParams,mileLioCode, true);
                    }
                }

                // The failure reports the original buy response's message.
                return new CreditValidatorResult
                {
                    Aprobado = false,
                    ErrorInterno = true,
                    Respuesta = response.ResultMessage
                };

            }
            else
            {
                // HostResultMessage is passed so the rejection dialog shows the host text after
                // the result code.
                var approved = HandleHostResultCodeFinancialRequest(response.HostResultCode.Value, validatorParams.MainControl, response.HostResultMessage);
                var mileLioCode = ConvertPosNetCardCode(CurrentPosNetCardCode);
                if (approved)
                {
                    
                    // The approved purchase returns without a confirmation in this method.
                    return SendSuccessfulResponse(response, validatorParams, mileLioCode, approved);

                }
                else
                {
                    // A rejected purchase confirms before returning failure.
                    ConfirmTransactionProcedure();
                    return new CreditValidatorResult
                    {
                        Aprobado = false,
                        ErrorInterno = true,
                        Respuesta = response.ResultMessage
                    };
                }

            }
        }

        /// <summary>
        /// Trace: the first query comes after 5 s. Each failure while count is 0 to 3 waits 10 s
        /// and retries, so there are at most 5 queries and about 45 s of sleeping on the calling
        /// thread. The last response is returned even if it still failed.
        /// </summary>
        private IO.Swagger.Model.GetLastTransactionResponse WaitUntilSuccesfulConnection()
        {
            //API must be called after 5 seconds of financial operation
            Thread.Sleep(5000);

            var count = 0;
            var response = GetLastTransactionProcedure();
            while (response.ResultCode != -1)
            {
                if (count == 4) break;//Check max connection attempts 


                //API must be called after 10 seconds after Get Last Transaction
                Thread.Sleep(10000);
                response = GetLastTransactionProcedure();

                count++;
            }

            return response;
        }
        /// <summary>
        /// Reports success without contacting the terminal; ticket printing is requested through
        /// TicketsToPrint on each buy and void.
        /// </summary>
        public override bool PrintTransaction()
        {
            return true;
        }



        public override CreditValidatorResult ReadCard(CreditValidatorParams param)
        {
            IO.Swagger.Model.GetCardResponse response = GetCardProcedure(param);
            // A non -1 result, including the synthetic 999 from GetCardProcedure, goes to
            // HandleFailedGetCard, which cancels the read and confirms.
            if (response.ResultCode == -1)//Succesful
            {
                return SuccesfulGetCardResult(response, param);
            }
            else
            {
                return HandleFailedGetCard(response);
            }
        }

        private IO.Swagger.Model.GetCardResponse GetCardProcedure(CreditValidatorParams param)
        {

            // The read always sends amount 1 and currency _32, whatever the params hold; the real
            // amount and currency go with the later buy.
            int amount = 1;
            try
            {
                // Any operation other than BUY reads the card as a refund.
                var type = param.Operacion == CreditValidatorParams.TipoOperacion.BUY ? GetCardRequest.TransactionTypeEnum.Buy : GetCardRequest.TransactionTypeEnum.Refund;
                IO.Swagger.Model.GetCardRequest getCardRequest = new GetCardRequest(GetCardRequest.TransactionRequestTypeEnum.GetCard)
                {
                    TransactionRequestType = IO.Swagger.Model.GetCardRequest.TransactionRequestTypeEnum.GetCard,
                    TransactionType = type,
                    ReadExpiration = 120,
                    TransactionAmount = amount,
                    WaitTime = 30,
                    TransactionCurrencyCode = GetCardRequest.TransactionCurrencyCodeEnum._32
                };
                var response = RestAPI.GetCard(getCardRequest);

                // On this exact message the pending read is cancelled and confirmed. It is then
                // resent once with only request type, transaction type and expiry, and that
                // response is returned whatever it says.
                if (response.ResultMessage == "Error transforming the request.")
                {
                    ConnectionTimeoutGetCard();
                    //RESEND REQUEST AGAIN
                    IO.Swagger.Model.GetCardRequest getCardRequest2 = new GetCardRequest(GetCardRequest.TransactionRequestTypeEnum.GetCard)
                    {
                        TransactionRequestType = IO.Swagger.Model.GetCardRequest.TransactionRequestTypeEnum.GetCard,
                        TransactionType = type,
                        ReadExpiration = 120
                    };
                    response = RestAPI.GetCard(getCardRequest2);
                }

                return response;
            }
            catch (Exception)
            {
                // Any exception cancels and confirms, then returns ResultCode 999. ReadCard treats
                // this as a failure, so the cancel and confirm run a second time there.
                ConnectionTimeoutGetCard();//Cancelar get card
                IO.Swagger.Model.GetCardResponse errorCardResponse = new GetCardResponse()
                {
                    ResultCode = 999,

                    ResultMessage = "Max time lapse to process the incomming request was reached.Please, try again faster!"
                };
                return errorCardResponse;
            }




        }


        private CreditValidatorResult SuccesfulGetCardResult(IO.Swagger.Model.GetCardResponse response, CreditValidatorParams param)
        {




            // Stored before any check, so QR reads and unmapped cards also overwrite the value
            // later purchases and voids use.
            CurrentPosNetCardCode = response.CardAbbreviation;

            try
            {
                // A QR read returns a result with only QRInput set.
                if (response.CardInputMode == IO.Swagger.Model.GetCardResponse.CardInputModeEnum.Q &&
                    response.CardInputModeDescription == IO.Swagger.Model.GetCardResponse.CardInputModeDescriptionEnum.QR)//Qr lector
                    return new CreditValidatorResult { QRInput = true };
                else
                {
                    var cardCode = ConvertPosNetCardCode(response.CardAbbreviation);
                    // An unmapped abbreviation cancels the read and confirms; the failure result
                    // built there is discarded in favour of a mapping message.
                    if (cardCode == null)
                    {
                        HandleFailedGetCard(response);
                        return SendFailedResponse("No se encontro el mapeo del código externo " + response.CardAbbreviation + " en mapeo de codigos externos");
                    }

                    var monedaCode = ConvertCurrencyCodeToPosNet(param.MileLioMonedaCode);
                    // 0 is ConvertCurrencyCodeToPosNet's value for an unmapped currency.
                    if (monedaCode == 0)
                    {
                        HandleFailedGetCard(response);
                        return SendFailedResponse("No se encontro el mapeo de la moneda " + param.MileLioMonedaCode + " en mapeo de codigos externos");
                    }


                    // Aprobado is true here because ReadCard calls this method only for -1.
                    // EsDebito comes from card type D; Cuotas and TransactionId are copied from
                    // the params.
                    return new CreditValidatorResult
                    {
                        Aprobado = response.ResultCode == -1,
                        MileLioTarjetaCode = cardCode,
                        TarjetaBin = response.CardNumber.Substring(0, 6),
                        NroTarjeta = response.CardNumber,
                        EsDebito = response.CardType == IO.Swagger.Model.GetCardResponse.CardTypeEnum.D,
                        MileLioMonedaCode = param.MileLioMonedaCode,
                        Cuotas = param.Cuotas,
                        LecturaManual = false,
                        TransactionId = param.TransactionId
                    };
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Builds the failure from the terminal's message, then cancels the pending read and
        /// confirms; an exception from those calls propagates and the result is lost.
        /// </summary>
        private CreditValidatorResult HandleFailedGetCard(IO.Swagger.Model.GetCardResponse response)
        {
            CreditValidatorResult queryResult = new CreditValidatorResult();
            queryResult.Aprobado = false;
            queryResult.ErrorInterno = true;
            queryResult.Respuesta = response.ResultMessage;
            //Cancel procedure
            IO.Swagger.Model.CancelGetCardRequest cancelReq = new IO.Swagger.Model.CancelGetCardRequest(CancelGetCardRequest.TransactionRequestTypeEnum.CancelGetCard);
            cancelReq.TransactionRequestType = IO.Swagger.Model.CancelGetCardRequest.TransactionRequestTypeEnum.CancelGetCard;
            RestAPI.CancelGetCard(cancelReq);
            ConfirmTransactionProcedure();

            return queryResult;
        }

        /// <summary>
        /// Same cancel-then-confirm as HandleFailedGetCard, without building a result; used before
        /// resending a read and when a read throws.
        /// </summary>
        private void ConnectionTimeoutGetCard()
        {
            IO.Swagger.Model.CancelGetCardRequest cancelReq = new IO.Swagger.Model.CancelGetCardRequest(CancelGetCardRequest.TransactionRequestTypeEnum.CancelGetCard);
            cancelReq.TransactionRequestType = IO.Swagger.Model.CancelGetCardRequest.TransactionRequestTypeEnum.CancelGetCard;
            RestAPI.CancelGetCard(cancelReq);
            ConfirmTransactionProcedure();
        }

        /// <summary>
        /// Most callers discard this response; only ConfirmTransaction checks its ResultCode.
        /// Exceptions propagate.
        /// </summary>
        private IO.Swagger.Model.ConfirmTransactionResponse ConfirmTransactionProcedure()
        {


            IO.Swagger.Model.ConfirmTransactionRequest confirmReq = new IO.Swagger.Model.ConfirmTransactionRequest(ConfirmTransactionRequest.TransactionRequestTypeEnum.ConfirmTransaction);
            confirmReq.TransactionRequestType = ConfirmTransactionRequest.TransactionRequestTypeEnum.ConfirmTransaction;
            var response = RestAPI.ConfirmTransaction(confirmReq);
            return response;
        }

        #region Conversion Metods

        /// <summary>
        /// Example: mapping "1" to "32" gives 1, and "2" to "840" gives 2, since any value other
        /// than "32" gives 2. An unmapped code gives 0. A null code makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        private int ConvertCurrencyCodeToPosNet(string mileLioCurrency)
        {
            
            if (!CurrencyMapping.ContainsKey(mileLioCurrency)) return 0;

            var posNetCode = CurrencyMapping[mileLioCurrency];

            if (posNetCode == CODIGO_PESOS_DEFAULT) return 1;

            return 2;
        }
        private string ConvertPosNetCurrencyToiPoint(IO.Swagger.Model.BuyRequest.TransactionCurrencyCodeEnum posNetCurrency)
        {
           
            var code = posNetCurrency == IO.Swagger.Model.BuyRequest.TransactionCurrencyCodeEnum._32 ? CODIGO_PESOS_DEFAULT : CODIGO_DOLARES_DEFAULT;

            return CurrencyMapping[code];
        }
        /// <summary>
        /// Looks up external to MileLio and returns null when there is no entry. A null argument
        /// makes ContainsKey throw. The wait cursor is tied to MainWindow.
        /// </summary>
        private string ConvertPosNetCardCode(string posNetCardCode)
        {
            using (WaitCursorHelper w = new WaitCursorHelper(MainWindow))
            {
                if (ExternalCardMapping.ContainsKey(posNetCardCode))
                {
                    return ExternalCardMapping[posNetCardCode];
                }
                return null;
            }
        }

        /// <summary>
        /// Receives the caller's MileLio card code and returns the mapped external code; the
        /// indexer throws KeyNotFoundException when it is missing.
        /// </summary>
        private string ConvertMileLioCardCode(string posNetCardCode)
        {
            return CardMapping[posNetCardCode];
        }

        #endregion

        /// <summary>
        /// Both codes are trimmed, so surrounding spaces in configuration do not affect lookups; a
        /// null code throws on Trim. Entities other than credit card and currency are ignored.
        /// </summary>
        protected override void GenerateMapping()
        {
            

            foreach (IMapeoCodigosSistema mapeo in CreditConfig.ListaMapeos)
            {
                var code = mapeo.CodigoMileLio.Trim();
                var icode = mapeo.CodigoExterno.Trim();

                if (mapeo.Entidad == MapeCodigosSistemaTipoEntidad.TARJETA_CREDITO)
                {
                    AddExtCard(code, icode);

                }
                else if (mapeo.Entidad == MapeCodigosSistemaTipoEntidad.MONEDA)
                {
                    AddExtCurrency(code, icode);
                }
            }
        }

        /// <summary>
        /// The first argument is the MileLio code. Add throws ArgumentException when a MileLio
        /// currency code repeats, which aborts the constructor; the reverse map keeps the first
        /// entry.
        /// </summary>
        private void AddExtCurrency(string extcurrency, string extipoint)
        {
            CurrencyMapping.Add(extcurrency, extipoint);
            if (!ExternalCurrencyMapping.ContainsKey(extipoint))
                ExternalCurrencyMapping.Add(extipoint, extcurrency);

        }

        /// <summary>
        /// Both directions keep the first entry and skip duplicates without error, unlike
        /// currencies.
        /// </summary>
        private void AddExtCard(string extcard, string ipointcard)
        {
            if (!CardMapping.ContainsKey(extcard))
                CardMapping.Add(extcard, ipointcard);
            if (!ExternalCardMapping.ContainsKey(ipointcard))
                ExternalCardMapping.Add(ipointcard, extcard);

        }
        

        protected override void InitComponent(CreditValidatorConfig CreditValidatorConfig)
        {
 
        }

        protected override void ReleaseComponent()
        {            
        }

        #region Metodos de Clase
        /// <summary>
        /// Returns the same fixed flags for any parametros, including null; ImplementsReadCard
        /// matches the ReadCard override above.
        /// </summary>
        public static CreditValidatorBehaviour GetCreditValidatorBehaviour(string[] parametros)
        {
            return new CreditValidatorBehaviour()
            {
                AllowReprintAnyTransaction = false,
                AutomaticSelfPrintTransactions = true,
                HasOwnGUI = false,
                ImplementsReadCard = true,
                RequiresPOSCode = true
            };
        }
        #endregion
    }

}
