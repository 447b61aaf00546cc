// ChequeEmitido: entidad del modelo MileLioEntities (tabla C_Cheque_Emitido), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ChequeEmitido : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Holds one issued-cheque row as a serializable, change-tracked entity. Its scalar setters
        /// report changes to an ObjectChangeTracker and raise PropertyChanged. Each of the three
        /// optional references (Banco, Moneda, Proveedor) is paired with a nullable key. Setting a
        /// reference copies its key into the matching ID property through a Fixup method, and
        /// setting a key to a different value drops a reference that no longer matches. This
        /// syncing is suspended while IsDeserializing is true. Moving the tracker to Deleted clears
        /// every reference, which in turn nulls the keys.
        /// </summary>
        public long ID { get { return _iDChequeEmitido; } }
        /// <summary>
        /// The static and instance forms return the same key property name. HasOnePropertyID is
        /// true because the key is the single IDChequeEmitido property.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDChequeEmitido"; } }
        public string IDPropertyName { get { return "IDChequeEmitido"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDChequeEmitido;
        /// <summary>
        /// The key goes through SetKey, which differs from SetProperty only by passing true as the
        /// last argument of AssignValue.
        /// </summary>
        [DataMember] public long IDChequeEmitido { get { return _iDChequeEmitido; } set { SetKey(ref _iDChequeEmitido, value, "IDChequeEmitido"); } }
        private long? _iDMoneda;
        /// <summary>
        /// Changing the key drops a loaded Moneda whose own IDMoneda differs. Example: with
        /// Moneda.IDMoneda 5, setting IDMoneda to 7 clears Moneda. FixupMoneda then sets IDMoneda
        /// to null through this same setter, and the final SetProperty stores 7. The check is
        /// skipped during deserialization so values read from the stream are kept as read.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private int _tEstado;
        [DataMember] public int tEstado { get { return _tEstado; } set { SetProperty(ref _tEstado, value, "tEstado"); } }
        private long? _numero;
        [DataMember] public long? Numero { get { return _numero; } set { SetProperty(ref _numero, value, "Numero"); } }
        private long? _iDProveedor;
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value && !IsDeserializing) { if (Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; } SetProperty(ref _iDProveedor, value, "IDProveedor"); } }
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
        private long? _iDBanco;
        [DataMember] public long? IDBanco { get { return _iDBanco; } set { if (_iDBanco != value && !IsDeserializing) { if (Banco != null && Banco.IDBanco != value) Banco = null; } SetProperty(ref _iDBanco, value, "IDBanco"); } }
        private Banco _banco;
        /// <summary>
        /// Assigning a Banco runs FixupBanco, which copies Banco.IDBanco into IDBanco. Assigning
        /// null sets IDBanco to null.
        /// </summary>
        [DataMember] public Banco Banco { get { return _banco; } set { SetReference(ref _banco, value, FixupBanco, "Banco"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { SetReference(ref _proveedor, value, FixupProveedor, "Proveedor"); } }

        /// <summary>
        /// Scalar changes mark the tracker modified before notifying. Navigation setters use
        /// OnNavigationPropertyChanged, which only notifies; any key they alter is marked through
        /// that key's own setter.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// OnPropertyChanged runs only when AssignValue reports that the field was assigned.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The lazy getter assigns through the setter so that a new tracker gets
            // HandleObjectStateChanging subscribed. The setter unhooks the old tracker first, so a
            // replaced tracker can no longer clear this entity.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted nulls all three references, and each fixup then sets its key to null.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// After the stream has been read, reference syncing resumes and change tracking is
        /// switched on. Reading ChangeTracker here creates a tracker if none was deserialized.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key hashes as the key cast to int, e.g. 42 gives 42. A key above int.MaxValue
        /// is truncated in the default unchecked context. An entity with ID 0 hashes by object
        /// identity until a positive key is set.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Banco = null; Moneda = null; Proveedor = null; }
        /// <summary>
        /// An assignment of the same reference returns at once. With ManualPropertySet on, only the
        /// field is stored: there is no fixup, no key copy and no notification.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupBanco(Banco previousValue)
        {
            if (IsDeserializing) return;
            // IDBanco is written only when it differs, so a matching key raises no extra change.
            // RecordReferenceChange then receives the old and new Banco.
            if (Banco != null) { if (IDBanco != Banco.IDBanco) IDBanco = Banco.IDBanco; }
            else if (IDBanco != null) IDBanco = null;
            this.RecordReferenceChange("Banco", previousValue, Banco);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing) return;
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
    }
}
