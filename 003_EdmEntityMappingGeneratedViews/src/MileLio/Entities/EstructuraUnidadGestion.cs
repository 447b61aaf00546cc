// EstructuraUnidadGestion: entidad del modelo MileLioEntities (tabla Estructura_Unidad_Gestion), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class EstructuraUnidadGestion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDEstructuraUnidadGestion; } }
        public static string StaticIDPropertyName { get { return "IDEstructuraUnidadGestion"; } }
        public string IDPropertyName { get { return "IDEstructuraUnidadGestion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDEstructuraUnidadGestion;
        [DataMember] public long IDEstructuraUnidadGestion { get { return _iDEstructuraUnidadGestion; } set { SetKey(ref _iDEstructuraUnidadGestion, value, "IDEstructuraUnidadGestion"); } }
        private bool _defineSKU;
        [DataMember] public bool DefineSKU { get { return _defineSKU; } set { SetProperty(ref _defineSKU, value, "DefineSKU"); } }
        private long? _iDCategoria;
        [DataMember] public long? IDCategoria { get { return _iDCategoria; } set { if (_iDCategoria != value) { ChangeTracker.RecordOriginalValue("IDCategoria", _iDCategoria); if (!IsDeserializing && Categoria != null && Categoria.IDCategoriaProducto != value) Categoria = null; _iDCategoria = value; OnPropertyChanged("IDCategoria"); } } }
        private long _iDValorDefecto;
        [DataMember] public long IDValorDefecto { get { return _iDValorDefecto; } set { if (_iDValorDefecto != value) { ChangeTracker.RecordOriginalValue("IDValorDefecto", _iDValorDefecto); if (!IsDeserializing && ValorDefecto != null && ValorDefecto.IDValorCategoria != value) ValorDefecto = null; _iDValorDefecto = value; OnPropertyChanged("IDValorDefecto"); } } }
        private long? _iDUnidadGestion;
        [DataMember] public long? IDUnidadGestion { get { return _iDUnidadGestion; } set { if (_iDUnidadGestion != value) { ChangeTracker.RecordOriginalValue("IDUnidadGestion", _iDUnidadGestion); if (!IsDeserializing && UnidadGestion != null && UnidadGestion.IDUnidadGestion != value) UnidadGestion = null; _iDUnidadGestion = value; OnPropertyChanged("IDUnidadGestion"); } } }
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
        private CategoriaProducto _categoria;
        [DataMember] public CategoriaProducto Categoria { get { return _categoria; } set { if (!ReferenceEquals(_categoria, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _categoria; _categoria = value; if (!ChangeTracker.ManualPropertySet) { FixupCategoria(previousValue); OnNavigationPropertyChanged("Categoria"); } } } }
        private UnidadGestion _unidadGestion;
        [DataMember] public UnidadGestion UnidadGestion { get { return _unidadGestion; } set { if (!ReferenceEquals(_unidadGestion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadGestion; _unidadGestion = value; if (!ChangeTracker.ManualPropertySet) { FixupUnidadGestion(previousValue); OnNavigationPropertyChanged("UnidadGestion"); } } } }
        private ValorCategoria _valorDefecto;
        [DataMember] public ValorCategoria ValorDefecto { get { return _valorDefecto; } set { if (!ReferenceEquals(_valorDefecto, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _valorDefecto; _valorDefecto = value; if (!ChangeTracker.ManualPropertySet) { FixupValorDefecto(previousValue); OnNavigationPropertyChanged("ValorDefecto"); } } } }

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
        protected virtual void ClearNavigationProperties() { Categoria = null; UnidadGestion = null; ValorDefecto = null; }
        private void FixupCategoria(CategoriaProducto previousValue)
        {
            if (IsDeserializing) return;
            if (Categoria != null) { if (IDCategoria != Categoria.IDCategoriaProducto) IDCategoria = Categoria.IDCategoriaProducto; }
            else if (IDCategoria != null) IDCategoria = null;
            this.RecordReferenceChange("Categoria", previousValue, Categoria);
        }
        private void FixupUnidadGestion(UnidadGestion previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadGestion != null) { if (IDUnidadGestion != UnidadGestion.IDUnidadGestion) IDUnidadGestion = UnidadGestion.IDUnidadGestion; }
            else if (IDUnidadGestion != null) IDUnidadGestion = null;
            this.RecordReferenceChange("UnidadGestion", previousValue, UnidadGestion);
        }
        private void FixupValorDefecto(ValorCategoria previousValue)
        {
            if (IsDeserializing) return;
            if (ValorDefecto != null) { if (IDValorDefecto != ValorDefecto.IDValorCategoria) IDValorDefecto = ValorDefecto.IDValorCategoria; }
            this.RecordReferenceChange("ValorDefecto", previousValue, ValorDefecto);
        }
    }
}
