// UnidadGestion: entidad del modelo MileLioEntities (tabla Unidad_Gestion), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class UnidadGestion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDUnidadGestion; } }
        public static string StaticIDPropertyName { get { return "IDUnidadGestion"; } }
        public string IDPropertyName { get { return "IDUnidadGestion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDUnidadGestion;
        [DataMember] public long IDUnidadGestion { get { return _iDUnidadGestion; } set { SetKey(ref _iDUnidadGestion, value, "IDUnidadGestion"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private bool _esAbstracta;
        [DataMember] public bool EsAbstracta { get { return _esAbstracta; } set { SetProperty(ref _esAbstracta, value, "EsAbstracta"); } }
        private int _largoMaxCodProd;
        [DataMember] public int LargoMaxCodProd { get { return _largoMaxCodProd; } set { SetProperty(ref _largoMaxCodProd, value, "LargoMaxCodProd"); } }
        private int _largoMaxCodTemporada;
        [DataMember] public int LargoMaxCodTemporada { get { return _largoMaxCodTemporada; } set { SetProperty(ref _largoMaxCodTemporada, value, "LargoMaxCodTemporada"); } }
        private long _iDUnidadGestionPadre;
        [DataMember] public long IDUnidadGestionPadre { get { return _iDUnidadGestionPadre; } set { if (_iDUnidadGestionPadre != value) { ChangeTracker.RecordOriginalValue("IDUnidadGestionPadre", _iDUnidadGestionPadre); if (!IsDeserializing && UnidadGestionPadre != null && UnidadGestionPadre.IDUnidadGestion != value) UnidadGestionPadre = null; _iDUnidadGestionPadre = value; OnPropertyChanged("IDUnidadGestionPadre"); } } }
        private long _iDUnidadMedidaDefault;
        [DataMember] public long IDUnidadMedidaDefault { get { return _iDUnidadMedidaDefault; } set { if (_iDUnidadMedidaDefault != value) { ChangeTracker.RecordOriginalValue("IDUnidadMedidaDefault", _iDUnidadMedidaDefault); if (!IsDeserializing && UnidadMedidaDefault != null && UnidadMedidaDefault.IDUnidad != value) UnidadMedidaDefault = null; _iDUnidadMedidaDefault = value; OnPropertyChanged("IDUnidadMedidaDefault"); } } }
        private long _iDTipoProductoDefault;
        [DataMember] public long IDTipoProductoDefault { get { return _iDTipoProductoDefault; } set { if (_iDTipoProductoDefault != value) { ChangeTracker.RecordOriginalValue("IDTipoProductoDefault", _iDTipoProductoDefault); if (!IsDeserializing && TipoProductoDefault != null && TipoProductoDefault.IDTipoProducto != value) TipoProductoDefault = null; _iDTipoProductoDefault = value; OnPropertyChanged("IDTipoProductoDefault"); } } }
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
        private long _iDImpuestoDefault;
        [DataMember] public long IDImpuestoDefault { get { return _iDImpuestoDefault; } set { if (_iDImpuestoDefault != value) { ChangeTracker.RecordOriginalValue("IDImpuestoDefault", _iDImpuestoDefault); if (!IsDeserializing && ImpuestoDefault != null && ImpuestoDefault.IDImpuesto != value) ImpuestoDefault = null; _iDImpuestoDefault = value; OnPropertyChanged("IDImpuestoDefault"); } } }
        private Impuesto _impuestoDefault;
        [DataMember] public Impuesto ImpuestoDefault { get { return _impuestoDefault; } set { if (!ReferenceEquals(_impuestoDefault, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _impuestoDefault; _impuestoDefault = value; if (!ChangeTracker.ManualPropertySet) { FixupImpuestoDefault(previousValue); OnNavigationPropertyChanged("ImpuestoDefault"); } } } }
        private TipoProducto _tipoProductoDefault;
        [DataMember] public TipoProducto TipoProductoDefault { get { return _tipoProductoDefault; } set { if (!ReferenceEquals(_tipoProductoDefault, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoProductoDefault; _tipoProductoDefault = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoProductoDefault(previousValue); OnNavigationPropertyChanged("TipoProductoDefault"); } } } }
        private UnidadGestion _unidadGestionPadre;
        [DataMember] public UnidadGestion UnidadGestionPadre { get { return _unidadGestionPadre; } set { if (!ReferenceEquals(_unidadGestionPadre, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadGestionPadre; _unidadGestionPadre = value; if (!ChangeTracker.ManualPropertySet) { FixupUnidadGestionPadre(previousValue); OnNavigationPropertyChanged("UnidadGestionPadre"); } } } }
        private Unidad _unidadMedidaDefault;
        [DataMember] public Unidad UnidadMedidaDefault { get { return _unidadMedidaDefault; } set { if (!ReferenceEquals(_unidadMedidaDefault, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadMedidaDefault; _unidadMedidaDefault = value; if (!ChangeTracker.ManualPropertySet) { FixupUnidadMedidaDefault(previousValue); OnNavigationPropertyChanged("UnidadMedidaDefault"); } } } }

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
        protected virtual void ClearNavigationProperties() { ImpuestoDefault = null; TipoProductoDefault = null; UnidadGestionPadre = null; UnidadMedidaDefault = null; }
        private void FixupImpuestoDefault(Impuesto previousValue)
        {
            if (IsDeserializing) return;
            if (ImpuestoDefault != null) { if (IDImpuestoDefault != ImpuestoDefault.IDImpuesto) IDImpuestoDefault = ImpuestoDefault.IDImpuesto; }
            this.RecordReferenceChange("ImpuestoDefault", previousValue, ImpuestoDefault);
        }
        private void FixupTipoProductoDefault(TipoProducto previousValue)
        {
            if (IsDeserializing) return;
            if (TipoProductoDefault != null) { if (IDTipoProductoDefault != TipoProductoDefault.IDTipoProducto) IDTipoProductoDefault = TipoProductoDefault.IDTipoProducto; }
            this.RecordReferenceChange("TipoProductoDefault", previousValue, TipoProductoDefault);
        }
        private void FixupUnidadGestionPadre(UnidadGestion previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadGestionPadre != null) { if (IDUnidadGestionPadre != UnidadGestionPadre.IDUnidadGestion) IDUnidadGestionPadre = UnidadGestionPadre.IDUnidadGestion; }
            this.RecordReferenceChange("UnidadGestionPadre", previousValue, UnidadGestionPadre);
        }
        private void FixupUnidadMedidaDefault(Unidad previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadMedidaDefault != null) { if (IDUnidadMedidaDefault != UnidadMedidaDefault.IDUnidad) IDUnidadMedidaDefault = UnidadMedidaDefault.IDUnidad; }
            this.RecordReferenceChange("UnidadMedidaDefault", previousValue, UnidadMedidaDefault);
        }
    }
}
