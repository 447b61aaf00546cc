// StockSucursalLimite: entidad del modelo MileLioEntities (tabla STOCK_SUCURSAL_LIMITE), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class StockSucursalLimite : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDStockSucursalLimite; } }
        public static string StaticIDPropertyName { get { return "IDStockSucursalLimite"; } }
        public string IDPropertyName { get { return "IDStockSucursalLimite"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDStockSucursalLimite;
        [DataMember] public long IDStockSucursalLimite { get { return _iDStockSucursalLimite; } set { SetKey(ref _iDStockSucursalLimite, value, "IDStockSucursalLimite"); } }
        private long? _iDSucursalOrigen;
        [DataMember] public long? IDSucursalOrigen { get { return _iDSucursalOrigen; } set { if (_iDSucursalOrigen != value) { ChangeTracker.RecordOriginalValue("IDSucursalOrigen", _iDSucursalOrigen); if (!IsDeserializing && SucursalOrigen != null && SucursalOrigen.IDSucursal != value) SucursalOrigen = null; _iDSucursalOrigen = value; OnPropertyChanged("IDSucursalOrigen"); } } }
        private long _iDSucursalDestino;
        [DataMember] public long IDSucursalDestino { get { return _iDSucursalDestino; } set { if (_iDSucursalDestino != value) { ChangeTracker.RecordOriginalValue("IDSucursalDestino", _iDSucursalDestino); if (!IsDeserializing && SucursalDestino != null && SucursalDestino.IDSucursal != value) SucursalDestino = null; _iDSucursalDestino = value; OnPropertyChanged("IDSucursalDestino"); } } }
        private long _iDDepositoDetino;
        [DataMember] public long IDDepositoDetino { get { return _iDDepositoDetino; } set { if (_iDDepositoDetino != value) { ChangeTracker.RecordOriginalValue("IDDepositoDetino", _iDDepositoDetino); if (!IsDeserializing && Deposito != null && Deposito.IDDeposito != value) Deposito = null; _iDDepositoDetino = value; OnPropertyChanged("IDDepositoDetino"); } } }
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
        private Deposito _deposito;
        [DataMember] public Deposito Deposito { get { return _deposito; } set { if (!ReferenceEquals(_deposito, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _deposito; _deposito = value; if (!ChangeTracker.ManualPropertySet) { FixupDeposito(previousValue); OnNavigationPropertyChanged("Deposito"); } } } }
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
        protected virtual void ClearNavigationProperties() { Deposito = null; SucursalDestino = null; SucursalOrigen = null; }
        private void FixupDeposito(Deposito previousValue)
        {
            if (IsDeserializing) return;
            if (Deposito != null) { if (IDDepositoDetino != Deposito.IDDeposito) IDDepositoDetino = Deposito.IDDeposito; }
            this.RecordReferenceChange("Deposito", previousValue, Deposito);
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
