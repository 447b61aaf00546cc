// FacturaMedioPago: entidad del modelo MileLioEntities (tabla Factura_Medio_Pago), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FacturaMedioPago : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID exposes the IDFacturaMediopago field under a common name; GetHashCode reads it to
        /// tell stored payments from new ones.
        /// </summary>
        public long ID { get { return _iDFacturaMediopago; } }
        /// <summary>
        /// The key's name is given statically and per instance as "IDFacturaMediopago", with a
        /// lower-case p, and has to match the property below letter for letter; the
        /// HasOnePropertyID pair reports a single-column key.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDFacturaMediopago"; } }
        public string IDPropertyName { get { return "IDFacturaMediopago"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFacturaMediopago;
        /// <summary>
        /// The key is set through SetKey, which passes true to AssignValue where SetProperty passes
        /// false; a change that AssignValue reports then marks the tracker modified and raises
        /// PropertyChanged.
        /// </summary>
        [DataMember] public long IDFacturaMediopago { get { return _iDFacturaMediopago; } set { SetKey(ref _iDFacturaMediopago, value, "IDFacturaMediopago"); } }
        private decimal _monto;
        /// <summary>
        /// Monto's sign is read by the other part: a negative amount makes a voucher payment count
        /// as one voucher added (quantity 1) instead of one taken off (quantity −1).
        /// </summary>
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private long _iDFactura;
        /// <summary>
        /// IDFactura is the key that FixupFactura keeps in step with the Factura reference. Outside
        /// deserialization, a value other than the loaded invoice's IDDocumento first sets Factura
        /// to null, and that fixup removes this payment from the old invoice's MediosPago; the
        /// check runs before SetProperty, while the field still holds the old key.
        /// </summary>
        [DataMember] public long IDFactura { get { return _iDFactura; } set { if (_iDFactura != value && !IsDeserializing) { if (Factura != null && Factura.IDDocumento != value) Factura = null; } SetProperty(ref _iDFactura, value, "IDFactura"); } }
        private long? _iDCotizacion;
        /// <summary>
        /// Cotizacion, Moneda and the other references below use the same guard: a changed key
        /// drops a loaded reference whose own id no longer matches it.
        /// </summary>
        [DataMember] public long? IDCotizacion { get { return _iDCotizacion; } set { if (_iDCotizacion != value && !IsDeserializing) { if (Cotizacion != null && Cotizacion.IDMonedaCotizacion != value) Cotizacion = null; } SetProperty(ref _iDCotizacion, value, "IDCotizacion"); } }
        private long? _iDMoneda;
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
        private decimal _valorCotizacion;
        /// <summary>
        /// ValorCotizacion is stored on its own; nothing here reads it from the Cotizacion
        /// reference.
        /// </summary>
        [DataMember] public decimal ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
        private long? _iDTipoMedioPago;
        /// <summary>
        /// IDTipoMedioPago selects the TipoMedioPago whose TipoMPago gives the kind of payment;
        /// while that reference is not loaded the other part reports NO_VALIDO, even if this key is
        /// set.
        /// </summary>
        [DataMember] public long? IDTipoMedioPago { get { return _iDTipoMedioPago; } set { if (_iDTipoMedioPago != value && !IsDeserializing) { if (TipoMedioPago != null && TipoMedioPago.IDTipoMedioPago != value) TipoMedioPago = null; } SetProperty(ref _iDTipoMedioPago, value, "IDTipoMedioPago"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private string _chequeNumero;
        [DataMember] public string ChequeNumero { get { return _chequeNumero; } set { SetProperty(ref _chequeNumero, value, "ChequeNumero"); } }
        private string _chequeSerie;
        [DataMember] public string ChequeSerie { get { return _chequeSerie; } set { SetProperty(ref _chequeSerie, value, "ChequeSerie"); } }
        private long? _iDChequeBanco;
        /// <summary>
        /// IDChequeBanco and IDTarjetaCreditoBanco both point at Banco rows, each with its own
        /// reference and guard, so a payment can hold a cheque bank and a card bank separately.
        /// </summary>
        [DataMember] public long? IDChequeBanco { get { return _iDChequeBanco; } set { if (_iDChequeBanco != value && !IsDeserializing) { if (ChequeBanco != null && ChequeBanco.IDBanco != value) ChequeBanco = null; } SetProperty(ref _iDChequeBanco, value, "IDChequeBanco"); } }
        private DateTime? _chequeFecha;
        [DataMember] public DateTime? ChequeFecha { get { return _chequeFecha; } set { SetProperty(ref _chequeFecha, value, "ChequeFecha"); } }
        private string _chequeCodigoAutorizacion;
        [DataMember] public string ChequeCodigoAutorizacion { get { return _chequeCodigoAutorizacion; } set { SetProperty(ref _chequeCodigoAutorizacion, value, "ChequeCodigoAutorizacion"); } }
        private long? _iDTarjetaCreditoPlanPagos;
        [DataMember] public long? IDTarjetaCreditoPlanPagos { get { return _iDTarjetaCreditoPlanPagos; } set { if (_iDTarjetaCreditoPlanPagos != value && !IsDeserializing) { if (TarjetaCreditoPlanPagos != null && TarjetaCreditoPlanPagos.IDPlanPagos != value) TarjetaCreditoPlanPagos = null; } SetProperty(ref _iDTarjetaCreditoPlanPagos, value, "IDTarjetaCreditoPlanPagos"); } }
        private long? _iDTarjetaCreditoBanco;
        [DataMember] public long? IDTarjetaCreditoBanco { get { return _iDTarjetaCreditoBanco; } set { if (_iDTarjetaCreditoBanco != value && !IsDeserializing) { if (TarjetaCreditoBanco != null && TarjetaCreditoBanco.IDBanco != value) TarjetaCreditoBanco = null; } SetProperty(ref _iDTarjetaCreditoBanco, value, "IDTarjetaCreditoBanco"); } }
        private DateTime? _tarjetaCreditoFechaCobro;
        [DataMember] public DateTime? TarjetaCreditoFechaCobro { get { return _tarjetaCreditoFechaCobro; } set { SetProperty(ref _tarjetaCreditoFechaCobro, value, "TarjetaCreditoFechaCobro"); } }
        private string _tarjetaCreditoNumero;
        [DataMember] public string TarjetaCreditoNumero { get { return _tarjetaCreditoNumero; } set { SetProperty(ref _tarjetaCreditoNumero, value, "TarjetaCreditoNumero"); } }
        private long? _iDTarjetaCreditoPromocion;
        /// <summary>
        /// The key is named IDTarjetaCreditoPromocion but guards the
        /// TarjetaCreditoPromocionFinanciera reference, compared by IDPromocionFinanciera.
        /// </summary>
        [DataMember] public long? IDTarjetaCreditoPromocion { get { return _iDTarjetaCreditoPromocion; } set { if (_iDTarjetaCreditoPromocion != value && !IsDeserializing) { if (TarjetaCreditoPromocionFinanciera != null && TarjetaCreditoPromocionFinanciera.IDPromocionFinanciera != value) TarjetaCreditoPromocionFinanciera = null; } SetProperty(ref _iDTarjetaCreditoPromocion, value, "IDTarjetaCreditoPromocion"); } }
        private decimal _tarjetaCreditoMontoInteres;
        /// <summary>
        /// TarjetaCreditoMontoInteres less the company and bank absorbed amounts below gives
        /// TarjetaCreditoMontoAbsInteresCliente: interest 30 with 10 and 5 absorbed leaves 15 for
        /// the client.
        /// </summary>
        [DataMember] public decimal TarjetaCreditoMontoInteres { get { return _tarjetaCreditoMontoInteres; } set { SetProperty(ref _tarjetaCreditoMontoInteres, value, "TarjetaCreditoMontoInteres"); } }
        private string _tarjetaCreditoNroTicket;
        [DataMember] public string TarjetaCreditoNroTicket { get { return _tarjetaCreditoNroTicket; } set { SetProperty(ref _tarjetaCreditoNroTicket, value, "TarjetaCreditoNroTicket"); } }
        private bool? _tarjetaCreditoAutorizacionManual;
        /// <summary>
        /// Both authorisation flags are nullable, so unknown differs from false: GetTipoVoucherTC
        /// gives "Integrada" only for an explicit external false, and "" when manual is not true
        /// and external is null.
        /// </summary>
        [DataMember] public bool? TarjetaCreditoAutorizacionManual { get { return _tarjetaCreditoAutorizacionManual; } set { SetProperty(ref _tarjetaCreditoAutorizacionManual, value, "TarjetaCreditoAutorizacionManual"); } }
        private long? _tarjetaFidIDFidelizacionCliente;
        /// <summary>
        /// The loyalty card key is guarded against TarjetaFidFidelizacionCliente, compared by
        /// IDFidelizacionCliente.
        /// </summary>
        [DataMember] public long? TarjetaFidIDFidelizacionCliente { get { return _tarjetaFidIDFidelizacionCliente; } set { if (_tarjetaFidIDFidelizacionCliente != value && !IsDeserializing) { if (TarjetaFidFidelizacionCliente != null && TarjetaFidFidelizacionCliente.IDFidelizacionCliente != value) TarjetaFidFidelizacionCliente = null; } SetProperty(ref _tarjetaFidIDFidelizacionCliente, value, "TarjetaFidIDFidelizacionCliente"); } }
        private long _valeIDDocumento;
        /// <summary>
        /// ValeIDDocumento is a plain long, so a payment without a voucher holds 0, and FixupVale
        /// leaves the value in place when Vale is set to null.
        /// </summary>
        [DataMember] public long ValeIDDocumento { get { return _valeIDDocumento; } set { if (_valeIDDocumento != value && !IsDeserializing) { if (Vale != null && Vale.IDDocumento != value) Vale = null; } SetProperty(ref _valeIDDocumento, value, "ValeIDDocumento"); } }
        private bool? _tarjetaCreditoAutorizacionExterna;
        [DataMember] public bool? TarjetaCreditoAutorizacionExterna { get { return _tarjetaCreditoAutorizacionExterna; } set { SetProperty(ref _tarjetaCreditoAutorizacionExterna, value, "TarjetaCreditoAutorizacionExterna"); } }
        private decimal _tarjetaCreditoMontoAbsInteresEmpresa;
        [DataMember] public decimal TarjetaCreditoMontoAbsInteresEmpresa { get { return _tarjetaCreditoMontoAbsInteresEmpresa; } set { SetProperty(ref _tarjetaCreditoMontoAbsInteresEmpresa, value, "TarjetaCreditoMontoAbsInteresEmpresa"); } }
        private decimal _tarjetaCreditoMontoAbsInteresBanco;
        [DataMember] public decimal TarjetaCreditoMontoAbsInteresBanco { get { return _tarjetaCreditoMontoAbsInteresBanco; } set { SetProperty(ref _tarjetaCreditoMontoAbsInteresBanco, value, "TarjetaCreditoMontoAbsInteresBanco"); } }
        private string _chequeTitular;
        [DataMember] public string ChequeTitular { get { return _chequeTitular; } set { SetProperty(ref _chequeTitular, value, "ChequeTitular"); } }
        private string _tarjetaCreditoAutorizacion;
        [DataMember] public string TarjetaCreditoAutorizacion { get { return _tarjetaCreditoAutorizacion; } set { SetProperty(ref _tarjetaCreditoAutorizacion, value, "TarjetaCreditoAutorizacion"); } }
        private decimal? _tarjetaCreditoMontoDtoFactura;
        /// <summary>
        /// TarjetaCreditoMontoDtoFactura is nullable while TarjetaCreditoMontoDtoEstadoCta is not,
        /// so only the first can be told apart from zero.
        /// </summary>
        [DataMember] public decimal? TarjetaCreditoMontoDtoFactura { get { return _tarjetaCreditoMontoDtoFactura; } set { SetProperty(ref _tarjetaCreditoMontoDtoFactura, value, "TarjetaCreditoMontoDtoFactura"); } }
        private string _tarjetaCreditoBIN;
        [DataMember] public string TarjetaCreditoBIN { get { return _tarjetaCreditoBIN; } set { SetProperty(ref _tarjetaCreditoBIN, value, "TarjetaCreditoBIN"); } }
        private long? _tarjetaCreditoIDDocDevIVAPromo;
        /// <summary>
        /// TarjetaCreditoIDDocDevIVAPromo is the key of the DocDevolucionIVAPromo reference, a
        /// Documento compared by IDDocumento.
        /// </summary>
        [DataMember] public long? TarjetaCreditoIDDocDevIVAPromo { get { return _tarjetaCreditoIDDocDevIVAPromo; } set { if (_tarjetaCreditoIDDocDevIVAPromo != value && !IsDeserializing) { if (DocDevolucionIVAPromo != null && DocDevolucionIVAPromo.IDDocumento != value) DocDevolucionIVAPromo = null; } SetProperty(ref _tarjetaCreditoIDDocDevIVAPromo, value, "TarjetaCreditoIDDocDevIVAPromo"); } }
        private decimal _tarjetaCreditoMontoDtoEstadoCta;
        [DataMember] public decimal TarjetaCreditoMontoDtoEstadoCta { get { return _tarjetaCreditoMontoDtoEstadoCta; } set { SetProperty(ref _tarjetaCreditoMontoDtoEstadoCta, value, "TarjetaCreditoMontoDtoEstadoCta"); } }
        private Banco _chequeBanco;
        /// <summary>
        /// Every reference goes through SetReference, so assigning a different object runs its
        /// Fixup method, which copies the key and records the change for the tracker.
        /// </summary>
        [DataMember] public Banco ChequeBanco { get { return _chequeBanco; } set { SetReference(ref _chequeBanco, value, FixupChequeBanco, "ChequeBanco"); } }
        private MonedaCotizacion _cotizacion;
        [DataMember] public MonedaCotizacion Cotizacion { get { return _cotizacion; } set { SetReference(ref _cotizacion, value, FixupCotizacion, "Cotizacion"); } }
        private Documento _docDevolucionIVAPromo;
        [DataMember] public Documento DocDevolucionIVAPromo { get { return _docDevolucionIVAPromo; } set { SetReference(ref _docDevolucionIVAPromo, value, FixupDocDevolucionIVAPromo, "DocDevolucionIVAPromo"); } }
        private Factura _factura;
        /// <summary>
        /// Factura is the only reference here whose fixup also edits the other side, keeping the
        /// invoice's MediosPago list in step with this property.
        /// </summary>
        [DataMember] public Factura Factura { get { return _factura; } set { SetReference(ref _factura, value, FixupFactura, "Factura"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private Banco _tarjetaCreditoBanco;
        [DataMember] public Banco TarjetaCreditoBanco { get { return _tarjetaCreditoBanco; } set { SetReference(ref _tarjetaCreditoBanco, value, FixupTarjetaCreditoBanco, "TarjetaCreditoBanco"); } }
        private PlanPagos _tarjetaCreditoPlanPagos;
        [DataMember] public PlanPagos TarjetaCreditoPlanPagos { get { return _tarjetaCreditoPlanPagos; } set { SetReference(ref _tarjetaCreditoPlanPagos, value, FixupTarjetaCreditoPlanPagos, "TarjetaCreditoPlanPagos"); } }
        private PromocionFinanciera _tarjetaCreditoPromocionFinanciera;
        [DataMember] public PromocionFinanciera TarjetaCreditoPromocionFinanciera { get { return _tarjetaCreditoPromocionFinanciera; } set { SetReference(ref _tarjetaCreditoPromocionFinanciera, value, FixupTarjetaCreditoPromocionFinanciera, "TarjetaCreditoPromocionFinanciera"); } }
        private FidelizacionCliente _tarjetaFidFidelizacionCliente;
        [DataMember] public FidelizacionCliente TarjetaFidFidelizacionCliente { get { return _tarjetaFidFidelizacionCliente; } set { SetReference(ref _tarjetaFidFidelizacionCliente, value, FixupTarjetaFidFidelizacionCliente, "TarjetaFidFidelizacionCliente"); } }
        private TipoMedioPago _tipoMedioPago;
        [DataMember] public TipoMedioPago TipoMedioPago { get { return _tipoMedioPago; } set { SetReference(ref _tipoMedioPago, value, FixupTipoMedioPago, "TipoMedioPago"); } }
        private Vale _vale;
        /// <summary>
        /// The other part reads this voucher's MontoSinIVA and MontoIVAInc for the voucher line,
        /// and takes the amounts and tax rate as 0 when Vale is null.
        /// </summary>
        [DataMember] public Vale Vale { get { return _vale; } set { SetReference(ref _vale, value, FixupVale, "Vale"); } }
        private TrackableCollection<MovimientoCaja> _movimientoCaja;
        [DataMember] public TrackableCollection<MovimientoCaja> MovimientoCaja
        {
            // Both collections are created on first read with their fixup handler attached at
            // once, so items added through the getter always get their back-reference.
            get { if (_movimientoCaja == null) { _movimientoCaja = new TrackableCollection<MovimientoCaja>(); _movimientoCaja.CollectionChanged += FixupMovimientoCaja; } return _movimientoCaja; }
            // Replacing the collection throws while tracking is on; otherwise the handler moves to
            // the new collection and only a navigation change is raised, without marking the
            // entity modified.
            set { if (!ReferenceEquals(_movimientoCaja, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_movimientoCaja != null) _movimientoCaja.CollectionChanged -= FixupMovimientoCaja; _movimientoCaja = value; if (_movimientoCaja != null) _movimientoCaja.CollectionChanged += FixupMovimientoCaja; OnNavigationPropertyChanged("MovimientoCaja"); } }
        }
        private TrackableCollection<ChequeRecibido> _cheque_Recibido;
        [DataMember] public TrackableCollection<ChequeRecibido> Cheque_Recibido
        {
            get { if (_cheque_Recibido == null) { _cheque_Recibido = new TrackableCollection<ChequeRecibido>(); _cheque_Recibido.CollectionChanged += FixupCheque_Recibido; } return _cheque_Recibido; }
            set { if (!ReferenceEquals(_cheque_Recibido, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_cheque_Recibido != null) _cheque_Recibido.CollectionChanged -= FixupCheque_Recibido; _cheque_Recibido = value; if (_cheque_Recibido != null) _cheque_Recibido.CollectionChanged += FixupCheque_Recibido; OnNavigationPropertyChanged("Cheque_Recibido"); } }
        }

        /// <summary>
        /// Scalar changes mark the tracker modified and then notify; navigation changes only
        /// notify. SetProperty and SetKey come here only when AssignValue reports a change.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through
        /// INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The first read creates a tracker through the setter, so the state-change handler is
            // attached to that default tracker as well.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler leaves the old tracker before the new one is taken, so a replaced
            // tracker cannot clear this payment's references later.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only a move to Deleted acts here; other state changes leave the references alone.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// IsDeserializing is true from the deserializing callback to the deserialized one; the
        /// guarded key setters and every fixup check it and do nothing meanwhile, so keys and
        /// references arrive as serialized.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on only after the whole object is read, so reading it does not
        /// record additions or reference changes.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        /// <summary>
        /// Validate checks nothing here, and GetUniqueKeyProperties returns null rather than an
        /// empty list, so callers have to handle null.
        /// </summary>
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A stored payment (key above 0) hashes by its key truncated to int; a new one hashes by
        /// reference, so its hash changes once it gets a key.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Sets all eleven references to null and empties both collections through their setters,
        /// so unless ManualPropertySet is on each fixup runs; clearing Factura takes the payment
        /// out of that invoice's MediosPago.
        /// </summary>
        protected virtual void ClearNavigationProperties() { ChequeBanco = null; Cotizacion = null; DocDevolucionIVAPromo = null; Factura = null; Moneda = null; TarjetaCreditoBanco = null; TarjetaCreditoPlanPagos = null; TarjetaCreditoPromocionFinanciera = null; TarjetaFidFidelizacionCliente = null; TipoMedioPago = null; Vale = null; MovimientoCaja.Clear(); Cheque_Recibido.Clear(); }
        /// <summary>
        /// SetReference returns at once for the same object. With ManualPropertySet on, the field
        /// is replaced but no fixup or notification runs and no previous object is kept; otherwise
        /// the fixup receives the previous object.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupChequeBanco(Banco previousValue)
        {
            if (IsDeserializing) return;
            // With a bank whose IDBanco is 3, IDChequeBanco becomes 3 and its guarded setter keeps
            // the reference since the ids match; with null the key is cleared as well.
            if (ChequeBanco != null) { if (IDChequeBanco != ChequeBanco.IDBanco) IDChequeBanco = ChequeBanco.IDBanco; }
            else if (IDChequeBanco != null) IDChequeBanco = null;
            this.RecordReferenceChange("ChequeBanco", previousValue, ChequeBanco);
        }
        private void FixupCotizacion(MonedaCotizacion previousValue)
        {
            if (IsDeserializing) return;
            if (Cotizacion != null) { if (IDCotizacion != Cotizacion.IDMonedaCotizacion) IDCotizacion = Cotizacion.IDMonedaCotizacion; }
            else if (IDCotizacion != null) IDCotizacion = null;
            this.RecordReferenceChange("Cotizacion", previousValue, Cotizacion);
        }
        private void FixupDocDevolucionIVAPromo(Documento previousValue)
        {
            if (IsDeserializing) return;
            if (DocDevolucionIVAPromo != null) { if (TarjetaCreditoIDDocDevIVAPromo != DocDevolucionIVAPromo.IDDocumento) TarjetaCreditoIDDocDevIVAPromo = DocDevolucionIVAPromo.IDDocumento; }
            else if (TarjetaCreditoIDDocDevIVAPromo != null) TarjetaCreditoIDDocDevIVAPromo = null;
            this.RecordReferenceChange("DocDevolucionIVAPromo", previousValue, DocDevolucionIVAPromo);
        }
        private void FixupFactura(Factura previousValue)
        {
            // The payment leaves the previous invoice's MediosPago first, then joins the new one
            // and takes its IDDocumento as IDFactura; moving a payment from invoice A to B leaves
            // it only in B's list. The Contains checks keep it from being removed or added twice.
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.MediosPago.Contains(this)) previousValue.MediosPago.Remove(this);
            // Setting Factura to null removes the payment from the old list but leaves IDFactura,
            // a plain long, unchanged.
            if (Factura != null) { if (!Factura.MediosPago.Contains(this)) Factura.MediosPago.Add(this); if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupTarjetaCreditoBanco(Banco previousValue)
        {
            if (IsDeserializing) return;
            if (TarjetaCreditoBanco != null) { if (IDTarjetaCreditoBanco != TarjetaCreditoBanco.IDBanco) IDTarjetaCreditoBanco = TarjetaCreditoBanco.IDBanco; }
            else if (IDTarjetaCreditoBanco != null) IDTarjetaCreditoBanco = null;
            this.RecordReferenceChange("TarjetaCreditoBanco", previousValue, TarjetaCreditoBanco);
        }
        private void FixupTarjetaCreditoPlanPagos(PlanPagos previousValue)
        {
            if (IsDeserializing) return;
            if (TarjetaCreditoPlanPagos != null) { if (IDTarjetaCreditoPlanPagos != TarjetaCreditoPlanPagos.IDPlanPagos) IDTarjetaCreditoPlanPagos = TarjetaCreditoPlanPagos.IDPlanPagos; }
            else if (IDTarjetaCreditoPlanPagos != null) IDTarjetaCreditoPlanPagos = null;
            this.RecordReferenceChange("TarjetaCreditoPlanPagos", previousValue, TarjetaCreditoPlanPagos);
        }
        private void FixupTarjetaCreditoPromocionFinanciera(PromocionFinanciera previousValue)
        {
            if (IsDeserializing) return;
            if (TarjetaCreditoPromocionFinanciera != null) { if (IDTarjetaCreditoPromocion != TarjetaCreditoPromocionFinanciera.IDPromocionFinanciera) IDTarjetaCreditoPromocion = TarjetaCreditoPromocionFinanciera.IDPromocionFinanciera; }
            else if (IDTarjetaCreditoPromocion != null) IDTarjetaCreditoPromocion = null;
            this.RecordReferenceChange("TarjetaCreditoPromocionFinanciera", previousValue, TarjetaCreditoPromocionFinanciera);
        }
        private void FixupTarjetaFidFidelizacionCliente(FidelizacionCliente previousValue)
        {
            if (IsDeserializing) return;
            if (TarjetaFidFidelizacionCliente != null) { if (TarjetaFidIDFidelizacionCliente != TarjetaFidFidelizacionCliente.IDFidelizacionCliente) TarjetaFidIDFidelizacionCliente = TarjetaFidFidelizacionCliente.IDFidelizacionCliente; }
            else if (TarjetaFidIDFidelizacionCliente != null) TarjetaFidIDFidelizacionCliente = null;
            this.RecordReferenceChange("TarjetaFidFidelizacionCliente", previousValue, TarjetaFidFidelizacionCliente);
        }
        private void FixupTipoMedioPago(TipoMedioPago previousValue)
        {
            if (IsDeserializing) return;
            if (TipoMedioPago != null) { if (IDTipoMedioPago != TipoMedioPago.IDTipoMedioPago) IDTipoMedioPago = TipoMedioPago.IDTipoMedioPago; }
            else if (IDTipoMedioPago != null) IDTipoMedioPago = null;
            this.RecordReferenceChange("TipoMedioPago", previousValue, TipoMedioPago);
        }
        private void FixupVale(Vale previousValue)
        {
            if (IsDeserializing) return;
            // As with IDFactura, only a non-null Vale writes its key; clearing the voucher leaves
            // ValeIDDocumento as it was.
            if (Vale != null) { if (ValeIDDocumento != Vale.IDDocumento) ValeIDDocumento = Vale.IDDocumento; }
            this.RecordReferenceChange("Vale", previousValue, Vale);
        }
        private void FixupMovimientoCaja(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Added cash movements get this payment as FacturaMedioPago; while tracking is on, an
            // untracked one starts tracking and the addition is recorded for the tracker.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (MovimientoCaja item in e.NewItems)
            {
                item.FacturaMedioPago = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("MovimientoCaja", item); }
            }
            if (e.OldItems != null) foreach (MovimientoCaja item in e.OldItems)
            {
                // A removed movement loses its back-reference only if it still points to this
                // payment, so one already moved to another payment keeps its new owner.
                if (ReferenceEquals(item.FacturaMedioPago, this)) item.FacturaMedioPago = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("MovimientoCaja", item);
            }
        }
        private void FixupCheque_Recibido(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ChequeRecibido item in e.NewItems)
            {
                // Received cheques link back through FacturaMedioPagoRecepcion, so that is the
                // property set here for each added cheque.
                item.FacturaMedioPagoRecepcion = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Cheque_Recibido", item); }
            }
            if (e.OldItems != null) foreach (ChequeRecibido item in e.OldItems)
            {
                // The same rule as for movements: the back-reference is cleared only if it still
                // points here, and the removal is recorded only while tracking is on.
                if (ReferenceEquals(item.FacturaMedioPagoRecepcion, this)) item.FacturaMedioPagoRecepcion = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Cheque_Recibido", item);
            }
        }
    }
}
