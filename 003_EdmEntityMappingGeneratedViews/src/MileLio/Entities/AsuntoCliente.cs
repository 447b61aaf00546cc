// AsuntoCliente: entidad del modelo MileLioEntities (tabla Asunto_Cliente), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class AsuntoCliente : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDAsuntoCliente; } }
        public static string StaticIDPropertyName { get { return "IDAsuntoCliente"; } }
        public string IDPropertyName { get { return "IDAsuntoCliente"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDAsuntoCliente;
        [DataMember] public long IDAsuntoCliente { get { return _iDAsuntoCliente; } set { SetKey(ref _iDAsuntoCliente, value, "IDAsuntoCliente"); } }
        private long _iDUsuarioResponsable;
        [DataMember] public long IDUsuarioResponsable { get { return _iDUsuarioResponsable; } set { if (_iDUsuarioResponsable != value) { ChangeTracker.RecordOriginalValue("IDUsuarioResponsable", _iDUsuarioResponsable); if (!IsDeserializing && UsuarioResponsable != null && UsuarioResponsable.IDUsuario != value) UsuarioResponsable = null; _iDUsuarioResponsable = value; OnPropertyChanged("IDUsuarioResponsable"); } } }
        private long _iDTipoAsuntoCliente;
        [DataMember] public long IDTipoAsuntoCliente { get { return _iDTipoAsuntoCliente; } set { if (_iDTipoAsuntoCliente != value) { ChangeTracker.RecordOriginalValue("IDTipoAsuntoCliente", _iDTipoAsuntoCliente); if (!IsDeserializing && TipoAsuntoCliente != null && TipoAsuntoCliente.IDTipoAsuntoCliente != value) TipoAsuntoCliente = null; _iDTipoAsuntoCliente = value; OnPropertyChanged("IDTipoAsuntoCliente"); } } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value) { ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente); if (!IsDeserializing && Cliente != null && Cliente.IDCliente != value) Cliente = null; _iDCliente = value; OnPropertyChanged("IDCliente"); } } }
        private long _iDArea;
        [DataMember] public long IDArea { get { return _iDArea; } set { if (_iDArea != value) { ChangeTracker.RecordOriginalValue("IDArea", _iDArea); if (!IsDeserializing && Area != null && Area.IDArea != value) Area = null; _iDArea = value; OnPropertyChanged("IDArea"); } } }
        private long? _iDSucursal;
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value) { ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal); if (!IsDeserializing && Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; _iDSucursal = value; OnPropertyChanged("IDSucursal"); } } }
        private long _iDUnidadFisica;
        [DataMember] public long IDUnidadFisica { get { return _iDUnidadFisica; } set { if (_iDUnidadFisica != value) { ChangeTracker.RecordOriginalValue("IDUnidadFisica", _iDUnidadFisica); if (!IsDeserializing && UnidadFisica != null && UnidadFisica.IDUnidadFisica != value) UnidadFisica = null; _iDUnidadFisica = value; OnPropertyChanged("IDUnidadFisica"); } } }
        private long? _iDFactura;
        [DataMember] public long? IDFactura { get { return _iDFactura; } set { if (_iDFactura != value) { ChangeTracker.RecordOriginalValue("IDFactura", _iDFactura); if (!IsDeserializing && Factura != null && Factura.IDDocumento != value) Factura = null; _iDFactura = value; OnPropertyChanged("IDFactura"); } } }
        private long? _iDSKUEmpresa;
        [DataMember] public long? IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value) { ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa); if (!IsDeserializing && SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; _iDSKUEmpresa = value; OnPropertyChanged("IDSKUEmpresa"); } } }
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
        private Area _area;
        [DataMember] public Area Area { get { return _area; } set { if (!ReferenceEquals(_area, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _area; _area = value; if (!ChangeTracker.ManualPropertySet) { FixupArea(previousValue); OnNavigationPropertyChanged("Area"); } } } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { if (!ReferenceEquals(_cliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente; _cliente = value; if (!ChangeTracker.ManualPropertySet) { FixupCliente(previousValue); OnNavigationPropertyChanged("Cliente"); } } } }
        private Factura _factura;
        [DataMember] public Factura Factura { get { return _factura; } set { if (!ReferenceEquals(_factura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _factura; _factura = value; if (!ChangeTracker.ManualPropertySet) { FixupFactura(previousValue); OnNavigationPropertyChanged("Factura"); } } } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { if (!ReferenceEquals(_sKUEmpresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sKUEmpresa; _sKUEmpresa = value; if (!ChangeTracker.ManualPropertySet) { FixupSKUEmpresa(previousValue); OnNavigationPropertyChanged("SKUEmpresa"); } } } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { if (!ReferenceEquals(_sucursal, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal; _sucursal = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursal(previousValue); OnNavigationPropertyChanged("Sucursal"); } } } }
        private TipoAsuntoCliente _tipoAsuntoCliente;
        [DataMember] public TipoAsuntoCliente TipoAsuntoCliente { get { return _tipoAsuntoCliente; } set { if (!ReferenceEquals(_tipoAsuntoCliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoAsuntoCliente; _tipoAsuntoCliente = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoAsuntoCliente(previousValue); OnNavigationPropertyChanged("TipoAsuntoCliente"); } } } }
        private UnidadFisica _unidadFisica;
        [DataMember] public UnidadFisica UnidadFisica { get { return _unidadFisica; } set { if (!ReferenceEquals(_unidadFisica, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadFisica; _unidadFisica = value; if (!ChangeTracker.ManualPropertySet) { FixupUnidadFisica(previousValue); OnNavigationPropertyChanged("UnidadFisica"); } } } }
        private Usuario _usuarioResponsable;
        [DataMember] public Usuario UsuarioResponsable { get { return _usuarioResponsable; } set { if (!ReferenceEquals(_usuarioResponsable, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioResponsable; _usuarioResponsable = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioResponsable(previousValue); OnNavigationPropertyChanged("UsuarioResponsable"); } } } }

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
        protected virtual void ClearNavigationProperties() { Area = null; Cliente = null; Factura = null; SKUEmpresa = null; Sucursal = null; TipoAsuntoCliente = null; UnidadFisica = null; UsuarioResponsable = null; }
        private void FixupArea(Area previousValue)
        {
            if (IsDeserializing) return;
            if (Area != null) { if (IDArea != Area.IDArea) IDArea = Area.IDArea; }
            this.RecordReferenceChange("Area", previousValue, Area);
        }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing) return;
            if (Factura != null) { if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            else if (IDFactura != null) IDFactura = null;
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            else if (IDSKUEmpresa != null) IDSKUEmpresa = null;
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            else if (IDSucursal != null) IDSucursal = null;
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupTipoAsuntoCliente(TipoAsuntoCliente previousValue)
        {
            if (IsDeserializing) return;
            if (TipoAsuntoCliente != null) { if (IDTipoAsuntoCliente != TipoAsuntoCliente.IDTipoAsuntoCliente) IDTipoAsuntoCliente = TipoAsuntoCliente.IDTipoAsuntoCliente; }
            this.RecordReferenceChange("TipoAsuntoCliente", previousValue, TipoAsuntoCliente);
        }
        private void FixupUnidadFisica(UnidadFisica previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadFisica != null) { if (IDUnidadFisica != UnidadFisica.IDUnidadFisica) IDUnidadFisica = UnidadFisica.IDUnidadFisica; }
            this.RecordReferenceChange("UnidadFisica", previousValue, UnidadFisica);
        }
        private void FixupUsuarioResponsable(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioResponsable != null) { if (IDUsuarioResponsable != UsuarioResponsable.IDUsuario) IDUsuarioResponsable = UsuarioResponsable.IDUsuario; }
            this.RecordReferenceChange("UsuarioResponsable", previousValue, UsuarioResponsable);
        }
    }
}
