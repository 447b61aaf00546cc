// ConfiguracionMenuPOS: entidad del modelo MileLioEntities (tabla Tipo_Documento_Usuario), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ConfiguracionMenuPOS : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Exposes the key field through the ISTEntity contract, so shared code can read the key
        /// without knowing the property name. GetHashCode below is built on this value.
        /// </summary>
        public long ID { get { return _iDConfiguracionMenuPOS; } }
        /// <summary>
        /// The static and instance forms return the same key property name, so callers can look it
        /// up with or without an instance.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDConfiguracionMenuPOS"; } }
        public string IDPropertyName { get { return "IDConfiguracionMenuPOS"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDConfiguracionMenuPOS;
        /// <summary>
        /// The key goes through SetKey instead of SetProperty. The only difference is the true flag
        /// passed to AssignValue.
        /// </summary>
        [DataMember] public long IDConfiguracionMenuPOS { get { return _iDConfiguracionMenuPOS; } set { SetKey(ref _iDConfiguracionMenuPOS, value, "IDConfiguracionMenuPOS"); } }
        private long? _iDPOS;
        /// <summary>
        /// Before the new value is stored, a loaded POS whose IDPOS differs is dropped, so the key
        /// and the navigation cannot disagree. Example: POS with IDPOS 7 is attached and IDPOS is
        /// set to 9. POS becomes null, and FixupPOS removes this entity from that POS's
        /// TiposDocumentoUsuarios and sets IDPOS to null. SetProperty then stores 9, leaving IDPOS
        /// 9 and POS null. The check is skipped while deserializing.
        /// </summary>
        [DataMember] public long? IDPOS { get { return _iDPOS; } set { if (_iDPOS != value && !IsDeserializing) { if (POS != null && POS.IDPOS != value) POS = null; } SetProperty(ref _iDPOS, value, "IDPOS"); } }
        private long? _iDTipoDocumento;
        /// <summary>
        /// Same rule as IDPOS: a TipoDocumento whose IDTipoDocumento no longer matches is unlinked
        /// before the value is stored.
        /// </summary>
        [DataMember] public long? IDTipoDocumento { get { return _iDTipoDocumento; } set { if (_iDTipoDocumento != value && !IsDeserializing) { if (TipoDocumento != null && TipoDocumento.IDTipoDocumento != value) TipoDocumento = null; } SetProperty(ref _iDTipoDocumento, value, "IDTipoDocumento"); } }
        private long? _iDMoneda;
        /// <summary>
        /// Same rule for Moneda. Setting the key to the value the loaded Moneda already has keeps
        /// the reference.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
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
        /// Goes through SetProperty like any scalar, so assigning a different array marks the
        /// entity modified and raises PropertyChanged.
        /// </summary>
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private int? _orden;
        [DataMember] public int? Orden { get { return _orden; } set { SetProperty(ref _orden, value, "Orden"); } }
        private Moneda _moneda;
        /// <summary>
        /// Navigation setters use SetReference, which hands the old value to the matching Fixup
        /// method so the foreign key stays in step with the reference.
        /// </summary>
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private POS _pOS;
        [DataMember] public POS POS { get { return _pOS; } set { SetReference(ref _pOS, value, FixupPOS, "POS"); } }
        private TipoDocumento _tipoDocumento;
        [DataMember] public TipoDocumento TipoDocumento { get { return _tipoDocumento; } set { SetReference(ref _tipoDocumento, value, FixupTipoDocumento, "TipoDocumento"); } }

        /// <summary>
        /// Scalar changes mark the tracker modified before notifying, so handlers already see the
        /// modified state.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Navigation changes only notify. Their state is recorded by RecordReferenceChange inside
        /// each Fixup method instead of through MarkModified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Nothing is raised when AssignValue returns false, so events fire only when it reports a
        /// change.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created through the property setter instead of the field, so
            // HandleObjectStateChanging is subscribed on first use.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is removed from the old tracker before the swap, so a replaced tracker
            // can no longer clear this entity's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted drops the three references. Through the fixups, this also takes the
        /// entity out of the POS collection and nulls the foreign keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While this flag is set, the foreign-key setters skip their mismatch check and every
        /// Fixup method returns at once, so values are stored as they arrive.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Clears the flag and turns tracking on once deserialization ends. From then on, setters
        /// fix up relations again.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, so callers get no unique-key constraints for this entity unless a subclass
        /// overrides it.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key is its own hash, for example ID 42 gives 42, so instances of the same
        /// saved row share a bucket. A key of 0 or less falls back to the reference hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment runs SetReference and its Fixup, so clearing also sets IDMoneda, IDPOS
        /// and IDTipoDocumento to null.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Moneda = null; POS = null; TipoDocumento = null; }
        /// <summary>
        /// Assigning the same instance returns early, with no fixup or event. With
        /// ManualPropertySet on, the field is replaced silently. Otherwise the old value goes to
        /// the fixup so it can be unlinked.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            // The key is copied only when it differs, so the IDMoneda setter is not re-entered for
            // a value it already holds. A null Moneda clears the key.
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            // Runs after the key is settled, recording both the old and the new reference.
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupPOS(POS previousValue)
        {
            if (IsDeserializing) return;
            // The old POS is unlinked before the new one is linked, so a move between two POS
            // objects leaves this entity in the new collection only.
            if (previousValue != null && previousValue.TiposDocumentoUsuarios.Contains(this)) previousValue.TiposDocumentoUsuarios.Remove(this);
            // The Contains check prevents a duplicate entry when the change started from the
            // collection side.
            if (POS != null) { if (!POS.TiposDocumentoUsuarios.Contains(this)) POS.TiposDocumentoUsuarios.Add(this); if (IDPOS != POS.IDPOS) IDPOS = POS.IDPOS; }
            else if (IDPOS != null) IDPOS = null;
            this.RecordReferenceChange("POS", previousValue, POS);
        }
        private void FixupTipoDocumento(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocumento != null) { if (IDTipoDocumento != TipoDocumento.IDTipoDocumento) IDTipoDocumento = TipoDocumento.IDTipoDocumento; }
            else if (IDTipoDocumento != null) IDTipoDocumento = null;
            this.RecordReferenceChange("TipoDocumento", previousValue, TipoDocumento);
        }
    }
}
