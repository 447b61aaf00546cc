// Usuario: entidad del modelo MileLioEntities (tabla Usuario), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Usuario : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID reads the same field as IDUsuario, so generic code reads the key without knowing its
        /// name.
        /// </summary>
        public long ID { get { return _iDUsuario; } }
        public static string StaticIDPropertyName { get { return "IDUsuario"; } }
        public string IDPropertyName { get { return "IDUsuario"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDUsuario;
        /// <summary>
        /// Only the key goes through SetKey, which passes true to AssignValue; other columns use
        /// SetProperty with false.
        /// </summary>
        [DataMember] public long IDUsuario { get { return _iDUsuario; } set { SetKey(ref _iDUsuario, value, "IDUsuario"); } }
        private string _nombreUsuario;
        [DataMember] public string NombreUsuario { get { return _nombreUsuario; } set { SetProperty(ref _nombreUsuario, value, "NombreUsuario"); } }
        private string _password;
        [DataMember] public string Password { get { return _password; } set { SetProperty(ref _password, value, "Password"); } }
        private long? _iDFoto;
        /// <summary>
        /// IDFoto is compared with the loaded Imagen's IDImagen; if they differ the Foto reference
        /// is cleared first, so with Foto at IDImagen 4 and 6 assigned, the result is IDFoto 6 with
        /// no loaded Foto.
        /// </summary>
        [DataMember] public long? IDFoto { get { return _iDFoto; } set { if (_iDFoto != value && !IsDeserializing) { if (Foto != null && Foto.IDImagen != value) Foto = null; } SetProperty(ref _iDFoto, value, "IDFoto"); } }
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
        private bool _borrado;
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private Imagen _foto;
        /// <summary>
        /// Setting Foto runs FixupFoto, which copies the image's IDImagen into IDFoto.
        /// </summary>
        [DataMember] public Imagen Foto { get { return _foto; } set { SetReference(ref _foto, value, FixupFoto, "Foto"); } }
        private Empleado _empleado;
        /// <summary>
        /// Empleado has no foreign-key column on this entity; its fixup maintains the link from the
        /// Empleado side through Empleado.User instead.
        /// </summary>
        [DataMember] public Empleado Empleado { get { return _empleado; } set { SetReference(ref _empleado, value, FixupEmpleado, "Empleado"); } }
        private TrackableCollection<AdelantoSueldo> _adelantosSueldo;
        [DataMember] public TrackableCollection<AdelantoSueldo> AdelantosSueldo
        {
            // The collection is created on first read and subscribed to FixupAdelantosSueldo, so
            // items added to it are linked back to this Usuario.
            get { if (_adelantosSueldo == null) { _adelantosSueldo = new TrackableCollection<AdelantoSueldo>(); _adelantosSueldo.CollectionChanged += FixupAdelantosSueldo; } return _adelantosSueldo; }
            // Replacing the collection throws while change tracking is enabled. Otherwise the
            // handler moves from the old collection to the new one, and the event is raised only
            // when the reference actually changes.
            set { if (!ReferenceEquals(_adelantosSueldo, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_adelantosSueldo != null) _adelantosSueldo.CollectionChanged -= FixupAdelantosSueldo; _adelantosSueldo = value; if (_adelantosSueldo != null) _adelantosSueldo.CollectionChanged += FixupAdelantosSueldo; OnNavigationPropertyChanged("AdelantosSueldo"); } }
        }

        /// <summary>
        /// Scalar changes reach MarkModified here; collection and reference changes are recorded
        /// through the tracker instead.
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
            // The lazy path goes through the setter, so an auto-created tracker also gets the
            // Deleted handler.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On Deleted, Foto and Empleado are nulled and the collection is cleared, each through its
        /// own fixup path.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking starts only after IsDeserializing is cleared, so collection fixups run for
        /// later changes.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Null signals that no unique constraints are declared, so callers must test for null
        /// rather than for an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key becomes the hash, e.g. ID 9 hashes to 9; an ID of zero or below uses the
        /// default object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// The collection is cleared through its getter, which creates and subscribes it first if
        /// it was never read.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Foto = null; Empleado = null; AdelantosSueldo.Clear(); }
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFoto(Imagen previousValue)
        {
            if (IsDeserializing) return;
            // The image's IDImagen is copied only when it differs from IDFoto; a null Foto clears
            // IDFoto. The change is then recorded with the previous image.
            if (Foto != null) { if (IDFoto != Foto.IDImagen) IDFoto = Foto.IDImagen; }
            else if (IDFoto != null) IDFoto = null;
            this.RecordReferenceChange("Foto", previousValue, Foto);
        }
        private void FixupEmpleado(Empleado previousValue)
        {
            if (IsDeserializing) return;
            // The old Empleado is unlinked only if its User still points here, so an Empleado
            // already moved to another Usuario is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.User, this)) previousValue.User = null;
            // Setting Empleado.User runs that entity's own setter, so both sides end up pointing
            // at each other.
            if (Empleado != null) { Empleado.User = this; }
            this.RecordReferenceChange("Empleado", previousValue, Empleado);
        }
        private void FixupAdelantosSueldo(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization items are added without back-links or tracking, since the
            // serialized graph already carries them.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (AdelantoSueldo item in e.NewItems)
            {
                // Each added item is pointed at this Usuario. Under tracking it is also started if
                // it is not already tracked, and the addition is recorded against AdelantosSueldo.
                item.Usuario = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("AdelantosSueldo", item); }
            }
            if (e.OldItems != null) foreach (AdelantoSueldo item in e.OldItems)
            {
                // A removed item is unlinked only if it still points here, so an item already
                // reassigned elsewhere keeps its new owner; the removal is recorded only while
                // tracking is enabled.
                if (ReferenceEquals(item.Usuario, this)) item.Usuario = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("AdelantosSueldo", item);
            }
        }
    }
}
