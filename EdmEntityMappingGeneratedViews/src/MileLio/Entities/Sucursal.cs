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
        /// <summary>
        /// Single key IDSucursal. ID reads the same field, and IDPropertyName returns its property
        /// name for code that handles any entity by name.
        /// </summary>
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
        /// <summary>
        /// tTipoSucursal is a plain int stored through SetProperty; nothing here ties it to another
        /// entity.
        /// </summary>
        [DataMember] public int tTipoSucursal { get { return _tTipoSucursal; } set { SetProperty(ref _tTipoSucursal, value, "tTipoSucursal"); } }
        private long? _iDDireccion;
        /// <summary>
        /// Each nullable foreign-key setter follows one rule. On a real change outside
        /// deserialization, a loaded reference whose key differs from the new value is set to null
        /// first, and its fixup clears this key before SetProperty stores the new one. Example:
        /// IDDireccion is 10 and Direccion is 10, then 11 is set. Direccion becomes null,
        /// IDDireccion passes through null, 11 is stored, and Direccion stays null until it is
        /// assigned again.
        /// </summary>
        [DataMember] public long? IDDireccion { get { return _iDDireccion; } set { if (_iDDireccion != value && !IsDeserializing) { if (Direccion != null && Direccion.IDDireccion != value) Direccion = null; } SetProperty(ref _iDDireccion, value, "IDDireccion"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// Dropping Empresa here also runs FixupEmpresa, which removes this Sucursal from the old
        /// Empresa's Sucursales collection.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _iDZona;
        [DataMember] public long? IDZona { get { return _iDZona; } set { if (_iDZona != value && !IsDeserializing) { if (Zona != null && Zona.IDZona != value) Zona = null; } SetProperty(ref _iDZona, value, "IDZona"); } }
        private long? _iDImagen;
        [DataMember] public long? IDImagen { get { return _iDImagen; } set { if (_iDImagen != value && !IsDeserializing) { if (Imagen != null && Imagen.IDImagen != value) Imagen = null; } SetProperty(ref _iDImagen, value, "IDImagen"); } }
        private long? _iDDepositoVentas;
        /// <summary>
        /// IDDepositoVentas is checked against DepositoVentas only. DepositoTransferencias has its
        /// own key, so the two Deposito references can point at different rows or at the same one.
        /// </summary>
        [DataMember] public long? IDDepositoVentas { get { return _iDDepositoVentas; } set { if (_iDDepositoVentas != value && !IsDeserializing) { if (DepositoVentas != null && DepositoVentas.IDDeposito != value) DepositoVentas = null; } SetProperty(ref _iDDepositoVentas, value, "IDDepositoVentas"); } }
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
        /// <summary>
        /// Borrado is an ordinary bool column. Setting it goes through SetProperty like any other
        /// value and neither marks the entity Deleted nor clears its navigation properties.
        /// </summary>
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private string _cont_Nro_Aux;
        [DataMember] public string Cont_Nro_Aux { get { return _cont_Nro_Aux; } set { SetProperty(ref _cont_Nro_Aux, value, "Cont_Nro_Aux"); } }
        private string _cont_Nro_CC;
        [DataMember] public string Cont_Nro_CC { get { return _cont_Nro_CC; } set { SetProperty(ref _cont_Nro_CC, value, "Cont_Nro_CC"); } }
        private long? _iDDepositoTransferencias;
        [DataMember] public long? IDDepositoTransferencias { get { return _iDDepositoTransferencias; } set { if (_iDDepositoTransferencias != value && !IsDeserializing) { if (DepositoTransferencias != null && DepositoTransferencias.IDDeposito != value) DepositoTransferencias = null; } SetProperty(ref _iDDepositoTransferencias, value, "IDDepositoTransferencias"); } }
        private long? _iDImagenReportes;
        /// <summary>
        /// IDImagenReportes pairs with ImagenReportes, compared by IDImagen, and is independent of
        /// IDImagen and the Imagen reference.
        /// </summary>
        [DataMember] public long? IDImagenReportes { get { return _iDImagenReportes; } set { if (_iDImagenReportes != value && !IsDeserializing) { if (ImagenReportes != null && ImagenReportes.IDImagen != value) ImagenReportes = null; } SetProperty(ref _iDImagenReportes, value, "IDImagenReportes"); } }
        private decimal? _ubicacionLatitud;
        /// <summary>
        /// UbicacionLatitud and UbicacionLongitud are independent nullable decimals; nothing ties
        /// one to the other, so either can be null on its own.
        /// </summary>
        [DataMember] public decimal? UbicacionLatitud { get { return _ubicacionLatitud; } set { SetProperty(ref _ubicacionLatitud, value, "UbicacionLatitud"); } }
        private decimal? _ubicacionLongitud;
        [DataMember] public decimal? UbicacionLongitud { get { return _ubicacionLongitud; } set { SetProperty(ref _ubicacionLongitud, value, "UbicacionLongitud"); } }
        private long? _iDEmpresaRazonSocial;
        /// <summary>
        /// IDEmpresaRazonSocial pairs with EmpresaRazonSocial and is compared with its IDEmpresa.
        /// Unlike IDEmpresa, this key has no inverse collection kept in step.
        /// </summary>
        [DataMember] public long? IDEmpresaRazonSocial { get { return _iDEmpresaRazonSocial; } set { if (_iDEmpresaRazonSocial != value && !IsDeserializing) { if (EmpresaRazonSocial != null && EmpresaRazonSocial.IDEmpresa != value) EmpresaRazonSocial = null; } SetProperty(ref _iDEmpresaRazonSocial, value, "IDEmpresaRazonSocial"); } }
        private Deposito _depositoTransferencias;
        /// <summary>
        /// Every reference setter goes through SetReference with its own fixup. The fixup, not the
        /// setter, syncs the key and records the change.
        /// </summary>
        [DataMember] public Deposito DepositoTransferencias { get { return _depositoTransferencias; } set { SetReference(ref _depositoTransferencias, value, FixupDepositoTransferencias, "DepositoTransferencias"); } }
        private Deposito _depositoVentas;
        [DataMember] public Deposito DepositoVentas { get { return _depositoVentas; } set { SetReference(ref _depositoVentas, value, FixupDepositoVentas, "DepositoVentas"); } }
        private Direccion _direccion;
        [DataMember] public Direccion Direccion { get { return _direccion; } set { SetReference(ref _direccion, value, FixupDireccion, "Direccion"); } }
        private Empresa _empresa;
        /// <summary>
        /// Empresa is the only reference here whose fixup also edits the other side, through
        /// Empresa.Sucursales. EmpresaRazonSocial is the same type but only syncs its key.
        /// </summary>
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private Empresa _empresaRazonSocial;
        [DataMember] public Empresa EmpresaRazonSocial { get { return _empresaRazonSocial; } set { SetReference(ref _empresaRazonSocial, value, FixupEmpresaRazonSocial, "EmpresaRazonSocial"); } }
        private Imagen _imagen;
        [DataMember] public Imagen Imagen { get { return _imagen; } set { SetReference(ref _imagen, value, FixupImagen, "Imagen"); } }
        private Imagen _imagenReportes;
        [DataMember] public Imagen ImagenReportes { get { return _imagenReportes; } set { SetReference(ref _imagenReportes, value, FixupImagenReportes, "ImagenReportes"); } }
        private Zona _zona;
        [DataMember] public Zona Zona { get { return _zona; } set { SetReference(ref _zona, value, FixupZona, "Zona"); } }
        private TrackableCollection<AdelantoSueldo> _adelantosSueldo;
        [DataMember] public TrackableCollection<AdelantoSueldo> AdelantosSueldo
        {
            // The collection is created on first read and hooked to its fixup before it is
            // returned, so reading it never gives null. An item added to a fresh collection
            // already reaches FixupAdelantosSueldo.
            get { if (_adelantosSueldo == null) { _adelantosSueldo = new TrackableCollection<AdelantoSueldo>(); _adelantosSueldo.CollectionChanged += FixupAdelantosSueldo; } return _adelantosSueldo; }
            // Replacing the whole collection throws InvalidOperationException while this entity is
            // tracking, so it works only with tracking off, for example after StopTracking.
            // Re-assigning the same instance does nothing. Otherwise the handler moves from the
            // old collection to the new one. Items already in the new collection get no fixup,
            // because no CollectionChanged event fires for them.
            set { if (!ReferenceEquals(_adelantosSueldo, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_adelantosSueldo != null) _adelantosSueldo.CollectionChanged -= FixupAdelantosSueldo; _adelantosSueldo = value; if (_adelantosSueldo != null) _adelantosSueldo.CollectionChanged += FixupAdelantosSueldo; OnNavigationPropertyChanged("AdelantosSueldo"); } }
        }
        private TrackableCollection<MovimientoReserva> _movimiento_Reserva;
        [DataMember] public TrackableCollection<MovimientoReserva> Movimiento_Reserva
        {
            // Same lazy create-and-hook pattern as AdelantosSueldo; each collection has its own
            // fixup.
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
        /// <summary>
        /// SucursalPresupuesto holds items of this same Sucursal type. Its fixup records changes
        /// but sets no back-reference on them.
        /// </summary>
        [DataMember] public TrackableCollection<Sucursal> SucursalPresupuesto
        {
            get { if (_sucursalPresupuesto == null) { _sucursalPresupuesto = new TrackableCollection<Sucursal>(); _sucursalPresupuesto.CollectionChanged += FixupSucursalPresupuesto; } return _sucursalPresupuesto; }
            set { if (!ReferenceEquals(_sucursalPresupuesto, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_sucursalPresupuesto != null) _sucursalPresupuesto.CollectionChanged -= FixupSucursalPresupuesto; _sucursalPresupuesto = value; if (_sucursalPresupuesto != null) _sucursalPresupuesto.CollectionChanged += FixupSucursalPresupuesto; OnNavigationPropertyChanged("SucursalPresupuesto"); } }
        }
        private TrackableCollection<POS> _pOSs;
        [DataMember] public TrackableCollection<POS> POSs
        {
            get { if (_pOSs == null) { _pOSs = new TrackableCollection<POS>(); _pOSs.CollectionChanged += FixupPOSs; } return _pOSs; }
            set { if (!ReferenceEquals(_pOSs, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_pOSs != null) _pOSs.CollectionChanged -= FixupPOSs; _pOSs = value; if (_pOSs != null) _pOSs.CollectionChanged += FixupPOSs; OnNavigationPropertyChanged("POSs"); } }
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
        private TrackableCollection<TipoMedioPago> _tiposMediosPagoHabilitados;
        [DataMember] public TrackableCollection<TipoMedioPago> TiposMediosPagoHabilitados
        {
            get { if (_tiposMediosPagoHabilitados == null) { _tiposMediosPagoHabilitados = new TrackableCollection<TipoMedioPago>(); _tiposMediosPagoHabilitados.CollectionChanged += FixupTiposMediosPagoHabilitados; } return _tiposMediosPagoHabilitados; }
            set { if (!ReferenceEquals(_tiposMediosPagoHabilitados, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_tiposMediosPagoHabilitados != null) _tiposMediosPagoHabilitados.CollectionChanged -= FixupTiposMediosPagoHabilitados; _tiposMediosPagoHabilitados = value; if (_tiposMediosPagoHabilitados != null) _tiposMediosPagoHabilitados.CollectionChanged += FixupTiposMediosPagoHabilitados; OnNavigationPropertyChanged("TiposMediosPagoHabilitados"); } }
        }

        /// <summary>
        /// MarkModified receives the tracker before PropertyChanged fires, for every scalar and key
        /// change. Collection and reference setters raise only the event.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Both helpers raise OnPropertyChanged only when AssignValue returns true. SetKey passes
        /// true as the last argument and is used for IDSucursal; SetProperty passes false.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Explicit implementation: listeners attach through an INotifyPropertyChanged reference
        /// and are kept in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily through the setter. The setter detaches
            // HandleObjectStateChanging from a replaced tracker and attaches it to the new one, so
            // only state changes on the current tracker trigger the clean-up on delete.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only a change to Deleted matters. Every reference and collection of this Sucursal is
        /// then emptied, so the deleted entity holds no links.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// IsDeserializing spans the whole read, so none of the key guards or fixups run while
        /// fields arrive in any order. Tracking is switched on at the end.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list. Validate is empty. Both are virtual, so a derived class
        /// can supply them.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Positive IDs hash to themselves; for example, 25 gives 25. Zero or negative IDs use the
        /// default object hash. Equals goes to IsEntityEqual.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// References are set to null first, each through its fixup, which clears its key and
        /// records the change; FixupEmpresa also takes this Sucursal out of Empresa.Sucursales.
        /// Each Clear then runs TrackableCollection.ClearItems, which removes items one at a time.
        /// Every removal therefore raises an event carrying OldItems, and the fixup nulls the
        /// item's back-reference and records the removal; a single reset event would carry no
        /// items.
        /// </summary>
        protected virtual void ClearNavigationProperties() { DepositoTransferencias = null; DepositoVentas = null; Direccion = null; Empresa = null; EmpresaRazonSocial = null; Imagen = null; ImagenReportes = null; Zona = null; AdelantosSueldo.Clear(); Movimiento_Reserva.Clear(); Resumen_Stock_Actual_Deposito.Clear(); SucursalPresupuesto.Clear(); POSs.Clear(); Depositos.Clear(); PlanesPagos.Clear(); PromocionesFinancieras.Clear(); TiposMediosPagoHabilitados.Clear(); }
        /// <summary>
        /// With ManualPropertySet on, the field changes silently. No fixup runs, so neither the key
        /// nor Empresa.Sucursales follows, and no PropertyChanged is raised.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupDepositoTransferencias(Deposito previousValue)
        {
            if (IsDeserializing) return;
            // Only a mismatch is written, so the IDDepositoTransferencias setter sees equal keys
            // and keeps the reference. A null reference clears the key.
            if (DepositoTransferencias != null) { if (IDDepositoTransferencias != DepositoTransferencias.IDDeposito) IDDepositoTransferencias = DepositoTransferencias.IDDeposito; }
            else if (IDDepositoTransferencias != null) IDDepositoTransferencias = null;
            // Recording happens after the key sync, with the reference that was replaced and the
            // one now held.
            this.RecordReferenceChange("DepositoTransferencias", previousValue, DepositoTransferencias);
        }
        private void FixupDepositoVentas(Deposito previousValue)
        {
            if (IsDeserializing) return;
            // Assigning a DepositoVentas with IDDeposito 4 sets IDDepositoVentas to 4, and
            // assigning null sets it to null. The change is then recorded with the previous
            // Deposito.
            if (DepositoVentas != null) { if (IDDepositoVentas != DepositoVentas.IDDeposito) IDDepositoVentas = DepositoVentas.IDDeposito; }
            else if (IDDepositoVentas != null) IDDepositoVentas = null;
            this.RecordReferenceChange("DepositoVentas", previousValue, DepositoVentas);
        }
        private void FixupDireccion(Direccion previousValue)
        {
            if (IsDeserializing) return;
            // Direccion sync: the key copies Direccion.IDDireccion on a mismatch, or becomes null
            // together with the reference.
            if (Direccion != null) { if (IDDireccion != Direccion.IDDireccion) IDDireccion = Direccion.IDDireccion; }
            else if (IDDireccion != null) IDDireccion = null;
            this.RecordReferenceChange("Direccion", previousValue, Direccion);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            // Example: moving this Sucursal from Empresa A to Empresa B removes it from
            // A.Sucursales, adds it to B.Sucursales, and then sets IDEmpresa to B.IDEmpresa. The
            // Contains checks skip the edit when a collection already lacks or already lists this
            // Sucursal.
            if (previousValue != null && previousValue.Sucursales.Contains(this)) previousValue.Sucursales.Remove(this);
            // The key is written after the reference is set, so when the IDEmpresa setter runs it
            // compares against the new Empresa, finds the keys equal and keeps it.
            if (Empresa != null) { if (!Empresa.Sucursales.Contains(this)) Empresa.Sucursales.Add(this); if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupEmpresaRazonSocial(Empresa previousValue)
        {
            if (IsDeserializing) return;
            // EmpresaRazonSocial only syncs IDEmpresaRazonSocial and records the change; no
            // collection on the Empresa side is touched.
            if (EmpresaRazonSocial != null) { if (IDEmpresaRazonSocial != EmpresaRazonSocial.IDEmpresa) IDEmpresaRazonSocial = EmpresaRazonSocial.IDEmpresa; }
            else if (IDEmpresaRazonSocial != null) IDEmpresaRazonSocial = null;
            this.RecordReferenceChange("EmpresaRazonSocial", previousValue, EmpresaRazonSocial);
        }
        private void FixupImagen(Imagen previousValue)
        {
            if (IsDeserializing) return;
            // Imagen and ImagenReportes are synced separately, each against its own key.
            if (Imagen != null) { if (IDImagen != Imagen.IDImagen) IDImagen = Imagen.IDImagen; }
            else if (IDImagen != null) IDImagen = null;
            this.RecordReferenceChange("Imagen", previousValue, Imagen);
        }
        private void FixupImagenReportes(Imagen previousValue)
        {
            if (IsDeserializing) return;
            if (ImagenReportes != null) { if (IDImagenReportes != ImagenReportes.IDImagen) IDImagenReportes = ImagenReportes.IDImagen; }
            else if (IDImagenReportes != null) IDImagenReportes = null;
            this.RecordReferenceChange("ImagenReportes", previousValue, ImagenReportes);
        }
        private void FixupZona(Zona previousValue)
        {
            if (IsDeserializing) return;
            // Zona: copy Zona.IDZona into IDZona on a mismatch, clear it when Zona is null, then
            // record the change.
            if (Zona != null) { if (IDZona != Zona.IDZona) IDZona = Zona.IDZona; }
            else if (IDZona != null) IDZona = null;
            this.RecordReferenceChange("Zona", previousValue, Zona);
        }
        /// <summary>
        /// Runs for every add and remove on AdelantosSueldo. Each added item gets SucursalEmision
        /// set to this Sucursal. When this entity is tracking, an untracked item is started and the
        /// addition is recorded under the collection's property name.
        /// </summary>
        private void FixupAdelantosSueldo(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (AdelantoSueldo item in e.NewItems)
            {
                // Setting the item's SucursalEmision makes both sides agree on the link.
                item.SucursalEmision = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("AdelantosSueldo", item); }
            }
            if (e.OldItems != null) foreach (AdelantoSueldo item in e.OldItems)
            {
                // The back-reference is cleared only if it still points here, so an item that was
                // already reassigned to another Sucursal keeps its new SucursalEmision.
                if (ReferenceEquals(item.SucursalEmision, this)) item.SucursalEmision = null;
                // Removals are recorded only while this entity is tracking. With tracking off, the
                // item leaves the collection with no trace in the tracker.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("AdelantosSueldo", item);
            }
        }
        private void FixupMovimiento_Reserva(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (MovimientoReserva item in e.NewItems)
            {
                // MovimientoReserva items link back through their Sucursal property, not
                // SucursalEmision.
                item.Sucursal = this;
                // An added item is started only if it was not already tracking; this entity then
                // records the addition.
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
                // Resumen_Stock_Actual_Deposito items follow the same steps through their Sucursal
                // property.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Resumen_Stock_Actual_Deposito", item); }
            }
            if (e.OldItems != null) foreach (ResumenStockActualDeposito item in e.OldItems)
            {
                if (ReferenceEquals(item.Sucursal, this)) item.Sucursal = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Resumen_Stock_Actual_Deposito", item);
            }
        }
        /// <summary>
        /// Items here are Sucursal instances, and no back-reference is set on them. Additions start
        /// their tracking when needed and, like removals, are recorded only while this entity is
        /// tracking.
        /// </summary>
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
        private void FixupPOSs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (POS item in e.NewItems)
            {
                // A POS added here gets this Sucursal as its Sucursal, then is tracked and
                // recorded as in the other collections.
                item.Sucursal = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("POSs", item); }
            }
            if (e.OldItems != null) foreach (POS item in e.OldItems)
            {
                if (ReferenceEquals(item.Sucursal, this)) item.Sucursal = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("POSs", item);
            }
        }
        private void FixupDepositos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (Deposito item in e.NewItems)
            {
                // Deposito items point back through Sucursal. This is separate from the
                // DepositoVentas and DepositoTransferencias references, so adding a Deposito to
                // this list does not make it the sales or transfer deposit.
                item.Sucursal = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Depositos", item); }
            }
            if (e.OldItems != null) foreach (Deposito item in e.OldItems)
            {
                // A Deposito moved to another Sucursal before being removed here keeps that new
                // Sucursal.
                if (ReferenceEquals(item.Sucursal, this)) item.Sucursal = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Depositos", item);
            }
        }
        /// <summary>
        /// PlanesPagos, PromocionesFinancieras and TiposMediosPagoHabilitados only record changes;
        /// their items get no back-reference to this Sucursal.
        /// </summary>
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
        /// <summary>
        /// While tracking is on, each removal is recorded individually, including the removals
        /// caused by Clear.
        /// </summary>
        private void FixupTiposMediosPagoHabilitados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (TipoMedioPago item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("TiposMediosPagoHabilitados", item); }
            }
            if (e.OldItems != null) foreach (TipoMedioPago item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("TiposMediosPagoHabilitados", item);
            }
        }
    }
}
