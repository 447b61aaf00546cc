// Surtido: entidad del modelo MileLioEntities (tabla Surtido), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Surtido : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDSurtido; } }
        public static string StaticIDPropertyName { get { return "IDSurtido"; } }
        public string IDPropertyName { get { return "IDSurtido"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDSurtido;
        [DataMember] public long IDSurtido { get { return _iDSurtido; } set { SetKey(ref _iDSurtido, value, "IDSurtido"); } }
        private long _iDUsuarioAsignado;
        [DataMember] public long IDUsuarioAsignado { get { return _iDUsuarioAsignado; } set { if (_iDUsuarioAsignado != value) { ChangeTracker.RecordOriginalValue("IDUsuarioAsignado", _iDUsuarioAsignado); if (!IsDeserializing && UsuarioAsignado != null && UsuarioAsignado.IDUsuario != value) UsuarioAsignado = null; _iDUsuarioAsignado = value; OnPropertyChanged("IDUsuarioAsignado"); } } }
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
        private long _iDUsuarioControlador1;
        [DataMember] public long IDUsuarioControlador1 { get { return _iDUsuarioControlador1; } set { if (_iDUsuarioControlador1 != value) { ChangeTracker.RecordOriginalValue("IDUsuarioControlador1", _iDUsuarioControlador1); if (!IsDeserializing && UsuarioControlador1 != null && UsuarioControlador1.IDUsuario != value) UsuarioControlador1 = null; _iDUsuarioControlador1 = value; OnPropertyChanged("IDUsuarioControlador1"); } } }
        private long _iDUsuarioControlador2;
        [DataMember] public long IDUsuarioControlador2 { get { return _iDUsuarioControlador2; } set { if (_iDUsuarioControlador2 != value) { ChangeTracker.RecordOriginalValue("IDUsuarioControlador2", _iDUsuarioControlador2); if (!IsDeserializing && UsuarioControlador2 != null && UsuarioControlador2.IDUsuario != value) UsuarioControlador2 = null; _iDUsuarioControlador2 = value; OnPropertyChanged("IDUsuarioControlador2"); } } }
        private Usuario _usuarioAsignado;
        [DataMember] public Usuario UsuarioAsignado { get { return _usuarioAsignado; } set { if (!ReferenceEquals(_usuarioAsignado, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioAsignado; _usuarioAsignado = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioAsignado(previousValue); OnNavigationPropertyChanged("UsuarioAsignado"); } } } }
        private Usuario _usuarioControlador1;
        [DataMember] public Usuario UsuarioControlador1 { get { return _usuarioControlador1; } set { if (!ReferenceEquals(_usuarioControlador1, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioControlador1; _usuarioControlador1 = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioControlador1(previousValue); OnNavigationPropertyChanged("UsuarioControlador1"); } } } }
        private Usuario _usuarioControlador2;
        [DataMember] public Usuario UsuarioControlador2 { get { return _usuarioControlador2; } set { if (!ReferenceEquals(_usuarioControlador2, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioControlador2; _usuarioControlador2 = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioControlador2(previousValue); OnNavigationPropertyChanged("UsuarioControlador2"); } } } }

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
        protected virtual void ClearNavigationProperties() { UsuarioAsignado = null; UsuarioControlador1 = null; UsuarioControlador2 = null; }
        private void FixupUsuarioAsignado(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioAsignado != null) { if (IDUsuarioAsignado != UsuarioAsignado.IDUsuario) IDUsuarioAsignado = UsuarioAsignado.IDUsuario; }
            this.RecordReferenceChange("UsuarioAsignado", previousValue, UsuarioAsignado);
        }
        private void FixupUsuarioControlador1(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioControlador1 != null) { if (IDUsuarioControlador1 != UsuarioControlador1.IDUsuario) IDUsuarioControlador1 = UsuarioControlador1.IDUsuario; }
            this.RecordReferenceChange("UsuarioControlador1", previousValue, UsuarioControlador1);
        }
        private void FixupUsuarioControlador2(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioControlador2 != null) { if (IDUsuarioControlador2 != UsuarioControlador2.IDUsuario) IDUsuarioControlador2 = UsuarioControlador2.IDUsuario; }
            this.RecordReferenceChange("UsuarioControlador2", previousValue, UsuarioControlador2);
        }
    }
}
