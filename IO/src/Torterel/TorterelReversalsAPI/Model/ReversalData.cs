/*
 * Holds one reversal record: the original payment it targets, the request and status dates, the
 * current status and action type, terminal and merchant details, and what the acquirer answered.
 * The constructor is the only place that enforces presence, throwing on the first null among five
 * values and then copying every optional argument exactly as given. All properties keep public
 * setters, so later assignments bypass those checks. ToString and ToJson read the same properties,
 * one for a debug dump and one for indented JSON. Equals and GetHashCode walk the fields in one
 * fixed order so that equal instances hash alike, and the IValidatableObject hook reports nothing.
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
    /// ReversalData
    /// </summary>
    [DataContract]
    public partial class ReversalData : IEquatable<ReversalData>, IValidatableObject
    {
        /// <summary>
        /// Defines ReversalStatus
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ReversalStatusEnum
        {
            /// <summary>
            /// Enum REVERSALREQUEST for value: REVERSAL_REQUEST
            /// </summary>
            [EnumMember(Value = "REVERSAL_REQUEST")]
            REVERSALREQUEST = 1,

            /// <summary>
            /// Enum PROCESSINGREVERSAL for value: PROCESSING_REVERSAL
            /// </summary>
            [EnumMember(Value = "PROCESSING_REVERSAL")]
            PROCESSINGREVERSAL = 2,

            /// <summary>
            /// Enum REVERSED for value: REVERSED
            /// </summary>
            [EnumMember(Value = "REVERSED")]
            REVERSED = 3,

            /// <summary>
            /// Enum REVERSALERROR for value: REVERSAL_ERROR
            /// </summary>
            [EnumMember(Value = "REVERSAL_ERROR")]
            REVERSALERROR = 4,

            /// <summary>
            /// Enum REVERSALDECLINED for value: REVERSAL_DECLINED
            /// </summary>
            [EnumMember(Value = "REVERSAL_DECLINED")]
            REVERSALDECLINED = 5,

            /// <summary>
            /// Enum UNDOREVERSALREQUEST for value: UNDO_REVERSAL_REQUEST
            /// </summary>
            [EnumMember(Value = "UNDO_REVERSAL_REQUEST")]
            UNDOREVERSALREQUEST = 6,

            /// <summary>
            /// Enum PROCESSINGUNDOREVERSAL for value: PROCESSING_UNDO_REVERSAL
            /// </summary>
            [EnumMember(Value = "PROCESSING_UNDO_REVERSAL")]
            PROCESSINGUNDOREVERSAL = 7,

            /// <summary>
            /// Enum REVERSALUNDONE for value: REVERSAL_UNDONE
            /// </summary>
            [EnumMember(Value = "REVERSAL_UNDONE")]
            REVERSALUNDONE = 8,
            /// <summary>
            /// Enum UNDOREVERSALDECLINED for value: UNDO_REVERSAL_DECLINED
            /// </summary>
            [EnumMember(Value = "UNDO_REVERSAL_DECLINED")]
            UNDOREVERSALDECLINED = 9
        }


        /// <summary>
        /// Status de la operacion de anulación.
        /// </summary>
        /// <value>Status de la operacion de anulación.</value>
        [DataMember(Name = "reversal_status", EmitDefaultValue = false)]
        public ReversalStatusEnum ReversalStatus { get; set; }

        /// <summary>
        /// Defines ReversalType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ReversalTypeEnum
        {
            /// <summary>
            /// Enum VOID for value: VOID
            /// </summary>
            [EnumMember(Value = "VOID")]
            VOID = 1,

            /// <summary>
            /// Enum Devuelveinformacinsobreunconjuntodesolicitudesdeanulacindelosfiltrosingresados for value: Devuelve información sobre un conjunto de solicitudes de anulación de los filtros ingresados.
            /// </summary>
            [EnumMember(Value = "Devuelve información sobre un conjunto de solicitudes de anulación de los filtros ingresados.")]
            Devuelveinformacinsobreunconjuntodesolicitudesdeanulacindelosfiltrosingresados = 2
        }

        /// <summary>
        /// Tipo de acción a realizar.
        /// </summary>
        /// <value>Tipo de acción a realizar.</value>
        [DataMember(Name = "reversal_type", EmitDefaultValue = false)]
        public ReversalTypeEnum? ReversalType { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="ReversalData" /> class.
        /// </summary>
        /// <param name="paymentId">Id de la transacción original a anular. (required).</param>
        /// <param name="paymentRequest">paymentRequest (required).</param>
        /// <param name="paymentData">paymentData (required).</param>
        /// <param name="reversalRequestDate">Fecha/hora de la solicitud de anulación. (required).</param>
        /// <param name="reversalStatus">Status de la operacion de anulación. (required).</param>
        /// <param name="reversalType">Tipo de acción a realizar..</param>
        /// <param name="reversalStatusDate">Fecha y hora del cambio de estado (required).</param>
        /// <param name="merchantId">Identificador del comercio asignado por el Acquirer..</param>
        /// <param name="merchantName">Nombre de fantasía del comercio..</param>
        /// <param name="cuitCuil">CUIT del comercio..</param>
        /// <param name="terminalId">Identificador de la terminal..</param>
        /// <param name="terminalSerial">Número de serie de la terminal..</param>
        /// <param name="terminalModel">Modelo de la terminal..</param>
        /// <param name="mobitefAppVers">Versión del software.</param>
        /// <param name="clientReversalId">Id de la anulación del lado del cliente..</param>
        /// <param name="serverReversalId">Id de la anulación del lado del servidor..</param>
        /// <param name="reversalTransactionReceipt">Texto del ticket de anulación a imprimir en la terminal..</param>
        /// <param name="batchNumber">Số lote de la transacción original..</param>
        /// <param name="reversalUndoEnabled">Indica si es posible la acción de revertir la anulación. Aplica solo en casos que haya una anulación realizada y haya un timeout en el response..</param>
        /// <param name="acquirerResponseCode">Codigo de respuesta recibido del Acquirer..</param>
        /// <param name="acquirerResponseMessage">Mensaje de respuesta recibido del Acquirer..</param>
        /// <param name="acquirerAdditionalMessage">Mensaje adicional recibido del Acquirer..</param>
        /// <param name="acquirerResponseDate">Fecha/hora recibida del Acquirer..</param>
        /// <param name="authorizationCode">Codigo de aprobacion (solo transacciones aprobadas)..</param>
        /// <param name="clientReceiptDetail">Campo 62 ISO 8583.</param>
        /// <param name="merchantReceiptDetail">Campo 63 ISO 8583.</param>
        /// <param name="reversalAuthNsu">Número de autorización de la anulación por Acquirer (NSU)..</param>
        /// <param name="errors">errors.</param>
        public ReversalData(string paymentId = default(string), PaymentRequestData paymentRequest = default(PaymentRequestData), PaymentData paymentData = default(PaymentData), DateTime? reversalRequestDate = default(DateTime?), ReversalStatusEnum reversalStatus = default(ReversalStatusEnum), ReversalTypeEnum? reversalType = default(ReversalTypeEnum?), DateTime? reversalStatusDate = default(DateTime?), string merchantId = default(string), string merchantName = default(string), string cuitCuil = default(string), string terminalId = default(string), string terminalSerial = default(string), string terminalModel = default(string), string mobitefAppVers = default(string), int? clientReversalId = default(int?), int? serverReversalId = default(int?), string reversalTransactionReceipt = default(string), string batchNumber = default(string), bool? reversalUndoEnabled = default(bool?), string acquirerResponseCode = default(string), string acquirerResponseMessage = default(string), string acquirerAdditionalMessage = default(string), DateTime? acquirerResponseDate = default(DateTime?), string authorizationCode = default(string), string clientReceiptDetail = default(string), string merchantReceiptDetail = default(string), int? reversalAuthNsu = default(int?), ErrorData errors = default(ErrorData))
        {
            // to ensure "paymentId" is required (not null)
            if (paymentId == null)
            {
                // Checks run in parameter order and stop at the first failure, so when paymentId
                // and paymentData are both null the message names only paymentId.
                // InvalidDataException belongs to System.IO, which is why that namespace is
                // imported.
                throw new InvalidDataException("paymentId is a required property for ReversalData and cannot be null");
            }
            else
            {
                // Only null is refused here; an empty or whitespace id is stored, and no format or
                // length check is made.
                this.PaymentId = paymentId;
            }
            // to ensure "paymentRequest" is required (not null)
            if (paymentRequest == null)
            {
                // The nested request object must be present, but nothing inside it is inspected by
                // this constructor.
                throw new InvalidDataException("paymentRequest is a required property for ReversalData and cannot be null");
            }
            else
            {
                this.PaymentRequest = paymentRequest;
            }
            // to ensure "paymentData" is required (not null)
            if (paymentData == null)
            {
                // A throw at this point means paymentId and paymentRequest were already assigned,
                // but the partly filled instance never reaches the caller because the constructor
                // does not complete.
                throw new InvalidDataException("paymentData is a required property for ReversalData and cannot be null");
            }
            else
            {
                this.PaymentData = paymentData;
            }
            // to ensure "reversalRequestDate" is required (not null)
            if (reversalRequestDate == null)
            {
                // Dates arrive as nullable DateTime so that absence can be detected; any non-null
                // value, including DateTime.MinValue, is accepted, with no range check and no
                // ordering check against reversalStatusDate or acquirerResponseDate.
                throw new InvalidDataException("reversalRequestDate is a required property for ReversalData and cannot be null");
            }
            else
            {
                // The nullable wrapper is kept even though it is non-null here, so the property
                // type matches the optional-date pattern used by the other dates.
                this.ReversalRequestDate = reversalRequestDate;
            }
            // ReversalStatus is a non-nullable enum, so it cannot be null-checked. An omitted
            // argument leaves default(ReversalStatusEnum), the value 0, which none of the declared
            // members uses, and EmitDefaultValue = false makes Newtonsoft.Json leave
            // reversal_status out of the JSON in that case.
            this.ReversalStatus = reversalStatus;
            // to ensure "reversalStatusDate" is required (not null)
            if (reversalStatusDate == null)
            {
                // The status date is required although the status itself has no presence check;
                // the two are set independently and no link between them is enforced.
                throw new InvalidDataException("reversalStatusDate is a required property for ReversalData and cannot be null");
            }
            else
            {
                // Last required assignment; every property set below is optional.
                this.ReversalStatusDate = reversalStatusDate;
            }
            // From here on, arguments are copied unchanged, nulls included. A null stays null and
            // is dropped from ToJson output because every member has EmitDefaultValue = false.
            this.ReversalType = reversalType;
            this.MerchantId = merchantId;
            this.MerchantName = merchantName;
            // Kept as an opaque string; no digit count or check digit is verified.
            this.CuitCuil = cuitCuil;
            // Terminal id, serial and model are independent strings; none is derived from or
            // checked against another.
            this.TerminalId = terminalId;
            this.TerminalSerial = terminalSerial;
            this.TerminalModel = terminalModel;
            this.MobitefAppVers = mobitefAppVers;
            // Client and server reversal ids are int?, so 0 is a real value distinct from absent;
            // only null is left out of the JSON.
            this.ClientReversalId = clientReversalId;
            this.ServerReversalId = serverReversalId;
            // Receipt text is stored verbatim, with any line breaks it contains preserved.
            this.ReversalTransactionReceipt = reversalTransactionReceipt;
            // Batch number is a string, so leading zeros such as "007" survive unchanged.
            this.BatchNumber = batchNumber;
            // Three states: null means not reported and differs from false, and Equals and
            // GetHashCode keep that difference.
            this.ReversalUndoEnabled = reversalUndoEnabled;
            this.AcquirerResponseCode = acquirerResponseCode;
            this.AcquirerResponseMessage = acquirerResponseMessage;
            this.AcquirerAdditionalMessage = acquirerAdditionalMessage;
            // No relation to the request or status dates is checked.
            this.AcquirerResponseDate = acquirerResponseDate;
            this.AuthorizationCode = authorizationCode;
            // Both receipt detail strings are kept verbatim; nothing here parses them.
            this.ClientReceiptDetail = clientReceiptDetail;
            this.MerchantReceiptDetail = merchantReceiptDetail;
            // Stored as int?, so a present value of 0 still serializes, while null is omitted.
            this.ReversalAuthNsu = reversalAuthNsu;
            // Errors is optional and stored as given; a null value is skipped by GetHashCode and
            // omitted from JSON.
            this.Errors = errors;
        }

        /// <summary>
        /// Id de la transacción original a anular.
        /// </summary>
        /// <value>Id de la transacción original a anular.</value>
        [DataMember(Name = "payment_id", EmitDefaultValue = false)]
        public string PaymentId { get; set; }

        /// <summary>
        /// Gets or Sets PaymentRequest
        /// </summary>
        [DataMember(Name = "payment_request", EmitDefaultValue = false)]
        public PaymentRequestData PaymentRequest { get; set; }

        /// <summary>
        /// Gets or Sets PaymentData
        /// </summary>
        [DataMember(Name = "payment_data", EmitDefaultValue = false)]
        public PaymentData PaymentData { get; set; }

        /// <summary>
        /// Fecha/hora de la solicitud de anulación.
        /// </summary>
        /// <value>Fecha/hora de la solicitud de anulación.</value>
        [DataMember(Name = "reversal_request_date", EmitDefaultValue = false)]
        public DateTime? ReversalRequestDate { get; set; }

        /// <summary>
        /// Fecha y hora del cambio de estado
        /// </summary>
        /// <value>Fecha y hora del cambio de estado</value>
        [DataMember(Name = "reversal_status_date", EmitDefaultValue = false)]
        public DateTime? ReversalStatusDate { get; set; }

        /// <summary>
        /// Identificador del comercio asignado por el Acquirer.
        /// </summary>
        /// <value>Identificador del comercio asignado por el Acquirer.</value>
        [DataMember(Name = "merchant_id", EmitDefaultValue = false)]
        public string MerchantId { get; set; }

        /// <summary>
        /// Nombre de fantasía del comercio.
        /// </summary>
        /// <value>Nombre de fantasía del comercio.</value>
        [DataMember(Name = "merchant_name", EmitDefaultValue = false)]
        public string MerchantName { get; set; }

        /// <summary>
        /// CUIT del comercio.
        /// </summary>
        /// <value>CUIT del comercio.</value>
        [DataMember(Name = "cuit_cuil", EmitDefaultValue = false)]
        public string CuitCuil { get; set; }

        /// <summary>
        /// Identificador de la terminal.
        /// </summary>
        /// <value>Identificador de la terminal.</value>
        [DataMember(Name = "terminal_id", EmitDefaultValue = false)]
        public string TerminalId { get; set; }

        /// <summary>
        /// Número de serie de la terminal.
        /// </summary>
        /// <value>Número de serie de la terminal.</value>
        [DataMember(Name = "terminal_serial", EmitDefaultValue = false)]
        public string TerminalSerial { get; set; }

        /// <summary>
        /// Modelo de la terminal.
        /// </summary>
        /// <value>Modelo de la terminal.</value>
        [DataMember(Name = "terminal_model", EmitDefaultValue = false)]
        public string TerminalModel { get; set; }

        /// <summary>
        /// Versión del software
        /// </summary>
        /// <value>Versión del software</value>
        [DataMember(Name = "mobitef_app_vers", EmitDefaultValue = false)]
        public string MobitefAppVers { get; set; }

        /// <summary>
        /// Id de la anulación del lado del cliente.
        /// </summary>
        /// <value>Id de la anulación del lado del cliente.</value>
        [DataMember(Name = "client_reversal_id", EmitDefaultValue = false)]
        public int? ClientReversalId { get; set; }

        /// <summary>
        /// Id de la anulación del lado del servidor.
        /// </summary>
        /// <value>Id de la anulación del lado del servidor.</value>
        [DataMember(Name = "server_reversal_id", EmitDefaultValue = false)]
        public int? ServerReversalId { get; set; }

        /// <summary>
        /// Texto del ticket de anulación a imprimir en la terminal.
        /// </summary>
        /// <value>Texto del ticket de anulación a imprimir en la terminal.</value>
        [DataMember(Name = "reversal_transaction_receipt", EmitDefaultValue = false)]
        public string ReversalTransactionReceipt { get; set; }

        /// <summary>
        /// Số lote de la transacción original.
        /// </summary>
        /// <value>Số lote de la transacción original.</value>
        [DataMember(Name = "batch_number", EmitDefaultValue = false)]
        public string BatchNumber { get; set; }

        /// <summary>
        /// Indica si es posible la acción de revertir la anulación. Aplica solo en casos que haya una anulación realizada y haya un timeout en el response.
        /// </summary>
        /// <value>Indica si es posible la acción de revertir la anulación. Aplica solo en casos que haya una anulación realizada y haya un timeout en el response.</value>
        [DataMember(Name = "reversal_undo_enabled", EmitDefaultValue = false)]
        public bool? ReversalUndoEnabled { get; set; }

        /// <summary>
        /// Codigo de respuesta recibido del Acquirer.
        /// </summary>
        /// <value>Codigo de respuesta recibido del Acquirer.</value>
        [DataMember(Name = "acquirer_response_code", EmitDefaultValue = false)]
        public string AcquirerResponseCode { get; set; }

        /// <summary>
        /// Mensaje de respuesta recibido del Acquirer.
        /// </summary>
        /// <value>Mensaje de respuesta recibido del Acquirer.</value>
        [DataMember(Name = "acquirer_response_message", EmitDefaultValue = false)]
        public string AcquirerResponseMessage { get; set; }

        /// <summary>
        /// Mensaje adicional recibido del Acquirer.
        /// </summary>
        /// <value>Mensaje adicional recibido del Acquirer.</value>
        [DataMember(Name = "acquirer_additional_message", EmitDefaultValue = false)]
        public string AcquirerAdditionalMessage { get; set; }

        /// <summary>
        /// Fecha/hora recibida del Acquirer.
        /// </summary>
        /// <value>Fecha/hora recibida del Acquirer.</value>
        [DataMember(Name = "acquirer_response_date", EmitDefaultValue = false)]
        public DateTime? AcquirerResponseDate { get; set; }

        /// <summary>
        /// Codigo de aprobacion (solo transacciones aprobadas).
        /// </summary>
        /// <value>Codigo de aprobacion (solo transacciones aprobadas).</value>
        [DataMember(Name = "authorization_code", EmitDefaultValue = false)]
        public string AuthorizationCode { get; set; }

        /// <summary>
        /// Campo 62 ISO 8583
        /// </summary>
        /// <value>Campo 62 ISO 8583</value>
        [DataMember(Name = "client_receipt_detail", EmitDefaultValue = false)]
        public string ClientReceiptDetail { get; set; }

        /// <summary>
        /// Campo 63 ISO 8583
        /// </summary>
        /// <value>Campo 63 ISO 8583</value>
        [DataMember(Name = "merchant_receipt_detail", EmitDefaultValue = false)]
        public string MerchantReceiptDetail { get; set; }

        /// <summary>
        /// Número de autorización de la anulación por Acquirer (NSU).
        /// </summary>
        /// <value>Número de autorización de la anulación por Acquirer (NSU).</value>
        [DataMember(Name = "reversal_auth_nsu", EmitDefaultValue = false)]
        public int? ReversalAuthNsu { get; set; }

        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name = "errors", EmitDefaultValue = false)]
        public ErrorData Errors { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a multi-line debug text with one "Name: value" line per property, in the
            // order below; it is not JSON and is not meant to be parsed back.
            var sb = new StringBuilder();
            sb.Append("class ReversalData {\n");
            // Append(object) writes nothing for null, so a missing value yields a line such as "
            // MerchantId: " with nothing after the colon.
            sb.Append("  PaymentId: ").Append(PaymentId).Append("\n");
            // Nested objects are rendered through their own ToString, and that text is embedded as
            // is, possibly spanning several lines.
            sb.Append("  PaymentRequest: ").Append(PaymentRequest).Append("\n");
            sb.Append("  PaymentData: ").Append(PaymentData).Append("\n");
            // Dates print through DateTime.ToString with the current culture, so the same value
            // can read differently on different machines; ToJson gives a stable form.
            sb.Append("  ReversalRequestDate: ").Append(ReversalRequestDate).Append("\n");
            // Enums print their member name, e.g. REVERSALDECLINED rather than the wire text
            // REVERSAL_DECLINED, and an unset status prints as 0.
            sb.Append("  ReversalStatus: ").Append(ReversalStatus).Append("\n");
            sb.Append("  ReversalType: ").Append(ReversalType).Append("\n");
            sb.Append("  ReversalStatusDate: ").Append(ReversalStatusDate).Append("\n");
            sb.Append("  MerchantId: ").Append(MerchantId).Append("\n");
            sb.Append("  MerchantName: ").Append(MerchantName).Append("\n");
            sb.Append("  CuitCuil: ").Append(CuitCuil).Append("\n");
            sb.Append("  TerminalId: ").Append(TerminalId).Append("\n");
            sb.Append("  TerminalSerial: ").Append(TerminalSerial).Append("\n");
            sb.Append("  TerminalModel: ").Append(TerminalModel).Append("\n");
            sb.Append("  MobitefAppVers: ").Append(MobitefAppVers).Append("\n");
            // A nullable int prints its digits, or nothing when null, so "0" and absent remain
            // distinguishable in this text.
            sb.Append("  ClientReversalId: ").Append(ClientReversalId).Append("\n");
            sb.Append("  ServerReversalId: ").Append(ServerReversalId).Append("\n");
            sb.Append("  ReversalTransactionReceipt: ").Append(ReversalTransactionReceipt).Append("\n");
            sb.Append("  BatchNumber: ").Append(BatchNumber).Append("\n");
            // A nullable bool prints True or False, or nothing when null.
            sb.Append("  ReversalUndoEnabled: ").Append(ReversalUndoEnabled).Append("\n");
            sb.Append("  AcquirerResponseCode: ").Append(AcquirerResponseCode).Append("\n");
            sb.Append("  AcquirerResponseMessage: ").Append(AcquirerResponseMessage).Append("\n");
            sb.Append("  AcquirerAdditionalMessage: ").Append(AcquirerAdditionalMessage).Append("\n");
            sb.Append("  AcquirerResponseDate: ").Append(AcquirerResponseDate).Append("\n");
            sb.Append("  AuthorizationCode: ").Append(AuthorizationCode).Append("\n");
            sb.Append("  ClientReceiptDetail: ").Append(ClientReceiptDetail).Append("\n");
            sb.Append("  MerchantReceiptDetail: ").Append(MerchantReceiptDetail).Append("\n");
            sb.Append("  ReversalAuthNsu: ").Append(ReversalAuthNsu).Append("\n");
            // Errors is appended last; when it is null the line ends right after the colon.
            sb.Append("  Errors: ").Append(Errors).Append("\n");
            sb.Append("}\n");
            // The closing line also ends with a newline, so the result always ends in "\n".
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft.Json honors [DataContract], so only [DataMember] properties are written,
            // under snake_case names such as reversal_status. StringEnumConverter writes
            // EnumMember text such as "REVERSAL_REQUEST", and EmitDefaultValue = false drops null
            // members. Indented formatting makes the output multi-line. The method is virtual, so
            // a derived model can override it.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast yields null for a null argument or any object that is not a
            // ReversalData, and the typed overload turns that null into false.
            return this.Equals(input as ReversalData);
        }

        /// <summary>
        /// Returns true if ReversalData instances are equal
        /// </summary>
        /// <param name="input">Instance of ReversalData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ReversalData input)
        {
            // A null input is never equal. Comparing an instance with itself still walks every
            // field and returns true.
            if (input == null)
                return false;

            // Each field passes when == holds or the left value is non-null and its Equals accepts
            // the right. Strings and nullable value types compare by value with ==, so two nulls
            // match and a null on only one side fails that field. Nested objects fall back to
            // their own Equals. The && chain stops at the first field that differs, in the order
            // listed.
            return
                (
                    this.PaymentId == input.PaymentId ||
                    (this.PaymentId != null &&
                    this.PaymentId.Equals(input.PaymentId))
                ) &&
                (
                    this.PaymentRequest == input.PaymentRequest ||
                    (this.PaymentRequest != null &&
                    this.PaymentRequest.Equals(input.PaymentRequest))
                ) &&
                (
                    this.PaymentData == input.PaymentData ||
                    (this.PaymentData != null &&
                    this.PaymentData.Equals(input.PaymentData))
                ) &&
                (
                    this.ReversalRequestDate == input.ReversalRequestDate ||
                    (this.ReversalRequestDate != null &&
                    this.ReversalRequestDate.Equals(input.ReversalRequestDate))
                ) &&
                (
                    this.ReversalStatus == input.ReversalStatus ||
                    (this.ReversalStatus != null &&
                    this.ReversalStatus.Equals(input.ReversalStatus))
                ) &&
                (
                    this.ReversalType == input.ReversalType ||
                    (this.ReversalType != null &&
                    this.ReversalType.Equals(input.ReversalType))
                ) &&
                (
                    this.ReversalStatusDate == input.ReversalStatusDate ||
                    (this.ReversalStatusDate != null &&
                    this.ReversalStatusDate.Equals(input.ReversalStatusDate))
                ) &&
                (
                    this.MerchantId == input.MerchantId ||
                    (this.MerchantId != null &&
                    this.MerchantId.Equals(input.MerchantId))
                ) &&
                (
                    this.MerchantName == input.MerchantName ||
                    (this.MerchantName != null &&
                    this.MerchantName.Equals(input.MerchantName))
                ) &&
                (
                    this.CuitCuil == input.CuitCuil ||
                    (this.CuitCuil != null &&
                    this.CuitCuil.Equals(input.CuitCuil))
                ) &&
                (
                    this.TerminalId == input.TerminalId ||
                    (this.TerminalId != null &&
                    this.TerminalId.Equals(input.TerminalId))
                ) &&
                (
                    this.TerminalSerial == input.TerminalSerial ||
                    (this.TerminalSerial != null &&
                    this.TerminalSerial.Equals(input.TerminalSerial))
                ) &&
                (
                    this.TerminalModel == input.TerminalModel ||
                    (this.TerminalModel != null &&
                    this.TerminalModel.Equals(input.TerminalModel))
                ) &&
                (
                    this.MobitefAppVers == input.MobitefAppVers ||
                    (this.MobitefAppVers != null &&
                    this.MobitefAppVers.Equals(input.MobitefAppVers))
                ) &&
                (
                    this.ClientReversalId == input.ClientReversalId ||
                    (this.ClientReversalId != null &&
                    this.ClientReversalId.Equals(input.ClientReversalId))
                ) &&
                (
                    this.ServerReversalId == input.ServerReversalId ||
                    (this.ServerReversalId != null &&
                    this.ServerReversalId.Equals(input.ServerReversalId))
                ) &&
                (
                    this.ReversalTransactionReceipt == input.ReversalTransactionReceipt ||
                    (this.ReversalTransactionReceipt != null &&
                    this.ReversalTransactionReceipt.Equals(input.ReversalTransactionReceipt))
                ) &&
                (
                    this.BatchNumber == input.BatchNumber ||
                    (this.BatchNumber != null &&
                    this.BatchNumber.Equals(input.BatchNumber))
                ) &&
                (
                    this.ReversalUndoEnabled == input.ReversalUndoEnabled ||
                    (this.ReversalUndoEnabled != null &&
                    this.ReversalUndoEnabled.Equals(input.ReversalUndoEnabled))
                ) &&
                (
                    this.AcquirerResponseCode == input.AcquirerResponseCode ||
                    (this.AcquirerResponseCode != null &&
                    this.AcquirerResponseCode.Equals(input.AcquirerResponseCode))
                ) &&
                (
                    this.AcquirerResponseMessage == input.AcquirerResponseMessage ||
                    (this.AcquirerResponseMessage != null &&
                    this.AcquirerResponseMessage.Equals(input.AcquirerResponseMessage))
                ) &&
                (
                    this.AcquirerAdditionalMessage == input.AcquirerAdditionalMessage ||
                    (this.AcquirerAdditionalMessage != null &&
                    this.AcquirerAdditionalMessage.Equals(input.AcquirerAdditionalMessage))
                ) &&
                (
                    this.AcquirerResponseDate == input.AcquirerResponseDate ||
                    (this.AcquirerResponseDate != null &&
                    this.AcquirerResponseDate.Equals(input.AcquirerResponseDate))
                ) &&
                (
                    this.AuthorizationCode == input.AuthorizationCode ||
                    (this.AuthorizationCode != null &&
                    this.AuthorizationCode.Equals(input.AuthorizationCode))
                ) &&
                (
                    this.ClientReceiptDetail == input.ClientReceiptDetail ||
                    (this.ClientReceiptDetail != null &&
                    this.ClientReceiptDetail.Equals(input.ClientReceiptDetail))
                ) &&
                (
                    this.MerchantReceiptDetail == input.MerchantReceiptDetail ||
                    (this.MerchantReceiptDetail != null &&
                    this.MerchantReceiptDetail.Equals(input.MerchantReceiptDetail))
                ) &&
                (
                    this.ReversalAuthNsu == input.ReversalAuthNsu ||
                    (this.ReversalAuthNsu != null &&
                    this.ReversalAuthNsu.Equals(input.ReversalAuthNsu))
                ) &&
                (
                    this.Errors == input.Errors ||
                    (this.Errors != null &&
                    this.Errors.Equals(input.Errors))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Mixes in the same fields that Equals compares, so equal instances get equal hashes
            // as long as the nested types keep Equals and GetHashCode consistent. unchecked lets
            // the multiply-add wrap around Int32 instead of throwing in a checked build.
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41, then hash = hash * 59 + fieldHash for each non-null field. Example with
                // only two non-null fields whose hashes are 10 and 20: 41*59+10 = 2429, then
                // 2429*59+20 = 143331.
                int hashCode = 41;
                // Null fields add nothing, so two instances that differ only in which optional
                // string holds the same text can share a hash; Equals still tells them apart.
                if (this.PaymentId != null)
                    hashCode = hashCode * 59 + this.PaymentId.GetHashCode();
                // Nested objects contribute whatever their own GetHashCode returns.
                if (this.PaymentRequest != null)
                    hashCode = hashCode * 59 + this.PaymentRequest.GetHashCode();
                if (this.PaymentData != null)
                    hashCode = hashCode * 59 + this.PaymentData.GetHashCode();
                if (this.ReversalRequestDate != null)
                    hashCode = hashCode * 59 + this.ReversalRequestDate.GetHashCode();
                // ReversalStatus is a non-nullable enum, so this test always passes and the
                // status, including the unset value 0, is always mixed in.
                if (this.ReversalStatus != null)
                    hashCode = hashCode * 59 + this.ReversalStatus.GetHashCode();
                if (this.ReversalType != null)
                    hashCode = hashCode * 59 + this.ReversalType.GetHashCode();
                if (this.ReversalStatusDate != null)
                    hashCode = hashCode * 59 + this.ReversalStatusDate.GetHashCode();
                if (this.MerchantId != null)
                    hashCode = hashCode * 59 + this.MerchantId.GetHashCode();
                if (this.MerchantName != null)
                    hashCode = hashCode * 59 + this.MerchantName.GetHashCode();
                if (this.CuitCuil != null)
                    hashCode = hashCode * 59 + this.CuitCuil.GetHashCode();
                if (this.TerminalId != null)
                    hashCode = hashCode * 59 + this.TerminalId.GetHashCode();
                if (this.TerminalSerial != null)
                    hashCode = hashCode * 59 + this.TerminalSerial.GetHashCode();
                if (this.TerminalModel != null)
                    hashCode = hashCode * 59 + this.TerminalModel.GetHashCode();
                if (this.MobitefAppVers != null)
                    hashCode = hashCode * 59 + this.MobitefAppVers.GetHashCode();
                if (this.ClientReversalId != null)
                    hashCode = hashCode * 59 + this.ClientReversalId.GetHashCode();
                if (this.ServerReversalId != null)
                    hashCode = hashCode * 59 + this.ServerReversalId.GetHashCode();
                if (this.ReversalTransactionReceipt != null)
                    hashCode = hashCode * 59 + this.ReversalTransactionReceipt.GetHashCode();
                if (this.BatchNumber != null)
                    hashCode = hashCode * 59 + this.BatchNumber.GetHashCode();
                // A present false still contributes its hash, so false and null give different
                // results.
                if (this.ReversalUndoEnabled != null)
                    hashCode = hashCode * 59 + this.ReversalUndoEnabled.GetHashCode();
                if (this.AcquirerResponseCode != null)
                    hashCode = hashCode * 59 + this.AcquirerResponseCode.GetHashCode();
                if (this.AcquirerResponseMessage != null)
                    hashCode = hashCode * 59 + this.AcquirerResponseMessage.GetHashCode();
                if (this.AcquirerAdditionalMessage != null)
                    hashCode = hashCode * 59 + this.AcquirerAdditionalMessage.GetHashCode();
                if (this.AcquirerResponseDate != null)
                    hashCode = hashCode * 59 + this.AcquirerResponseDate.GetHashCode();
                if (this.AuthorizationCode != null)
                    hashCode = hashCode * 59 + this.AuthorizationCode.GetHashCode();
                if (this.ClientReceiptDetail != null)
                    hashCode = hashCode * 59 + this.ClientReceiptDetail.GetHashCode();
                if (this.MerchantReceiptDetail != null)
                    hashCode = hashCode * 59 + this.MerchantReceiptDetail.GetHashCode();
                if (this.ReversalAuthNsu != null)
                    hashCode = hashCode * 59 + this.ReversalAuthNsu.GetHashCode();
                // Errors is folded in last; changing only its hash changes the final value by that
                // difference, since it is the last term added.
                if (this.Errors != null)
                    hashCode = hashCode * 59 + this.Errors.GetHashCode();
                // The value is stable only while the fields stay unchanged; mutating an instance
                // that is used as a dictionary key or stored in a HashSet leaves it filed under
                // its old hash.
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
            // Yields no results, so Validator.TryValidateObject finds nothing to report from here.
            // Required-field enforcement exists only in the constructor, and values assigned later
            // through the public setters, including null, are not checked.
            yield break;
        }
    }

}
