// Vale: entidad del modelo MileLioEntities (tabla Vale, hereda de Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;


    [DataContract(IsReference = true)]
    public partial class Vale : Documento
    {

        /// <summary>
        /// Amount with VAT included. Together with MontoSinIVA it gives the voucher's taxes and
        /// implied rate: for 61 and 50, MontoImpuestos is 11 and the rate is 11 * 100 / 50 = 22.
        /// </summary>
        private decimal _montoIVAInc;
        [DataMember] public decimal MontoIVAInc { get { return _montoIVAInc; } set { SetProperty(ref _montoIVAInc, value, "MontoIVAInc"); } }
        private DateTime? _vencimiento;
        /// <summary>
        /// Only the date part is compared with today's date to decide Vencido. A null value means
        /// the voucher is never treated as overdue.
        /// </summary>
        [DataMember] public DateTime? Vencimiento { get { return _vencimiento; } set { SetProperty(ref _vencimiento, value, "Vencimiento"); } }
        private DateTime? _fechaUso;
        /// <summary>
        /// A non-null date here is what makes Utilizado true, whatever the other fields hold.
        /// </summary>
        [DataMember] public DateTime? FechaUso { get { return _fechaUso; } set { SetProperty(ref _fechaUso, value, "FechaUso"); } }
        private long? _iDCliente;
        /// <summary>
        /// If the key really changes outside deserialization and the loaded Cliente carries a
        /// different key, Cliente is dropped first. Example: with IDCliente 5 and a Cliente with ID
        /// 5 loaded, setting 7 clears Cliente. Its fixup sets IDCliente to null, and SetProperty
        /// then stores 7.
        /// </summary>
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private long? _iDUsuarioCancelacion;
        [DataMember] public long? IDUsuarioCancelacion { get { return _iDUsuarioCancelacion; } set { if (_iDUsuarioCancelacion != value && !IsDeserializing) { if (UsuarioCancelacion != null && UsuarioCancelacion.IDUsuario != value) UsuarioCancelacion = null; } SetProperty(ref _iDUsuarioCancelacion, value, "IDUsuarioCancelacion"); } }
        private DateTime? _fechaCancelacion;
        /// <summary>
        /// A non-null date here is what makes Cancelado true.
        /// </summary>
        [DataMember] public DateTime? FechaCancelacion { get { return _fechaCancelacion; } set { SetProperty(ref _fechaCancelacion, value, "FechaCancelacion"); } }
        private string _comentariosCancelacion;
        [DataMember] public string ComentariosCancelacion { get { return _comentariosCancelacion; } set { SetProperty(ref _comentariosCancelacion, value, "ComentariosCancelacion"); } }
        private string _comentarios;
        [DataMember] public string Comentarios { get { return _comentarios; } set { SetProperty(ref _comentarios, value, "Comentarios"); } }
        private decimal _montoSinIVA;
        [DataMember] public decimal MontoSinIVA { get { return _montoSinIVA; } set { SetProperty(ref _montoSinIVA, value, "MontoSinIVA"); } }
        private long? _iDFacturaMedioPagoUso;
        /// <summary>
        /// The key is matched against IDFacturaMediopago, spelled with a lowercase p on the
        /// FacturaMedioPago side.
        /// </summary>
        [DataMember] public long? IDFacturaMedioPagoUso { get { return _iDFacturaMedioPagoUso; } set { if (_iDFacturaMedioPagoUso != value && !IsDeserializing) { if (FacturaMedioPagoUso != null && FacturaMedioPagoUso.IDFacturaMediopago != value) FacturaMedioPagoUso = null; } SetProperty(ref _iDFacturaMedioPagoUso, value, "IDFacturaMedioPagoUso"); } }
        private string _codigoGiftCard;
        [DataMember] public string CodigoGiftCard { get { return _codigoGiftCard; } set { SetProperty(ref _codigoGiftCard, value, "CodigoGiftCard"); } }
        private Cliente _cliente;
        /// <summary>
        /// SetReference assigns the object first and then runs FixupCliente, which copies its key
        /// into IDCliente.
        /// </summary>
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private FacturaMedioPago _facturaMedioPagoUso;
        [DataMember] public FacturaMedioPago FacturaMedioPagoUso { get { return _facturaMedioPagoUso; } set { SetReference(ref _facturaMedioPagoUso, value, FixupFacturaMedioPagoUso, "FacturaMedioPagoUso"); } }
        private Usuario _usuarioCancelacion;
        [DataMember] public Usuario UsuarioCancelacion { get { return _usuarioCancelacion; } set { SetReference(ref _usuarioCancelacion, value, FixupUsuarioCancelacion, "UsuarioCancelacion"); } }
        /// <summary>
        /// The base version runs first so that inherited references are also cleared. Each null
        /// assignment then goes through its fixup, which also nulls the matching key.
        /// </summary>
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); Cliente = null; FacturaMedioPagoUso = null; UsuarioCancelacion = null; }
        private void FixupCliente(Cliente previousValue)
        {
            // While members are being read, keys and references arrive separately. Returning early
            // keeps a half-loaded reference from overwriting a key already read.
            if (IsDeserializing) return;
            // The key is written only when it differs. That write goes through the IDCliente
            // setter, which finds matching keys and so leaves Cliente in place.
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            // Runs after the key is synced and gets both the replaced and the new Cliente.
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupFacturaMedioPagoUso(FacturaMedioPago previousValue)
        {
            if (IsDeserializing) return;
            // Same sync rule as FixupCliente: a present object wins over the key, and an absent
            // one nulls it.
            if (FacturaMedioPagoUso != null) { if (IDFacturaMedioPagoUso != FacturaMedioPagoUso.IDFacturaMediopago) IDFacturaMedioPagoUso = FacturaMedioPagoUso.IDFacturaMediopago; }
            else if (IDFacturaMedioPagoUso != null) IDFacturaMedioPagoUso = null;
            this.RecordReferenceChange("FacturaMedioPagoUso", previousValue, FacturaMedioPagoUso);
        }
        private void FixupUsuarioCancelacion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // Copies IDUsuario into IDUsuarioCancelacion. A null user leaves the key null.
            if (UsuarioCancelacion != null) { if (IDUsuarioCancelacion != UsuarioCancelacion.IDUsuario) IDUsuarioCancelacion = UsuarioCancelacion.IDUsuario; }
            else if (IDUsuarioCancelacion != null) IDUsuarioCancelacion = null;
            this.RecordReferenceChange("UsuarioCancelacion", previousValue, UsuarioCancelacion);
        }
    }
}
