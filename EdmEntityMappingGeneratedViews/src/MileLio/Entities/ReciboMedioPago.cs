// ReciboMedioPago: entidad del modelo MileLioEntities (tabla Recibo_Medio_Pago), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ReciboMedioPago : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Read-only alias of the key field. GetHashCode and ISTEntity consumers use it.
        /// </summary>
        public long ID { get { return _iDReciboMedioPago; } }
        /// <summary>
        /// Static and instance copies of the same key metadata, so callers can ask either the type
        /// or an instance. The key is the single column IDReciboMedioPago.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDReciboMedioPago"; } }
        public string IDPropertyName { get { return "IDReciboMedioPago"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDReciboMedioPago;
        /// <summary>
        /// Goes through SetKey, which differs from SetProperty only in passing true as the key flag
        /// to AssignValue. Change notification happens only when AssignValue reports an assignment.
        /// </summary>
        [DataMember] public long IDReciboMedioPago { get { return _iDReciboMedioPago; } set { SetKey(ref _iDReciboMedioPago, value, "IDReciboMedioPago"); } }
        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private long? _iDRecibo;
        /// <summary>
        /// When the id changes outside deserialization and the loaded Recibo has another
        /// IDDocumento, the navigation is dropped first. For example, with Recibo at 5, setting 7
        /// nulls Recibo. FixupRecibo then removes this row from the old receipt's MediosPago and
        /// briefly sets IDRecibo to null. Finally 7 is stored. This holds when ManualPropertySet is
        /// off.
        /// </summary>
        [DataMember] public long? IDRecibo { get { return _iDRecibo; } set { if (_iDRecibo != value && !IsDeserializing) { if (Recibo != null && Recibo.IDDocumento != value) Recibo = null; } SetProperty(ref _iDRecibo, value, "IDRecibo"); } }
        private long? _iDMoneda;
        /// <summary>
        /// Same guard as IDRecibo, checked against Moneda.IDMoneda.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private decimal _valorCotizacion;
        [DataMember] public decimal ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
        private long? _iDTipoMedioPago;
        /// <summary>
        /// Same guard, checked against TipoMedioPago.IDTipoMedioPago.
        /// </summary>
        [DataMember] public long? IDTipoMedioPago { get { return _iDTipoMedioPago; } set { if (_iDTipoMedioPago != value && !IsDeserializing) { if (TipoMedioPago != null && TipoMedioPago.IDTipoMedioPago != value) TipoMedioPago = null; } SetProperty(ref _iDTipoMedioPago, value, "IDTipoMedioPago"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private string _chequeTitular;
        [DataMember] public string ChequeTitular { get { return _chequeTitular; } set { SetProperty(ref _chequeTitular, value, "ChequeTitular"); } }
        private string _chequeNumero;
        [DataMember] public string ChequeNumero { get { return _chequeNumero; } set { SetProperty(ref _chequeNumero, value, "ChequeNumero"); } }
        private string _chequeSerie;
        [DataMember] public string ChequeSerie { get { return _chequeSerie; } set { SetProperty(ref _chequeSerie, value, "ChequeSerie"); } }
        private long? _iDChequeBanco;
        /// <summary>
        /// Same guard, checked against ChequeBanco.IDBanco.
        /// </summary>
        [DataMember] public long? IDChequeBanco { get { return _iDChequeBanco; } set { if (_iDChequeBanco != value && !IsDeserializing) { if (ChequeBanco != null && ChequeBanco.IDBanco != value) ChequeBanco = null; } SetProperty(ref _iDChequeBanco, value, "IDChequeBanco"); } }
        private DateTime? _chequeFecha;
        [DataMember] public DateTime? ChequeFecha { get { return _chequeFecha; } set { SetProperty(ref _chequeFecha, value, "ChequeFecha"); } }
        private long? _tarjetaCreditoIDPlanPagos;
        /// <summary>
        /// Same guard, checked against TarjetaCreditoPlanPagos.IDPlanPagos.
        /// </summary>
        [DataMember] public long? TarjetaCreditoIDPlanPagos { get { return _tarjetaCreditoIDPlanPagos; } set { if (_tarjetaCreditoIDPlanPagos != value && !IsDeserializing) { if (TarjetaCreditoPlanPagos != null && TarjetaCreditoPlanPagos.IDPlanPagos != value) TarjetaCreditoPlanPagos = null; } SetProperty(ref _tarjetaCreditoIDPlanPagos, value, "TarjetaCreditoIDPlanPagos"); } }
        private long? _tarjetaCreditoIDBanco;
        /// <summary>
        /// Same guard, checked against TarjetaCreditoBanco.IDBanco. Two Banco navigations coexist
        /// and each has its own id.
        /// </summary>
        [DataMember] public long? TarjetaCreditoIDBanco { get { return _tarjetaCreditoIDBanco; } set { if (_tarjetaCreditoIDBanco != value && !IsDeserializing) { if (TarjetaCreditoBanco != null && TarjetaCreditoBanco.IDBanco != value) TarjetaCreditoBanco = null; } SetProperty(ref _tarjetaCreditoIDBanco, value, "TarjetaCreditoIDBanco"); } }
        private string _tarjetaCreditoAutorizacion;
        [DataMember] public string TarjetaCreditoAutorizacion { get { return _tarjetaCreditoAutorizacion; } set { SetProperty(ref _tarjetaCreditoAutorizacion, value, "TarjetaCreditoAutorizacion"); } }
        private bool? _tarjetaCreditoAutorizacionExterna;
        [DataMember] public bool? TarjetaCreditoAutorizacionExterna { get { return _tarjetaCreditoAutorizacionExterna; } set { SetProperty(ref _tarjetaCreditoAutorizacionExterna, value, "TarjetaCreditoAutorizacionExterna"); } }
        private string _tarjetaCreditoNumero;
        [DataMember] public string TarjetaCreditoNumero { get { return _tarjetaCreditoNumero; } set { SetProperty(ref _tarjetaCreditoNumero, value, "TarjetaCreditoNumero"); } }
        private long? _tarjetaCreditoIDPromocion;
        /// <summary>
        /// Same guard, with the id name differing from the navigation: it is compared with
        /// TarjetaCreditoPromocionFinanciera.IDPromocionFinanciera.
        /// </summary>
        [DataMember] public long? TarjetaCreditoIDPromocion { get { return _tarjetaCreditoIDPromocion; } set { if (_tarjetaCreditoIDPromocion != value && !IsDeserializing) { if (TarjetaCreditoPromocionFinanciera != null && TarjetaCreditoPromocionFinanciera.IDPromocionFinanciera != value) TarjetaCreditoPromocionFinanciera = null; } SetProperty(ref _tarjetaCreditoIDPromocion, value, "TarjetaCreditoIDPromocion"); } }
        private string _tarjetaCreditoLote;
        [DataMember] public string TarjetaCreditoLote { get { return _tarjetaCreditoLote; } set { SetProperty(ref _tarjetaCreditoLote, value, "TarjetaCreditoLote"); } }
        private string _tarjetaCreditoTitular;
        [DataMember] public string TarjetaCreditoTitular { get { return _tarjetaCreditoTitular; } set { SetProperty(ref _tarjetaCreditoTitular, value, "TarjetaCreditoTitular"); } }
        private string _tarjetaCreditoDocIdentidad;
        [DataMember] public string TarjetaCreditoDocIdentidad { get { return _tarjetaCreditoDocIdentidad; } set { SetProperty(ref _tarjetaCreditoDocIdentidad, value, "TarjetaCreditoDocIdentidad"); } }
        private string _tarjetaCreditoNroTicket;
        [DataMember] public string TarjetaCreditoNroTicket { get { return _tarjetaCreditoNroTicket; } set { SetProperty(ref _tarjetaCreditoNroTicket, value, "TarjetaCreditoNroTicket"); } }
        private int? _tTarjetaCreditoTipoTarjeta;
        [DataMember] public int? tTarjetaCreditoTipoTarjeta { get { return _tTarjetaCreditoTipoTarjeta; } set { SetProperty(ref _tTarjetaCreditoTipoTarjeta, value, "tTarjetaCreditoTipoTarjeta"); } }
        private bool? _tarjetaCreditoAutorizacionManual;
        [DataMember] public bool? TarjetaCreditoAutorizacionManual { get { return _tarjetaCreditoAutorizacionManual; } set { SetProperty(ref _tarjetaCreditoAutorizacionManual, value, "TarjetaCreditoAutorizacionManual"); } }
        private string _tarjetaCreditoCodComercio;
        [DataMember] public string TarjetaCreditoCodComercio { get { return _tarjetaCreditoCodComercio; } set { SetProperty(ref _tarjetaCreditoCodComercio, value, "TarjetaCreditoCodComercio"); } }
        private long? _tarjetaCreditoIDDocDevolucionIVAPromo;
        /// <summary>
        /// Same guard, checked against DocDevolucionIVAPromo.IDDocumento.
        /// </summary>
        [DataMember] public long? TarjetaCreditoIDDocDevolucionIVAPromo { get { return _tarjetaCreditoIDDocDevolucionIVAPromo; } set { if (_tarjetaCreditoIDDocDevolucionIVAPromo != value && !IsDeserializing) { if (DocDevolucionIVAPromo != null && DocDevolucionIVAPromo.IDDocumento != value) DocDevolucionIVAPromo = null; } SetProperty(ref _tarjetaCreditoIDDocDevolucionIVAPromo, value, "TarjetaCreditoIDDocDevolucionIVAPromo"); } }
        private long? _tarjetaFidIDFidelizacionCliente;
        /// <summary>
        /// Same guard, checked against TarjetaFidFidelizacionCliente.IDFidelizacionCliente.
        /// </summary>
        [DataMember] public long? TarjetaFidIDFidelizacionCliente { get { return _tarjetaFidIDFidelizacionCliente; } set { if (_tarjetaFidIDFidelizacionCliente != value && !IsDeserializing) { if (TarjetaFidFidelizacionCliente != null && TarjetaFidFidelizacionCliente.IDFidelizacionCliente != value) TarjetaFidFidelizacionCliente = null; } SetProperty(ref _tarjetaFidIDFidelizacionCliente, value, "TarjetaFidIDFidelizacionCliente"); } }
        private long? _valeIDDocumento;
        /// <summary>
        /// Same guard, checked against Vale.IDDocumento.
        /// </summary>
        [DataMember] public long? ValeIDDocumento { get { return _valeIDDocumento; } set { if (_valeIDDocumento != value && !IsDeserializing) { if (Vale != null && Vale.IDDocumento != value) Vale = null; } SetProperty(ref _valeIDDocumento, value, "ValeIDDocumento"); } }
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
        private double? _dato3;
        [DataMember] public double? Dato3 { get { return _dato3; } set { SetProperty(ref _dato3, value, "Dato3"); } }
        private Banco _chequeBanco;
        /// <summary>
        /// Navigation setters go through SetReference with their own fixup. The fixup copies the
        /// related key into the matching id property, or clears that id when the navigation is set
        /// to null.
        /// </summary>
        [DataMember] public Banco ChequeBanco { get { return _chequeBanco; } set { SetReference(ref _chequeBanco, value, FixupChequeBanco, "ChequeBanco"); } }
        private Documento _docDevolucionIVAPromo;
        [DataMember] public Documento DocDevolucionIVAPromo { get { return _docDevolucionIVAPromo; } set { SetReference(ref _docDevolucionIVAPromo, value, FixupDocDevolucionIVAPromo, "DocDevolucionIVAPromo"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private Recibo _recibo;
        [DataMember] public Recibo Recibo { get { return _recibo; } set { SetReference(ref _recibo, value, FixupRecibo, "Recibo"); } }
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
        [DataMember] public Vale Vale { get { return _vale; } set { SetReference(ref _vale, value, FixupVale, "Vale"); } }

        /// <summary>
        /// Marks the tracker modified before raising the event, so every scalar or key change flags
        /// the entity even when nobody listens.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Raises the event without marking modified. A navigation change marks the entity only
        /// through the id its fixup changes, and only when that id actually differs.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Explicit interface event backed by a private event, so subscribers must go through
        /// INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Creates a tracker on first read through the setter, so the state-change handler gets
            // attached to it as well.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaches from the old tracker before switching, so a replaced tracker no longer
            // calls back into this entity. Setting null leaves no tracker until the next read
            // creates one.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted clears every navigation. Through the fixups this nulls the matching
        /// ids and removes the row from its receipt's MediosPago.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// Set between the OnDeserializing and OnDeserialized callbacks. While it is true, id
        /// setters and fixups skip all syncing, so the serialized ids and navigations are restored
        /// as they are.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Reading ChangeTracker here creates one if none was deserialized, then turns tracking on
        /// for changes made after loading.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers see no unique constraints declared
        /// for this entity.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is cast to int, which wraps values above the int range; for example
        /// 4294967301 hashes as 5. Unsaved rows with ID 0 use the reference hash, so the hash
        /// changes once a key is assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment runs its fixup, so clearing Recibo also takes this row out of that
        /// receipt's MediosPago collection.
        /// </summary>
        protected virtual void ClearNavigationProperties() { ChequeBanco = null; DocDevolucionIVAPromo = null; Moneda = null; Recibo = null; TarjetaCreditoBanco = null; TarjetaCreditoPlanPagos = null; TarjetaCreditoPromocionFinanciera = null; TarjetaFidFidelizacionCliente = null; TipoMedioPago = null; Vale = null; }
        /// <summary>
        /// The same instance returns at once. With ManualPropertySet on, only the field changes: no
        /// fixup, no id sync, no inverse-collection update and no event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupChequeBanco(Banco previousValue)
        {
            // Fixups share a pattern. They skip during deserialization, write the id only when it
            // differs so no redundant change is raised, clear the id for a null navigation, and
            // record the old and new references.
            if (IsDeserializing) return;
            if (ChequeBanco != null) { if (IDChequeBanco != ChequeBanco.IDBanco) IDChequeBanco = ChequeBanco.IDBanco; }
            else if (IDChequeBanco != null) IDChequeBanco = null;
            this.RecordReferenceChange("ChequeBanco", previousValue, ChequeBanco);
        }
        private void FixupDocDevolucionIVAPromo(Documento previousValue)
        {
            if (IsDeserializing) return;
            // The promotion-return document writes its IDDocumento into
            // TarjetaCreditoIDDocDevolucionIVAPromo.
            if (DocDevolucionIVAPromo != null) { if (TarjetaCreditoIDDocDevolucionIVAPromo != DocDevolucionIVAPromo.IDDocumento) TarjetaCreditoIDDocDevolucionIVAPromo = DocDevolucionIVAPromo.IDDocumento; }
            else if (TarjetaCreditoIDDocDevolucionIVAPromo != null) TarjetaCreditoIDDocDevolucionIVAPromo = null;
            this.RecordReferenceChange("DocDevolucionIVAPromo", previousValue, DocDevolucionIVAPromo);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupRecibo(Recibo previousValue)
        {
            if (IsDeserializing) return;
            // Unlike the other fixups, this one also maintains the receipt's MediosPago
            // collection. It removes the row from the previous receipt and adds it to the new one
            // only if it is not already there, so repeated sets cause no duplicates.
            if (previousValue != null && previousValue.MediosPago.Contains(this)) previousValue.MediosPago.Remove(this);
            if (Recibo != null) { if (!Recibo.MediosPago.Contains(this)) Recibo.MediosPago.Add(this); if (IDRecibo != Recibo.IDDocumento) IDRecibo = Recibo.IDDocumento; }
            else if (IDRecibo != null) IDRecibo = null;
            this.RecordReferenceChange("Recibo", previousValue, Recibo);
        }
        private void FixupTarjetaCreditoBanco(Banco previousValue)
        {
            if (IsDeserializing) return;
            if (TarjetaCreditoBanco != null) { if (TarjetaCreditoIDBanco != TarjetaCreditoBanco.IDBanco) TarjetaCreditoIDBanco = TarjetaCreditoBanco.IDBanco; }
            else if (TarjetaCreditoIDBanco != null) TarjetaCreditoIDBanco = null;
            this.RecordReferenceChange("TarjetaCreditoBanco", previousValue, TarjetaCreditoBanco);
        }
        private void FixupTarjetaCreditoPlanPagos(PlanPagos previousValue)
        {
            if (IsDeserializing) return;
            if (TarjetaCreditoPlanPagos != null) { if (TarjetaCreditoIDPlanPagos != TarjetaCreditoPlanPagos.IDPlanPagos) TarjetaCreditoIDPlanPagos = TarjetaCreditoPlanPagos.IDPlanPagos; }
            else if (TarjetaCreditoIDPlanPagos != null) TarjetaCreditoIDPlanPagos = null;
            this.RecordReferenceChange("TarjetaCreditoPlanPagos", previousValue, TarjetaCreditoPlanPagos);
        }
        private void FixupTarjetaCreditoPromocionFinanciera(PromocionFinanciera previousValue)
        {
            if (IsDeserializing) return;
            // The promotion's IDPromocionFinanciera is written into TarjetaCreditoIDPromocion.
            if (TarjetaCreditoPromocionFinanciera != null) { if (TarjetaCreditoIDPromocion != TarjetaCreditoPromocionFinanciera.IDPromocionFinanciera) TarjetaCreditoIDPromocion = TarjetaCreditoPromocionFinanciera.IDPromocionFinanciera; }
            else if (TarjetaCreditoIDPromocion != null) TarjetaCreditoIDPromocion = null;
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
            // The voucher's IDDocumento is written into ValeIDDocumento.
            if (Vale != null) { if (ValeIDDocumento != Vale.IDDocumento) ValeIDDocumento = Vale.IDDocumento; }
            else if (ValeIDDocumento != null) ValeIDDocumento = null;
            this.RecordReferenceChange("Vale", previousValue, Vale);
        }
    }
}
