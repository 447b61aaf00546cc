// Deposito: entidad del modelo MileLioEntities (tabla Deposito), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Deposito : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID mirrors IDDeposito; GetHashCode uses it.
        /// </summary>
        public long ID { get { return _iDDeposito; } }
        /// <summary>
        /// The key name string must match the IDDeposito property exactly.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDDeposito"; } }
        public string IDPropertyName { get { return "IDDeposito"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDDeposito;
        /// <summary>
        /// The key goes through SetKey (true flag to AssignValue), unlike the other columns.
        /// </summary>
        [DataMember] public long IDDeposito { get { return _iDDeposito; } set { SetKey(ref _iDDeposito, value, "IDDeposito"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private bool _esLogico;
        [DataMember] public bool EsLogico { get { return _esLogico; } set { SetProperty(ref _esLogico, value, "EsLogico"); } }
        private long? _iDDireccion;
        /// <summary>
        /// A Direccion whose key differs is dropped first. Trace: key 6 with Direccion 6, set to
        /// 11; Direccion = null runs FixupDireccion, which nulls the key, and then 11 is stored.
        /// </summary>
        [DataMember] public long? IDDireccion { get { return _iDDireccion; } set { if (_iDDireccion != value && !IsDeserializing) { if (Direccion != null && Direccion.IDDireccion != value) Direccion = null; } SetProperty(ref _iDDireccion, value, "IDDireccion"); } }
        private long _iDSucursal;
        /// <summary>
        /// IDSucursal is a non-nullable long. Trace: Sucursal key 2, set 5; Sucursal = null runs
        /// FixupSucursal, which removes this Deposito from the old Sucursal's Depositos but cannot
        /// null the key, and then 5 is stored.
        /// </summary>
        [DataMember] public long IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private long? _iDUbicacionDefault;
        /// <summary>
        /// The default location is matched on IDDepositoUbicacion, the key of DepositoUbicacion,
        /// not on a property named after this column.
        /// </summary>
        [DataMember] public long? IDUbicacionDefault { get { return _iDUbicacionDefault; } set { if (_iDUbicacionDefault != value && !IsDeserializing) { if (UbicacionDefault != null && UbicacionDefault.IDDepositoUbicacion != value) UbicacionDefault = null; } SetProperty(ref _iDUbicacionDefault, value, "IDUbicacionDefault"); } }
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
        private bool _habilitadoOMS;
        [DataMember] public bool HabilitadoOMS { get { return _habilitadoOMS; } set { SetProperty(ref _habilitadoOMS, value, "HabilitadoOMS"); } }
        private Direccion _direccion;
        /// <summary>
        /// References are set through SetReference, and each has its own fixup below.
        /// </summary>
        [DataMember] public Direccion Direccion { get { return _direccion; } set { SetReference(ref _direccion, value, FixupDireccion, "Direccion"); } }
        private Sucursal _sucursal;
        /// <summary>
        /// Sucursal is the only reference here whose fixup also maintains a collection on the other
        /// side, namely Sucursal.Depositos.
        /// </summary>
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }
        private DepositoUbicacion _ubicacionDefault;
        /// <summary>
        /// UbicacionDefault is linked by key only; setting it does not add the location to
        /// Ubicaciones.
        /// </summary>
        [DataMember] public DepositoUbicacion UbicacionDefault { get { return _ubicacionDefault; } set { SetReference(ref _ubicacionDefault, value, FixupUbicacionDefault, "UbicacionDefault"); } }
        private TrackableCollection<MovimientoReserva> _movimiento_Reserva;
        [DataMember] public TrackableCollection<MovimientoReserva> Movimiento_Reserva
        {
            // Created on first read with FixupMovimiento_Reserva attached, so adds and removes set
            // each item's Deposito and are recorded.
            get { if (_movimiento_Reserva == null) { _movimiento_Reserva = new TrackableCollection<MovimientoReserva>(); _movimiento_Reserva.CollectionChanged += FixupMovimiento_Reserva; } return _movimiento_Reserva; }
            // Replacement throws once tracking is on, which happens after deserialization;
            // otherwise the handler moves to the new collection.
            set { if (!ReferenceEquals(_movimiento_Reserva, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_movimiento_Reserva != null) _movimiento_Reserva.CollectionChanged -= FixupMovimiento_Reserva; _movimiento_Reserva = value; if (_movimiento_Reserva != null) _movimiento_Reserva.CollectionChanged += FixupMovimiento_Reserva; OnNavigationPropertyChanged("Movimiento_Reserva"); } }
        }
        private TrackableCollection<ResumenStockActualDeposito> _resumen_Stock_Actual_Deposito;
        [DataMember] public TrackableCollection<ResumenStockActualDeposito> Resumen_Stock_Actual_Deposito
        {
            // Same lazy pattern, with its own fixup handler.
            get { if (_resumen_Stock_Actual_Deposito == null) { _resumen_Stock_Actual_Deposito = new TrackableCollection<ResumenStockActualDeposito>(); _resumen_Stock_Actual_Deposito.CollectionChanged += FixupResumen_Stock_Actual_Deposito; } return _resumen_Stock_Actual_Deposito; }
            // The same tracking rule applies: the collection can be replaced only while tracking
            // is off.
            set { if (!ReferenceEquals(_resumen_Stock_Actual_Deposito, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_resumen_Stock_Actual_Deposito != null) _resumen_Stock_Actual_Deposito.CollectionChanged -= FixupResumen_Stock_Actual_Deposito; _resumen_Stock_Actual_Deposito = value; if (_resumen_Stock_Actual_Deposito != null) _resumen_Stock_Actual_Deposito.CollectionChanged += FixupResumen_Stock_Actual_Deposito; OnNavigationPropertyChanged("Resumen_Stock_Actual_Deposito"); } }
        }
        private TrackableCollection<DepositoPasillo> _pasillos;
        [DataMember] public TrackableCollection<DepositoPasillo> Pasillos
        {
            // Lazily created and hooked to FixupPasillos.
            get { if (_pasillos == null) { _pasillos = new TrackableCollection<DepositoPasillo>(); _pasillos.CollectionChanged += FixupPasillos; } return _pasillos; }
            set { if (!ReferenceEquals(_pasillos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_pasillos != null) _pasillos.CollectionChanged -= FixupPasillos; _pasillos = value; if (_pasillos != null) _pasillos.CollectionChanged += FixupPasillos; OnNavigationPropertyChanged("Pasillos"); } }
        }
        private TrackableCollection<DepositoUbicacion> _ubicaciones;
        [DataMember] public TrackableCollection<DepositoUbicacion> Ubicaciones
        {
            // Lazily created and hooked to FixupUbicaciones; this collection is independent of
            // UbicacionDefault.
            get { if (_ubicaciones == null) { _ubicaciones = new TrackableCollection<DepositoUbicacion>(); _ubicaciones.CollectionChanged += FixupUbicaciones; } return _ubicaciones; }
            set { if (!ReferenceEquals(_ubicaciones, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_ubicaciones != null) _ubicaciones.CollectionChanged -= FixupUbicaciones; _ubicaciones = value; if (_ubicaciones != null) _ubicaciones.CollectionChanged += FixupUbicaciones; OnNavigationPropertyChanged("Ubicaciones"); } }
        }

        /// <summary>
        /// Scalar edits mark the tracker modified before notifying; navigation edits only notify.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The default tracker is assigned through the setter so the Deleted handler is
            // attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On entering Deleted, every reference and collection is cleared through its fixup.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Fixups run normally again once tracking is enabled here.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A key of 3 hashes to 3; a key of 0 or less uses reference identity.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// References are cleared first, nulling IDDireccion and IDUbicacionDefault and leaving
        /// Sucursal.Depositos; then the four collections are cleared through their change handlers.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Direccion = null; Sucursal = null; UbicacionDefault = null; Movimiento_Reserva.Clear(); Resumen_Stock_Actual_Deposito.Clear(); Pasillos.Clear(); Ubicaciones.Clear(); }
        /// <summary>
        /// With ManualPropertySet on, the field changes with no fixup, no event and no previous
        /// value.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupDireccion(Direccion previousValue)
        {
            if (IsDeserializing) return;
            // The key is copied only when it differs, avoiding an extra change; a cleared
            // Direccion nulls the nullable key.
            if (Direccion != null) { if (IDDireccion != Direccion.IDDireccion) IDDireccion = Direccion.IDDireccion; }
            else if (IDDireccion != null) IDDireccion = null;
            // The change is recorded after the key already matches.
            this.RecordReferenceChange("Direccion", previousValue, Direccion);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // The entity is taken out of the previous Sucursal's Depositos before it joins the new
            // one.
            if (previousValue != null && previousValue.Depositos.Contains(this)) previousValue.Depositos.Remove(this);
            // The Contains check prevents a double add; there is no else branch because IDSucursal
            // cannot be null, so clearing Sucursal keeps the last key.
            if (Sucursal != null) { if (!Sucursal.Depositos.Contains(this)) Sucursal.Depositos.Add(this); if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupUbicacionDefault(DepositoUbicacion previousValue)
        {
            if (IsDeserializing) return;
            // IDDepositoUbicacion from the location is copied into IDUbicacionDefault; clearing
            // the reference nulls it.
            if (UbicacionDefault != null) { if (IDUbicacionDefault != UbicacionDefault.IDDepositoUbicacion) IDUbicacionDefault = UbicacionDefault.IDDepositoUbicacion; }
            else if (IDUbicacionDefault != null) IDUbicacionDefault = null;
            // The old and new default locations are recorded with the tracker.
            this.RecordReferenceChange("UbicacionDefault", previousValue, UbicacionDefault);
        }
        private void FixupMovimiento_Reserva(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Deserialized items already carry their Deposito, so nothing is rewired.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (MovimientoReserva item in e.NewItems)
            {
                // Each added reservation is pointed back at this Deposito.
                item.Deposito = this;
                // An untracked item starts tracking when this Deposito is tracked, and the
                // addition is recorded under "Movimiento_Reserva".
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Movimiento_Reserva", item); }
            }
            if (e.OldItems != null) foreach (MovimientoReserva item in e.OldItems)
            {
                // Only a back-reference that still points here is cleared, so an item moved to
                // another Deposito keeps it.
                if (ReferenceEquals(item.Deposito, this)) item.Deposito = null;
                // The removal is recorded even when the item already belongs elsewhere.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Movimiento_Reserva", item);
            }
        }
        private void FixupResumen_Stock_Actual_Deposito(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ResumenStockActualDeposito item in e.NewItems)
            {
                // Each added summary row is pointed back at this Deposito.
                item.Deposito = this;
                // The item starts tracking if needed, and the addition is recorded under the
                // collection's name.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Resumen_Stock_Actual_Deposito", item); }
            }
            if (e.OldItems != null) foreach (ResumenStockActualDeposito item in e.OldItems)
            {
                // The back-reference is cleared only if it still refers to this instance.
                if (ReferenceEquals(item.Deposito, this)) item.Deposito = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Resumen_Stock_Actual_Deposito", item);
            }
        }
        private void FixupPasillos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (DepositoPasillo item in e.NewItems)
            {
                // Each added aisle is pointed at this Deposito.
                item.Deposito = this;
                // The item's tracking is started and the addition recorded only while this
                // Deposito tracks changes.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Pasillos", item); }
            }
            if (e.OldItems != null) foreach (DepositoPasillo item in e.OldItems)
            {
                // An aisle already reassigned to another Deposito is left as it is.
                if (ReferenceEquals(item.Deposito, this)) item.Deposito = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Pasillos", item);
            }
        }
        private void FixupUbicaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (DepositoUbicacion item in e.NewItems)
            {
                // Each added location is pointed at this Deposito; UbicacionDefault is not
                // touched.
                item.Deposito = this;
                // The location starts tracking, and the addition is recorded under "Ubicaciones".
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Ubicaciones", item); }
            }
            if (e.OldItems != null) foreach (DepositoUbicacion item in e.OldItems)
            {
                // Removing a location that is also UbicacionDefault does not clear
                // UbicacionDefault; only the back-reference is cleared, and only when it still
                // points here.
                if (ReferenceEquals(item.Deposito, this)) item.Deposito = null;
                // The removal is recorded only while tracking is enabled.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Ubicaciones", item);
            }
        }
    }
}
