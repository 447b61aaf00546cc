// Moneda: entidad del modelo MileLioEntities (tabla Moneda), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Moneda : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDMoneda; } }
        public static string StaticIDPropertyName { get { return "IDMoneda"; } }
        public string IDPropertyName { get { return "IDMoneda"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDMoneda;
        [DataMember] public long IDMoneda { get { return _iDMoneda; } set { SetKey(ref _iDMoneda, value, "IDMoneda"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private string _simbolo;
        [DataMember] public string Simbolo { get { return _simbolo; } set { SetProperty(ref _simbolo, value, "Simbolo"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private int _tTipoRedondeo;
        /// <summary>
        /// Raw stored value of the rounding code; the TipoRedondeo property casts it to and from
        /// the TipoRedondeo enum.
        /// </summary>
        [DataMember] public int tTipoRedondeo { get { return _tTipoRedondeo; } set { SetProperty(ref _tTipoRedondeo, value, "tTipoRedondeo"); } }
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
        private TrackableCollection<CarpetaImportacionLinea> _carpeta_Importacion_Linea;
        [DataMember] public TrackableCollection<CarpetaImportacionLinea> Carpeta_Importacion_Linea
        {
            // The collection is created on first read and subscribed to
            // FixupCarpeta_Importacion_Linea, so each add or remove sets the line's Moneda and is
            // recorded when tracking is on.
            get { if (_carpeta_Importacion_Linea == null) { _carpeta_Importacion_Linea = new TrackableCollection<CarpetaImportacionLinea>(); _carpeta_Importacion_Linea.CollectionChanged += FixupCarpeta_Importacion_Linea; } return _carpeta_Importacion_Linea; }
            // Replacement throws while change tracking is enabled. The handler moves from the old
            // collection to the new one, and lines already in the new collection get no fixup,
            // because only CollectionChanged events trigger it.
            set { if (!ReferenceEquals(_carpeta_Importacion_Linea, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_carpeta_Importacion_Linea != null) _carpeta_Importacion_Linea.CollectionChanged -= FixupCarpeta_Importacion_Linea; _carpeta_Importacion_Linea = value; if (_carpeta_Importacion_Linea != null) _carpeta_Importacion_Linea.CollectionChanged += FixupCarpeta_Importacion_Linea; OnNavigationPropertyChanged("Carpeta_Importacion_Linea"); } }
        }

        /// <summary>
        /// Scalar setters go through SetProperty, which marks the tracker modified through this
        /// method; collection changes raise only the notification.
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
            // The getter creates the tracker through the setter, so HandleObjectStateChanging is
            // attached on first use.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler moves from the old tracker to the new one, so only the current tracker's
            // state changes reach this entity.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the entity moves to Deleted, its line collection is emptied.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Change tracking is switched on as soon as deserialization completes; the collection
        /// setter throws from then on.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key is the hash (ID 3 gives 3); at 0 or below the object-identity hash is
        /// used.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Carpeta_Importacion_Linea.Clear(); }
        /// <summary>
        /// Assigning the same instance does nothing; with ManualPropertySet on, only the field
        /// changes, with no fixup or event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCarpeta_Importacion_Linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returning early keeps the deserialized lines and their Moneda values untouched.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (CarpetaImportacionLinea item in e.NewItems)
            {
                // Each added line is pointed back at this currency.
                item.Moneda = this;
                // With tracking on, a line that is not yet tracked starts tracking before its
                // addition is recorded.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Carpeta_Importacion_Linea", item); }
            }
            if (e.OldItems != null) foreach (CarpetaImportacionLinea item in e.OldItems)
            {
                // A line is unlinked only if it still points here, so one already moved to another
                // currency keeps its new link.
                if (ReferenceEquals(item.Moneda, this)) item.Moneda = null;
                // The removal is recorded whenever tracking is on, even if the line's Moneda was
                // left alone.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Carpeta_Importacion_Linea", item);
            }
        }
    }
}
