// Notificacion: entidad del modelo MileLioEntities (tabla Notificacion), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Notificacion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns IDNotificacion's backing field without notification and feeds GetHashCode.
        /// </summary>
        public long ID { get { return _iDNotificacion; } }
        public static string StaticIDPropertyName { get { return "IDNotificacion"; } }
        public string IDPropertyName { get { return "IDNotificacion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDNotificacion;
        /// <summary>
        /// The primary key uses SetKey, passing the key flag to AssignValue.
        /// </summary>
        [DataMember] public long IDNotificacion { get { return _iDNotificacion; } set { SetKey(ref _iDNotificacion, value, "IDNotificacion"); } }
        private string _titulo;
        [DataMember] public string Titulo { get { return _titulo; } set { SetProperty(ref _titulo, value, "Titulo"); } }
        private string _mensaje;
        [DataMember] public string Mensaje { get { return _mensaje; } set { SetProperty(ref _mensaje, value, "Mensaje"); } }
        private int _tTipoNotificacion;
        /// <summary>
        /// tTipoNotificacion, tEstado and tEntidad are plain int scalars. This class checks no
        /// values or ranges for them, since Validate is empty.
        /// </summary>
        [DataMember] public int tTipoNotificacion { get { return _tTipoNotificacion; } set { SetProperty(ref _tTipoNotificacion, value, "tTipoNotificacion"); } }
        private int _tEstado;
        [DataMember] public int tEstado { get { return _tEstado; } set { SetProperty(ref _tEstado, value, "tEstado"); } }
        private DateTime _fechaNotificacion;
        [DataMember] public DateTime FechaNotificacion { get { return _fechaNotificacion; } set { SetProperty(ref _fechaNotificacion, value, "FechaNotificacion"); } }
        private DateTime _fechaCerrado;
        [DataMember] public DateTime FechaCerrado { get { return _fechaCerrado; } set { SetProperty(ref _fechaCerrado, value, "FechaCerrado"); } }
        private long? _iDUsuarioAsignado;
        /// <summary>
        /// Example: UsuarioAsignado is loaded as user 4 and 9 is assigned. UsuarioAsignado is
        /// dropped, its fixup briefly writes null here, and then 9 is stored. Assigning null takes
        /// the same path and ends with null.
        /// </summary>
        [DataMember] public long? IDUsuarioAsignado { get { return _iDUsuarioAsignado; } set { if (_iDUsuarioAsignado != value && !IsDeserializing) { if (UsuarioAsignado != null && UsuarioAsignado.IDUsuario != value) UsuarioAsignado = null; } SetProperty(ref _iDUsuarioAsignado, value, "IDUsuarioAsignado"); } }
        private long? _iDEmpresa;
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _iDSucursalOrigen;
        /// <summary>
        /// The origin and destination branches each have their own key and Sucursal reference, so
        /// the same Sucursal can be assigned to both without one clearing the other.
        /// </summary>
        [DataMember] public long? IDSucursalOrigen { get { return _iDSucursalOrigen; } set { if (_iDSucursalOrigen != value && !IsDeserializing) { if (SucursalOrigen != null && SucursalOrigen.IDSucursal != value) SucursalOrigen = null; } SetProperty(ref _iDSucursalOrigen, value, "IDSucursalOrigen"); } }
        private long? _iDSucursalDestino;
        [DataMember] public long? IDSucursalDestino { get { return _iDSucursalDestino; } set { if (_iDSucursalDestino != value && !IsDeserializing) { if (SucursalDestino != null && SucursalDestino.IDSucursal != value) SucursalDestino = null; } SetProperty(ref _iDSucursalDestino, value, "IDSucursalDestino"); } }
        private long? _iDArea;
        [DataMember] public long? IDArea { get { return _iDArea; } set { if (_iDArea != value && !IsDeserializing) { if (Area != null && Area.IDArea != value) Area = null; } SetProperty(ref _iDArea, value, "IDArea"); } }
        private int _tEntidad;
        [DataMember] public int tEntidad { get { return _tEntidad; } set { SetProperty(ref _tEntidad, value, "tEntidad"); } }
        private long? _iDEntidad;
        /// <summary>
        /// IDEntidad has no navigation property, so it and tEntidad are stored as plain values with
        /// no fixup.
        /// </summary>
        [DataMember] public long? IDEntidad { get { return _iDEntidad; } set { SetProperty(ref _iDEntidad, value, "IDEntidad"); } }
        private long? _iDNotificacionRelacionada;
        /// <summary>
        /// This is a self-reference: the related record is another Notificacion, matched by its
        /// IDNotificacion.
        /// </summary>
        [DataMember] public long? IDNotificacionRelacionada { get { return _iDNotificacionRelacionada; } set { if (_iDNotificacionRelacionada != value && !IsDeserializing) { if (NotificacionRelacionada != null && NotificacionRelacionada.IDNotificacion != value) NotificacionRelacionada = null; } SetProperty(ref _iDNotificacionRelacionada, value, "IDNotificacionRelacionada"); } }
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
        private Area _area;
        [DataMember] public Area Area { get { return _area; } set { SetReference(ref _area, value, FixupArea, "Area"); } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private Notificacion _notificacionRelacionada;
        [DataMember] public Notificacion NotificacionRelacionada { get { return _notificacionRelacionada; } set { SetReference(ref _notificacionRelacionada, value, FixupNotificacionRelacionada, "NotificacionRelacionada"); } }
        private Sucursal _sucursalDestino;
        [DataMember] public Sucursal SucursalDestino { get { return _sucursalDestino; } set { SetReference(ref _sucursalDestino, value, FixupSucursalDestino, "SucursalDestino"); } }
        private Sucursal _sucursalOrigen;
        [DataMember] public Sucursal SucursalOrigen { get { return _sucursalOrigen; } set { SetReference(ref _sucursalOrigen, value, FixupSucursalOrigen, "SucursalOrigen"); } }
        private Usuario _usuarioAsignado;
        [DataMember] public Usuario UsuarioAsignado { get { return _usuarioAsignado; } set { SetReference(ref _usuarioAsignado, value, FixupUsuarioAsignado, "UsuarioAsignado"); } }

        /// <summary>
        /// Scalar changes mark the tracker modified before notifying, and reading ChangeTracker
        /// creates a tracker if needed.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Reference changes only notify. The key write that the fixup performs is what reaches
        /// MarkModified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The explicit implementation means handlers attach only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily and assigned through the setter so that the Deleted
            // handler gets attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is moved from the old tracker to the new one. Assigning null only
            // detaches it.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On Deleted all six references are cleared, and since every foreign key tied to them is
        /// nullable, each ends up null. IDEntidad is untouched because it has no reference.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Once the members are read, the flag is reset and tracking is enabled; the getter makes a
        /// tracker if none was streamed.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A saved notification with IDNotificacion 1205 hashes to 1205. A key of 0 or below falls
        /// back to the object's default hash, which differs once a key is assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is delegated to the IsEntityEqual extension instead of reference comparison.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each reference is cleared through its setter, so every fixup runs and resets its
        /// nullable key.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Area = null; Empresa = null; NotificacionRelacionada = null; SucursalDestino = null; SucursalOrigen = null; UsuarioAsignado = null; }
        /// <summary>
        /// An identical reference returns at once. When ManualPropertySet is on, only the field
        /// changes, with no fixup or notification; otherwise the prior reference goes to the fixup
        /// first.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupArea(Area previousValue)
        {
            // During deserialization this returns immediately, so streamed keys and references are
            // stored independently and no change is recorded.
            if (IsDeserializing) return;
            // The key is written only when it differs from the Area's key; a null Area resets
            // IDArea to null.
            if (Area != null) { if (IDArea != Area.IDArea) IDArea = Area.IDArea; }
            else if (IDArea != null) IDArea = null;
            this.RecordReferenceChange("Area", previousValue, Area);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupNotificacionRelacionada(Notificacion previousValue)
        {
            if (IsDeserializing) return;
            // If the related notification is unsaved with key 0, that 0 is copied into
            // IDNotificacionRelacionada.
            if (NotificacionRelacionada != null) { if (IDNotificacionRelacionada != NotificacionRelacionada.IDNotificacion) IDNotificacionRelacionada = NotificacionRelacionada.IDNotificacion; }
            else if (IDNotificacionRelacionada != null) IDNotificacionRelacionada = null;
            this.RecordReferenceChange("NotificacionRelacionada", previousValue, NotificacionRelacionada);
        }
        private void FixupSucursalDestino(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // This only updates IDSucursalDestino; the origin pair is handled separately by
            // FixupSucursalOrigen.
            if (SucursalDestino != null) { if (IDSucursalDestino != SucursalDestino.IDSucursal) IDSucursalDestino = SucursalDestino.IDSucursal; }
            else if (IDSucursalDestino != null) IDSucursalDestino = null;
            this.RecordReferenceChange("SucursalDestino", previousValue, SucursalDestino);
        }
        private void FixupSucursalOrigen(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (SucursalOrigen != null) { if (IDSucursalOrigen != SucursalOrigen.IDSucursal) IDSucursalOrigen = SucursalOrigen.IDSucursal; }
            else if (IDSucursalOrigen != null) IDSucursalOrigen = null;
            this.RecordReferenceChange("SucursalOrigen", previousValue, SucursalOrigen);
        }
        private void FixupUsuarioAsignado(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioAsignado != null) { if (IDUsuarioAsignado != UsuarioAsignado.IDUsuario) IDUsuarioAsignado = UsuarioAsignado.IDUsuario; }
            else if (IDUsuarioAsignado != null) IDUsuarioAsignado = null;
            this.RecordReferenceChange("UsuarioAsignado", previousValue, UsuarioAsignado);
        }
    }
}
