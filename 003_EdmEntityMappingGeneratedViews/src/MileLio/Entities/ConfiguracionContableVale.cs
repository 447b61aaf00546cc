// ConfiguracionContableVale: entidad del modelo MileLioEntities (tabla Conf_Contable_Vale), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ConfiguracionContableVale : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDConfiguracionContableVale; } }
        public static string StaticIDPropertyName { get { return "IDConfiguracionContableVale"; } }
        public string IDPropertyName { get { return "IDConfiguracionContableVale"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDConfiguracionContableVale;
        [DataMember] public long IDConfiguracionContableVale { get { return _iDConfiguracionContableVale; } set { SetKey(ref _iDConfiguracionContableVale, value, "IDConfiguracionContableVale"); } }
        private long _iDTipoDocumento;
        [DataMember] public long IDTipoDocumento { get { return _iDTipoDocumento; } set { if (_iDTipoDocumento != value) { ChangeTracker.RecordOriginalValue("IDTipoDocumento", _iDTipoDocumento); if (!IsDeserializing && TipoDocumento != null && TipoDocumento.IDTipoDocumento != value) TipoDocumento = null; _iDTipoDocumento = value; OnPropertyChanged("IDTipoDocumento"); } } }
        private long _iDCuentaEmision;
        [DataMember] public long IDCuentaEmision { get { return _iDCuentaEmision; } set { if (_iDCuentaEmision != value) { ChangeTracker.RecordOriginalValue("IDCuentaEmision", _iDCuentaEmision); if (!IsDeserializing && CuentaEmision != null && CuentaEmision.IDCuentaContable != value) CuentaEmision = null; _iDCuentaEmision = value; OnPropertyChanged("IDCuentaEmision"); } } }
        private long _iDCuentaCobro;
        [DataMember] public long IDCuentaCobro { get { return _iDCuentaCobro; } set { if (_iDCuentaCobro != value) { ChangeTracker.RecordOriginalValue("IDCuentaCobro", _iDCuentaCobro); if (!IsDeserializing && CuentaCobro != null && CuentaCobro.IDCuentaContable != value) CuentaCobro = null; _iDCuentaCobro = value; OnPropertyChanged("IDCuentaCobro"); } } }
        private long _iDEmpresa;
        [DataMember] public long IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value) { ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa); if (!IsDeserializing && Empresa != null && Empresa.IDEmpresa != value) Empresa = null; _iDEmpresa = value; OnPropertyChanged("IDEmpresa"); } } }
        private long? _iDMoneda;
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value) { ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda); if (!IsDeserializing && Moneda != null && Moneda.IDMoneda != value) Moneda = null; _iDMoneda = value; OnPropertyChanged("IDMoneda"); } } }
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
        private long _iDCuentaDescuentos;
        [DataMember] public long IDCuentaDescuentos { get { return _iDCuentaDescuentos; } set { if (_iDCuentaDescuentos != value) { ChangeTracker.RecordOriginalValue("IDCuentaDescuentos", _iDCuentaDescuentos); if (!IsDeserializing && CuentaDescuentos != null && CuentaDescuentos.IDCuentaContable != value) CuentaDescuentos = null; _iDCuentaDescuentos = value; OnPropertyChanged("IDCuentaDescuentos"); } } }
        private CuentaContable _cuentaCobro;
        [DataMember] public CuentaContable CuentaCobro { get { return _cuentaCobro; } set { if (!ReferenceEquals(_cuentaCobro, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cuentaCobro; _cuentaCobro = value; if (!ChangeTracker.ManualPropertySet) { FixupCuentaCobro(previousValue); OnNavigationPropertyChanged("CuentaCobro"); } } } }
        private CuentaContable _cuentaDescuentos;
        [DataMember] public CuentaContable CuentaDescuentos { get { return _cuentaDescuentos; } set { if (!ReferenceEquals(_cuentaDescuentos, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cuentaDescuentos; _cuentaDescuentos = value; if (!ChangeTracker.ManualPropertySet) { FixupCuentaDescuentos(previousValue); OnNavigationPropertyChanged("CuentaDescuentos"); } } } }
        private CuentaContable _cuentaEmision;
        [DataMember] public CuentaContable CuentaEmision { get { return _cuentaEmision; } set { if (!ReferenceEquals(_cuentaEmision, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cuentaEmision; _cuentaEmision = value; if (!ChangeTracker.ManualPropertySet) { FixupCuentaEmision(previousValue); OnNavigationPropertyChanged("CuentaEmision"); } } } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { if (!ReferenceEquals(_empresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _empresa; _empresa = value; if (!ChangeTracker.ManualPropertySet) { FixupEmpresa(previousValue); OnNavigationPropertyChanged("Empresa"); } } } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { if (!ReferenceEquals(_moneda, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda; _moneda = value; if (!ChangeTracker.ManualPropertySet) { FixupMoneda(previousValue); OnNavigationPropertyChanged("Moneda"); } } } }
        private TipoDocumento _tipoDocumento;
        [DataMember] public TipoDocumento TipoDocumento { get { return _tipoDocumento; } set { if (!ReferenceEquals(_tipoDocumento, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocumento; _tipoDocumento = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoDocumento(previousValue); OnNavigationPropertyChanged("TipoDocumento"); } } } }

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
        protected virtual void ClearNavigationProperties() { CuentaCobro = null; CuentaDescuentos = null; CuentaEmision = null; Empresa = null; Moneda = null; TipoDocumento = null; }
        private void FixupCuentaCobro(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaCobro != null) { if (IDCuentaCobro != CuentaCobro.IDCuentaContable) IDCuentaCobro = CuentaCobro.IDCuentaContable; }
            this.RecordReferenceChange("CuentaCobro", previousValue, CuentaCobro);
        }
        private void FixupCuentaDescuentos(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaDescuentos != null) { if (IDCuentaDescuentos != CuentaDescuentos.IDCuentaContable) IDCuentaDescuentos = CuentaDescuentos.IDCuentaContable; }
            this.RecordReferenceChange("CuentaDescuentos", previousValue, CuentaDescuentos);
        }
        private void FixupCuentaEmision(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaEmision != null) { if (IDCuentaEmision != CuentaEmision.IDCuentaContable) IDCuentaEmision = CuentaEmision.IDCuentaContable; }
            this.RecordReferenceChange("CuentaEmision", previousValue, CuentaEmision);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupTipoDocumento(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocumento != null) { if (IDTipoDocumento != TipoDocumento.IDTipoDocumento) IDTipoDocumento = TipoDocumento.IDTipoDocumento; }
            this.RecordReferenceChange("TipoDocumento", previousValue, TipoDocumento);
        }
    }
}
