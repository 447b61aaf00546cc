// CodigoBarra: entidad del modelo MileLioEntities (tabla Codigo_Barra), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class CodigoBarra : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID reads the key field directly. GetHashCode returns it while it is positive, so an
        /// entity with key 42 hashes to 42, and falls back to the object hash while the key is
        /// still 0 or negative.
        /// </summary>
        public long ID { get { return _iDCodigoBarra; } }
        public static string StaticIDPropertyName { get { return "IDCodigoBarra"; } }
        public string IDPropertyName { get { return "IDCodigoBarra"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDCodigoBarra;
        /// <summary>
        /// The key goes through SetKey, which differs from SetProperty only in passing true to
        /// EntityFixupExtensions.AssignValue; the change event follows only when AssignValue
        /// returns true.
        /// </summary>
        [DataMember] public long IDCodigoBarra { get { return _iDCodigoBarra; } set { SetKey(ref _iDCodigoBarra, value, "IDCodigoBarra"); } }
        private string _codigoBarras;
        [DataMember] public string CodigoBarras { get { return _codigoBarras; } set { SetProperty(ref _codigoBarras, value, "CodigoBarras"); } }
        private bool _esInterno;
        [DataMember] public bool EsInterno { get { return _esInterno; } set { SetProperty(ref _esInterno, value, "EsInterno"); } }
        private long _iDSKUEmpresa;
        /// <summary>
        /// A new key that disagrees with the loaded SKUEmpresa drops that reference before the
        /// value is stored. With an SKUEmpresa whose IDSKUEmpresa is 5 loaded, setting 7 sets
        /// SKUEmpresa to null. Its fixup takes this code out of that SKUEmpresa's CodigosBarras,
        /// and then 7 is stored. The check is skipped while IsDeserializing is set.
        /// </summary>
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private long? _iDProveedor;
        /// <summary>
        /// The comparison is on long?, so assigning null while a Proveedor is loaded also counts as
        /// a mismatch and clears Proveedor.
        /// </summary>
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value && !IsDeserializing) { if (Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; } SetProperty(ref _iDProveedor, value, "IDProveedor"); } }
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
        private Proveedor _proveedor;
        /// <summary>
        /// Navigation setters use SetReference, which raises only OnNavigationPropertyChanged.
        /// MarkModified runs only if the fixup then changes the foreign key through SetProperty.
        /// </summary>
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { SetReference(ref _proveedor, value, FixupProveedor, "Proveedor"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }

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
            // The handler is taken off the old tracker before the swap, so a replaced tracker's
            // state changes no longer clear this entity's references. Assigning null leaves no
            // handler until the getter builds a new tracker.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only a move to Deleted reacts. Both references are nulled, and the SKUEmpresa fixup then
        /// removes this code from that SKUEmpresa's CodigosBarras.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Change tracking is switched on once deserialization ends, so an entity read from a
        /// stream starts out tracking.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Proveedor = null; SKUEmpresa = null; }
        /// <summary>
        /// Reassigning the same instance returns at once, with no fixup or event. With
        /// ManualPropertySet on, only the field is written: no fixup, no key sync and no
        /// notification. Otherwise the fixup receives the old reference before listeners are told.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupProveedor(Proveedor previousValue)
        {
            // Fixups do nothing during deserialization, so keys and collections read from the
            // stream are not rewritten.
            if (IsDeserializing) return;
            // The key is copied only when it differs. Because it then equals the new Proveedor's
            // key, the IDProveedor setter's mismatch guard leaves the reference just assigned in
            // place.
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // The old owner's collection is left first. The Contains checks turn each step into a
            // no-op when the collection side started the change, so this path never leaves the
            // code listed under both owners.
            if (previousValue != null && previousValue.CodigosBarras.Contains(this)) previousValue.CodigosBarras.Remove(this);
            // There is no else branch here: IDSKUEmpresa is a non-nullable long, so clearing
            // SKUEmpresa keeps the last key value.
            if (SKUEmpresa != null) { if (!SKUEmpresa.CodigosBarras.Contains(this)) SKUEmpresa.CodigosBarras.Add(this); if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
    }
}
