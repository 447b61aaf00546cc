// OrdenSKU: entidad del modelo MileLioEntities (tabla Orden_SKU), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class OrdenSKU : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns the backing field of IDOrdenSKU, so it is 0 for an entity without a key yet.
        /// </summary>
        public long ID { get { return _iDOrdenSKU; } }
        public static string StaticIDPropertyName { get { return "IDOrdenSKU"; } }
        public string IDPropertyName { get { return "IDOrdenSKU"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDOrdenSKU;
        /// <summary>
        /// The key uses SetKey, which passes true to AssignValue where ordinary properties pass
        /// false.
        /// </summary>
        [DataMember] public long IDOrdenSKU { get { return _iDOrdenSKU; } set { SetKey(ref _iDOrdenSKU, value, "IDOrdenSKU"); } }
        private int? _cantidad;
        /// <summary>
        /// Cantidad and PrecioUnitario are nullable plain values with no link to other members.
        /// </summary>
        [DataMember] public int? Cantidad { get { return _cantidad; } set { SetProperty(ref _cantidad, value, "Cantidad"); } }
        private long? _iDOrden;
        /// <summary>
        /// Outside deserialization, a new key first drops an Orden whose IDOrden differs. Setting
        /// Orden to null runs FixupOrden, which takes this line out of the old order's SKUs and
        /// nulls IDOrden. Only then is the new key stored.
        /// </summary>
        [DataMember] public long? IDOrden { get { return _iDOrden; } set { if (_iDOrden != value && !IsDeserializing) { if (Orden != null && Orden.IDOrden != value) Orden = null; } SetProperty(ref _iDOrden, value, "IDOrden"); } }
        private long _iDSKUEmpresa;
        /// <summary>
        /// IDSKUEmpresa is non-nullable, so dropping the reference does not clear it. Example:
        /// SKUEmpresa.IDSKUEmpresa is 5 and the key is set to 8. SKUEmpresa becomes null,
        /// FixupSKUEmpresa leaves 5 in place, and then 8 is stored with no null step.
        /// </summary>
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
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
        private decimal? _precioUnitario;
        [DataMember] public decimal? PrecioUnitario { get { return _precioUnitario; } set { SetProperty(ref _precioUnitario, value, "PrecioUnitario"); } }
        private Orden _orden;
        /// <summary>
        /// Setting Orden runs FixupOrden, which keeps Orden.SKUs and IDOrden consistent with it.
        /// </summary>
        [DataMember] public Orden Orden { get { return _orden; } set { SetReference(ref _orden, value, FixupOrden, "Orden"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }

        /// <summary>
        /// Only scalar changes reach MarkModified. A reference change marks the entity through the
        /// key setter its fixup calls.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Handlers can subscribe only through an INotifyPropertyChanged reference, because the
        /// event is implemented explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created through the setter so the state-change handler is attached to
            // it.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On a move to Deleted, both references are nulled. Nulling Orden also removes this line
        /// from that order's SKUs through FixupOrden.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While this is true, the key setters and fixups leave keys and references alone.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Deserialization ends with change tracking switched on.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Lines with a positive key hash by the key cut to 32 bits. Lines without a key use the
        /// object's default hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Orden = null; SKUEmpresa = null; }
        /// <summary>
        /// An identical reference changes nothing. With ManualPropertySet on, the field is stored
        /// without fixup or notification, and previousValue is never passed on.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupOrden(Orden previousValue)
        {
            // Skipped while deserializing, since the collections and keys then arrive as members
            // of their own.
            if (IsDeserializing) return;
            // This line is removed from the previous order's SKUs only if it is still there.
            // previousValue is null when there was no earlier order.
            if (previousValue != null && previousValue.SKUs.Contains(this)) previousValue.SKUs.Remove(this);
            // The Contains check keeps the line from being added twice when the order's collection
            // already holds it. The order's IDOrden is then copied into the key.
            if (Orden != null) { if (!Orden.SKUs.Contains(this)) Orden.SKUs.Add(this); if (IDOrden != Orden.IDOrden) IDOrden = Orden.IDOrden; }
            else if (IDOrden != null) IDOrden = null;
            this.RecordReferenceChange("Orden", previousValue, Orden);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // There is no else branch because IDSKUEmpresa is a non-nullable long. Clearing
            // SKUEmpresa leaves the last key in place.
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            // The change is recorded with both references after the key has been updated.
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
    }
}
