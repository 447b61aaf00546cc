// EntidadArchivoAdjunto: entidad del modelo MileLioEntities (tabla Entidad_Archivo_Adjunto), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class EntidadArchivoAdjunto : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'EntidadArchivoAdjunto' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'EntidadArchivoAdjunto' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private long _iDArchivo;
        [DataMember] public long IDArchivo { get { return _iDArchivo; } set { SetKey(ref _iDArchivo, value, "IDArchivo"); } }
        private long _iDEntidad;
        [DataMember] public long IDEntidad { get { return _iDEntidad; } set { SetKey(ref _iDEntidad, value, "IDEntidad"); } }
        private long _iDTipoEntidad;
        [DataMember] public long IDTipoEntidad { get { return _iDTipoEntidad; } set { SetKey(ref _iDTipoEntidad, value, "IDTipoEntidad"); } }
        private Archivo _archivo;
        [DataMember] public Archivo Archivo { get { return _archivo; } set { if (!ReferenceEquals(_archivo, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _archivo; _archivo = value; if (!ChangeTracker.ManualPropertySet) { FixupArchivo(previousValue); OnNavigationPropertyChanged("Archivo"); } } } }
        private TipoEntidad _tipoEntidad;
        [DataMember] public TipoEntidad TipoEntidad { get { return _tipoEntidad; } set { if (!ReferenceEquals(_tipoEntidad, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoEntidad; _tipoEntidad = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoEntidad(previousValue); OnNavigationPropertyChanged("TipoEntidad"); } } } }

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
        protected virtual void ClearNavigationProperties() { Archivo = null; TipoEntidad = null; }
        private void FixupArchivo(Archivo previousValue)
        {
            if (IsDeserializing) return;
            if (Archivo != null) { if (IDArchivo != Archivo.IDArchivo) IDArchivo = Archivo.IDArchivo; }
            this.RecordReferenceChange("Archivo", previousValue, Archivo);
        }
        private void FixupTipoEntidad(TipoEntidad previousValue)
        {
            if (IsDeserializing) return;
            if (TipoEntidad != null) { if (IDTipoEntidad != TipoEntidad.IDTipoEntidad) IDTipoEntidad = TipoEntidad.IDTipoEntidad; }
            this.RecordReferenceChange("TipoEntidad", previousValue, TipoEntidad);
        }
    }
}
