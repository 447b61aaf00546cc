/*
 * Models of the reversals API that its other models use and that are not in the repository:
 * the payment result block, the error block and the list of target terminals. Members are the
 * ones the wrapper reads, under their wire names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torterel.TorterelReversalsAPI.Model
{
    [DataContract]
    public class PaymentData
    {
        [DataMember(Name = "payment_id", EmitDefaultValue = false)]
        public string PaymentId { get; set; }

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

    [DataContract]
    public class ErrorData
    {
        [DataMember(Name = "code", EmitDefaultValue = false)]
        public string Code { get; set; }

        [DataMember(Name = "message", EmitDefaultValue = false)]
        public string Message { get; set; }
    }

    [DataContract]
    public class Terminal
    {
        [DataMember(Name = "terminal_id", EmitDefaultValue = false)]
        public string TerminalId { get; set; }
    }

    public class TerminalsList : List<Terminal>
    {
    }
}
