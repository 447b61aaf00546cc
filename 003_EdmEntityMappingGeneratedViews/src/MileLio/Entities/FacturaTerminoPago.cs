// FacturaTerminoPago: entidad del modelo MileLioEntities (tabla Factura_Termino_Pago), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FacturaTerminoPago : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDFacturaTerminoPago; } }
        public static string StaticIDPropertyName { get { return "IDFacturaTerminoPago"; } }
        public string IDPropertyName { get { return "IDFacturaTerminoPago"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFacturaTerminoPago;
        [DataMember] public long IDFacturaTerminoPago { get { return _iDFacturaTerminoPago; } set { SetKey(ref _iDFacturaTerminoPago, value, "IDFacturaTerminoPago"); } }
        private long? _iDFactura;
        [DataMember] public long? IDFactura { get { return _iDFactura; } set { if (_iDFactura != value) { ChangeTracker.RecordOriginalValue("IDFactura", _iDFactura); if (!IsDeserializing && Factura != null && Factura.IDDocumento != value) Factura = null; _iDFactura = value; OnPropertyChanged("IDFactura"); } } }
        private long _iDTerminoPago;
        [DataMember] public long IDTerminoPago { get { return _iDTerminoPago; } set { if (_iDTerminoPago != value) { ChangeTracker.RecordOriginalValue("IDTerminoPago", _iDTerminoPago); if (!IsDeserializing && TerminoPago != null && TerminoPago.IDTerminoPago != value) TerminoPago = null; _iDTerminoPago = value; OnPropertyChanged("IDTerminoPago"); } } }
        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private long _iDMoneda;
        [DataMember] public long IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value) { ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda); if (!IsDeserializing && Moneda != null && Moneda.IDMoneda != value) Moneda = null; _iDMoneda = value; OnPropertyChanged("IDMoneda"); } } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private decimal? _valorCotizacion;
        [DataMember] public decimal? ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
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
        private Factura _factura;
        [DataMember] public Factura Factura { get { return _factura; } set { if (!ReferenceEquals(_factura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _factura; _factura = value; if (!ChangeTracker.ManualPropertySet) { FixupFactura(previousValue); OnNavigationPropertyChanged("Factura"); } } } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { if (!ReferenceEquals(_moneda, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda; _moneda = value; if (!ChangeTracker.ManualPropertySet) { FixupMoneda(previousValue); OnNavigationPropertyChanged("Moneda"); } } } }
        private TerminoPago _terminoPago;
        [DataMember] public TerminoPago TerminoPago { get { return _terminoPago; } set { if (!ReferenceEquals(_terminoPago, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _terminoPago; _terminoPago = value; if (!ChangeTracker.ManualPropertySet) { FixupTerminoPago(previousValue); OnNavigationPropertyChanged("TerminoPago"); } } } }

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
        protected virtual void ClearNavigationProperties() { Factura = null; Moneda = null; TerminoPago = null; }
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.TerminosPago.Contains(this)) previousValue.TerminosPago.Remove(this);
            if (Factura != null) { if (!Factura.TerminosPago.Contains(this)) Factura.TerminosPago.Add(this); if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            else if (IDFactura != null) IDFactura = null;
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupTerminoPago(TerminoPago previousValue)
        {
            if (IsDeserializing) return;
            if (TerminoPago != null) { if (IDTerminoPago != TerminoPago.IDTerminoPago) IDTerminoPago = TerminoPago.IDTerminoPago; }
            this.RecordReferenceChange("TerminoPago", previousValue, TerminoPago);
        }
    }
}
