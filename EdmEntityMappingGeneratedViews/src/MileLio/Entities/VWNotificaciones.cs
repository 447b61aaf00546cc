// VWNotificaciones: entidad del modelo MileLioEntities (tabla VW_Notificaciones), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class VWNotificaciones : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        /// <summary>
        /// Reads the key field directly, so it always mirrors IDNotificacion; GetHashCode below
        /// relies on it being positive once the row has a key.
        /// </summary>
        public long ID { get { return _iDNotificacion; } }
        /// <summary>
        /// Static copy of the key property name, usable without an instance; it and IDPropertyName
        /// are plain strings that must be kept equal to the IDNotificacion property name by hand.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDNotificacion"; } }
        public string IDPropertyName { get { return "IDNotificacion"; } }
        /// <summary>
        /// True because the key is one numeric column, which is what makes the ID property above
        /// valid to read; the static and instance flags must agree.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDNotificacion;
        /// <summary>
        /// Only the key goes through SetKey, which passes true as the last argument to AssignValue;
        /// every other column uses SetProperty, which passes false.
        /// </summary>
        [DataMember] public long IDNotificacion { get { return _iDNotificacion; } set { SetKey(ref _iDNotificacion, value, "IDNotificacion"); } }
        private string _titulo;
        [DataMember] public string Titulo { get { return _titulo; } set { SetProperty(ref _titulo, value, "Titulo"); } }
        private string _mensaje;
        [DataMember] public string Mensaje { get { return _mensaje; } set { SetProperty(ref _mensaje, value, "Mensaje"); } }
        private int _tTipoNotificacion;
        /// <summary>
        /// Integer code whose meaning is not defined in this class; any int is accepted here.
        /// </summary>
        [DataMember] public int tTipoNotificacion { get { return _tTipoNotificacion; } set { SetProperty(ref _tTipoNotificacion, value, "tTipoNotificacion"); } }
        private DateTime _fechaLimite;
        [DataMember] public DateTime FechaLimite { get { return _fechaLimite; } set { SetProperty(ref _fechaLimite, value, "FechaLimite"); } }
        private DateTime _fechaCerrado;
        [DataMember] public DateTime FechaCerrado { get { return _fechaCerrado; } set { SetProperty(ref _fechaCerrado, value, "FechaCerrado"); } }
        private long? _iDSucursalDestino;
        /// <summary>
        /// Nullable ids such as this one can be set to null, while non-nullable ones like tEntidad
        /// and UsrCreacion read 0 on a new instance until assigned.
        /// </summary>
        [DataMember] public long? IDSucursalDestino { get { return _iDSucursalDestino; } set { SetProperty(ref _iDSucursalDestino, value, "IDSucursalDestino"); } }
        private int _tEntidad;
        [DataMember] public int tEntidad { get { return _tEntidad; } set { SetProperty(ref _tEntidad, value, "tEntidad"); } }
        private long? _iDEntidad;
        [DataMember] public long? IDEntidad { get { return _iDEntidad; } set { SetProperty(ref _iDEntidad, value, "IDEntidad"); } }
        private long? _iDUsuarioAsignado;
        [DataMember] public long? IDUsuarioAsignado { get { return _iDUsuarioAsignado; } set { SetProperty(ref _iDUsuarioAsignado, value, "IDUsuarioAsignado"); } }
        private long? _iDArea;
        [DataMember] public long? IDArea { get { return _iDArea; } set { SetProperty(ref _iDArea, value, "IDArea"); } }
        private int _tEstado;
        [DataMember] public int tEstado { get { return _tEstado; } set { SetProperty(ref _tEstado, value, "tEstado"); } }
        private DateTime _fechaNotificacion;
        [DataMember] public DateTime FechaNotificacion { get { return _fechaNotificacion; } set { SetProperty(ref _fechaNotificacion, value, "FechaNotificacion"); } }
        private long _usrCreacion;
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private string _sucursalDestinoNombre;
        [DataMember] public string SucursalDestinoNombre { get { return _sucursalDestinoNombre; } set { SetProperty(ref _sucursalDestinoNombre, value, "SucursalDestinoNombre"); } }
        private string _sucursalOrigenNombre;
        [DataMember] public string SucursalOrigenNombre { get { return _sucursalOrigenNombre; } set { SetProperty(ref _sucursalOrigenNombre, value, "SucursalOrigenNombre"); } }
        private string _area;
        [DataMember] public string Area { get { return _area; } set { SetProperty(ref _area, value, "Area"); } }
        private string _usuarioAsignado;
        [DataMember] public string UsuarioAsignado { get { return _usuarioAsignado; } set { SetProperty(ref _usuarioAsignado, value, "UsuarioAsignado"); } }

        /// <summary>
        /// Runs only when AssignValue reports a change; the tracker is passed to MarkModified
        /// before PropertyChanged is raised, so handlers run after that call.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Unlike OnPropertyChanged it does not call MarkModified, so a navigation change raises
        /// the event without passing the tracker to MarkModified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface; the handlers are kept in the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A missing tracker is created through the setter rather than the field, so the new
            // tracker also gets the ObjectStateChanging handler attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The old tracker is unhooked first so it no longer calls into this entity; assigning
            // null leaves no tracker until the next read creates a fresh one.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only a transition to Deleted triggers the clearing; every other state change is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Reading ChangeTracker here creates one if the payload carried none, then tracking is
        /// switched on so later edits go through the tracker.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers must check for null before iterating.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A saved row with ID 42 hashes to 42; with ID 0 or below, as on a new row, it falls back
        /// to the object's identity hash, so the hash changes once a key is assigned and a hashed
        /// collection holding the entity would not find it afterwards.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() {  }
        /// <summary>
        /// Assigning the same instance again does nothing. With ManualPropertySet on, the field is
        /// replaced with no fixup and no event; otherwise fixup receives the previous reference,
        /// and only then is PropertyChanged raised.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
    }
}
