// FacturaCompraMedioPago: entidad del modelo MileLioEntities (tabla C_Factura_Compra_Medio_Pago), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FacturaCompraMedioPago : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// The key as read by the shared entity interfaces. It mirrors IDFacturaCMedioPago and
        /// stays 0 until the payment is given a key.
        /// </summary>
        public long ID { get { return _iDFacturaCMedioPago; } }
        /// <summary>
        /// The key property's name, offered both statically and per instance, so generic code can
        /// find the key column with or without an entity.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDFacturaCMedioPago"; } }
        public string IDPropertyName { get { return "IDFacturaCMedioPago"; } }
        /// <summary>
        /// The payment has a single key column, and both forms report true.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFacturaCMedioPago;
        /// <summary>
        /// Keys go through SetKey, which passes true to AssignValue where SetProperty passes false.
        /// In both cases listeners hear of the change only when AssignValue returns true.
        /// </summary>
        [DataMember] public long IDFacturaCMedioPago { get { return _iDFacturaCMedioPago; } set { SetKey(ref _iDFacturaCMedioPago, value, "IDFacturaCMedioPago"); } }
        private decimal _monto;
        /// <summary>
        /// Plain values like Monto are stored through SetProperty. On a reported change, it calls
        /// MarkModified and raises PropertyChanged.
        /// </summary>
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private long? _iDFacturaCompra;
        /// <summary>
        /// Outside deserialization, an id that differs from the loaded invoice's IDDocumento first
        /// nulls FacturaCompra, so the foreign key and the reference never point at different
        /// invoices. For example, FacturaCompra with IDDocumento 7 survives setting 7 but is
        /// dropped when 8 is set.
        /// </summary>
        [DataMember] public long? IDFacturaCompra { get { return _iDFacturaCompra; } set { if (_iDFacturaCompra != value && !IsDeserializing) { if (FacturaCompra != null && FacturaCompra.IDDocumento != value) FacturaCompra = null; } SetProperty(ref _iDFacturaCompra, value, "IDFacturaCompra"); } }
        private long? _iDMoneda;
        /// <summary>
        /// Uses the same check against Moneda.IDMoneda. ValorCotizacion below is a plain value that
        /// nothing in this class ties to Moneda.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private decimal _valorCotizacion;
        [DataMember] public decimal ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
        private long? _iDTipoMedioPago;
        /// <summary>
        /// Kept in step with TipoMedioPago. The Members part reads TipoMedioPago's TipoMPago when
        /// it is loaded, and otherwise falls back to the kind given when the payment was built.
        /// </summary>
        [DataMember] public long? IDTipoMedioPago { get { return _iDTipoMedioPago; } set { if (_iDTipoMedioPago != value && !IsDeserializing) { if (TipoMedioPago != null && TipoMedioPago.IDTipoMedioPago != value) TipoMedioPago = null; } SetProperty(ref _iDTipoMedioPago, value, "IDTipoMedioPago"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private long? _iDChequeEmitido;
        /// <summary>
        /// Emitted and received cheques each have their own id and reference. Nothing here stops
        /// both from being set at once.
        /// </summary>
        [DataMember] public long? IDChequeEmitido { get { return _iDChequeEmitido; } set { if (_iDChequeEmitido != value && !IsDeserializing) { if (ChequeEmitido != null && ChequeEmitido.IDChequeEmitido != value) ChequeEmitido = null; } SetProperty(ref _iDChequeEmitido, value, "IDChequeEmitido"); } }
        private long? _iDChequeRecibido;
        [DataMember] public long? IDChequeRecibido { get { return _iDChequeRecibido; } set { if (_iDChequeRecibido != value && !IsDeserializing) { if (ChequeRecibido != null && ChequeRecibido.IDChequeRecibido != value) ChequeRecibido = null; } SetProperty(ref _iDChequeRecibido, value, "IDChequeRecibido"); } }
        private string _chequeNumero;
        /// <summary>
        /// ChequeNumero and ChequeIDBanco are plain values with no navigation, so setting them
        /// never clears or syncs a reference.
        /// </summary>
        [DataMember] public string ChequeNumero { get { return _chequeNumero; } set { SetProperty(ref _chequeNumero, value, "ChequeNumero"); } }
        private long? _chequeIDBanco;
        [DataMember] public long? ChequeIDBanco { get { return _chequeIDBanco; } set { SetProperty(ref _chequeIDBanco, value, "ChequeIDBanco"); } }
        private long? _iDTarjetaCredito;
        /// <summary>
        /// Uses the same check as the other foreign keys, against TarjetaCredito.IDTarjetaCredito.
        /// </summary>
        [DataMember] public long? IDTarjetaCredito { get { return _iDTarjetaCredito; } set { if (_iDTarjetaCredito != value && !IsDeserializing) { if (TarjetaCredito != null && TarjetaCredito.IDTarjetaCredito != value) TarjetaCredito = null; } SetProperty(ref _iDTarjetaCredito, value, "IDTarjetaCredito"); } }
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
        private ChequeEmitido _chequeEmitido;
        /// <summary>
        /// Each reference setter goes through SetReference with its own Fixup method. That method
        /// copies the related entity's id into the matching foreign key.
        /// </summary>
        [DataMember] public ChequeEmitido ChequeEmitido { get { return _chequeEmitido; } set { SetReference(ref _chequeEmitido, value, FixupChequeEmitido, "ChequeEmitido"); } }
        private ChequeRecibido _chequeRecibido;
        [DataMember] public ChequeRecibido ChequeRecibido { get { return _chequeRecibido; } set { SetReference(ref _chequeRecibido, value, FixupChequeRecibido, "ChequeRecibido"); } }
        private FacturaCompra _facturaCompra;
        /// <summary>
        /// Of the six references, only this one also keeps a collection on the other side: the
        /// invoice's MediosPago.
        /// </summary>
        [DataMember] public FacturaCompra FacturaCompra { get { return _facturaCompra; } set { SetReference(ref _facturaCompra, value, FixupFacturaCompra, "FacturaCompra"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private TarjetaCredito _tarjetaCredito;
        [DataMember] public TarjetaCredito TarjetaCredito { get { return _tarjetaCredito; } set { SetReference(ref _tarjetaCredito, value, FixupTarjetaCredito, "TarjetaCredito"); } }
        private TipoMedioPago _tipoMedioPago;
        [DataMember] public TipoMedioPago TipoMedioPago { get { return _tipoMedioPago; } set { SetReference(ref _tipoMedioPago, value, FixupTipoMedioPago, "TipoMedioPago"); } }

        /// <summary>
        /// Scalar changes call MarkModified and then notify. Reference changes through
        /// OnNavigationPropertyChanged only notify, so they mark the entity only through the
        /// foreign-key setters their fixups call.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// An explicit interface event backed by the private _propertyChanged delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation goes through the setter, so HandleObjectStateChanging is subscribed to
            // the new tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Swapping trackers moves the subscription: the old tracker stops and the new one
            // starts driving ClearNavigationProperties.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only the move to Deleted matters. All six references are then nulled, and through the
        /// fixups the payment leaves its invoice's MediosPago and each nullable foreign key becomes
        /// null.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The DataContract serializer calls this before filling fields. The flag makes the
        /// foreign-key setters and Fixup methods do no syncing while the data loads.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Change tracking starts after loading, and the getter creates a tracker first if the
        /// payload had none.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returning null, not an empty list, means this entity declares no unique keys, and
        /// callers must allow for null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A saved payment hashes by its key, so ID 15 hashes to 15. While ID is 0 it hashes by
        /// object identity, so the hash differs before and after a key is assigned. Long ids past
        /// int range wrap in the cast.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment goes through SetReference, so unless ManualPropertySet is on, each one
        /// runs its Fixup and clears its foreign key.
        /// </summary>
        protected virtual void ClearNavigationProperties() { ChequeEmitido = null; ChequeRecibido = null; FacturaCompra = null; Moneda = null; TarjetaCredito = null; TipoMedioPago = null; }
        /// <summary>
        /// The same reference returns at once. With ManualPropertySet on, only the field changes
        /// and no fixup or event follows. Otherwise the fixup gets the old value so it can unlink
        /// it.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupChequeEmitido(ChequeEmitido previousValue)
        {
            if (IsDeserializing) return;
            // Setting a cheque copies its id, and clearing it nulls IDChequeEmitido. Because the
            // ids then match, the IDChequeEmitido setter leaves the reference as it is.
            if (ChequeEmitido != null) { if (IDChequeEmitido != ChequeEmitido.IDChequeEmitido) IDChequeEmitido = ChequeEmitido.IDChequeEmitido; }
            else if (IDChequeEmitido != null) IDChequeEmitido = null;
            this.RecordReferenceChange("ChequeEmitido", previousValue, ChequeEmitido);
        }
        private void FixupChequeRecibido(ChequeRecibido previousValue)
        {
            if (IsDeserializing) return;
            // Mirrors FixupChequeEmitido for received cheques, using IDChequeRecibido.
            if (ChequeRecibido != null) { if (IDChequeRecibido != ChequeRecibido.IDChequeRecibido) IDChequeRecibido = ChequeRecibido.IDChequeRecibido; }
            else if (IDChequeRecibido != null) IDChequeRecibido = null;
            this.RecordReferenceChange("ChequeRecibido", previousValue, ChequeRecibido);
        }
        private void FixupFacturaCompra(FacturaCompra previousValue)
        {
            if (IsDeserializing) return;
            // Removes the payment from the old invoice's MediosPago, but only if it is still
            // listed there.
            if (previousValue != null && previousValue.MediosPago.Contains(this)) previousValue.MediosPago.Remove(this);
            // Adds the payment to the new invoice's MediosPago only when it is missing, so
            // repeated fixups cannot list it twice. It then copies IDDocumento into
            // IDFacturaCompra. Clearing the reference nulls the id.
            if (FacturaCompra != null) { if (!FacturaCompra.MediosPago.Contains(this)) FacturaCompra.MediosPago.Add(this); if (IDFacturaCompra != FacturaCompra.IDDocumento) IDFacturaCompra = FacturaCompra.IDDocumento; }
            else if (IDFacturaCompra != null) IDFacturaCompra = null;
            // Recorded last, after the collection and the foreign key agree.
            this.RecordReferenceChange("FacturaCompra", previousValue, FacturaCompra);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            // Setting Moneda copies its IDMoneda, and clearing it nulls the id.
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupTarjetaCredito(TarjetaCredito previousValue)
        {
            if (IsDeserializing) return;
            // Syncs the card id the same way: copied on set, nulled on clear.
            if (TarjetaCredito != null) { if (IDTarjetaCredito != TarjetaCredito.IDTarjetaCredito) IDTarjetaCredito = TarjetaCredito.IDTarjetaCredito; }
            else if (IDTarjetaCredito != null) IDTarjetaCredito = null;
            this.RecordReferenceChange("TarjetaCredito", previousValue, TarjetaCredito);
        }
        private void FixupTipoMedioPago(TipoMedioPago previousValue)
        {
            if (IsDeserializing) return;
            // Setting TipoMedioPago copies its id. Once set, the Members part's TipoMPago follows
            // this reference instead of the stored fallback.
            if (TipoMedioPago != null) { if (IDTipoMedioPago != TipoMedioPago.IDTipoMedioPago) IDTipoMedioPago = TipoMedioPago.IDTipoMedioPago; }
            else if (IDTipoMedioPago != null) IDTipoMedioPago = null;
            this.RecordReferenceChange("TipoMedioPago", previousValue, TipoMedioPago);
        }
    }
}
