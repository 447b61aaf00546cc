// Producto: entidad del modelo MileLioEntities (tabla Producto), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Producto : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID mirrors IDProducto, the single key named by the members below.
        /// </summary>
        public long ID { get { return _iDProducto; } }
        public static string StaticIDPropertyName { get { return "IDProducto"; } }
        public string IDPropertyName { get { return "IDProducto"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDProducto;
        /// <summary>
        /// Key writes pass true to AssignValue through SetKey. Notification and MarkModified follow
        /// only when AssignValue returns true.
        /// </summary>
        [DataMember] public long IDProducto { get { return _iDProducto; } set { SetKey(ref _iDProducto, value, "IDProducto"); } }
        private string _codigoInterno;
        /// <summary>
        /// Plain scalars such as CodigoInterno and Nombre change only through SetProperty, which
        /// marks the tracker modified when AssignValue returns true.
        /// </summary>
        [DataMember] public string CodigoInterno { get { return _codigoInterno; } set { SetProperty(ref _codigoInterno, value, "CodigoInterno"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private bool _requiereTalle;
        [DataMember] public bool RequiereTalle { get { return _requiereTalle; } set { SetProperty(ref _requiereTalle, value, "RequiereTalle"); } }
        private bool _usaLote;
        [DataMember] public bool UsaLote { get { return _usaLote; } set { SetProperty(ref _usaLote, value, "UsaLote"); } }
        private long? _iDProductoSustituto;
        /// <summary>
        /// ProductoSustituto refers to another Producto. Changing this ID to one that differs from
        /// the loaded substitute's IDProducto drops the reference first. For example, with a
        /// substitute whose IDProducto is 12, setting this to 15 runs ProductoSustituto = null.
        /// FixupProductoSustituto then nulls the ID through this setter, and finally 15 is stored.
        /// </summary>
        [DataMember] public long? IDProductoSustituto { get { return _iDProductoSustituto; } set { if (_iDProductoSustituto != value && !IsDeserializing) { if (ProductoSustituto != null && ProductoSustituto.IDProducto != value) ProductoSustituto = null; } SetProperty(ref _iDProductoSustituto, value, "IDProductoSustituto"); } }
        private long? _iDTalleria;
        /// <summary>
        /// Talleria is a Talle, so the comparison uses Talle.IDTalle rather than a field named
        /// IDTalleria.
        /// </summary>
        [DataMember] public long? IDTalleria { get { return _iDTalleria; } set { if (_iDTalleria != value && !IsDeserializing) { if (Talleria != null && Talleria.IDTalle != value) Talleria = null; } SetProperty(ref _iDTalleria, value, "IDTalleria"); } }
        private long? _iDTemporada;
        [DataMember] public long? IDTemporada { get { return _iDTemporada; } set { if (_iDTemporada != value && !IsDeserializing) { if (Temporada != null && Temporada.IDTemporada != value) Temporada = null; } SetProperty(ref _iDTemporada, value, "IDTemporada"); } }
        private long? _iDTipoProducto;
        [DataMember] public long? IDTipoProducto { get { return _iDTipoProducto; } set { if (_iDTipoProducto != value && !IsDeserializing) { if (TipoProducto != null && TipoProducto.IDTipoProducto != value) TipoProducto = null; } SetProperty(ref _iDTipoProducto, value, "IDTipoProducto"); } }
        private long? _iDUnidadGestion;
        [DataMember] public long? IDUnidadGestion { get { return _iDUnidadGestion; } set { if (_iDUnidadGestion != value && !IsDeserializing) { if (UnidadGestion != null && UnidadGestion.IDUnidadGestion != value) UnidadGestion = null; } SetProperty(ref _iDUnidadGestion, value, "IDUnidadGestion"); } }
        private long? _iDUnidadMedida;
        /// <summary>
        /// Three IDs point at Unidad: IDUnidadMedida, IDUnidadVtaDefecto and IDUnidadStockDefecto.
        /// Each compares against IDUnidad on its own reference only, so changing one never clears
        /// the other two.
        /// </summary>
        [DataMember] public long? IDUnidadMedida { get { return _iDUnidadMedida; } set { if (_iDUnidadMedida != value && !IsDeserializing) { if (UnidadMedida != null && UnidadMedida.IDUnidad != value) UnidadMedida = null; } SetProperty(ref _iDUnidadMedida, value, "IDUnidadMedida"); } }
        private long? _iDUnidadVtaDefecto;
        [DataMember] public long? IDUnidadVtaDefecto { get { return _iDUnidadVtaDefecto; } set { if (_iDUnidadVtaDefecto != value && !IsDeserializing) { if (UnidadVtaDefecto != null && UnidadVtaDefecto.IDUnidad != value) UnidadVtaDefecto = null; } SetProperty(ref _iDUnidadVtaDefecto, value, "IDUnidadVtaDefecto"); } }
        private long? _iDUnidadStockDefecto;
        [DataMember] public long? IDUnidadStockDefecto { get { return _iDUnidadStockDefecto; } set { if (_iDUnidadStockDefecto != value && !IsDeserializing) { if (UnidadStockDefecto != null && UnidadStockDefecto.IDUnidad != value) UnidadStockDefecto = null; } SetProperty(ref _iDUnidadStockDefecto, value, "IDUnidadStockDefecto"); } }
        private long? _iDImagenPrincipal;
        /// <summary>
        /// ImagenPrincipal matches on Imagen.IDImagen; assigning the ID it already holds keeps the
        /// loaded image.
        /// </summary>
        [DataMember] public long? IDImagenPrincipal { get { return _iDImagenPrincipal; } set { if (_iDImagenPrincipal != value && !IsDeserializing) { if (ImagenPrincipal != null && ImagenPrincipal.IDImagen != value) ImagenPrincipal = null; } SetProperty(ref _iDImagenPrincipal, value, "IDImagenPrincipal"); } }
        private long? _iDCurvaTalles;
        /// <summary>
        /// CurvaTalles is the only reference here whose fixup also updates the other side, the
        /// curve's Productos collection.
        /// </summary>
        [DataMember] public long? IDCurvaTalles { get { return _iDCurvaTalles; } set { if (_iDCurvaTalles != value && !IsDeserializing) { if (CurvaTalles != null && CurvaTalles.IDCurvaTalles != value) CurvaTalles = null; } SetProperty(ref _iDCurvaTalles, value, "IDCurvaTalles"); } }
        private long _usrCreacion;
        /// <summary>
        /// The audit fields are scalars with no reference behind them.
        /// </summary>
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private byte[] _rowVersion;
        /// <summary>
        /// RowVersion is assigned as a byte array through SetProperty like the other scalars.
        /// </summary>
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private bool _borrado;
        /// <summary>
        /// Borrado is a plain bool flag. Setting it does not touch references or collections,
        /// unlike moving the tracker to Deleted.
        /// </summary>
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private bool _cambiarDescripcion;
        /// <summary>
        /// CambiarDescripcion, CambiarPrecio and the other bool flags are stored as given; nothing
        /// in this class reads them.
        /// </summary>
        [DataMember] public bool CambiarDescripcion { get { return _cambiarDescripcion; } set { SetProperty(ref _cambiarDescripcion, value, "CambiarDescripcion"); } }
        private bool _cambiarPrecio;
        [DataMember] public bool CambiarPrecio { get { return _cambiarPrecio; } set { SetProperty(ref _cambiarPrecio, value, "CambiarPrecio"); } }
        private bool _temporadaANivelProducto;
        [DataMember] public bool TemporadaANivelProducto { get { return _temporadaANivelProducto; } set { SetProperty(ref _temporadaANivelProducto, value, "TemporadaANivelProducto"); } }
        private bool _contabilizaStockDefecto;
        [DataMember] public bool ContabilizaStockDefecto { get { return _contabilizaStockDefecto; } set { SetProperty(ref _contabilizaStockDefecto, value, "ContabilizaStockDefecto"); } }
        private string _codigoGTINEFactura;
        /// <summary>
        /// CodigoGTINEFactura is a free string stored through SetProperty; no format is checked
        /// here.
        /// </summary>
        [DataMember] public string CodigoGTINEFactura { get { return _codigoGTINEFactura; } set { SetProperty(ref _codigoGTINEFactura, value, "CodigoGTINEFactura"); } }
        private bool _habilitadoCanalesWeb;
        [DataMember] public bool HabilitadoCanalesWeb { get { return _habilitadoCanalesWeb; } set { SetProperty(ref _habilitadoCanalesWeb, value, "HabilitadoCanalesWeb"); } }
        private int? _rubroInterfazShopping;
        /// <summary>
        /// A nullable int stored as is; no reference is tied to it.
        /// </summary>
        [DataMember] public int? RubroInterfazShopping { get { return _rubroInterfazShopping; } set { SetProperty(ref _rubroInterfazShopping, value, "RubroInterfazShopping"); } }
        private CurvaTalles _curvaTalles;
        /// <summary>
        /// Each reference setter pairs with a Fixup method that copies the referenced key into its
        /// ID property and records the change.
        /// </summary>
        [DataMember] public CurvaTalles CurvaTalles { get { return _curvaTalles; } set { SetReference(ref _curvaTalles, value, FixupCurvaTalles, "CurvaTalles"); } }
        private Imagen _imagenPrincipal;
        [DataMember] public Imagen ImagenPrincipal { get { return _imagenPrincipal; } set { SetReference(ref _imagenPrincipal, value, FixupImagenPrincipal, "ImagenPrincipal"); } }
        private Producto _productoSustituto;
        /// <summary>
        /// Self-reference: the substitute is another Producto, whose IDProducto is copied into
        /// IDProductoSustituto.
        /// </summary>
        [DataMember] public Producto ProductoSustituto { get { return _productoSustituto; } set { SetReference(ref _productoSustituto, value, FixupProductoSustituto, "ProductoSustituto"); } }
        private Talle _talleria;
        [DataMember] public Talle Talleria { get { return _talleria; } set { SetReference(ref _talleria, value, FixupTalleria, "Talleria"); } }
        private Temporada _temporada;
        [DataMember] public Temporada Temporada { get { return _temporada; } set { SetReference(ref _temporada, value, FixupTemporada, "Temporada"); } }
        private TipoProducto _tipoProducto;
        [DataMember] public TipoProducto TipoProducto { get { return _tipoProducto; } set { SetReference(ref _tipoProducto, value, FixupTipoProducto, "TipoProducto"); } }
        private UnidadGestion _unidadGestion;
        [DataMember] public UnidadGestion UnidadGestion { get { return _unidadGestion; } set { SetReference(ref _unidadGestion, value, FixupUnidadGestion, "UnidadGestion"); } }
        private Unidad _unidadMedida;
        [DataMember] public Unidad UnidadMedida { get { return _unidadMedida; } set { SetReference(ref _unidadMedida, value, FixupUnidadMedida, "UnidadMedida"); } }
        private Unidad _unidadStockDefecto;
        [DataMember] public Unidad UnidadStockDefecto { get { return _unidadStockDefecto; } set { SetReference(ref _unidadStockDefecto, value, FixupUnidadStockDefecto, "UnidadStockDefecto"); } }
        private Unidad _unidadVtaDefecto;
        [DataMember] public Unidad UnidadVtaDefecto { get { return _unidadVtaDefecto; } set { SetReference(ref _unidadVtaDefecto, value, FixupUnidadVtaDefecto, "UnidadVtaDefecto"); } }
        private TrackableCollection<SKU> _sKUs;
        /// <summary>
        /// SKUs is the one-to-many side, and FixupSKUs keeps each SKU's Producto pointing here.
        /// </summary>
        [DataMember] public TrackableCollection<SKU> SKUs
        {
            // Created on first read with FixupSKUs attached, so adds and removes through SKUs are
            // synced even if no collection was ever assigned.
            get { if (_sKUs == null) { _sKUs = new TrackableCollection<SKU>(); _sKUs.CollectionChanged += FixupSKUs; } return _sKUs; }
            // Replacing the whole collection is allowed only while
            // ChangeTracker.ChangeTrackingEnabled is false; otherwise it throws
            // InvalidOperationException. OnDeserializedMethod turns tracking on only after the
            // graph is read, so a deserializer can still assign it. The handler moves from the old
            // collection to the new one, and only a navigation notice is raised, not MarkModified.
            set { if (!ReferenceEquals(_sKUs, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_sKUs != null) _sKUs.CollectionChanged -= FixupSKUs; _sKUs = value; if (_sKUs != null) _sKUs.CollectionChanged += FixupSKUs; OnNavigationPropertyChanged("SKUs"); } }
        }
        private TrackableCollection<ProductoEmpresa> _productosEmpresa;
        [DataMember] public TrackableCollection<ProductoEmpresa> ProductosEmpresa
        {
            get { if (_productosEmpresa == null) { _productosEmpresa = new TrackableCollection<ProductoEmpresa>(); _productosEmpresa.CollectionChanged += FixupProductosEmpresa; } return _productosEmpresa; }
            // The same guard and handler swap apply to ProductosEmpresa, wired to
            // FixupProductosEmpresa.
            set { if (!ReferenceEquals(_productosEmpresa, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_productosEmpresa != null) _productosEmpresa.CollectionChanged -= FixupProductosEmpresa; _productosEmpresa = value; if (_productosEmpresa != null) _productosEmpresa.CollectionChanged += FixupProductosEmpresa; OnNavigationPropertyChanged("ProductosEmpresa"); } }
        }
        private TrackableCollection<ValorCategoria> _valoresCategoria;
        [DataMember] public TrackableCollection<ValorCategoria> ValoresCategoria
        {
            get { if (_valoresCategoria == null) { _valoresCategoria = new TrackableCollection<ValorCategoria>(); _valoresCategoria.CollectionChanged += FixupValoresCategoria; } return _valoresCategoria; }
            // ValoresCategoria follows the same rules, but its handler never sets a back reference
            // on the items.
            set { if (!ReferenceEquals(_valoresCategoria, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_valoresCategoria != null) _valoresCategoria.CollectionChanged -= FixupValoresCategoria; _valoresCategoria = value; if (_valoresCategoria != null) _valoresCategoria.CollectionChanged += FixupValoresCategoria; OnNavigationPropertyChanged("ValoresCategoria"); } }
        }

        /// <summary>
        /// Scalar and key changes call MarkModified before raising PropertyChanged.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Reference and collection swaps only raise PropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Listeners attach through the interface, and the private event holds them.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Going through the setter on first read attaches HandleObjectStateChanging to the new
            // tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaching from the outgoing tracker first keeps a replaced tracker from clearing
            // this entity when it turns Deleted.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Deleted is the only state that triggers cleanup here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// While true, the ID setters skip their reference checks and every Fixup returns at once.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// After this, SKUs, ProductosEmpresa and ValoresCategoria can no longer be replaced as
        /// whole collections, since their setters throw while tracking is on.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null when no unique key is declared; overrides can supply the list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// The key is truncated to int, so IDProducto 4294967306 hashes as 10, and key 0 uses the
        /// reference hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality goes through IsEntityEqual, while hashing uses the key.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// All ten references are nulled first, each through its fixup, and then the three
        /// collections are cleared.
        /// </summary>
        protected virtual void ClearNavigationProperties() { CurvaTalles = null; ImagenPrincipal = null; ProductoSustituto = null; Talleria = null; Temporada = null; TipoProducto = null; UnidadGestion = null; UnidadMedida = null; UnidadStockDefecto = null; UnidadVtaDefecto = null; SKUs.Clear(); ProductosEmpresa.Clear(); ValoresCategoria.Clear(); }
        /// <summary>
        /// When ManualPropertySet is on, reference swaps skip the fixup and the notification,
        /// leaving IDs and inverse collections unchanged. Setting the same instance does nothing.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCurvaTalles(CurvaTalles previousValue)
        {
            // Skipped during deserialization, so the curve's Productos collection and the ID
            // arrive untouched.
            if (IsDeserializing) return;
            // The old curve is left first: this Producto is removed from previousValue.Productos
            // when it is present.
            if (previousValue != null && previousValue.Productos.Contains(this)) previousValue.Productos.Remove(this);
            // Contains guards the Add, so the curve never lists this Producto twice. The curve's
            // IDCurvaTalles is then copied only if it differs.
            if (CurvaTalles != null) { if (!CurvaTalles.Productos.Contains(this)) CurvaTalles.Productos.Add(this); if (IDCurvaTalles != CurvaTalles.IDCurvaTalles) IDCurvaTalles = CurvaTalles.IDCurvaTalles; }
            else if (IDCurvaTalles != null) IDCurvaTalles = null;
            // Recorded with both the old and the new curve, after the collections and the ID are
            // in step.
            this.RecordReferenceChange("CurvaTalles", previousValue, CurvaTalles);
        }
        private void FixupImagenPrincipal(Imagen previousValue)
        {
            if (IsDeserializing) return;
            // A null image clears IDImagenPrincipal only if it held a value.
            if (ImagenPrincipal != null) { if (IDImagenPrincipal != ImagenPrincipal.IDImagen) IDImagenPrincipal = ImagenPrincipal.IDImagen; }
            else if (IDImagenPrincipal != null) IDImagenPrincipal = null;
            this.RecordReferenceChange("ImagenPrincipal", previousValue, ImagenPrincipal);
        }
        private void FixupProductoSustituto(Producto previousValue)
        {
            if (IsDeserializing) return;
            // The substitute's IDProducto is copied across, so a substitute whose key is still 0
            // sets IDProductoSustituto to 0, not null.
            if (ProductoSustituto != null) { if (IDProductoSustituto != ProductoSustituto.IDProducto) IDProductoSustituto = ProductoSustituto.IDProducto; }
            else if (IDProductoSustituto != null) IDProductoSustituto = null;
            this.RecordReferenceChange("ProductoSustituto", previousValue, ProductoSustituto);
        }
        private void FixupTalleria(Talle previousValue)
        {
            if (IsDeserializing) return;
            // Talle.IDTalle feeds IDTalleria, and a null Talleria nulls it.
            if (Talleria != null) { if (IDTalleria != Talleria.IDTalle) IDTalleria = Talleria.IDTalle; }
            else if (IDTalleria != null) IDTalleria = null;
            this.RecordReferenceChange("Talleria", previousValue, Talleria);
        }
        private void FixupTemporada(Temporada previousValue)
        {
            if (IsDeserializing) return;
            // A loaded Temporada writes its IDTemporada, and a null one clears IDTemporada.
            if (Temporada != null) { if (IDTemporada != Temporada.IDTemporada) IDTemporada = Temporada.IDTemporada; }
            else if (IDTemporada != null) IDTemporada = null;
            this.RecordReferenceChange("Temporada", previousValue, Temporada);
        }
        private void FixupTipoProducto(TipoProducto previousValue)
        {
            if (IsDeserializing) return;
            // TipoProducto.IDTipoProducto is copied into IDTipoProducto only when it differs.
            if (TipoProducto != null) { if (IDTipoProducto != TipoProducto.IDTipoProducto) IDTipoProducto = TipoProducto.IDTipoProducto; }
            else if (IDTipoProducto != null) IDTipoProducto = null;
            this.RecordReferenceChange("TipoProducto", previousValue, TipoProducto);
        }
        private void FixupUnidadGestion(UnidadGestion previousValue)
        {
            if (IsDeserializing) return;
            // The key of UnidadGestion is copied into IDUnidadGestion in the same way.
            if (UnidadGestion != null) { if (IDUnidadGestion != UnidadGestion.IDUnidadGestion) IDUnidadGestion = UnidadGestion.IDUnidadGestion; }
            else if (IDUnidadGestion != null) IDUnidadGestion = null;
            this.RecordReferenceChange("UnidadGestion", previousValue, UnidadGestion);
        }
        private void FixupUnidadMedida(Unidad previousValue)
        {
            if (IsDeserializing) return;
            // UnidadMedida, UnidadStockDefecto and UnidadVtaDefecto all read Unidad.IDUnidad but
            // write separate IDs, so the same Unidad can sit in all three.
            if (UnidadMedida != null) { if (IDUnidadMedida != UnidadMedida.IDUnidad) IDUnidadMedida = UnidadMedida.IDUnidad; }
            else if (IDUnidadMedida != null) IDUnidadMedida = null;
            this.RecordReferenceChange("UnidadMedida", previousValue, UnidadMedida);
        }
        private void FixupUnidadStockDefecto(Unidad previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadStockDefecto != null) { if (IDUnidadStockDefecto != UnidadStockDefecto.IDUnidad) IDUnidadStockDefecto = UnidadStockDefecto.IDUnidad; }
            else if (IDUnidadStockDefecto != null) IDUnidadStockDefecto = null;
            this.RecordReferenceChange("UnidadStockDefecto", previousValue, UnidadStockDefecto);
        }
        private void FixupUnidadVtaDefecto(Unidad previousValue)
        {
            if (IsDeserializing) return;
            // Syncs the default sale unit, recorded under the name UnidadVtaDefecto.
            if (UnidadVtaDefecto != null) { if (IDUnidadVtaDefecto != UnidadVtaDefecto.IDUnidad) IDUnidadVtaDefecto = UnidadVtaDefecto.IDUnidad; }
            else if (IDUnidadVtaDefecto != null) IDUnidadVtaDefecto = null;
            this.RecordReferenceChange("UnidadVtaDefecto", previousValue, UnidadVtaDefecto);
        }
        private void FixupSKUs(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Collection events during deserialization are ignored, so incoming SKUs keep their
            // own Producto reference as sent.
            if (IsDeserializing) return;
            // NewItems and OldItems are each checked for null, since an event can carry either
            // one, both or neither.
            if (e.NewItems != null) foreach (SKU item in e.NewItems)
            {
                // Each added SKU gets this Producto as its Producto, even if it pointed at
                // another.
                item.Producto = this;
                // With tracking on, an added SKU that is not yet tracked starts tracking before
                // the addition is recorded under SKUs.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("SKUs", item); }
            }
            if (e.OldItems != null) foreach (SKU item in e.OldItems)
            {
                // A removed SKU loses its Producto only if it still points here, so an item
                // already moved to another Producto keeps its new owner.
                if (ReferenceEquals(item.Producto, this)) item.Producto = null;
                // The removal is recorded only while tracking is on.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("SKUs", item);
            }
        }
        private void FixupProductosEmpresa(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Added items get their back reference before tracking, so the recorded item already
            // points here.
            if (e.NewItems != null) foreach (ProductoEmpresa item in e.NewItems)
            {
                // Each added ProductoEmpresa is pointed back at this Producto.
                item.Producto = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("ProductosEmpresa", item); }
            }
            if (e.OldItems != null) foreach (ProductoEmpresa item in e.OldItems)
            {
                // The back reference is cleared only when it still points at this Producto.
                if (ReferenceEquals(item.Producto, this)) item.Producto = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("ProductosEmpresa", item);
            }
        }
        private void FixupValoresCategoria(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Unlike the SKUs handler, nothing is assigned on the item before it is recorded.
            if (e.NewItems != null) foreach (ValorCategoria item in e.NewItems)
            {
                // Added ValoresCategoria items are only tracked and recorded; no property on the
                // item is changed.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("ValoresCategoria", item); }
            }
            if (e.OldItems != null) foreach (ValorCategoria item in e.OldItems)
            {
                // The removal is recorded under ValoresCategoria without touching the item.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("ValoresCategoria", item);
            }
        }
    }
}
