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

        /// <summary>
        /// A new client key set outside deserialization drops a loaded Cliente whose IDCliente
        /// differs, and assigning null counts as differing. The value is then stored through
        /// SetProperty.
        /// </summary>
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private long? _iDArqueoApertura;
        /// <summary>
        /// ArqueoApertura is an ArqueoCaja, so this key is compared with IDArqueoCaja. Example:
        /// ArqueoApertura has IDArqueoCaja 12 and 15 is assigned. The reference is dropped,
        /// FixupArqueoApertura writes null, and then 15 is stored.
        /// </summary>
        [DataMember] public long? IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value && !IsDeserializing) { if (ArqueoApertura != null && ArqueoApertura.IDArqueoCaja != value) ArqueoApertura = null; } SetProperty(ref _iDArqueoApertura, value, "IDArqueoApertura"); } }
        private decimal _montoTotal;
        /// <summary>
        /// The amounts are stored as given; these setters neither check signs nor relate
        /// MontoPendienteAsignar or ImporteDescuentoTotal to MontoTotal.
        /// </summary>
        [DataMember] public decimal MontoTotal { get { return _montoTotal; } set { SetProperty(ref _montoTotal, value, "MontoTotal"); } }
        private decimal _montoPendienteAsignar;
        [DataMember] public decimal MontoPendienteAsignar { get { return _montoPendienteAsignar; } set { SetProperty(ref _montoPendienteAsignar, value, "MontoPendienteAsignar"); } }
        private decimal _importeDescuentoTotal;
        [DataMember] public decimal ImporteDescuentoTotal { get { return _importeDescuentoTotal; } set { SetProperty(ref _importeDescuentoTotal, value, "ImporteDescuentoTotal"); } }
        private string _observaciones;
        [DataMember] public string Observaciones { get { return _observaciones; } set { SetProperty(ref _observaciones, value, "Observaciones"); } }
        private long? _iDUsuarioCobrador;
        /// <summary>
        /// The collector key pairs with UsuarioCobrador and is compared with its IDUsuario.
        /// </summary>
        [DataMember] public long? IDUsuarioCobrador { get { return _iDUsuarioCobrador; } set { if (_iDUsuarioCobrador != value && !IsDeserializing) { if (UsuarioCobrador != null && UsuarioCobrador.IDUsuario != value) UsuarioCobrador = null; } SetProperty(ref _iDUsuarioCobrador, value, "IDUsuarioCobrador"); } }
        private long? _iDSucursalRecibo;
        /// <summary>
        /// No reference is paired with IDSucursalRecibo, so it is a plain value with no fixup.
        /// </summary>
        [DataMember] public long? IDSucursalRecibo { get { return _iDSucursalRecibo; } set { SetProperty(ref _iDSucursalRecibo, value, "IDSucursalRecibo"); } }
        private long? _iDProveedor;
        /// <summary>
        /// A loaded Proveedor whose IDProveedor differs from the new key is dropped before the key
        /// is stored.
        /// </summary>
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value && !IsDeserializing) { if (Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; } SetProperty(ref _iDProveedor, value, "IDProveedor"); } }
        private ArqueoCaja _arqueoApertura;
        /// <summary>
        /// FixupArqueoApertura copies IDArqueoCaja into IDArqueoApertura when this reference is
        /// set, and nulls it when the reference is cleared.
        /// </summary>
        [DataMember] public ArqueoCaja ArqueoApertura { get { return _arqueoApertura; } set { SetReference(ref _arqueoApertura, value, FixupArqueoApertura, "ArqueoApertura"); } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { SetReference(ref _proveedor, value, FixupProveedor, "Proveedor"); } }
        private Usuario _usuarioCobrador;
        /// <summary>
        /// The Usuario type also fills other roles, so this reference has its own fixup that writes
        /// only IDUsuarioCobrador.
        /// </summary>
        [DataMember] public Usuario UsuarioCobrador { get { return _usuarioCobrador; } set { SetReference(ref _usuarioCobrador, value, FixupUsuarioCobrador, "UsuarioCobrador"); } }
        /// <summary>The Documento row of this same object (shared key).</summary>
        public Documento Documento { get { return this; } }
        private TrackableCollection<ReciboMedioPago> _mediosPago;
        [DataMember] public TrackableCollection<ReciboMedioPago> MediosPago
        {
            // The first read creates an empty collection and attaches FixupMediosPago, so items
            // added through the getter get their back-reference and tracking.
            get { if (_mediosPago == null) { _mediosPago = new TrackableCollection<ReciboMedioPago>(); _mediosPago.CollectionChanged += FixupMediosPago; } return _mediosPago; }
            // Replacing the collection is allowed only while tracking is off, otherwise it throws.
            // Assigning the same instance does nothing. The old collection is detached, so its
            // later changes no longer reach this Recibo. Null is accepted, and the next read then
            // creates a fresh collection. Items already in the replacement are not fixed up here.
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
            // DocumentosPagos and PagoEnRecibos hold the same item type, but only
            // FixupDocumentosPagos sets or clears item.Recibo.
            set { if (!ReferenceEquals(_documentosPagos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_documentosPagos != null) _documentosPagos.CollectionChanged -= FixupDocumentosPagos; _documentosPagos = value; if (_documentosPagos != null) _documentosPagos.CollectionChanged += FixupDocumentosPagos; OnNavigationPropertyChanged("DocumentosPagos"); } }
        }
        private TrackableCollection<ReciboDocumentoPago> _pagoEnRecibos;
        [DataMember] public TrackableCollection<ReciboDocumentoPago> PagoEnRecibos
        {
            get { if (_pagoEnRecibos == null) { _pagoEnRecibos = new TrackableCollection<ReciboDocumentoPago>(); _pagoEnRecibos.CollectionChanged += FixupPagoEnRecibos; } return _pagoEnRecibos; }
            set { if (!ReferenceEquals(_pagoEnRecibos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_pagoEnRecibos != null) _pagoEnRecibos.CollectionChanged -= FixupPagoEnRecibos; _pagoEnRecibos = value; if (_pagoEnRecibos != null) _pagoEnRecibos.CollectionChanged += FixupPagoEnRecibos; OnNavigationPropertyChanged("PagoEnRecibos"); } }
        }
        private TrackableCollection<DocumentoFormulario> _formularios;
        [DataMember] public TrackableCollection<DocumentoFormulario> Formularios
        {
            get { if (_formularios == null) { _formularios = new TrackableCollection<DocumentoFormulario>(); _formularios.CollectionChanged += FixupFormularios; } return _formularios; }
            // The replacement rule for Formularios matches MediosPago: it throws while tracking is
            // on, and a null value is rebuilt lazily on the next read.
            set { if (!ReferenceEquals(_formularios, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_formularios != null) _formularios.CollectionChanged -= FixupFormularios; _formularios = value; if (_formularios != null) _formularios.CollectionChanged += FixupFormularios; OnNavigationPropertyChanged("Formularios"); } }
        }
        /// <summary>
        /// The base references are cleared first. Then the four references here are cleared, and
        /// their fixups null their keys. Last, each collection is emptied through its getter, which
        /// first creates an empty collection if none exists.
        /// </summary>
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); ArqueoApertura = null; Cliente = null; Proveedor = null; UsuarioCobrador = null; MediosPago.Clear(); VencimientosPagos.Clear(); DocumentosPagos.Clear(); PagoEnRecibos.Clear(); Formularios.Clear(); }
        private void FixupArqueoApertura(ArqueoCaja previousValue)
        {
            // While deserializing, the reference and IDArqueoApertura are left as read, and
            // nothing is recorded.
            if (IsDeserializing) return;
            // The key is written only when it differs from IDArqueoCaja; for example, a reference
            // with 12 and a key of 12 cause no write and no event.
            if (ArqueoApertura != null) { if (IDArqueoApertura != ArqueoApertura.IDArqueoCaja) IDArqueoApertura = ArqueoApertura.IDArqueoCaja; }
            else if (IDArqueoApertura != null) IDArqueoApertura = null;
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
            // The key follows Proveedor.IDProveedor, and a null reference clears a non-null
            // IDProveedor.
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
        private void FixupMediosPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, added and removed items keep whatever Recibo they arrived with,
            // and no change is recorded.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ReciboMedioPago item in e.NewItems)
            {
                // Each added item gets this Recibo as its owner. With tracking on, an untracked
                // item is started first, and then the addition is recorded under MediosPago.
                item.Recibo = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("MediosPago", item); }
            }
            if (e.OldItems != null) foreach (ReciboMedioPago item in e.OldItems)
            {
                // The back-reference is cleared only if it still points here, so an item already
                // moved to another Recibo keeps its new owner.
                if (ReferenceEquals(item.Recibo, this)) item.Recibo = null;
                // Removals are recorded only while this Recibo is tracking; removals made before
                // tracking starts leave no record.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("MediosPago", item);
            }
        }
        private void FixupVencimientosPagos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ReciboVencimientoPago item in e.NewItems)
            {
                // Vencimientos follow the same rule: owner set on add, and tracking started and
                // recorded only when this Recibo tracks.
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
                // Setting item.Recibo links the item to this Recibo, which is what keeps
                // DocumentosPagos different from PagoEnRecibos.
                item.Recibo = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("DocumentosPagos", item); }
            }
            if (e.OldItems != null) foreach (ReciboDocumentoPago item in e.OldItems)
            {
                // Clearing only a matching owner stops the removal from undoing a reassignment to
                // another Recibo.
                if (ReferenceEquals(item.Recibo, this)) item.Recibo = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("DocumentosPagos", item);
            }
        }
        private void FixupPagoEnRecibos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Unlike DocumentosPagos, items added here get no owner; they are only started and
            // recorded, and only when this Recibo is tracking.
            if (e.NewItems != null) foreach (ReciboDocumentoPago item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("PagoEnRecibos", item); }
            }
            if (e.OldItems != null) foreach (ReciboDocumentoPago item in e.OldItems)
            {
                // Removal touches no item property; only a record is kept, and only while tracking
                // is on.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("PagoEnRecibos", item);
            }
        }
        private void FixupFormularios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (DocumentoFormulario item in e.NewItems)
            {
                // Formularios items likewise get no back-reference; with tracking on, an untracked
                // item is started before its addition is recorded.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Formularios", item); }
            }
            if (e.OldItems != null) foreach (DocumentoFormulario item in e.OldItems)
            {
                // A removed formulario is recorded only while tracking is on, and nothing on the
                // item is changed.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Formularios", item);
            }
        }
    }
}
