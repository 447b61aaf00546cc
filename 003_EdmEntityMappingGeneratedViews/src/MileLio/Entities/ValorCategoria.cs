// ValorCategoria: entidad del modelo MileLioEntities (tabla Valor_Categoria), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ValorCategoria : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDValorCategoria; } }
        public static string StaticIDPropertyName { get { return "IDValorCategoria"; } }
        public string IDPropertyName { get { return "IDValorCategoria"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDValorCategoria;
        [DataMember] public long IDValorCategoria { get { return _iDValorCategoria; } set { SetKey(ref _iDValorCategoria, value, "IDValorCategoria"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private string _colorRGB;
        [DataMember] public string ColorRGB { get { return _colorRGB; } set { SetProperty(ref _colorRGB, value, "ColorRGB"); } }
        private string _valor;
        [DataMember] public string Valor { get { return _valor; } set { SetProperty(ref _valor, value, "Valor"); } }
        private long? _iDCategoria;
        [DataMember] public long? IDCategoria { get { return _iDCategoria; } set { if (_iDCategoria != value) { ChangeTracker.RecordOriginalValue("IDCategoria", _iDCategoria); if (!IsDeserializing && Categoria != null && Categoria.IDCategoriaProducto != value) Categoria = null; _iDCategoria = value; OnPropertyChanged("IDCategoria"); } } }
        private long? _iDValorPadre;
        [DataMember] public long? IDValorPadre { get { return _iDValorPadre; } set { if (_iDValorPadre != value) { ChangeTracker.RecordOriginalValue("IDValorPadre", _iDValorPadre); if (!IsDeserializing && ValorPadre != null && ValorPadre.IDValorCategoria != value) ValorPadre = null; _iDValorPadre = value; OnPropertyChanged("IDValorPadre"); } } }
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
        private bool _borrado;
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private CategoriaProducto _categoria;
        [DataMember] public CategoriaProducto Categoria { get { return _categoria; } set { if (!ReferenceEquals(_categoria, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _categoria; _categoria = value; if (!ChangeTracker.ManualPropertySet) { FixupCategoria(previousValue); OnNavigationPropertyChanged("Categoria"); } } } }
        private ValorCategoria _valorPadre;
        [DataMember] public ValorCategoria ValorPadre { get { return _valorPadre; } set { if (!ReferenceEquals(_valorPadre, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _valorPadre; _valorPadre = value; if (!ChangeTracker.ManualPropertySet) { FixupValorPadre(previousValue); OnNavigationPropertyChanged("ValorPadre"); } } } }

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
        protected virtual void ClearNavigationProperties() { Categoria = null; ValorPadre = null; }
        private void FixupCategoria(CategoriaProducto previousValue)
        {
            if (IsDeserializing) return;
            if (Categoria != null) { if (IDCategoria != Categoria.IDCategoriaProducto) IDCategoria = Categoria.IDCategoriaProducto; }
            else if (IDCategoria != null) IDCategoria = null;
            this.RecordReferenceChange("Categoria", previousValue, Categoria);
        }
        private void FixupValorPadre(ValorCategoria previousValue)
        {
            if (IsDeserializing) return;
            if (ValorPadre != null) { if (IDValorPadre != ValorPadre.IDValorCategoria) IDValorPadre = ValorPadre.IDValorCategoria; }
            else if (IDValorPadre != null) IDValorPadre = null;
            this.RecordReferenceChange("ValorPadre", previousValue, ValorPadre);
        }
    }
}
