// FacturaLinea: entidad del modelo MileLioEntities (tabla Factura_Linea), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FacturaLinea : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID exposes the IDFacturaLinea field under a common name; GetHashCode reads it to tell
        /// stored lines from new ones.
        /// </summary>
        public long ID { get { return _iDFacturaLinea; } }
        /// <summary>
        /// The key's name is given both statically and per instance as the string "IDFacturaLinea",
        /// so it has to match the property below letter for letter; the HasOnePropertyID pair
        /// reports a single-column key.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDFacturaLinea"; } }
        public string IDPropertyName { get { return "IDFacturaLinea"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFacturaLinea;
        /// <summary>
        /// The key is set through SetKey, which differs from SetProperty only in passing true to
        /// AssignValue; a change that AssignValue reports still marks the tracker modified and
        /// raises PropertyChanged.
        /// </summary>
        [DataMember] public long IDFacturaLinea { get { return _iDFacturaLinea; } set { SetKey(ref _iDFacturaLinea, value, "IDFacturaLinea"); } }
        private long? _iDFacura;
        /// <summary>
        /// IDFacura has no navigation property tied to it, so unlike the guarded key setters below
        /// it never clears a reference.
        /// </summary>
        [DataMember] public long? IDFacura { get { return _iDFacura; } set { SetProperty(ref _iDFacura, value, "IDFacura"); } }
        private long? _iDFacturaOrigenVenta;
        /// <summary>
        /// This is the key that the Factura reference keeps in step, since FixupFactura writes
        /// Factura.IDDocumento here. Outside deserialization, a new value that differs from a
        /// loaded Factura's IDDocumento first sets Factura to null, so setting the key does not
        /// leave the reference on another invoice; the comparison runs before SetProperty, while
        /// the field still holds the old value.
        /// </summary>
        [DataMember] public long? IDFacturaOrigenVenta { get { return _iDFacturaOrigenVenta; } set { if (_iDFacturaOrigenVenta != value && !IsDeserializing) { if (Factura != null && Factura.IDDocumento != value) Factura = null; } SetProperty(ref _iDFacturaOrigenVenta, value, "IDFacturaOrigenVenta"); } }
        private long _iDSKUEmpresa;
        /// <summary>
        /// Same guard for SKUEmpresa. The key is a plain long, so a line with no SKU holds 0 here,
        /// and FixupSKUEmpresa leaves the value in place when the reference is set to null.
        /// </summary>
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private double _cantidad;
        /// <summary>
        /// Cantidad is a double while prices are decimal; the derived amounts in the other part of
        /// the class cast it, so 2.5 units at 100 give an ImporteLinea of 250.
        /// </summary>
        [DataMember] public double Cantidad { get { return _cantidad; } set { SetProperty(ref _cantidad, value, "Cantidad"); } }
        private decimal _descuento;
        [DataMember] public decimal Descuento { get { return _descuento; } set { SetProperty(ref _descuento, value, "Descuento"); } }
        private decimal _precioUnitario;
        /// <summary>
        /// PrecioUnitario is the unit price without taxes; setting PrecioUnitarioImpuestoInc writes
        /// here, so that change is tracked and notified under this name.
        /// </summary>
        [DataMember] public decimal PrecioUnitario { get { return _precioUnitario; } set { SetProperty(ref _precioUnitario, value, "PrecioUnitario"); } }
        private decimal _impuesto;
        /// <summary>
        /// Impuesto holds a percentage and is divided by 100 wherever it is applied: 22 turns a net
        /// 100 into 122.
        /// </summary>
        [DataMember] public decimal Impuesto { get { return _impuesto; } set { SetProperty(ref _impuesto, value, "Impuesto"); } }
        private string _comentario;
        [DataMember] public string Comentario { get { return _comentario; } set { SetProperty(ref _comentario, value, "Comentario"); } }
        private string _textoLinea;
        [DataMember] public string TextoLinea { get { return _textoLinea; } set { SetProperty(ref _textoLinea, value, "TextoLinea"); } }
        private decimal _totalLinea;
        /// <summary>
        /// TotalLinea is a stored value; nothing in this class computes it from price, quantity and
        /// discounts.
        /// </summary>
        [DataMember] public decimal TotalLinea { get { return _totalLinea; } set { SetProperty(ref _totalLinea, value, "TotalLinea"); } }
        private long? _iDUnidadVenta;
        /// <summary>
        /// UnidadVenta is guarded by its key like Factura: a differing IDUnidadVenta drops a loaded
        /// unit whose IDUnidad no longer matches.
        /// </summary>
        [DataMember] public long? IDUnidadVenta { get { return _iDUnidadVenta; } set { if (_iDUnidadVenta != value && !IsDeserializing) { if (UnidadVenta != null && UnidadVenta.IDUnidad != value) UnidadVenta = null; } SetProperty(ref _iDUnidadVenta, value, "IDUnidadVenta"); } }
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
        private bool _esSaldo;
        [DataMember] public bool EsSaldo { get { return _esSaldo; } set { SetProperty(ref _esSaldo, value, "EsSaldo"); } }
        private decimal _costoSKU;
        [DataMember] public decimal CostoSKU { get { return _costoSKU; } set { SetProperty(ref _costoSKU, value, "CostoSKU"); } }
        private decimal _precioUnitarioLista;
        [DataMember] public decimal PrecioUnitarioLista { get { return _precioUnitarioLista; } set { SetProperty(ref _precioUnitarioLista, value, "PrecioUnitarioLista"); } }
        private long? _iDImpuestoIVA;
        /// <summary>
        /// Same guard for ImpuestoIVA, whose Codigo the other part shows as CodigoImpuesto; the
        /// rate used in the amounts is the Impuesto field, not read from this reference.
        /// </summary>
        [DataMember] public long? IDImpuestoIVA { get { return _iDImpuestoIVA; } set { if (_iDImpuestoIVA != value && !IsDeserializing) { if (ImpuestoIVA != null && ImpuestoIVA.IDImpuesto != value) ImpuestoIVA = null; } SetProperty(ref _iDImpuestoIVA, value, "IDImpuestoIVA"); } }
        private double _descuentoPromoReglas;
        /// <summary>
        /// DescuentoPromoReglas is a double percentage; DescuentoUsuarioYPromoReglas casts it to
        /// decimal before combining it with Descuento.
        /// </summary>
        [DataMember] public double DescuentoPromoReglas { get { return _descuentoPromoReglas; } set { SetProperty(ref _descuentoPromoReglas, value, "DescuentoPromoReglas"); } }
        private double _factorPuntosGeneradosPromociones;
        [DataMember] public double FactorPuntosGeneradosPromociones { get { return _factorPuntosGeneradosPromociones; } set { SetProperty(ref _factorPuntosGeneradosPromociones, value, "FactorPuntosGeneradosPromociones"); } }
        private string _productoPropiedades;
        [DataMember] public string ProductoPropiedades { get { return _productoPropiedades; } set { SetProperty(ref _productoPropiedades, value, "ProductoPropiedades"); } }
        private string _textoLote;
        [DataMember] public string TextoLote { get { return _textoLote; } set { SetProperty(ref _textoLote, value, "TextoLote"); } }
        private string _codigoEscaneado;
        [DataMember] public string CodigoEscaneado { get { return _codigoEscaneado; } set { SetProperty(ref _codigoEscaneado, value, "CodigoEscaneado"); } }
        private long? _cantDispCambio;
        [DataMember] public long? CantDispCambio { get { return _cantDispCambio; } set { SetProperty(ref _cantDispCambio, value, "CantDispCambio"); } }
        private Factura _factura;
        /// <summary>
        /// References go through SetReference, so each assignment of a different object runs its
        /// Fixup method, which copies the key and records the change for the tracker.
        /// </summary>
        [DataMember] public Factura Factura { get { return _factura; } set { SetReference(ref _factura, value, FixupFactura, "Factura"); } }
        private Impuesto _impuestoIVA;
        [DataMember] public Impuesto ImpuestoIVA { get { return _impuestoIVA; } set { SetReference(ref _impuestoIVA, value, FixupImpuestoIVA, "ImpuestoIVA"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }
        private Unidad _unidadVenta;
        [DataMember] public Unidad UnidadVenta { get { return _unidadVenta; } set { SetReference(ref _unidadVenta, value, FixupUnidadVenta, "UnidadVenta"); } }
        private TrackableCollection<PromocionAplicada> _promocionesAplicadas;
        [DataMember] public TrackableCollection<PromocionAplicada> PromocionesAplicadas
        {
            // The collection is created on first read, and FixupPromocionesAplicadas is attached
            // at that moment, so items added through this getter always get their back-reference.
            get { if (_promocionesAplicadas == null) { _promocionesAplicadas = new TrackableCollection<PromocionAplicada>(); _promocionesAplicadas.CollectionChanged += FixupPromocionesAplicadas; } return _promocionesAplicadas; }
            // Replacing the whole collection throws while change tracking is on; otherwise the
            // handler moves from the old collection to the new one. Only a navigation change is
            // raised, so the entity is not marked modified.
            set { if (!ReferenceEquals(_promocionesAplicadas, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_promocionesAplicadas != null) _promocionesAplicadas.CollectionChanged -= FixupPromocionesAplicadas; _promocionesAplicadas = value; if (_promocionesAplicadas != null) _promocionesAplicadas.CollectionChanged += FixupPromocionesAplicadas; OnNavigationPropertyChanged("PromocionesAplicadas"); } }
        }

        /// <summary>
        /// Scalar changes mark the tracker modified before notifying listeners, while navigation
        /// changes only notify; SetProperty and SetKey come here only when AssignValue reports a
        /// change.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through
        /// INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The first read creates a tracker through the setter, so the state-change handler is
            // attached even to that default tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unhooking the old tracker before taking the new one keeps a replaced tracker from
            // clearing this line's references later.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted calls ClearNavigationProperties, which sets all four references to
        /// null and empties PromocionesAplicadas through their setters.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// IsDeserializing is true from the deserializing callback to the deserialized one; the
        /// guarded key setters and every fixup check it and do nothing meanwhile, so keys and
        /// references arrive as serialized. Tracking is switched on only once the whole object is
        /// read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        /// <summary>
        /// Validate checks nothing here, and GetUniqueKeyProperties returns null rather than an
        /// empty list, so callers have to handle null.
        /// </summary>
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A stored line (key above 0) hashes by its key truncated to int; a new line hashes by
        /// reference, so its hash changes once it gets a key.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Factura = null; ImpuestoIVA = null; SKUEmpresa = null; UnidadVenta = null; PromocionesAplicadas.Clear(); }
        /// <summary>
        /// SetReference returns at once for the same object. With ManualPropertySet on, the field
        /// is replaced but no fixup or notification runs; otherwise the fixup receives the previous
        /// object so it can record what was replaced.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFactura(Factura previousValue)
        {
            // With an invoice whose IDDocumento is 5, IDFacturaOrigenVenta becomes 5, and its
            // guarded setter keeps the reference because the ids match; with null, the key is
            // cleared too. The line is not added to any collection of the invoice here.
            if (IsDeserializing) return;
            if (Factura != null) { if (IDFacturaOrigenVenta != Factura.IDDocumento) IDFacturaOrigenVenta = Factura.IDDocumento; }
            else if (IDFacturaOrigenVenta != null) IDFacturaOrigenVenta = null;
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupImpuestoIVA(Impuesto previousValue)
        {
            if (IsDeserializing) return;
            if (ImpuestoIVA != null) { if (IDImpuestoIVA != ImpuestoIVA.IDImpuesto) IDImpuestoIVA = ImpuestoIVA.IDImpuesto; }
            else if (IDImpuestoIVA != null) IDImpuestoIVA = null;
            this.RecordReferenceChange("ImpuestoIVA", previousValue, ImpuestoIVA);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            // Unlike the other fixups, clearing SKUEmpresa leaves IDSKUEmpresa unchanged, since
            // that key cannot be null.
            if (IsDeserializing) return;
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupUnidadVenta(Unidad previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadVenta != null) { if (IDUnidadVenta != UnidadVenta.IDUnidad) IDUnidadVenta = UnidadVenta.IDUnidad; }
            else if (IDUnidadVenta != null) IDUnidadVenta = null;
            this.RecordReferenceChange("UnidadVenta", previousValue, UnidadVenta);
        }
        private void FixupPromocionesAplicadas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // New items get this line as FacturaLinea; while tracking is on, an untracked item
            // starts tracking and the addition is recorded for the tracker.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (PromocionAplicada item in e.NewItems)
            {
                item.FacturaLinea = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("PromocionesAplicadas", item); }
            }
            if (e.OldItems != null) foreach (PromocionAplicada item in e.OldItems)
            {
                // A removed item loses its back-reference only if it still points to this line, so
                // an item already moved to another line keeps its new owner.
                if (ReferenceEquals(item.FacturaLinea, this)) item.FacturaLinea = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("PromocionesAplicadas", item);
            }
        }
    }
}
