// Impuesto: entidad del modelo MileLioEntities (tabla Impuesto), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Impuesto : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID mirrors the key field. The names below give IDImpuesto as the only key property.
        /// </summary>
        public long ID { get { return _iDImpuesto; } }
        public static string StaticIDPropertyName { get { return "IDImpuesto"; } }
        public string IDPropertyName { get { return "IDImpuesto"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDImpuesto;
        /// <summary>
        /// SetKey passes true to AssignValue, and PropertyChanged follows only when AssignValue
        /// returns true.
        /// </summary>
        [DataMember] public long IDImpuesto { get { return _iDImpuesto; } set { SetKey(ref _iDImpuesto, value, "IDImpuesto"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private double _tasa;
        /// <summary>
        /// Tasa is a double stored as given. No range is enforced in this class.
        /// </summary>
        [DataMember] public double Tasa { get { return _tasa; } set { SetProperty(ref _tasa, value, "Tasa"); } }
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
        /// Borrado is an ordinary flag set through SetProperty. Changing it does not touch the
        /// ChangeTracker state or the Factura_Impuestos_Adicionales collection.
        /// </summary>
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private TrackableCollection<FacturaImpuestosAdicionales> _factura_Impuestos_Adicionales;
        [DataMember] public TrackableCollection<FacturaImpuestosAdicionales> Factura_Impuestos_Adicionales
        {
            // The collection is created on first read, with FixupFactura_Impuestos_Adicionales
            // attached, so every add or remove through it updates item.Impuesto.
            get { if (_factura_Impuestos_Adicionales == null) { _factura_Impuestos_Adicionales = new TrackableCollection<FacturaImpuestosAdicionales>(); _factura_Impuestos_Adicionales.CollectionChanged += FixupFactura_Impuestos_Adicionales; } return _factura_Impuestos_Adicionales; }
            // Swapping the whole collection throws while tracking is on. Otherwise the handler
            // moves to the new collection, and the items already in it get no fixup.
            set { if (!ReferenceEquals(_factura_Impuestos_Adicionales, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_factura_Impuestos_Adicionales != null) _factura_Impuestos_Adicionales.CollectionChanged -= FixupFactura_Impuestos_Adicionales; _factura_Impuestos_Adicionales = value; if (_factura_Impuestos_Adicionales != null) _factura_Impuestos_Adicionales.CollectionChanged += FixupFactura_Impuestos_Adicionales; OnNavigationPropertyChanged("Factura_Impuestos_Adicionales"); } }
        }

        /// <summary>
        /// MarkModified runs before listeners are notified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Collection changes raise PropertyChanged without MarkModified and are recorded per item
        /// instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Only INotifyPropertyChanged references can subscribe to the event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation goes through the setter, so the deletion handler is attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The old tracker is unsubscribed before the new one is stored.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted empties the collection, and the fixup handler then receives the
        /// removed items.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking starts only after deserialization, so the items loaded into the collection are
        /// not recorded as additions.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is the hash, cast to int. Unsaved entities use the reference hash until an
        /// ID is set.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is delegated to IsEntityEqual.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Clearing the collection is the only navigation cleanup on deletion.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Factura_Impuestos_Adicionales.Clear(); }
        /// <summary>
        /// The same reference returns early. ManualPropertySet writes the field without the fixup
        /// or the event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFactura_Impuestos_Adicionales(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, the back-references and the change records are left alone.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaImpuestosAdicionales item in e.NewItems)
            {
                // Each added item is pointed at this Impuesto, so its own fixup can copy
                // IDImpuesto.
                item.Impuesto = this;
                // An untracked added item starts tracking, and the addition is recorded only while
                // this entity is tracking.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Factura_Impuestos_Adicionales", item); }
            }
            if (e.OldItems != null) foreach (FacturaImpuestosAdicionales item in e.OldItems)
            {
                // An item is detached only if it still points here. An item already moved to
                // another Impuesto keeps its new owner.
                if (ReferenceEquals(item.Impuesto, this)) item.Impuesto = null;
                // The removal is recorded only while tracking is on.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Factura_Impuestos_Adicionales", item);
            }
        }
    }
}
