// Costo: entidad del modelo MileLioEntities (tabla Costo_SKU), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Costo : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID is a read-only view of IDCosto. The name properties report "IDCosto" for code that
        /// looks up entity keys by name.
        /// </summary>
        public long ID { get { return _iDCosto; } }
        public static string StaticIDPropertyName { get { return "IDCosto"; } }
        public string IDPropertyName { get { return "IDCosto"; } }
        /// <summary>
        /// True because the key is the single IDCosto column.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDCosto;
        /// <summary>
        /// The key uses SetKey, which passes true to AssignValue, while the other scalars use
        /// SetProperty with false.
        /// </summary>
        [DataMember] public long IDCosto { get { return _iDCosto; } set { SetKey(ref _iDCosto, value, "IDCosto"); } }
        private decimal _costoValor;
        [DataMember] public decimal CostoValor { get { return _costoValor; } set { SetProperty(ref _costoValor, value, "CostoValor"); } }
        private long? _iDMoneda;
        /// <summary>
        /// A nullable key that is kept in step with Moneda. A real change outside deserialization
        /// drops a loaded Moneda whose IDMoneda differs. Setting null while Moneda is loaded clears
        /// Moneda; FixupMoneda then writes null to IDMoneda through this setter again, and
        /// afterwards the outer SetProperty assigns the same null.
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
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// IDEmpresa has no navigation property here, so nothing is kept in step with it; it is
        /// stored through SetProperty only.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _ultimaCompraIDMoneda;
        /// <summary>
        /// Same rule as IDMoneda, but for UltimaCompraMoneda. This key is separate from IDMoneda
        /// even though both refer to Moneda rows.
        /// </summary>
        [DataMember] public long? UltimaCompraIDMoneda { get { return _ultimaCompraIDMoneda; } set { if (_ultimaCompraIDMoneda != value && !IsDeserializing) { if (UltimaCompraMoneda != null && UltimaCompraMoneda.IDMoneda != value) UltimaCompraMoneda = null; } SetProperty(ref _ultimaCompraIDMoneda, value, "UltimaCompraIDMoneda"); } }
        private long? _ultimaCompraIDDocumento;
        /// <summary>
        /// Drops a loaded UltimaCompraDocumento whose IDDocumento no longer matches the new key.
        /// </summary>
        [DataMember] public long? UltimaCompraIDDocumento { get { return _ultimaCompraIDDocumento; } set { if (_ultimaCompraIDDocumento != value && !IsDeserializing) { if (UltimaCompraDocumento != null && UltimaCompraDocumento.IDDocumento != value) UltimaCompraDocumento = null; } SetProperty(ref _ultimaCompraIDDocumento, value, "UltimaCompraIDDocumento"); } }
        private Moneda _moneda;
        /// <summary>
        /// Assigning a Moneda runs FixupMoneda. Example: assigning one with IDMoneda 4 sets
        /// IDMoneda to 4, and the key setter then keeps the reference because the IDs match, so the
        /// two setters do not undo each other.
        /// </summary>
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private Documento _ultimaCompraDocumento;
        [DataMember] public Documento UltimaCompraDocumento { get { return _ultimaCompraDocumento; } set { SetReference(ref _ultimaCompraDocumento, value, FixupUltimaCompraDocumento, "UltimaCompraDocumento"); } }
        private Moneda _ultimaCompraMoneda;
        [DataMember] public Moneda UltimaCompraMoneda { get { return _ultimaCompraMoneda; } set { SetReference(ref _ultimaCompraMoneda, value, FixupUltimaCompraMoneda, "UltimaCompraMoneda"); } }

        /// <summary>
        /// Scalars mark the tracker modified and then notify. Navigation changes only notify, and
        /// their fixups record the change instead.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Explicit event, so it is reachable only through INotifyPropertyChanged; it forwards to
        /// the private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Creating the tracker through its setter attaches the state-changing handler on first
            // access.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unsubscribing from the previous tracker keeps a tracker that has been swapped out
            // from clearing this entity's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears all three references, which also nulls their keys through the
        /// fixups.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The flag stops key setters and fixups from rewriting serialized values while members
        /// arrive in arbitrary order.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Null means no unique constraints are declared; callers must check for it.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is the hash, for example ID 9 gives 9; an unsaved entity uses its
        /// reference hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Moneda = null; UltimaCompraDocumento = null; UltimaCompraMoneda = null; }
        /// <summary>
        /// The same instance returns early. With ManualPropertySet on, only the field changes:
        /// there is no fixup, no event and no recorded old value.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        /// <summary>
        /// Unlike non-nullable keys, a null reference also nulls IDMoneda, so the key never points
        /// at a Moneda that has been removed. The old and new values are then recorded.
        /// </summary>
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        /// <summary>
        /// Copies IDDocumento from the new document, or nulls UltimaCompraIDDocumento when the
        /// reference is cleared, and then records the change.
        /// </summary>
        private void FixupUltimaCompraDocumento(Documento previousValue)
        {
            if (IsDeserializing) return;
            if (UltimaCompraDocumento != null) { if (UltimaCompraIDDocumento != UltimaCompraDocumento.IDDocumento) UltimaCompraIDDocumento = UltimaCompraDocumento.IDDocumento; }
            else if (UltimaCompraIDDocumento != null) UltimaCompraIDDocumento = null;
            this.RecordReferenceChange("UltimaCompraDocumento", previousValue, UltimaCompraDocumento);
        }
        /// <summary>
        /// Keeps UltimaCompraIDMoneda in step with UltimaCompraMoneda; it never touches Moneda or
        /// IDMoneda.
        /// </summary>
        private void FixupUltimaCompraMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (UltimaCompraMoneda != null) { if (UltimaCompraIDMoneda != UltimaCompraMoneda.IDMoneda) UltimaCompraIDMoneda = UltimaCompraMoneda.IDMoneda; }
            else if (UltimaCompraIDMoneda != null) UltimaCompraIDMoneda = null;
            this.RecordReferenceChange("UltimaCompraMoneda", previousValue, UltimaCompraMoneda);
        }
    }
}
