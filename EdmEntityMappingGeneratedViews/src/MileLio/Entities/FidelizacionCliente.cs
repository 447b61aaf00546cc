// FidelizacionCliente: entidad del modelo MileLioEntities (tabla Fidelizacion_Cliente), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FidelizacionCliente : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDFidelizacionCliente; } }
        public static string StaticIDPropertyName { get { return "IDFidelizacionCliente"; } }
        public string IDPropertyName { get { return "IDFidelizacionCliente"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFidelizacionCliente;
        /// <summary>
        /// Key writes go through SetKey, which passes true as the last argument of AssignValue; the
        /// event fires only when AssignValue returns true.
        /// </summary>
        [DataMember] public long IDFidelizacionCliente { get { return _iDFidelizacionCliente; } set { SetKey(ref _iDFidelizacionCliente, value, "IDFidelizacionCliente"); } }
        private long _numero;
        [DataMember] public long Numero { get { return _numero; } set { SetProperty(ref _numero, value, "Numero"); } }
        private decimal _puntos;
        [DataMember] public decimal Puntos { get { return _puntos; } set { SetProperty(ref _puntos, value, "Puntos"); } }
        private long _iDClienteRetail;
        /// <summary>
        /// Outside deserialization, a new key that disagrees with ClienteRetail.IDCliente clears
        /// the navigation first. Example: ClienteRetail has IDCliente 5 and the key is set to 7;
        /// clearing it runs FixupClienteRetail, which removes this entity from that client's
        /// Fidelizaciones and, since the key is not nullable, leaves it at 5 until SetProperty
        /// stores 7.
        /// </summary>
        [DataMember] public long IDClienteRetail { get { return _iDClienteRetail; } set { if (_iDClienteRetail != value && !IsDeserializing) { if (ClienteRetail != null && ClienteRetail.IDCliente != value) ClienteRetail = null; } SetProperty(ref _iDClienteRetail, value, "IDClienteRetail"); } }
        private long _iDTarjetaFidelizacion;
        /// <summary>
        /// Same pattern for TarjetaFidelizacion: a card whose IDTarjetaFidelizacion differs from
        /// the new key is dropped, and its fixup does not touch this non-nullable key when the card
        /// is null.
        /// </summary>
        [DataMember] public long IDTarjetaFidelizacion { get { return _iDTarjetaFidelizacion; } set { if (_iDTarjetaFidelizacion != value && !IsDeserializing) { if (TarjetaFidelizacion != null && TarjetaFidelizacion.IDTarjetaFidelizacion != value) TarjetaFidelizacion = null; } SetProperty(ref _iDTarjetaFidelizacion, value, "IDTarjetaFidelizacion"); } }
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
        private DateTime? _vencimiento;
        [DataMember] public DateTime? Vencimiento { get { return _vencimiento; } set { SetProperty(ref _vencimiento, value, "Vencimiento"); } }
        private ClienteRetail _clienteRetail;
        [DataMember] public ClienteRetail ClienteRetail { get { return _clienteRetail; } set { SetReference(ref _clienteRetail, value, FixupClienteRetail, "ClienteRetail"); } }
        private TarjetaFidelizacion _tarjetaFidelizacion;
        /// <summary>
        /// The card side has no collection to update; its fixup only copies the card's ID into
        /// IDTarjetaFidelizacion.
        /// </summary>
        [DataMember] public TarjetaFidelizacion TarjetaFidelizacion { get { return _tarjetaFidelizacion; } set { SetReference(ref _tarjetaFidelizacion, value, FixupTarjetaFidelizacion, "TarjetaFidelizacion"); } }

        /// <summary>
        /// MarkModified runs on the tracker before listeners are notified; reading ChangeTracker
        /// creates a tracker if none exists.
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
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Replacing the tracker moves the subscription: the old tracker is unhooked and the
            // new one, if non-null, is hooked.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On Deleted both references are cleared through their setters, which removes this entity
        /// from the client's Fidelizaciones via the fixup.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While IsDeserializing is true, both fixups return at once and the key setters leave the
        /// references alone.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Entities with a positive ID hash by it, for instance 42 gives 42; new ones with ID 0 use
        /// the default object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment goes through SetReference, so both fixups run and record their changes
        /// unless ManualPropertySet is on.
        /// </summary>
        protected virtual void ClearNavigationProperties() { ClienteRetail = null; TarjetaFidelizacion = null; }
        /// <summary>
        /// An identical reference is a no-op. With ManualPropertySet on, the field is overwritten
        /// without fixup or event and previousValue stays null; otherwise the fixup sees the old
        /// object before PropertyChanged fires.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupClienteRetail(ClienteRetail previousValue)
        {
            // Skipped while deserializing, so collections and keys coming from the payload are not
            // rewired.
            if (IsDeserializing) return;
            // Detaches from the old client's collection first, so the entity is never listed under
            // two clients.
            if (previousValue != null && previousValue.Fidelizaciones.Contains(this)) previousValue.Fidelizaciones.Remove(this);
            // The Contains check stops a duplicate entry when the client already lists this
            // entity, and the key is copied only if it differs. A null client leaves
            // IDClienteRetail unchanged because that key cannot be null.
            if (ClienteRetail != null) { if (!ClienteRetail.Fidelizaciones.Contains(this)) ClienteRetail.Fidelizaciones.Add(this); if (IDClienteRetail != ClienteRetail.IDCliente) IDClienteRetail = ClienteRetail.IDCliente; }
            this.RecordReferenceChange("ClienteRetail", previousValue, ClienteRetail);
        }
        private void FixupTarjetaFidelizacion(TarjetaFidelizacion previousValue)
        {
            if (IsDeserializing) return;
            // The key follows a non-null card; a null card leaves IDTarjetaFidelizacion as it was.
            if (TarjetaFidelizacion != null) { if (IDTarjetaFidelizacion != TarjetaFidelizacion.IDTarjetaFidelizacion) IDTarjetaFidelizacion = TarjetaFidelizacion.IDTarjetaFidelizacion; }
            // Runs after the key is aligned, passing both the old and the new card.
            this.RecordReferenceChange("TarjetaFidelizacion", previousValue, TarjetaFidelizacion);
        }
    }
}
