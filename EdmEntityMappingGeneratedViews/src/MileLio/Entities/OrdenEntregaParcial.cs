// OrdenEntregaParcial: entidad del modelo MileLioEntities (tabla Orden_Entrega_Parcial), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class OrdenEntregaParcial : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Read-only alias of the key field _iDOrdenEntregaParcial. It has no setter, so the key
        /// changes only through IDOrdenEntregaParcial.
        /// </summary>
        public long ID { get { return _iDOrdenEntregaParcial; } }
        /// <summary>
        /// These name properties return literals that the compiler does not tie to the key
        /// property, so renaming IDOrdenEntregaParcial leaves them stale. The static and instance
        /// versions return the same values.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDOrdenEntregaParcial"; } }
        public string IDPropertyName { get { return "IDOrdenEntregaParcial"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDOrdenEntregaParcial;
        /// <summary>
        /// The key goes through SetKey, which passes true as the last AssignValue argument where
        /// SetProperty passes false. An accepted change still ends in OnPropertyChanged.
        /// </summary>
        [DataMember] public long IDOrdenEntregaParcial { get { return _iDOrdenEntregaParcial; } set { SetKey(ref _iDOrdenEntregaParcial, value, "IDOrdenEntregaParcial"); } }
        private long? _iDOrden;
        /// <summary>
        /// Changing the foreign key drops a loaded Orden whose IDOrden differs. Example: Orden
        /// loaded with IDOrden 5, then IDOrden = 7. Orden = null runs FixupOrden, which removes
        /// this entity from the old order's EntregasParciales and hands null to this same setter.
        /// The outer SetProperty then hands 7. While deserializing, the navigation is left alone.
        /// </summary>
        [DataMember] public long? IDOrden { get { return _iDOrden; } set { if (_iDOrden != value && !IsDeserializing) { if (Orden != null && Orden.IDOrden != value) Orden = null; } SetProperty(ref _iDOrden, value, "IDOrden"); } }
        private long? _iDProveedor;
        /// <summary>
        /// Same pattern as IDOrden: a loaded Proveedor whose IDProveedor differs is dropped before
        /// the new key reaches SetProperty.
        /// </summary>
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value && !IsDeserializing) { if (Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; } SetProperty(ref _iDProveedor, value, "IDProveedor"); } }
        private long? _iDFacturaCompraTerceros;
        /// <summary>
        /// The matching field on the referenced FacturaCompra is IDDocumento. FixupFacturaCompra
        /// copies that same field back into this key.
        /// </summary>
        [DataMember] public long? IDFacturaCompraTerceros { get { return _iDFacturaCompraTerceros; } set { if (_iDFacturaCompraTerceros != value && !IsDeserializing) { if (FacturaCompra != null && FacturaCompra.IDDocumento != value) FacturaCompra = null; } SetProperty(ref _iDFacturaCompraTerceros, value, "IDFacturaCompraTerceros"); } }
        private string _comentarios;
        [DataMember] public string Comentarios { get { return _comentarios; } set { SetProperty(ref _comentarios, value, "Comentarios"); } }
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
        private string _nroDocProveedor;
        [DataMember] public string NroDocProveedor { get { return _nroDocProveedor; } set { SetProperty(ref _nroDocProveedor, value, "NroDocProveedor"); } }
        private DateTime _fechaRecepcionReal;
        [DataMember] public DateTime FechaRecepcionReal { get { return _fechaRecepcionReal; } set { SetProperty(ref _fechaRecepcionReal, value, "FechaRecepcionReal"); } }
        private long? _iDDepositoUbicacionIngreso;
        /// <summary>
        /// Compared with DepositoUbicacionIngreso.IDDepositoUbicacion. A loaded location whose ID
        /// differs is dropped before the new key is stored.
        /// </summary>
        [DataMember] public long? IDDepositoUbicacionIngreso { get { return _iDDepositoUbicacionIngreso; } set { if (_iDDepositoUbicacionIngreso != value && !IsDeserializing) { if (DepositoUbicacionIngreso != null && DepositoUbicacionIngreso.IDDepositoUbicacion != value) DepositoUbicacionIngreso = null; } SetProperty(ref _iDDepositoUbicacionIngreso, value, "IDDepositoUbicacionIngreso"); } }
        private DateTime _fechaDocProveedor;
        [DataMember] public DateTime FechaDocProveedor { get { return _fechaDocProveedor; } set { SetProperty(ref _fechaDocProveedor, value, "FechaDocProveedor"); } }
        private DepositoUbicacion _depositoUbicacionIngreso;
        /// <summary>
        /// Navigation setters go through SetReference. Assigning the same instance again does
        /// nothing; otherwise the matching Fixup method brings the foreign key into line.
        /// </summary>
        [DataMember] public DepositoUbicacion DepositoUbicacionIngreso { get { return _depositoUbicacionIngreso; } set { SetReference(ref _depositoUbicacionIngreso, value, FixupDepositoUbicacionIngreso, "DepositoUbicacionIngreso"); } }
        private FacturaCompra _facturaCompra;
        [DataMember] public FacturaCompra FacturaCompra { get { return _facturaCompra; } set { SetReference(ref _facturaCompra, value, FixupFacturaCompra, "FacturaCompra"); } }
        private Orden _orden;
        /// <summary>
        /// Unlike the other three references, FixupOrden also keeps the inverse collection
        /// Orden.EntregasParciales in step.
        /// </summary>
        [DataMember] public Orden Orden { get { return _orden; } set { SetReference(ref _orden, value, FixupOrden, "Orden"); } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { SetReference(ref _proveedor, value, FixupProveedor, "Proveedor"); } }

        /// <summary>
        /// Scalar and key changes mark the tracker through MarkModified before raising
        /// PropertyChanged.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Navigation changes only raise PropertyChanged and skip MarkModified. Any state change
        /// comes from the foreign key the fixup writes through SetProperty, and none comes when
        /// that key already matches.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// AssignValue decides whether the value counts as a change. Only when it returns true is
        /// the tracker marked and listeners notified.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is exposed only through the explicit INotifyPropertyChanged implementation, so
        /// subscribers must go through that interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A tracker is created on first read through the setter below, so even a lazily
            // created tracker gets HandleObjectStateChanging attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaches from the old tracker before swapping, so a replaced tracker no longer
            // clears this entity's references. Null is accepted and leaves no subscription until
            // the next get creates a tracker.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the entity moves to Deleted, all four references are cleared. Through the fixups,
        /// this removes the entity from its Orden's EntregasParciales and nulls the four nullable
        /// foreign keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Set before members are read, so the foreign key setters and the fixups skip relationship
        /// work and the graph keeps its serialized keys and links.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Clears the deserializing state and turns tracking on. Reading ChangeTracker here creates
        /// a tracker if none was serialized.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers must handle null unless an override
        /// supplies constraints.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Saved entities hash by key: ID 42 gives 42. An unsaved entity with ID 0 falls back to
        /// the object hash, so its hash changes once a key is assigned. Keep it out of hash-based
        /// sets across that change.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is delegated to the IsEntityEqual extension, and GetHashCode above must stay
        /// consistent with it.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { DepositoUbicacionIngreso = null; FacturaCompra = null; Orden = null; Proveedor = null; }
        /// <summary>
        /// When ManualPropertySet is on, only the field is stored: no fixup, no notification, and
        /// the old reference is not kept. Otherwise the fixup receives the old reference so it can
        /// unlink it before PropertyChanged is raised.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupDepositoUbicacionIngreso(DepositoUbicacion previousValue)
        {
            // Every fixup returns early while deserializing, so serialized keys and collections
            // are not rewritten.
            if (IsDeserializing) return;
            // Copies the referenced ID into the foreign key only when it differs, which avoids an
            // extra modification. Clearing the reference clears the key.
            if (DepositoUbicacionIngreso != null) { if (IDDepositoUbicacionIngreso != DepositoUbicacionIngreso.IDDepositoUbicacion) IDDepositoUbicacionIngreso = DepositoUbicacionIngreso.IDDepositoUbicacion; }
            else if (IDDepositoUbicacionIngreso != null) IDDepositoUbicacionIngreso = null;
            // Records the old and new reference after the key is in line.
            this.RecordReferenceChange("DepositoUbicacionIngreso", previousValue, DepositoUbicacionIngreso);
        }
        private void FixupFacturaCompra(FacturaCompra previousValue)
        {
            if (IsDeserializing) return;
            // The key here mirrors FacturaCompra.IDDocumento and is cleared when the reference is
            // cleared.
            if (FacturaCompra != null) { if (IDFacturaCompraTerceros != FacturaCompra.IDDocumento) IDFacturaCompraTerceros = FacturaCompra.IDDocumento; }
            else if (IDFacturaCompraTerceros != null) IDFacturaCompraTerceros = null;
            this.RecordReferenceChange("FacturaCompra", previousValue, FacturaCompra);
        }
        private void FixupOrden(Orden previousValue)
        {
            if (IsDeserializing) return;
            // The old order loses this entity before the new one gains it, so moving between
            // orders leaves it in one collection.
            if (previousValue != null && previousValue.EntregasParciales.Contains(this)) previousValue.EntregasParciales.Remove(this);
            // The Contains check keeps repeated assignment from adding a duplicate. The key is
            // synced after the collection is updated.
            if (Orden != null) { if (!Orden.EntregasParciales.Contains(this)) Orden.EntregasParciales.Add(this); if (IDOrden != Orden.IDOrden) IDOrden = Orden.IDOrden; }
            else if (IDOrden != null) IDOrden = null;
            this.RecordReferenceChange("Orden", previousValue, Orden);
        }
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing) return;
            // The key mirrors Proveedor.IDProveedor and is set to null when Proveedor is cleared.
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
    }
}
