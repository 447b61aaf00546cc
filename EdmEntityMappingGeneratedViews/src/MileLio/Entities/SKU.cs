// SKU: entidad del modelo MileLioEntities (tabla SKU), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class SKU : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID is the single key IDSKU, so HasOnePropertyID is true.
        /// </summary>
        public long ID { get { return _iDSKU; } }
        public static string StaticIDPropertyName { get { return "IDSKU"; } }
        public string IDPropertyName { get { return "IDSKU"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDSKU;
        [DataMember] public long IDSKU { get { return _iDSKU; } set { SetKey(ref _iDSKU, value, "IDSKU"); } }
        private bool _contabilizaStock;
        [DataMember] public bool ContabilizaStock { get { return _contabilizaStock; } set { SetProperty(ref _contabilizaStock, value, "ContabilizaStock"); } }
        private long? _iDTalle;
        /// <summary>
        /// Before storing a new key, a loaded Talle with a different ID is dropped so key and
        /// reference never disagree. Trace: IDTalle 3 with Talle 3, set 5; Talle = null runs
        /// FixupTalle, which sets IDTalle to null; then SetProperty stores 5, and Talle stays null.
        /// A loaded Talle already having ID 5 is kept.
        /// </summary>
        [DataMember] public long? IDTalle { get { return _iDTalle; } set { if (_iDTalle != value && !IsDeserializing) { if (Talle != null && Talle.IDTalle != value) Talle = null; } SetProperty(ref _iDTalle, value, "IDTalle"); } }
        private long _iDProducto;
        /// <summary>
        /// Same check for Producto, but IDProducto cannot be null, so dropping the Producto only
        /// removes this SKU from the old Producto's SKUs before the new key is stored.
        /// </summary>
        [DataMember] public long IDProducto { get { return _iDProducto; } set { if (_iDProducto != value && !IsDeserializing) { if (Producto != null && Producto.IDProducto != value) Producto = null; } SetProperty(ref _iDProducto, value, "IDProducto"); } }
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
        private long? _iDTemporada;
        /// <summary>
        /// Same rule as IDTalle: a mismatched Temporada is dropped, and FixupTemporada nulls the
        /// key before the new value is stored.
        /// </summary>
        [DataMember] public long? IDTemporada { get { return _iDTemporada; } set { if (_iDTemporada != value && !IsDeserializing) { if (Temporada != null && Temporada.IDTemporada != value) Temporada = null; } SetProperty(ref _iDTemporada, value, "IDTemporada"); } }
        private string _comentarios;
        [DataMember] public string Comentarios { get { return _comentarios; } set { SetProperty(ref _comentarios, value, "Comentarios"); } }
        private Producto _producto;
        /// <summary>
        /// Each reference setter runs its own fixup, which syncs the matching key and records the
        /// change.
        /// </summary>
        [DataMember] public Producto Producto { get { return _producto; } set { SetReference(ref _producto, value, FixupProducto, "Producto"); } }
        private Talle _talle;
        [DataMember] public Talle Talle { get { return _talle; } set { SetReference(ref _talle, value, FixupTalle, "Talle"); } }
        private Temporada _temporada;
        [DataMember] public Temporada Temporada { get { return _temporada; } set { SetReference(ref _temporada, value, FixupTemporada, "Temporada"); } }
        private TrackableCollection<SKUEmpresa> _sKUsEmpresa;
        [DataMember] public TrackableCollection<SKUEmpresa> SKUsEmpresa
        {
            // Created on first read with FixupSKUsEmpresa subscribed, so items added later get
            // their back-reference.
            get { if (_sKUsEmpresa == null) { _sKUsEmpresa = new TrackableCollection<SKUEmpresa>(); _sKUsEmpresa.CollectionChanged += FixupSKUsEmpresa; } return _sKUsEmpresa; }
            // Swapping the whole collection throws while tracking is enabled; otherwise the
            // handler moves to the new collection and listeners are notified.
            set { if (!ReferenceEquals(_sKUsEmpresa, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_sKUsEmpresa != null) _sKUsEmpresa.CollectionChanged -= FixupSKUsEmpresa; _sKUsEmpresa = value; if (_sKUsEmpresa != null) _sKUsEmpresa.CollectionChanged += FixupSKUsEmpresa; OnNavigationPropertyChanged("SKUsEmpresa"); } }
        }
        private TrackableCollection<ValorCategoria> _valores;
        [DataMember] public TrackableCollection<ValorCategoria> Valores
        {
            // Same lazy creation as SKUsEmpresa, here with FixupValores.
            get { if (_valores == null) { _valores = new TrackableCollection<ValorCategoria>(); _valores.CollectionChanged += FixupValores; } return _valores; }
            // Same rule: replacement is refused while tracking is enabled.
            set { if (!ReferenceEquals(_valores, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_valores != null) _valores.CollectionChanged -= FixupValores; _valores = value; if (_valores != null) _valores.CollectionChanged += FixupValores; OnNavigationPropertyChanged("Valores"); } }
        }

        /// <summary>
        /// Only scalar and key changes reach MarkModified; navigation changes below just notify.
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
            // Going through the setter attaches the Deleted handler to a freshly created tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is moved from the old tracker to the new one so only the current tracker
            // can clear references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is enabled once deserialization ends, so the received graph records later
        /// edits.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Keyed entities hash by ID cast to int; with ID 0 or less the default object hash is
        /// used.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Clearing Talle and Temporada also nulls their keys through the fixups, while clearing
        /// Producto removes this SKU from its SKUs but leaves IDProducto unchanged; then both
        /// collections are emptied.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Producto = null; Talle = null; Temporada = null; SKUsEmpresa.Clear(); Valores.Clear(); }
        /// <summary>
        /// Same instance returns at once; with ManualPropertySet only the field is set, with no
        /// fixup or notification.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupProducto(Producto previousValue)
        {
            if (IsDeserializing) return;
            // The Contains checks keep this SKU from being removed from a collection it is not in,
            // or added twice to the new one.
            if (previousValue != null && previousValue.SKUs.Contains(this)) previousValue.SKUs.Remove(this);
            // Example: moving from Producto 4 to Producto 9 removes the SKU from 4's SKUs, adds it
            // to 9's, and sets IDProducto from 4 to 9.
            if (Producto != null) { if (!Producto.SKUs.Contains(this)) Producto.SKUs.Add(this); if (IDProducto != Producto.IDProducto) IDProducto = Producto.IDProducto; }
            this.RecordReferenceChange("Producto", previousValue, Producto);
        }
        private void FixupTalle(Talle previousValue)
        {
            if (IsDeserializing) return;
            // IDTalle is nullable, so clearing Talle also clears the key, unlike Producto.
            if (Talle != null) { if (IDTalle != Talle.IDTalle) IDTalle = Talle.IDTalle; }
            else if (IDTalle != null) IDTalle = null;
            this.RecordReferenceChange("Talle", previousValue, Talle);
        }
        private void FixupTemporada(Temporada previousValue)
        {
            if (IsDeserializing) return;
            // Same as Talle: a null Temporada sets IDTemporada to null.
            if (Temporada != null) { if (IDTemporada != Temporada.IDTemporada) IDTemporada = Temporada.IDTemporada; }
            else if (IDTemporada != null) IDTemporada = null;
            this.RecordReferenceChange("Temporada", previousValue, Temporada);
        }
        private void FixupSKUsEmpresa(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (SKUEmpresa item in e.NewItems)
            {
                // Adding a SKUEmpresa points its SKU at this one, so both sides agree even when
                // the item is added through the collection.
                item.SKU = this;
                // New items start tracking if needed, then the addition is recorded, but only
                // while this SKU is tracking.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("SKUsEmpresa", item); }
            }
            if (e.OldItems != null) foreach (SKUEmpresa item in e.OldItems)
            {
                // The back-reference is cleared only if it still points here, so an item already
                // moved to another SKU keeps its new parent.
                if (ReferenceEquals(item.SKU, this)) item.SKU = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("SKUsEmpresa", item);
            }
        }
        private void FixupValores(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ValorCategoria item in e.NewItems)
            {
                // Valores gets no back-reference; adding only starts item tracking and records the
                // addition while tracking is on.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Valores", item); }
            }
            if (e.OldItems != null) foreach (ValorCategoria item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Valores", item);
            }
        }
    }
}
