// OrdenWeb: entidad del modelo MileLioEntities (tabla Orden_Web), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class OrdenWeb : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDOrdenWeb; } }
        public static string StaticIDPropertyName { get { return "IDOrdenWeb"; } }
        public string IDPropertyName { get { return "IDOrdenWeb"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDOrdenWeb;
        [DataMember] public long IDOrdenWeb { get { return _iDOrdenWeb; } set { SetKey(ref _iDOrdenWeb, value, "IDOrdenWeb"); } }
        private long? _iDSucursalRetiro;
        [DataMember] public long? IDSucursalRetiro { get { return _iDSucursalRetiro; } set { if (_iDSucursalRetiro != value) { ChangeTracker.RecordOriginalValue("IDSucursalRetiro", _iDSucursalRetiro); if (!IsDeserializing && SucursalRetiro != null && SucursalRetiro.IDSucursal != value) SucursalRetiro = null; _iDSucursalRetiro = value; OnPropertyChanged("IDSucursalRetiro"); } } }
        private long _iDSucursalFacturacion;
        [DataMember] public long IDSucursalFacturacion { get { return _iDSucursalFacturacion; } set { if (_iDSucursalFacturacion != value) { ChangeTracker.RecordOriginalValue("IDSucursalFacturacion", _iDSucursalFacturacion); if (!IsDeserializing && SucursalFacturacion != null && SucursalFacturacion.IDSucursal != value) SucursalFacturacion = null; _iDSucursalFacturacion = value; OnPropertyChanged("IDSucursalFacturacion"); } } }
        private long? _iDFactura;
        [DataMember] public long? IDFactura { get { return _iDFactura; } set { if (_iDFactura != value) { ChangeTracker.RecordOriginalValue("IDFactura", _iDFactura); if (!IsDeserializing && Factura != null && Factura.IDDocumento != value) Factura = null; _iDFactura = value; OnPropertyChanged("IDFactura"); } } }
        private long? _iDRemitoFinal;
        [DataMember] public long? IDRemitoFinal { get { return _iDRemitoFinal; } set { if (_iDRemitoFinal != value) { ChangeTracker.RecordOriginalValue("IDRemitoFinal", _iDRemitoFinal); if (!IsDeserializing && RemitoFinal != null && RemitoFinal.IDDocumento != value) RemitoFinal = null; _iDRemitoFinal = value; OnPropertyChanged("IDRemitoFinal"); } } }
        private byte _tipoPickup;
        [DataMember] public byte TipoPickup { get { return _tipoPickup; } set { SetProperty(ref _tipoPickup, value, "TipoPickup"); } }
        private bool _facturado;
        [DataMember] public bool Facturado { get { return _facturado; } set { SetProperty(ref _facturado, value, "Facturado"); } }
        private int _estado;
        [DataMember] public int Estado { get { return _estado; } set { SetProperty(ref _estado, value, "Estado"); } }
        private string _numeroTracking;
        [DataMember] public string NumeroTracking { get { return _numeroTracking; } set { SetProperty(ref _numeroTracking, value, "NumeroTracking"); } }
        private string _observacion;
        [DataMember] public string Observacion { get { return _observacion; } set { SetProperty(ref _observacion, value, "Observacion"); } }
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
        private string _webOrigen;
        [DataMember] public string WebOrigen { get { return _webOrigen; } set { SetProperty(ref _webOrigen, value, "WebOrigen"); } }
        private Factura _factura;
        [DataMember] public Factura Factura { get { return _factura; } set { if (!ReferenceEquals(_factura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _factura; _factura = value; if (!ChangeTracker.ManualPropertySet) { FixupFactura(previousValue); OnNavigationPropertyChanged("Factura"); } } } }
        private Remito _remitoFinal;
        [DataMember] public Remito RemitoFinal { get { return _remitoFinal; } set { if (!ReferenceEquals(_remitoFinal, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _remitoFinal; _remitoFinal = value; if (!ChangeTracker.ManualPropertySet) { FixupRemitoFinal(previousValue); OnNavigationPropertyChanged("RemitoFinal"); } } } }
        private Sucursal _sucursalFacturacion;
        [DataMember] public Sucursal SucursalFacturacion { get { return _sucursalFacturacion; } set { if (!ReferenceEquals(_sucursalFacturacion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalFacturacion; _sucursalFacturacion = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursalFacturacion(previousValue); OnNavigationPropertyChanged("SucursalFacturacion"); } } } }
        private Sucursal _sucursalRetiro;
        [DataMember] public Sucursal SucursalRetiro { get { return _sucursalRetiro; } set { if (!ReferenceEquals(_sucursalRetiro, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalRetiro; _sucursalRetiro = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursalRetiro(previousValue); OnNavigationPropertyChanged("SucursalRetiro"); } } } }
        private TrackableCollection<OrdenWebLinea> _ordenWebLineas;
        [DataMember] public TrackableCollection<OrdenWebLinea> OrdenWebLineas
        {
            get { if (_ordenWebLineas == null) { _ordenWebLineas = new TrackableCollection<OrdenWebLinea>(); _ordenWebLineas.CollectionChanged += FixupOrdenWebLineas; } return _ordenWebLineas; }
            set { if (!ReferenceEquals(_ordenWebLineas, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_ordenWebLineas != null) _ordenWebLineas.CollectionChanged -= FixupOrdenWebLineas; _ordenWebLineas = value; if (_ordenWebLineas != null) _ordenWebLineas.CollectionChanged += FixupOrdenWebLineas; OnNavigationPropertyChanged("OrdenWebLineas"); } }
        }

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
        protected virtual void ClearNavigationProperties() { Factura = null; RemitoFinal = null; SucursalFacturacion = null; SucursalRetiro = null; OrdenWebLineas.Clear(); }
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing) return;
            if (Factura != null) { if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            else if (IDFactura != null) IDFactura = null;
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupRemitoFinal(Remito previousValue)
        {
            if (IsDeserializing) return;
            if (RemitoFinal != null) { if (IDRemitoFinal != RemitoFinal.IDDocumento) IDRemitoFinal = RemitoFinal.IDDocumento; }
            else if (IDRemitoFinal != null) IDRemitoFinal = null;
            this.RecordReferenceChange("RemitoFinal", previousValue, RemitoFinal);
        }
        private void FixupSucursalFacturacion(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (SucursalFacturacion != null) { if (IDSucursalFacturacion != SucursalFacturacion.IDSucursal) IDSucursalFacturacion = SucursalFacturacion.IDSucursal; }
            this.RecordReferenceChange("SucursalFacturacion", previousValue, SucursalFacturacion);
        }
        private void FixupSucursalRetiro(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (SucursalRetiro != null) { if (IDSucursalRetiro != SucursalRetiro.IDSucursal) IDSucursalRetiro = SucursalRetiro.IDSucursal; }
            else if (IDSucursalRetiro != null) IDSucursalRetiro = null;
            this.RecordReferenceChange("SucursalRetiro", previousValue, SucursalRetiro);
        }
        private void FixupOrdenWebLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (OrdenWebLinea item in e.NewItems)
            {
                item.OrdenWeb = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("OrdenWebLineas", item); }
            }
            if (e.OldItems != null) foreach (OrdenWebLinea item in e.OldItems)
            {
                if (ReferenceEquals(item.OrdenWeb, this)) item.OrdenWeb = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("OrdenWebLineas", item);
            }
        }
    }
}
