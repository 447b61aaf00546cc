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
        /// <summary>
        /// ID reads the IDSKUEmpresa backing field directly, so no setter runs. The static and
        /// instance name and flag members below tell generic callers that the key is the single
        /// property "IDSKUEmpresa".
        /// </summary>
        public long ID { get { return _iDSKUEmpresa; } }
        public static string StaticIDPropertyName { get { return "IDSKUEmpresa"; } }
        public string IDPropertyName { get { return "IDSKUEmpresa"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDSKUEmpresa;
        /// <summary>
        /// The key goes through SetKey rather than SetProperty. No navigation reference is tied to
        /// it, so changing it clears nothing.
        /// </summary>
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { SetKey(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private long _iDSKU;
        /// <summary>
        /// When the foreign key moves to a value that no longer matches the loaded SKU, the SKU
        /// reference is dropped first. That runs FixupSKU, which removes this row from the old
        /// SKU's SKUsEmpresa collection. IDSKU is non-nullable, so FixupSKU leaves the number
        /// alone, and SetProperty then stores the new value. The check is skipped during
        /// deserialization, so values and references can arrive in any order.
        /// </summary>
        [DataMember] public long IDSKU { get { return _iDSKU; } set { if (_iDSKU != value && !IsDeserializing) { if (SKU != null && SKU.IDSKU != value) SKU = null; } SetProperty(ref _iDSKU, value, "IDSKU"); } }
        private bool _esSaldo;
        [DataMember] public bool EsSaldo { get { return _esSaldo; } set { SetProperty(ref _esSaldo, value, "EsSaldo"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// Worked example of the nullable pattern: Empresa.IDEmpresa is 3 and the field is 3, and 7
        /// is assigned. Empresa becomes null, and FixupEmpresa sees the null reference and sets
        /// IDEmpresa to null through this same setter. Finally the outer SetProperty call is made
        /// with 7 against the now-null field, leaving IDEmpresa 7 and no Empresa object.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _iDUnidadStock;
        /// <summary>
        /// Both unit keys compare against Unidad.IDUnidad of their own reference. Changing one
        /// never touches the other reference.
        /// </summary>
        [DataMember] public long? IDUnidadStock { get { return _iDUnidadStock; } set { if (_iDUnidadStock != value && !IsDeserializing) { if (UnidadStock != null && UnidadStock.IDUnidad != value) UnidadStock = null; } SetProperty(ref _iDUnidadStock, value, "IDUnidadStock"); } }
        private long? _iDUnidadVentas;
        [DataMember] public long? IDUnidadVentas { get { return _iDUnidadVentas; } set { if (_iDUnidadVentas != value && !IsDeserializing) { if (UnidadVentas != null && UnidadVentas.IDUnidad != value) UnidadVentas = null; } SetProperty(ref _iDUnidadVentas, value, "IDUnidadVentas"); } }
        private long? _iDCosto;
        [DataMember] public long? IDCosto { get { return _iDCosto; } set { if (_iDCosto != value && !IsDeserializing) { if (Costo != null && Costo.IDCosto != value) Costo = null; } SetProperty(ref _iDCosto, value, "IDCosto"); } }
        private long? _iDCalidad;
        [DataMember] public long? IDCalidad { get { return _iDCalidad; } set { if (_iDCalidad != value && !IsDeserializing) { if (Calidad != null && Calidad.IDCalidad != value) Calidad = null; } SetProperty(ref _iDCalidad, value, "IDCalidad"); } }
        private long? _iDLote;
        [DataMember] public long? IDLote { get { return _iDLote; } set { if (_iDLote != value && !IsDeserializing) { if (Lote != null && Lote.IDLote != value) Lote = null; } SetProperty(ref _iDLote, value, "IDLote"); } }
        private long _usrCreacion;
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private byte[] _rowVersion;
        /// <summary>
        /// Nothing in this setter compares the array. Whether assigning an equal array counts as a
        /// change is decided by AssignValue.
        /// </summary>
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private bool _borrado;
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private long? _iDProductoEmpresa;
        /// <summary>
        /// This key follows the same clearing rule. Dropping the reference also removes this row
        /// from the previous ProductoEmpresa's SKUsEmpresa collection through FixupProductoEmpresa.
        /// </summary>
        [DataMember] public long? IDProductoEmpresa { get { return _iDProductoEmpresa; } set { if (_iDProductoEmpresa != value && !IsDeserializing) { if (ProductoEmpresa != null && ProductoEmpresa.IDProductoEmpresa != value) ProductoEmpresa = null; } SetProperty(ref _iDProductoEmpresa, value, "IDProductoEmpresa"); } }
        private DateTime _ultimaFechaPasajeASaldo;
        [DataMember] public DateTime UltimaFechaPasajeASaldo { get { return _ultimaFechaPasajeASaldo; } set { SetProperty(ref _ultimaFechaPasajeASaldo, value, "UltimaFechaPasajeASaldo"); } }
        private Calidad _calidad;
        /// <summary>
        /// Each reference setter hands its own fixup method to SetReference. The fixup keeps the
        /// matching ID property, and for SKU and ProductoEmpresa the inverse collection, in step
        /// with the object assigned.
        /// </summary>
        [DataMember] public Calidad Calidad { get { return _calidad; } set { SetReference(ref _calidad, value, FixupCalidad, "Calidad"); } }
        private Costo _costo;
        [DataMember] public Costo Costo { get { return _costo; } set { SetReference(ref _costo, value, FixupCosto, "Costo"); } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private Lote _lote;
        [DataMember] public Lote Lote { get { return _lote; } set { SetReference(ref _lote, value, FixupLote, "Lote"); } }
        private ProductoEmpresa _productoEmpresa;
        [DataMember] public ProductoEmpresa ProductoEmpresa { get { return _productoEmpresa; } set { SetReference(ref _productoEmpresa, value, FixupProductoEmpresa, "ProductoEmpresa"); } }
        private SKU _sKU;
        [DataMember] public SKU SKU { get { return _sKU; } set { SetReference(ref _sKU, value, FixupSKU, "SKU"); } }
        private Unidad _unidadStock;
        /// <summary>
        /// UnidadStock and UnidadVentas share the Unidad type but have separate fields, keys and
        /// fixups.
        /// </summary>
        [DataMember] public Unidad UnidadStock { get { return _unidadStock; } set { SetReference(ref _unidadStock, value, FixupUnidadStock, "UnidadStock"); } }
        private Unidad _unidadVentas;
        [DataMember] public Unidad UnidadVentas { get { return _unidadVentas; } set { SetReference(ref _unidadVentas, value, FixupUnidadVentas, "UnidadVentas"); } }
        private TrackableCollection<MovimientoReserva> _movimiento_Reserva;
        [DataMember] public TrackableCollection<MovimientoReserva> Movimiento_Reserva
        {
            // The collection is created on first read and hooked to its fixup at once, so every
            // item added through the getter passes through FixupMovimiento_Reserva.
            // ClearNavigationProperties relies on this when it calls Clear with no null check.
            get { if (_movimiento_Reserva == null) { _movimiento_Reserva = new TrackableCollection<MovimientoReserva>(); _movimiento_Reserva.CollectionChanged += FixupMovimiento_Reserva; } return _movimiento_Reserva; }
            // Replacing the whole collection throws while tracking is enabled, because the swap
            // itself records nothing. Otherwise the handler moves from the old instance to the new
            // one, so the old collection stops driving fixups. Only the navigation event is
            // raised, not MarkModified.
            set { if (!ReferenceEquals(_movimiento_Reserva, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_movimiento_Reserva != null) _movimiento_Reserva.CollectionChanged -= FixupMovimiento_Reserva; _movimiento_Reserva = value; if (_movimiento_Reserva != null) _movimiento_Reserva.CollectionChanged += FixupMovimiento_Reserva; OnNavigationPropertyChanged("Movimiento_Reserva"); } }
        }
        private TrackableCollection<ResumenStockActualDeposito> _resumen_Stock_Actual_Deposito;
        [DataMember] public TrackableCollection<ResumenStockActualDeposito> Resumen_Stock_Actual_Deposito
        {
            get { if (_resumen_Stock_Actual_Deposito == null) { _resumen_Stock_Actual_Deposito = new TrackableCollection<ResumenStockActualDeposito>(); _resumen_Stock_Actual_Deposito.CollectionChanged += FixupResumen_Stock_Actual_Deposito; } return _resumen_Stock_Actual_Deposito; }
            // Same lazy-creation and swap rules as Movimiento_Reserva; its fixup points each
            // ResumenStockActualDeposito back here through its SKUEmpresa property.
            set { if (!ReferenceEquals(_resumen_Stock_Actual_Deposito, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_resumen_Stock_Actual_Deposito != null) _resumen_Stock_Actual_Deposito.CollectionChanged -= FixupResumen_Stock_Actual_Deposito; _resumen_Stock_Actual_Deposito = value; if (_resumen_Stock_Actual_Deposito != null) _resumen_Stock_Actual_Deposito.CollectionChanged += FixupResumen_Stock_Actual_Deposito; OnNavigationPropertyChanged("Resumen_Stock_Actual_Deposito"); } }
        }
        private TrackableCollection<SKUComponente> _componentes;
        [DataMember] public TrackableCollection<SKUComponente> Componentes
        {
            get { if (_componentes == null) { _componentes = new TrackableCollection<SKUComponente>(); _componentes.CollectionChanged += FixupComponentes; } return _componentes; }
            // Same rules, but its fixup sets SKUComponente.Compuesto instead of a SKUEmpresa
            // property.
            set { if (!ReferenceEquals(_componentes, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_componentes != null) _componentes.CollectionChanged -= FixupComponentes; _componentes = value; if (_componentes != null) _componentes.CollectionChanged += FixupComponentes; OnNavigationPropertyChanged("Componentes"); } }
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
            // Same rules, but its fixup never sets a back-reference on PropiedadProducto.
            set { if (!ReferenceEquals(_propiedades, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_propiedades != null) _propiedades.CollectionChanged -= FixupPropiedades; _propiedades = value; if (_propiedades != null) _propiedades.CollectionChanged += FixupPropiedades; OnNavigationPropertyChanged("Propiedades"); } }
        }

        /// <summary>
        /// Scalar changes call MarkModified on the tracker before raising PropertyChanged, so
        /// handlers see the entity already flagged. Reading ChangeTracker here also creates a
        /// tracker if none exists.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Reference and collection changes only raise the event. Their bookkeeping happens in
        /// RecordReferenceChange or in the collection recording calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// AssignValue decides whether the field changes and performs the write. The event is
        /// raised only when it returns true.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Identical to SetProperty except that it passes true as the final argument to
        /// AssignValue; key properties use it.
        /// </summary>
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Explicit implementation: subscribers must cast to INotifyPropertyChanged to reach the
        /// private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation goes through the setter rather than the field, so the new tracker gets
            // HandleObjectStateChanging attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is detached from the old tracker before being attached to the new one. A
            // replaced tracker therefore can no longer clear this entity's navigations when it
            // reports Deleted.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears every navigation through the setters. Via the fixups, this
        /// nulls the nullable foreign keys and removes the row from its SKU's and ProductoEmpresa's
        /// SKUsEmpresa collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// This is true only between OnDeserializingMethod and OnDeserializedMethod. Every fixup,
        /// and every foreign-key clearing check, is skipped while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on once deserialization ends. If no tracker came with the data, the
        /// getter creates a fresh one here.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null: no unique constraints are declared for this entity.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Example: ID 42 gives hash 42. An unsaved entity with ID 0 falls back to the
        /// reference-based hash, so an instance's hash changes once a positive key is assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// References are nulled through their setters, so each fixup runs. Collections are read
        /// through their getters, which create empty ones if needed, before Clear is called.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Calidad = null; Costo = null; Empresa = null; Lote = null; ProductoEmpresa = null; SKU = null; UnidadStock = null; UnidadVentas = null; Movimiento_Reserva.Clear(); Resumen_Stock_Actual_Deposito.Clear(); Componentes.Clear(); CodigosBarras.Clear(); Propiedades.Clear(); }
        /// <summary>
        /// Assigning the same instance returns at once. With the tracker's ManualPropertySet flag
        /// on, the field is written but the fixup and the navigation event are skipped, so no ID is
        /// copied and no change is recorded. Otherwise the old value is passed to the fixup so it
        /// can undo links on the previous object.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCalidad(Calidad previousValue)
        {
            if (IsDeserializing) return;
            // The ID is copied only when it differs, which avoids a setter call and its
            // notification when nothing changed. A null reference sets the nullable key to null.
            if (Calidad != null) { if (IDCalidad != Calidad.IDCalidad) IDCalidad = Calidad.IDCalidad; }
            else if (IDCalidad != null) IDCalidad = null;
            // RecordReferenceChange receives the property name with the old and new objects. It
            // runs even when the key needed no update.
            this.RecordReferenceChange("Calidad", previousValue, Calidad);
        }
        private void FixupCosto(Costo previousValue)
        {
            if (IsDeserializing) return;
            if (Costo != null) { if (IDCosto != Costo.IDCosto) IDCosto = Costo.IDCosto; }
            else if (IDCosto != null) IDCosto = null;
            this.RecordReferenceChange("Costo", previousValue, Costo);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupLote(Lote previousValue)
        {
            if (IsDeserializing) return;
            if (Lote != null) { if (IDLote != Lote.IDLote) IDLote = Lote.IDLote; }
            else if (IDLote != null) IDLote = null;
            this.RecordReferenceChange("Lote", previousValue, Lote);
        }
        private void FixupProductoEmpresa(ProductoEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // The previous ProductoEmpresa loses this row first, so a move between parents never
            // leaves it listed in both.
            if (previousValue != null && previousValue.SKUsEmpresa.Contains(this)) previousValue.SKUsEmpresa.Remove(this);
            // The Contains guard keeps the row from being added twice to the new parent's
            // SKUsEmpresa. The key is then copied from the parent.
            if (ProductoEmpresa != null) { if (!ProductoEmpresa.SKUsEmpresa.Contains(this)) ProductoEmpresa.SKUsEmpresa.Add(this); if (IDProductoEmpresa != ProductoEmpresa.IDProductoEmpresa) IDProductoEmpresa = ProductoEmpresa.IDProductoEmpresa; }
            else if (IDProductoEmpresa != null) IDProductoEmpresa = null;
            this.RecordReferenceChange("ProductoEmpresa", previousValue, ProductoEmpresa);
        }
        private void FixupSKU(SKU previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.SKUsEmpresa.Contains(this)) previousValue.SKUsEmpresa.Remove(this);
            // IDSKU is non-nullable, so unlike most fixups there is no else branch. Setting SKU to
            // null keeps the last IDSKU.
            if (SKU != null) { if (!SKU.SKUsEmpresa.Contains(this)) SKU.SKUsEmpresa.Add(this); if (IDSKU != SKU.IDSKU) IDSKU = SKU.IDSKU; }
            this.RecordReferenceChange("SKU", previousValue, SKU);
        }
        private void FixupUnidadStock(Unidad previousValue)
        {
            if (IsDeserializing) return;
            // Both unit fixups read Unidad.IDUnidad, whichever role the reference plays.
            if (UnidadStock != null) { if (IDUnidadStock != UnidadStock.IDUnidad) IDUnidadStock = UnidadStock.IDUnidad; }
            else if (IDUnidadStock != null) IDUnidadStock = null;
            this.RecordReferenceChange("UnidadStock", previousValue, UnidadStock);
        }
        private void FixupUnidadVentas(Unidad previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadVentas != null) { if (IDUnidadVentas != UnidadVentas.IDUnidad) IDUnidadVentas = UnidadVentas.IDUnidad; }
            else if (IDUnidadVentas != null) IDUnidadVentas = null;
            this.RecordReferenceChange("UnidadVentas", previousValue, UnidadVentas);
        }
        private void FixupMovimiento_Reserva(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Each added item gets its back-reference pointed here. If this entity is tracking,
            // the item starts tracking when it isn't already, and the addition is recorded.
            // Nothing is recorded while this entity's tracking is off.
            if (e.NewItems != null) foreach (MovimientoReserva item in e.NewItems)
            {
                item.SKUEmpresa = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Movimiento_Reserva", item); }
            }
            if (e.OldItems != null) foreach (MovimientoReserva item in e.OldItems)
            {
                // The back-reference is cleared only if the removed item still points here, so an
                // item already moved to another SKUEmpresa keeps its new parent.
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
        private void FixupComponentes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (SKUComponente item in e.NewItems)
            {
                // For this collection the inverse property on SKUComponente is Compuesto; removals
                // below clear it under the same still-points-here rule.
                item.Compuesto = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Componentes", item); }
            }
            if (e.OldItems != null) foreach (SKUComponente item in e.OldItems)
            {
                if (ReferenceEquals(item.Compuesto, this)) item.Compuesto = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Componentes", item);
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
            // Items here are only tracked and recorded. PropiedadProducto gets no back-reference,
            // and removals only record.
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
