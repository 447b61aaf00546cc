/*
 * Builds the JSON body for a card payment sent to the terminal service. The constructor takes the
 * point-of-sale payment parameters and an external identifier. It converts both amounts to
 * hundredths, fixes the device options (no cashback, no offline payment, a set list of card entry
 * methods) and places the instalment count under the Argentina regional extras. Newtonsoft.Json
 * serialises each property under its JsonProperty name.
 */
using Clover.Models.CloverRequests.PaymentRequestModels;
using MileLio.Commons.CreditValidations;
using Newtonsoft.Json;
using System.Collections.Generic;

public class PaymentRequest
{
    [JsonProperty("amount")]
    public decimal Amount { get; set; }

    [JsonProperty("taxAmount")]
    public decimal TaxAmount { get; set; }

    [JsonProperty("disableRestartTransactionOnFail")]
    public bool DisableRestartTransactionOnFail { get; set; }

    //El valor de externalPaymentId es un identificador que se envía en cada pago.
    //Este valor se registra en el dispositivo y se puede usar para buscar pagos específicos en el panel de comerciantes.
    //Este valor normalmente se usa para contener el identificador del pago en el sistema del comerciante.
    [JsonProperty("externalPaymentId")]
    public string ExternalPaymentId { get; set; }

    [JsonProperty("final")]
    public bool Final { get; set; }

    [JsonProperty("deviceOptions")]
    public DeviceOptions DeviceOptions { get; set; }

    [JsonProperty("regionalExtras")]
    public RegionalExtras RegionalExtras { get; set; }

    public PaymentRequest(CreditValidatorParams creditParams, string externalPaymentId)
    {
        // Amounts are sent in hundredths: a Monto of 12.34 becomes 1234. Because the type is
        // decimal, extra digits are kept, so 12.345 becomes 1234.5.
        this.Amount = creditParams.Monto * 100;
        this.TaxAmount = creditParams.MontoIVA * 100;
        this.ExternalPaymentId = externalPaymentId;
        this.Final = true;
        this.DisableRestartTransactionOnFail = true;
        this.DeviceOptions = new DeviceOptions()
        {
            DisableCashback = true,
            CardEntryMethods = new List<string>() { "MAG_STRIPE", "EMV", "NFC", "MANUAL", "DEFAULT" },
            OfflineOptions = new OfflineOptions() { AllowOfflinePayment = false }
        };

        this.RegionalExtras = new RegionalExtras()
        {
            Argentina = new ArgentinaExtras()
            {
                NumInstallments = creditParams.Cuotas
            }
        };

    }
}
