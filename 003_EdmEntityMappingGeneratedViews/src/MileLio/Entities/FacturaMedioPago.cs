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
        public long ID { get { return _iDFacturaMediopago; } }
        public static string StaticIDPropertyName { get { return "IDFacturaMediopago"; } }
        public string IDPropertyName { get { return "IDFacturaMediopago"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFacturaMediopago;
        [DataMember] public long IDFacturaMediopago { get { return _iDFacturaMediopago; } set { SetKey(ref _iDFacturaMediopago, value, "IDFacturaMediopago"); } }
        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private long _iDFactura;
        [DataMember] public long IDFactura { get { return _iDFactura; } set { if (_iDFactura != value) { ChangeTracker.RecordOriginalValue("IDFactura", _iDFactura); if (!IsDeserializing && Factura != null && Factura.IDDocumento != value) Factura = null; _iDFactura = value; OnPropertyChanged("IDFactura"); } } }
        private long _iDCotizacion;
        [DataMember] public long IDCotizacion { get { return _iDCotizacion; } set { SetProperty(ref _iDCotizacion, value, "IDCotizacion"); } }
        private long? _iDMoneda;
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value) { ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda); if (!IsDeserializing && Moneda != null && Moneda.IDMoneda != value) Moneda = null; _iDMoneda = value; OnPropertyChanged("IDMoneda"); } } }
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
        private decimal? _valorCotizacion;
        [DataMember] public decimal? ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
        private long? _iDTipoMedioPago;
        [DataMember] public long? IDTipoMedioPago { get { return _iDTipoMedioPago; } set { if (_iDTipoMedioPago != value) { ChangeTracker.RecordOriginalValue("IDTipoMedioPago", _iDTipoMedioPago); if (!IsDeserializing && TipoMedioPago != null && TipoMedioPago.IDTipoMedioPago != value) TipoMedioPago = null; _iDTipoMedioPago = value; OnPropertyChanged("IDTipoMedioPago"); } } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private string _chequeNumero;
        [DataMember] public string ChequeNumero { get { return _chequeNumero; } set { SetProperty(ref _chequeNumero, value, "ChequeNumero"); } }
        private string _chequeSerie;
        [DataMember] public string ChequeSerie { get { return _chequeSerie; } set { SetProperty(ref _chequeSerie, value, "ChequeSerie"); } }
        private long _iDChequeBanco;
        [DataMember] public long IDChequeBanco { get { return _iDChequeBanco; } set { if (_iDChequeBanco != value) { ChangeTracker.RecordOriginalValue("IDChequeBanco", _iDChequeBanco); if (!IsDeserializing && ChequeBanco != null && ChequeBanco.IDBanco != value) ChequeBanco = null; _iDChequeBanco = value; OnPropertyChanged("IDChequeBanco"); } } }
        private DateTime? _chequeFecha;
        [DataMember] public DateTime? ChequeFecha { get { return _chequeFecha; } set { SetProperty(ref _chequeFecha, value, "ChequeFecha"); } }
        private string _chequeCodigoAutorizacion;
        [DataMember] public string ChequeCodigoAutorizacion { get { return _chequeCodigoAutorizacion; } set { SetProperty(ref _chequeCodigoAutorizacion, value, "ChequeCodigoAutorizacion"); } }
        private long _iDTarjetaCreditoPlanPagos;
        [DataMember] public long IDTarjetaCreditoPlanPagos { get { return _iDTarjetaCreditoPlanPagos; } set { if (_iDTarjetaCreditoPlanPagos != value) { ChangeTracker.RecordOriginalValue("IDTarjetaCreditoPlanPagos", _iDTarjetaCreditoPlanPagos); if (!IsDeserializing && TarjetaCreditoPlanPagos != null && TarjetaCreditoPlanPagos.IDTarjetaCredito != value) TarjetaCreditoPlanPagos = null; _iDTarjetaCreditoPlanPagos = value; OnPropertyChanged("IDTarjetaCreditoPlanPagos"); } } }
        private long _iDTarjetaCreditoBanco;
        [DataMember] public long IDTarjetaCreditoBanco { get { return _iDTarjetaCreditoBanco; } set { if (_iDTarjetaCreditoBanco != value) { ChangeTracker.RecordOriginalValue("IDTarjetaCreditoBanco", _iDTarjetaCreditoBanco); if (!IsDeserializing && TarjetaCreditoBanco != null && TarjetaCreditoBanco.IDTarjetaCredito != value) TarjetaCreditoBanco = null; _iDTarjetaCreditoBanco = value; OnPropertyChanged("IDTarjetaCreditoBanco"); } } }
        private DateTime? _tarjetaCreditoFechaCobro;
        [DataMember] public DateTime? TarjetaCreditoFechaCobro { get { return _tarjetaCreditoFechaCobro; } set { SetProperty(ref _tarjetaCreditoFechaCobro, value, "TarjetaCreditoFechaCobro"); } }
        private string _tarjetaCreditoNumero;
        [DataMember] public string TarjetaCreditoNumero { get { return _tarjetaCreditoNumero; } set { SetProperty(ref _tarjetaCreditoNumero, value, "TarjetaCreditoNumero"); } }
        private long _iDTarjetaCreditoPromocion;
        [DataMember] public long IDTarjetaCreditoPromocion { get { return _iDTarjetaCreditoPromocion; } set { SetProperty(ref _iDTarjetaCreditoPromocion, value, "IDTarjetaCreditoPromocion"); } }
        private string _tarjetaCreditoNroTicket;
        [DataMember] public string TarjetaCreditoNroTicket { get { return _tarjetaCreditoNroTicket; } set { SetProperty(ref _tarjetaCreditoNroTicket, value, "TarjetaCreditoNroTicket"); } }
        private bool? _tarjetaCreditoAutorizacionManual;
        [DataMember] public bool? TarjetaCreditoAutorizacionManual { get { return _tarjetaCreditoAutorizacionManual; } set { SetProperty(ref _tarjetaCreditoAutorizacionManual, value, "TarjetaCreditoAutorizacionManual"); } }
        private long _valeIDDocumento;
        [DataMember] public long ValeIDDocumento { get { return _valeIDDocumento; } set { SetProperty(ref _valeIDDocumento, value, "ValeIDDocumento"); } }
        private bool? _tarjetaCreditoAutorizacionExterna;
        [DataMember] public bool? TarjetaCreditoAutorizacionExterna { get { return _tarjetaCreditoAutorizacionExterna; } set { SetProperty(ref _tarjetaCreditoAutorizacionExterna, value, "TarjetaCreditoAutorizacionExterna"); } }
        private string _chequeTitular;
        [DataMember] public string ChequeTitular { get { return _chequeTitular; } set { SetProperty(ref _chequeTitular, value, "ChequeTitular"); } }
        private string _tarjetaCreditoAutorizacion;
        [DataMember] public string TarjetaCreditoAutorizacion { get { return _tarjetaCreditoAutorizacion; } set { SetProperty(ref _tarjetaCreditoAutorizacion, value, "TarjetaCreditoAutorizacion"); } }
        private decimal? _tarjetaCreditoMontoDtoFactura;
        [DataMember] public decimal? TarjetaCreditoMontoDtoFactura { get { return _tarjetaCreditoMontoDtoFactura; } set { SetProperty(ref _tarjetaCreditoMontoDtoFactura, value, "TarjetaCreditoMontoDtoFactura"); } }
        private string _tarjetaCreditoBIN;
        [DataMember] public string TarjetaCreditoBIN { get { return _tarjetaCreditoBIN; } set { SetProperty(ref _tarjetaCreditoBIN, value, "TarjetaCreditoBIN"); } }
        private decimal? _tarjetaCreditoIDDocDevIVAPromo;
        [DataMember] public decimal? TarjetaCreditoIDDocDevIVAPromo { get { return _tarjetaCreditoIDDocDevIVAPromo; } set { SetProperty(ref _tarjetaCreditoIDDocDevIVAPromo, value, "TarjetaCreditoIDDocDevIVAPromo"); } }
        private decimal _tarjetaCreditoMontoDtoEstadoCta;
        [DataMember] public decimal TarjetaCreditoMontoDtoEstadoCta { get { return _tarjetaCreditoMontoDtoEstadoCta; } set { SetProperty(ref _tarjetaCreditoMontoDtoEstadoCta, value, "TarjetaCreditoMontoDtoEstadoCta"); } }
        private Banco _chequeBanco;
        [DataMember] public Banco ChequeBanco { get { return _chequeBanco; } set { if (!ReferenceEquals(_chequeBanco, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _chequeBanco; _chequeBanco = value; if (!ChangeTracker.ManualPropertySet) { FixupChequeBanco(previousValue); OnNavigationPropertyChanged("ChequeBanco"); } } } }
        private Factura _factura;
        [DataMember] public Factura Factura { get { return _factura; } set { if (!ReferenceEquals(_factura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _factura; _factura = value; if (!ChangeTracker.ManualPropertySet) { FixupFactura(previousValue); OnNavigationPropertyChanged("Factura"); } } } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { if (!ReferenceEquals(_moneda, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda; _moneda = value; if (!ChangeTracker.ManualPropertySet) { FixupMoneda(previousValue); OnNavigationPropertyChanged("Moneda"); } } } }
        private TarjetaCredito _tarjetaCreditoBanco;
        [DataMember] public TarjetaCredito TarjetaCreditoBanco { get { return _tarjetaCreditoBanco; } set { if (!ReferenceEquals(_tarjetaCreditoBanco, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tarjetaCreditoBanco; _tarjetaCreditoBanco = value; if (!ChangeTracker.ManualPropertySet) { FixupTarjetaCreditoBanco(previousValue); OnNavigationPropertyChanged("TarjetaCreditoBanco"); } } } }
        private TarjetaCredito _tarjetaCreditoPlanPagos;
        [DataMember] public TarjetaCredito TarjetaCreditoPlanPagos { get { return _tarjetaCreditoPlanPagos; } set { if (!ReferenceEquals(_tarjetaCreditoPlanPagos, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tarjetaCreditoPlanPagos; _tarjetaCreditoPlanPagos = value; if (!ChangeTracker.ManualPropertySet) { FixupTarjetaCreditoPlanPagos(previousValue); OnNavigationPropertyChanged("TarjetaCreditoPlanPagos"); } } } }
        private TipoMedioPago _tipoMedioPago;
        [DataMember] public TipoMedioPago TipoMedioPago { get { return _tipoMedioPago; } set { if (!ReferenceEquals(_tipoMedioPago, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoMedioPago; _tipoMedioPago = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoMedioPago(previousValue); OnNavigationPropertyChanged("TipoMedioPago"); } } } }

        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            ChangeTracker.RecordOriginalValue(propertyName, field);
            field = value;
            OnPropertyChanged(propertyName);
        }
        protected void SetKey<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) throw new InvalidOperationException("The property '" + propertyName + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
            field = value;
            OnPropertyChanged(propertyName);
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get { if (_changeTracker == null) { _changeTracker = new ObjectChangeTracker(); _changeTracker.ObjectStateChanging += HandleObjectStateChanging; } return _changeTracker; }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { ChequeBanco = null; Factura = null; Moneda = null; TarjetaCreditoBanco = null; TarjetaCreditoPlanPagos = null; TipoMedioPago = null; }
        private void FixupChequeBanco(Banco previousValue)
        {
            if (IsDeserializing) return;
            if (ChequeBanco != null) { if (IDChequeBanco != ChequeBanco.IDBanco) IDChequeBanco = ChequeBanco.IDBanco; }
            this.RecordReferenceChange("ChequeBanco", previousValue, ChequeBanco);
        }
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.MediosPago.Contains(this)) previousValue.MediosPago.Remove(this);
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
        private void FixupTarjetaCreditoBanco(TarjetaCredito previousValue)
        {
            if (IsDeserializing) return;
            if (TarjetaCreditoBanco != null) { if (IDTarjetaCreditoBanco != TarjetaCreditoBanco.IDTarjetaCredito) IDTarjetaCreditoBanco = TarjetaCreditoBanco.IDTarjetaCredito; }
            this.RecordReferenceChange("TarjetaCreditoBanco", previousValue, TarjetaCreditoBanco);
        }
        private void FixupTarjetaCreditoPlanPagos(TarjetaCredito previousValue)
        {
            if (IsDeserializing) return;
            if (TarjetaCreditoPlanPagos != null) { if (IDTarjetaCreditoPlanPagos != TarjetaCreditoPlanPagos.IDTarjetaCredito) IDTarjetaCreditoPlanPagos = TarjetaCreditoPlanPagos.IDTarjetaCredito; }
            this.RecordReferenceChange("TarjetaCreditoPlanPagos", previousValue, TarjetaCreditoPlanPagos);
        }
        private void FixupTipoMedioPago(TipoMedioPago previousValue)
        {
            if (IsDeserializing) return;
            if (TipoMedioPago != null) { if (IDTipoMedioPago != TipoMedioPago.IDTipoMedioPago) IDTipoMedioPago = TipoMedioPago.IDTipoMedioPago; }
            else if (IDTipoMedioPago != null) IDTipoMedioPago = null;
            this.RecordReferenceChange("TipoMedioPago", previousValue, TipoMedioPago);
        }
    }
}
