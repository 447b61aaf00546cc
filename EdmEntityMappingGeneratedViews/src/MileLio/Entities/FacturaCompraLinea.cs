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
        /// <summary>
        /// The key as the shared entity interfaces read it. It returns the same field as
        /// IDFacturaCompraLinea, so it stays 0 until a key is assigned.
        /// </summary>
        public long ID { get { return _iDFacturaCompraLinea; } }
        /// <summary>
        /// Gives the key property's name as a string, so generic code can find the key column. The
        /// static and instance forms return the same name, so it can be read with or without an
        /// entity in hand.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDFacturaCompraLinea"; } }
        public string IDPropertyName { get { return "IDFacturaCompraLinea"; } }
        /// <summary>
        /// The line has a single key column, and both the static and instance forms report true.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFacturaCompraLinea;
        /// <summary>
        /// Goes through SetKey rather than SetProperty. The two differ only in passing true instead
        /// of false to AssignValue. In both, MarkModified and the change event follow only when
        /// AssignValue returns true.
        /// </summary>
        [DataMember] public long IDFacturaCompraLinea { get { return _iDFacturaCompraLinea; } set { SetKey(ref _iDFacturaCompraLinea, value, "IDFacturaCompraLinea"); } }
        private long? _iDFacturaCompra;
        /// <summary>
        /// Outside deserialization, setting an id other than the loaded invoice's IDDocumento first
        /// drops the FacturaCompra reference, so the id and the reference never name different
        /// invoices. For example, with FacturaCompra.IDDocumento 10, setting 12 clears
        /// FacturaCompra, while setting 10 keeps it.
        /// </summary>
        [DataMember] public long? IDFacturaCompra { get { return _iDFacturaCompra; } set { if (_iDFacturaCompra != value && !IsDeserializing) { if (FacturaCompra != null && FacturaCompra.IDDocumento != value) FacturaCompra = null; } SetProperty(ref _iDFacturaCompra, value, "IDFacturaCompra"); } }
        private long _iDSKUEmpresa;
        /// <summary>
        /// Follows the same rule as IDFacturaCompra, checked against SKUEmpresa.IDSKUEmpresa. This
        /// id is a non-nullable long, so it always holds some value.
        /// </summary>
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private double _cantidad;
        [DataMember] public double Cantidad { get { return _cantidad; } set { SetProperty(ref _cantidad, value, "Cantidad"); } }
        private double _descuento1;
        [DataMember] public double Descuento1 { get { return _descuento1; } set { SetProperty(ref _descuento1, value, "Descuento1"); } }
        private decimal _precioUnitarioLista;
        [DataMember] public decimal PrecioUnitarioLista { get { return _precioUnitarioLista; } set { SetProperty(ref _precioUnitarioLista, value, "PrecioUnitarioLista"); } }
        private decimal _precioUnitario;
        [DataMember] public decimal PrecioUnitario { get { return _precioUnitario; } set { SetProperty(ref _precioUnitario, value, "PrecioUnitario"); } }
        private decimal _impuesto;
        [DataMember] public decimal Impuesto { get { return _impuesto; } set { SetProperty(ref _impuesto, value, "Impuesto"); } }
        private string _textoLinea;
        [DataMember] public string TextoLinea { get { return _textoLinea; } set { SetProperty(ref _textoLinea, value, "TextoLinea"); } }
        private string _codigoEscaneado;
        [DataMember] public string CodigoEscaneado { get { return _codigoEscaneado; } set { SetProperty(ref _codigoEscaneado, value, "CodigoEscaneado"); } }
        private decimal _totalLinea;
        [DataMember] public decimal TotalLinea { get { return _totalLinea; } set { SetProperty(ref _totalLinea, value, "TotalLinea"); } }
        private long? _iDUnidadVenta;
        /// <summary>
        /// The id is named IDUnidadVenta but is matched against Unidad.IDUnidad, both here and in
        /// FixupUnidad.
        /// </summary>
        [DataMember] public long? IDUnidadVenta { get { return _iDUnidadVenta; } set { if (_iDUnidadVenta != value && !IsDeserializing) { if (Unidad != null && Unidad.IDUnidad != value) Unidad = null; } SetProperty(ref _iDUnidadVenta, value, "IDUnidadVenta"); } }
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
        /// <summary>
        /// The cost-center branch id is paired with the Sucursal reference through
        /// Sucursal.IDSucursal.
        /// </summary>
        [DataMember] public long? IDSucursalCentroCostos { get { return _iDSucursalCentroCostos; } set { if (_iDSucursalCentroCostos != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursalCentroCostos, value, "IDSucursalCentroCostos"); } }
        private FacturaCompra _facturaCompra;
        /// <summary>
        /// Each reference setter routes through SetReference with its own Fixup method. Only this
        /// one also keeps a collection on the other side, the invoice's Lineas.
        /// </summary>
        [DataMember] public FacturaCompra FacturaCompra { get { return _facturaCompra; } set { SetReference(ref _facturaCompra, value, FixupFacturaCompra, "FacturaCompra"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }
        private Unidad _unidad;
        [DataMember] public Unidad Unidad { get { return _unidad; } set { SetReference(ref _unidad, value, FixupUnidad, "Unidad"); } }

        /// <summary>
        /// Scalar changes call MarkModified before notifying listeners. OnNavigationPropertyChanged
        /// below only notifies, so swapping a reference marks the entity only through the
        /// foreign-key setters its fixup calls.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so listeners must subscribe through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The first read creates a tracker through the setter rather than the field. That way
            // HandleObjectStateChanging gets hooked up even on a fresh entity.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unhooks the handler from the old tracker before hooking the new one. A replaced
            // tracker then no longer drives ClearNavigationProperties on this line.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only the move to Deleted matters. All references are then nulled, and through the fixups
        /// the line leaves its invoice's Lineas and the nullable foreign keys become null.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While the serializer fills the fields, this flag makes the foreign-key setters and the
        /// Fixup methods skip their syncing.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Change tracking starts once loading ends. If the payload carried no tracker, the getter
        /// creates one here first.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A saved line hashes by its key, so ID 42 hashes to 42. An unsaved line (ID 0) uses the
        /// object hash, so the hash changes once a key is set. Ids past int range wrap in the cast.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is left entirely to IsEntityEqual.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { FacturaCompra = null; SKUEmpresa = null; Sucursal = null; Unidad = null; }
        /// <summary>
        /// A value that is the same reference is ignored. With ManualPropertySet on, only the field
        /// changes: no old value is kept, and no fixup or event follows. Otherwise the fixup
        /// receives the old value so it can undo the old link.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFacturaCompra(FacturaCompra previousValue)
        {
            if (IsDeserializing) return;
            // Takes the line out of the previous invoice's Lineas, but only if it is still listed
            // there.
            if (previousValue != null && previousValue.Lineas.Contains(this)) previousValue.Lineas.Remove(this);
            // Adds the line to the new invoice's Lineas unless it is already present, then copies
            // IDDocumento into the foreign key. Since the ids then match, the IDFacturaCompra
            // setter does not clear the reference again. Clearing the reference nulls the id.
            if (FacturaCompra != null) { if (!FacturaCompra.Lineas.Contains(this)) FacturaCompra.Lineas.Add(this); if (IDFacturaCompra != FacturaCompra.IDDocumento) IDFacturaCompra = FacturaCompra.IDDocumento; }
            else if (IDFacturaCompra != null) IDFacturaCompra = null;
            // The change is recorded last, after the collection and the foreign key agree.
            this.RecordReferenceChange("FacturaCompra", previousValue, FacturaCompra);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // There is no else branch. IDSKUEmpresa cannot be null, so clearing SKUEmpresa leaves
            // the last id in place. No collection on SKUEmpresa is updated here.
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // Setting Sucursal copies its IDSucursal, and clearing it nulls
            // IDSucursalCentroCostos.
            if (Sucursal != null) { if (IDSucursalCentroCostos != Sucursal.IDSucursal) IDSucursalCentroCostos = Sucursal.IDSucursal; }
            else if (IDSucursalCentroCostos != null) IDSucursalCentroCostos = null;
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupUnidad(Unidad previousValue)
        {
            if (IsDeserializing) return;
            // Works like FixupSucursal, with Unidad.IDUnidad copied into IDUnidadVenta.
            if (Unidad != null) { if (IDUnidadVenta != Unidad.IDUnidad) IDUnidadVenta = Unidad.IDUnidad; }
            else if (IDUnidadVenta != null) IDUnidadVenta = null;
            this.RecordReferenceChange("Unidad", previousValue, Unidad);
        }
    }
}
