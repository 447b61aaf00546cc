// ArqueoCaja: entidad del modelo MileLioEntities (tabla Arqueo_Caja), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ArqueoCaja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDArqueoCaja; } }
        public static string StaticIDPropertyName { get { return "IDArqueoCaja"; } }
        public string IDPropertyName { get { return "IDArqueoCaja"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDArqueoCaja;
        [DataMember] public long IDArqueoCaja { get { return _iDArqueoCaja; } set { SetKey(ref _iDArqueoCaja, value, "IDArqueoCaja"); } }
        private DateTime _fecha;
        [DataMember] public DateTime Fecha { get { return _fecha; } set { SetProperty(ref _fecha, value, "Fecha"); } }
        private int _tTipoArqueo;
        [DataMember] public int tTipoArqueo { get { return _tTipoArqueo; } set { SetProperty(ref _tTipoArqueo, value, "tTipoArqueo"); } }
        private long _iDCaja;
        [DataMember] public long IDCaja { get { return _iDCaja; } set { if (_iDCaja != value) { ChangeTracker.RecordOriginalValue("IDCaja", _iDCaja); if (!IsDeserializing && Caja != null && Caja.IDCaja != value) Caja = null; _iDCaja = value; OnPropertyChanged("IDCaja"); } } }
        private string _comentarios;
        [DataMember] public string Comentarios { get { return _comentarios; } set { SetProperty(ref _comentarios, value, "Comentarios"); } }
        private long _iDUsuarioResponsable;
        [DataMember] public long IDUsuarioResponsable { get { return _iDUsuarioResponsable; } set { if (_iDUsuarioResponsable != value) { ChangeTracker.RecordOriginalValue("IDUsuarioResponsable", _iDUsuarioResponsable); if (!IsDeserializing && Usuario != null && Usuario.IDUsuario != value) Usuario = null; _iDUsuarioResponsable = value; OnPropertyChanged("IDUsuarioResponsable"); } } }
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
        private DateTime? _fechaPasajeContabilidad;
        [DataMember] public DateTime? FechaPasajeContabilidad { get { return _fechaPasajeContabilidad; } set { SetProperty(ref _fechaPasajeContabilidad, value, "FechaPasajeContabilidad"); } }
        private long? _iDAperturaCaja;
        [DataMember] public long? IDAperturaCaja { get { return _iDAperturaCaja; } set { if (_iDAperturaCaja != value) { ChangeTracker.RecordOriginalValue("IDAperturaCaja", _iDAperturaCaja); if (!IsDeserializing && AperturaCaja != null && AperturaCaja.IDArqueoCaja != value) AperturaCaja = null; _iDAperturaCaja = value; OnPropertyChanged("IDAperturaCaja"); } } }
        private long _iDUsuarioAuditoria;
        [DataMember] public long IDUsuarioAuditoria { get { return _iDUsuarioAuditoria; } set { if (_iDUsuarioAuditoria != value) { ChangeTracker.RecordOriginalValue("IDUsuarioAuditoria", _iDUsuarioAuditoria); if (!IsDeserializing && UsuarioAuditoria != null && UsuarioAuditoria.IDUsuario != value) UsuarioAuditoria = null; _iDUsuarioAuditoria = value; OnPropertyChanged("IDUsuarioAuditoria"); } } }
        private ArqueoCaja _aperturaCaja;
        [DataMember] public ArqueoCaja AperturaCaja { get { return _aperturaCaja; } set { if (!ReferenceEquals(_aperturaCaja, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _aperturaCaja; _aperturaCaja = value; if (!ChangeTracker.ManualPropertySet) { FixupAperturaCaja(previousValue); OnNavigationPropertyChanged("AperturaCaja"); } } } }
        private Caja _caja;
        [DataMember] public Caja Caja { get { return _caja; } set { if (!ReferenceEquals(_caja, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _caja; _caja = value; if (!ChangeTracker.ManualPropertySet) { FixupCaja(previousValue); OnNavigationPropertyChanged("Caja"); } } } }
        private Usuario _usuario;
        [DataMember] public Usuario Usuario { get { return _usuario; } set { if (!ReferenceEquals(_usuario, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuario; _usuario = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuario(previousValue); OnNavigationPropertyChanged("Usuario"); } } } }
        private Usuario _usuarioAuditoria;
        [DataMember] public Usuario UsuarioAuditoria { get { return _usuarioAuditoria; } set { if (!ReferenceEquals(_usuarioAuditoria, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioAuditoria; _usuarioAuditoria = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioAuditoria(previousValue); OnNavigationPropertyChanged("UsuarioAuditoria"); } } } }
        private TrackableCollection<ArqueoValorCaja> _valores;
        [DataMember] public TrackableCollection<ArqueoValorCaja> Valores
        {
            get { if (_valores == null) { _valores = new TrackableCollection<ArqueoValorCaja>(); _valores.CollectionChanged += FixupValores; } return _valores; }
            set { if (!ReferenceEquals(_valores, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_valores != null) _valores.CollectionChanged -= FixupValores; _valores = value; if (_valores != null) _valores.CollectionChanged += FixupValores; OnNavigationPropertyChanged("Valores"); } }
        }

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
        protected virtual void ClearNavigationProperties() { AperturaCaja = null; Caja = null; Usuario = null; UsuarioAuditoria = null; Valores.Clear(); }
        private void FixupAperturaCaja(ArqueoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (AperturaCaja != null) { if (IDAperturaCaja != AperturaCaja.IDArqueoCaja) IDAperturaCaja = AperturaCaja.IDArqueoCaja; }
            else if (IDAperturaCaja != null) IDAperturaCaja = null;
            this.RecordReferenceChange("AperturaCaja", previousValue, AperturaCaja);
        }
        private void FixupCaja(Caja previousValue)
        {
            if (IsDeserializing) return;
            if (Caja != null) { if (IDCaja != Caja.IDCaja) IDCaja = Caja.IDCaja; }
            this.RecordReferenceChange("Caja", previousValue, Caja);
        }
        private void FixupUsuario(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (Usuario != null) { if (IDUsuarioResponsable != Usuario.IDUsuario) IDUsuarioResponsable = Usuario.IDUsuario; }
            this.RecordReferenceChange("Usuario", previousValue, Usuario);
        }
        private void FixupUsuarioAuditoria(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioAuditoria != null) { if (IDUsuarioAuditoria != UsuarioAuditoria.IDUsuario) IDUsuarioAuditoria = UsuarioAuditoria.IDUsuario; }
            this.RecordReferenceChange("UsuarioAuditoria", previousValue, UsuarioAuditoria);
        }
        private void FixupValores(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ArqueoValorCaja item in e.NewItems)
            {
                item.ArqueoCaja = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Valores", item); }
            }
            if (e.OldItems != null) foreach (ArqueoValorCaja item in e.OldItems)
            {
                if (ReferenceEquals(item.ArqueoCaja, this)) item.ArqueoCaja = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Valores", item);
            }
        }
    }
}
