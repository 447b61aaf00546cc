// PromocionEnGrupo: entidad del modelo MileLioEntities (tabla Promocion_En_Grupo), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class PromocionEnGrupo : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDPromocionEnGrupo; } }
        public static string StaticIDPropertyName { get { return "IDPromocionEnGrupo"; } }
        public string IDPropertyName { get { return "IDPromocionEnGrupo"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPromocionEnGrupo;
        [DataMember] public long IDPromocionEnGrupo { get { return _iDPromocionEnGrupo; } set { SetKey(ref _iDPromocionEnGrupo, value, "IDPromocionEnGrupo"); } }
        private long _iDPromocion;
        [DataMember] public long IDPromocion { get { return _iDPromocion; } set { if (_iDPromocion != value) { ChangeTracker.RecordOriginalValue("IDPromocion", _iDPromocion); if (!IsDeserializing && Promocion != null && Promocion.IDPromocion != value) Promocion = null; _iDPromocion = value; OnPropertyChanged("IDPromocion"); } } }
        private long _iDPromocionesGrupo;
        [DataMember] public long IDPromocionesGrupo { get { return _iDPromocionesGrupo; } set { if (_iDPromocionesGrupo != value) { ChangeTracker.RecordOriginalValue("IDPromocionesGrupo", _iDPromocionesGrupo); if (!IsDeserializing && PromocionesGrupo != null && PromocionesGrupo.IDPromocionesGrupo != value) PromocionesGrupo = null; _iDPromocionesGrupo = value; OnPropertyChanged("IDPromocionesGrupo"); } } }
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
        protected virtual void ClearNavigationProperties() { Promocion = null; PromocionesGrupo = null; TipoEmpleado = null; }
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
