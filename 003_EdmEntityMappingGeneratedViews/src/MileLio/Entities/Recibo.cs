// Recibo: entidad del modelo MileLioEntities (tabla RECIBO, hereda de Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Recibo : Documento
    {

        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value) { ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente); if (!IsDeserializing && Cliente != null && Cliente.IDCliente != value) Cliente = null; _iDCliente = value; OnPropertyChanged("IDCliente"); } } }
        private long _iDArqueoApertura;
        [DataMember] public long IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value) { ChangeTracker.RecordOriginalValue("IDArqueoApertura", _iDArqueoApertura); if (!IsDeserializing && ArqueoApertura != null && ArqueoApertura.IDArqueoCaja != value) ArqueoApertura = null; _iDArqueoApertura = value; OnPropertyChanged("IDArqueoApertura"); } } }
        private decimal _montoTotal;
        [DataMember] public decimal MontoTotal { get { return _montoTotal; } set { SetProperty(ref _montoTotal, value, "MontoTotal"); } }
        private decimal _montoPendienteAsignar;
        [DataMember] public decimal MontoPendienteAsignar { get { return _montoPendienteAsignar; } set { SetProperty(ref _montoPendienteAsignar, value, "MontoPendienteAsignar"); } }
        private long? _iDUsuarioCobrador;
        [DataMember] public long? IDUsuarioCobrador { get { return _iDUsuarioCobrador; } set { if (_iDUsuarioCobrador != value) { ChangeTracker.RecordOriginalValue("IDUsuarioCobrador", _iDUsuarioCobrador); if (!IsDeserializing && UsuarioCobrador != null && UsuarioCobrador.IDUsuario != value) UsuarioCobrador = null; _iDUsuarioCobrador = value; OnPropertyChanged("IDUsuarioCobrador"); } } }
        private long? _iDProveedor;
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value) { ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor); if (!IsDeserializing && Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; _iDProveedor = value; OnPropertyChanged("IDProveedor"); } } }
        private ArqueoCaja _arqueoApertura;
        [DataMember] public ArqueoCaja ArqueoApertura { get { return _arqueoApertura; } set { if (!ReferenceEquals(_arqueoApertura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _arqueoApertura; _arqueoApertura = value; if (!ChangeTracker.ManualPropertySet) { FixupArqueoApertura(previousValue); OnNavigationPropertyChanged("ArqueoApertura"); } } } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { if (!ReferenceEquals(_cliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente; _cliente = value; if (!ChangeTracker.ManualPropertySet) { FixupCliente(previousValue); OnNavigationPropertyChanged("Cliente"); } } } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { if (!ReferenceEquals(_proveedor, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _proveedor; _proveedor = value; if (!ChangeTracker.ManualPropertySet) { FixupProveedor(previousValue); OnNavigationPropertyChanged("Proveedor"); } } } }
        private Usuario _usuarioCobrador;
        [DataMember] public Usuario UsuarioCobrador { get { return _usuarioCobrador; } set { if (!ReferenceEquals(_usuarioCobrador, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioCobrador; _usuarioCobrador = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioCobrador(previousValue); OnNavigationPropertyChanged("UsuarioCobrador"); } } } }
        private Documento _documento;
        [DataMember] public Documento Documento { get { return _documento; } set { if (!ReferenceEquals(_documento, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _documento; _documento = value; if (!ChangeTracker.ManualPropertySet) { FixupDocumento(previousValue); OnNavigationPropertyChanged("Documento"); } } } }
        private TrackableCollection<ReciboMedioPago> _mediosPago;
        [DataMember] public TrackableCollection<ReciboMedioPago> MediosPago
        {
            get { if (_mediosPago == null) { _mediosPago = new TrackableCollection<ReciboMedioPago>(); _mediosPago.CollectionChanged += FixupMediosPago; } return _mediosPago; }
            set { if (!ReferenceEquals(_mediosPago, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_mediosPago != null) _mediosPago.CollectionChanged -= FixupMediosPago; _mediosPago = value; if (_mediosPago != null) _mediosPago.CollectionChanged += FixupMediosPago; OnNavigationPropertyChanged("MediosPago"); } }
        }
        private TrackableCollection<ReciboVencimientoPago> _vencimientosPagos;
        [DataMember] public TrackableCollection<ReciboVencimientoPago> VencimientosPagos
        {
            get { if (_vencimientosPagos == null) { _vencimientosPagos = new TrackableCollection<ReciboVencimientoPago>(); _vencimientosPagos.CollectionChanged += FixupVencimientosPagos; } return _vencimientosPagos; }
            set { if (!ReferenceEquals(_vencimientosPagos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_vencimientosPagos != null) _vencimientosPagos.CollectionChanged -= FixupVencimientosPagos; _vencimientosPagos = value; if (_vencimientosPagos != null) _vencimientosPagos.CollectionChanged += FixupVencimientosPagos; OnNavigationPropertyChanged("VencimientosPagos"); } }
        }
        private TrackableCollection<ReciboDocumentoPago> _documentosPagos;
        [DataMember] public TrackableCollection<ReciboDocumentoPago> DocumentosPagos
        {
            get { if (_documentosPagos == null) { _documentosPagos = new TrackableCollection<ReciboDocumentoPago>(); _documentosPagos.CollectionChanged += FixupDocumentosPagos; } return _documentosPagos; }
            set { if (!ReferenceEquals(_documentosPagos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_documentosPagos != null) _documentosPagos.CollectionChanged -= FixupDocumentosPagos; _documentosPagos = value; if (_documentosPagos != null) _documentosPagos.CollectionChanged += FixupDocumentosPagos; OnNavigationPropertyChanged("DocumentosPagos"); } }
        }
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); ArqueoApertura = null; Cliente = null; Proveedor = null; UsuarioCobrador = null; Documento = null; MediosPago.Clear(); VencimientosPagos.Clear(); DocumentosPagos.Clear(); }
        private void FixupArqueoApertura(ArqueoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (ArqueoApertura != null) { if (IDArqueoApertura != ArqueoApertura.IDArqueoCaja) IDArqueoApertura = ArqueoApertura.IDArqueoCaja; }
            this.RecordReferenceChange("ArqueoApertura", previousValue, ArqueoApertura);
        }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing) return;
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
        private void FixupUsuarioCobrador(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioCobrador != null) { if (IDUsuarioCobrador != UsuarioCobrador.IDUsuario) IDUsuarioCobrador = UsuarioCobrador.IDUsuario; }
            else if (IDUsuarioCobrador != null) IDUsuarioCobrador = null;
            this.RecordReferenceChange("UsuarioCobrador", previousValue, UsuarioCobrador);
        }
        private void FixupDocumento(Documento previousValue)
        {
            if (IsDeserializing) return;
            if (Documento != null) { if (IDDocumento != Documento.IDDocumento) IDDocumento = Documento.IDDocumento; }
            this.RecordReferenceChange("Documento", previousValue, Documento);
        }
        private void FixupMediosPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ReciboMedioPago item in e.NewItems)
            {
                item.Recibo = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("MediosPago", item); }
            }
            if (e.OldItems != null) foreach (ReciboMedioPago item in e.OldItems)
            {
                if (ReferenceEquals(item.Recibo, this)) item.Recibo = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("MediosPago", item);
            }
        }
        private void FixupVencimientosPagos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ReciboVencimientoPago item in e.NewItems)
            {
                item.Recibo = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("VencimientosPagos", item); }
            }
            if (e.OldItems != null) foreach (ReciboVencimientoPago item in e.OldItems)
            {
                if (ReferenceEquals(item.Recibo, this)) item.Recibo = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("VencimientosPagos", item);
            }
        }
        private void FixupDocumentosPagos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ReciboDocumentoPago item in e.NewItems)
            {
                item.Recibo = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("DocumentosPagos", item); }
            }
            if (e.OldItems != null) foreach (ReciboDocumentoPago item in e.OldItems)
            {
                if (ReferenceEquals(item.Recibo, this)) item.Recibo = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("DocumentosPagos", item);
            }
        }
    }
}
