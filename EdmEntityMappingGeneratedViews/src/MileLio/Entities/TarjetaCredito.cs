// TarjetaCredito: entidad del modelo MileLioEntities (tabla Tarjeta_Credito), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class TarjetaCredito : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Returns the key field, which is 0 until IDTarjetaCredito is assigned; GetHashCode uses
        /// it.
        /// </summary>
        public long ID { get { return _iDTarjetaCredito; } }
        public static string StaticIDPropertyName { get { return "IDTarjetaCredito"; } }
        public string IDPropertyName { get { return "IDTarjetaCredito"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDTarjetaCredito;
        /// <summary>
        /// SetKey tells AssignValue this is the key, and an event fires only if a change is
        /// reported.
        /// </summary>
        [DataMember] public long IDTarjetaCredito { get { return _iDTarjetaCredito; } set { SetKey(ref _iDTarjetaCredito, value, "IDTarjetaCredito"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private long? _iDFinanciera;
        /// <summary>
        /// A real key change outside deserialization first drops a loaded Financiera whose
        /// IDFinanciera differs, so the key and reference never point at different rows.
        /// </summary>
        [DataMember] public long? IDFinanciera { get { return _iDFinanciera; } set { if (_iDFinanciera != value && !IsDeserializing) { if (Financiera != null && Financiera.IDFinanciera != value) Financiera = null; } SetProperty(ref _iDFinanciera, value, "IDFinanciera"); } }
        private long? _iDImagen;
        /// <summary>
        /// Same rule as IDFinanciera, applied to Imagen.
        /// </summary>
        [DataMember] public long? IDImagen { get { return _iDImagen; } set { if (_iDImagen != value && !IsDeserializing) { if (Imagen != null && Imagen.IDImagen != value) Imagen = null; } SetProperty(ref _iDImagen, value, "IDImagen"); } }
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
        /// <summary>
        /// Borrado is a plain tracked flag with no special handling in this class.
        /// </summary>
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private long? _iDCliente;
        /// <summary>
        /// This key pairs with the ClienteMayorista reference and is compared with
        /// ClienteMayorista.IDCliente. Example: ClienteMayorista with IDCliente 4 is loaded and
        /// IDCliente is set to 9; the reference is dropped, its fixup briefly nulls IDCliente, then
        /// 9 is stored.
        /// </summary>
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (ClienteMayorista != null && ClienteMayorista.IDCliente != value) ClienteMayorista = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private ClienteMayorista _clienteMayorista;
        /// <summary>
        /// SetReference stores the client and, unless ManualPropertySet is on, runs
        /// FixupClienteMayorista to copy its IDCliente here.
        /// </summary>
        [DataMember] public ClienteMayorista ClienteMayorista { get { return _clienteMayorista; } set { SetReference(ref _clienteMayorista, value, FixupClienteMayorista, "ClienteMayorista"); } }
        private Financiera _financiera;
        [DataMember] public Financiera Financiera { get { return _financiera; } set { SetReference(ref _financiera, value, FixupFinanciera, "Financiera"); } }
        private Imagen _imagen;
        [DataMember] public Imagen Imagen { get { return _imagen; } set { SetReference(ref _imagen, value, FixupImagen, "Imagen"); } }

        /// <summary>
        /// Value changes mark the tracker modified; reference changes below only notify and leave
        /// the recording to the fixups.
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
            // The first read creates the tracker through the setter, which attaches the delete
            // handler, so the getter never returns null.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is moved off the old tracker before the swap so a replaced tracker
            // cannot clear this card's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Deleted triggers ClearNavigationProperties, so all three references and their foreign
        /// keys become null.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While IsDeserializing is true, the key setters and fixups skip their sync work.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Deserialized cards always end up with tracking enabled, and a tracker is created if none
        /// was sent.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list, so callers must check for null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// An ID of 15 hashes to 15; an unsaved card with ID 0 uses the object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each null assignment goes through SetReference, so IDCliente, IDFinanciera and IDImagen
        /// are cleared by the fixups too.
        /// </summary>
        protected virtual void ClearNavigationProperties() { ClienteMayorista = null; Financiera = null; Imagen = null; }
        /// <summary>
        /// The same instance returns early. ManualPropertySet stores the field only, with no key
        /// sync, no record and no event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupClienteMayorista(ClienteMayorista previousValue)
        {
            // Returns before syncing, so serialized keys and references stay as they were
            // received.
            if (IsDeserializing) return;
            // IDCliente is copied from the new client only when it differs, which avoids a
            // redundant setter call. Clearing the client nulls IDCliente unless it is already
            // null.
            if (ClienteMayorista != null) { if (IDCliente != ClienteMayorista.IDCliente) IDCliente = ClienteMayorista.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            // The old and new clients are recorded after the key matches the reference.
            this.RecordReferenceChange("ClienteMayorista", previousValue, ClienteMayorista);
        }
        private void FixupFinanciera(Financiera previousValue)
        {
            if (IsDeserializing) return;
            // Same key sync for IDFinanciera. Assigning a Financiera with IDFinanciera 2 sets the
            // key to 2, and that setter keeps the reference because it matches.
            if (Financiera != null) { if (IDFinanciera != Financiera.IDFinanciera) IDFinanciera = Financiera.IDFinanciera; }
            else if (IDFinanciera != null) IDFinanciera = null;
            this.RecordReferenceChange("Financiera", previousValue, Financiera);
        }
        private void FixupImagen(Imagen previousValue)
        {
            if (IsDeserializing) return;
            // Same key sync as the other fixups, for IDImagen.
            if (Imagen != null) { if (IDImagen != Imagen.IDImagen) IDImagen = Imagen.IDImagen; }
            else if (IDImagen != null) IDImagen = null;
            this.RecordReferenceChange("Imagen", previousValue, Imagen);
        }
    }
}
