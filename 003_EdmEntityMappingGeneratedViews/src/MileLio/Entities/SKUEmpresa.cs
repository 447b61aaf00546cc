// SKUEmpresa: entidad del modelo MileLioEntities (tabla SKU_Empresa), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class SKUEmpresa : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDSKUEmpresa; } }
        public static string StaticIDPropertyName { get { return "IDSKUEmpresa"; } }
        public string IDPropertyName { get { return "IDSKUEmpresa"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDSKUEmpresa;
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { SetKey(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private long _iDSKU;
        [DataMember] public long IDSKU { get { return _iDSKU; } set { if (_iDSKU != value) { ChangeTracker.RecordOriginalValue("IDSKU", _iDSKU); if (!IsDeserializing && SKU != null && SKU.IDSKU != value) SKU = null; _iDSKU = value; OnPropertyChanged("IDSKU"); } } }
        private bool _esSaldo;
        [DataMember] public bool EsSaldo { get { return _esSaldo; } set { SetProperty(ref _esSaldo, value, "EsSaldo"); } }
        private long _iDEmpresa;
        [DataMember] public long IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value) { ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa); if (!IsDeserializing && Empresa != null && Empresa.IDEmpresa != value) Empresa = null; _iDEmpresa = value; OnPropertyChanged("IDEmpresa"); } } }
        private long _iDUnidadStock;
        [DataMember] public long IDUnidadStock { get { return _iDUnidadStock; } set { if (_iDUnidadStock != value) { ChangeTracker.RecordOriginalValue("IDUnidadStock", _iDUnidadStock); if (!IsDeserializing && UnidadStock != null && UnidadStock.IDUnidad != value) UnidadStock = null; _iDUnidadStock = value; OnPropertyChanged("IDUnidadStock"); } } }
        private long _iDUnidadVentas;
        [DataMember] public long IDUnidadVentas { get { return _iDUnidadVentas; } set { if (_iDUnidadVentas != value) { ChangeTracker.RecordOriginalValue("IDUnidadVentas", _iDUnidadVentas); if (!IsDeserializing && UnidadVentas != null && UnidadVentas.IDUnidad != value) UnidadVentas = null; _iDUnidadVentas = value; OnPropertyChanged("IDUnidadVentas"); } } }
        private long _iDCosto;
        [DataMember] public long IDCosto { get { return _iDCosto; } set { if (_iDCosto != value) { ChangeTracker.RecordOriginalValue("IDCosto", _iDCosto); if (!IsDeserializing && Costo != null && Costo.IDCosto != value) Costo = null; _iDCosto = value; OnPropertyChanged("IDCosto"); } } }
        private long _iDCalidad;
        [DataMember] public long IDCalidad { get { return _iDCalidad; } set { if (_iDCalidad != value) { ChangeTracker.RecordOriginalValue("IDCalidad", _iDCalidad); if (!IsDeserializing && Calidad != null && Calidad.IDCalidad != value) Calidad = null; _iDCalidad = value; OnPropertyChanged("IDCalidad"); } } }
        private long _iDLote;
        [DataMember] public long IDLote { get { return _iDLote; } set { if (_iDLote != value) { ChangeTracker.RecordOriginalValue("IDLote", _iDLote); if (!IsDeserializing && Lote != null && Lote.IDLote != value) Lote = null; _iDLote = value; OnPropertyChanged("IDLote"); } } }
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
        private long _iDProductoEmpresa;
        [DataMember] public long IDProductoEmpresa { get { return _iDProductoEmpresa; } set { if (_iDProductoEmpresa != value) { ChangeTracker.RecordOriginalValue("IDProductoEmpresa", _iDProductoEmpresa); if (!IsDeserializing && ProductoEmpresa != null && ProductoEmpresa.IDProductoEmpresa != value) ProductoEmpresa = null; _iDProductoEmpresa = value; OnPropertyChanged("IDProductoEmpresa"); } } }
        private DateTime _ultimaFechaPasajeASaldo;
        [DataMember] public DateTime UltimaFechaPasajeASaldo { get { return _ultimaFechaPasajeASaldo; } set { SetProperty(ref _ultimaFechaPasajeASaldo, value, "UltimaFechaPasajeASaldo"); } }
        private Calidad _calidad;
        [DataMember] public Calidad Calidad { get { return _calidad; } set { if (!ReferenceEquals(_calidad, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _calidad; _calidad = value; if (!ChangeTracker.ManualPropertySet) { FixupCalidad(previousValue); OnNavigationPropertyChanged("Calidad"); } } } }
        private Costo _costo;
        [DataMember] public Costo Costo { get { return _costo; } set { if (!ReferenceEquals(_costo, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _costo; _costo = value; if (!ChangeTracker.ManualPropertySet) { FixupCosto(previousValue); OnNavigationPropertyChanged("Costo"); } } } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { if (!ReferenceEquals(_empresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _empresa; _empresa = value; if (!ChangeTracker.ManualPropertySet) { FixupEmpresa(previousValue); OnNavigationPropertyChanged("Empresa"); } } } }
        private Lote _lote;
        [DataMember] public Lote Lote { get { return _lote; } set { if (!ReferenceEquals(_lote, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _lote; _lote = value; if (!ChangeTracker.ManualPropertySet) { FixupLote(previousValue); OnNavigationPropertyChanged("Lote"); } } } }
        private ProductoEmpresa _productoEmpresa;
        [DataMember] public ProductoEmpresa ProductoEmpresa { get { return _productoEmpresa; } set { if (!ReferenceEquals(_productoEmpresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _productoEmpresa; _productoEmpresa = value; if (!ChangeTracker.ManualPropertySet) { FixupProductoEmpresa(previousValue); OnNavigationPropertyChanged("ProductoEmpresa"); } } } }
        private SKU _sKU;
        [DataMember] public SKU SKU { get { return _sKU; } set { if (!ReferenceEquals(_sKU, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sKU; _sKU = value; if (!ChangeTracker.ManualPropertySet) { FixupSKU(previousValue); OnNavigationPropertyChanged("SKU"); } } } }
        private Unidad _unidadStock;
        [DataMember] public Unidad UnidadStock { get { return _unidadStock; } set { if (!ReferenceEquals(_unidadStock, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadStock; _unidadStock = value; if (!ChangeTracker.ManualPropertySet) { FixupUnidadStock(previousValue); OnNavigationPropertyChanged("UnidadStock"); } } } }
        private Unidad _unidadVentas;
        [DataMember] public Unidad UnidadVentas { get { return _unidadVentas; } set { if (!ReferenceEquals(_unidadVentas, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadVentas; _unidadVentas = value; if (!ChangeTracker.ManualPropertySet) { FixupUnidadVentas(previousValue); OnNavigationPropertyChanged("UnidadVentas"); } } } }
        private TrackableCollection<MovimientoReserva> _movimiento_Reserva;
        [DataMember] public TrackableCollection<MovimientoReserva> Movimiento_Reserva
        {
            get { if (_movimiento_Reserva == null) { _movimiento_Reserva = new TrackableCollection<MovimientoReserva>(); _movimiento_Reserva.CollectionChanged += FixupMovimiento_Reserva; } return _movimiento_Reserva; }
            set { if (!ReferenceEquals(_movimiento_Reserva, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_movimiento_Reserva != null) _movimiento_Reserva.CollectionChanged -= FixupMovimiento_Reserva; _movimiento_Reserva = value; if (_movimiento_Reserva != null) _movimiento_Reserva.CollectionChanged += FixupMovimiento_Reserva; OnNavigationPropertyChanged("Movimiento_Reserva"); } }
        }
        private TrackableCollection<ResumenStockActualDeposito> _resumen_Stock_Actual_Deposito;
        [DataMember] public TrackableCollection<ResumenStockActualDeposito> Resumen_Stock_Actual_Deposito
        {
            get { if (_resumen_Stock_Actual_Deposito == null) { _resumen_Stock_Actual_Deposito = new TrackableCollection<ResumenStockActualDeposito>(); _resumen_Stock_Actual_Deposito.CollectionChanged += FixupResumen_Stock_Actual_Deposito; } return _resumen_Stock_Actual_Deposito; }
            set { if (!ReferenceEquals(_resumen_Stock_Actual_Deposito, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_resumen_Stock_Actual_Deposito != null) _resumen_Stock_Actual_Deposito.CollectionChanged -= FixupResumen_Stock_Actual_Deposito; _resumen_Stock_Actual_Deposito = value; if (_resumen_Stock_Actual_Deposito != null) _resumen_Stock_Actual_Deposito.CollectionChanged += FixupResumen_Stock_Actual_Deposito; OnNavigationPropertyChanged("Resumen_Stock_Actual_Deposito"); } }
        }
        private TrackableCollection<CodigoBarra> _codigosBarras;
        [DataMember] public TrackableCollection<CodigoBarra> CodigosBarras
        {
            get { if (_codigosBarras == null) { _codigosBarras = new TrackableCollection<CodigoBarra>(); _codigosBarras.CollectionChanged += FixupCodigosBarras; } return _codigosBarras; }
            set { if (!ReferenceEquals(_codigosBarras, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_codigosBarras != null) _codigosBarras.CollectionChanged -= FixupCodigosBarras; _codigosBarras = value; if (_codigosBarras != null) _codigosBarras.CollectionChanged += FixupCodigosBarras; OnNavigationPropertyChanged("CodigosBarras"); } }
        }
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
        protected virtual void ClearNavigationProperties() { Calidad = null; Costo = null; Empresa = null; Lote = null; ProductoEmpresa = null; SKU = null; UnidadStock = null; UnidadVentas = null; Movimiento_Reserva.Clear(); Resumen_Stock_Actual_Deposito.Clear(); CodigosBarras.Clear(); Propiedades.Clear(); }
        private void FixupCalidad(Calidad previousValue)
        {
            if (IsDeserializing) return;
            if (Calidad != null) { if (IDCalidad != Calidad.IDCalidad) IDCalidad = Calidad.IDCalidad; }
            this.RecordReferenceChange("Calidad", previousValue, Calidad);
        }
        private void FixupCosto(Costo previousValue)
        {
            if (IsDeserializing) return;
            if (Costo != null) { if (IDCosto != Costo.IDCosto) IDCosto = Costo.IDCosto; }
            this.RecordReferenceChange("Costo", previousValue, Costo);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupLote(Lote previousValue)
        {
            if (IsDeserializing) return;
            if (Lote != null) { if (IDLote != Lote.IDLote) IDLote = Lote.IDLote; }
            this.RecordReferenceChange("Lote", previousValue, Lote);
        }
        private void FixupProductoEmpresa(ProductoEmpresa previousValue)
        {
            if (IsDeserializing) return;
            if (ProductoEmpresa != null) { if (IDProductoEmpresa != ProductoEmpresa.IDProductoEmpresa) IDProductoEmpresa = ProductoEmpresa.IDProductoEmpresa; }
            this.RecordReferenceChange("ProductoEmpresa", previousValue, ProductoEmpresa);
        }
        private void FixupSKU(SKU previousValue)
        {
            if (IsDeserializing) return;
            if (SKU != null) { if (IDSKU != SKU.IDSKU) IDSKU = SKU.IDSKU; }
            this.RecordReferenceChange("SKU", previousValue, SKU);
        }
        private void FixupUnidadStock(Unidad previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadStock != null) { if (IDUnidadStock != UnidadStock.IDUnidad) IDUnidadStock = UnidadStock.IDUnidad; }
            this.RecordReferenceChange("UnidadStock", previousValue, UnidadStock);
        }
        private void FixupUnidadVentas(Unidad previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadVentas != null) { if (IDUnidadVentas != UnidadVentas.IDUnidad) IDUnidadVentas = UnidadVentas.IDUnidad; }
            this.RecordReferenceChange("UnidadVentas", previousValue, UnidadVentas);
        }
        private void FixupMovimiento_Reserva(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (MovimientoReserva item in e.NewItems)
            {
                item.SKUEmpresa = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Movimiento_Reserva", item); }
            }
            if (e.OldItems != null) foreach (MovimientoReserva item in e.OldItems)
            {
                if (ReferenceEquals(item.SKUEmpresa, this)) item.SKUEmpresa = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Movimiento_Reserva", item);
            }
        }
        private void FixupResumen_Stock_Actual_Deposito(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ResumenStockActualDeposito item in e.NewItems)
            {
                item.SKUEmpresa = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Resumen_Stock_Actual_Deposito", item); }
            }
            if (e.OldItems != null) foreach (ResumenStockActualDeposito item in e.OldItems)
            {
                if (ReferenceEquals(item.SKUEmpresa, this)) item.SKUEmpresa = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Resumen_Stock_Actual_Deposito", item);
            }
        }
        private void FixupCodigosBarras(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (CodigoBarra item in e.NewItems)
            {
                item.SKUEmpresa = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("CodigosBarras", item); }
            }
            if (e.OldItems != null) foreach (CodigoBarra item in e.OldItems)
            {
                if (ReferenceEquals(item.SKUEmpresa, this)) item.SKUEmpresa = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("CodigosBarras", item);
            }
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
