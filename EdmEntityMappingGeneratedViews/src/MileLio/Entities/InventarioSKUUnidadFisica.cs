// InventarioSKUUnidadFisica: entidad del modelo MileLioEntities (tabla Inventario_SKU_Unidad_Fisica), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class InventarioSKUUnidadFisica : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// The key of this entity is made of two properties, IDUnidadFisica and IDInventarioSKU, so
        /// there is no single ID to return and reading it throws. Generic code must test
        /// HasOnePropertyID first.
        /// </summary>
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'InventarioSKUUnidadFisica' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'InventarioSKUUnidadFisica' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        /// <summary>
        /// This forwards to the static getter, so reading IDPropertyName throws as well.
        /// </summary>
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        /// <summary>
        /// Both the static and the instance flag return false. They are the check that lets shared
        /// code avoid the throwing ID members above.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private long _iDUnidadFisica;
        /// <summary>
        /// Both key parts go through SetKey, which passes true to AssignValue. Ordinary columns go
        /// through SetProperty, which passes false. Either way, the change is only announced when
        /// AssignValue returns true.
        /// </summary>
        [DataMember] public long IDUnidadFisica { get { return _iDUnidadFisica; } set { SetKey(ref _iDUnidadFisica, value, "IDUnidadFisica"); } }
        private long _iDInventarioSKU;
        [DataMember] public long IDInventarioSKU { get { return _iDInventarioSKU; } set { SetKey(ref _iDInventarioSKU, value, "IDInventarioSKU"); } }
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
        private InventarioSKU _inventarioSKU;
        /// <summary>
        /// Assigning a new InventarioSKU runs FixupInventarioSKU, which copies that object's
        /// IDInventarioSKU into the key part. Here no key setter clears the reference in the other
        /// direction.
        /// </summary>
        [DataMember] public InventarioSKU InventarioSKU { get { return _inventarioSKU; } set { SetReference(ref _inventarioSKU, value, FixupInventarioSKU, "InventarioSKU"); } }
        private UnidadFisica _unidadFisica;
        [DataMember] public UnidadFisica UnidadFisica { get { return _unidadFisica; } set { SetReference(ref _unidadFisica, value, FixupUnidadFisica, "UnidadFisica"); } }

        /// <summary>
        /// Scalar changes call MarkModified on the tracker before raising PropertyChanged.
        /// Navigation changes use OnNavigationPropertyChanged below, which only raises the event.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so subscribers reach it only through an
        /// INotifyPropertyChanged reference. The handlers live in the private event field.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A missing tracker is created through the setter, not the field, so the
            // ObjectStateChanging subscription is attached on first access.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is detached from the old tracker before the swap. Without that, a state
            // change on a tracker the entity no longer uses could still clear this entity's
            // references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the tracker moves to Deleted, both references are set to null.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// This is true only between the two serialization callbacks. The fixups check it, so
        /// references arriving in the stream neither rewrite keys nor record reference changes.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Once deserialization ends, ChangeTrackingEnabled is set. Reading ChangeTracker here
        /// creates a tracker if the stream carried none.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Each reference is cleared through its setter, so its fixup runs. Because the key parts
        /// are non-nullable and the fixups only copy from a non-null object, the key values stay as
        /// they were.
        /// </summary>
        protected virtual void ClearNavigationProperties() { InventarioSKU = null; UnidadFisica = null; }
        /// <summary>
        /// If the same instance is assigned again, nothing happens. When ManualPropertySet is true,
        /// only the field is stored: no fixup runs and no event is raised. Otherwise the old value
        /// goes to the fixup. Example: replacing InventarioSKU A with B stores B, calls
        /// FixupInventarioSKU(A), copies B's IDInventarioSKU, records A to B and raises
        /// "InventarioSKU".
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupInventarioSKU(InventarioSKU previousValue)
        {
            // This skips during deserialization, while IsDeserializing is set.
            if (IsDeserializing) return;
            // The comparison avoids calling SetKey when the key already matches, so an unchanged
            // key does not go through the change path.
            if (InventarioSKU != null) { if (IDInventarioSKU != InventarioSKU.IDInventarioSKU) IDInventarioSKU = InventarioSKU.IDInventarioSKU; }
            // The old and new references are handed to RecordReferenceChange under the
            // navigation's name, after the key has been synchronized.
            this.RecordReferenceChange("InventarioSKU", previousValue, InventarioSKU);
        }
        private void FixupUnidadFisica(UnidadFisica previousValue)
        {
            if (IsDeserializing) return;
            // This is the same rule for the other key part: IDUnidadFisica follows the assigned
            // UnidadFisica and is left alone when the reference becomes null.
            if (UnidadFisica != null) { if (IDUnidadFisica != UnidadFisica.IDUnidadFisica) IDUnidadFisica = UnidadFisica.IDUnidadFisica; }
            this.RecordReferenceChange("UnidadFisica", previousValue, UnidadFisica);
        }
    }
}
