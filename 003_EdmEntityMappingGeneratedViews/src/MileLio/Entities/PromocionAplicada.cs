// PromocionAplicada: entidad del modelo MileLioEntities (tabla Promocion_Aplicada), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class PromocionAplicada : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDPromocionAplicada; } }
        public static string StaticIDPropertyName { get { return "IDPromocionAplicada"; } }
        public string IDPropertyName { get { return "IDPromocionAplicada"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPromocionAplicada;
        [DataMember] public long IDPromocionAplicada { get { return _iDPromocionAplicada; } set { SetKey(ref _iDPromocionAplicada, value, "IDPromocionAplicada"); } }
        private long _iDPromocionesGrupo;
        [DataMember] public long IDPromocionesGrupo { get { return _iDPromocionesGrupo; } set { if (_iDPromocionesGrupo != value) { ChangeTracker.RecordOriginalValue("IDPromocionesGrupo", _iDPromocionesGrupo); if (!IsDeserializing && PromocionesGrupo != null && PromocionesGrupo.IDPromocionesGrupo != value) PromocionesGrupo = null; _iDPromocionesGrupo = value; OnPropertyChanged("IDPromocionesGrupo"); } } }
        private long _iDPromocion;
        [DataMember] public long IDPromocion { get { return _iDPromocion; } set { if (_iDPromocion != value) { ChangeTracker.RecordOriginalValue("IDPromocion", _iDPromocion); if (!IsDeserializing && Promocion != null && Promocion.IDPromocion != value) Promocion = null; _iDPromocion = value; OnPropertyChanged("IDPromocion"); } } }
        private long? _iDFactura;
        [DataMember] public long? IDFactura { get { return _iDFactura; } set { if (_iDFactura != value) { ChangeTracker.RecordOriginalValue("IDFactura", _iDFactura); if (!IsDeserializing && Factura != null && Factura.IDDocumento != value) Factura = null; _iDFactura = value; OnPropertyChanged("IDFactura"); } } }
        private long? _iDFacturaLinea;
        [DataMember] public long? IDFacturaLinea { get { return _iDFacturaLinea; } set { if (_iDFacturaLinea != value) { ChangeTracker.RecordOriginalValue("IDFacturaLinea", _iDFacturaLinea); if (!IsDeserializing && FacturaLinea != null && FacturaLinea.IDFacturaLinea != value) FacturaLinea = null; _iDFacturaLinea = value; OnPropertyChanged("IDFacturaLinea"); } } }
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
        private long _iDTipoEmpleado;
        [DataMember] public long IDTipoEmpleado { get { return _iDTipoEmpleado; } set { if (_iDTipoEmpleado != value) { ChangeTracker.RecordOriginalValue("IDTipoEmpleado", _iDTipoEmpleado); if (!IsDeserializing && TipoEmpleado != null && TipoEmpleado.IDTipoEmpleado != value) TipoEmpleado = null; _iDTipoEmpleado = value; OnPropertyChanged("IDTipoEmpleado"); } } }
        private Factura _factura;
        [DataMember] public Factura Factura { get { return _factura; } set { if (!ReferenceEquals(_factura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _factura; _factura = value; if (!ChangeTracker.ManualPropertySet) { FixupFactura(previousValue); OnNavigationPropertyChanged("Factura"); } } } }
        private FacturaLinea _facturaLinea;
        [DataMember] public FacturaLinea FacturaLinea { get { return _facturaLinea; } set { if (!ReferenceEquals(_facturaLinea, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaLinea; _facturaLinea = value; if (!ChangeTracker.ManualPropertySet) { FixupFacturaLinea(previousValue); OnNavigationPropertyChanged("FacturaLinea"); } } } }
        private Promocion _promocion;
        [DataMember] public Promocion Promocion { get { return _promocion; } set { if (!ReferenceEquals(_promocion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _promocion; _promocion = value; if (!ChangeTracker.ManualPropertySet) { FixupPromocion(previousValue); OnNavigationPropertyChanged("Promocion"); } } } }
        private PromocionesGrupo _promocionesGrupo;
        [DataMember] public PromocionesGrupo PromocionesGrupo { get { return _promocionesGrupo; } set { if (!ReferenceEquals(_promocionesGrupo, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _promocionesGrupo; _promocionesGrupo = value; if (!ChangeTracker.ManualPropertySet) { FixupPromocionesGrupo(previousValue); OnNavigationPropertyChanged("PromocionesGrupo"); } } } }
        private TipoEmpleado _tipoEmpleado;
        [DataMember] public TipoEmpleado TipoEmpleado { get { return _tipoEmpleado; } set { if (!ReferenceEquals(_tipoEmpleado, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoEmpleado; _tipoEmpleado = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoEmpleado(previousValue); OnNavigationPropertyChanged("TipoEmpleado"); } } } }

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
        protected virtual void ClearNavigationProperties() { Factura = null; FacturaLinea = null; Promocion = null; PromocionesGrupo = null; TipoEmpleado = null; }
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.PromocionesAplicadas.Contains(this)) previousValue.PromocionesAplicadas.Remove(this);
            if (Factura != null) { if (!Factura.PromocionesAplicadas.Contains(this)) Factura.PromocionesAplicadas.Add(this); if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            else if (IDFactura != null) IDFactura = null;
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupFacturaLinea(FacturaLinea previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.PromocionesAplicadas.Contains(this)) previousValue.PromocionesAplicadas.Remove(this);
            if (FacturaLinea != null) { if (!FacturaLinea.PromocionesAplicadas.Contains(this)) FacturaLinea.PromocionesAplicadas.Add(this); if (IDFacturaLinea != FacturaLinea.IDFacturaLinea) IDFacturaLinea = FacturaLinea.IDFacturaLinea; }
            else if (IDFacturaLinea != null) IDFacturaLinea = null;
            this.RecordReferenceChange("FacturaLinea", previousValue, FacturaLinea);
        }
        private void FixupPromocion(Promocion previousValue)
        {
            if (IsDeserializing) return;
            if (Promocion != null) { if (IDPromocion != Promocion.IDPromocion) IDPromocion = Promocion.IDPromocion; }
            this.RecordReferenceChange("Promocion", previousValue, Promocion);
        }
        private void FixupPromocionesGrupo(PromocionesGrupo previousValue)
        {
            if (IsDeserializing) return;
            if (PromocionesGrupo != null) { if (IDPromocionesGrupo != PromocionesGrupo.IDPromocionesGrupo) IDPromocionesGrupo = PromocionesGrupo.IDPromocionesGrupo; }
            this.RecordReferenceChange("PromocionesGrupo", previousValue, PromocionesGrupo);
        }
        private void FixupTipoEmpleado(TipoEmpleado previousValue)
        {
            if (IsDeserializing) return;
            if (TipoEmpleado != null) { if (IDTipoEmpleado != TipoEmpleado.IDTipoEmpleado) IDTipoEmpleado = TipoEmpleado.IDTipoEmpleado; }
            this.RecordReferenceChange("TipoEmpleado", previousValue, TipoEmpleado);
        }
    }
}
