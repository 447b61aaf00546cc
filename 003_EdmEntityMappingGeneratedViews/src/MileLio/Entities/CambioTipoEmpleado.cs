// CambioTipoEmpleado: entidad del modelo MileLioEntities (tabla CAMBIO_TIPO_EMPLEADO), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class CambioTipoEmpleado : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDCambioTipoEmpleado; } }
        public static string StaticIDPropertyName { get { return "IDCambioTipoEmpleado"; } }
        public string IDPropertyName { get { return "IDCambioTipoEmpleado"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDCambioTipoEmpleado;
        [DataMember] public long IDCambioTipoEmpleado { get { return _iDCambioTipoEmpleado; } set { SetKey(ref _iDCambioTipoEmpleado, value, "IDCambioTipoEmpleado"); } }
        private long _iDTipoEmpleadoDesde;
        [DataMember] public long IDTipoEmpleadoDesde { get { return _iDTipoEmpleadoDesde; } set { if (_iDTipoEmpleadoDesde != value) { ChangeTracker.RecordOriginalValue("IDTipoEmpleadoDesde", _iDTipoEmpleadoDesde); if (!IsDeserializing && TipoEmpleadoDesde != null && TipoEmpleadoDesde.IDTipoEmpleado != value) TipoEmpleadoDesde = null; _iDTipoEmpleadoDesde = value; OnPropertyChanged("IDTipoEmpleadoDesde"); } } }
        private long _iDTipoEmpleadoHasta;
        [DataMember] public long IDTipoEmpleadoHasta { get { return _iDTipoEmpleadoHasta; } set { if (_iDTipoEmpleadoHasta != value) { ChangeTracker.RecordOriginalValue("IDTipoEmpleadoHasta", _iDTipoEmpleadoHasta); if (!IsDeserializing && TipoEmpleadoHasta != null && TipoEmpleadoHasta.IDTipoEmpleado != value) TipoEmpleadoHasta = null; _iDTipoEmpleadoHasta = value; OnPropertyChanged("IDTipoEmpleadoHasta"); } } }
        private int _diasCambio;
        [DataMember] public int DiasCambio { get { return _diasCambio; } set { SetProperty(ref _diasCambio, value, "DiasCambio"); } }
        private long? _iDSucursal;
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value) { ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal); if (!IsDeserializing && Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; _iDSucursal = value; OnPropertyChanged("IDSucursal"); } } }
        private int? _tipoSucursal;
        [DataMember] public int? TipoSucursal { get { return _tipoSucursal; } set { SetProperty(ref _tipoSucursal, value, "TipoSucursal"); } }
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
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { if (!ReferenceEquals(_sucursal, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal; _sucursal = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursal(previousValue); OnNavigationPropertyChanged("Sucursal"); } } } }
        private TipoEmpleado _tipoEmpleadoDesde;
        [DataMember] public TipoEmpleado TipoEmpleadoDesde { get { return _tipoEmpleadoDesde; } set { if (!ReferenceEquals(_tipoEmpleadoDesde, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoEmpleadoDesde; _tipoEmpleadoDesde = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoEmpleadoDesde(previousValue); OnNavigationPropertyChanged("TipoEmpleadoDesde"); } } } }
        private TipoEmpleado _tipoEmpleadoHasta;
        [DataMember] public TipoEmpleado TipoEmpleadoHasta { get { return _tipoEmpleadoHasta; } set { if (!ReferenceEquals(_tipoEmpleadoHasta, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoEmpleadoHasta; _tipoEmpleadoHasta = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoEmpleadoHasta(previousValue); OnNavigationPropertyChanged("TipoEmpleadoHasta"); } } } }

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
        protected virtual void ClearNavigationProperties() { Sucursal = null; TipoEmpleadoDesde = null; TipoEmpleadoHasta = null; }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            else if (IDSucursal != null) IDSucursal = null;
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupTipoEmpleadoDesde(TipoEmpleado previousValue)
        {
            if (IsDeserializing) return;
            if (TipoEmpleadoDesde != null) { if (IDTipoEmpleadoDesde != TipoEmpleadoDesde.IDTipoEmpleado) IDTipoEmpleadoDesde = TipoEmpleadoDesde.IDTipoEmpleado; }
            this.RecordReferenceChange("TipoEmpleadoDesde", previousValue, TipoEmpleadoDesde);
        }
        private void FixupTipoEmpleadoHasta(TipoEmpleado previousValue)
        {
            if (IsDeserializing) return;
            if (TipoEmpleadoHasta != null) { if (IDTipoEmpleadoHasta != TipoEmpleadoHasta.IDTipoEmpleado) IDTipoEmpleadoHasta = TipoEmpleadoHasta.IDTipoEmpleado; }
            this.RecordReferenceChange("TipoEmpleadoHasta", previousValue, TipoEmpleadoHasta);
        }
    }
}
