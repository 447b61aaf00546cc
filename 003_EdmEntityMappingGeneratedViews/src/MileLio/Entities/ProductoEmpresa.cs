// ProductoEmpresa: entidad del modelo MileLioEntities (tabla Producto_Empresa), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ProductoEmpresa : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDProductoEmpresa; } }
        public static string StaticIDPropertyName { get { return "IDProductoEmpresa"; } }
        public string IDPropertyName { get { return "IDProductoEmpresa"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDProductoEmpresa;
        [DataMember] public long IDProductoEmpresa { get { return _iDProductoEmpresa; } set { SetKey(ref _iDProductoEmpresa, value, "IDProductoEmpresa"); } }
        private bool _saldoNivelProducto;
        [DataMember] public bool SaldoNivelProducto { get { return _saldoNivelProducto; } set { SetProperty(ref _saldoNivelProducto, value, "SaldoNivelProducto"); } }
        private bool _habilitadoVenta;
        [DataMember] public bool HabilitadoVenta { get { return _habilitadoVenta; } set { SetProperty(ref _habilitadoVenta, value, "HabilitadoVenta"); } }
        private bool _costoNivelProducto;
        [DataMember] public bool CostoNivelProducto { get { return _costoNivelProducto; } set { SetProperty(ref _costoNivelProducto, value, "CostoNivelProducto"); } }
        private long _iDProducto;
        [DataMember] public long IDProducto { get { return _iDProducto; } set { if (_iDProducto != value) { ChangeTracker.RecordOriginalValue("IDProducto", _iDProducto); if (!IsDeserializing && Producto != null && Producto.IDProducto != value) Producto = null; _iDProducto = value; OnPropertyChanged("IDProducto"); } } }
        private long _iDCuentaContableStock;
        [DataMember] public long IDCuentaContableStock { get { return _iDCuentaContableStock; } set { if (_iDCuentaContableStock != value) { ChangeTracker.RecordOriginalValue("IDCuentaContableStock", _iDCuentaContableStock); if (!IsDeserializing && CuentaContableStock != null && CuentaContableStock.IDCuentaContable != value) CuentaContableStock = null; _iDCuentaContableStock = value; OnPropertyChanged("IDCuentaContableStock"); } } }
        private long _iDCuentaContableVentas;
        [DataMember] public long IDCuentaContableVentas { get { return _iDCuentaContableVentas; } set { if (_iDCuentaContableVentas != value) { ChangeTracker.RecordOriginalValue("IDCuentaContableVentas", _iDCuentaContableVentas); if (!IsDeserializing && CuentaContableVentas != null && CuentaContableVentas.IDCuentaContable != value) CuentaContableVentas = null; _iDCuentaContableVentas = value; OnPropertyChanged("IDCuentaContableVentas"); } } }
        private long _iDEmpresa;
        [DataMember] public long IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value) { ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa); if (!IsDeserializing && Empresa != null && Empresa.IDEmpresa != value) Empresa = null; _iDEmpresa = value; OnPropertyChanged("IDEmpresa"); } } }
        private long? _iDImpuesto;
        [DataMember] public long? IDImpuesto { get { return _iDImpuesto; } set { if (_iDImpuesto != value) { ChangeTracker.RecordOriginalValue("IDImpuesto", _iDImpuesto); if (!IsDeserializing && Impuesto != null && Impuesto.IDImpuesto != value) Impuesto = null; _iDImpuesto = value; OnPropertyChanged("IDImpuesto"); } } }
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
        private long _iDCosto;
        [DataMember] public long IDCosto { get { return _iDCosto; } set { if (_iDCosto != value) { ChangeTracker.RecordOriginalValue("IDCosto", _iDCosto); if (!IsDeserializing && Costo != null && Costo.IDCosto != value) Costo = null; _iDCosto = value; OnPropertyChanged("IDCosto"); } } }
        private bool _activo;
        [DataMember] public bool Activo { get { return _activo; } set { SetProperty(ref _activo, value, "Activo"); } }
        private bool _esSaldo;
        [DataMember] public bool EsSaldo { get { return _esSaldo; } set { SetProperty(ref _esSaldo, value, "EsSaldo"); } }
        private long? _iDProveedor;
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value) { ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor); if (!IsDeserializing && Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; _iDProveedor = value; OnPropertyChanged("IDProveedor"); } } }
        private long _iDCuentaContableDtoVentas;
        [DataMember] public long IDCuentaContableDtoVentas { get { return _iDCuentaContableDtoVentas; } set { if (_iDCuentaContableDtoVentas != value) { ChangeTracker.RecordOriginalValue("IDCuentaContableDtoVentas", _iDCuentaContableDtoVentas); if (!IsDeserializing && CuentaContableDtoVentas != null && CuentaContableDtoVentas.IDCuentaContable != value) CuentaContableDtoVentas = null; _iDCuentaContableDtoVentas = value; OnPropertyChanged("IDCuentaContableDtoVentas"); } } }
        private long _iDImpuestoInterno;
        [DataMember] public long IDImpuestoInterno { get { return _iDImpuestoInterno; } set { if (_iDImpuestoInterno != value) { ChangeTracker.RecordOriginalValue("IDImpuestoInterno", _iDImpuestoInterno); if (!IsDeserializing && ImpuestoInterno != null && ImpuestoInterno.IDImpuesto != value) ImpuestoInterno = null; _iDImpuestoInterno = value; OnPropertyChanged("IDImpuestoInterno"); } } }
        private Costo _costo;
        [DataMember] public Costo Costo { get { return _costo; } set { if (!ReferenceEquals(_costo, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _costo; _costo = value; if (!ChangeTracker.ManualPropertySet) { FixupCosto(previousValue); OnNavigationPropertyChanged("Costo"); } } } }
        private CuentaContable _cuentaContableDtoVentas;
        [DataMember] public CuentaContable CuentaContableDtoVentas { get { return _cuentaContableDtoVentas; } set { if (!ReferenceEquals(_cuentaContableDtoVentas, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cuentaContableDtoVentas; _cuentaContableDtoVentas = value; if (!ChangeTracker.ManualPropertySet) { FixupCuentaContableDtoVentas(previousValue); OnNavigationPropertyChanged("CuentaContableDtoVentas"); } } } }
        private CuentaContable _cuentaContableStock;
        [DataMember] public CuentaContable CuentaContableStock { get { return _cuentaContableStock; } set { if (!ReferenceEquals(_cuentaContableStock, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cuentaContableStock; _cuentaContableStock = value; if (!ChangeTracker.ManualPropertySet) { FixupCuentaContableStock(previousValue); OnNavigationPropertyChanged("CuentaContableStock"); } } } }
        private CuentaContable _cuentaContableVentas;
        [DataMember] public CuentaContable CuentaContableVentas { get { return _cuentaContableVentas; } set { if (!ReferenceEquals(_cuentaContableVentas, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cuentaContableVentas; _cuentaContableVentas = value; if (!ChangeTracker.ManualPropertySet) { FixupCuentaContableVentas(previousValue); OnNavigationPropertyChanged("CuentaContableVentas"); } } } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { if (!ReferenceEquals(_empresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _empresa; _empresa = value; if (!ChangeTracker.ManualPropertySet) { FixupEmpresa(previousValue); OnNavigationPropertyChanged("Empresa"); } } } }
        private Impuesto _impuesto;
        [DataMember] public Impuesto Impuesto { get { return _impuesto; } set { if (!ReferenceEquals(_impuesto, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _impuesto; _impuesto = value; if (!ChangeTracker.ManualPropertySet) { FixupImpuesto(previousValue); OnNavigationPropertyChanged("Impuesto"); } } } }
        private Impuesto _impuestoInterno;
        [DataMember] public Impuesto ImpuestoInterno { get { return _impuestoInterno; } set { if (!ReferenceEquals(_impuestoInterno, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _impuestoInterno; _impuestoInterno = value; if (!ChangeTracker.ManualPropertySet) { FixupImpuestoInterno(previousValue); OnNavigationPropertyChanged("ImpuestoInterno"); } } } }
        private Producto _producto;
        [DataMember] public Producto Producto { get { return _producto; } set { if (!ReferenceEquals(_producto, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _producto; _producto = value; if (!ChangeTracker.ManualPropertySet) { FixupProducto(previousValue); OnNavigationPropertyChanged("Producto"); } } } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { if (!ReferenceEquals(_proveedor, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _proveedor; _proveedor = value; if (!ChangeTracker.ManualPropertySet) { FixupProveedor(previousValue); OnNavigationPropertyChanged("Proveedor"); } } } }
        private TrackableCollection<PropiedadProducto> _propiedades;
        [DataMember] public TrackableCollection<PropiedadProducto> Propiedades
        {
            get { if (_propiedades == null) { _propiedades = new TrackableCollection<PropiedadProducto>(); _propiedades.CollectionChanged += FixupPropiedades; } return _propiedades; }
            set { if (!ReferenceEquals(_propiedades, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_propiedades != null) _propiedades.CollectionChanged -= FixupPropiedades; _propiedades = value; if (_propiedades != null) _propiedades.CollectionChanged += FixupPropiedades; OnNavigationPropertyChanged("Propiedades"); } }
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
        protected virtual void ClearNavigationProperties() { Costo = null; CuentaContableDtoVentas = null; CuentaContableStock = null; CuentaContableVentas = null; Empresa = null; Impuesto = null; ImpuestoInterno = null; Producto = null; Proveedor = null; Propiedades.Clear(); }
        private void FixupCosto(Costo previousValue)
        {
            if (IsDeserializing) return;
            if (Costo != null) { if (IDCosto != Costo.IDCosto) IDCosto = Costo.IDCosto; }
            this.RecordReferenceChange("Costo", previousValue, Costo);
        }
        private void FixupCuentaContableDtoVentas(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaContableDtoVentas != null) { if (IDCuentaContableDtoVentas != CuentaContableDtoVentas.IDCuentaContable) IDCuentaContableDtoVentas = CuentaContableDtoVentas.IDCuentaContable; }
            this.RecordReferenceChange("CuentaContableDtoVentas", previousValue, CuentaContableDtoVentas);
        }
        private void FixupCuentaContableStock(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaContableStock != null) { if (IDCuentaContableStock != CuentaContableStock.IDCuentaContable) IDCuentaContableStock = CuentaContableStock.IDCuentaContable; }
            this.RecordReferenceChange("CuentaContableStock", previousValue, CuentaContableStock);
        }
        private void FixupCuentaContableVentas(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaContableVentas != null) { if (IDCuentaContableVentas != CuentaContableVentas.IDCuentaContable) IDCuentaContableVentas = CuentaContableVentas.IDCuentaContable; }
            this.RecordReferenceChange("CuentaContableVentas", previousValue, CuentaContableVentas);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing) return;
            if (Impuesto != null) { if (IDImpuesto != Impuesto.IDImpuesto) IDImpuesto = Impuesto.IDImpuesto; }
            else if (IDImpuesto != null) IDImpuesto = null;
            this.RecordReferenceChange("Impuesto", previousValue, Impuesto);
        }
        private void FixupImpuestoInterno(Impuesto previousValue)
        {
            if (IsDeserializing) return;
            if (ImpuestoInterno != null) { if (IDImpuestoInterno != ImpuestoInterno.IDImpuesto) IDImpuestoInterno = ImpuestoInterno.IDImpuesto; }
            this.RecordReferenceChange("ImpuestoInterno", previousValue, ImpuestoInterno);
        }
        private void FixupProducto(Producto previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.ProductosEmpresa.Contains(this)) previousValue.ProductosEmpresa.Remove(this);
            if (Producto != null) { if (!Producto.ProductosEmpresa.Contains(this)) Producto.ProductosEmpresa.Add(this); if (IDProducto != Producto.IDProducto) IDProducto = Producto.IDProducto; }
            this.RecordReferenceChange("Producto", previousValue, Producto);
        }
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing) return;
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
        private void FixupPropiedades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (PropiedadProducto item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Propiedades", item); }
            }
            if (e.OldItems != null) foreach (PropiedadProducto item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Propiedades", item);
            }
        }
    }
}
