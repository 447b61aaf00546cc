// ConfiguracionContableUnidadGestion: entidad del modelo MileLioEntities (tabla Conf_Contable_UG), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ConfiguracionContableUnidadGestion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDConfiguracionContableUnidadGestion; } }
        public static string StaticIDPropertyName { get { return "IDConfiguracionContableUnidadGestion"; } }
        public string IDPropertyName { get { return "IDConfiguracionContableUnidadGestion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDConfiguracionContableUnidadGestion;
        [DataMember] public long IDConfiguracionContableUnidadGestion { get { return _iDConfiguracionContableUnidadGestion; } set { SetKey(ref _iDConfiguracionContableUnidadGestion, value, "IDConfiguracionContableUnidadGestion"); } }
        private long _iDEmpresa;
        [DataMember] public long IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value) { ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa); if (!IsDeserializing && Empresa != null && Empresa.IDEmpresa != value) Empresa = null; _iDEmpresa = value; OnPropertyChanged("IDEmpresa"); } } }
        private long? _iDUnidadGestion;
        [DataMember] public long? IDUnidadGestion { get { return _iDUnidadGestion; } set { if (_iDUnidadGestion != value) { ChangeTracker.RecordOriginalValue("IDUnidadGestion", _iDUnidadGestion); if (!IsDeserializing && UnidadGestion != null && UnidadGestion.IDUnidadGestion != value) UnidadGestion = null; _iDUnidadGestion = value; OnPropertyChanged("IDUnidadGestion"); } } }
        private long _iDCalidad;
        [DataMember] public long IDCalidad { get { return _iDCalidad; } set { if (_iDCalidad != value) { ChangeTracker.RecordOriginalValue("IDCalidad", _iDCalidad); if (!IsDeserializing && Calidad != null && Calidad.IDCalidad != value) Calidad = null; _iDCalidad = value; OnPropertyChanged("IDCalidad"); } } }
        private long? _iDMoneda;
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value) { ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda); if (!IsDeserializing && Moneda != null && Moneda.IDMoneda != value) Moneda = null; _iDMoneda = value; OnPropertyChanged("IDMoneda"); } } }
        private long _iDCuentaContable;
        [DataMember] public long IDCuentaContable { get { return _iDCuentaContable; } set { if (_iDCuentaContable != value) { ChangeTracker.RecordOriginalValue("IDCuentaContable", _iDCuentaContable); if (!IsDeserializing && CuentaContable != null && CuentaContable.IDCuentaContable != value) CuentaContable = null; _iDCuentaContable = value; OnPropertyChanged("IDCuentaContable"); } } }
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
        private bool _esSaldo;
        [DataMember] public bool EsSaldo { get { return _esSaldo; } set { SetProperty(ref _esSaldo, value, "EsSaldo"); } }
        private long _iDImpuestoIVA;
        [DataMember] public long IDImpuestoIVA { get { return _iDImpuestoIVA; } set { if (_iDImpuestoIVA != value) { ChangeTracker.RecordOriginalValue("IDImpuestoIVA", _iDImpuestoIVA); if (!IsDeserializing && ImpuestoIVA != null && ImpuestoIVA.IDImpuesto != value) ImpuestoIVA = null; _iDImpuestoIVA = value; OnPropertyChanged("IDImpuestoIVA"); } } }
        private long _iDCuentaDescuentos;
        [DataMember] public long IDCuentaDescuentos { get { return _iDCuentaDescuentos; } set { if (_iDCuentaDescuentos != value) { ChangeTracker.RecordOriginalValue("IDCuentaDescuentos", _iDCuentaDescuentos); if (!IsDeserializing && CuentaDescuentos != null && CuentaDescuentos.IDCuentaContable != value) CuentaDescuentos = null; _iDCuentaDescuentos = value; OnPropertyChanged("IDCuentaDescuentos"); } } }
        private long _iDCuentaContableCompras;
        [DataMember] public long IDCuentaContableCompras { get { return _iDCuentaContableCompras; } set { if (_iDCuentaContableCompras != value) { ChangeTracker.RecordOriginalValue("IDCuentaContableCompras", _iDCuentaContableCompras); if (!IsDeserializing && CuentaContableCompras != null && CuentaContableCompras.IDCuentaContable != value) CuentaContableCompras = null; _iDCuentaContableCompras = value; OnPropertyChanged("IDCuentaContableCompras"); } } }
        private long _iDCuentaDescuentosCompras;
        [DataMember] public long IDCuentaDescuentosCompras { get { return _iDCuentaDescuentosCompras; } set { if (_iDCuentaDescuentosCompras != value) { ChangeTracker.RecordOriginalValue("IDCuentaDescuentosCompras", _iDCuentaDescuentosCompras); if (!IsDeserializing && CuentaDescuentosCompras != null && CuentaDescuentosCompras.IDCuentaContable != value) CuentaDescuentosCompras = null; _iDCuentaDescuentosCompras = value; OnPropertyChanged("IDCuentaDescuentosCompras"); } } }
        private long _iDCuentaCostoVenta;
        [DataMember] public long IDCuentaCostoVenta { get { return _iDCuentaCostoVenta; } set { if (_iDCuentaCostoVenta != value) { ChangeTracker.RecordOriginalValue("IDCuentaCostoVenta", _iDCuentaCostoVenta); if (!IsDeserializing && CuentaCostoVenta != null && CuentaCostoVenta.IDCuentaContable != value) CuentaCostoVenta = null; _iDCuentaCostoVenta = value; OnPropertyChanged("IDCuentaCostoVenta"); } } }
        private Calidad _calidad;
        [DataMember] public Calidad Calidad { get { return _calidad; } set { if (!ReferenceEquals(_calidad, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _calidad; _calidad = value; if (!ChangeTracker.ManualPropertySet) { FixupCalidad(previousValue); OnNavigationPropertyChanged("Calidad"); } } } }
        private CuentaContable _cuentaContable;
        [DataMember] public CuentaContable CuentaContable { get { return _cuentaContable; } set { if (!ReferenceEquals(_cuentaContable, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cuentaContable; _cuentaContable = value; if (!ChangeTracker.ManualPropertySet) { FixupCuentaContable(previousValue); OnNavigationPropertyChanged("CuentaContable"); } } } }
        private CuentaContable _cuentaContableCompras;
        [DataMember] public CuentaContable CuentaContableCompras { get { return _cuentaContableCompras; } set { if (!ReferenceEquals(_cuentaContableCompras, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cuentaContableCompras; _cuentaContableCompras = value; if (!ChangeTracker.ManualPropertySet) { FixupCuentaContableCompras(previousValue); OnNavigationPropertyChanged("CuentaContableCompras"); } } } }
        private CuentaContable _cuentaCostoVenta;
        [DataMember] public CuentaContable CuentaCostoVenta { get { return _cuentaCostoVenta; } set { if (!ReferenceEquals(_cuentaCostoVenta, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cuentaCostoVenta; _cuentaCostoVenta = value; if (!ChangeTracker.ManualPropertySet) { FixupCuentaCostoVenta(previousValue); OnNavigationPropertyChanged("CuentaCostoVenta"); } } } }
        private CuentaContable _cuentaDescuentos;
        [DataMember] public CuentaContable CuentaDescuentos { get { return _cuentaDescuentos; } set { if (!ReferenceEquals(_cuentaDescuentos, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cuentaDescuentos; _cuentaDescuentos = value; if (!ChangeTracker.ManualPropertySet) { FixupCuentaDescuentos(previousValue); OnNavigationPropertyChanged("CuentaDescuentos"); } } } }
        private CuentaContable _cuentaDescuentosCompras;
        [DataMember] public CuentaContable CuentaDescuentosCompras { get { return _cuentaDescuentosCompras; } set { if (!ReferenceEquals(_cuentaDescuentosCompras, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cuentaDescuentosCompras; _cuentaDescuentosCompras = value; if (!ChangeTracker.ManualPropertySet) { FixupCuentaDescuentosCompras(previousValue); OnNavigationPropertyChanged("CuentaDescuentosCompras"); } } } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { if (!ReferenceEquals(_empresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _empresa; _empresa = value; if (!ChangeTracker.ManualPropertySet) { FixupEmpresa(previousValue); OnNavigationPropertyChanged("Empresa"); } } } }
        private Impuesto _impuestoIVA;
        [DataMember] public Impuesto ImpuestoIVA { get { return _impuestoIVA; } set { if (!ReferenceEquals(_impuestoIVA, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _impuestoIVA; _impuestoIVA = value; if (!ChangeTracker.ManualPropertySet) { FixupImpuestoIVA(previousValue); OnNavigationPropertyChanged("ImpuestoIVA"); } } } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { if (!ReferenceEquals(_moneda, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda; _moneda = value; if (!ChangeTracker.ManualPropertySet) { FixupMoneda(previousValue); OnNavigationPropertyChanged("Moneda"); } } } }
        private UnidadGestion _unidadGestion;
        [DataMember] public UnidadGestion UnidadGestion { get { return _unidadGestion; } set { if (!ReferenceEquals(_unidadGestion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadGestion; _unidadGestion = value; if (!ChangeTracker.ManualPropertySet) { FixupUnidadGestion(previousValue); OnNavigationPropertyChanged("UnidadGestion"); } } } }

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
        protected virtual void ClearNavigationProperties() { Calidad = null; CuentaContable = null; CuentaContableCompras = null; CuentaCostoVenta = null; CuentaDescuentos = null; CuentaDescuentosCompras = null; Empresa = null; ImpuestoIVA = null; Moneda = null; UnidadGestion = null; }
        private void FixupCalidad(Calidad previousValue)
        {
            if (IsDeserializing) return;
            if (Calidad != null) { if (IDCalidad != Calidad.IDCalidad) IDCalidad = Calidad.IDCalidad; }
            this.RecordReferenceChange("Calidad", previousValue, Calidad);
        }
        private void FixupCuentaContable(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaContable != null) { if (IDCuentaContable != CuentaContable.IDCuentaContable) IDCuentaContable = CuentaContable.IDCuentaContable; }
            this.RecordReferenceChange("CuentaContable", previousValue, CuentaContable);
        }
        private void FixupCuentaContableCompras(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaContableCompras != null) { if (IDCuentaContableCompras != CuentaContableCompras.IDCuentaContable) IDCuentaContableCompras = CuentaContableCompras.IDCuentaContable; }
            this.RecordReferenceChange("CuentaContableCompras", previousValue, CuentaContableCompras);
        }
        private void FixupCuentaCostoVenta(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaCostoVenta != null) { if (IDCuentaCostoVenta != CuentaCostoVenta.IDCuentaContable) IDCuentaCostoVenta = CuentaCostoVenta.IDCuentaContable; }
            this.RecordReferenceChange("CuentaCostoVenta", previousValue, CuentaCostoVenta);
        }
        private void FixupCuentaDescuentos(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaDescuentos != null) { if (IDCuentaDescuentos != CuentaDescuentos.IDCuentaContable) IDCuentaDescuentos = CuentaDescuentos.IDCuentaContable; }
            this.RecordReferenceChange("CuentaDescuentos", previousValue, CuentaDescuentos);
        }
        private void FixupCuentaDescuentosCompras(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaDescuentosCompras != null) { if (IDCuentaDescuentosCompras != CuentaDescuentosCompras.IDCuentaContable) IDCuentaDescuentosCompras = CuentaDescuentosCompras.IDCuentaContable; }
            this.RecordReferenceChange("CuentaDescuentosCompras", previousValue, CuentaDescuentosCompras);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupImpuestoIVA(Impuesto previousValue)
        {
            if (IsDeserializing) return;
            if (ImpuestoIVA != null) { if (IDImpuestoIVA != ImpuestoIVA.IDImpuesto) IDImpuestoIVA = ImpuestoIVA.IDImpuesto; }
            this.RecordReferenceChange("ImpuestoIVA", previousValue, ImpuestoIVA);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupUnidadGestion(UnidadGestion previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadGestion != null) { if (IDUnidadGestion != UnidadGestion.IDUnidadGestion) IDUnidadGestion = UnidadGestion.IDUnidadGestion; }
            else if (IDUnidadGestion != null) IDUnidadGestion = null;
            this.RecordReferenceChange("UnidadGestion", previousValue, UnidadGestion);
        }
    }
}
