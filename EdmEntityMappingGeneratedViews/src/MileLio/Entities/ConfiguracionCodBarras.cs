// ConfiguracionCodBarras: entidad del modelo MileLioEntities (tabla Config_Cod_Barras), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ConfiguracionCodBarras : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// The hash is the key once it is positive, so a saved configuration with key 8 hashes to
        /// 8, and the object hash is used before then.
        /// </summary>
        public long ID { get { return _iDConfigCodBarras; } }
        public static string StaticIDPropertyName { get { return "IDConfigCodBarras"; } }
        public string IDPropertyName { get { return "IDConfigCodBarras"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDConfigCodBarras;
        [DataMember] public long IDConfigCodBarras { get { return _iDConfigCodBarras; } set { SetKey(ref _iDConfigCodBarras, value, "IDConfigCodBarras"); } }
        private long? _iDUnidadGestion;
        /// <summary>
        /// If a new IDUnidadGestion disagrees with the loaded UnidadGestion, that reference is set
        /// to null before the value is stored. Because the comparison is on long?, assigning null
        /// clears a loaded UnidadGestion too.
        /// </summary>
        [DataMember] public long? IDUnidadGestion { get { return _iDUnidadGestion; } set { if (_iDUnidadGestion != value && !IsDeserializing) { if (UnidadGestion != null && UnidadGestion.IDUnidadGestion != value) UnidadGestion = null; } SetProperty(ref _iDUnidadGestion, value, "IDUnidadGestion"); } }
        private long? _iDEmpresa;
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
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
        private bool _ignorarCodCalidadInicial;
        [DataMember] public bool IgnorarCodCalidadInicial { get { return _ignorarCodCalidadInicial; } set { SetProperty(ref _ignorarCodCalidadInicial, value, "IgnorarCodCalidadInicial"); } }
        private Empresa _empresa;
        /// <summary>
        /// Assigning Empresa or UnidadGestion runs its fixup, which copies the referenced key into
        /// the matching nullable foreign key or nulls it.
        /// </summary>
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private UnidadGestion _unidadGestion;
        [DataMember] public UnidadGestion UnidadGestion { get { return _unidadGestion; } set { SetReference(ref _unidadGestion, value, FixupUnidadGestion, "UnidadGestion"); } }
        private TrackableCollection<ConfiguracionCodBarrasItem> _items;
        [DataMember] public TrackableCollection<ConfiguracionCodBarrasItem> Items
        {
            // The collection is created on first read with FixupItems attached, so any access,
            // including the one inside ClearNavigationProperties, yields a wired collection.
            get { if (_items == null) { _items = new TrackableCollection<ConfiguracionCodBarrasItem>(); _items.CollectionChanged += FixupItems; } return _items; }
            // Swapping the whole collection is allowed only while tracking is off; otherwise it
            // throws InvalidOperationException. The FixupItems handler moves from the old
            // collection to the new one. Items already inside the new collection get no fixup,
            // because FixupItems runs only on CollectionChanged, and only
            // OnNavigationPropertyChanged is raised.
            set { if (!ReferenceEquals(_items, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_items != null) _items.CollectionChanged -= FixupItems; _items = value; if (_items != null) _items.CollectionChanged += FixupItems; OnNavigationPropertyChanged("Items"); } }
        }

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
            // Reading ChangeTracker creates and hooks a tracker when none exists, so the tracking
            // checks in FixupItems and the Items setter can dereference it directly.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted clears Empresa and UnidadGestion and empties Items, so a deleted
        /// configuration keeps no links.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Once tracking is switched on here, a later replacement of the Items collection through
        /// its setter throws.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Items.Clear goes through the getter, so a configuration that never had items gets an
        /// empty collection created here.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Empresa = null; UnidadGestion = null; Items.Clear(); }
        /// <summary>
        /// Only a different instance runs the fixup and notification. With ManualPropertySet on,
        /// just the field is written.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            // The new company's key is copied only when it differs, so the IDEmpresa setter's
            // guard keeps the reference; clearing Empresa nulls IDEmpresa.
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupUnidadGestion(UnidadGestion previousValue)
        {
            if (IsDeserializing) return;
            // This works like the Empresa fixup: a UnidadGestion with key 4 makes IDUnidadGestion
            // 4, and null makes it null.
            if (UnidadGestion != null) { if (IDUnidadGestion != UnidadGestion.IDUnidadGestion) IDUnidadGestion = UnidadGestion.IDUnidadGestion; }
            else if (IDUnidadGestion != null) IDUnidadGestion = null;
            this.RecordReferenceChange("UnidadGestion", previousValue, UnidadGestion);
        }
        private void FixupItems(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the links between items and this configuration are left as
            // they arrive.
            if (IsDeserializing) return;
            // Setting each new item's back-reference runs the item's own fixup. Moving an item
            // from A to B by B.Items.Add sets item.ConfiguracionCodBarras to B, and the item's
            // fixup then removes it from A.Items. B.Items already contains the item, so it is not
            // added twice, and B's key is copied into IDConfigCodBarras.
            if (e.NewItems != null) foreach (ConfiguracionCodBarrasItem item in e.NewItems)
            {
                item.ConfiguracionCodBarras = this;
                // While this configuration tracks changes, an untracked item is started first so
                // its own edits are tracked, and then the addition is recorded under "Items".
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Items", item); }
            }
            if (e.OldItems != null) foreach (ConfiguracionCodBarrasItem item in e.OldItems)
            {
                // The back-reference is cleared only if it still points here. In the A to B move,
                // A's removal sees the item already pointing at B and leaves it attached to B.
                if (ReferenceEquals(item.ConfiguracionCodBarras, this)) item.ConfiguracionCodBarras = null;
                // The removal is recorded only while tracking is on.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Items", item);
            }
        }
    }
}
