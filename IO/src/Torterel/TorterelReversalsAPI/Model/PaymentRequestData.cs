/*
 * Holds one payment request for a card terminal as a mutable object whose properties are written
 * to JSON under snake_case names such as payment_amount. The constructor is the only place that
 * rejects nulls: seven fields must be non-null and the other twelve may be left null. ToJson hands
 * the object to Json.NET, which reads the DataContract and DataMember attributes, leaves out null
 * members and writes the three nested enums as their EnumMember strings. ToString gives a
 * line-per-field text dump. Equals and GetHashCode both walk all nineteen properties in the same
 * fixed order, so requests built from equal values compare equal and hash alike, provided
 * TerminalsList does the same.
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

namespace Torterel.TorterelReversalsAPI.Model
{
    /// <summary>
    /// Json.NET's DataContract support makes serialization opt-in, so only members marked
    /// DataMember reach the JSON. EmitDefaultValue = false on every member means a property that is
    /// still null is left out rather than written as null. Because every value-type property is
    /// nullable, its default is null, so a QrBenefitCode of false or an InstallmentsNumber of 0 is
    /// still written.
    /// </summary>
    [DataContract]
    public class PaymentRequestData : IEquatable<PaymentRequestData>, IValidatableObject
    {
        /// <summary>
        /// Defines PrintMethod
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum PrintMethodEnum
        {
            /// <summary>
            /// Enum MOBITEFNONFISCAL for value: MOBITEF_NON_FISCAL
            /// </summary>
            [EnumMember(Value = "MOBITEF_NON_FISCAL")]
            MOBITEFNONFISCAL = 1,

            /// <summary>
            /// Enum MOBITEFFISCAL for value: MOBITEF_FISCAL
            /// </summary>
            [EnumMember(Value = "MOBITEF_FISCAL")]
            MOBITEFFISCAL = 2,

            /// <summary>
            /// Enum AC for value: AC
            /// </summary>
            [EnumMember(Value = "AC")]
            AC = 3

        }

        /// <summary>
        /// Gets or Sets PrintMethod
        /// </summary>
        [DataMember(Name = "print_method", EmitDefaultValue = false)]
        public PrintMethodEnum? PrintMethod { get; set; }

        /// <summary>
        /// Defines PrintCopies
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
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
        /// Gets or Sets PrintCopies
        /// </summary>
        [DataMember(Name = "print_copies", EmitDefaultValue = false)]
        public PrintCopiesEnum? PrintCopies { get; set; }

        /// <summary>
        /// Defines TerminalOperationMethod
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum TerminalOperationMethodEnum
        {
            /// <summary>
            /// Enum CARD for value: CARD
            /// </summary>
            [EnumMember(Value = "CARD")]
            CARD = 1,

            /// <summary>
            /// Enum QRCODE for value: QR_CODE
            /// </summary>
            [EnumMember(Value = "QR_CODE")]
            QRCODE = 2

        }

        /// <summary>
        /// Gets or Sets TerminalOperationMethod
        /// </summary>
        [DataMember(Name = "terminal_operation_method", EmitDefaultValue = false)]
        public TerminalOperationMethodEnum? TerminalOperationMethod { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentRequestData" /> class.
        /// </summary>
        public PaymentRequestData(string subnetAcquirerId = default(string), string paymentAmount = default(string), string terminalMenuText = default(string), string ecrTransactionId = default(string), int? installmentsNumber = default(int?), string ecrProvider = default(string), string ecrName = default(string), string ecrVersion = default(string), string changeAmount = default(string), int? bankAccountType = default(int?), string paymentPlanId = default(string), PrintMethodEnum? printMethod = default(PrintMethodEnum?), PrintCopiesEnum? printCopies = default(PrintCopiesEnum?), TerminalsList terminalsList = default(TerminalsList), string cardBrandProduct = default(string), TerminalOperationMethodEnum? terminalOperationMethod = default(TerminalOperationMethodEnum?), bool? qrBenefitCode = default(bool?), string trxReceiptNotes = default(string), string cardHolderId = default(string))
        {
            // to ensure "subnetAcquirerId" is required (not null)
            if (subnetAcquirerId == null)
            {
                // Required checks run in parameter-list order and stop at the first null. A call
                // with every argument omitted therefore fails here on subnetAcquirerId, even
                // though six other required values are also missing. Only null is rejected: an
                // empty string passes and is stored as-is.
                throw new InvalidDataException("subnetAcquirerId is a required property for PaymentRequestData and cannot be null");
            }
            else
            {
                // Stored through the public setter, which has no check of its own, so the non-null
                // rule holds only for values passed at construction; a later assignment of null
                // goes unnoticed and the property then drops out of the JSON.
                this.SubnetAcquirerId = subnetAcquirerId;
            }
            // to ensure "paymentAmount" is required (not null)
            if (paymentAmount == null)
            {
                // The amount is kept as text rather than a number, so its format is whatever the
                // caller supplies and no parsing or range check happens here.
                throw new InvalidDataException("paymentAmount is a required property for PaymentRequestData and cannot be null");
            }
            else
            {
                this.PaymentAmount = paymentAmount;
            }
            // to ensure "terminalMenuText" is required (not null)
            if (terminalMenuText == null)
            {
                throw new InvalidDataException("terminalMenuText is a required property for PaymentRequestData and cannot be null");
            }
            else
            {
                this.TerminalMenuText = terminalMenuText;
            }
            // to ensure "ecrProvider" is required (not null)
            if (ecrProvider == null)
            {
                throw new InvalidDataException("ecrProvider is a required property for PaymentRequestData and cannot be null");
            }
            else
            {
                this.EcrProvider = ecrProvider;
            }
            // to ensure "ecrName" is required (not null)
            if (ecrName == null)
            {
                throw new InvalidDataException("ecrName is a required property for PaymentRequestData and cannot be null");
            }
            else
            {
                this.EcrName = ecrName;
            }
            // to ensure "ecrVersion" is required (not null)
            if (ecrVersion == null)
            {
                throw new InvalidDataException("ecrVersion is a required property for PaymentRequestData and cannot be null");
            }
            else
            {
                this.EcrVersion = ecrVersion;
            }
            // to ensure "terminalsList" is required (not null)
            if (terminalsList == null)
            {
                // terminalsList is the last required check, made after ecrVersion, so when both
                // are null the exception message names ecrVersion.
                throw new InvalidDataException("terminalsList is a required property for PaymentRequestData and cannot be null");
            }
            else
            {
                this.TerminalsList = terminalsList;
            }
            // The twelve optional values are copied straight through with no checks; any left at
            // their null default stay null, are skipped by ToJson and show as blank in ToString.
            this.EcrTransactionId = ecrTransactionId;
            // installmentsNumber is not range-checked; a zero or negative count is stored and,
            // being non-null, serialized.
            this.InstallmentsNumber = installmentsNumber;
            this.ChangeAmount = changeAmount;
            this.BankAccountType = bankAccountType;
            this.PaymentPlanId = paymentPlanId;
            // The three enum properties serialize through StringEnumConverter as their EnumMember
            // text, so MOBITEFNONFISCAL goes out as "MOBITEF_NON_FISCAL" and
            // TerminalOperationMethodEnum.QRCODE as "QR_CODE". Members are numbered from 1, so no
            // named member has the value 0.
            this.PrintMethod = printMethod;
            this.PrintCopies = printCopies;
            this.CardBrandProduct = cardBrandProduct;
            this.TerminalOperationMethod = terminalOperationMethod;
            // QrBenefitCode has three states: null leaves the key out of the JSON, while both true
            // and false are written.
            this.QrBenefitCode = qrBenefitCode;
            this.TrxReceiptNotes = trxReceiptNotes;
            this.CardHolderId = cardHolderId;
        }
        
        /// <summary>
        /// Gets or Sets SubnetAcquirerId
        /// </summary>
        [DataMember(Name = "subnet_acquirer_id", EmitDefaultValue = false)]
        public string SubnetAcquirerId { get; set; }

        /// <summary>
        /// Gets or Sets PaymentAmount
        /// </summary>
        [DataMember(Name = "payment_amount", EmitDefaultValue = false)]
        public string PaymentAmount { get; set; }

        /// <summary>
        /// Gets or Sets TerminalMenuText
        /// </summary>
        [DataMember(Name = "terminal_menu_text", EmitDefaultValue = false)]
        public string TerminalMenuText { get; set; }

        /// <summary>
        /// Gets or Sets EcrTransactionId
        /// </summary>
        [DataMember(Name = "ecr_transaction_id", EmitDefaultValue = false)]
        public string EcrTransactionId { get; set; }

        /// <summary>
        /// Gets or Sets InstallmentsNumber
        /// </summary>
        [DataMember(Name = "installments_number", EmitDefaultValue = false)]
        public int? InstallmentsNumber { get; set; }

        /// <summary>
        /// Gets or Sets EcrProvider
        /// </summary>
        [DataMember(Name = "ecr_provider", EmitDefaultValue = false)]
        public string EcrProvider { get; set; }

        /// <summary>
        /// Gets or Sets EcrName
        /// </summary>
        [DataMember(Name = "ecr_name", EmitDefaultValue = false)]
        public string EcrName { get; set; }

        /// <summary>
        /// Gets or Sets EcrVersion
        /// </summary>
        [DataMember(Name = "ecr_version", EmitDefaultValue = false)]
        public string EcrVersion { get; set; }

        /// <summary>
        /// Gets or Sets ChangeAmount
        /// </summary>
        [DataMember(Name = "change_amount", EmitDefaultValue = false)]
        public string ChangeAmount { get; set; }

        /// <summary>
        /// Gets or Sets BankAccountType
        /// </summary>
        [DataMember(Name = "bank_account_type", EmitDefaultValue = false)]
        public int? BankAccountType { get; set; }

        /// <summary>
        /// Gets or Sets PaymentPlanId
        /// </summary>
        [DataMember(Name = "payment_plan_id", EmitDefaultValue = false)]
        public string PaymentPlanId { get; set; }

        /// <summary>
        /// Gets or Sets TerminalsList
        /// </summary>
        [DataMember(Name = "terminals_list", EmitDefaultValue = false)]
        public TerminalsList TerminalsList { get; set; }

        /// <summary>
        /// Gets or Sets CardBrandProduct
        /// </summary>
        [DataMember(Name = "card_brand_product", EmitDefaultValue = false)]
        public string CardBrandProduct { get; set; }

        /// <summary>
        /// Gets or Sets QrBenefitCode
        /// </summary>
        [DataMember(Name = "qr_benefit_code", EmitDefaultValue = false)]
        public bool? QrBenefitCode { get; set; }

        /// <summary>
        /// Gets or Sets TrxReceiptNotes
        /// </summary>
        [DataMember(Name = "trx_receipt_notes", EmitDefaultValue = false)]
        public string TrxReceiptNotes { get; set; }

        /// <summary>
        /// Gets or Sets CardHolderId
        /// </summary>
        [DataMember(Name = "card_holder_id", EmitDefaultValue = false)]
        public string CardHolderId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a fixed-layout dump with one field per line, two-space indents and "\n"
            // endings on every platform. Appending a null string or an empty nullable adds
            // nothing, so an unset field shows as its label followed by nothing.
            StringBuilder sb = new StringBuilder();
            sb.Append("class PaymentRequestData {\n");
            sb.Append("  SubnetAcquirerId: ").Append(SubnetAcquirerId).Append("\n");
            sb.Append("  PaymentAmount: ").Append(PaymentAmount).Append("\n");
            sb.Append("  TerminalMenuText: ").Append(TerminalMenuText).Append("\n");
            sb.Append("  EcrTransactionId: ").Append(EcrTransactionId).Append("\n");
            // The int? is boxed into Append(object): a value of 3 prints as 3, and null prints
            // nothing.
            sb.Append("  InstallmentsNumber: ").Append(InstallmentsNumber).Append("\n");
            sb.Append("  EcrProvider: ").Append(EcrProvider).Append("\n");
            sb.Append("  EcrName: ").Append(EcrName).Append("\n");
            sb.Append("  EcrVersion: ").Append(EcrVersion).Append("\n");
            sb.Append("  ChangeAmount: ").Append(ChangeAmount).Append("\n");
            sb.Append("  BankAccountType: ").Append(BankAccountType).Append("\n");
            sb.Append("  PaymentPlanId: ").Append(PaymentPlanId).Append("\n");
            // Enums print their C# member name, not the wire text: MOBITEFFISCAL here, but
            // MOBITEF_FISCAL in ToJson.
            sb.Append("  PrintMethod: ").Append(PrintMethod).Append("\n");
            sb.Append("  PrintCopies: ").Append(PrintCopies).Append("\n");
            // Inserted exactly as returned by TerminalsList's own ToString.
            sb.Append("  TerminalsList: ").Append(TerminalsList).Append("\n");
            sb.Append("  CardBrandProduct: ").Append(CardBrandProduct).Append("\n");
            sb.Append("  TerminalOperationMethod: ").Append(TerminalOperationMethod).Append("\n");
            sb.Append("  QrBenefitCode: ").Append(QrBenefitCode).Append("\n");
            sb.Append("  TrxReceiptNotes: ").Append(TrxReceiptNotes).Append("\n");
            sb.Append("  CardHolderId: ").Append(CardHolderId).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Unlike ToString, the output uses the DataMember names and omits null members.
            // Indented adds line breaks and spacing, so the text differs from a compact
            // serialization of the same data even though both parse to the same JSON.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast turns null, or any argument that is not a PaymentRequestData, into null,
            // which the typed overload answers with false. An instance of a derived class does
            // cast and is compared on these nineteen properties only.
            return this.Equals(input as PaymentRequestData);
        }

        /// <summary>
        /// Returns true if PaymentRequestData instances are equal
        /// </summary>
        /// <param name="input">Instance of PaymentRequestData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PaymentRequestData input)
        {
            // A null argument is never equal, so Equals(null) returns false on both overloads.
            if (input == null)
                return false;

            // The chain stops at the first mismatching field. For each field, == covers the
            // both-null case and, for strings and nullable values, ordinary value equality; the
            // Equals branch is reached only when == is false and this side is non-null. Strings
            // compare ordinally and case-sensitively, so amounts "10.00" and "10.0" are unequal
            // even though they name the same sum. Two distinct TerminalsList instances are equal
            // only if TerminalsList.Equals says so.
            return 
                (
                    this.SubnetAcquirerId == input.SubnetAcquirerId ||
                    (this.SubnetAcquirerId != null &&
                    this.SubnetAcquirerId.Equals(input.SubnetAcquirerId))
                ) && 
                (
                    this.PaymentAmount == input.PaymentAmount ||
                    (this.PaymentAmount != null &&
                    this.PaymentAmount.Equals(input.PaymentAmount))
                ) && 
                (
                    this.TerminalMenuText == input.TerminalMenuText ||
                    (this.TerminalMenuText != null &&
                    this.TerminalMenuText.Equals(input.TerminalMenuText))
                ) && 
                (
                    this.EcrTransactionId == input.EcrTransactionId ||
                    (this.EcrTransactionId != null &&
                    this.EcrTransactionId.Equals(input.EcrTransactionId))
                ) && 
                (
                    this.InstallmentsNumber == input.InstallmentsNumber ||
                    (this.InstallmentsNumber != null &&
                    this.InstallmentsNumber.Equals(input.InstallmentsNumber))
                ) && 
                (
                    this.EcrProvider == input.EcrProvider ||
                    (this.EcrProvider != null &&
                    this.EcrProvider.Equals(input.EcrProvider))
                ) && 
                (
                    this.EcrName == input.EcrName ||
                    (this.EcrName != null &&
                    this.EcrName.Equals(input.EcrName))
                ) && 
                (
                    this.EcrVersion == input.EcrVersion ||
                    (this.EcrVersion != null &&
                    this.EcrVersion.Equals(input.EcrVersion))
                ) && 
                (
                    this.ChangeAmount == input.ChangeAmount ||
                    (this.ChangeAmount != null &&
                    this.ChangeAmount.Equals(input.ChangeAmount))
                ) && 
                (
                    this.BankAccountType == input.BankAccountType ||
                    (this.BankAccountType != null &&
                    this.BankAccountType.Equals(input.BankAccountType))
                ) && 
                (
                    this.PaymentPlanId == input.PaymentPlanId ||
                    (this.PaymentPlanId != null &&
                    this.PaymentPlanId.Equals(input.PaymentPlanId))
                ) && 
                (
                    this.PrintMethod == input.PrintMethod ||
                    (this.PrintMethod != null &&
                    this.PrintMethod.Equals(input.PrintMethod))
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
                ) && 
                (
                    this.CardBrandProduct == input.CardBrandProduct ||
                    (this.CardBrandProduct != null &&
                    this.CardBrandProduct.Equals(input.CardBrandProduct))
                ) && 
                (
                    this.TerminalOperationMethod == input.TerminalOperationMethod ||
                    (this.TerminalOperationMethod != null &&
                    this.TerminalOperationMethod.Equals(input.TerminalOperationMethod))
                ) && 
                (
                    this.QrBenefitCode == input.QrBenefitCode ||
                    (this.QrBenefitCode != null &&
                    this.QrBenefitCode.Equals(input.QrBenefitCode))
                ) && 
                (
                    this.TrxReceiptNotes == input.TrxReceiptNotes ||
                    (this.TrxReceiptNotes != null &&
                    this.TrxReceiptNotes.Equals(input.TrxReceiptNotes))
                ) && 
                (
                    this.CardHolderId == input.CardHolderId ||
                    (this.CardHolderId != null &&
                    this.CardHolderId.Equals(input.CardHolderId))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap past int.MaxValue instead of throwing, so
            // the hash never fails on large intermediate values, even in a build with overflow
            // checking on.
            unchecked // Overflow is fine, just wrap
            {
                // Starts at 41 and folds in each non-null property as hash = hash * 59 +
                // fieldHash, in the same order Equals uses. Null fields are skipped rather than
                // folded in as zero: with only SubnetAcquirerId set to a value hashing to h, the
                // result is 41 * 59 + h = 2419 + h.
                int hashCode = 41;
                // Every field that Equals compares also feeds the hash, so equal requests get
                // equal codes. The code changes whenever a property is reassigned, so an instance
                // must not be changed while it sits in a hash-based collection.
                if (this.SubnetAcquirerId != null)
                    hashCode = hashCode * 59 + this.SubnetAcquirerId.GetHashCode();
                if (this.PaymentAmount != null)
                    hashCode = hashCode * 59 + this.PaymentAmount.GetHashCode();
                if (this.TerminalMenuText != null)
                    hashCode = hashCode * 59 + this.TerminalMenuText.GetHashCode();
                if (this.EcrTransactionId != null)
                    hashCode = hashCode * 59 + this.EcrTransactionId.GetHashCode();
                if (this.InstallmentsNumber != null)
                    hashCode = hashCode * 59 + this.InstallmentsNumber.GetHashCode();
                if (this.EcrProvider != null)
                    hashCode = hashCode * 59 + this.EcrProvider.GetHashCode();
                if (this.EcrName != null)
                    hashCode = hashCode * 59 + this.EcrName.GetHashCode();
                if (this.EcrVersion != null)
                    hashCode = hashCode * 59 + this.EcrVersion.GetHashCode();
                if (this.ChangeAmount != null)
                    hashCode = hashCode * 59 + this.ChangeAmount.GetHashCode();
                if (this.BankAccountType != null)
                    hashCode = hashCode * 59 + this.BankAccountType.GetHashCode();
                if (this.PaymentPlanId != null)
                    hashCode = hashCode * 59 + this.PaymentPlanId.GetHashCode();
                // A nullable enum contributes its underlying value, so PrintMethod set to AC adds
                // 3 at this step.
                if (this.PrintMethod != null)
                    hashCode = hashCode * 59 + this.PrintMethod.GetHashCode();
                if (this.PrintCopies != null)
                    hashCode = hashCode * 59 + this.PrintCopies.GetHashCode();
                // This field's contribution comes from TerminalsList's own GetHashCode, so its
                // agreement with Equals depends on that type.
                if (this.TerminalsList != null)
                    hashCode = hashCode * 59 + this.TerminalsList.GetHashCode();
                if (this.CardBrandProduct != null)
                    hashCode = hashCode * 59 + this.CardBrandProduct.GetHashCode();
                if (this.TerminalOperationMethod != null)
                    hashCode = hashCode * 59 + this.TerminalOperationMethod.GetHashCode();
                // A false QrBenefitCode is non-null and still folds in. Although false hashes to
                // 0, hash * 59 + 0 differs from skipping the step, so a false value and an unset
                // value give different codes.
                if (this.QrBenefitCode != null)
                    hashCode = hashCode * 59 + this.QrBenefitCode.GetHashCode();
                if (this.TrxReceiptNotes != null)
                    hashCode = hashCode * 59 + this.TrxReceiptNotes.GetHashCode();
                if (this.CardHolderId != null)
                    hashCode = hashCode * 59 + this.CardHolderId.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // This explicit IValidatableObject implementation always yields an empty sequence, so
            // DataAnnotations validation reports no errors for this type. The constructor's null
            // checks are the only rules enforced, and values assigned later through the properties
            // are never checked again.
            yield break;
        }
    }
}
