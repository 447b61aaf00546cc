// OrdenWeb: entidad del modelo MileLioEntities (tabla Orden_Web), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class OrdenWeb : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID reads the IDOrdenWeb field. It is 0 until a key is assigned and is what GetHashCode
        /// hashes.
        /// </summary>
        public long ID { get { return _iDOrdenWeb; } }
        public static string StaticIDPropertyName { get { return "IDOrdenWeb"; } }
        public string IDPropertyName { get { return "IDOrdenWeb"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDOrdenWeb;
        /// <summary>
        /// The key is set through SetKey, the only setter that passes true to AssignValue.
        /// </summary>
        [DataMember] public long IDOrdenWeb { get { return _iDOrdenWeb; } set { SetKey(ref _iDOrdenWeb, value, "IDOrdenWeb"); } }
        private long? _iDSucursalRetiro;
        /// <summary>
        /// Outside deserialization, a new key drops a SucursalRetiro whose IDSucursal differs.
        /// FixupSucursalRetiro then nulls the key before the new value is stored.
        /// </summary>
        [DataMember] public long? IDSucursalRetiro { get { return _iDSucursalRetiro; } set { if (_iDSucursalRetiro != value && !IsDeserializing) { if (SucursalRetiro != null && SucursalRetiro.IDSucursal != value) SucursalRetiro = null; } SetProperty(ref _iDSucursalRetiro, value, "IDSucursalRetiro"); } }
        private long? _iDSucursalFacturacion;
        /// <summary>
        /// Both branch keys hold Sucursal keys, but each is checked only against its own reference.
        /// They may name the same branch or different ones.
        /// </summary>
        [DataMember] public long? IDSucursalFacturacion { get { return _iDSucursalFacturacion; } set { if (_iDSucursalFacturacion != value && !IsDeserializing) { if (SucursalFacturacion != null && SucursalFacturacion.IDSucursal != value) SucursalFacturacion = null; } SetProperty(ref _iDSucursalFacturacion, value, "IDSucursalFacturacion"); } }
        private long? _iDFactura;
        /// <summary>
        /// IDFactura is checked against Factura.IDDocumento. A mismatch nulls Factura before the
        /// new key is stored.
        /// </summary>
        [DataMember] public long? IDFactura { get { return _iDFactura; } set { if (_iDFactura != value && !IsDeserializing) { if (Factura != null && Factura.IDDocumento != value) Factura = null; } SetProperty(ref _iDFactura, value, "IDFactura"); } }
        private long? _iDRemitoFinal;
        /// <summary>
        /// IDRemitoFinal follows the same steps against RemitoFinal.IDDocumento.
        /// </summary>
        [DataMember] public long? IDRemitoFinal { get { return _iDRemitoFinal; } set { if (_iDRemitoFinal != value && !IsDeserializing) { if (RemitoFinal != null && RemitoFinal.IDDocumento != value) RemitoFinal = null; } SetProperty(ref _iDRemitoFinal, value, "IDRemitoFinal"); } }
        private byte _tipoPickup;
        [DataMember] public byte TipoPickup { get { return _tipoPickup; } set { SetProperty(ref _tipoPickup, value, "TipoPickup"); } }
        private bool _facturado;
        [DataMember] public bool Facturado { get { return _facturado; } set { SetProperty(ref _facturado, value, "Facturado"); } }
        private int _estado;
        /// <summary>
        /// Estado is stored as an int and read through EstadoString as OrdenWebEstado. A value with
        /// no named member comes out as its number.
        /// </summary>
        [DataMember] public int Estado { get { return _estado; } set { SetProperty(ref _estado, value, "Estado"); } }
        private string _numeroTracking;
        [DataMember] public string NumeroTracking { get { return _numeroTracking; } set { SetProperty(ref _numeroTracking, value, "NumeroTracking"); } }
        private string _observacion;
        [DataMember] public string Observacion { get { return _observacion; } set { SetProperty(ref _observacion, value, "Observacion"); } }
        private long _usrCreacion;
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private string _webOrigen;
        [DataMember] public string WebOrigen { get { return _webOrigen; } set { SetProperty(ref _webOrigen, value, "WebOrigen"); } }
        private Factura _factura;
        /// <summary>
        /// Each reference has its own fixup, which copies the referenced key into the matching
        /// foreign key or clears it on null.
        /// </summary>
        [DataMember] public Factura Factura { get { return _factura; } set { SetReference(ref _factura, value, FixupFactura, "Factura"); } }
        private Remito _remitoFinal;
        [DataMember] public Remito RemitoFinal { get { return _remitoFinal; } set { SetReference(ref _remitoFinal, value, FixupRemitoFinal, "RemitoFinal"); } }
        private Sucursal _sucursalFacturacion;
        /// <summary>
        /// SucursalFacturacion and SucursalRetiro share the Sucursal type but keep separate fields,
        /// fixups and keys.
        /// </summary>
        [DataMember] public Sucursal SucursalFacturacion { get { return _sucursalFacturacion; } set { SetReference(ref _sucursalFacturacion, value, FixupSucursalFacturacion, "SucursalFacturacion"); } }
        private Sucursal _sucursalRetiro;
        [DataMember] public Sucursal SucursalRetiro { get { return _sucursalRetiro; } set { SetReference(ref _sucursalRetiro, value, FixupSucursalRetiro, "SucursalRetiro"); } }
        /// <summary>
        /// The field stays null until the getter first runs.
        /// </summary>
        private TrackableCollection<OrdenWebLinea> _ordenWebLineas;
        [DataMember] public TrackableCollection<OrdenWebLinea> OrdenWebLineas
        {
            // The collection is created lazily and FixupOrdenWebLineas is subscribed at once.
            // Every line added through it afterwards is linked back to this order.
            get { if (_ordenWebLineas == null) { _ordenWebLineas = new TrackableCollection<OrdenWebLinea>(); _ordenWebLineas.CollectionChanged += FixupOrdenWebLineas; } return _ordenWebLineas; }
            // Replacing the collection is refused while tracking is on. Otherwise the handler
            // moves from the old collection to the new one. Lines already inside the new
            // collection do not pass through FixupOrdenWebLineas, since only later changes raise
            // CollectionChanged.
            set { if (!ReferenceEquals(_ordenWebLineas, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_ordenWebLineas != null) _ordenWebLineas.CollectionChanged -= FixupOrdenWebLineas; _ordenWebLineas = value; if (_ordenWebLineas != null) _ordenWebLineas.CollectionChanged += FixupOrdenWebLineas; OnNavigationPropertyChanged("OrdenWebLineas"); } }
        }

        /// <summary>
        /// Scalar changes go through MarkModified. Navigation and collection changes only raise the
        /// event.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// The event is raised only when AssignValue returns true.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The lazy path uses the setter so HandleObjectStateChanging is attached to the new
            // tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is detached from the old tracker before it is attached to the new one.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On a move to Deleted, the order's references and lines are cleared through
        /// ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Fixups and key setters check this flag and leave references alone while it is true.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Deserialization ends with change tracking switched on.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Positive keys hash to their low 32 bits, so key 42 gives 42. A key of 0 or below uses
        /// the object's default hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Besides nulling the four references, this empties OrdenWebLineas. What happens to each
        /// line is decided by the collection's change handler.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Factura = null; RemitoFinal = null; SucursalFacturacion = null; SucursalRetiro = null; OrdenWebLineas.Clear(); }
        /// <summary>
        /// An identical reference returns at once. With ManualPropertySet on, only the field
        /// changes and the fixup and notification are skipped.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFactura(Factura previousValue)
        {
            // Skipped while deserializing, when keys arrive as separate members.
            if (IsDeserializing) return;
            // Factura's IDDocumento is copied into IDFactura, and IDFactura is cleared when
            // Factura is null. The checks avoid setting an unchanged key again.
            if (Factura != null) { if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            else if (IDFactura != null) IDFactura = null;
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupRemitoFinal(Remito previousValue)
        {
            if (IsDeserializing) return;
            // RemitoFinal follows the same steps, feeding IDRemitoFinal.
            if (RemitoFinal != null) { if (IDRemitoFinal != RemitoFinal.IDDocumento) IDRemitoFinal = RemitoFinal.IDDocumento; }
            else if (IDRemitoFinal != null) IDRemitoFinal = null;
            this.RecordReferenceChange("RemitoFinal", previousValue, RemitoFinal);
        }
        private void FixupSucursalFacturacion(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // SucursalFacturacion's IDSucursal feeds IDSucursalFacturacion, which is cleared when
            // the reference is null.
            if (SucursalFacturacion != null) { if (IDSucursalFacturacion != SucursalFacturacion.IDSucursal) IDSucursalFacturacion = SucursalFacturacion.IDSucursal; }
            else if (IDSucursalFacturacion != null) IDSucursalFacturacion = null;
            this.RecordReferenceChange("SucursalFacturacion", previousValue, SucursalFacturacion);
        }
        private void FixupSucursalRetiro(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // SucursalRetiro's IDSucursal feeds IDSucursalRetiro in the same way.
            if (SucursalRetiro != null) { if (IDSucursalRetiro != SucursalRetiro.IDSucursal) IDSucursalRetiro = SucursalRetiro.IDSucursal; }
            else if (IDSucursalRetiro != null) IDSucursalRetiro = null;
            this.RecordReferenceChange("SucursalRetiro", previousValue, SucursalRetiro);
        }
        /// <summary>
        /// This runs for every change to OrdenWebLineas. It does not read sender, only the added
        /// and removed items in e.
        /// </summary>
        private void FixupOrdenWebLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Lines arriving by deserialization are neither re-linked nor recorded.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (OrdenWebLinea item in e.NewItems)
            {
                // Setting the line's OrdenWeb runs the line's own fixup, which finds the line
                // already in this collection and only copies the key. Adding therefore does not
                // loop. Example: a line added to order 12 ends with IDOrdenWeb 12.
                item.OrdenWeb = this;
                // When this order is tracked, an untracked line is started first. The addition is
                // then recorded on this order's tracker.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("OrdenWebLineas", item); }
            }
            if (e.OldItems != null) foreach (OrdenWebLinea item in e.OldItems)
            {
                // The back-reference is cleared only if it still points here. A line already moved
                // to another order keeps its new owner.
                if (ReferenceEquals(item.OrdenWeb, this)) item.OrdenWeb = null;
                // The removal is recorded only while this order is tracked.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("OrdenWebLineas", item);
            }
        }
    }
}
