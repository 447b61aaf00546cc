// ReservaMercaderia: entidad del modelo MileLioEntities (tabla Reserva_Mercaderia), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ReservaMercaderia : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDReservaMercaderia; } }
        public static string StaticIDPropertyName { get { return "IDReservaMercaderia"; } }
        public string IDPropertyName { get { return "IDReservaMercaderia"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDReservaMercaderia;
        [DataMember] public long IDReservaMercaderia { get { return _iDReservaMercaderia; } set { SetKey(ref _iDReservaMercaderia, value, "IDReservaMercaderia"); } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value) { ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente); if (!IsDeserializing && Cliente != null && Cliente.IDCliente != value) Cliente = null; _iDCliente = value; OnPropertyChanged("IDCliente"); } } }
        private long _iDSucursalDestino;
        [DataMember] public long IDSucursalDestino { get { return _iDSucursalDestino; } set { if (_iDSucursalDestino != value) { ChangeTracker.RecordOriginalValue("IDSucursalDestino", _iDSucursalDestino); if (!IsDeserializing && SucursalDestino != null && SucursalDestino.IDSucursal != value) SucursalDestino = null; _iDSucursalDestino = value; OnPropertyChanged("IDSucursalDestino"); } } }
        private long? _iDSucursalOrigen;
        [DataMember] public long? IDSucursalOrigen { get { return _iDSucursalOrigen; } set { if (_iDSucursalOrigen != value) { ChangeTracker.RecordOriginalValue("IDSucursalOrigen", _iDSucursalOrigen); if (!IsDeserializing && SucursalOrigen != null && SucursalOrigen.IDSucursal != value) SucursalOrigen = null; _iDSucursalOrigen = value; OnPropertyChanged("IDSucursalOrigen"); } } }
        private long? _iDRemito;
        [DataMember] public long? IDRemito { get { return _iDRemito; } set { if (_iDRemito != value) { ChangeTracker.RecordOriginalValue("IDRemito", _iDRemito); if (!IsDeserializing && Remito != null && Remito.IDDocumento != value) Remito = null; _iDRemito = value; OnPropertyChanged("IDRemito"); } } }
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
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { if (!ReferenceEquals(_cliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente; _cliente = value; if (!ChangeTracker.ManualPropertySet) { FixupCliente(previousValue); OnNavigationPropertyChanged("Cliente"); } } } }
        private Remito _remito;
        [DataMember] public Remito Remito { get { return _remito; } set { if (!ReferenceEquals(_remito, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _remito; _remito = value; if (!ChangeTracker.ManualPropertySet) { FixupRemito(previousValue); OnNavigationPropertyChanged("Remito"); } } } }
        private Sucursal _sucursalDestino;
        [DataMember] public Sucursal SucursalDestino { get { return _sucursalDestino; } set { if (!ReferenceEquals(_sucursalDestino, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalDestino; _sucursalDestino = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursalDestino(previousValue); OnNavigationPropertyChanged("SucursalDestino"); } } } }
        private Sucursal _sucursalOrigen;
        [DataMember] public Sucursal SucursalOrigen { get { return _sucursalOrigen; } set { if (!ReferenceEquals(_sucursalOrigen, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalOrigen; _sucursalOrigen = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursalOrigen(previousValue); OnNavigationPropertyChanged("SucursalOrigen"); } } } }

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
        protected virtual void ClearNavigationProperties() { Cliente = null; Remito = null; SucursalDestino = null; SucursalOrigen = null; }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupRemito(Remito previousValue)
        {
            if (IsDeserializing) return;
            if (Remito != null) { if (IDRemito != Remito.IDDocumento) IDRemito = Remito.IDDocumento; }
            else if (IDRemito != null) IDRemito = null;
            this.RecordReferenceChange("Remito", previousValue, Remito);
        }
        private void FixupSucursalDestino(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (SucursalDestino != null) { if (IDSucursalDestino != SucursalDestino.IDSucursal) IDSucursalDestino = SucursalDestino.IDSucursal; }
            this.RecordReferenceChange("SucursalDestino", previousValue, SucursalDestino);
        }
        private void FixupSucursalOrigen(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (SucursalOrigen != null) { if (IDSucursalOrigen != SucursalOrigen.IDSucursal) IDSucursalOrigen = SucursalOrigen.IDSucursal; }
            else if (IDSucursalOrigen != null) IDSucursalOrigen = null;
            this.RecordReferenceChange("SucursalOrigen", previousValue, SucursalOrigen);
        }
    }
}
