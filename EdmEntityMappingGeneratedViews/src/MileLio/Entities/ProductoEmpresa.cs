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
        /// <summary>
        /// ID reads the backing field of IDProductoEmpresa directly, without a setter, so it always
        /// equals the single key column; GetHashCode builds on it.
        /// </summary>
        public long ID { get { return _iDProductoEmpresa; } }
        public static string StaticIDPropertyName { get { return "IDProductoEmpresa"; } }
        /// <summary>
        /// The key name is returned as a string both statically and per instance. It must match the
        /// name "IDProductoEmpresa" that the key setter passes to SetKey. HasOnePropertyID returns
        /// true to mark a single-column key, which callers can test before reading ID.
        /// </summary>
        public string IDPropertyName { get { return "IDProductoEmpresa"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDProductoEmpresa;
        /// <summary>
        /// The key goes through SetKey, which passes true as the last argument to AssignValue where
        /// ordinary properties pass false. OnPropertyChanged runs only when AssignValue returns
        /// true.
        /// </summary>
        [DataMember] public long IDProductoEmpresa { get { return _iDProductoEmpresa; } set { SetKey(ref _iDProductoEmpresa, value, "IDProductoEmpresa"); } }
        private bool _saldoNivelProducto;
        /// <summary>
        /// Scalar flags and values use SetProperty, so a change passes the tracker to MarkModified
        /// and raises PropertyChanged, but only when AssignValue reports an assignment.
        /// </summary>
        [DataMember] public bool SaldoNivelProducto { get { return _saldoNivelProducto; } set { SetProperty(ref _saldoNivelProducto, value, "SaldoNivelProducto"); } }
        private bool _habilitadoVenta;
        [DataMember] public bool HabilitadoVenta { get { return _habilitadoVenta; } set { SetProperty(ref _habilitadoVenta, value, "HabilitadoVenta"); } }
        private bool _costoNivelProducto;
        [DataMember] public bool CostoNivelProducto { get { return _costoNivelProducto; } set { SetProperty(ref _costoNivelProducto, value, "CostoNivelProducto"); } }
        private long _iDProducto;
        /// <summary>
        /// Outside deserialization, a changed key first drops a loaded Producto whose IDProducto
        /// differs, so reference and key cannot disagree. Example: Producto with IDProducto 5 is
        /// loaded and IDProducto is set to 7. Producto becomes null, FixupProducto removes this
        /// from the old Producto's ProductosEmpresa, and then 7 is stored. During deserialization
        /// the check is skipped and the value is stored as it arrives.
        /// </summary>
        [DataMember] public long IDProducto { get { return _iDProducto; } set { if (_iDProducto != value && !IsDeserializing) { if (Producto != null && Producto.IDProducto != value) Producto = null; } SetProperty(ref _iDProducto, value, "IDProducto"); } }
        private long? _iDCuentaContableStock;
        /// <summary>
        /// Nullable foreign keys follow the same pattern, with one extra step. Clearing the
        /// reference runs its fixup, which sets the key to null before this setter stores the new
        /// value.
        /// </summary>
        [DataMember] public long? IDCuentaContableStock { get { return _iDCuentaContableStock; } set { if (_iDCuentaContableStock != value && !IsDeserializing) { if (CuentaContableStock != null && CuentaContableStock.IDCuentaContable != value) CuentaContableStock = null; } SetProperty(ref _iDCuentaContableStock, value, "IDCuentaContableStock"); } }
        private long? _iDCuentaContableVentas;
        [DataMember] public long? IDCuentaContableVentas { get { return _iDCuentaContableVentas; } set { if (_iDCuentaContableVentas != value && !IsDeserializing) { if (CuentaContableVentas != null && CuentaContableVentas.IDCuentaContable != value) CuentaContableVentas = null; } SetProperty(ref _iDCuentaContableVentas, value, "IDCuentaContableVentas"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// Example: IDEmpresa is 3 with Empresa loaded, and it is set to 4. Empresa is set to null,
        /// FixupEmpresa sets IDEmpresa to null and raises a change, and then this setter stores 4
        /// and raises a second change.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _iDImpuesto;
        [DataMember] public long? IDImpuesto { get { return _iDImpuesto; } set { if (_iDImpuesto != value && !IsDeserializing) { if (Impuesto != null && Impuesto.IDImpuesto != value) Impuesto = null; } SetProperty(ref _iDImpuesto, value, "IDImpuesto"); } }
        private long _usrCreacion;
        /// <summary>
        /// The audit fields go through SetProperty like the data fields, so setting them also marks
        /// the entity through OnPropertyChanged. The creation fields are non-nullable and the
        /// modification fields are nullable.
        /// </summary>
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
        private long? _iDCosto;
        [DataMember] public long? IDCosto { get { return _iDCosto; } set { if (_iDCosto != value && !IsDeserializing) { if (Costo != null && Costo.IDCosto != value) Costo = null; } SetProperty(ref _iDCosto, value, "IDCosto"); } }
        private bool _activo;
        [DataMember] public bool Activo { get { return _activo; } set { SetProperty(ref _activo, value, "Activo"); } }
        private bool _esSaldo;
        [DataMember] public bool EsSaldo { get { return _esSaldo; } set { SetProperty(ref _esSaldo, value, "EsSaldo"); } }
        private long? _iDProveedor;
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value && !IsDeserializing) { if (Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; } SetProperty(ref _iDProveedor, value, "IDProveedor"); } }
        private long? _iDCuentaContableDtoVentas;
        /// <summary>
        /// CuentaContableDtoVentas, CuentaContableStock and CuentaContableVentas all point to
        /// CuentaContable. Each has its own key, and each is compared against IDCuentaContable
        /// independently.
        /// </summary>
        [DataMember] public long? IDCuentaContableDtoVentas { get { return _iDCuentaContableDtoVentas; } set { if (_iDCuentaContableDtoVentas != value && !IsDeserializing) { if (CuentaContableDtoVentas != null && CuentaContableDtoVentas.IDCuentaContable != value) CuentaContableDtoVentas = null; } SetProperty(ref _iDCuentaContableDtoVentas, value, "IDCuentaContableDtoVentas"); } }
        private long? _iDImpuestoInterno;
        /// <summary>
        /// ImpuestoInterno and Impuesto share the Impuesto type but are separate references with
        /// separate keys. Both are matched on IDImpuesto.
        /// </summary>
        [DataMember] public long? IDImpuestoInterno { get { return _iDImpuestoInterno; } set { if (_iDImpuestoInterno != value && !IsDeserializing) { if (ImpuestoInterno != null && ImpuestoInterno.IDImpuesto != value) ImpuestoInterno = null; } SetProperty(ref _iDImpuestoInterno, value, "IDImpuestoInterno"); } }
        private Costo _costo;
        /// <summary>
        /// Reference navigations go through SetReference. It hands the previous value to the
        /// matching Fixup method, which aligns the foreign key and records the reference change.
        /// </summary>
        [DataMember] public Costo Costo { get { return _costo; } set { SetReference(ref _costo, value, FixupCosto, "Costo"); } }
        private CuentaContable _cuentaContableDtoVentas;
        [DataMember] public CuentaContable CuentaContableDtoVentas { get { return _cuentaContableDtoVentas; } set { SetReference(ref _cuentaContableDtoVentas, value, FixupCuentaContableDtoVentas, "CuentaContableDtoVentas"); } }
        private CuentaContable _cuentaContableStock;
        [DataMember] public CuentaContable CuentaContableStock { get { return _cuentaContableStock; } set { SetReference(ref _cuentaContableStock, value, FixupCuentaContableStock, "CuentaContableStock"); } }
        private CuentaContable _cuentaContableVentas;
        [DataMember] public CuentaContable CuentaContableVentas { get { return _cuentaContableVentas; } set { SetReference(ref _cuentaContableVentas, value, FixupCuentaContableVentas, "CuentaContableVentas"); } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private Impuesto _impuesto;
        [DataMember] public Impuesto Impuesto { get { return _impuesto; } set { SetReference(ref _impuesto, value, FixupImpuesto, "Impuesto"); } }
        private Impuesto _impuestoInterno;
        [DataMember] public Impuesto ImpuestoInterno { get { return _impuestoInterno; } set { SetReference(ref _impuestoInterno, value, FixupImpuestoInterno, "ImpuestoInterno"); } }
        private Producto _producto;
        [DataMember] public Producto Producto { get { return _producto; } set { SetReference(ref _producto, value, FixupProducto, "Producto"); } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { SetReference(ref _proveedor, value, FixupProveedor, "Proveedor"); } }
        private TrackableCollection<SKUEmpresa> _sKUsEmpresa;
        [DataMember] public TrackableCollection<SKUEmpresa> SKUsEmpresa
        {
            // The collection is created on first read and subscribed to FixupSKUsEmpresa, so the
            // getter never returns null. Every add or remove on it then runs the fixup.
            get { if (_sKUsEmpresa == null) { _sKUsEmpresa = new TrackableCollection<SKUEmpresa>(); _sKUsEmpresa.CollectionChanged += FixupSKUsEmpresa; } return _sKUsEmpresa; }
            // Replacing the collection throws while change tracking is enabled. Otherwise the
            // handler moves from the old collection to the new one. Items already in the new
            // collection raise no CollectionChanged, so their back-reference and tracking are not
            // set here.
            set { if (!ReferenceEquals(_sKUsEmpresa, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_sKUsEmpresa != null) _sKUsEmpresa.CollectionChanged -= FixupSKUsEmpresa; _sKUsEmpresa = value; if (_sKUsEmpresa != null) _sKUsEmpresa.CollectionChanged += FixupSKUsEmpresa; OnNavigationPropertyChanged("SKUsEmpresa"); } }
        }
        private TrackableCollection<PropiedadProducto> _propiedades;
        [DataMember] public TrackableCollection<PropiedadProducto> Propiedades
        {
            // Propiedades uses the same lazy creation and swap rules as SKUsEmpresa, but its
            // handler is FixupPropiedades.
            get { if (_propiedades == null) { _propiedades = new TrackableCollection<PropiedadProducto>(); _propiedades.CollectionChanged += FixupPropiedades; } return _propiedades; }
            set { if (!ReferenceEquals(_propiedades, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_propiedades != null) _propiedades.CollectionChanged -= FixupPropiedades; _propiedades = value; if (_propiedades != null) _propiedades.CollectionChanged += FixupPropiedades; OnNavigationPropertyChanged("Propiedades"); } }
        }

        /// <summary>
        /// Scalar changes pass the tracker to MarkModified before notifying. Navigation changes
        /// only notify, because their tracking goes through RecordReferenceChange or the collection
        /// records in the fixups.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// SetKey and SetProperty differ only in the flag passed to AssignValue: true here for the
        /// key.
        /// </summary>
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly and forwards to a private event. Subscribers reach
        /// it only through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The first read creates a tracker through the property setter rather than the field,
            // so HandleObjectStateChanging is attached even to a lazily created tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is detached from the old tracker before the new one is stored, so
            // replacing the tracker leaves exactly one subscription, on the current tracker.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears every navigation. Each cleared reference runs its fixup, so the
        /// nullable foreign keys become null and this is removed from Producto's ProductosEmpresa.
        /// IDProducto keeps its value, because FixupProducto never nulls it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// IsDeserializing is true from OnDeserializing until OnDeserialized. In that window the
        /// key setters and every fixup skip synchronization.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// When deserialization finishes, change tracking is switched on, so a deserialized
        /// instance starts out tracked.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// This returns null rather than an empty list, so callers must handle null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is cast to int as the hash, so ID 42 hashes to 42. A new entity with ID 0
        /// uses the reference hash, which means the hash changes once the entity receives a
        /// positive key.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// References are cleared before collections. SKUsEmpresa and Propiedades are read through
        /// their getters, so clearing them creates empty collections if none existed yet.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Costo = null; CuentaContableDtoVentas = null; CuentaContableStock = null; CuentaContableVentas = null; Empresa = null; Impuesto = null; ImpuestoInterno = null; Producto = null; Proveedor = null; SKUsEmpresa.Clear(); Propiedades.Clear(); }
        /// <summary>
        /// Assigning the same instance returns at once, with no fixup or notification. When
        /// ManualPropertySet is true, the field is stored with no fixup and no notification.
        /// Otherwise the old value is captured, the fixup runs with it, and then PropertyChanged is
        /// raised.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCosto(Costo previousValue)
        {
            // Fixups are no-ops during deserialization, so incoming keys and references are kept
            // as they arrive.
            if (IsDeserializing) return;
            // The key is copied only when it differs, which avoids a redundant change. Because
            // Costo already holds the new object with a matching IDCosto, the IDCosto setter does
            // not null the reference again. A null reference clears the key, and then the old and
            // new values are recorded.
            if (Costo != null) { if (IDCosto != Costo.IDCosto) IDCosto = Costo.IDCosto; }
            else if (IDCosto != null) IDCosto = null;
            this.RecordReferenceChange("Costo", previousValue, Costo);
        }
        private void FixupCuentaContableDtoVentas(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaContableDtoVentas != null) { if (IDCuentaContableDtoVentas != CuentaContableDtoVentas.IDCuentaContable) IDCuentaContableDtoVentas = CuentaContableDtoVentas.IDCuentaContable; }
            else if (IDCuentaContableDtoVentas != null) IDCuentaContableDtoVentas = null;
            this.RecordReferenceChange("CuentaContableDtoVentas", previousValue, CuentaContableDtoVentas);
        }
        private void FixupCuentaContableStock(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaContableStock != null) { if (IDCuentaContableStock != CuentaContableStock.IDCuentaContable) IDCuentaContableStock = CuentaContableStock.IDCuentaContable; }
            else if (IDCuentaContableStock != null) IDCuentaContableStock = null;
            this.RecordReferenceChange("CuentaContableStock", previousValue, CuentaContableStock);
        }
        private void FixupCuentaContableVentas(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            if (CuentaContableVentas != null) { if (IDCuentaContableVentas != CuentaContableVentas.IDCuentaContable) IDCuentaContableVentas = CuentaContableVentas.IDCuentaContable; }
            else if (IDCuentaContableVentas != null) IDCuentaContableVentas = null;
            this.RecordReferenceChange("CuentaContableVentas", previousValue, CuentaContableVentas);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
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
            else if (IDImpuestoInterno != null) IDImpuestoInterno = null;
            this.RecordReferenceChange("ImpuestoInterno", previousValue, ImpuestoInterno);
        }
        private void FixupProducto(Producto previousValue)
        {
            if (IsDeserializing) return;
            // Producto is the only reference that is kept two-way. This is removed from the old
            // Producto's ProductosEmpresa and added to the new one unless already present.
            if (previousValue != null && previousValue.ProductosEmpresa.Contains(this)) previousValue.ProductosEmpresa.Remove(this);
            // Unlike the nullable keys, IDProducto is not cleared when Producto becomes null. It
            // is a non-nullable long and keeps its last value.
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
        private void FixupSKUsEmpresa(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Each added SKUEmpresa gets its ProductoEmpresa back-reference set to this. When this
            // entity is tracked, an untracked item is started and the addition is recorded under
            // "SKUsEmpresa".
            if (e.NewItems != null) foreach (SKUEmpresa item in e.NewItems)
            {
                item.ProductoEmpresa = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("SKUsEmpresa", item); }
            }
            if (e.OldItems != null) foreach (SKUEmpresa item in e.OldItems)
            {
                // The back-reference is cleared only if it still points here, so an item already
                // moved to another ProductoEmpresa keeps its new owner. The removal is recorded
                // only while tracking is enabled.
                if (ReferenceEquals(item.ProductoEmpresa, this)) item.ProductoEmpresa = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("SKUsEmpresa", item);
            }
        }
        private void FixupPropiedades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Unlike SKUsEmpresa, Propiedades sets no back-reference on its items. It only starts
            // tracking on added items and records additions and removals.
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
