// Caja: entidad del modelo MileLioEntities (tabla Caja), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Caja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID mirrors the single key IDCaja; the flags say the key has one column.
        /// </summary>
        public long ID { get { return _iDCaja; } }
        public static string StaticIDPropertyName { get { return "IDCaja"; } }
        public string IDPropertyName { get { return "IDCaja"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDCaja;
        /// <summary>
        /// SetKey flags the key to AssignValue; an event follows only when a change is reported.
        /// </summary>
        [DataMember] public long IDCaja { get { return _iDCaja; } set { SetKey(ref _iDCaja, value, "IDCaja"); } }
        private string _nombreCaja;
        [DataMember] public string NombreCaja { get { return _nombreCaja; } set { SetProperty(ref _nombreCaja, value, "NombreCaja"); } }
        private long _iDSucursal;
        /// <summary>
        /// Unlike nullable keys, FixupSucursal never resets this one. Example: IDSucursal 3 with
        /// Sucursal 3 loaded, set to 7: Sucursal = null runs FixupSucursal, which leaves IDSucursal
        /// at 3 and records the change, and then SetProperty stores 7.
        /// </summary>
        [DataMember] public long IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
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
        private bool _generarAsientoResumido;
        [DataMember] public bool GenerarAsientoResumido { get { return _generarAsientoResumido; } set { SetProperty(ref _generarAsientoResumido, value, "GenerarAsientoResumido"); } }
        private long? _iDCajaRemesa;
        /// <summary>
        /// Self-reference: the value is compared with CajaADondeRemesa.IDCaja. Example: 4 with Caja
        /// 4 loaded, set to 9: the reference is nulled, its fixup sets IDCajaRemesa to null through
        /// this setter, and then 9 is stored.
        /// </summary>
        [DataMember] public long? IDCajaRemesa { get { return _iDCajaRemesa; } set { if (_iDCajaRemesa != value && !IsDeserializing) { if (CajaADondeRemesa != null && CajaADondeRemesa.IDCaja != value) CajaADondeRemesa = null; } SetProperty(ref _iDCajaRemesa, value, "IDCajaRemesa"); } }
        private Caja _cajaADondeRemesa;
        /// <summary>
        /// Points to another Caja row; FixupCajaADondeRemesa copies that row's IDCaja into
        /// IDCajaRemesa.
        /// </summary>
        [DataMember] public Caja CajaADondeRemesa { get { return _cajaADondeRemesa; } set { SetReference(ref _cajaADondeRemesa, value, FixupCajaADondeRemesa, "CajaADondeRemesa"); } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }
        private TrackableCollection<POS> _pOSs;
        [DataMember] public TrackableCollection<POS> POSs
        {
            // Lazily created on first read and hooked to FixupPOSs, so every later add or remove
            // goes through the fixup.
            get { if (_pOSs == null) { _pOSs = new TrackableCollection<POS>(); _pOSs.CollectionChanged += FixupPOSs; } return _pOSs; }
            // Replacing the collection instance throws while tracking is enabled; otherwise the
            // handler moves from the old collection to the new one and only the navigation event
            // is raised.
            set { if (!ReferenceEquals(_pOSs, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_pOSs != null) _pOSs.CollectionChanged -= FixupPOSs; _pOSs = value; if (_pOSs != null) _pOSs.CollectionChanged += FixupPOSs; OnNavigationPropertyChanged("POSs"); } }
        }

        /// <summary>
        /// MarkModified runs only for scalar changes; navigation and collection changes are
        /// recorded by the fixups instead.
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
            // The tracker is created through the setter so that the Deleted handler is attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On Deleted, all navigation is cleared through the normal setters and fixups.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While set, the foreign key setters skip detaching and all three fixups return early.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is enabled after deserialization; the getter creates a tracker if needed.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Positive key as hash (ID 5 gives 5); otherwise the reference hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Nulling CajaADondeRemesa also nulls IDCajaRemesa, while nulling Sucursal leaves
        /// IDSucursal as it is. POSs.Clear() uses the getter, so a collection never read is created
        /// empty first.
        /// </summary>
        protected virtual void ClearNavigationProperties() { CajaADondeRemesa = null; Sucursal = null; POSs.Clear(); }
        /// <summary>
        /// Same instance: nothing happens. ManualPropertySet on: the field is stored with no fixup
        /// and no event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCajaADondeRemesa(Caja previousValue)
        {
            if (IsDeserializing) return;
            // Caja 9 loaded: IDCajaRemesa becomes 9; no Caja and IDCajaRemesa 4: it becomes null.
            if (CajaADondeRemesa != null) { if (IDCajaRemesa != CajaADondeRemesa.IDCaja) IDCajaRemesa = CajaADondeRemesa.IDCaja; }
            else if (IDCajaRemesa != null) IDCajaRemesa = null;
            this.RecordReferenceChange("CajaADondeRemesa", previousValue, CajaADondeRemesa);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // There is only the copy branch, because IDSucursal is not nullable; a null Sucursal
            // keeps the old number.
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupPOSs(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Collection changes made during deserialization leave items unlinked and unrecorded.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (POS item in e.NewItems)
            {
                // Each added POS gets this Caja as CajaAcumula, even when tracking is off.
                item.CajaAcumula = this;
                // With tracking on, an untracked item starts tracking before the addition is
                // recorded, so later edits to it are tracked too.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("POSs", item); }
            }
            if (e.OldItems != null) foreach (POS item in e.OldItems)
            {
                // The back reference is cleared only if the POS still points here, so a POS
                // already moved to another Caja keeps its new owner.
                if (ReferenceEquals(item.CajaAcumula, this)) item.CajaAcumula = null;
                // A removal is recorded only while tracking is on.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("POSs", item);
            }
        }
    }
}
