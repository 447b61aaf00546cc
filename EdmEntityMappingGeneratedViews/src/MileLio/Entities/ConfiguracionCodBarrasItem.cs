// ConfiguracionCodBarrasItem: entidad del modelo MileLioEntities (tabla Config_Cod_Barras_Item), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ConfiguracionCodBarrasItem : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// The key doubles as the hash once positive; an unsaved item with ID 0 uses the object
        /// hash.
        /// </summary>
        public long ID { get { return _iDConfigCodBarrasItem; } }
        public static string StaticIDPropertyName { get { return "IDConfigCodBarrasItem"; } }
        public string IDPropertyName { get { return "IDConfigCodBarrasItem"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDConfigCodBarrasItem;
        /// <summary>
        /// The key goes through SetKey, which passes true to AssignValue; a change event follows
        /// only when AssignValue returns true.
        /// </summary>
        [DataMember] public long IDConfigCodBarrasItem { get { return _iDConfigCodBarrasItem; } set { SetKey(ref _iDConfigCodBarrasItem, value, "IDConfigCodBarrasItem"); } }
        private long? _iDConfigCodBarras;
        /// <summary>
        /// Setting the key to 9 while attached to a configuration whose key is 4 first sets
        /// ConfiguracionCodBarras to null. The fixup removes this item from that configuration's
        /// Items and nulls IDConfigCodBarras through a nested call to this setter. Only then is 9
        /// stored, so the item ends detached and holding 9.
        /// </summary>
        [DataMember] public long? IDConfigCodBarras { get { return _iDConfigCodBarras; } set { if (_iDConfigCodBarras != value && !IsDeserializing) { if (ConfiguracionCodBarras != null && ConfiguracionCodBarras.IDConfigCodBarras != value) ConfiguracionCodBarras = null; } SetProperty(ref _iDConfigCodBarras, value, "IDConfigCodBarras"); } }
        private long? _iDCategoriaProducto;
        /// <summary>
        /// The guard compares against the Categoria reference, whose key is IDCategoriaProducto,
        /// and assigning null drops a loaded Categoria.
        /// </summary>
        [DataMember] public long? IDCategoriaProducto { get { return _iDCategoriaProducto; } set { if (_iDCategoriaProducto != value && !IsDeserializing) { if (Categoria != null && Categoria.IDCategoriaProducto != value) Categoria = null; } SetProperty(ref _iDCategoriaProducto, value, "IDCategoriaProducto"); } }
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
        private CategoriaProducto _categoria;
        /// <summary>
        /// Assigning Categoria raises only OnNavigationPropertyChanged; MarkModified runs when the
        /// fixup then moves IDCategoriaProducto.
        /// </summary>
        [DataMember] public CategoriaProducto Categoria { get { return _categoria; } set { SetReference(ref _categoria, value, FixupCategoria, "Categoria"); } }
        private ConfiguracionCodBarras _configuracionCodBarras;
        [DataMember] public ConfiguracionCodBarras ConfiguracionCodBarras { get { return _configuracionCodBarras; } set { SetReference(ref _configuracionCodBarras, value, FixupConfiguracionCodBarras, "ConfiguracionCodBarras"); } }

        /// <summary>
        /// MarkModified runs before handlers are called, so a listener sees the change after the
        /// tracker was told of it.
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
            // The lazily made tracker goes through the setter so HandleObjectStateChanging is
            // subscribed to it.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted nulls both references, and the configuration fixup takes this item out
        /// of its parent's Items.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// An item read from a stream has tracking switched on when deserialization ends.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Validate does nothing and null is returned for unique keys unless overridden.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Categoria = null; ConfiguracionCodBarras = null; }
        /// <summary>
        /// The same instance returns early. This early return is what ends the round trip when the
        /// parent's FixupItems sets the reference back to the current configuration.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCategoria(CategoriaProducto previousValue)
        {
            if (IsDeserializing) return;
            // The category key is copied only when it differs, so the IDCategoriaProducto guard
            // keeps the new reference; clearing Categoria nulls the key.
            if (Categoria != null) { if (IDCategoriaProducto != Categoria.IDCategoriaProducto) IDCategoriaProducto = Categoria.IDCategoriaProducto; }
            else if (IDCategoriaProducto != null) IDCategoriaProducto = null;
            this.RecordReferenceChange("Categoria", previousValue, Categoria);
        }
        private void FixupConfiguracionCodBarras(ConfiguracionCodBarras previousValue)
        {
            // Nothing is fixed up while the item is being deserialized.
            if (IsDeserializing) return;
            // Removing from the old parent fires that parent's FixupItems. The item already points
            // at its new parent there, so that handler leaves the reference alone and only records
            // the removal.
            if (previousValue != null && previousValue.Items.Contains(this)) previousValue.Items.Remove(this);
            // Adding to the new parent fires its FixupItems, which assigns this same parent again.
            // SetReference then returns early, so the two fixups do not call each other endlessly.
            // The key is copied afterwards, and clearing the reference nulls IDConfigCodBarras.
            if (ConfiguracionCodBarras != null) { if (!ConfiguracionCodBarras.Items.Contains(this)) ConfiguracionCodBarras.Items.Add(this); if (IDConfigCodBarras != ConfiguracionCodBarras.IDConfigCodBarras) IDConfigCodBarras = ConfiguracionCodBarras.IDConfigCodBarras; }
            else if (IDConfigCodBarras != null) IDConfigCodBarras = null;
            // Both the old and the new parent are passed on, and either one may be null.
            this.RecordReferenceChange("ConfiguracionCodBarras", previousValue, ConfiguracionCodBarras);
        }
    }
}
