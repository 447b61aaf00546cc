// PrecioCompetencia: entidad del modelo MileLioEntities (tabla Precio_Competencia_SKU), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class PrecioCompetencia : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID is the single key column, so generic code may read it because HasOnePropertyID is
        /// true.
        /// </summary>
        public long ID { get { return _iDPrecioCompetencia; } }
        public static string StaticIDPropertyName { get { return "IDPrecioCompetencia"; } }
        public string IDPropertyName { get { return "IDPrecioCompetencia"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPrecioCompetencia;
        /// <summary>
        /// The key goes through SetKey; every other column goes through SetProperty.
        /// </summary>
        [DataMember] public long IDPrecioCompetencia { get { return _iDPrecioCompetencia; } set { SetKey(ref _iDPrecioCompetencia, value, "IDPrecioCompetencia"); } }
        private long? _iDSKUEmpresa;
        /// <summary>
        /// A loaded SKUEmpresa with a different ID is dropped before the new value is stored.
        /// Example: with SKUEmpresa ID 5 and a new value 8, clearing the navigation runs
        /// FixupSKUEmpresa, which sets IDSKUEmpresa to null, and then SetProperty here stores 8.
        /// Both the check and the drop are skipped while deserializing.
        /// </summary>
        [DataMember] public long? IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private long? _iDMoneda;
        /// <summary>
        /// Same rule for Moneda: a matching ID leaves the navigation alone, while any other value,
        /// null included, drops it first.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private long _usrCreacion;
        /// <summary>
        /// Audit columns are plain scalars; nothing in this class fills them, and a change marks
        /// the tracker modified only when AssignValue reports one.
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
        private long? _iDProductoEmpresa;
        /// <summary>
        /// A third foreign key with the same drop-then-store rule.
        /// </summary>
        [DataMember] public long? IDProductoEmpresa { get { return _iDProductoEmpresa; } set { if (_iDProductoEmpresa != value && !IsDeserializing) { if (ProductoEmpresa != null && ProductoEmpresa.IDProductoEmpresa != value) ProductoEmpresa = null; } SetProperty(ref _iDProductoEmpresa, value, "IDProductoEmpresa"); } }
        private Moneda _moneda;
        /// <summary>
        /// Navigation setters go through SetReference, whose fixup copies the related entity's ID
        /// into the matching nullable key.
        /// </summary>
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private ProductoEmpresa _productoEmpresa;
        [DataMember] public ProductoEmpresa ProductoEmpresa { get { return _productoEmpresa; } set { SetReference(ref _productoEmpresa, value, FixupProductoEmpresa, "ProductoEmpresa"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }

        /// <summary>
        /// Marks the tracker modified before notifying; navigation changes notify through
        /// OnNavigationPropertyChanged without this mark.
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
            // Created lazily through the setter, so HandleObjectStateChanging is attached even to
            // a tracker made on first read.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler moves with the tracker: the old one is unhooked before the new one is
            // hooked.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Entering Deleted clears all three navigations, and each clearing nulls its foreign key
        /// through the fixups below.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Ends the guard that kept the fixups and key setters idle, then enables tracking,
        /// creating a tracker if none was deserialized.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers have to test for null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Positive IDs hash to the ID itself, while unsaved entities (ID 0 or less) fall back to
        /// the object hash, so the hash changes once a key is assigned. In an unchecked context the
        /// cast keeps the low 32 bits: ID 4294967297 hashes to 1.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is delegated to IsEntityEqual, alongside the ID-based hash above.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Moneda = null; ProductoEmpresa = null; SKUEmpresa = null; }
        /// <summary>
        /// The field is assigned before the fixup runs, so the fixup and any key setter it calls
        /// already see the new navigation; under ManualPropertySet no fixup or event follows.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupMoneda(Moneda previousValue)
        {
            // While deserializing, keys and navigations are kept exactly as read.
            if (IsDeserializing) return;
            // A null navigation also clears the nullable IDMoneda; the key setter then finds no
            // navigation to drop.
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            // Called on every fixup outside deserialization, even when the key already matched.
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupProductoEmpresa(ProductoEmpresa previousValue)
        {
            if (IsDeserializing) return;
            if (ProductoEmpresa != null) { if (IDProductoEmpresa != ProductoEmpresa.IDProductoEmpresa) IDProductoEmpresa = ProductoEmpresa.IDProductoEmpresa; }
            else if (IDProductoEmpresa != null) IDProductoEmpresa = null;
            this.RecordReferenceChange("ProductoEmpresa", previousValue, ProductoEmpresa);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            else if (IDSKUEmpresa != null) IDSKUEmpresa = null;
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
    }
}
