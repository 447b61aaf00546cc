// ALL_SKU_INFO: entidad del modelo MileLioEntities (tabla ALL_SKU_INFO), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ALL_SKU_INFO : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        /// <summary>
        /// ID exposes the single key column ID_SKU_Empresa. GetHashCode and other ISTEntity
        /// consumers read the key through it.
        /// </summary>
        public long ID { get { return _iD_SKU_Empresa; } }
        /// <summary>
        /// The static and instance forms give the key's name with or without an instance. They must
        /// match the name SetKey passes for ID_SKU_Empresa.
        /// </summary>
        public static string StaticIDPropertyName { get { return "ID_SKU_Empresa"; } }
        public string IDPropertyName { get { return "ID_SKU_Empresa"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iD_SKU_Empresa;
        /// <summary>
        /// The key goes through SetKey, which passes true to AssignValue; every other column uses
        /// SetProperty, which passes false.
        /// </summary>
        [DataMember] public long ID_SKU_Empresa { get { return _iD_SKU_Empresa; } set { SetKey(ref _iD_SKU_Empresa, value, "ID_SKU_Empresa"); } }
        private long? _iD_SKU;
        /// <summary>
        /// Nullable columns use long?, so a null from the view stays null instead of becoming 0.
        /// </summary>
        [DataMember] public long? ID_SKU { get { return _iD_SKU; } set { SetProperty(ref _iD_SKU, value, "ID_SKU"); } }
        private bool _es_Saldo;
        [DataMember] public bool Es_Saldo { get { return _es_Saldo; } set { SetProperty(ref _es_Saldo, value, "Es_Saldo"); } }
        private long? _iD_Producto_Empresa;
        [DataMember] public long? ID_Producto_Empresa { get { return _iD_Producto_Empresa; } set { SetProperty(ref _iD_Producto_Empresa, value, "ID_Producto_Empresa"); } }
        private long? _iD_Empresa;
        [DataMember] public long? ID_Empresa { get { return _iD_Empresa; } set { SetProperty(ref _iD_Empresa, value, "ID_Empresa"); } }
        private long _iD_Calidad;
        [DataMember] public long ID_Calidad { get { return _iD_Calidad; } set { SetProperty(ref _iD_Calidad, value, "ID_Calidad"); } }
        private bool _borrado_SKU_EMPRESA;
        [DataMember] public bool Borrado_SKU_EMPRESA { get { return _borrado_SKU_EMPRESA; } set { SetProperty(ref _borrado_SKU_EMPRESA, value, "Borrado_SKU_EMPRESA"); } }
        private long? _iD_Producto;
        [DataMember] public long? ID_Producto { get { return _iD_Producto; } set { SetProperty(ref _iD_Producto, value, "ID_Producto"); } }
        private string _codigo_Interno;
        [DataMember] public string Codigo_Interno { get { return _codigo_Interno; } set { SetProperty(ref _codigo_Interno, value, "Codigo_Interno"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private string _nombre_Producto;
        [DataMember] public string Nombre_Producto { get { return _nombre_Producto; } set { SetProperty(ref _nombre_Producto, value, "Nombre_Producto"); } }
        private long _iD_Unidad_Gestion;
        [DataMember] public long ID_Unidad_Gestion { get { return _iD_Unidad_Gestion; } set { SetProperty(ref _iD_Unidad_Gestion, value, "ID_Unidad_Gestion"); } }
        private long? _iD_Imagen_Principal;
        [DataMember] public long? ID_Imagen_Principal { get { return _iD_Imagen_Principal; } set { SetProperty(ref _iD_Imagen_Principal, value, "ID_Imagen_Principal"); } }
        private bool _borrado_Producto;
        [DataMember] public bool Borrado_Producto { get { return _borrado_Producto; } set { SetProperty(ref _borrado_Producto, value, "Borrado_Producto"); } }
        private string _tALLE_COD;
        [DataMember] public string TALLE_COD { get { return _tALLE_COD; } set { SetProperty(ref _tALLE_COD, value, "TALLE_COD"); } }
        private string _codigo_Barras;
        [DataMember] public string Codigo_Barras { get { return _codigo_Barras; } set { SetProperty(ref _codigo_Barras, value, "Codigo_Barras"); } }
        private string _calidad_Nombre;
        [DataMember] public string Calidad_Nombre { get { return _calidad_Nombre; } set { SetProperty(ref _calidad_Nombre, value, "Calidad_Nombre"); } }

        /// <summary>
        /// The tracker is marked modified before PropertyChanged is raised, so listeners already
        /// see the modified state. Reading ChangeTracker here creates a tracker if none exists.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Navigation changes raise the event without marking the entity modified; only scalar
        /// changes do that.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// The change event and the modified mark follow only when AssignValue returns true.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through
        /// INotifyPropertyChanged. Handlers live in a private field without DataMember, so they are
        /// not serialized.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation goes through the setter, so even the first tracker gets
            // HandleObjectStateChanging attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is detached from the old tracker before the swap, so a replaced tracker
            // can no longer clear this entity's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted clears navigation properties; for this class ClearNavigationProperties
        /// is empty because it has none.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// IsDeserializing is true between these two callbacks, covering the time DataContract
        /// deserialization fills the members.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on only after every member is set. A stream without a tracker gets
        /// a new one here through the lazy getter.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Null means no unique keys to check besides ID.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is truncated to int: 4294967297 hashes to 1. An unsaved entity with ID 0
        /// uses the reference hash, so its hash changes once a key is assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is delegated entirely to IsEntityEqual.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() {  }
        /// <summary>
        /// The same reference returns at once. With ManualPropertySet, the field is stored with no
        /// fixup and no event, and the old value is not kept.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
    }
}
