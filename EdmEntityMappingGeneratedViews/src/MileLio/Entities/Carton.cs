// Carton: entidad del modelo MileLioEntities (tabla Carton), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Carton : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns _iDCarton, and the name members expose "IDCarton" for code that resolves the
        /// key by name.
        /// </summary>
        public long ID { get { return _iDCarton; } }
        public static string StaticIDPropertyName { get { return "IDCarton"; } }
        public string IDPropertyName { get { return "IDCarton"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDCarton;
        [DataMember] public long IDCarton { get { return _iDCarton; } set { SetKey(ref _iDCarton, value, "IDCarton"); } }
        private long? _iDRemito;
        /// <summary>
        /// The foreign key is matched against Remito.IDDocumento, not a Remito-named key. If a
        /// loaded Remito has a different IDDocumento, it is dropped before the new id is stored.
        /// </summary>
        [DataMember] public long? IDRemito { get { return _iDRemito; } set { if (_iDRemito != value && !IsDeserializing) { if (Remito != null && Remito.IDDocumento != value) Remito = null; } SetProperty(ref _iDRemito, value, "IDRemito"); } }
        private long? _iDDepositoUbicacion;
        /// <summary>
        /// Example: DepositoUbicacion with IDDepositoUbicacion 4 is loaded, and this is set to 6.
        /// Because 4 differs from 6, the navigation is cleared. Its fixup sets the still-unchanged
        /// id to null through this setter, and the outer SetProperty then stores 6.
        /// </summary>
        [DataMember] public long? IDDepositoUbicacion { get { return _iDDepositoUbicacion; } set { if (_iDDepositoUbicacion != value && !IsDeserializing) { if (DepositoUbicacion != null && DepositoUbicacion.IDDepositoUbicacion != value) DepositoUbicacion = null; } SetProperty(ref _iDDepositoUbicacion, value, "IDDepositoUbicacion"); } }
        private long? _iDTipoCarton;
        /// <summary>
        /// This follows the same pattern: a loaded TipoCarton that disagrees with the new
        /// IDTipoCarton is dropped. The check is skipped while deserializing.
        /// </summary>
        [DataMember] public long? IDTipoCarton { get { return _iDTipoCarton; } set { if (_iDTipoCarton != value && !IsDeserializing) { if (TipoCarton != null && TipoCarton.IDTipoCarton != value) TipoCarton = null; } SetProperty(ref _iDTipoCarton, value, "IDTipoCarton"); } }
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
        private DepositoUbicacion _depositoUbicacion;
        /// <summary>
        /// Assigning a DepositoUbicacion runs FixupDepositoUbicacion, which copies its
        /// IDDepositoUbicacion into the scalar, or clears the scalar when null is assigned.
        /// </summary>
        [DataMember] public DepositoUbicacion DepositoUbicacion { get { return _depositoUbicacion; } set { SetReference(ref _depositoUbicacion, value, FixupDepositoUbicacion, "DepositoUbicacion"); } }
        private Remito _remito;
        /// <summary>
        /// Assigning a Remito copies its IDDocumento into IDRemito through FixupRemito.
        /// </summary>
        [DataMember] public Remito Remito { get { return _remito; } set { SetReference(ref _remito, value, FixupRemito, "Remito"); } }
        private TipoCarton _tipoCarton;
        [DataMember] public TipoCarton TipoCarton { get { return _tipoCarton; } set { SetReference(ref _tipoCarton, value, FixupTipoCarton, "TipoCarton"); } }

        /// <summary>
        /// Scalar changes, including the ids that fixups write, reach MarkModified here before the
        /// event is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Navigation changes only notify listeners. Tracking state changes through the id they
        /// write, or through RecordReferenceChange.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Assigning through the setter keeps the ObjectStateChanging subscription on a lazily
            // made tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler follows the current tracker, so a replaced one can no longer trigger
            // navigation clearing.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the entity becomes Deleted, it releases all three references.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// If deserialization produced no tracker, the getter makes one, and tracking is then
        /// enabled.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive id is the hash, for example 12 gives 12. At 0 or less the reference hash is
        /// used.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment runs its fixup. Because all three ids are nullable, clearing also sets
        /// IDDepositoUbicacion, IDRemito and IDTipoCarton to null.
        /// </summary>
        protected virtual void ClearNavigationProperties() { DepositoUbicacion = null; Remito = null; TipoCarton = null; }
        /// <summary>
        /// An identical reference returns at once. Under ManualPropertySet only the field is
        /// written, with no fixup, no event and a null previousValue.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupDepositoUbicacion(DepositoUbicacion previousValue)
        {
            // The ids and navigations come from the payload during deserialization and must not be
            // rewritten or recorded.
            if (IsDeserializing) return;
            // Copying happens only when the ids differ, which avoids an extra SetProperty and its
            // MarkModified call. A null navigation clears a non-null id.
            if (DepositoUbicacion != null) { if (IDDepositoUbicacion != DepositoUbicacion.IDDepositoUbicacion) IDDepositoUbicacion = DepositoUbicacion.IDDepositoUbicacion; }
            else if (IDDepositoUbicacion != null) IDDepositoUbicacion = null;
            this.RecordReferenceChange("DepositoUbicacion", previousValue, DepositoUbicacion);
        }
        private void FixupRemito(Remito previousValue)
        {
            if (IsDeserializing) return;
            // IDRemito is kept equal to Remito.IDDocumento, and a null Remito clears IDRemito.
            if (Remito != null) { if (IDRemito != Remito.IDDocumento) IDRemito = Remito.IDDocumento; }
            else if (IDRemito != null) IDRemito = null;
            this.RecordReferenceChange("Remito", previousValue, Remito);
        }
        private void FixupTipoCarton(TipoCarton previousValue)
        {
            if (IsDeserializing) return;
            // The same pattern applies: the id is copied from a loaded TipoCarton, or cleared when
            // the navigation is null.
            if (TipoCarton != null) { if (IDTipoCarton != TipoCarton.IDTipoCarton) IDTipoCarton = TipoCarton.IDTipoCarton; }
            else if (IDTipoCarton != null) IDTipoCarton = null;
            // RecordReferenceChange gets both the old and new TipoCarton, so the extension can see
            // what was replaced.
            this.RecordReferenceChange("TipoCarton", previousValue, TipoCarton);
        }
    }
}
