// CuotaVendedorMayorista: entidad del modelo MileLioEntities (tabla Cuota_Vendedor_Mayorista), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class CuotaVendedorMayorista : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID is a read-only alias of the key field; GetHashCode reads it.
        /// </summary>
        public long ID { get { return _iDCuotaVendedorMayorista; } }
        /// <summary>
        /// The static and instance forms return the same key column name and must be kept in step
        /// with the IDCuotaVendedorMayorista property.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDCuotaVendedorMayorista"; } }
        public string IDPropertyName { get { return "IDCuotaVendedorMayorista"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDCuotaVendedorMayorista;
        /// <summary>
        /// The key is written with SetKey, which differs from SetProperty only in passing true as
        /// the last AssignValue argument.
        /// </summary>
        [DataMember] public long IDCuotaVendedorMayorista { get { return _iDCuotaVendedorMayorista; } set { SetKey(ref _iDCuotaVendedorMayorista, value, "IDCuotaVendedorMayorista"); } }
        private long? _iDVendedorMayorista;
        /// <summary>
        /// A new seller key detaches a VendedorMayorista whose IDVendedorMayorista differs.
        /// Example: key 10 with an attached seller of ID 10, then 12 is set; the reference becomes
        /// null, its fixup nulls the key in a nested call and records the change, and the outer
        /// SetProperty stores 12.
        /// </summary>
        [DataMember] public long? IDVendedorMayorista { get { return _iDVendedorMayorista; } set { if (_iDVendedorMayorista != value && !IsDeserializing) { if (VendedorMayorista != null && VendedorMayorista.IDVendedorMayorista != value) VendedorMayorista = null; } SetProperty(ref _iDVendedorMayorista, value, "IDVendedorMayorista"); } }
        private long? _iDSKUEmpresa;
        /// <summary>
        /// Same pattern for SKUEmpresa: a differing key clears the attached SKUEmpresa first, and
        /// the value is stored afterwards; while deserializing the reference is left alone.
        /// </summary>
        [DataMember] public long? IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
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
        private SKUEmpresa _sKUEmpresa;
        /// <summary>
        /// Both references go through SetReference; their fixups only copy the referenced key into
        /// the matching foreign key and record the change, without touching any collection on the
        /// other side.
        /// </summary>
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }
        private VendedorMayorista _vendedorMayorista;
        [DataMember] public VendedorMayorista VendedorMayorista { get { return _vendedorMayorista; } set { SetReference(ref _vendedorMayorista, value, FixupVendedorMayorista, "VendedorMayorista"); } }

        /// <summary>
        /// Only scalar and key changes mark the tracker modified here; navigation changes raise
        /// PropertyChanged only and are reported by RecordReferenceChange in their fixup.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Handlers subscribed through INotifyPropertyChanged are stored in the private
        /// _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The lazily created tracker is assigned through the setter so that the
            // ObjectStateChanging handler is attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is moved from the old tracker to the new one, so only the current
            // tracker can clear references on delete.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Entering Deleted clears SKUEmpresa and VendedorMayorista, and their fixups null both
        /// foreign keys unless ManualPropertySet is on.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While this flag is set, both fixups and both foreign key setters skip syncing, so
        /// serialized keys and references do not overwrite each other.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// The flag is cleared and change tracking enabled once the object is fully read; a missing
        /// tracker is created on this read.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key is the hash, e.g. ID 77 gives 77; otherwise the default object hash is
        /// used.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// SKUEmpresa is cleared before VendedorMayorista; each assignment runs its own fixup.
        /// </summary>
        protected virtual void ClearNavigationProperties() { SKUEmpresa = null; VendedorMayorista = null; }
        /// <summary>
        /// Same-instance assignments return at once. With ManualPropertySet on, the field is stored
        /// without fixup or event. Otherwise the field is updated first, so the fixup sees the new
        /// reference and gets the old one as previousValue.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        /// <summary>
        /// Copies SKUEmpresa.IDSKUEmpresa into IDSKUEmpresa when it differs, nulls the key when the
        /// reference is removed, then records the change.
        /// </summary>
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            else if (IDSKUEmpresa != null) IDSKUEmpresa = null;
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        /// <summary>
        /// Copies the seller key into IDVendedorMayorista, or nulls it when the seller is removed,
        /// then records the change from previousValue.
        /// </summary>
        private void FixupVendedorMayorista(VendedorMayorista previousValue)
        {
            if (IsDeserializing) return;
            if (VendedorMayorista != null) { if (IDVendedorMayorista != VendedorMayorista.IDVendedorMayorista) IDVendedorMayorista = VendedorMayorista.IDVendedorMayorista; }
            else if (IDVendedorMayorista != null) IDVendedorMayorista = null;
            this.RecordReferenceChange("VendedorMayorista", previousValue, VendedorMayorista);
        }
    }
}
