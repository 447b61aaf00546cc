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
        public long ID { get { return _iDReciboMedioPago; } }
        public static string StaticIDPropertyName { get { return "IDReciboMedioPago"; } }
        public string IDPropertyName { get { return "IDReciboMedioPago"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDReciboMedioPago;
        [DataMember] public long IDReciboMedioPago { get { return _iDReciboMedioPago; } set { SetKey(ref _iDReciboMedioPago, value, "IDReciboMedioPago"); } }
        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private long _iDRecibo;
        [DataMember] public long IDRecibo { get { return _iDRecibo; } set { if (_iDRecibo != value) { ChangeTracker.RecordOriginalValue("IDRecibo", _iDRecibo); if (!IsDeserializing && Recibo != null && Recibo.IDDocumento != value) Recibo = null; _iDRecibo = value; OnPropertyChanged("IDRecibo"); } } }
        private long? _iDMoneda;
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value) { ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda); if (!IsDeserializing && Moneda != null && Moneda.IDMoneda != value) Moneda = null; _iDMoneda = value; OnPropertyChanged("IDMoneda"); } } }
        private long? _iDTipoMedioPago;
        [DataMember] public long? IDTipoMedioPago { get { return _iDTipoMedioPago; } set { if (_iDTipoMedioPago != value) { ChangeTracker.RecordOriginalValue("IDTipoMedioPago", _iDTipoMedioPago); if (!IsDeserializing && TipoMedioPago != null && TipoMedioPago.IDTipoMedioPago != value) TipoMedioPago = null; _iDTipoMedioPago = value; OnPropertyChanged("IDTipoMedioPago"); } } }
        private string _chequeNumero;
        [DataMember] public string ChequeNumero { get { return _chequeNumero; } set { SetProperty(ref _chequeNumero, value, "ChequeNumero"); } }
        private long? _iDChequeBanco;
        [DataMember] public long? IDChequeBanco { get { return _iDChequeBanco; } set { if (_iDChequeBanco != value) { ChangeTracker.RecordOriginalValue("IDChequeBanco", _iDChequeBanco); if (!IsDeserializing && ChequeBanco != null && ChequeBanco.IDBanco != value) ChequeBanco = null; _iDChequeBanco = value; OnPropertyChanged("IDChequeBanco"); } } }
        private DateTime? _chequeFecha;
        [DataMember] public DateTime? ChequeFecha { get { return _chequeFecha; } set { SetProperty(ref _chequeFecha, value, "ChequeFecha"); } }
        private string _tarjetaFidIDFidelizacionCliente;
        [DataMember] public string TarjetaFidIDFidelizacionCliente { get { return _tarjetaFidIDFidelizacionCliente; } set { SetProperty(ref _tarjetaFidIDFidelizacionCliente, value, "TarjetaFidIDFidelizacionCliente"); } }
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
        private Banco _chequeBanco;
        [DataMember] public Banco ChequeBanco { get { return _chequeBanco; } set { if (!ReferenceEquals(_chequeBanco, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _chequeBanco; _chequeBanco = value; if (!ChangeTracker.ManualPropertySet) { FixupChequeBanco(previousValue); OnNavigationPropertyChanged("ChequeBanco"); } } } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { if (!ReferenceEquals(_moneda, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda; _moneda = value; if (!ChangeTracker.ManualPropertySet) { FixupMoneda(previousValue); OnNavigationPropertyChanged("Moneda"); } } } }
        private Recibo _recibo;
        [DataMember] public Recibo Recibo { get { return _recibo; } set { if (!ReferenceEquals(_recibo, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _recibo; _recibo = value; if (!ChangeTracker.ManualPropertySet) { FixupRecibo(previousValue); OnNavigationPropertyChanged("Recibo"); } } } }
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
        protected virtual void ClearNavigationProperties() { ChequeBanco = null; Moneda = null; Recibo = null; TipoMedioPago = null; }
        private void FixupChequeBanco(Banco previousValue)
        {
            if (IsDeserializing) return;
            if (ChequeBanco != null) { if (IDChequeBanco != ChequeBanco.IDBanco) IDChequeBanco = ChequeBanco.IDBanco; }
            else if (IDChequeBanco != null) IDChequeBanco = null;
            this.RecordReferenceChange("ChequeBanco", previousValue, ChequeBanco);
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
            if (previousValue != null && previousValue.MediosPago.Contains(this)) previousValue.MediosPago.Remove(this);
            if (Recibo != null) { if (!Recibo.MediosPago.Contains(this)) Recibo.MediosPago.Add(this); if (IDRecibo != Recibo.IDDocumento) IDRecibo = Recibo.IDDocumento; }
            this.RecordReferenceChange("Recibo", previousValue, Recibo);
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
