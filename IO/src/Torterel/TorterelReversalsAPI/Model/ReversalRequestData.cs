/*
 * Describes a request to reverse an earlier payment on one or more terminals: the subnet to use,
 * the original payment id, operator menu text, an optional correlation id and which receipt copies
 * to print. The constructor refuses null for four required values and fills PrintCopies with BOTH
 * whenever none is given, so a newly built request always has a print setting. ToJson writes only
 * DataMember properties under snake_case names. ToString, Equals and GetHashCode cover the same
 * six properties in a fixed order. Validation adds no rules beyond the constructor.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Torterel.TorterelReversalsAPI.Model
{
    /// <summary>
    /// ReversalRequestData
    /// </summary>
    [DataContract]
    public partial class ReversalRequestData : IEquatable<ReversalRequestData>, IValidatableObject
    {
        /// <summary>
        /// Defines PrintCopies
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum PrintCopiesEnum
        {
            /// <summary>
            /// Enum MERCHANTONLY for value: MERCHANT_ONLY
            /// </summary>
            [EnumMember(Value = "MERCHANT_ONLY")]
            MERCHANTONLY = 1,

            /// <summary>
            /// Enum CUSTOMERONLY for value: CUSTOMER_ONLY
            /// </summary>
            [EnumMember(Value = "CUSTOMER_ONLY")]
            CUSTOMERONLY = 2,

            /// <summary>
            /// Enum BOTH for value: BOTH
            /// </summary>
            [EnumMember(Value = "BOTH")]
            BOTH = 3,
            /// <summary>
            /// Enum NONE for value: NONE
            /// </summary>
            [EnumMember(Value = "NONE")]
            NONE = 4
        }

        /// <summary>
        /// Define si se deben imprimir en el ticket la copia del comercio, del tarjetahabiente o ambas (default: BOTH).
        /// </summary>
        /// <value>Define si se deben imprimir en el ticket la copia del comercio, del tarjetahabiente o ambas (default: BOTH).</value>
        [DataMember(Name = "print_copies", EmitDefaultValue = false)]
        public PrintCopiesEnum? PrintCopies { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="ReversalRequestData" /> class.
        /// </summary>
        /// <param name="subnetAcquirerId">Subred a la que realizar la operación. (required).</param>
        /// <param name="paymentId">Identificador de la transaccion original.. (required).</param>
        /// <param name="ecrTransactionId">ID de correlación con la aplicación del POS. Será de utilidad para la identificación en response.</param>
        /// <param name="terminalMenuText">Texto ingresado por el operador. (required).</param>
        /// <param name="printCopies">Define si se deben imprimir en el ticket la copia del comercio, del tarjetahabiente o ambas (default: BOTH).</param>
        /// <param name="terminalsList">terminalsList (required).</param>
        public ReversalRequestData(string subnetAcquirerId = default(string), string paymentId = default(string), string ecrTransactionId = default(string), string terminalMenuText = default(string), PrintCopiesEnum? printCopies = PrintCopiesEnum.BOTH, TerminalsList terminalsList = default(TerminalsList))
        {
            // to ensure "subnetAcquirerId" is required (not null)
            if (subnetAcquirerId == null)
            {
                // Required values are checked in the order subnetAcquirerId, paymentId,
                // terminalMenuText, terminalsList, and the first null throws InvalidDataException.
                // The optional ecrTransactionId is not among them.
                throw new InvalidDataException("subnetAcquirerId is a required property for ReversalRequestData and cannot be null");
            }
            else
            {
                this.SubnetAcquirerId = subnetAcquirerId;
            }
            // to ensure "paymentId" is required (not null)
            if (paymentId == null)
            {
                // Only null is rejected; an empty or whitespace id passes.
                throw new InvalidDataException("paymentId is a required property for ReversalRequestData and cannot be null");
            }
            else
            {
                this.PaymentId = paymentId;
            }
            // to ensure "terminalMenuText" is required (not null)
            if (terminalMenuText == null)
            {
                // Operator text must be present but may be empty; its length and content are not
                // checked.
                throw new InvalidDataException("terminalMenuText is a required property for ReversalRequestData and cannot be null");
            }
            else
            {
                this.TerminalMenuText = terminalMenuText;
            }
            // to ensure "terminalsList" is required (not null)
            if (terminalsList == null)
            {
                // terminalsList must be present, but how many terminals it names is not examined
                // here.
                throw new InvalidDataException("terminalsList is a required property for ReversalRequestData and cannot be null");
            }
            else
            {
                this.TerminalsList = terminalsList;
            }
            // The correlation id is optional and copied unchanged; a null is left out of the JSON
            // because of EmitDefaultValue = false.
            this.EcrTransactionId = ecrTransactionId;
            // use default value if no "printCopies" provided
            if (printCopies == null)
            {
                // The parameter default covers only an omitted argument; this branch also turns an
                // explicit null into BOTH. After construction PrintCopies is therefore non-null
                // until a caller sets it otherwise.
                this.PrintCopies = PrintCopiesEnum.BOTH;
            }
            else
            {
                // A supplied value such as NONE or MERCHANTONLY is kept exactly as passed.
                this.PrintCopies = printCopies;
            }

        }


        /// <summary>
        /// Subred a la que realizar la operación.
        /// </summary>
        /// <value>Subred a la que realizar la operación.</value>
        [DataMember(Name = "subnet_acquirer_id", EmitDefaultValue = false)]
        public string SubnetAcquirerId { get; set; }

        /// <summary>
        /// Identificador de la transaccion original.
        /// </summary>
        /// <value>Identificador de la transaccion original.</value>
        [DataMember(Name = "payment_id", EmitDefaultValue = false)]
        public string PaymentId { get; set; }

        /// <summary>
        /// ID de correlación con la aplicación del POS. Será de utilidad para la identificación en response.
        /// </summary>
        /// <value>ID de correlación con la aplicación del POS. Será de utilidad para la identificación en response.</value>
        [DataMember(Name = "ecr_transaction_id", EmitDefaultValue = false)]
        public string EcrTransactionId { get; set; }

        /// <summary>
        /// Texto ingresado por el operador.
        /// </summary>
        /// <value>Texto ingresado por el operador.</value>
        [DataMember(Name = "terminal_menu_text", EmitDefaultValue = false)]
        public string TerminalMenuText { get; set; }

        /// <summary>
        /// Gets or Sets TerminalsList
        /// </summary>
        [DataMember(Name = "terminals_list", EmitDefaultValue = false)]
        public TerminalsList TerminalsList { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Debug text with one line per property. PrintCopies shows its member name, e.g.
            // MERCHANTONLY, not the JSON text MERCHANT_ONLY, and a null property leaves the value
            // after the colon empty.
            var sb = new StringBuilder();
            sb.Append("class ReversalRequestData {\n");
            sb.Append("  SubnetAcquirerId: ").Append(SubnetAcquirerId).Append("\n");
            sb.Append("  PaymentId: ").Append(PaymentId).Append("\n");
            sb.Append("  EcrTransactionId: ").Append(EcrTransactionId).Append("\n");
            sb.Append("  TerminalMenuText: ").Append(TerminalMenuText).Append("\n");
            sb.Append("  PrintCopies: ").Append(PrintCopies).Append("\n");
            // TerminalsList appears through its own ToString, which may span several lines.
            sb.Append("  TerminalsList: ").Append(TerminalsList).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // JSON uses the DataMember names, such as subnet_acquirer_id and print_copies, and
            // StringEnumConverter writes PrintCopies as its EnumMember text, e.g. "CUSTOMER_ONLY".
            // Null members are omitted.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Arguments that are null or not a ReversalRequestData become null through as and
            // compare unequal.
            return this.Equals(input as ReversalRequestData);
        }

        /// <summary>
        /// Returns true if ReversalRequestData instances are equal
        /// </summary>
        /// <param name="input">Instance of ReversalRequestData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ReversalRequestData input)
        {
            if (input == null)
                return false;

            // Fields are compared in the listed order and the first mismatch ends the test. Two
            // nulls in the same field count as equal, and a null on only one side counts as
            // unequal.
            return
                (
                    this.SubnetAcquirerId == input.SubnetAcquirerId ||
                    (this.SubnetAcquirerId != null &&
                    this.SubnetAcquirerId.Equals(input.SubnetAcquirerId))
                ) &&
                (
                    this.PaymentId == input.PaymentId ||
                    (this.PaymentId != null &&
                    this.PaymentId.Equals(input.PaymentId))
                ) &&
                (
                    this.EcrTransactionId == input.EcrTransactionId ||
                    (this.EcrTransactionId != null &&
                    this.EcrTransactionId.Equals(input.EcrTransactionId))
                ) &&
                (
                    this.TerminalMenuText == input.TerminalMenuText ||
                    (this.TerminalMenuText != null &&
                    this.TerminalMenuText.Equals(input.TerminalMenuText))
                ) &&
                (
                    this.PrintCopies == input.PrintCopies ||
                    (this.PrintCopies != null &&
                    this.PrintCopies.Equals(input.PrintCopies))
                ) &&
                (
                    this.TerminalsList == input.TerminalsList ||
                    (this.TerminalsList != null &&
                    this.TerminalsList.Equals(input.TerminalsList))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Seed 41, multiplier 59, with null fields skipped, over the same fields Equals uses.
            // Example: if only PaymentId were set, with hash 7, the result would be 41*59+7 =
            // 2426.
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                if (this.SubnetAcquirerId != null)
                    hashCode = hashCode * 59 + this.SubnetAcquirerId.GetHashCode();
                if (this.PaymentId != null)
                    hashCode = hashCode * 59 + this.PaymentId.GetHashCode();
                if (this.EcrTransactionId != null)
                    hashCode = hashCode * 59 + this.EcrTransactionId.GetHashCode();
                if (this.TerminalMenuText != null)
                    hashCode = hashCode * 59 + this.TerminalMenuText.GetHashCode();
                // After construction PrintCopies is normally non-null, so its value is usually
                // mixed in.
                if (this.PrintCopies != null)
                    hashCode = hashCode * 59 + this.PrintCopies.GetHashCode();
                if (this.TerminalsList != null)
                    hashCode = hashCode * 59 + this.TerminalsList.GetHashCode();
                // Changing any of these properties changes the result, so an instance should not
                // be mutated while it serves as a key in a hash-based collection.
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No validation results are produced. Required-value rules live only in the
            // constructor and are not rechecked when properties are set later.
            yield break;
        }
    }

}
