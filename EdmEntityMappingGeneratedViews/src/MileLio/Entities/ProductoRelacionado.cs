// ProductoRelacionado: entidad del modelo MileLioEntities (tabla Producto_Relacionado), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ProductoRelacionado : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID throws ErrorDeProgramacionException because the key is the pair IDProductoOrigen and
        /// IDProductoDestino. Check HasOnePropertyID or StaticHasOnePropertyID before reading ID or
        /// either ID-name property.
        /// </summary>
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'ProductoRelacionado' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'ProductoRelacionado' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        /// <summary>
        /// Forwards to StaticIDPropertyName, so reading it throws the same exception as ID.
        /// </summary>
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private long _iDProductoOrigen;
        /// <summary>
        /// Both key columns use SetKey and are non-nullable. The navigation fixups can therefore
        /// copy a product key in, but they never clear it when a reference is removed.
        /// </summary>
        [DataMember] public long IDProductoOrigen { get { return _iDProductoOrigen; } set { SetKey(ref _iDProductoOrigen, value, "IDProductoOrigen"); } }
        private long _iDProductoDestino;
        [DataMember] public long IDProductoDestino { get { return _iDProductoDestino; } set { SetKey(ref _iDProductoDestino, value, "IDProductoDestino"); } }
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
        private Producto _productoDestino;
        [DataMember] public Producto ProductoDestino { get { return _productoDestino; } set { SetReference(ref _productoDestino, value, FixupProductoDestino, "ProductoDestino"); } }
        private Producto _productoOrigen;
        [DataMember] public Producto ProductoOrigen { get { return _productoOrigen; } set { SetReference(ref _productoOrigen, value, FixupProductoOrigen, "ProductoOrigen"); } }

        /// <summary>
        /// Scalar and key changes call MarkModified on the tracker before raising PropertyChanged.
        /// Reference changes go through OnNavigationPropertyChanged instead, which only raises the
        /// event.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// SetProperty and SetKey differ only in the flag passed to AssignValue: false here, true
        /// in SetKey. PropertyChanged fires only when AssignValue returns true.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A missing tracker is created through the setter rather than the field, so
            // HandleObjectStateChanging gets subscribed to it as well.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unhooks the old tracker before hooking the new one, so only the attached tracker can
            // trigger ClearNavigationProperties. Assigning null leaves no tracker and no handler.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the tracker moves to Deleted, both Producto references are nulled, but the key
        /// values stay as they were.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While IsDeserializing is true, both fixups return at once. References arriving with the
        /// serialized data therefore neither rewrite keys nor get recorded as changes.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on only after the whole object is read, so edits made after
        /// deserialization are tracked.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list, so callers must treat null as meaning no unique
        /// constraints.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        protected virtual void ClearNavigationProperties() { ProductoDestino = null; ProductoOrigen = null; }
        /// <summary>
        /// When ManualPropertySet is on, the field is stored silently, with no fixup and no event.
        /// Otherwise the fixup receives the old reference: replacing product A with product B
        /// passes A. The navigation PropertyChanged is then raised.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupProductoDestino(Producto previousValue)
        {
            if (IsDeserializing) return;
            // Copies the product's IDProducto into the key only when it differs, so SetKey and
            // MarkModified run only on a real change. A null reference leaves IDProductoDestino
            // untouched.
            if (ProductoDestino != null) { if (IDProductoDestino != ProductoDestino.IDProducto) IDProductoDestino = ProductoDestino.IDProducto; }
            this.RecordReferenceChange("ProductoDestino", previousValue, ProductoDestino);
        }
        private void FixupProductoOrigen(Producto previousValue)
        {
            if (IsDeserializing) return;
            // Same rule as the destination side, applied to IDProductoOrigen.
            if (ProductoOrigen != null) { if (IDProductoOrigen != ProductoOrigen.IDProducto) IDProductoOrigen = ProductoOrigen.IDProducto; }
            // The change is recorded only after the key has been synchronized with the new
            // reference.
            this.RecordReferenceChange("ProductoOrigen", previousValue, ProductoOrigen);
        }
    }
}
