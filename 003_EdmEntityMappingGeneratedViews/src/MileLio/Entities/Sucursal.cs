// Sucursal: entidad del modelo MileLioEntities (tabla Sucursal), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Sucursal : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDSucursal; } }
        public static string StaticIDPropertyName { get { return "IDSucursal"; } }
        public string IDPropertyName { get { return "IDSucursal"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDSucursal;
        [DataMember] public long IDSucursal { get { return _iDSucursal; } set { SetKey(ref _iDSucursal, value, "IDSucursal"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private int _tTipoSucursal;
        [DataMember] public int tTipoSucursal { get { return _tTipoSucursal; } set { SetProperty(ref _tTipoSucursal, value, "tTipoSucursal"); } }
        private long _iDDireccion;
        [DataMember] public long IDDireccion { get { return _iDDireccion; } set { if (_iDDireccion != value) { ChangeTracker.RecordOriginalValue("IDDireccion", _iDDireccion); if (!IsDeserializing && Direccion != null && Direccion.IDDireccion != value) Direccion = null; _iDDireccion = value; OnPropertyChanged("IDDireccion"); } } }
        private long _iDEmpresa;
        [DataMember] public long IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value) { ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa); if (!IsDeserializing && Empresa != null && Empresa.IDEmpresa != value) Empresa = null; _iDEmpresa = value; OnPropertyChanged("IDEmpresa"); } } }
        private long _iDZona;
        [DataMember] public long IDZona { get { return _iDZona; } set { if (_iDZona != value) { ChangeTracker.RecordOriginalValue("IDZona", _iDZona); if (!IsDeserializing && Zona != null && Zona.IDZona != value) Zona = null; _iDZona = value; OnPropertyChanged("IDZona"); } } }
        private long? _iDImagen;
        [DataMember] public long? IDImagen { get { return _iDImagen; } set { if (_iDImagen != value) { ChangeTracker.RecordOriginalValue("IDImagen", _iDImagen); if (!IsDeserializing && Imagen != null && Imagen.IDImagen != value) Imagen = null; _iDImagen = value; OnPropertyChanged("IDImagen"); } } }
        private long _iDDepositoVentas;
        [DataMember] public long IDDepositoVentas { get { return _iDDepositoVentas; } set { if (_iDDepositoVentas != value) { ChangeTracker.RecordOriginalValue("IDDepositoVentas", _iDDepositoVentas); if (!IsDeserializing && DepositoVentas != null && DepositoVentas.IDDeposito != value) DepositoVentas = null; _iDDepositoVentas = value; OnPropertyChanged("IDDepositoVentas"); } } }
        private string _mensajeImpresion;
        [DataMember] public string MensajeImpresion { get { return _mensajeImpresion; } set { SetProperty(ref _mensajeImpresion, value, "MensajeImpresion"); } }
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
        private string _cont_Nro_Aux;
        [DataMember] public string Cont_Nro_Aux { get { return _cont_Nro_Aux; } set { SetProperty(ref _cont_Nro_Aux, value, "Cont_Nro_Aux"); } }
        private string _cont_Nro_CC;
        [DataMember] public string Cont_Nro_CC { get { return _cont_Nro_CC; } set { SetProperty(ref _cont_Nro_CC, value, "Cont_Nro_CC"); } }
        private long _iDDepositoTransferencias;
        [DataMember] public long IDDepositoTransferencias { get { return _iDDepositoTransferencias; } set { if (_iDDepositoTransferencias != value) { ChangeTracker.RecordOriginalValue("IDDepositoTransferencias", _iDDepositoTransferencias); if (!IsDeserializing && DepositoTransferencias != null && DepositoTransferencias.IDDeposito != value) DepositoTransferencias = null; _iDDepositoTransferencias = value; OnPropertyChanged("IDDepositoTransferencias"); } } }
        private long _iDImagenReportes;
        [DataMember] public long IDImagenReportes { get { return _iDImagenReportes; } set { if (_iDImagenReportes != value) { ChangeTracker.RecordOriginalValue("IDImagenReportes", _iDImagenReportes); if (!IsDeserializing && ImagenReportes != null && ImagenReportes.IDImagen != value) ImagenReportes = null; _iDImagenReportes = value; OnPropertyChanged("IDImagenReportes"); } } }
        private decimal? _ubicacionLatitud;
        [DataMember] public decimal? UbicacionLatitud { get { return _ubicacionLatitud; } set { SetProperty(ref _ubicacionLatitud, value, "UbicacionLatitud"); } }
        private decimal? _ubicacionLongitud;
        [DataMember] public decimal? UbicacionLongitud { get { return _ubicacionLongitud; } set { SetProperty(ref _ubicacionLongitud, value, "UbicacionLongitud"); } }
        private long _iDEmpresaRazonSocial;
        [DataMember] public long IDEmpresaRazonSocial { get { return _iDEmpresaRazonSocial; } set { if (_iDEmpresaRazonSocial != value) { ChangeTracker.RecordOriginalValue("IDEmpresaRazonSocial", _iDEmpresaRazonSocial); if (!IsDeserializing && EmpresaRazonSocial != null && EmpresaRazonSocial.IDEmpresa != value) EmpresaRazonSocial = null; _iDEmpresaRazonSocial = value; OnPropertyChanged("IDEmpresaRazonSocial"); } } }
        private Deposito _depositoTransferencias;
        [DataMember] public Deposito DepositoTransferencias { get { return _depositoTransferencias; } set { if (!ReferenceEquals(_depositoTransferencias, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoTransferencias; _depositoTransferencias = value; if (!ChangeTracker.ManualPropertySet) { FixupDepositoTransferencias(previousValue); OnNavigationPropertyChanged("DepositoTransferencias"); } } } }
        private Deposito _depositoVentas;
        [DataMember] public Deposito DepositoVentas { get { return _depositoVentas; } set { if (!ReferenceEquals(_depositoVentas, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoVentas; _depositoVentas = value; if (!ChangeTracker.ManualPropertySet) { FixupDepositoVentas(previousValue); OnNavigationPropertyChanged("DepositoVentas"); } } } }
        private Direccion _direccion;
        [DataMember] public Direccion Direccion { get { return _direccion; } set { if (!ReferenceEquals(_direccion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _direccion; _direccion = value; if (!ChangeTracker.ManualPropertySet) { FixupDireccion(previousValue); OnNavigationPropertyChanged("Direccion"); } } } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { if (!ReferenceEquals(_empresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _empresa; _empresa = value; if (!ChangeTracker.ManualPropertySet) { FixupEmpresa(previousValue); OnNavigationPropertyChanged("Empresa"); } } } }
        private Empresa _empresaRazonSocial;
        [DataMember] public Empresa EmpresaRazonSocial { get { return _empresaRazonSocial; } set { if (!ReferenceEquals(_empresaRazonSocial, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _empresaRazonSocial; _empresaRazonSocial = value; if (!ChangeTracker.ManualPropertySet) { FixupEmpresaRazonSocial(previousValue); OnNavigationPropertyChanged("EmpresaRazonSocial"); } } } }
        private Imagen _imagen;
        [DataMember] public Imagen Imagen { get { return _imagen; } set { if (!ReferenceEquals(_imagen, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _imagen; _imagen = value; if (!ChangeTracker.ManualPropertySet) { FixupImagen(previousValue); OnNavigationPropertyChanged("Imagen"); } } } }
        private Imagen _imagenReportes;
        [DataMember] public Imagen ImagenReportes { get { return _imagenReportes; } set { if (!ReferenceEquals(_imagenReportes, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _imagenReportes; _imagenReportes = value; if (!ChangeTracker.ManualPropertySet) { FixupImagenReportes(previousValue); OnNavigationPropertyChanged("ImagenReportes"); } } } }
        private Zona _zona;
        [DataMember] public Zona Zona { get { return _zona; } set { if (!ReferenceEquals(_zona, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _zona; _zona = value; if (!ChangeTracker.ManualPropertySet) { FixupZona(previousValue); OnNavigationPropertyChanged("Zona"); } } } }
        private TrackableCollection<AdelantoSueldo> _adelantosSueldo;
        [DataMember] public TrackableCollection<AdelantoSueldo> AdelantosSueldo
        {
            get { if (_adelantosSueldo == null) { _adelantosSueldo = new TrackableCollection<AdelantoSueldo>(); _adelantosSueldo.CollectionChanged += FixupAdelantosSueldo; } return _adelantosSueldo; }
            set { if (!ReferenceEquals(_adelantosSueldo, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_adelantosSueldo != null) _adelantosSueldo.CollectionChanged -= FixupAdelantosSueldo; _adelantosSueldo = value; if (_adelantosSueldo != null) _adelantosSueldo.CollectionChanged += FixupAdelantosSueldo; OnNavigationPropertyChanged("AdelantosSueldo"); } }
        }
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
        private TrackableCollection<Sucursal> _sucursalPresupuesto;
        [DataMember] public TrackableCollection<Sucursal> SucursalPresupuesto
        {
            get { if (_sucursalPresupuesto == null) { _sucursalPresupuesto = new TrackableCollection<Sucursal>(); _sucursalPresupuesto.CollectionChanged += FixupSucursalPresupuesto; } return _sucursalPresupuesto; }
            set { if (!ReferenceEquals(_sucursalPresupuesto, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_sucursalPresupuesto != null) _sucursalPresupuesto.CollectionChanged -= FixupSucursalPresupuesto; _sucursalPresupuesto = value; if (_sucursalPresupuesto != null) _sucursalPresupuesto.CollectionChanged += FixupSucursalPresupuesto; OnNavigationPropertyChanged("SucursalPresupuesto"); } }
        }
        private TrackableCollection<Deposito> _depositos;
        [DataMember] public TrackableCollection<Deposito> Depositos
        {
            get { if (_depositos == null) { _depositos = new TrackableCollection<Deposito>(); _depositos.CollectionChanged += FixupDepositos; } return _depositos; }
            set { if (!ReferenceEquals(_depositos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_depositos != null) _depositos.CollectionChanged -= FixupDepositos; _depositos = value; if (_depositos != null) _depositos.CollectionChanged += FixupDepositos; OnNavigationPropertyChanged("Depositos"); } }
        }
        private TrackableCollection<PlanPagos> _planesPagos;
        [DataMember] public TrackableCollection<PlanPagos> PlanesPagos
        {
            get { if (_planesPagos == null) { _planesPagos = new TrackableCollection<PlanPagos>(); _planesPagos.CollectionChanged += FixupPlanesPagos; } return _planesPagos; }
            set { if (!ReferenceEquals(_planesPagos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_planesPagos != null) _planesPagos.CollectionChanged -= FixupPlanesPagos; _planesPagos = value; if (_planesPagos != null) _planesPagos.CollectionChanged += FixupPlanesPagos; OnNavigationPropertyChanged("PlanesPagos"); } }
        }
        private TrackableCollection<PromocionFinanciera> _promocionesFinancieras;
        [DataMember] public TrackableCollection<PromocionFinanciera> PromocionesFinancieras
        {
            get { if (_promocionesFinancieras == null) { _promocionesFinancieras = new TrackableCollection<PromocionFinanciera>(); _promocionesFinancieras.CollectionChanged += FixupPromocionesFinancieras; } return _promocionesFinancieras; }
            set { if (!ReferenceEquals(_promocionesFinancieras, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_promocionesFinancieras != null) _promocionesFinancieras.CollectionChanged -= FixupPromocionesFinancieras; _promocionesFinancieras = value; if (_promocionesFinancieras != null) _promocionesFinancieras.CollectionChanged += FixupPromocionesFinancieras; OnNavigationPropertyChanged("PromocionesFinancieras"); } }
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
        protected virtual void ClearNavigationProperties() { DepositoTransferencias = null; DepositoVentas = null; Direccion = null; Empresa = null; EmpresaRazonSocial = null; Imagen = null; ImagenReportes = null; Zona = null; AdelantosSueldo.Clear(); Movimiento_Reserva.Clear(); Resumen_Stock_Actual_Deposito.Clear(); SucursalPresupuesto.Clear(); Depositos.Clear(); PlanesPagos.Clear(); PromocionesFinancieras.Clear(); }
        private void FixupDepositoTransferencias(Deposito previousValue)
        {
            if (IsDeserializing) return;
            if (DepositoTransferencias != null) { if (IDDepositoTransferencias != DepositoTransferencias.IDDeposito) IDDepositoTransferencias = DepositoTransferencias.IDDeposito; }
            this.RecordReferenceChange("DepositoTransferencias", previousValue, DepositoTransferencias);
        }
        private void FixupDepositoVentas(Deposito previousValue)
        {
            if (IsDeserializing) return;
            if (DepositoVentas != null) { if (IDDepositoVentas != DepositoVentas.IDDeposito) IDDepositoVentas = DepositoVentas.IDDeposito; }
            this.RecordReferenceChange("DepositoVentas", previousValue, DepositoVentas);
        }
        private void FixupDireccion(Direccion previousValue)
        {
            if (IsDeserializing) return;
            if (Direccion != null) { if (IDDireccion != Direccion.IDDireccion) IDDireccion = Direccion.IDDireccion; }
            this.RecordReferenceChange("Direccion", previousValue, Direccion);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Sucursales.Contains(this)) previousValue.Sucursales.Remove(this);
            if (Empresa != null) { if (!Empresa.Sucursales.Contains(this)) Empresa.Sucursales.Add(this); if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupEmpresaRazonSocial(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (EmpresaRazonSocial != null) { if (IDEmpresaRazonSocial != EmpresaRazonSocial.IDEmpresa) IDEmpresaRazonSocial = EmpresaRazonSocial.IDEmpresa; }
            this.RecordReferenceChange("EmpresaRazonSocial", previousValue, EmpresaRazonSocial);
        }
        private void FixupImagen(Imagen previousValue)
        {
            if (IsDeserializing) return;
            if (Imagen != null) { if (IDImagen != Imagen.IDImagen) IDImagen = Imagen.IDImagen; }
            else if (IDImagen != null) IDImagen = null;
            this.RecordReferenceChange("Imagen", previousValue, Imagen);
        }
        private void FixupImagenReportes(Imagen previousValue)
        {
            if (IsDeserializing) return;
            if (ImagenReportes != null) { if (IDImagenReportes != ImagenReportes.IDImagen) IDImagenReportes = ImagenReportes.IDImagen; }
            this.RecordReferenceChange("ImagenReportes", previousValue, ImagenReportes);
        }
        private void FixupZona(Zona previousValue)
        {
            if (IsDeserializing) return;
            if (Zona != null) { if (IDZona != Zona.IDZona) IDZona = Zona.IDZona; }
            this.RecordReferenceChange("Zona", previousValue, Zona);
        }
        private void FixupAdelantosSueldo(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (AdelantoSueldo item in e.NewItems)
            {
                item.SucursalEmision = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("AdelantosSueldo", item); }
            }
            if (e.OldItems != null) foreach (AdelantoSueldo item in e.OldItems)
            {
                if (ReferenceEquals(item.SucursalEmision, this)) item.SucursalEmision = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("AdelantosSueldo", item);
            }
        }
        private void FixupMovimiento_Reserva(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (MovimientoReserva item in e.NewItems)
            {
                item.Sucursal = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Movimiento_Reserva", item); }
            }
            if (e.OldItems != null) foreach (MovimientoReserva item in e.OldItems)
            {
                if (ReferenceEquals(item.Sucursal, this)) item.Sucursal = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Movimiento_Reserva", item);
            }
        }
        private void FixupResumen_Stock_Actual_Deposito(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ResumenStockActualDeposito item in e.NewItems)
            {
                item.Sucursal = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Resumen_Stock_Actual_Deposito", item); }
            }
            if (e.OldItems != null) foreach (ResumenStockActualDeposito item in e.OldItems)
            {
                if (ReferenceEquals(item.Sucursal, this)) item.Sucursal = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Resumen_Stock_Actual_Deposito", item);
            }
        }
        private void FixupSucursalPresupuesto(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (Sucursal item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("SucursalPresupuesto", item); }
            }
            if (e.OldItems != null) foreach (Sucursal item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("SucursalPresupuesto", item);
            }
        }
        private void FixupDepositos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (Deposito item in e.NewItems)
            {
                item.Sucursal = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Depositos", item); }
            }
            if (e.OldItems != null) foreach (Deposito item in e.OldItems)
            {
                if (ReferenceEquals(item.Sucursal, this)) item.Sucursal = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Depositos", item);
            }
        }
        private void FixupPlanesPagos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (PlanPagos item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("PlanesPagos", item); }
            }
            if (e.OldItems != null) foreach (PlanPagos item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("PlanesPagos", item);
            }
        }
        private void FixupPromocionesFinancieras(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (PromocionFinanciera item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("PromocionesFinancieras", item); }
            }
            if (e.OldItems != null) foreach (PromocionFinanciera item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("PromocionesFinancieras", item);
            }
        }
    }
}
