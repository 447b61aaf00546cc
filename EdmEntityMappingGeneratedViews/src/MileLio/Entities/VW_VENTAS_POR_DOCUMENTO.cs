// VW_VENTAS_POR_DOCUMENTO: entidad del modelo MileLioEntities (tabla VW_VENTAS_POR_DOCUMENTO), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class VW_VENTAS_POR_DOCUMENTO : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        /// <summary>
        /// The key is the string ID_Documento, so reading ID always throws
        /// ErrorDeProgramacionException instead of returning a number.
        /// </summary>
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La clave de la entidad 'VW_VENTAS_POR_DOCUMENTO' no es numerica, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        /// <summary>
        /// Also throws, so generic code must check StaticHasOnePropertyID before asking for the key
        /// name.
        /// </summary>
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La clave de la entidad 'VW_VENTAS_POR_DOCUMENTO' no es numerica, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        /// <summary>
        /// Delegates to the static property, so reading it throws the same exception.
        /// </summary>
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        /// <summary>
        /// False is the signal that ID, IDPropertyName and StaticIDPropertyName must not be read
        /// for this entity.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private string _iD_Documento;
        /// <summary>
        /// The string key is set through SetKey like the numeric keys of the other entities; it is
        /// null on a new instance until assigned.
        /// </summary>
        [DataMember] public string ID_Documento { get { return _iD_Documento; } set { SetKey(ref _iD_Documento, value, "ID_Documento"); } }
        /// <summary>
        /// Lowercase names such as id_Empresa and id_sucursal are the exact strings raised in
        /// PropertyChanged, so bindings must use that casing.
        /// </summary>
        private long _id_Empresa;
        [DataMember] public long id_Empresa { get { return _id_Empresa; } set { SetProperty(ref _id_Empresa, value, "id_Empresa"); } }
        private long _id_sucursal;
        [DataMember] public long id_sucursal { get { return _id_sucursal; } set { SetProperty(ref _id_sucursal, value, "id_sucursal"); } }
        private string _sucursal;
        [DataMember] public string Sucursal { get { return _sucursal; } set { SetProperty(ref _sucursal, value, "Sucursal"); } }
        private string _sucursal_Codigo;
        [DataMember] public string Sucursal_Codigo { get { return _sucursal_Codigo; } set { SetProperty(ref _sucursal_Codigo, value, "Sucursal_Codigo"); } }
        private long? _iD_Cliente;
        [DataMember] public long? ID_Cliente { get { return _iD_Cliente; } set { SetProperty(ref _iD_Cliente, value, "ID_Cliente"); } }
        private DateTime _fecha_Documento;
        [DataMember] public DateTime Fecha_Documento { get { return _fecha_Documento; } set { SetProperty(ref _fecha_Documento, value, "Fecha_Documento"); } }
        private string _moneda;
        [DataMember] public string Moneda { get { return _moneda; } set { SetProperty(ref _moneda, value, "Moneda"); } }
        private long? _iD_Moneda;
        [DataMember] public long? ID_Moneda { get { return _iD_Moneda; } set { SetProperty(ref _iD_Moneda, value, "ID_Moneda"); } }
        private string _moneda_Nombre;
        [DataMember] public string Moneda_Nombre { get { return _moneda_Nombre; } set { SetProperty(ref _moneda_Nombre, value, "Moneda_Nombre"); } }
        private long? _iD_Empleado_Vendedor;
        [DataMember] public long? ID_Empleado_Vendedor { get { return _iD_Empleado_Vendedor; } set { SetProperty(ref _iD_Empleado_Vendedor, value, "ID_Empleado_Vendedor"); } }
        private int? _unidades;
        /// <summary>
        /// Counts and totals are nullable, so a missing value reads as null rather than zero.
        /// </summary>
        [DataMember] public int? Unidades { get { return _unidades; } set { SetProperty(ref _unidades, value, "Unidades"); } }
        private decimal? _total_Final_Iva_Incl;
        [DataMember] public decimal? Total_Final_Iva_Incl { get { return _total_Final_Iva_Incl; } set { SetProperty(ref _total_Final_Iva_Incl, value, "Total_Final_Iva_Incl"); } }
        private decimal? _total_Sin_IVA;
        [DataMember] public decimal? Total_Sin_IVA { get { return _total_Sin_IVA; } set { SetProperty(ref _total_Sin_IVA, value, "Total_Sin_IVA"); } }
        /// <summary>
        /// The _ML totals are separate columns beside Total_Final_Iva_Incl and Total_Sin_IVA;
        /// nothing in this class derives one set from the other.
        /// </summary>
        private decimal? _total_Final_Iva_Incl_ML;
        [DataMember] public decimal? Total_Final_Iva_Incl_ML { get { return _total_Final_Iva_Incl_ML; } set { SetProperty(ref _total_Final_Iva_Incl_ML, value, "Total_Final_Iva_Incl_ML"); } }
        private decimal? _total_Sin_IVA_ML;
        [DataMember] public decimal? Total_Sin_IVA_ML { get { return _total_Sin_IVA_ML; } set { SetProperty(ref _total_Sin_IVA_ML, value, "Total_Sin_IVA_ML"); } }

        /// <summary>
        /// Same order as the other entities: the tracker is passed to MarkModified first, then
        /// listeners are notified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Each column setter calls this; when AssignValue returns false, neither MarkModified nor
        /// the event runs.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The only caller is the ID_Documento setter, which differs from SetProperty only by
        /// passing true to AssignValue.
        /// </summary>
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Reading the tracker for the first time creates it through the setter, so the Deleted
            // handler is attached from the start.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaching before reassigning keeps a replaced tracker from still calling
            // HandleObjectStateChanging on this entity.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Reacts only to the Deleted state; the clearing method it calls is empty in this class.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// The tracker is enabled after all data contract members are filled; if none arrived, the
        /// getter creates one here.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Null means no unique keys are declared; callers must handle null rather than an empty
        /// list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        protected virtual void ClearNavigationProperties() {  }
        /// <summary>
        /// Skips everything when the same instance is assigned; under ManualPropertySet the field
        /// changes with no fixup and no event, otherwise fixup gets the old reference before
        /// PropertyChanged is raised.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
    }
}
