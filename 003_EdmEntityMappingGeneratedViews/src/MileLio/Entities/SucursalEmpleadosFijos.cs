// SucursalEmpleadosFijos: entidad del modelo MileLioEntities (tabla Sucursal_Empleados_Fijos), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class SucursalEmpleadosFijos : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDSucursalEmplFijos; } }
        public static string StaticIDPropertyName { get { return "IDSucursalEmplFijos"; } }
        public string IDPropertyName { get { return "IDSucursalEmplFijos"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDSucursalEmplFijos;
        [DataMember] public long IDSucursalEmplFijos { get { return _iDSucursalEmplFijos; } set { SetKey(ref _iDSucursalEmplFijos, value, "IDSucursalEmplFijos"); } }
        private long? _iDSucursal;
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value) { ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal); if (!IsDeserializing && Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; _iDSucursal = value; OnPropertyChanged("IDSucursal"); } } }
        private long _iDEmpleado;
        [DataMember] public long IDEmpleado { get { return _iDEmpleado; } set { if (_iDEmpleado != value) { ChangeTracker.RecordOriginalValue("IDEmpleado", _iDEmpleado); if (!IsDeserializing && Empleado != null && Empleado.IDCliente != value) Empleado = null; _iDEmpleado = value; OnPropertyChanged("IDEmpleado"); } } }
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
        private long _iDTipoEmpleado;
        [DataMember] public long IDTipoEmpleado { get { return _iDTipoEmpleado; } set { if (_iDTipoEmpleado != value) { ChangeTracker.RecordOriginalValue("IDTipoEmpleado", _iDTipoEmpleado); if (!IsDeserializing && TipoEmpleado != null && TipoEmpleado.IDTipoEmpleado != value) TipoEmpleado = null; _iDTipoEmpleado = value; OnPropertyChanged("IDTipoEmpleado"); } } }
        private DateTime _fechaComienzoCargo;
        [DataMember] public DateTime FechaComienzoCargo { get { return _fechaComienzoCargo; } set { SetProperty(ref _fechaComienzoCargo, value, "FechaComienzoCargo"); } }
        private Empleado _empleado;
        [DataMember] public Empleado Empleado { get { return _empleado; } set { if (!ReferenceEquals(_empleado, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _empleado; _empleado = value; if (!ChangeTracker.ManualPropertySet) { FixupEmpleado(previousValue); OnNavigationPropertyChanged("Empleado"); } } } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { if (!ReferenceEquals(_sucursal, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal; _sucursal = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursal(previousValue); OnNavigationPropertyChanged("Sucursal"); } } } }
        private TipoEmpleado _tipoEmpleado;
        [DataMember] public TipoEmpleado TipoEmpleado { get { return _tipoEmpleado; } set { if (!ReferenceEquals(_tipoEmpleado, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoEmpleado; _tipoEmpleado = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoEmpleado(previousValue); OnNavigationPropertyChanged("TipoEmpleado"); } } } }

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
        protected virtual void ClearNavigationProperties() { Empleado = null; Sucursal = null; TipoEmpleado = null; }
        private void FixupEmpleado(Empleado previousValue)
        {
            if (IsDeserializing) return;
            if (Empleado != null) { if (IDEmpleado != Empleado.IDCliente) IDEmpleado = Empleado.IDCliente; }
            this.RecordReferenceChange("Empleado", previousValue, Empleado);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            else if (IDSucursal != null) IDSucursal = null;
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupTipoEmpleado(TipoEmpleado previousValue)
        {
            if (IsDeserializing) return;
            if (TipoEmpleado != null) { if (IDTipoEmpleado != TipoEmpleado.IDTipoEmpleado) IDTipoEmpleado = TipoEmpleado.IDTipoEmpleado; }
            this.RecordReferenceChange("TipoEmpleado", previousValue, TipoEmpleado);
        }
    }
}
