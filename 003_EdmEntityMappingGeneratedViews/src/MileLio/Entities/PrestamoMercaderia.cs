// PrestamoMercaderia: entidad del modelo MileLioEntities (tabla Prestamo_Mercaderia), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class PrestamoMercaderia : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDPrestamoMercaderia; } }
        public static string StaticIDPropertyName { get { return "IDPrestamoMercaderia"; } }
        public string IDPropertyName { get { return "IDPrestamoMercaderia"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPrestamoMercaderia;
        [DataMember] public long IDPrestamoMercaderia { get { return _iDPrestamoMercaderia; } set { SetKey(ref _iDPrestamoMercaderia, value, "IDPrestamoMercaderia"); } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value) { ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente); if (!IsDeserializing && Cliente != null && Cliente.IDCliente != value) Cliente = null; _iDCliente = value; OnPropertyChanged("IDCliente"); } } }
        private long _iDDepositoOrigen;
        [DataMember] public long IDDepositoOrigen { get { return _iDDepositoOrigen; } set { if (_iDDepositoOrigen != value) { ChangeTracker.RecordOriginalValue("IDDepositoOrigen", _iDDepositoOrigen); if (!IsDeserializing && DepositoOrigen != null && DepositoOrigen.IDDeposito != value) DepositoOrigen = null; _iDDepositoOrigen = value; OnPropertyChanged("IDDepositoOrigen"); } } }
        private long _iDUsuarioResponsable;
        [DataMember] public long IDUsuarioResponsable { get { return _iDUsuarioResponsable; } set { if (_iDUsuarioResponsable != value) { ChangeTracker.RecordOriginalValue("IDUsuarioResponsable", _iDUsuarioResponsable); if (!IsDeserializing && UsuarioResponsable != null && UsuarioResponsable.IDUsuario != value) UsuarioResponsable = null; _iDUsuarioResponsable = value; OnPropertyChanged("IDUsuarioResponsable"); } } }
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
        private long? _iDSKUEmpresa;
        [DataMember] public long? IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value) { ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa); if (!IsDeserializing && SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; _iDSKUEmpresa = value; OnPropertyChanged("IDSKUEmpresa"); } } }
        private long _iDUnidadFisica;
        [DataMember] public long IDUnidadFisica { get { return _iDUnidadFisica; } set { if (_iDUnidadFisica != value) { ChangeTracker.RecordOriginalValue("IDUnidadFisica", _iDUnidadFisica); if (!IsDeserializing && UnidadFisica != null && UnidadFisica.IDUnidadFisica != value) UnidadFisica = null; _iDUnidadFisica = value; OnPropertyChanged("IDUnidadFisica"); } } }
        private long? _iDMoneda;
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value) { ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda); if (!IsDeserializing && Moneda != null && Moneda.IDMoneda != value) Moneda = null; _iDMoneda = value; OnPropertyChanged("IDMoneda"); } } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { if (!ReferenceEquals(_cliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente; _cliente = value; if (!ChangeTracker.ManualPropertySet) { FixupCliente(previousValue); OnNavigationPropertyChanged("Cliente"); } } } }
        private Deposito _depositoOrigen;
        [DataMember] public Deposito DepositoOrigen { get { return _depositoOrigen; } set { if (!ReferenceEquals(_depositoOrigen, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoOrigen; _depositoOrigen = value; if (!ChangeTracker.ManualPropertySet) { FixupDepositoOrigen(previousValue); OnNavigationPropertyChanged("DepositoOrigen"); } } } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { if (!ReferenceEquals(_moneda, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda; _moneda = value; if (!ChangeTracker.ManualPropertySet) { FixupMoneda(previousValue); OnNavigationPropertyChanged("Moneda"); } } } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { if (!ReferenceEquals(_sKUEmpresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sKUEmpresa; _sKUEmpresa = value; if (!ChangeTracker.ManualPropertySet) { FixupSKUEmpresa(previousValue); OnNavigationPropertyChanged("SKUEmpresa"); } } } }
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
        protected virtual void ClearNavigationProperties() { Cliente = null; DepositoOrigen = null; Moneda = null; SKUEmpresa = null; UnidadFisica = null; UsuarioResponsable = null; }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupDepositoOrigen(Deposito previousValue)
        {
            if (IsDeserializing) return;
            if (DepositoOrigen != null) { if (IDDepositoOrigen != DepositoOrigen.IDDeposito) IDDepositoOrigen = DepositoOrigen.IDDeposito; }
            this.RecordReferenceChange("DepositoOrigen", previousValue, DepositoOrigen);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            else if (IDSKUEmpresa != null) IDSKUEmpresa = null;
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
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
