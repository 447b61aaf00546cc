// Orden: entidad del modelo MileLioEntities (tabla Orden), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Orden : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Key accessor used by GetHashCode and the other ID-based members.
        /// </summary>
        public long ID { get { return _iDOrden; } }
        public static string StaticIDPropertyName { get { return "IDOrden"; } }
        public string IDPropertyName { get { return "IDOrden"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDOrden;
        /// <summary>
        /// SetKey passes true to AssignValue, where SetProperty passes false; otherwise the two
        /// follow the same path.
        /// </summary>
        [DataMember] public long IDOrden { get { return _iDOrden; } set { SetKey(ref _iDOrden, value, "IDOrden"); } }
        private DateTime? _entregacompletaest;
        [DataMember] public DateTime? Entregacompletaest { get { return _entregacompletaest; } set { SetProperty(ref _entregacompletaest, value, "Entregacompletaest"); } }
        private int _tTipoOrden;
        [DataMember] public int tTipoOrden { get { return _tTipoOrden; } set { SetProperty(ref _tTipoOrden, value, "tTipoOrden"); } }
        private long? _iDProveedor;
        /// <summary>
        /// A loaded Proveedor whose IDProveedor differs from the new value is dropped before the
        /// key is stored. Its fixup nulls the key on the way, so the key briefly passes through
        /// null before it takes the new value.
        /// </summary>
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value && !IsDeserializing) { if (Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; } SetProperty(ref _iDProveedor, value, "IDProveedor"); } }
        private bool _finalizada;
        [DataMember] public bool Finalizada { get { return _finalizada; } set { SetProperty(ref _finalizada, value, "Finalizada"); } }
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
        private string _nroOrdenProveedor;
        [DataMember] public string NroOrdenProveedor { get { return _nroOrdenProveedor; } set { SetProperty(ref _nroOrdenProveedor, value, "NroOrdenProveedor"); } }
        private long? _iDSucursalRecepcion;
        /// <summary>
        /// The foreign key is matched against SucursalRecepcion.IDSucursal, not against a property
        /// of its own name. A loaded branch with another key is dropped before the value is stored.
        /// </summary>
        [DataMember] public long? IDSucursalRecepcion { get { return _iDSucursalRecepcion; } set { if (_iDSucursalRecepcion != value && !IsDeserializing) { if (SucursalRecepcion != null && SucursalRecepcion.IDSucursal != value) SucursalRecepcion = null; } SetProperty(ref _iDSucursalRecepcion, value, "IDSucursalRecepcion"); } }
        private long? _iDCliente;
        /// <summary>
        /// The same rule applies to Cliente: a loaded client whose key does not match is cleared,
        /// and then IDCliente takes the new value.
        /// </summary>
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private string _comentarios;
        [DataMember] public string Comentarios { get { return _comentarios; } set { SetProperty(ref _comentarios, value, "Comentarios"); } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { SetReference(ref _proveedor, value, FixupProveedor, "Proveedor"); } }
        private Sucursal _sucursalRecepcion;
        /// <summary>
        /// Its fixup writes the branch's IDSucursal into IDSucursalRecepcion.
        /// </summary>
        [DataMember] public Sucursal SucursalRecepcion { get { return _sucursalRecepcion; } set { SetReference(ref _sucursalRecepcion, value, FixupSucursalRecepcion, "SucursalRecepcion"); } }
        private TrackableCollection<OrdenEntregaParcial> _entregasParciales;
        [DataMember] public TrackableCollection<OrdenEntregaParcial> EntregasParciales
        {
            // Built on the first read and wired to FixupEntregasParciales, so items added later
            // get their Orden set.
            get { if (_entregasParciales == null) { _entregasParciales = new TrackableCollection<OrdenEntregaParcial>(); _entregasParciales.CollectionChanged += FixupEntregasParciales; } return _entregasParciales; }
            // Replacing the whole collection throws InvalidOperationException while tracking is
            // on. Otherwise the handler moves from the old collection to the new one; setting the
            // same instance does nothing.
            set { if (!ReferenceEquals(_entregasParciales, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_entregasParciales != null) _entregasParciales.CollectionChanged -= FixupEntregasParciales; _entregasParciales = value; if (_entregasParciales != null) _entregasParciales.CollectionChanged += FixupEntregasParciales; OnNavigationPropertyChanged("EntregasParciales"); } }
        }
        private TrackableCollection<OrdenSKU> _sKUs;
        [DataMember] public TrackableCollection<OrdenSKU> SKUs
        {
            get { if (_sKUs == null) { _sKUs = new TrackableCollection<OrdenSKU>(); _sKUs.CollectionChanged += FixupSKUs; } return _sKUs; }
            // Same guard as EntregasParciales: the setter throws while tracking is on, and
            // otherwise moves FixupSKUs to the new collection.
            set { if (!ReferenceEquals(_sKUs, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_sKUs != null) _sKUs.CollectionChanged -= FixupSKUs; _sKUs = value; if (_sKUs != null) _sKUs.CollectionChanged += FixupSKUs; OnNavigationPropertyChanged("SKUs"); } }
        }

        /// <summary>
        /// Only scalar changes reach MarkModified; collection and reference changes come through
        /// OnNavigationPropertyChanged or the tracker's record calls.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Resubscribing here keeps HandleObjectStateChanging attached to whichever tracker is
            // current.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted clears the three references and both child collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// From here on, replacing EntregasParciales or SKUs throws, since their setters refuse
        /// while tracking is on.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Example: IDOrden 12 hashes to 12; a new order with key 0 uses the object's own hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Nulling the three references also nulls IDCliente, IDProveedor and IDSucursalRecepcion
        /// through their fixups; the child collections are then emptied with Clear.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Cliente = null; Proveedor = null; SucursalRecepcion = null; EntregasParciales.Clear(); SKUs.Clear(); }
        /// <summary>
        /// The fixup runs only when the instance really changes and ManualPropertySet is off; it
        /// receives the old value.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            // Example: a Cliente with key 30 sets IDCliente to 30 unless it already holds 30; a
            // null Cliente clears a set key.
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing) return;
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            // The tracker gets the old and new supplier after IDProveedor has been synced.
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
        private void FixupSucursalRecepcion(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // The value copied is the branch's IDSucursal, stored under the differently named
            // IDSucursalRecepcion.
            if (SucursalRecepcion != null) { if (IDSucursalRecepcion != SucursalRecepcion.IDSucursal) IDSucursalRecepcion = SucursalRecepcion.IDSucursal; }
            else if (IDSucursalRecepcion != null) IDSucursalRecepcion = null;
            this.RecordReferenceChange("SucursalRecepcion", previousValue, SucursalRecepcion);
        }
        /// <summary>
        /// Keeps the child side of each relation in line with the collection: added items point
        /// back to this order, and removed items lose that link.
        /// </summary>
        private void FixupEntregasParciales(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, so the children's references from the stream are not
            // rewritten.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (OrdenEntregaParcial item in e.NewItems)
            {
                // Sets the back-reference on each added item, even if it already pointed to
                // another order.
                item.Orden = this;
                // With tracking on, an untracked child is started first and then the addition is
                // recorded; with tracking off, nothing is recorded.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("EntregasParciales", item); }
            }
            if (e.OldItems != null) foreach (OrdenEntregaParcial item in e.OldItems)
            {
                // The link is cleared only when the item still points here, so an item already
                // moved to another Orden keeps its new parent.
                if (ReferenceEquals(item.Orden, this)) item.Orden = null;
                // The removal is recorded even when the item's Orden was left untouched.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("EntregasParciales", item);
            }
        }
        /// <summary>
        /// Same scheme as FixupEntregasParciales, applied to OrdenSKU items under the name "SKUs".
        /// </summary>
        private void FixupSKUs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (OrdenSKU item in e.NewItems)
            {
                item.Orden = this;
                // The child's tracking is started before the addition is recorded, so the child is
                // already being tracked when the parent records it.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("SKUs", item); }
            }
            if (e.OldItems != null) foreach (OrdenSKU item in e.OldItems)
            {
                // The reference check keeps a SKU that was moved to another order from being
                // detached from it.
                if (ReferenceEquals(item.Orden, this)) item.Orden = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("SKUs", item);
            }
        }
    }
}
