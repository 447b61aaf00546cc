/*
 * Payment result block (payment_data) of the terminal payments API, with the fields the wrapper
 * reads. The generated model is not in the repository; member names follow the wire names.
 */
using System.Runtime.Serialization;

namespace IO.Swagger.Model
{
    [DataContract]
    public class PaymentData
    {
        [DataMember(Name = "payment_id", EmitDefaultValue = false)]
        public string PaymentId { get; set; }

        [DataMember(Name = "payment_status", EmitDefaultValue = false)]
        public string PaymentStatus { get; set; }

        [DataMember(Name = "bin", EmitDefaultValue = false)]
        public string Bin { get; set; }

        [DataMember(Name = "last_four_digits", EmitDefaultValue = false)]
        public string LastFourDigits { get; set; }

        [DataMember(Name = "authorization_code", EmitDefaultValue = false)]
        public string AuthorizationCode { get; set; }

        [DataMember(Name = "terminal_id", EmitDefaultValue = false)]
        public string TerminalId { get; set; }

        [DataMember(Name = "transaction_receipt", EmitDefaultValue = false)]
        public int? TransactionReceipt { get; set; }

        [DataMember(Name = "batch_number", EmitDefaultValue = false)]
        public int? BatchNumber { get; set; }

        [DataMember(Name = "installments_number", EmitDefaultValue = false)]
        public int? InstallmentsNumber { get; set; }

        [DataMember(Name = "acquirer_additional_message", EmitDefaultValue = false)]
        public string AcquirerAdditionalMessage { get; set; }
    }
}
