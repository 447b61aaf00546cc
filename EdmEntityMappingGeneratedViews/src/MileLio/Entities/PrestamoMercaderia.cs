// PrestamoMercaderia: entidad del modelo MileLioEntities (tabla Prestamo_Mercaderia), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class PrestamoMercaderia : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Read-only view of the single key column. GetHashCode uses it, so a row whose key is
        /// still 0 falls back to reference hashing.
        /// </summary>
        public long ID { get { return _iDPrestamoMercaderia; } }
        public static string StaticIDPropertyName { get { return "IDPrestamoMercaderia"; } }
        public string IDPropertyName { get { return "IDPrestamoMercaderia"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPrestamoMercaderia;
        /// <summary>
        /// SetKey differs from SetProperty only in passing true to AssignValue, which flags this as
        /// the key. OnPropertyChanged, and with it MarkModified, runs only when AssignValue returns
        /// true.
        /// </summary>
        [DataMember] public long IDPrestamoMercaderia { get { return _iDPrestamoMercaderia; } set { SetKey(ref _iDPrestamoMercaderia, value, "IDPrestamoMercaderia"); } }
        private long? _iDCliente;
        /// <summary>
        /// A new ID that disagrees with the loaded Cliente drops the reference first. Take
        /// _iDCliente 3, Cliente.IDCliente 3 and a new value of 5. Cliente = null runs
        /// FixupCliente, which sets IDCliente to null through this same setter. SetProperty then
        /// stores 5, leaving IDCliente 5 and Cliente null. While deserializing, the check is
        /// skipped, so the reference and the ID arrive untouched.
        /// </summary>
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private long? _iDDepositoOrigen;
        [DataMember] public long? IDDepositoOrigen { get { return _iDDepositoOrigen; } set { if (_iDDepositoOrigen != value && !IsDeserializing) { if (DepositoOrigen != null && DepositoOrigen.IDDeposito != value) DepositoOrigen = null; } SetProperty(ref _iDDepositoOrigen, value, "IDDepositoOrigen"); } }
        private long? _iDUsuarioResponsable;
        [DataMember] public long? IDUsuarioResponsable { get { return _iDUsuarioResponsable; } set { if (_iDUsuarioResponsable != value && !IsDeserializing) { if (UsuarioResponsable != null && UsuarioResponsable.IDUsuario != value) UsuarioResponsable = null; } SetProperty(ref _iDUsuarioResponsable, value, "IDUsuarioResponsable"); } }
        private long _usrCreacion;
        /// <summary>
        /// The audit columns are plain scalars. Each change goes through SetProperty and marks the
        /// tracker modified, and no reference is tied to them.
        /// </summary>
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private long? _iDSKUEmpresa;
        [DataMember] public long? IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private long? _iDUnidadFisica;
        [DataMember] public long? IDUnidadFisica { get { return _iDUnidadFisica; } set { if (_iDUnidadFisica != value && !IsDeserializing) { if (UnidadFisica != null && UnidadFisica.IDUnidadFisica != value) UnidadFisica = null; } SetProperty(ref _iDUnidadFisica, value, "IDUnidadFisica"); } }
        private long? _iDMoneda;
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private Cliente _cliente;
        /// <summary>
        /// Assigning a Cliente goes through SetReference and FixupCliente, which copies
        /// Cliente.IDCliente into IDCliente. Assigning null also nulls IDCliente.
        /// </summary>
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private Deposito _depositoOrigen;
        [DataMember] public Deposito DepositoOrigen { get { return _depositoOrigen; } set { SetReference(ref _depositoOrigen, value, FixupDepositoOrigen, "DepositoOrigen"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }
        private UnidadFisica _unidadFisica;
        [DataMember] public UnidadFisica UnidadFisica { get { return _unidadFisica; } set { SetReference(ref _unidadFisica, value, FixupUnidadFisica, "UnidadFisica"); } }
        private Usuario _usuarioResponsable;
        [DataMember] public Usuario UsuarioResponsable { get { return _usuarioResponsable; } set { SetReference(ref _usuarioResponsable, value, FixupUsuarioResponsable, "UsuarioResponsable"); } }

        /// <summary>
        /// Scalar and key changes land here. MarkModified runs on ChangeTracker before listeners
        /// hear the property name.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Reference changes only notify. Tracked state moves through the ID property the fixup
        /// sets, or through RecordReferenceChange.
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
            // Creating the tracker through the setter rather than the field attaches
            // HandleObjectStateChanging on the first read.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is removed from the old tracker before the swap, so a replaced tracker
            // no longer clears this entity's references when it turns Deleted.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Entering Deleted clears every reference. Each null assignment runs its fixup, which
        /// nulls the matching ID and records the change.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// IsDeserializing is true between these two callbacks. The ID setters and the fixups check
        /// it, so serialized IDs and references are taken as they come.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on once the object graph has been read, so edits made afterwards
        /// are recorded.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list, when no unique keys are declared; an override can
        /// supply them.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// The long key is cast to int, keeping its low 32 bits, so key 4294967301 hashes as 5.
        /// Keys of 0 or less use the object's reference hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each null assignment goes through SetReference. Unless ManualPropertySet is on, the
        /// fixups then null IDCliente, IDDepositoOrigen and the other IDs.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Cliente = null; DepositoOrigen = null; Moneda = null; SKUEmpresa = null; UnidadFisica = null; UsuarioResponsable = null; }
        /// <summary>
        /// Setting the same instance does nothing. With ManualPropertySet on, only the field is
        /// assigned: there is no fixup and no notification, and previousValue is null. Otherwise
        /// the fixup receives the old reference before listeners are told.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCliente(Cliente previousValue)
        {
            // The fixup is skipped while deserializing, so IDCliente keeps its serialized value
            // even if Cliente is not yet set.
            if (IsDeserializing) return;
            // The key is copied only when it differs. Because it then equals Cliente.IDCliente,
            // the IDCliente setter keeps the reference.
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            // Recorded after the ID is synced, passing both the old and the new Cliente.
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupDepositoOrigen(Deposito previousValue)
        {
            if (IsDeserializing) return;
            // DepositoOrigen matches on Deposito.IDDeposito. The ID is nulled only when it is not
            // already null, which avoids a needless SetProperty call.
            if (DepositoOrigen != null) { if (IDDepositoOrigen != DepositoOrigen.IDDeposito) IDDepositoOrigen = DepositoOrigen.IDDeposito; }
            else if (IDDepositoOrigen != null) IDDepositoOrigen = null;
            this.RecordReferenceChange("DepositoOrigen", previousValue, DepositoOrigen);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            else if (IDSKUEmpresa != null) IDSKUEmpresa = null;
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupUnidadFisica(UnidadFisica previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadFisica != null) { if (IDUnidadFisica != UnidadFisica.IDUnidadFisica) IDUnidadFisica = UnidadFisica.IDUnidadFisica; }
            else if (IDUnidadFisica != null) IDUnidadFisica = null;
            this.RecordReferenceChange("UnidadFisica", previousValue, UnidadFisica);
        }
        private void FixupUsuarioResponsable(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // Usuario.IDUsuario feeds IDUsuarioResponsable, completing the pairing made by that
            // property's setter.
            if (UsuarioResponsable != null) { if (IDUsuarioResponsable != UsuarioResponsable.IDUsuario) IDUsuarioResponsable = UsuarioResponsable.IDUsuario; }
            else if (IDUsuarioResponsable != null) IDUsuarioResponsable = null;
            this.RecordReferenceChange("UsuarioResponsable", previousValue, UsuarioResponsable);
        }
    }
}
