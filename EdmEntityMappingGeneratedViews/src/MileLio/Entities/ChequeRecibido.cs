// ChequeRecibido: entidad del modelo MileLioEntities (tabla Cheque_Recibido), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ChequeRecibido : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Holds one received-cheque row as a serializable, change-tracked entity with four
        /// optional references, each backed by a nullable key that its Fixup method keeps in step.
        /// FacturaCompraUso and FacturaMedioPagoRecepcion are two-sided: their fixups also move
        /// this cheque between the parents' Cheque_Recibido collections. MovimientoCajaDeposito and
        /// ReciboMedioPagoRecepcion only sync the key. Scalar setters mark the ObjectChangeTracker
        /// modified and raise PropertyChanged. Syncing pauses while IsDeserializing is set, and
        /// moving the tracker to Deleted detaches every reference.
        /// </summary>
        public long ID { get { return _iDChequeRecibido; } }
        public static string StaticIDPropertyName { get { return "IDChequeRecibido"; } }
        public string IDPropertyName { get { return "IDChequeRecibido"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDChequeRecibido;
        /// <summary>
        /// The key is stored through SetKey rather than SetProperty, so AssignValue receives true
        /// as its key flag.
        /// </summary>
        [DataMember] public long IDChequeRecibido { get { return _iDChequeRecibido; } set { SetKey(ref _iDChequeRecibido, value, "IDChequeRecibido"); } }
        private string _chequeTitular;
        [DataMember] public string ChequeTitular { get { return _chequeTitular; } set { SetProperty(ref _chequeTitular, value, "ChequeTitular"); } }
        private string _chequeNumero;
        [DataMember] public string ChequeNumero { get { return _chequeNumero; } set { SetProperty(ref _chequeNumero, value, "ChequeNumero"); } }
        private string _chequeSerie;
        [DataMember] public string ChequeSerie { get { return _chequeSerie; } set { SetProperty(ref _chequeSerie, value, "ChequeSerie"); } }
        private long? _chequeIDBanco;
        /// <summary>
        /// ChequeIDBanco is a plain scalar with no navigation behind it, so setting it never
        /// touches a reference.
        /// </summary>
        [DataMember] public long? ChequeIDBanco { get { return _chequeIDBanco; } set { SetProperty(ref _chequeIDBanco, value, "ChequeIDBanco"); } }
        private DateTime? _chequeFecha;
        [DataMember] public DateTime? ChequeFecha { get { return _chequeFecha; } set { SetProperty(ref _chequeFecha, value, "ChequeFecha"); } }
        private string _chequeCodigoAutorizacion;
        [DataMember] public string ChequeCodigoAutorizacion { get { return _chequeCodigoAutorizacion; } set { SetProperty(ref _chequeCodigoAutorizacion, value, "ChequeCodigoAutorizacion"); } }
        private long? _iDFacturaMedioPago;
        /// <summary>
        /// The key and the navigation use different spellings: the key is compared with
        /// FacturaMedioPagoRecepcion.IDFacturaMediopago. A non-matching new value clears the
        /// reference. Its fixup removes this cheque from that payment's Cheque_Recibido and briefly
        /// nulls the key before SetProperty stores the new value.
        /// </summary>
        [DataMember] public long? IDFacturaMedioPago { get { return _iDFacturaMedioPago; } set { if (_iDFacturaMedioPago != value && !IsDeserializing) { if (FacturaMedioPagoRecepcion != null && FacturaMedioPagoRecepcion.IDFacturaMediopago != value) FacturaMedioPagoRecepcion = null; } SetProperty(ref _iDFacturaMedioPago, value, "IDFacturaMedioPago"); } }
        private long? _iDReciboMedioPago;
        [DataMember] public long? IDReciboMedioPago { get { return _iDReciboMedioPago; } set { if (_iDReciboMedioPago != value && !IsDeserializing) { if (ReciboMedioPagoRecepcion != null && ReciboMedioPagoRecepcion.IDReciboMedioPago != value) ReciboMedioPagoRecepcion = null; } SetProperty(ref _iDReciboMedioPago, value, "IDReciboMedioPago"); } }
        private DateTime? _fechaDeposito;
        [DataMember] public DateTime? FechaDeposito { get { return _fechaDeposito; } set { SetProperty(ref _fechaDeposito, value, "FechaDeposito"); } }
        private long? _iDFacturaCompra;
        /// <summary>
        /// The purchase invoice's key property is IDDocumento. Example: with
        /// FacturaCompraUso.IDDocumento 10, setting IDFacturaCompra to 12 clears FacturaCompraUso,
        /// which removes this cheque from invoice 10's Cheque_Recibido. IDFacturaCompra passes
        /// through null and ends at 12.
        /// </summary>
        [DataMember] public long? IDFacturaCompra { get { return _iDFacturaCompra; } set { if (_iDFacturaCompra != value && !IsDeserializing) { if (FacturaCompraUso != null && FacturaCompraUso.IDDocumento != value) FacturaCompraUso = null; } SetProperty(ref _iDFacturaCompra, value, "IDFacturaCompra"); } }
        private long? _iDMovimientoCaja;
        /// <summary>
        /// Setting the same value, or setting it during deserialization, skips the check. Otherwise
        /// a MovimientoCajaDeposito with another IDMovimientoCaja is dropped, and there is no
        /// collection to update on its side.
        /// </summary>
        [DataMember] public long? IDMovimientoCaja { get { return _iDMovimientoCaja; } set { if (_iDMovimientoCaja != value && !IsDeserializing) { if (MovimientoCajaDeposito != null && MovimientoCajaDeposito.IDMovimientoCaja != value) MovimientoCajaDeposito = null; } SetProperty(ref _iDMovimientoCaja, value, "IDMovimientoCaja"); } }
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
        private string _dato4;
        [DataMember] public string Dato4 { get { return _dato4; } set { SetProperty(ref _dato4, value, "Dato4"); } }
        private FacturaCompra _facturaCompraUso;
        /// <summary>
        /// Assigning an invoice runs FixupFacturaCompraUso with the invoice that was there before,
        /// so both invoices' collections and IDFacturaCompra follow the change.
        /// </summary>
        [DataMember] public FacturaCompra FacturaCompraUso { get { return _facturaCompraUso; } set { SetReference(ref _facturaCompraUso, value, FixupFacturaCompraUso, "FacturaCompraUso"); } }
        private FacturaMedioPago _facturaMedioPagoRecepcion;
        [DataMember] public FacturaMedioPago FacturaMedioPagoRecepcion { get { return _facturaMedioPagoRecepcion; } set { SetReference(ref _facturaMedioPagoRecepcion, value, FixupFacturaMedioPagoRecepcion, "FacturaMedioPagoRecepcion"); } }
        private MovimientoCaja _movimientoCajaDeposito;
        [DataMember] public MovimientoCaja MovimientoCajaDeposito { get { return _movimientoCajaDeposito; } set { SetReference(ref _movimientoCajaDeposito, value, FixupMovimientoCajaDeposito, "MovimientoCajaDeposito"); } }
        private ReciboMedioPago _reciboMedioPagoRecepcion;
        [DataMember] public ReciboMedioPago ReciboMedioPagoRecepcion { get { return _reciboMedioPagoRecepcion; } set { SetReference(ref _reciboMedioPagoRecepcion, value, FixupReciboMedioPagoRecepcion, "ReciboMedioPagoRecepcion"); } }

        /// <summary>
        /// This marks the tracker modified and then notifies. Navigation setters call
        /// OnNavigationPropertyChanged instead, which skips the marking.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// AssignValue decides whether the field is assigned. Only then are the tracker and the
        /// listeners told.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A missing tracker is created through the setter so that the deletion handler is
            // attached to it.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The setter unhooks the previous tracker and hooks the new one, so only the current
            // tracker can trigger ClearNavigationProperties.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only a move to Deleted reacts; other state changes leave the references alone.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// This ends the deserialization window opened by OnDeserializingMethod and turns tracking
        /// on, creating a tracker first if the stream carried none.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is used directly as the hash after an int cast. An ID of 0 or less falls
        /// back to the object-identity hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment runs its own fixup, which nulls that key. For the two invoice-side
        /// references, the fixup also removes the cheque from the parent's Cheque_Recibido.
        /// </summary>
        protected virtual void ClearNavigationProperties() { FacturaCompraUso = null; FacturaMedioPagoRecepcion = null; MovimientoCajaDeposito = null; ReciboMedioPagoRecepcion = null; }
        /// <summary>
        /// With ManualPropertySet on, the previous value is not kept and the fixup is skipped, so
        /// neither the key nor any parent collection is updated.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFacturaCompraUso(FacturaCompra previousValue)
        {
            if (IsDeserializing) return;
            // The Contains checks on removal and addition keep a single entry even when the parent
            // collection already holds, or no longer holds, this cheque.
            if (previousValue != null && previousValue.Cheque_Recibido.Contains(this)) previousValue.Cheque_Recibido.Remove(this);
            // The key is copied only when it differs, so re-pointing at an invoice with an equal
            // IDDocumento leaves IDFacturaCompra untouched.
            if (FacturaCompraUso != null) { if (!FacturaCompraUso.Cheque_Recibido.Contains(this)) FacturaCompraUso.Cheque_Recibido.Add(this); if (IDFacturaCompra != FacturaCompraUso.IDDocumento) IDFacturaCompra = FacturaCompraUso.IDDocumento; }
            else if (IDFacturaCompra != null) IDFacturaCompra = null;
            // The change is recorded after the key and collections are settled, with the old and
            // new invoice.
            this.RecordReferenceChange("FacturaCompraUso", previousValue, FacturaCompraUso);
        }
        private void FixupFacturaMedioPagoRecepcion(FacturaMedioPago previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Cheque_Recibido.Contains(this)) previousValue.Cheque_Recibido.Remove(this);
            // This follows the same pattern as the invoice fixup, but the parent key is read from
            // IDFacturaMediopago.
            if (FacturaMedioPagoRecepcion != null) { if (!FacturaMedioPagoRecepcion.Cheque_Recibido.Contains(this)) FacturaMedioPagoRecepcion.Cheque_Recibido.Add(this); if (IDFacturaMedioPago != FacturaMedioPagoRecepcion.IDFacturaMediopago) IDFacturaMedioPago = FacturaMedioPagoRecepcion.IDFacturaMediopago; }
            else if (IDFacturaMedioPago != null) IDFacturaMedioPago = null;
            this.RecordReferenceChange("FacturaMedioPagoRecepcion", previousValue, FacturaMedioPagoRecepcion);
        }
        private void FixupMovimientoCajaDeposito(MovimientoCaja previousValue)
        {
            if (IsDeserializing) return;
            // There is no inverse collection here; only IDMovimientoCaja follows the reference.
            if (MovimientoCajaDeposito != null) { if (IDMovimientoCaja != MovimientoCajaDeposito.IDMovimientoCaja) IDMovimientoCaja = MovimientoCajaDeposito.IDMovimientoCaja; }
            else if (IDMovimientoCaja != null) IDMovimientoCaja = null;
            this.RecordReferenceChange("MovimientoCajaDeposito", previousValue, MovimientoCajaDeposito);
        }
        private void FixupReciboMedioPagoRecepcion(ReciboMedioPago previousValue)
        {
            if (IsDeserializing) return;
            // This is one-sided like the cash-movement fixup: only IDReciboMedioPago is kept in
            // step with the receipt payment.
            if (ReciboMedioPagoRecepcion != null) { if (IDReciboMedioPago != ReciboMedioPagoRecepcion.IDReciboMedioPago) IDReciboMedioPago = ReciboMedioPagoRecepcion.IDReciboMedioPago; }
            else if (IDReciboMedioPago != null) IDReciboMedioPago = null;
            this.RecordReferenceChange("ReciboMedioPagoRecepcion", previousValue, ReciboMedioPagoRecepcion);
        }
    }
}
