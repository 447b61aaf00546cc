// ProductoImagen: entidad del modelo MileLioEntities (tabla Producto_Imagen), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ProductoImagen : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'ProductoImagen' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'ProductoImagen' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private long _iDProducto;
        [DataMember] public long IDProducto { get { return _iDProducto; } set { SetKey(ref _iDProducto, value, "IDProducto"); } }
        private long _iDImagen;
        [DataMember] public long IDImagen { get { return _iDImagen; } set { SetKey(ref _iDImagen, value, "IDImagen"); } }
        private string _nroImagen;
        [DataMember] public string NroImagen { get { return _nroImagen; } set { SetKey(ref _nroImagen, value, "NroImagen"); } }
        private long? _iDCategoriaVariante;
        [DataMember] public long? IDCategoriaVariante { get { return _iDCategoriaVariante; } set { if (_iDCategoriaVariante != value) { ChangeTracker.RecordOriginalValue("IDCategoriaVariante", _iDCategoriaVariante); if (!IsDeserializing && CategoriaVariante != null && CategoriaVariante.IDCategoriaProducto != value) CategoriaVariante = null; _iDCategoriaVariante = value; OnPropertyChanged("IDCategoriaVariante"); } } }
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
        private CategoriaProducto _categoriaVariante;
        [DataMember] public CategoriaProducto CategoriaVariante { get { return _categoriaVariante; } set { if (!ReferenceEquals(_categoriaVariante, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _categoriaVariante; _categoriaVariante = value; if (!ChangeTracker.ManualPropertySet) { FixupCategoriaVariante(previousValue); OnNavigationPropertyChanged("CategoriaVariante"); } } } }
        private Producto _producto;
        [DataMember] public Producto Producto { get { return _producto; } set { if (!ReferenceEquals(_producto, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _producto; _producto = value; if (!ChangeTracker.ManualPropertySet) { FixupProducto(previousValue); OnNavigationPropertyChanged("Producto"); } } } }
        private Imagen _imagen;
        [DataMember] public Imagen Imagen { get { return _imagen; } set { if (!ReferenceEquals(_imagen, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _imagen; _imagen = value; if (!ChangeTracker.ManualPropertySet) { FixupImagen(previousValue); OnNavigationPropertyChanged("Imagen"); } } } }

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
        protected virtual void ClearNavigationProperties() { CategoriaVariante = null; Producto = null; Imagen = null; }
        private void FixupCategoriaVariante(CategoriaProducto previousValue)
        {
            if (IsDeserializing) return;
            if (CategoriaVariante != null) { if (IDCategoriaVariante != CategoriaVariante.IDCategoriaProducto) IDCategoriaVariante = CategoriaVariante.IDCategoriaProducto; }
            else if (IDCategoriaVariante != null) IDCategoriaVariante = null;
            this.RecordReferenceChange("CategoriaVariante", previousValue, CategoriaVariante);
        }
        private void FixupProducto(Producto previousValue)
        {
            if (IsDeserializing) return;
            if (Producto != null) { if (IDProducto != Producto.IDProducto) IDProducto = Producto.IDProducto; }
            this.RecordReferenceChange("Producto", previousValue, Producto);
        }
        private void FixupImagen(Imagen previousValue)
        {
            if (IsDeserializing) return;
            if (Imagen != null) { if (IDImagen != Imagen.IDImagen) IDImagen = Imagen.IDImagen; }
            this.RecordReferenceChange("Imagen", previousValue, Imagen);
        }
    }
}
