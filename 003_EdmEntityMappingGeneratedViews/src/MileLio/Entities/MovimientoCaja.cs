// MovimientoCaja: entidad del modelo MileLioEntities (tabla Movimiento_Caja), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class MovimientoCaja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDMovimientoCaja; } }
        public static string StaticIDPropertyName { get { return "IDMovimientoCaja"; } }
        public string IDPropertyName { get { return "IDMovimientoCaja"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDMovimientoCaja;
        [DataMember] public long IDMovimientoCaja { get { return _iDMovimientoCaja; } set { SetKey(ref _iDMovimientoCaja, value, "IDMovimientoCaja"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private DateTime _fechaHora;
        [DataMember] public DateTime FechaHora { get { return _fechaHora; } set { SetProperty(ref _fechaHora, value, "FechaHora"); } }
        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private long _iDCaja;
        [DataMember] public long IDCaja { get { return _iDCaja; } set { if (_iDCaja != value) { ChangeTracker.RecordOriginalValue("IDCaja", _iDCaja); if (!IsDeserializing && Caja != null && Caja.IDCaja != value) Caja = null; _iDCaja = value; OnPropertyChanged("IDCaja"); } } }
        private long? _iDTipoMovimientoCaja;
        [DataMember] public long? IDTipoMovimientoCaja { get { return _iDTipoMovimientoCaja; } set { if (_iDTipoMovimientoCaja != value) { ChangeTracker.RecordOriginalValue("IDTipoMovimientoCaja", _iDTipoMovimientoCaja); if (!IsDeserializing && TipoMovimientoCaja != null && TipoMovimientoCaja.IDTipoMovimientoCaja != value) TipoMovimientoCaja = null; _iDTipoMovimientoCaja = value; OnPropertyChanged("IDTipoMovimientoCaja"); } } }
        private long? _iDTipoMedioPago;
        [DataMember] public long? IDTipoMedioPago { get { return _iDTipoMedioPago; } set { if (_iDTipoMedioPago != value) { ChangeTracker.RecordOriginalValue("IDTipoMedioPago", _iDTipoMedioPago); if (!IsDeserializing && TipoMedioPago != null && TipoMedioPago.IDTipoMedioPago != value) TipoMedioPago = null; _iDTipoMedioPago = value; OnPropertyChanged("IDTipoMedioPago"); } } }
        private long? _iDMoneda;
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value) { ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda); if (!IsDeserializing && Moneda != null && Moneda.IDMoneda != value) Moneda = null; _iDMoneda = value; OnPropertyChanged("IDMoneda"); } } }
        private long? _iDDocumento;
        [DataMember] public long? IDDocumento { get { return _iDDocumento; } set { if (_iDDocumento != value) { ChangeTracker.RecordOriginalValue("IDDocumento", _iDDocumento); if (!IsDeserializing && Documento != null && Documento.IDDocumento != value) Documento = null; _iDDocumento = value; OnPropertyChanged("IDDocumento"); } } }
        private long _usrCreacion;
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private string _dato6;
        [DataMember] public string Dato6 { get { return _dato6; } set { SetProperty(ref _dato6, value, "Dato6"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private bool _manual;
        [DataMember] public bool Manual { get { return _manual; } set { SetProperty(ref _manual, value, "Manual"); } }
        private bool _extornado;
        [DataMember] public bool Extornado { get { return _extornado; } set { SetProperty(ref _extornado, value, "Extornado"); } }
        private decimal _cotizacion;
        [DataMember] public decimal Cotizacion { get { return _cotizacion; } set { SetProperty(ref _cotizacion, value, "Cotizacion"); } }
        private long _iDArqueoApertura;
        [DataMember] public long IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value) { ChangeTracker.RecordOriginalValue("IDArqueoApertura", _iDArqueoApertura); if (!IsDeserializing && ArqueoApertura != null && ArqueoApertura.IDArqueoCaja != value) ArqueoApertura = null; _iDArqueoApertura = value; OnPropertyChanged("IDArqueoApertura"); } } }
        private long? _iDPlanPagos;
        [DataMember] public long? IDPlanPagos { get { return _iDPlanPagos; } set { if (_iDPlanPagos != value) { ChangeTracker.RecordOriginalValue("IDPlanPagos", _iDPlanPagos); if (!IsDeserializing && PlanPagos != null && PlanPagos.IDPlanPagos != value) PlanPagos = null; _iDPlanPagos = value; OnPropertyChanged("IDPlanPagos"); } } }
        private long? _iDTipoDocVale;
        [DataMember] public long? IDTipoDocVale { get { return _iDTipoDocVale; } set { if (_iDTipoDocVale != value) { ChangeTracker.RecordOriginalValue("IDTipoDocVale", _iDTipoDocVale); if (!IsDeserializing && TipoDocVale != null && TipoDocVale.IDDocumento != value) TipoDocVale = null; _iDTipoDocVale = value; OnPropertyChanged("IDTipoDocVale"); } } }
        private string _batchID;
        [DataMember] public string BatchID { get { return _batchID; } set { SetProperty(ref _batchID, value, "BatchID"); } }
        private long? _iDFacturaMedioPago;
        [DataMember] public long? IDFacturaMedioPago { get { return _iDFacturaMedioPago; } set { if (_iDFacturaMedioPago != value) { ChangeTracker.RecordOriginalValue("IDFacturaMedioPago", _iDFacturaMedioPago); if (!IsDeserializing && FacturaMedioPago != null && FacturaMedioPago.IDFacturaMediopago != value) FacturaMedioPago = null; _iDFacturaMedioPago = value; OnPropertyChanged("IDFacturaMedioPago"); } } }
        private string _nroComprobante;
        [DataMember] public string NroComprobante { get { return _nroComprobante; } set { SetProperty(ref _nroComprobante, value, "NroComprobante"); } }
        private ArqueoCaja _arqueoApertura;
        [DataMember] public ArqueoCaja ArqueoApertura { get { return _arqueoApertura; } set { if (!ReferenceEquals(_arqueoApertura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _arqueoApertura; _arqueoApertura = value; if (!ChangeTracker.ManualPropertySet) { FixupArqueoApertura(previousValue); OnNavigationPropertyChanged("ArqueoApertura"); } } } }
        private Caja _caja;
        [DataMember] public Caja Caja { get { return _caja; } set { if (!ReferenceEquals(_caja, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _caja; _caja = value; if (!ChangeTracker.ManualPropertySet) { FixupCaja(previousValue); OnNavigationPropertyChanged("Caja"); } } } }
        private Documento _documento;
        [DataMember] public Documento Documento { get { return _documento; } set { if (!ReferenceEquals(_documento, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _documento; _documento = value; if (!ChangeTracker.ManualPropertySet) { FixupDocumento(previousValue); OnNavigationPropertyChanged("Documento"); } } } }
        private FacturaMedioPago _facturaMedioPago;
        [DataMember] public FacturaMedioPago FacturaMedioPago { get { return _facturaMedioPago; } set { if (!ReferenceEquals(_facturaMedioPago, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaMedioPago; _facturaMedioPago = value; if (!ChangeTracker.ManualPropertySet) { FixupFacturaMedioPago(previousValue); OnNavigationPropertyChanged("FacturaMedioPago"); } } } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { if (!ReferenceEquals(_moneda, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda; _moneda = value; if (!ChangeTracker.ManualPropertySet) { FixupMoneda(previousValue); OnNavigationPropertyChanged("Moneda"); } } } }
        private PlanPagos _planPagos;
        [DataMember] public PlanPagos PlanPagos { get { return _planPagos; } set { if (!ReferenceEquals(_planPagos, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _planPagos; _planPagos = value; if (!ChangeTracker.ManualPropertySet) { FixupPlanPagos(previousValue); OnNavigationPropertyChanged("PlanPagos"); } } } }
        private Vale _tipoDocVale;
        [DataMember] public Vale TipoDocVale { get { return _tipoDocVale; } set { if (!ReferenceEquals(_tipoDocVale, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocVale; _tipoDocVale = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoDocVale(previousValue); OnNavigationPropertyChanged("TipoDocVale"); } } } }
        private TipoMedioPago _tipoMedioPago;
        [DataMember] public TipoMedioPago TipoMedioPago { get { return _tipoMedioPago; } set { if (!ReferenceEquals(_tipoMedioPago, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoMedioPago; _tipoMedioPago = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoMedioPago(previousValue); OnNavigationPropertyChanged("TipoMedioPago"); } } } }
        private TipoMovimientoCaja _tipoMovimientoCaja;
        [DataMember] public TipoMovimientoCaja TipoMovimientoCaja { get { return _tipoMovimientoCaja; } set { if (!ReferenceEquals(_tipoMovimientoCaja, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoMovimientoCaja; _tipoMovimientoCaja = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoMovimientoCaja(previousValue); OnNavigationPropertyChanged("TipoMovimientoCaja"); } } } }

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
        protected virtual void ClearNavigationProperties() { ArqueoApertura = null; Caja = null; Documento = null; FacturaMedioPago = null; Moneda = null; PlanPagos = null; TipoDocVale = null; TipoMedioPago = null; TipoMovimientoCaja = null; }
        private void FixupArqueoApertura(ArqueoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (ArqueoApertura != null) { if (IDArqueoApertura != ArqueoApertura.IDArqueoCaja) IDArqueoApertura = ArqueoApertura.IDArqueoCaja; }
            this.RecordReferenceChange("ArqueoApertura", previousValue, ArqueoApertura);
        }
        private void FixupCaja(Caja previousValue)
        {
            if (IsDeserializing) return;
            if (Caja != null) { if (IDCaja != Caja.IDCaja) IDCaja = Caja.IDCaja; }
            this.RecordReferenceChange("Caja", previousValue, Caja);
        }
        private void FixupDocumento(Documento previousValue)
        {
            if (IsDeserializing) return;
            if (Documento != null) { if (IDDocumento != Documento.IDDocumento) IDDocumento = Documento.IDDocumento; }
            else if (IDDocumento != null) IDDocumento = null;
            this.RecordReferenceChange("Documento", previousValue, Documento);
        }
        private void FixupFacturaMedioPago(FacturaMedioPago previousValue)
        {
            if (IsDeserializing) return;
            if (FacturaMedioPago != null) { if (IDFacturaMedioPago != FacturaMedioPago.IDFacturaMediopago) IDFacturaMedioPago = FacturaMedioPago.IDFacturaMediopago; }
            else if (IDFacturaMedioPago != null) IDFacturaMedioPago = null;
            this.RecordReferenceChange("FacturaMedioPago", previousValue, FacturaMedioPago);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupPlanPagos(PlanPagos previousValue)
        {
            if (IsDeserializing) return;
            if (PlanPagos != null) { if (IDPlanPagos != PlanPagos.IDPlanPagos) IDPlanPagos = PlanPagos.IDPlanPagos; }
            else if (IDPlanPagos != null) IDPlanPagos = null;
            this.RecordReferenceChange("PlanPagos", previousValue, PlanPagos);
        }
        private void FixupTipoDocVale(Vale previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocVale != null) { if (IDTipoDocVale != TipoDocVale.IDDocumento) IDTipoDocVale = TipoDocVale.IDDocumento; }
            else if (IDTipoDocVale != null) IDTipoDocVale = null;
            this.RecordReferenceChange("TipoDocVale", previousValue, TipoDocVale);
        }
        private void FixupTipoMedioPago(TipoMedioPago previousValue)
        {
            if (IsDeserializing) return;
            if (TipoMedioPago != null) { if (IDTipoMedioPago != TipoMedioPago.IDTipoMedioPago) IDTipoMedioPago = TipoMedioPago.IDTipoMedioPago; }
            else if (IDTipoMedioPago != null) IDTipoMedioPago = null;
            this.RecordReferenceChange("TipoMedioPago", previousValue, TipoMedioPago);
        }
        private void FixupTipoMovimientoCaja(TipoMovimientoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (TipoMovimientoCaja != null) { if (IDTipoMovimientoCaja != TipoMovimientoCaja.IDTipoMovimientoCaja) IDTipoMovimientoCaja = TipoMovimientoCaja.IDTipoMovimientoCaja; }
            else if (IDTipoMovimientoCaja != null) IDTipoMovimientoCaja = null;
            this.RecordReferenceChange("TipoMovimientoCaja", previousValue, TipoMovimientoCaja);
        }
    }
}
