// MovimientoFidelizacion: entidad del modelo MileLioEntities (tabla MOVIMIENTO_FIDELIZACION), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class MovimientoFidelizacion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDMovimientoFidelizacion; } }
        public static string StaticIDPropertyName { get { return "IDMovimientoFidelizacion"; } }
        public string IDPropertyName { get { return "IDMovimientoFidelizacion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDMovimientoFidelizacion;
        [DataMember] public long IDMovimientoFidelizacion { get { return _iDMovimientoFidelizacion; } set { SetKey(ref _iDMovimientoFidelizacion, value, "IDMovimientoFidelizacion"); } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value) { ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente); if (!IsDeserializing && Cliente != null && Cliente.IDCliente != value) Cliente = null; _iDCliente = value; OnPropertyChanged("IDCliente"); } } }
        private long? _iDFidelizacionCliente;
        [DataMember] public long? IDFidelizacionCliente { get { return _iDFidelizacionCliente; } set { if (_iDFidelizacionCliente != value) { ChangeTracker.RecordOriginalValue("IDFidelizacionCliente", _iDFidelizacionCliente); if (!IsDeserializing && FidelizacionCliente != null && FidelizacionCliente.IDFidelizacionCliente != value) FidelizacionCliente = null; _iDFidelizacionCliente = value; OnPropertyChanged("IDFidelizacionCliente"); } } }
        private DateTime _fecha;
        [DataMember] public DateTime Fecha { get { return _fecha; } set { SetProperty(ref _fecha, value, "Fecha"); } }
        private decimal _puntos;
        [DataMember] public decimal Puntos { get { return _puntos; } set { SetProperty(ref _puntos, value, "Puntos"); } }
        private long _iDEmpresa;
        [DataMember] public long IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value) { ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa); if (!IsDeserializing && Empresa != null && Empresa.IDEmpresa != value) Empresa = null; _iDEmpresa = value; OnPropertyChanged("IDEmpresa"); } } }
        private long? _iDSucursal;
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value) { ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal); if (!IsDeserializing && Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; _iDSucursal = value; OnPropertyChanged("IDSucursal"); } } }
        private long _iDMonedaConversion;
        [DataMember] public long IDMonedaConversion { get { return _iDMonedaConversion; } set { if (_iDMonedaConversion != value) { ChangeTracker.RecordOriginalValue("IDMonedaConversion", _iDMonedaConversion); if (!IsDeserializing && Moneda != null && Moneda.IDMoneda != value) Moneda = null; _iDMonedaConversion = value; OnPropertyChanged("IDMonedaConversion"); } } }
        private string _observaciones;
        [DataMember] public string Observaciones { get { return _observaciones; } set { SetProperty(ref _observaciones, value, "Observaciones"); } }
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
        private long? _iDDocumento;
        [DataMember] public long? IDDocumento { get { return _iDDocumento; } set { if (_iDDocumento != value) { ChangeTracker.RecordOriginalValue("IDDocumento", _iDDocumento); if (!IsDeserializing && Factura != null && Factura.IDDocumento != value) Factura = null; _iDDocumento = value; OnPropertyChanged("IDDocumento"); } } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { if (!ReferenceEquals(_cliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente; _cliente = value; if (!ChangeTracker.ManualPropertySet) { FixupCliente(previousValue); OnNavigationPropertyChanged("Cliente"); } } } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { if (!ReferenceEquals(_empresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _empresa; _empresa = value; if (!ChangeTracker.ManualPropertySet) { FixupEmpresa(previousValue); OnNavigationPropertyChanged("Empresa"); } } } }
        private Factura _factura;
        [DataMember] public Factura Factura { get { return _factura; } set { if (!ReferenceEquals(_factura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _factura; _factura = value; if (!ChangeTracker.ManualPropertySet) { FixupFactura(previousValue); OnNavigationPropertyChanged("Factura"); } } } }
        private FidelizacionCliente _fidelizacionCliente;
        [DataMember] public FidelizacionCliente FidelizacionCliente { get { return _fidelizacionCliente; } set { if (!ReferenceEquals(_fidelizacionCliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _fidelizacionCliente; _fidelizacionCliente = value; if (!ChangeTracker.ManualPropertySet) { FixupFidelizacionCliente(previousValue); OnNavigationPropertyChanged("FidelizacionCliente"); } } } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { if (!ReferenceEquals(_moneda, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda; _moneda = value; if (!ChangeTracker.ManualPropertySet) { FixupMoneda(previousValue); OnNavigationPropertyChanged("Moneda"); } } } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { if (!ReferenceEquals(_sucursal, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal; _sucursal = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursal(previousValue); OnNavigationPropertyChanged("Sucursal"); } } } }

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
        protected virtual void ClearNavigationProperties() { Cliente = null; Empresa = null; Factura = null; FidelizacionCliente = null; Moneda = null; Sucursal = null; }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing) return;
            if (Factura != null) { if (IDDocumento != Factura.IDDocumento) IDDocumento = Factura.IDDocumento; }
            else if (IDDocumento != null) IDDocumento = null;
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupFidelizacionCliente(FidelizacionCliente previousValue)
        {
            if (IsDeserializing) return;
            if (FidelizacionCliente != null) { if (IDFidelizacionCliente != FidelizacionCliente.IDFidelizacionCliente) IDFidelizacionCliente = FidelizacionCliente.IDFidelizacionCliente; }
            else if (IDFidelizacionCliente != null) IDFidelizacionCliente = null;
            this.RecordReferenceChange("FidelizacionCliente", previousValue, FidelizacionCliente);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMonedaConversion != Moneda.IDMoneda) IDMonedaConversion = Moneda.IDMoneda; }
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            else if (IDSucursal != null) IDSucursal = null;
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
    }
}
