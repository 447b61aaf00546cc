// TipoMovimientoStock: entidad del modelo MileLioEntities (tabla Tipo_Movimiento_Stock), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class TipoMovimientoStock : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Holds one TipoMovimientoStock record as a self-tracking entity with scalar fields only:
        /// each setter goes through SetProperty or SetKey, which marks the shared ChangeTracker
        /// modified and raises PropertyChanged when AssignValue reports a change. There are no
        /// navigations, so a move to Deleted clears nothing. IsDeserializing covers the
        /// DataContract deserialization window, and change tracking is enabled once it ends. The
        /// IsReference contract keeps shared instances as references when serialized.
        /// </summary>
        public long ID { get { return _iDTipoMovimientoStock; } }
        public static string StaticIDPropertyName { get { return "IDTipoMovimientoStock"; } }
        public string IDPropertyName { get { return "IDTipoMovimientoStock"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDTipoMovimientoStock;
        /// <summary>
        /// The key uses SetKey, which differs from SetProperty only by the true flag passed to
        /// AssignValue.
        /// </summary>
        [DataMember] public long IDTipoMovimientoStock { get { return _iDTipoMovimientoStock; } set { SetKey(ref _iDTipoMovimientoStock, value, "IDTipoMovimientoStock"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private int _tSigno;
        /// <summary>
        /// Raw sign code; the Signo property in the other partial casts to and from this int, and
        /// nothing here limits its range.
        /// </summary>
        [DataMember] public int tSigno { get { return _tSigno; } set { SetProperty(ref _tSigno, value, "tSigno"); } }
        private bool _internoSistema;
        [DataMember] public bool InternoSistema { get { return _internoSistema; } set { SetProperty(ref _internoSistema, value, "InternoSistema"); } }
        private bool _requiereDocumento;
        [DataMember] public bool RequiereDocumento { get { return _requiereDocumento; } set { SetProperty(ref _requiereDocumento, value, "RequiereDocumento"); } }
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

        /// <summary>
        /// The tracker is marked modified before listeners are notified.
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
            // Created through the setter so that the state-change handler gets attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler moves with the tracker: detached from the old one and attached to the
            // new one, and null leaves none attached.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Runs on a move to Deleted, but ClearNavigationProperties is empty for this type.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Stays true until OnDeserializedMethod runs.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Reading ChangeTracker may create a tracker if none was deserialized; tracking is enabled
        /// only after every member is in place.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Null rather than an empty list: no unique-key constraints are declared.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Example: ID 15 hashes to 15; an ID of 0 or below uses the object hash, so the hash
        /// changes once a key is assigned, and the cast keeps only the low 32 bits of larger keys.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality goes through IsEntityEqual, while the hash comes from the ID.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// This type has no navigations, so there is nothing to clear.
        /// </summary>
        protected virtual void ClearNavigationProperties() {  }
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
    }
}
