// ArqueoValorCaja: entidad del modelo MileLioEntities (tabla Arqueo_Valor_Caja), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ArqueoValorCaja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDValorCaja; } }
        public static string StaticIDPropertyName { get { return "IDValorCaja"; } }
        public string IDPropertyName { get { return "IDValorCaja"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDValorCaja;
        [DataMember] public long IDValorCaja { get { return _iDValorCaja; } set { SetKey(ref _iDValorCaja, value, "IDValorCaja"); } }
        private decimal _montoReal;
        [DataMember] public decimal MontoReal { get { return _montoReal; } set { SetProperty(ref _montoReal, value, "MontoReal"); } }
        private decimal _montoTeorico;
        [DataMember] public decimal MontoTeorico { get { return _montoTeorico; } set { SetProperty(ref _montoTeorico, value, "MontoTeorico"); } }
        private long _iDArqueoCaja;
        [DataMember] public long IDArqueoCaja { get { return _iDArqueoCaja; } set { if (_iDArqueoCaja != value) { ChangeTracker.RecordOriginalValue("IDArqueoCaja", _iDArqueoCaja); if (!IsDeserializing && ArqueoCaja != null && ArqueoCaja.IDArqueoCaja != value) ArqueoCaja = null; _iDArqueoCaja = value; OnPropertyChanged("IDArqueoCaja"); } } }
        private long? _iDMoneda;
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value) { ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda); if (!IsDeserializing && Moneda != null && Moneda.IDMoneda != value) Moneda = null; _iDMoneda = value; OnPropertyChanged("IDMoneda"); } } }
        private long? _iDTipoMedioPago;
        [DataMember] public long? IDTipoMedioPago { get { return _iDTipoMedioPago; } set { if (_iDTipoMedioPago != value) { ChangeTracker.RecordOriginalValue("IDTipoMedioPago", _iDTipoMedioPago); if (!IsDeserializing && TipoMedioPago != null && TipoMedioPago.IDTipoMedioPago != value) TipoMedioPago = null; _iDTipoMedioPago = value; OnPropertyChanged("IDTipoMedioPago"); } } }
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
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private long _iDPlanPagos;
        [DataMember] public long IDPlanPagos { get { return _iDPlanPagos; } set { if (_iDPlanPagos != value) { ChangeTracker.RecordOriginalValue("IDPlanPagos", _iDPlanPagos); if (!IsDeserializing && PlanPagos != null && PlanPagos.IDPlanPagos != value) PlanPagos = null; _iDPlanPagos = value; OnPropertyChanged("IDPlanPagos"); } } }
        private long _iDTipoMovCajaManual;
        [DataMember] public long IDTipoMovCajaManual { get { return _iDTipoMovCajaManual; } set { SetProperty(ref _iDTipoMovCajaManual, value, "IDTipoMovCajaManual"); } }
        private decimal _montoRealML;
        [DataMember] public decimal MontoRealML { get { return _montoRealML; } set { SetProperty(ref _montoRealML, value, "MontoRealML"); } }
        private long _iDTipoDocVale;
        [DataMember] public long IDTipoDocVale { get { return _iDTipoDocVale; } set { if (_iDTipoDocVale != value) { ChangeTracker.RecordOriginalValue("IDTipoDocVale", _iDTipoDocVale); if (!IsDeserializing && TipoDocVale != null && TipoDocVale.IDDocumento != value) TipoDocVale = null; _iDTipoDocVale = value; OnPropertyChanged("IDTipoDocVale"); } } }
        private decimal _montoTeoricoML;
        [DataMember] public decimal MontoTeoricoML { get { return _montoTeoricoML; } set { SetProperty(ref _montoTeoricoML, value, "MontoTeoricoML"); } }
        private ArqueoCaja _arqueoCaja;
        [DataMember] public ArqueoCaja ArqueoCaja { get { return _arqueoCaja; } set { if (!ReferenceEquals(_arqueoCaja, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _arqueoCaja; _arqueoCaja = value; if (!ChangeTracker.ManualPropertySet) { FixupArqueoCaja(previousValue); OnNavigationPropertyChanged("ArqueoCaja"); } } } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { if (!ReferenceEquals(_moneda, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda; _moneda = value; if (!ChangeTracker.ManualPropertySet) { FixupMoneda(previousValue); OnNavigationPropertyChanged("Moneda"); } } } }
        private PlanPagos _planPagos;
        [DataMember] public PlanPagos PlanPagos { get { return _planPagos; } set { if (!ReferenceEquals(_planPagos, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _planPagos; _planPagos = value; if (!ChangeTracker.ManualPropertySet) { FixupPlanPagos(previousValue); OnNavigationPropertyChanged("PlanPagos"); } } } }
        private Vale _tipoDocVale;
        [DataMember] public Vale TipoDocVale { get { return _tipoDocVale; } set { if (!ReferenceEquals(_tipoDocVale, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocVale; _tipoDocVale = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoDocVale(previousValue); OnNavigationPropertyChanged("TipoDocVale"); } } } }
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
        protected virtual void ClearNavigationProperties() { ArqueoCaja = null; Moneda = null; PlanPagos = null; TipoDocVale = null; TipoMedioPago = null; }
        private void FixupArqueoCaja(ArqueoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Valores.Contains(this)) previousValue.Valores.Remove(this);
            if (ArqueoCaja != null) { if (!ArqueoCaja.Valores.Contains(this)) ArqueoCaja.Valores.Add(this); if (IDArqueoCaja != ArqueoCaja.IDArqueoCaja) IDArqueoCaja = ArqueoCaja.IDArqueoCaja; }
            this.RecordReferenceChange("ArqueoCaja", previousValue, ArqueoCaja);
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
            this.RecordReferenceChange("PlanPagos", previousValue, PlanPagos);
        }
        private void FixupTipoDocVale(Vale previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocVale != null) { if (IDTipoDocVale != TipoDocVale.IDDocumento) IDTipoDocVale = TipoDocVale.IDDocumento; }
            this.RecordReferenceChange("TipoDocVale", previousValue, TipoDocVale);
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
