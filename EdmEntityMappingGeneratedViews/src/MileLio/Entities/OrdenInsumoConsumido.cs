// OrdenInsumoConsumido: entidad del modelo MileLioEntities (tabla Orden_Insumo_Consumido), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class OrdenInsumoConsumido : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns the key's backing field directly, so it reads 0 until a key is assigned. It
        /// is the value that GetHashCode below hashes.
        /// </summary>
        public long ID { get { return _iDOrdenInsumoConsumido; } }
        /// <summary>
        /// The static and instance name members return the same string, and both HasOnePropertyID
        /// members report a single-column key. A rename of IDOrdenInsumoConsumido must be made in
        /// both strings.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDOrdenInsumoConsumido"; } }
        public string IDPropertyName { get { return "IDOrdenInsumoConsumido"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDOrdenInsumoConsumido;
        /// <summary>
        /// The key is set through SetKey, which passes true to AssignValue where SetProperty passes
        /// false. The change notification is raised only when AssignValue returns true.
        /// </summary>
        [DataMember] public long IDOrdenInsumoConsumido { get { return _iDOrdenInsumoConsumido; } set { SetKey(ref _iDOrdenInsumoConsumido, value, "IDOrdenInsumoConsumido"); } }
        private long? _iDInsumo;
        /// <summary>
        /// Outside deserialization, a new foreign key first drops an Insumo whose IDSKUEmpresa no
        /// longer matches. Example: Insumo.IDSKUEmpresa is 7 and IDInsumo is set to 9. Insumo is
        /// set to null, and FixupInsumo, still seeing 7, sets IDInsumo to null. Only then is 9
        /// stored, so the key passes through null on its way.
        /// </summary>
        [DataMember] public long? IDInsumo { get { return _iDInsumo; } set { if (_iDInsumo != value && !IsDeserializing) { if (Insumo != null && Insumo.IDSKUEmpresa != value) Insumo = null; } SetProperty(ref _iDInsumo, value, "IDInsumo"); } }
        private long? _iDRemito;
        /// <summary>
        /// Same steps as IDInsumo, checked against Remito.IDDocumento. A mismatch nulls Remito,
        /// whose fixup clears the key before the new value is stored.
        /// </summary>
        [DataMember] public long? IDRemito { get { return _iDRemito; } set { if (_iDRemito != value && !IsDeserializing) { if (Remito != null && Remito.IDDocumento != value) Remito = null; } SetProperty(ref _iDRemito, value, "IDRemito"); } }
        private long? _iDMovimientoStock;
        /// <summary>
        /// Same steps again, checked against MovimientoStock.IDMovimientoStock.
        /// </summary>
        [DataMember] public long? IDMovimientoStock { get { return _iDMovimientoStock; } set { if (_iDMovimientoStock != value && !IsDeserializing) { if (MovimientoStock != null && MovimientoStock.IDMovimientoStock != value) MovimientoStock = null; } SetProperty(ref _iDMovimientoStock, value, "IDMovimientoStock"); } }
        private long _usrCreacion;
        /// <summary>
        /// The audit columns are plain setters. Nothing else in the class reads or updates them.
        /// </summary>
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private SKUEmpresa _insumo;
        /// <summary>
        /// Navigation setters go through SetReference, so the matching Fixup method brings the
        /// foreign key into line with the new reference.
        /// </summary>
        [DataMember] public SKUEmpresa Insumo { get { return _insumo; } set { SetReference(ref _insumo, value, FixupInsumo, "Insumo"); } }
        private MovimientoStock _movimientoStock;
        [DataMember] public MovimientoStock MovimientoStock { get { return _movimientoStock; } set { SetReference(ref _movimientoStock, value, FixupMovimientoStock, "MovimientoStock"); } }
        private Remito _remito;
        [DataMember] public Remito Remito { get { return _remito; } set { SetReference(ref _remito, value, FixupRemito, "Remito"); } }

        /// <summary>
        /// Scalar changes pass the tracker to MarkModified before notifying. Navigation changes
        /// only notify, and they reach MarkModified through the foreign-key setter their fixup
        /// calls.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so handlers must subscribe through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The lazy path assigns through the setter, not the field, so the new tracker gets
            // HandleObjectStateChanging attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is detached from the old tracker before it is attached to the new one. A
            // replaced tracker can then no longer clear this entity's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the tracker moves to Deleted, all three references are set to null. Through their
        /// fixups this also clears the three nullable foreign keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// IsDeserializing is true between the two serialization callbacks. The foreign-key setters
        /// and the fixups check it, so keys and references filled in as separate members do not
        /// null each other out.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// A deserialized entity ends with change tracking switched on.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// This returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A keyed entity hashes by its key, so ID 42 hashes to 42. The cast keeps only the low 32
        /// bits of larger IDs. An ID of 0 or below falls back to the object's default hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Insumo = null; MovimientoStock = null; Remito = null; }
        /// <summary>
        /// The method returns at once if the reference is identical. With ManualPropertySet on,
        /// only the field is stored: no fixup runs, no key is updated and nothing is notified.
        /// Otherwise the old value is captured before the overwrite so the fixup can report the
        /// change from it.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupInsumo(SKUEmpresa previousValue)
        {
            // Skipped while deserializing, because the key then arrives as its own member.
            if (IsDeserializing) return;
            // A non-null Insumo copies its IDSKUEmpresa into IDInsumo, and a null one clears
            // IDInsumo. The inequality checks keep an unchanged key from going through its setter
            // again.
            if (Insumo != null) { if (IDInsumo != Insumo.IDSKUEmpresa) IDInsumo = Insumo.IDSKUEmpresa; }
            else if (IDInsumo != null) IDInsumo = null;
            // The reference change is recorded after the key is already in line, with both the old
            // and the new reference.
            this.RecordReferenceChange("Insumo", previousValue, Insumo);
        }
        private void FixupMovimientoStock(MovimientoStock previousValue)
        {
            if (IsDeserializing) return;
            // Same steps as FixupInsumo, for MovimientoStock and its key.
            if (MovimientoStock != null) { if (IDMovimientoStock != MovimientoStock.IDMovimientoStock) IDMovimientoStock = MovimientoStock.IDMovimientoStock; }
            else if (IDMovimientoStock != null) IDMovimientoStock = null;
            this.RecordReferenceChange("MovimientoStock", previousValue, MovimientoStock);
        }
        private void FixupRemito(Remito previousValue)
        {
            if (IsDeserializing) return;
            // Same steps for Remito, whose key is read from IDDocumento.
            if (Remito != null) { if (IDRemito != Remito.IDDocumento) IDRemito = Remito.IDDocumento; }
            else if (IDRemito != null) IDRemito = null;
            this.RecordReferenceChange("Remito", previousValue, Remito);
        }
    }
}
