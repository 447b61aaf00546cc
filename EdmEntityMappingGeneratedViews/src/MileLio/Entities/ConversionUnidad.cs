// ConversionUnidad: entidad del modelo MileLioEntities (tabla Conversion_Unidad), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ConversionUnidad : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns the same field as IDConversionUnidad, read-only. The name properties return
        /// the key property's name as a string, for code that handles entities generically by name.
        /// </summary>
        public long ID { get { return _iDConversionUnidad; } }
        public static string StaticIDPropertyName { get { return "IDConversionUnidad"; } }
        public string IDPropertyName { get { return "IDConversionUnidad"; } }
        /// <summary>
        /// True because the key is the single IDConversionUnidad column; the static and instance
        /// forms return the same value.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDConversionUnidad;
        /// <summary>
        /// The key goes through SetKey, which passes true to AssignValue where ordinary properties
        /// pass false. PropertyChanged is raised only when AssignValue returns true.
        /// </summary>
        [DataMember] public long IDConversionUnidad { get { return _iDConversionUnidad; } set { SetKey(ref _iDConversionUnidad, value, "IDConversionUnidad"); } }
        private long _iDUnidadOrigen;
        /// <summary>
        /// When the key really changes outside deserialization, a loaded UnidadOrigen whose
        /// IDUnidad disagrees is dropped first, so the key and the reference cannot name different
        /// rows. Example: with UnidadOrigen.IDUnidad 5, setting 7 clears the reference, while
        /// setting 5 keeps it. Dropping the reference runs FixupUnidadOrigen with null, which
        /// leaves the key alone.
        /// </summary>
        [DataMember] public long IDUnidadOrigen { get { return _iDUnidadOrigen; } set { if (_iDUnidadOrigen != value && !IsDeserializing) { if (UnidadOrigen != null && UnidadOrigen.IDUnidad != value) UnidadOrigen = null; } SetProperty(ref _iDUnidadOrigen, value, "IDUnidadOrigen"); } }
        private long _iDUnidadDestino;
        /// <summary>
        /// Mirrors IDUnidadOrigen for UnidadDestino. The two keys and references are independent,
        /// even though both point to Unidad rows.
        /// </summary>
        [DataMember] public long IDUnidadDestino { get { return _iDUnidadDestino; } set { if (_iDUnidadDestino != value && !IsDeserializing) { if (UnidadDestino != null && UnidadDestino.IDUnidad != value) UnidadDestino = null; } SetProperty(ref _iDUnidadDestino, value, "IDUnidadDestino"); } }
        private int _conversion;
        [DataMember] public int Conversion { get { return _conversion; } set { SetProperty(ref _conversion, value, "Conversion"); } }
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
        private Unidad _unidadDestino;
        /// <summary>
        /// Navigation setters go through SetReference, and the fixup copies the related row's
        /// IDUnidad into IDUnidadDestino.
        /// </summary>
        [DataMember] public Unidad UnidadDestino { get { return _unidadDestino; } set { SetReference(ref _unidadDestino, value, FixupUnidadDestino, "UnidadDestino"); } }
        private Unidad _unidadOrigen;
        [DataMember] public Unidad UnidadOrigen { get { return _unidadOrigen; } set { SetReference(ref _unidadOrigen, value, FixupUnidadOrigen, "UnidadOrigen"); } }

        /// <summary>
        /// Scalar changes mark the tracker modified before notifying. Navigation changes only
        /// notify, because their change is recorded by RecordReferenceChange inside the fixup.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Explicit implementation, so listeners must subscribe through INotifyPropertyChanged;
        /// both accessors forward to the private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Creation goes through the setter, so the first read also attaches
            // HandleObjectStateChanging to the new tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The old tracker is unsubscribed before it is replaced, so a tracker that has been
            // swapped out can no longer clear this entity's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only a transition to Deleted has an effect here: it clears both references through their
        /// setters, which runs the fixups.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While this flag is set, the key setters skip clearing references and the fixups return
        /// early, so serialized keys and references are not overwritten whatever order they are
        /// read in.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on only after the whole object graph has been read.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list, meaning no unique constraints are declared here;
        /// callers must handle null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is used as the hash, for example ID 42 gives 42. An unsaved entity with ID
        /// 0 or less falls back to the object's reference hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { UnidadDestino = null; UnidadOrigen = null; }
        /// <summary>
        /// Setting the same instance does nothing. When ManualPropertySet is on, only the field is
        /// written, with no fixup, no event and no previous value. Otherwise the fixup receives the
        /// old value and then PropertyChanged is raised.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        /// <summary>
        /// Copies the new reference's IDUnidad into the key only when they differ. Because the key
        /// is not nullable, clearing the reference leaves IDUnidadDestino as it was. The old and
        /// new references are then recorded.
        /// </summary>
        private void FixupUnidadDestino(Unidad previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadDestino != null) { if (IDUnidadDestino != UnidadDestino.IDUnidad) IDUnidadDestino = UnidadDestino.IDUnidad; }
            this.RecordReferenceChange("UnidadDestino", previousValue, UnidadDestino);
        }
        /// <summary>
        /// Same steps as FixupUnidadDestino, applied to UnidadOrigen and IDUnidadOrigen.
        /// </summary>
        private void FixupUnidadOrigen(Unidad previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadOrigen != null) { if (IDUnidadOrigen != UnidadOrigen.IDUnidad) IDUnidadOrigen = UnidadOrigen.IDUnidad; }
            this.RecordReferenceChange("UnidadOrigen", previousValue, UnidadOrigen);
        }
    }
}
