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

        private decimal _montoIVAInc;
        [DataMember] public decimal MontoIVAInc { get { return _montoIVAInc; } set { SetProperty(ref _montoIVAInc, value, "MontoIVAInc"); } }
        private DateTime? _vencimiento;
        [DataMember] public DateTime? Vencimiento { get { return _vencimiento; } set { SetProperty(ref _vencimiento, value, "Vencimiento"); } }
        private DateTime? _fechaUso;
        [DataMember] public DateTime? FechaUso { get { return _fechaUso; } set { SetProperty(ref _fechaUso, value, "FechaUso"); } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value) { ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente); if (!IsDeserializing && Cliente != null && Cliente.IDCliente != value) Cliente = null; _iDCliente = value; OnPropertyChanged("IDCliente"); } } }
        private long _iDUsuarioCancelacion;
        [DataMember] public long IDUsuarioCancelacion { get { return _iDUsuarioCancelacion; } set { if (_iDUsuarioCancelacion != value) { ChangeTracker.RecordOriginalValue("IDUsuarioCancelacion", _iDUsuarioCancelacion); if (!IsDeserializing && UsuarioCancelacion != null && UsuarioCancelacion.IDUsuario != value) UsuarioCancelacion = null; _iDUsuarioCancelacion = value; OnPropertyChanged("IDUsuarioCancelacion"); } } }
        private DateTime? _fechaCancelacion;
        [DataMember] public DateTime? FechaCancelacion { get { return _fechaCancelacion; } set { SetProperty(ref _fechaCancelacion, value, "FechaCancelacion"); } }
        private string _comentariosCancelacion;
        [DataMember] public string ComentariosCancelacion { get { return _comentariosCancelacion; } set { SetProperty(ref _comentariosCancelacion, value, "ComentariosCancelacion"); } }
        private string _comentarios;
        [DataMember] public string Comentarios { get { return _comentarios; } set { SetProperty(ref _comentarios, value, "Comentarios"); } }
        private decimal _montoSinIVA;
        [DataMember] public decimal MontoSinIVA { get { return _montoSinIVA; } set { SetProperty(ref _montoSinIVA, value, "MontoSinIVA"); } }
        private long _iDFacturaMedioPagoUso;
        [DataMember] public long IDFacturaMedioPagoUso { get { return _iDFacturaMedioPagoUso; } set { if (_iDFacturaMedioPagoUso != value) { ChangeTracker.RecordOriginalValue("IDFacturaMedioPagoUso", _iDFacturaMedioPagoUso); if (!IsDeserializing && FacturaMedioPagoUso != null && FacturaMedioPagoUso.IDFacturaMediopago != value) FacturaMedioPagoUso = null; _iDFacturaMedioPagoUso = value; OnPropertyChanged("IDFacturaMedioPagoUso"); } } }
        private string _codigoGiftCard;
        [DataMember] public string CodigoGiftCard { get { return _codigoGiftCard; } set { SetProperty(ref _codigoGiftCard, value, "CodigoGiftCard"); } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { if (!ReferenceEquals(_cliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente; _cliente = value; if (!ChangeTracker.ManualPropertySet) { FixupCliente(previousValue); OnNavigationPropertyChanged("Cliente"); } } } }
        private FacturaMedioPago _facturaMedioPagoUso;
        [DataMember] public FacturaMedioPago FacturaMedioPagoUso { get { return _facturaMedioPagoUso; } set { if (!ReferenceEquals(_facturaMedioPagoUso, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaMedioPagoUso; _facturaMedioPagoUso = value; if (!ChangeTracker.ManualPropertySet) { FixupFacturaMedioPagoUso(previousValue); OnNavigationPropertyChanged("FacturaMedioPagoUso"); } } } }
        private Usuario _usuarioCancelacion;
        [DataMember] public Usuario UsuarioCancelacion { get { return _usuarioCancelacion; } set { if (!ReferenceEquals(_usuarioCancelacion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioCancelacion; _usuarioCancelacion = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioCancelacion(previousValue); OnNavigationPropertyChanged("UsuarioCancelacion"); } } } }
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); Cliente = null; FacturaMedioPagoUso = null; UsuarioCancelacion = null; }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupFacturaMedioPagoUso(FacturaMedioPago previousValue)
        {
            if (IsDeserializing) return;
            if (FacturaMedioPagoUso != null) { if (IDFacturaMedioPagoUso != FacturaMedioPagoUso.IDFacturaMediopago) IDFacturaMedioPagoUso = FacturaMedioPagoUso.IDFacturaMediopago; }
            this.RecordReferenceChange("FacturaMedioPagoUso", previousValue, FacturaMedioPagoUso);
        }
        private void FixupUsuarioCancelacion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioCancelacion != null) { if (IDUsuarioCancelacion != UsuarioCancelacion.IDUsuario) IDUsuarioCancelacion = UsuarioCancelacion.IDUsuario; }
            this.RecordReferenceChange("UsuarioCancelacion", previousValue, UsuarioCancelacion);
        }
    }
}
