// OrdenEntregaParcial: entidad del modelo MileLioEntities (tabla Orden_Entrega_Parcial), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class OrdenEntregaParcial : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDOrdenEntregaParcial; } }
        public static string StaticIDPropertyName { get { return "IDOrdenEntregaParcial"; } }
        public string IDPropertyName { get { return "IDOrdenEntregaParcial"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDOrdenEntregaParcial;
        [DataMember] public long IDOrdenEntregaParcial { get { return _iDOrdenEntregaParcial; } set { SetKey(ref _iDOrdenEntregaParcial, value, "IDOrdenEntregaParcial"); } }
        private long _iDOrden;
        [DataMember] public long IDOrden { get { return _iDOrden; } set { if (_iDOrden != value) { ChangeTracker.RecordOriginalValue("IDOrden", _iDOrden); if (!IsDeserializing && Orden != null && Orden.IDOrden != value) Orden = null; _iDOrden = value; OnPropertyChanged("IDOrden"); } } }
        private long? _iDProveedor;
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value) { ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor); if (!IsDeserializing && Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; _iDProveedor = value; OnPropertyChanged("IDProveedor"); } } }
        private long? _iDFacturaCompraTerceros;
        [DataMember] public long? IDFacturaCompraTerceros { get { return _iDFacturaCompraTerceros; } set { if (_iDFacturaCompraTerceros != value) { ChangeTracker.RecordOriginalValue("IDFacturaCompraTerceros", _iDFacturaCompraTerceros); if (!IsDeserializing && FacturaCompra != null && FacturaCompra.IDDocumento != value) FacturaCompra = null; _iDFacturaCompraTerceros = value; OnPropertyChanged("IDFacturaCompraTerceros"); } } }
        private string _comentarios;
        [DataMember] public string Comentarios { get { return _comentarios; } set { SetProperty(ref _comentarios, value, "Comentarios"); } }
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
        private string _nroDocProveedor;
        [DataMember] public string NroDocProveedor { get { return _nroDocProveedor; } set { SetProperty(ref _nroDocProveedor, value, "NroDocProveedor"); } }
        private DateTime _fechaRecepcionReal;
        [DataMember] public DateTime FechaRecepcionReal { get { return _fechaRecepcionReal; } set { SetProperty(ref _fechaRecepcionReal, value, "FechaRecepcionReal"); } }
        private long _iDDepositoUbicacionIngreso;
        [DataMember] public long IDDepositoUbicacionIngreso { get { return _iDDepositoUbicacionIngreso; } set { if (_iDDepositoUbicacionIngreso != value) { ChangeTracker.RecordOriginalValue("IDDepositoUbicacionIngreso", _iDDepositoUbicacionIngreso); if (!IsDeserializing && DepositoUbicacionIngreso != null && DepositoUbicacionIngreso.IDDepositoUbicacion != value) DepositoUbicacionIngreso = null; _iDDepositoUbicacionIngreso = value; OnPropertyChanged("IDDepositoUbicacionIngreso"); } } }
        private DateTime _fechaDocProveedor;
        [DataMember] public DateTime FechaDocProveedor { get { return _fechaDocProveedor; } set { SetProperty(ref _fechaDocProveedor, value, "FechaDocProveedor"); } }
        private DepositoUbicacion _depositoUbicacionIngreso;
        [DataMember] public DepositoUbicacion DepositoUbicacionIngreso { get { return _depositoUbicacionIngreso; } set { if (!ReferenceEquals(_depositoUbicacionIngreso, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoUbicacionIngreso; _depositoUbicacionIngreso = value; if (!ChangeTracker.ManualPropertySet) { FixupDepositoUbicacionIngreso(previousValue); OnNavigationPropertyChanged("DepositoUbicacionIngreso"); } } } }
        private FacturaCompra _facturaCompra;
        [DataMember] public FacturaCompra FacturaCompra { get { return _facturaCompra; } set { if (!ReferenceEquals(_facturaCompra, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaCompra; _facturaCompra = value; if (!ChangeTracker.ManualPropertySet) { FixupFacturaCompra(previousValue); OnNavigationPropertyChanged("FacturaCompra"); } } } }
        private Orden _orden;
        [DataMember] public Orden Orden { get { return _orden; } set { if (!ReferenceEquals(_orden, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _orden; _orden = value; if (!ChangeTracker.ManualPropertySet) { FixupOrden(previousValue); OnNavigationPropertyChanged("Orden"); } } } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { if (!ReferenceEquals(_proveedor, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _proveedor; _proveedor = value; if (!ChangeTracker.ManualPropertySet) { FixupProveedor(previousValue); OnNavigationPropertyChanged("Proveedor"); } } } }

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
        protected virtual void ClearNavigationProperties() { DepositoUbicacionIngreso = null; FacturaCompra = null; Orden = null; Proveedor = null; }
        private void FixupDepositoUbicacionIngreso(DepositoUbicacion previousValue)
        {
            if (IsDeserializing) return;
            if (DepositoUbicacionIngreso != null) { if (IDDepositoUbicacionIngreso != DepositoUbicacionIngreso.IDDepositoUbicacion) IDDepositoUbicacionIngreso = DepositoUbicacionIngreso.IDDepositoUbicacion; }
            this.RecordReferenceChange("DepositoUbicacionIngreso", previousValue, DepositoUbicacionIngreso);
        }
        private void FixupFacturaCompra(FacturaCompra previousValue)
        {
            if (IsDeserializing) return;
            if (FacturaCompra != null) { if (IDFacturaCompraTerceros != FacturaCompra.IDDocumento) IDFacturaCompraTerceros = FacturaCompra.IDDocumento; }
            else if (IDFacturaCompraTerceros != null) IDFacturaCompraTerceros = null;
            this.RecordReferenceChange("FacturaCompra", previousValue, FacturaCompra);
        }
        private void FixupOrden(Orden previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.EntregasParciales.Contains(this)) previousValue.EntregasParciales.Remove(this);
            if (Orden != null) { if (!Orden.EntregasParciales.Contains(this)) Orden.EntregasParciales.Add(this); if (IDOrden != Orden.IDOrden) IDOrden = Orden.IDOrden; }
            this.RecordReferenceChange("Orden", previousValue, Orden);
        }
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing) return;
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
    }
}
