// Documento: entidad del modelo MileLioEntities (tabla Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;


    [DataContract(IsReference = true), KnownType(typeof(Factura)), KnownType(typeof(FacturaCompra)), KnownType(typeof(HojaRuta)), KnownType(typeof(Pedido)), KnownType(typeof(Recibo)), KnownType(typeof(Remito)), KnownType(typeof(Vale))]
    public partial class Documento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDDocumento; } }
        public static string StaticIDPropertyName { get { return "IDDocumento"; } }
        public string IDPropertyName { get { return "IDDocumento"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDDocumento;
        [DataMember] public long IDDocumento { get { return _iDDocumento; } set { SetKey(ref _iDDocumento, value, "IDDocumento"); } }
        private DateTime _fechaDocumento;
        [DataMember] public DateTime FechaDocumento { get { return _fechaDocumento; } set { SetProperty(ref _fechaDocumento, value, "FechaDocumento"); } }
        private long _iDTipoDocumento;
        [DataMember] public long IDTipoDocumento { get { return _iDTipoDocumento; } set { if (_iDTipoDocumento != value) { ChangeTracker.RecordOriginalValue("IDTipoDocumento", _iDTipoDocumento); if (!IsDeserializing && TipoDocumento != null && TipoDocumento.IDTipoDocumento != value) TipoDocumento = null; _iDTipoDocumento = value; OnPropertyChanged("IDTipoDocumento"); } } }
        private long _iDEmpresa;
        [DataMember] public long IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value) { ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa); if (!IsDeserializing && Empresa != null && Empresa.IDEmpresa != value) Empresa = null; _iDEmpresa = value; OnPropertyChanged("IDEmpresa"); } } }
        private long? _iDMoneda;
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value) { ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda); if (!IsDeserializing && Moneda != null && Moneda.IDMoneda != value) Moneda = null; _iDMoneda = value; OnPropertyChanged("IDMoneda"); } } }
        private long _iDSucursal;
        [DataMember] public long IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value) { ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal); if (!IsDeserializing && Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; _iDSucursal = value; OnPropertyChanged("IDSucursal"); } } }
        private long _iDProximaHoja;
        [DataMember] public long IDProximaHoja { get { return _iDProximaHoja; } set { if (_iDProximaHoja != value) { ChangeTracker.RecordOriginalValue("IDProximaHoja", _iDProximaHoja); if (!IsDeserializing && ProximaHoja != null && ProximaHoja.IDDocumento != value) ProximaHoja = null; _iDProximaHoja = value; OnPropertyChanged("IDProximaHoja"); } } }
        private long _iDImpuestoIVA;
        [DataMember] public long IDImpuestoIVA { get { return _iDImpuestoIVA; } set { if (_iDImpuestoIVA != value) { ChangeTracker.RecordOriginalValue("IDImpuestoIVA", _iDImpuestoIVA); if (!IsDeserializing && ImpuestoIVA != null && ImpuestoIVA.IDImpuesto != value) ImpuestoIVA = null; _iDImpuestoIVA = value; OnPropertyChanged("IDImpuestoIVA"); } } }
        private long _iDPOS;
        [DataMember] public long IDPOS { get { return _iDPOS; } set { if (_iDPOS != value) { ChangeTracker.RecordOriginalValue("IDPOS", _iDPOS); if (!IsDeserializing && POS != null && POS.IDPOS != value) POS = null; _iDPOS = value; OnPropertyChanged("IDPOS"); } } }
        private string _serieInterna;
        [DataMember] public string SerieInterna { get { return _serieInterna; } set { SetProperty(ref _serieInterna, value, "SerieInterna"); } }
        private long _numeroInterno;
        [DataMember] public long NumeroInterno { get { return _numeroInterno; } set { SetProperty(ref _numeroInterno, value, "NumeroInterno"); } }
        private DateTime? _fechaImpresion;
        [DataMember] public DateTime? FechaImpresion { get { return _fechaImpresion; } set { SetProperty(ref _fechaImpresion, value, "FechaImpresion"); } }
        private long _usrCreacion;
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private string _dato4;
        [DataMember] public string Dato4 { get { return _dato4; } set { SetProperty(ref _dato4, value, "Dato4"); } }
        private string _dato5;
        [DataMember] public string Dato5 { get { return _dato5; } set { SetProperty(ref _dato5, value, "Dato5"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private bool _borrado;
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private string _versionApp;
        [DataMember] public string VersionApp { get { return _versionApp; } set { SetProperty(ref _versionApp, value, "VersionApp"); } }
        private string _ordenCompraCliente;
        [DataMember] public string OrdenCompraCliente { get { return _ordenCompraCliente; } set { SetProperty(ref _ordenCompraCliente, value, "OrdenCompraCliente"); } }
        private DocumentoDatosSecundarios _datosSecundarios;
        [DataMember] public DocumentoDatosSecundarios DatosSecundarios { get { return _datosSecundarios; } set { if (!ReferenceEquals(_datosSecundarios, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _datosSecundarios; _datosSecundarios = value; if (!ChangeTracker.ManualPropertySet) { FixupDatosSecundarios(previousValue); OnNavigationPropertyChanged("DatosSecundarios"); } } } }
        private CFEData _cFEData;
        [DataMember] public CFEData CFEData { get { return _cFEData; } set { if (!ReferenceEquals(_cFEData, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cFEData; _cFEData = value; if (!ChangeTracker.ManualPropertySet) { FixupCFEData(previousValue); OnNavigationPropertyChanged("CFEData"); } } } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { if (!ReferenceEquals(_empresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _empresa; _empresa = value; if (!ChangeTracker.ManualPropertySet) { FixupEmpresa(previousValue); OnNavigationPropertyChanged("Empresa"); } } } }
        private Impuesto _impuestoIVA;
        [DataMember] public Impuesto ImpuestoIVA { get { return _impuestoIVA; } set { if (!ReferenceEquals(_impuestoIVA, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _impuestoIVA; _impuestoIVA = value; if (!ChangeTracker.ManualPropertySet) { FixupImpuestoIVA(previousValue); OnNavigationPropertyChanged("ImpuestoIVA"); } } } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { if (!ReferenceEquals(_moneda, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda; _moneda = value; if (!ChangeTracker.ManualPropertySet) { FixupMoneda(previousValue); OnNavigationPropertyChanged("Moneda"); } } } }
        private POS _pOS;
        [DataMember] public POS POS { get { return _pOS; } set { if (!ReferenceEquals(_pOS, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _pOS; _pOS = value; if (!ChangeTracker.ManualPropertySet) { FixupPOS(previousValue); OnNavigationPropertyChanged("POS"); } } } }
        private Documento _proximaHoja;
        [DataMember] public Documento ProximaHoja { get { return _proximaHoja; } set { if (!ReferenceEquals(_proximaHoja, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _proximaHoja; _proximaHoja = value; if (!ChangeTracker.ManualPropertySet) { FixupProximaHoja(previousValue); OnNavigationPropertyChanged("ProximaHoja"); } } } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { if (!ReferenceEquals(_sucursal, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal; _sucursal = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursal(previousValue); OnNavigationPropertyChanged("Sucursal"); } } } }
        private TipoDocumento _tipoDocumento;
        [DataMember] public TipoDocumento TipoDocumento { get { return _tipoDocumento; } set { if (!ReferenceEquals(_tipoDocumento, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocumento; _tipoDocumento = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoDocumento(previousValue); OnNavigationPropertyChanged("TipoDocumento"); } } } }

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
        protected virtual void ClearNavigationProperties() { DatosSecundarios = null; CFEData = null; Empresa = null; ImpuestoIVA = null; Moneda = null; POS = null; ProximaHoja = null; Sucursal = null; TipoDocumento = null; }
        private void FixupDatosSecundarios(DocumentoDatosSecundarios previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && ReferenceEquals(previousValue.Documento, this)) previousValue.Documento = null;
            if (DatosSecundarios != null) { DatosSecundarios.Documento = this; }
            this.RecordReferenceChange("DatosSecundarios", previousValue, DatosSecundarios);
        }
        private void FixupCFEData(CFEData previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && ReferenceEquals(previousValue.Documento, this)) previousValue.Documento = null;
            if (CFEData != null) { CFEData.Documento = this; }
            this.RecordReferenceChange("CFEData", previousValue, CFEData);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupImpuestoIVA(Impuesto previousValue)
        {
            if (IsDeserializing) return;
            if (ImpuestoIVA != null) { if (IDImpuestoIVA != ImpuestoIVA.IDImpuesto) IDImpuestoIVA = ImpuestoIVA.IDImpuesto; }
            this.RecordReferenceChange("ImpuestoIVA", previousValue, ImpuestoIVA);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupPOS(POS previousValue)
        {
            if (IsDeserializing) return;
            if (POS != null) { if (IDPOS != POS.IDPOS) IDPOS = POS.IDPOS; }
            this.RecordReferenceChange("POS", previousValue, POS);
        }
        private void FixupProximaHoja(Documento previousValue)
        {
            if (IsDeserializing) return;
            if (ProximaHoja != null) { if (IDProximaHoja != ProximaHoja.IDDocumento) IDProximaHoja = ProximaHoja.IDDocumento; }
            this.RecordReferenceChange("ProximaHoja", previousValue, ProximaHoja);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupTipoDocumento(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocumento != null) { if (IDTipoDocumento != TipoDocumento.IDTipoDocumento) IDTipoDocumento = TipoDocumento.IDTipoDocumento; }
            this.RecordReferenceChange("TipoDocumento", previousValue, TipoDocumento);
        }
    }
}
