// TipoMovimientoCaja: entidad del modelo MileLioEntities (tabla Tipo_Movimiento_Caja), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class TipoMovimientoCaja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDTipoMovimientoCaja; } }
        public static string StaticIDPropertyName { get { return "IDTipoMovimientoCaja"; } }
        public string IDPropertyName { get { return "IDTipoMovimientoCaja"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDTipoMovimientoCaja;
        [DataMember] public long IDTipoMovimientoCaja { get { return _iDTipoMovimientoCaja; } set { SetKey(ref _iDTipoMovimientoCaja, value, "IDTipoMovimientoCaja"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private bool _internoSistema;
        [DataMember] public bool InternoSistema { get { return _internoSistema; } set { SetProperty(ref _internoSistema, value, "InternoSistema"); } }
        private long _iDUsuarioAutoriza;
        [DataMember] public long IDUsuarioAutoriza { get { return _iDUsuarioAutoriza; } set { if (_iDUsuarioAutoriza != value) { ChangeTracker.RecordOriginalValue("IDUsuarioAutoriza", _iDUsuarioAutoriza); if (!IsDeserializing && UsuarioAutoriza != null && UsuarioAutoriza.IDUsuario != value) UsuarioAutoriza = null; _iDUsuarioAutoriza = value; OnPropertyChanged("IDUsuarioAutoriza"); } } }
        private long _iDRolAutoriza;
        [DataMember] public long IDRolAutoriza { get { return _iDRolAutoriza; } set { if (_iDRolAutoriza != value) { ChangeTracker.RecordOriginalValue("IDRolAutoriza", _iDRolAutoriza); if (!IsDeserializing && RolAutoriza != null && RolAutoriza.IDRol != value) RolAutoriza = null; _iDRolAutoriza = value; OnPropertyChanged("IDRolAutoriza"); } } }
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
        private bool _requiereAutorizacion;
        [DataMember] public bool RequiereAutorizacion { get { return _requiereAutorizacion; } set { SetProperty(ref _requiereAutorizacion, value, "RequiereAutorizacion"); } }
        private Rol _rolAutoriza;
        [DataMember] public Rol RolAutoriza { get { return _rolAutoriza; } set { if (!ReferenceEquals(_rolAutoriza, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _rolAutoriza; _rolAutoriza = value; if (!ChangeTracker.ManualPropertySet) { FixupRolAutoriza(previousValue); OnNavigationPropertyChanged("RolAutoriza"); } } } }
        private Usuario _usuarioAutoriza;
        [DataMember] public Usuario UsuarioAutoriza { get { return _usuarioAutoriza; } set { if (!ReferenceEquals(_usuarioAutoriza, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioAutoriza; _usuarioAutoriza = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioAutoriza(previousValue); OnNavigationPropertyChanged("UsuarioAutoriza"); } } } }

        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            ChangeTracker.RecordOriginalValue(propertyName, field);
            field = value;
            OnPropertyChanged(propertyName);
        }
        protected void SetKey<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) throw new InvalidOperationException("The property '" + propertyName + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
            field = value;
            OnPropertyChanged(propertyName);
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get { if (_changeTracker == null) { _changeTracker = new ObjectChangeTracker(); _changeTracker.ObjectStateChanging += HandleObjectStateChanging; } return _changeTracker; }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { RolAutoriza = null; UsuarioAutoriza = null; }
        private void FixupRolAutoriza(Rol previousValue)
        {
            if (IsDeserializing) return;
            if (RolAutoriza != null) { if (IDRolAutoriza != RolAutoriza.IDRol) IDRolAutoriza = RolAutoriza.IDRol; }
            this.RecordReferenceChange("RolAutoriza", previousValue, RolAutoriza);
        }
        private void FixupUsuarioAutoriza(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioAutoriza != null) { if (IDUsuarioAutoriza != UsuarioAutoriza.IDUsuario) IDUsuarioAutoriza = UsuarioAutoriza.IDUsuario; }
            this.RecordReferenceChange("UsuarioAutoriza", previousValue, UsuarioAutoriza);
        }
    }
}
