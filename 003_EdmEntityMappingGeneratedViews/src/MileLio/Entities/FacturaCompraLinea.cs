// FacturaCompraLinea: entidad del modelo MileLioEntities (tabla C_Factura_Compra_Linea), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FacturaCompraLinea : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDFacturaCompraLinea; } }
        public static string StaticIDPropertyName { get { return "IDFacturaCompraLinea"; } }
        public string IDPropertyName { get { return "IDFacturaCompraLinea"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFacturaCompraLinea;
        [DataMember] public long IDFacturaCompraLinea { get { return _iDFacturaCompraLinea; } set { SetKey(ref _iDFacturaCompraLinea, value, "IDFacturaCompraLinea"); } }
        private long? _iDFacturaCompra;
        [DataMember] public long? IDFacturaCompra { get { return _iDFacturaCompra; } set { if (_iDFacturaCompra != value) { ChangeTracker.RecordOriginalValue("IDFacturaCompra", _iDFacturaCompra); if (!IsDeserializing && FacturaCompra != null && FacturaCompra.IDDocumento != value) FacturaCompra = null; _iDFacturaCompra = value; OnPropertyChanged("IDFacturaCompra"); } } }
        private long? _iDSKUEmpresa;
        [DataMember] public long? IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value) { ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa); if (!IsDeserializing && SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; _iDSKUEmpresa = value; OnPropertyChanged("IDSKUEmpresa"); } } }
        private double _cantidad;
        [DataMember] public double Cantidad { get { return _cantidad; } set { SetProperty(ref _cantidad, value, "Cantidad"); } }
        private double _descuento1;
        [DataMember] public double Descuento1 { get { return _descuento1; } set { SetProperty(ref _descuento1, value, "Descuento1"); } }
        private decimal _precioUnitarioLista;
        [DataMember] public decimal PrecioUnitarioLista { get { return _precioUnitarioLista; } set { SetProperty(ref _precioUnitarioLista, value, "PrecioUnitarioLista"); } }
        private decimal? _precioUnitario;
        [DataMember] public decimal? PrecioUnitario { get { return _precioUnitario; } set { SetProperty(ref _precioUnitario, value, "PrecioUnitario"); } }
        private decimal _impuesto;
        [DataMember] public decimal Impuesto { get { return _impuesto; } set { SetProperty(ref _impuesto, value, "Impuesto"); } }
        private string _textoLinea;
        [DataMember] public string TextoLinea { get { return _textoLinea; } set { SetProperty(ref _textoLinea, value, "TextoLinea"); } }
        private string _codigoEscaneado;
        [DataMember] public string CodigoEscaneado { get { return _codigoEscaneado; } set { SetProperty(ref _codigoEscaneado, value, "CodigoEscaneado"); } }
        private decimal _totalLinea;
        [DataMember] public decimal TotalLinea { get { return _totalLinea; } set { SetProperty(ref _totalLinea, value, "TotalLinea"); } }
        private long _iDUnidadVenta;
        [DataMember] public long IDUnidadVenta { get { return _iDUnidadVenta; } set { if (_iDUnidadVenta != value) { ChangeTracker.RecordOriginalValue("IDUnidadVenta", _iDUnidadVenta); if (!IsDeserializing && Unidad != null && Unidad.IDUnidad != value) Unidad = null; _iDUnidadVenta = value; OnPropertyChanged("IDUnidadVenta"); } } }
        private bool _precioManual;
        [DataMember] public bool PrecioManual { get { return _precioManual; } set { SetProperty(ref _precioManual, value, "PrecioManual"); } }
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
        private long? _iDSucursalCentroCostos;
        [DataMember] public long? IDSucursalCentroCostos { get { return _iDSucursalCentroCostos; } set { if (_iDSucursalCentroCostos != value) { ChangeTracker.RecordOriginalValue("IDSucursalCentroCostos", _iDSucursalCentroCostos); if (!IsDeserializing && Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; _iDSucursalCentroCostos = value; OnPropertyChanged("IDSucursalCentroCostos"); } } }
        private FacturaCompra _facturaCompra;
        [DataMember] public FacturaCompra FacturaCompra { get { return _facturaCompra; } set { if (!ReferenceEquals(_facturaCompra, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaCompra; _facturaCompra = value; if (!ChangeTracker.ManualPropertySet) { FixupFacturaCompra(previousValue); OnNavigationPropertyChanged("FacturaCompra"); } } } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { if (!ReferenceEquals(_sKUEmpresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sKUEmpresa; _sKUEmpresa = value; if (!ChangeTracker.ManualPropertySet) { FixupSKUEmpresa(previousValue); OnNavigationPropertyChanged("SKUEmpresa"); } } } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { if (!ReferenceEquals(_sucursal, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal; _sucursal = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursal(previousValue); OnNavigationPropertyChanged("Sucursal"); } } } }
        private Unidad _unidad;
        [DataMember] public Unidad Unidad { get { return _unidad; } set { if (!ReferenceEquals(_unidad, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _unidad; _unidad = value; if (!ChangeTracker.ManualPropertySet) { FixupUnidad(previousValue); OnNavigationPropertyChanged("Unidad"); } } } }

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
        protected virtual void ClearNavigationProperties() { FacturaCompra = null; SKUEmpresa = null; Sucursal = null; Unidad = null; }
        private void FixupFacturaCompra(FacturaCompra previousValue)
        {
            if (IsDeserializing) return;
            if (FacturaCompra != null) { if (IDFacturaCompra != FacturaCompra.IDDocumento) IDFacturaCompra = FacturaCompra.IDDocumento; }
            else if (IDFacturaCompra != null) IDFacturaCompra = null;
            this.RecordReferenceChange("FacturaCompra", previousValue, FacturaCompra);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            else if (IDSKUEmpresa != null) IDSKUEmpresa = null;
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (Sucursal != null) { if (IDSucursalCentroCostos != Sucursal.IDSucursal) IDSucursalCentroCostos = Sucursal.IDSucursal; }
            else if (IDSucursalCentroCostos != null) IDSucursalCentroCostos = null;
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupUnidad(Unidad previousValue)
        {
            if (IsDeserializing) return;
            if (Unidad != null) { if (IDUnidadVenta != Unidad.IDUnidad) IDUnidadVenta = Unidad.IDUnidad; }
            this.RecordReferenceChange("Unidad", previousValue, Unidad);
        }
    }
}
