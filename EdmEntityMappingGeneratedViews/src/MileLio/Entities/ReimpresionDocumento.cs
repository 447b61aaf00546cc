// ReimpresionDocumento: entidad del modelo MileLioEntities (tabla Reimpresion_Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ReimpresionDocumento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Identity of the reprint row. It comes straight from the key field, so reading it never
        /// triggers a setter or the tracker.
        /// </summary>
        public long ID { get { return _iDReimpresionDocumento; } }
        public static string StaticIDPropertyName { get { return "IDReimpresionDocumento"; } }
        public string IDPropertyName { get { return "IDReimpresionDocumento"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDReimpresionDocumento;
        [DataMember] public long IDReimpresionDocumento { get { return _iDReimpresionDocumento; } set { SetKey(ref _iDReimpresionDocumento, value, "IDReimpresionDocumento"); } }
        private long? _iDMotivo;
        /// <summary>
        /// The motive's key is named IDMotivoReimpDoc. Setting IDMotivo to any other value,
        /// including null, drops a loaded Motivo before the new key is stored.
        /// </summary>
        [DataMember] public long? IDMotivo { get { return _iDMotivo; } set { if (_iDMotivo != value && !IsDeserializing) { if (Motivo != null && Motivo.IDMotivoReimpDoc != value) Motivo = null; } SetProperty(ref _iDMotivo, value, "IDMotivo"); } }
        private long? _iDDocumento;
        /// <summary>
        /// Example: Documento is loaded with IDDocumento 10 and IDDocumento is set to 12. Documento
        /// becomes null, FixupDocumento sets this key to null, and then 12 is stored, leaving no
        /// reference and key 12.
        /// </summary>
        [DataMember] public long? IDDocumento { get { return _iDDocumento; } set { if (_iDDocumento != value && !IsDeserializing) { if (Documento != null && Documento.IDDocumento != value) Documento = null; } SetProperty(ref _iDDocumento, value, "IDDocumento"); } }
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
        private long? _iDPos;
        /// <summary>
        /// The key is compared with POS.IDPOS. Any other value drops the loaded POS; null does as
        /// well, because a loaded POS is compared with the new value.
        /// </summary>
        [DataMember] public long? IDPos { get { return _iDPos; } set { if (_iDPos != value && !IsDeserializing) { if (POS != null && POS.IDPOS != value) POS = null; } SetProperty(ref _iDPos, value, "IDPos"); } }
        private Documento _documento;
        [DataMember] public Documento Documento { get { return _documento; } set { SetReference(ref _documento, value, FixupDocumento, "Documento"); } }
        private MotivoReimpresionDocumento _motivo;
        [DataMember] public MotivoReimpresionDocumento Motivo { get { return _motivo; } set { SetReference(ref _motivo, value, FixupMotivo, "Motivo"); } }
        private POS _pOS;
        [DataMember] public POS POS { get { return _pOS; } set { SetReference(ref _pOS, value, FixupPOS, "POS"); } }

        /// <summary>
        /// Scalar writes pass through MarkModified before listeners hear of them; navigation
        /// writes, in the next method, notify without marking.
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
            // The first read creates a tracker through the setter, so the delete handler is
            // attached before anyone can change the state.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Deletion clears Documento, Motivo and POS. Each fixup then writes null to its nullable
        /// key, so a deleted reprint keeps no foreign keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Deserialization ends here: the fixups run again from now on, and tracking is switched on
        /// for the received object.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Two reprints with the same positive key hash alike; a key above int.MaxValue wraps on
        /// the cast, and key 0 uses the object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// All three foreign keys are nullable, so every reference cleared here also nulls its key
        /// through the fixups.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Documento = null; Motivo = null; POS = null; }
        /// <summary>
        /// The early return on the same object keeps a repeated assignment from running a fixup or
        /// a notification. ManualPropertySet stores the field alone.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupDocumento(Documento previousValue)
        {
            if (IsDeserializing) return;
            // None of the three references has an inverse collection here, so each fixup only
            // copies or clears a key and records the reference change.
            if (Documento != null) { if (IDDocumento != Documento.IDDocumento) IDDocumento = Documento.IDDocumento; }
            else if (IDDocumento != null) IDDocumento = null;
            this.RecordReferenceChange("Documento", previousValue, Documento);
        }
        private void FixupMotivo(MotivoReimpresionDocumento previousValue)
        {
            if (IsDeserializing) return;
            // Assigning a motive with IDMotivoReimpDoc 2 writes 2 to IDMotivo; the key setter then
            // sees Motivo already matching and keeps it.
            if (Motivo != null) { if (IDMotivo != Motivo.IDMotivoReimpDoc) IDMotivo = Motivo.IDMotivoReimpDoc; }
            else if (IDMotivo != null) IDMotivo = null;
            this.RecordReferenceChange("Motivo", previousValue, Motivo);
        }
        private void FixupPOS(POS previousValue)
        {
            if (IsDeserializing) return;
            // Clearing POS nulls IDPos only if it is not already null, which avoids a redundant
            // change notification.
            if (POS != null) { if (IDPos != POS.IDPOS) IDPos = POS.IDPOS; }
            else if (IDPos != null) IDPos = null;
            this.RecordReferenceChange("POS", previousValue, POS);
        }
    }
}
