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
        /// <summary>
        /// Always throws, because the key is the pair Orden and IDCategoriaProducto; generic code
        /// must check HasOnePropertyID, which is false here, before reading ID.
        /// </summary>
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'PlanVentaDiariaConfig' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'PlanVentaDiariaConfig' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private int _orden;
        /// <summary>
        /// Orden and IDCategoriaProducto both go through SetKey, the path that passes true to
        /// AssignValue, matching the two-part key.
        /// </summary>
        [DataMember] public int Orden { get { return _orden; } set { SetKey(ref _orden, value, "Orden"); } }
        private long _iDCategoriaProducto;
        /// <summary>
        /// Unlike the nullable foreign-key setters of the other entities, this setter leaves
        /// Categoria_Producto as it is; the key follows the navigation only through
        /// FixupCategoria_Producto.
        /// </summary>
        [DataMember] public long IDCategoriaProducto { get { return _iDCategoriaProducto; } set { SetKey(ref _iDCategoriaProducto, value, "IDCategoriaProducto"); } }
        private CategoriaProducto _categoria_Producto;
        [DataMember] public CategoriaProducto Categoria_Producto { get { return _categoria_Producto; } set { SetReference(ref _categoria_Producto, value, FixupCategoria_Producto, "Categoria_Producto"); } }

        /// <summary>
        /// Scalar and key changes mark the tracker modified before notifying; navigation changes
        /// use OnNavigationPropertyChanged, which only notifies.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is raised only when AssignValue returns true; the last argument is the only
        /// difference from SetProperty.
        /// </summary>
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Implemented explicitly, so subscribers must attach through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily through the property setter rather than the field, so the
            // state-change handler is attached to the new tracker as well.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaches from the old tracker first, so a replaced tracker can no longer clear this
            // entity's navigation.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Reading ChangeTracker here creates a tracker if none came with the data, then tracking
        /// is switched on for the loaded entity.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Setting the navigation to null runs the fixup, which has no null branch here, so
        /// IDCategoriaProducto keeps its value when the entity is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Categoria_Producto = null; }
        /// <summary>
        /// The same reference returns at once. With ManualPropertySet the field is stored with no
        /// fixup and no event; otherwise the fixup receives the old value, then listeners are
        /// notified.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCategoria_Producto(CategoriaProducto previousValue)
        {
            // Skipped while deserializing, so loading a graph neither rewrites keys nor records
            // reference changes.
            if (IsDeserializing) return;
            // Example: assigning a category whose IDCategoriaProducto is 7 while this entity holds
            // 3 sets the key to 7 through SetKey, which raises its own change event.
            if (Categoria_Producto != null) { if (IDCategoriaProducto != Categoria_Producto.IDCategoriaProducto) IDCategoriaProducto = Categoria_Producto.IDCategoriaProducto; }
            this.RecordReferenceChange("Categoria_Producto", previousValue, Categoria_Producto);
        }
    }
}
