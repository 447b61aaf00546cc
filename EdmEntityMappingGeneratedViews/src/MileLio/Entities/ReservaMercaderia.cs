// ReservaMercaderia: entidad del modelo MileLioEntities (tabla Reserva_Mercaderia), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ReservaMercaderia : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// These name strings are literals that must match the key property IDReservaMercaderia;
        /// nothing links them to it, so renaming the key would leave them stale.
        /// </summary>
        public long ID { get { return _iDReservaMercaderia; } }
        public static string StaticIDPropertyName { get { return "IDReservaMercaderia"; } }
        public string IDPropertyName { get { return "IDReservaMercaderia"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDReservaMercaderia;
        [DataMember] public long IDReservaMercaderia { get { return _iDReservaMercaderia; } set { SetKey(ref _iDReservaMercaderia, value, "IDReservaMercaderia"); } }
        private long? _iDCliente;
        /// <summary>
        /// Detaches the Cliente only when its IDCliente differs from the new value, so assigning
        /// the number the attached Cliente already has keeps it. During deserialization nothing is
        /// detached, because the reference and the key may be read in either order.
        /// </summary>
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private long? _iDSucursalDestino;
        /// <summary>
        /// Checked only against SucursalDestino. SucursalOrigen shares the Sucursal type but has
        /// its own key, setter and fixup, so changing one branch never detaches the other.
        /// </summary>
        [DataMember] public long? IDSucursalDestino { get { return _iDSucursalDestino; } set { if (_iDSucursalDestino != value && !IsDeserializing) { if (SucursalDestino != null && SucursalDestino.IDSucursal != value) SucursalDestino = null; } SetProperty(ref _iDSucursalDestino, value, "IDSucursalDestino"); } }
        private long? _iDSucursalOrigen;
        [DataMember] public long? IDSucursalOrigen { get { return _iDSucursalOrigen; } set { if (_iDSucursalOrigen != value && !IsDeserializing) { if (SucursalOrigen != null && SucursalOrigen.IDSucursal != value) SucursalOrigen = null; } SetProperty(ref _iDSucursalOrigen, value, "IDSucursalOrigen"); } }
        private long? _iDRemito;
        /// <summary>
        /// The key is compared with Remito.IDDocumento. Example: IDRemito 10 with a Remito whose
        /// IDDocumento is 10, then IDRemito = 12: the Remito is set to null, FixupRemito writes
        /// IDRemito = null, and SetProperty then stores 12.
        /// </summary>
        [DataMember] public long? IDRemito { get { return _iDRemito; } set { if (_iDRemito != value && !IsDeserializing) { if (Remito != null && Remito.IDDocumento != value) Remito = null; } SetProperty(ref _iDRemito, value, "IDRemito"); } }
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
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private Remito _remito;
        [DataMember] public Remito Remito { get { return _remito; } set { SetReference(ref _remito, value, FixupRemito, "Remito"); } }
        private Sucursal _sucursalDestino;
        [DataMember] public Sucursal SucursalDestino { get { return _sucursalDestino; } set { SetReference(ref _sucursalDestino, value, FixupSucursalDestino, "SucursalDestino"); } }
        private Sucursal _sucursalOrigen;
        [DataMember] public Sucursal SucursalOrigen { get { return _sucursalOrigen; } set { SetReference(ref _sucursalOrigen, value, FixupSucursalOrigen, "SucursalOrigen"); } }

        /// <summary>
        /// Marks the tracker, then notifies. Reference setters use OnNavigationPropertyChanged
        /// instead, so swapping a reference marks the entity only if its fixup changes a foreign
        /// key.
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
            // Goes through the setter on first access, so the deletion handler is attached to the
            // new tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unhooks the old tracker first, so only the current tracker's move to Deleted can
            // clear the references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted clears all four references, and each fixup then nulls its foreign key.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Closes the window opened by OnDeserializingMethod, then enables tracking; if no tracker
        /// was in the data, the getter creates one here.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers must test for null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key is truncated to int in an unchecked context, so 4294967306 hashes as 10.
        /// Keys of 0 or below fall back to the object's own hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Runs in the order Cliente, Remito, SucursalDestino, SucursalOrigen. Each null assignment
        /// goes through its fixup, except when ChangeTracker.ManualPropertySet is true; then the
        /// fields are cleared but the foreign keys keep their values.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Cliente = null; Remito = null; SucursalDestino = null; SucursalOrigen = null; }
        /// <summary>
        /// When ManualPropertySet is true, the previous value is dropped and neither fixup nor
        /// event runs. Otherwise the field is written before the fixup, so when the fixup sets the
        /// key, the key setter already sees a matching reference and does not clear it.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCliente(Cliente previousValue)
        {
            // While deserializing, the key and reference read from the data are left as they are.
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupRemito(Remito previousValue)
        {
            if (IsDeserializing) return;
            // Reads the key from IDDocumento and calls the IDRemito setter only on a mismatch, so
            // an equal key is not rewritten.
            if (Remito != null) { if (IDRemito != Remito.IDDocumento) IDRemito = Remito.IDDocumento; }
            else if (IDRemito != null) IDRemito = null;
            this.RecordReferenceChange("Remito", previousValue, Remito);
        }
        private void FixupSucursalDestino(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // Copies IDSucursal into the destination key only; IDSucursalOrigen is untouched here.
            if (SucursalDestino != null) { if (IDSucursalDestino != SucursalDestino.IDSucursal) IDSucursalDestino = SucursalDestino.IDSucursal; }
            else if (IDSucursalDestino != null) IDSucursalDestino = null;
            this.RecordReferenceChange("SucursalDestino", previousValue, SucursalDestino);
        }
        private void FixupSucursalOrigen(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (SucursalOrigen != null) { if (IDSucursalOrigen != SucursalOrigen.IDSucursal) IDSucursalOrigen = SucursalOrigen.IDSucursal; }
            else if (IDSucursalOrigen != null) IDSucursalOrigen = null;
            this.RecordReferenceChange("SucursalOrigen", previousValue, SucursalOrigen);
        }
    }
}
