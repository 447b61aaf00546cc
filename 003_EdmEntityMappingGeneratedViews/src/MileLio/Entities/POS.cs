// POS: entidad del modelo MileLioEntities (tabla POS), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class POS : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDPOS; } }
        public static string StaticIDPropertyName { get { return "IDPOS"; } }
        public string IDPropertyName { get { return "IDPOS"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPOS;
        [DataMember] public long IDPOS { get { return _iDPOS; } set { SetKey(ref _iDPOS, value, "IDPOS"); } }
        private string _numero;
        [DataMember] public string Numero { get { return _numero; } set { SetProperty(ref _numero, value, "Numero"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private long _iDSucursal;
        [DataMember] public long IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value) { ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal); if (!IsDeserializing && Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; _iDSucursal = value; OnPropertyChanged("IDSucursal"); } } }
        private long? _iDCajaAcumula;
        [DataMember] public long? IDCajaAcumula { get { return _iDCajaAcumula; } set { if (_iDCajaAcumula != value) { ChangeTracker.RecordOriginalValue("IDCajaAcumula", _iDCajaAcumula); if (!IsDeserializing && CajaAcumula != null && CajaAcumula.IDCaja != value) CajaAcumula = null; _iDCajaAcumula = value; OnPropertyChanged("IDCajaAcumula"); } } }
        private long _iDImpresoraFacturas;
        [DataMember] public long IDImpresoraFacturas { get { return _iDImpresoraFacturas; } set { if (_iDImpresoraFacturas != value) { ChangeTracker.RecordOriginalValue("IDImpresoraFacturas", _iDImpresoraFacturas); if (!IsDeserializing && ImpresoraFacturas != null && ImpresoraFacturas.IDImpresora != value) ImpresoraFacturas = null; _iDImpresoraFacturas = value; OnPropertyChanged("IDImpresoraFacturas"); } } }
        private long _iDImpresoraRemitos;
        [DataMember] public long IDImpresoraRemitos { get { return _iDImpresoraRemitos; } set { if (_iDImpresoraRemitos != value) { ChangeTracker.RecordOriginalValue("IDImpresoraRemitos", _iDImpresoraRemitos); if (!IsDeserializing && ImpresoraRemitos != null && ImpresoraRemitos.IDImpresora != value) ImpresoraRemitos = null; _iDImpresoraRemitos = value; OnPropertyChanged("IDImpresoraRemitos"); } } }
        private long _iDMonedaFacturacionDefault;
        [DataMember] public long IDMonedaFacturacionDefault { get { return _iDMonedaFacturacionDefault; } set { if (_iDMonedaFacturacionDefault != value) { ChangeTracker.RecordOriginalValue("IDMonedaFacturacionDefault", _iDMonedaFacturacionDefault); if (!IsDeserializing && MonedaFacturacionDefault != null && MonedaFacturacionDefault.IDMoneda != value) MonedaFacturacionDefault = null; _iDMonedaFacturacionDefault = value; OnPropertyChanged("IDMonedaFacturacionDefault"); } } }
        private long _iDTipoDocumentoFacturacionDefault;
        [DataMember] public long IDTipoDocumentoFacturacionDefault { get { return _iDTipoDocumentoFacturacionDefault; } set { if (_iDTipoDocumentoFacturacionDefault != value) { ChangeTracker.RecordOriginalValue("IDTipoDocumentoFacturacionDefault", _iDTipoDocumentoFacturacionDefault); if (!IsDeserializing && TipoDocumentoFacturacionDefault != null && TipoDocumentoFacturacionDefault.IDTipoDocumento != value) TipoDocumentoFacturacionDefault = null; _iDTipoDocumentoFacturacionDefault = value; OnPropertyChanged("IDTipoDocumentoFacturacionDefault"); } } }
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
        private long _iDImagenFondo;
        [DataMember] public long IDImagenFondo { get { return _iDImagenFondo; } set { if (_iDImagenFondo != value) { ChangeTracker.RecordOriginalValue("IDImagenFondo", _iDImagenFondo); if (!IsDeserializing && ImagenFondo != null && ImagenFondo.IDImagen != value) ImagenFondo = null; _iDImagenFondo = value; OnPropertyChanged("IDImagenFondo"); } } }
        private string _numeroFiscal;
        [DataMember] public string NumeroFiscal { get { return _numeroFiscal; } set { SetProperty(ref _numeroFiscal, value, "NumeroFiscal"); } }
        private int _memoriaFiscalDisponible;
        [DataMember] public int MemoriaFiscalDisponible { get { return _memoriaFiscalDisponible; } set { SetProperty(ref _memoriaFiscalDisponible, value, "MemoriaFiscalDisponible"); } }
        private string _cAEPosID;
        [DataMember] public string CAEPosID { get { return _cAEPosID; } set { SetProperty(ref _cAEPosID, value, "CAEPosID"); } }
        private long _iDDepositoFacturacion;
        [DataMember] public long IDDepositoFacturacion { get { return _iDDepositoFacturacion; } set { if (_iDDepositoFacturacion != value) { ChangeTracker.RecordOriginalValue("IDDepositoFacturacion", _iDDepositoFacturacion); if (!IsDeserializing && DepositoFacturacion != null && DepositoFacturacion.IDDeposito != value) DepositoFacturacion = null; _iDDepositoFacturacion = value; OnPropertyChanged("IDDepositoFacturacion"); } } }
        private Caja _cajaAcumula;
        [DataMember] public Caja CajaAcumula { get { return _cajaAcumula; } set { if (!ReferenceEquals(_cajaAcumula, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cajaAcumula; _cajaAcumula = value; if (!ChangeTracker.ManualPropertySet) { FixupCajaAcumula(previousValue); OnNavigationPropertyChanged("CajaAcumula"); } } } }
        private Deposito _depositoFacturacion;
        [DataMember] public Deposito DepositoFacturacion { get { return _depositoFacturacion; } set { if (!ReferenceEquals(_depositoFacturacion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoFacturacion; _depositoFacturacion = value; if (!ChangeTracker.ManualPropertySet) { FixupDepositoFacturacion(previousValue); OnNavigationPropertyChanged("DepositoFacturacion"); } } } }
        private Imagen _imagenFondo;
        [DataMember] public Imagen ImagenFondo { get { return _imagenFondo; } set { if (!ReferenceEquals(_imagenFondo, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _imagenFondo; _imagenFondo = value; if (!ChangeTracker.ManualPropertySet) { FixupImagenFondo(previousValue); OnNavigationPropertyChanged("ImagenFondo"); } } } }
        private FormularioNumerador _impresoraFacturas;
        [DataMember] public FormularioNumerador ImpresoraFacturas { get { return _impresoraFacturas; } set { if (!ReferenceEquals(_impresoraFacturas, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _impresoraFacturas; _impresoraFacturas = value; if (!ChangeTracker.ManualPropertySet) { FixupImpresoraFacturas(previousValue); OnNavigationPropertyChanged("ImpresoraFacturas"); } } } }
        private FormularioNumerador _impresoraRemitos;
        [DataMember] public FormularioNumerador ImpresoraRemitos { get { return _impresoraRemitos; } set { if (!ReferenceEquals(_impresoraRemitos, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _impresoraRemitos; _impresoraRemitos = value; if (!ChangeTracker.ManualPropertySet) { FixupImpresoraRemitos(previousValue); OnNavigationPropertyChanged("ImpresoraRemitos"); } } } }
        private Moneda _monedaFacturacionDefault;
        [DataMember] public Moneda MonedaFacturacionDefault { get { return _monedaFacturacionDefault; } set { if (!ReferenceEquals(_monedaFacturacionDefault, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _monedaFacturacionDefault; _monedaFacturacionDefault = value; if (!ChangeTracker.ManualPropertySet) { FixupMonedaFacturacionDefault(previousValue); OnNavigationPropertyChanged("MonedaFacturacionDefault"); } } } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { if (!ReferenceEquals(_sucursal, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal; _sucursal = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursal(previousValue); OnNavigationPropertyChanged("Sucursal"); } } } }
        private TipoDocumento _tipoDocumentoFacturacionDefault;
        [DataMember] public TipoDocumento TipoDocumentoFacturacionDefault { get { return _tipoDocumentoFacturacionDefault; } set { if (!ReferenceEquals(_tipoDocumentoFacturacionDefault, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocumentoFacturacionDefault; _tipoDocumentoFacturacionDefault = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoDocumentoFacturacionDefault(previousValue); OnNavigationPropertyChanged("TipoDocumentoFacturacionDefault"); } } } }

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
        protected virtual void ClearNavigationProperties() { CajaAcumula = null; DepositoFacturacion = null; ImagenFondo = null; ImpresoraFacturas = null; ImpresoraRemitos = null; MonedaFacturacionDefault = null; Sucursal = null; TipoDocumentoFacturacionDefault = null; }
        private void FixupCajaAcumula(Caja previousValue)
        {
            if (IsDeserializing) return;
            if (CajaAcumula != null) { if (IDCajaAcumula != CajaAcumula.IDCaja) IDCajaAcumula = CajaAcumula.IDCaja; }
            else if (IDCajaAcumula != null) IDCajaAcumula = null;
            this.RecordReferenceChange("CajaAcumula", previousValue, CajaAcumula);
        }
        private void FixupDepositoFacturacion(Deposito previousValue)
        {
            if (IsDeserializing) return;
            if (DepositoFacturacion != null) { if (IDDepositoFacturacion != DepositoFacturacion.IDDeposito) IDDepositoFacturacion = DepositoFacturacion.IDDeposito; }
            this.RecordReferenceChange("DepositoFacturacion", previousValue, DepositoFacturacion);
        }
        private void FixupImagenFondo(Imagen previousValue)
        {
            if (IsDeserializing) return;
            if (ImagenFondo != null) { if (IDImagenFondo != ImagenFondo.IDImagen) IDImagenFondo = ImagenFondo.IDImagen; }
            this.RecordReferenceChange("ImagenFondo", previousValue, ImagenFondo);
        }
        private void FixupImpresoraFacturas(FormularioNumerador previousValue)
        {
            if (IsDeserializing) return;
            if (ImpresoraFacturas != null) { if (IDImpresoraFacturas != ImpresoraFacturas.IDImpresora) IDImpresoraFacturas = ImpresoraFacturas.IDImpresora; }
            this.RecordReferenceChange("ImpresoraFacturas", previousValue, ImpresoraFacturas);
        }
        private void FixupImpresoraRemitos(FormularioNumerador previousValue)
        {
            if (IsDeserializing) return;
            if (ImpresoraRemitos != null) { if (IDImpresoraRemitos != ImpresoraRemitos.IDImpresora) IDImpresoraRemitos = ImpresoraRemitos.IDImpresora; }
            this.RecordReferenceChange("ImpresoraRemitos", previousValue, ImpresoraRemitos);
        }
        private void FixupMonedaFacturacionDefault(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (MonedaFacturacionDefault != null) { if (IDMonedaFacturacionDefault != MonedaFacturacionDefault.IDMoneda) IDMonedaFacturacionDefault = MonedaFacturacionDefault.IDMoneda; }
            this.RecordReferenceChange("MonedaFacturacionDefault", previousValue, MonedaFacturacionDefault);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupTipoDocumentoFacturacionDefault(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocumentoFacturacionDefault != null) { if (IDTipoDocumentoFacturacionDefault != TipoDocumentoFacturacionDefault.IDTipoDocumento) IDTipoDocumentoFacturacionDefault = TipoDocumentoFacturacionDefault.IDTipoDocumento; }
            this.RecordReferenceChange("TipoDocumentoFacturacionDefault", previousValue, TipoDocumentoFacturacionDefault);
        }
    }
}
