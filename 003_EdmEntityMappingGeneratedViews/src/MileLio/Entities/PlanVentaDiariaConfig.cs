// PlanVentaDiariaConfig: entidad del modelo MileLioEntities (tabla PLAN_VENTA_DIARIA_CONFIG), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class PlanVentaDiariaConfig : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'PlanVentaDiariaConfig' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'PlanVentaDiariaConfig' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private int _orden;
        [DataMember] public int Orden { get { return _orden; } set { SetKey(ref _orden, value, "Orden"); } }
        private long _iDCategoriaProducto;
        [DataMember] public long IDCategoriaProducto { get { return _iDCategoriaProducto; } set { SetKey(ref _iDCategoriaProducto, value, "IDCategoriaProducto"); } }
        private Producto _categoria_Producto;
        [DataMember] public Producto Categoria_Producto { get { return _categoria_Producto; } set { if (!ReferenceEquals(_categoria_Producto, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _categoria_Producto; _categoria_Producto = value; if (!ChangeTracker.ManualPropertySet) { FixupCategoria_Producto(previousValue); OnNavigationPropertyChanged("Categoria_Producto"); } } } }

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
        protected virtual void ClearNavigationProperties() { Categoria_Producto = null; }
        private void FixupCategoria_Producto(Producto previousValue)
        {
            if (IsDeserializing) return;
            if (Categoria_Producto != null) { if (IDCategoriaProducto != Categoria_Producto.IDProducto) IDCategoriaProducto = Categoria_Producto.IDProducto; }
            this.RecordReferenceChange("Categoria_Producto", previousValue, Categoria_Producto);
        }
    }
}
