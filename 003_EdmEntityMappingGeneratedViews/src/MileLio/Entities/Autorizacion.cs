// Autorizacion: entidad del modelo MileLioEntities (tabla Autorizacion), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Autorizacion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        public long ID { get { return _iDAutorizacion; } }
        public static string StaticIDPropertyName { get { return "IDAutorizacion"; } }
        public string IDPropertyName { get { return "IDAutorizacion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDAutorizacion;
        [DataMember] public long IDAutorizacion { get { return _iDAutorizacion; } set { SetKey(ref _iDAutorizacion, value, "IDAutorizacion"); } }
        private long _iDUsuarioAutorizaAccion;
        [DataMember] public long IDUsuarioAutorizaAccion { get { return _iDUsuarioAutorizaAccion; } set { if (_iDUsuarioAutorizaAccion != value) { ChangeTracker.RecordOriginalValue("IDUsuarioAutorizaAccion", _iDUsuarioAutorizaAccion); if (!IsDeserializing && UsuarioAutorizaAccion != null && UsuarioAutorizaAccion.IDUsuario != value) UsuarioAutorizaAccion = null; _iDUsuarioAutorizaAccion = value; OnPropertyChanged("IDUsuarioAutorizaAccion"); } } }
        private long _iDUsuarioAutorizaSistema;
        [DataMember] public long IDUsuarioAutorizaSistema { get { return _iDUsuarioAutorizaSistema; } set { if (_iDUsuarioAutorizaSistema != value) { ChangeTracker.RecordOriginalValue("IDUsuarioAutorizaSistema", _iDUsuarioAutorizaSistema); if (!IsDeserializing && UsuarioAutorizaSistema != null && UsuarioAutorizaSistema.IDUsuario != value) UsuarioAutorizaSistema = null; _iDUsuarioAutorizaSistema = value; OnPropertyChanged("IDUsuarioAutorizaSistema"); } } }
        private long _iDPos;
        [DataMember] public long IDPos { get { return _iDPos; } set { if (_iDPos != value) { ChangeTracker.RecordOriginalValue("IDPos", _iDPos); if (!IsDeserializing && POS != null && POS.IDPOS != value) POS = null; _iDPos = value; OnPropertyChanged("IDPos"); } } }
        private long _iDUsuarioAuditoria;
        [DataMember] public long IDUsuarioAuditoria { get { return _iDUsuarioAuditoria; } set { if (_iDUsuarioAuditoria != value) { ChangeTracker.RecordOriginalValue("IDUsuarioAuditoria", _iDUsuarioAuditoria); if (!IsDeserializing && UsuarioAuditoria != null && UsuarioAuditoria.IDUsuario != value) UsuarioAuditoria = null; _iDUsuarioAuditoria = value; OnPropertyChanged("IDUsuarioAuditoria"); } } }
        private POS _pOS;
        [DataMember] public POS POS { get { return _pOS; } set { if (!ReferenceEquals(_pOS, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _pOS; _pOS = value; if (!ChangeTracker.ManualPropertySet) { FixupPOS(previousValue); OnNavigationPropertyChanged("POS"); } } } }
        private Usuario _usuarioAuditoria;
        [DataMember] public Usuario UsuarioAuditoria { get { return _usuarioAuditoria; } set { if (!ReferenceEquals(_usuarioAuditoria, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioAuditoria; _usuarioAuditoria = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioAuditoria(previousValue); OnNavigationPropertyChanged("UsuarioAuditoria"); } } } }
        private Usuario _usuarioAutorizaAccion;
        [DataMember] public Usuario UsuarioAutorizaAccion { get { return _usuarioAutorizaAccion; } set { if (!ReferenceEquals(_usuarioAutorizaAccion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioAutorizaAccion; _usuarioAutorizaAccion = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioAutorizaAccion(previousValue); OnNavigationPropertyChanged("UsuarioAutorizaAccion"); } } } }
        private Usuario _usuarioAutorizaSistema;
        [DataMember] public Usuario UsuarioAutorizaSistema { get { return _usuarioAutorizaSistema; } set { if (!ReferenceEquals(_usuarioAutorizaSistema, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioAutorizaSistema; _usuarioAutorizaSistema = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioAutorizaSistema(previousValue); OnNavigationPropertyChanged("UsuarioAutorizaSistema"); } } } }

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
        protected virtual void ClearNavigationProperties() { POS = null; UsuarioAuditoria = null; UsuarioAutorizaAccion = null; UsuarioAutorizaSistema = null; }
        private void FixupPOS(POS previousValue)
        {
            if (IsDeserializing) return;
            if (POS != null) { if (IDPos != POS.IDPOS) IDPos = POS.IDPOS; }
            this.RecordReferenceChange("POS", previousValue, POS);
        }
        private void FixupUsuarioAuditoria(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioAuditoria != null) { if (IDUsuarioAuditoria != UsuarioAuditoria.IDUsuario) IDUsuarioAuditoria = UsuarioAuditoria.IDUsuario; }
            this.RecordReferenceChange("UsuarioAuditoria", previousValue, UsuarioAuditoria);
        }
        private void FixupUsuarioAutorizaAccion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioAutorizaAccion != null) { if (IDUsuarioAutorizaAccion != UsuarioAutorizaAccion.IDUsuario) IDUsuarioAutorizaAccion = UsuarioAutorizaAccion.IDUsuario; }
            this.RecordReferenceChange("UsuarioAutorizaAccion", previousValue, UsuarioAutorizaAccion);
        }
        private void FixupUsuarioAutorizaSistema(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioAutorizaSistema != null) { if (IDUsuarioAutorizaSistema != UsuarioAutorizaSistema.IDUsuario) IDUsuarioAutorizaSistema = UsuarioAutorizaSistema.IDUsuario; }
            this.RecordReferenceChange("UsuarioAutorizaSistema", previousValue, UsuarioAutorizaSistema);
        }
    }
}
