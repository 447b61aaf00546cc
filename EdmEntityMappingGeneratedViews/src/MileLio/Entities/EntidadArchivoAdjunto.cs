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
        /// <summary>
        /// The key has three parts, so any read of ID throws ErrorDeProgramacionException.
        /// </summary>
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'EntidadArchivoAdjunto' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'EntidadArchivoAdjunto' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        /// <summary>
        /// Forwards to the static property, so reading it throws as well.
        /// </summary>
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        /// <summary>
        /// False in both forms. Callers can check it before touching ID or IDPropertyName.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private long _iDArchivo;
        /// <summary>
        /// IDArchivo, IDEntidad and IDTipoEntidad together form the key. Each is written through
        /// SetKey with the true flag.
        /// </summary>
        [DataMember] public long IDArchivo { get { return _iDArchivo; } set { SetKey(ref _iDArchivo, value, "IDArchivo"); } }
        private long _iDEntidad;
        /// <summary>
        /// IDEntidad has no navigation, so only direct assignment changes it.
        /// </summary>
        [DataMember] public long IDEntidad { get { return _iDEntidad; } set { SetKey(ref _iDEntidad, value, "IDEntidad"); } }
        private long _iDTipoEntidad;
        /// <summary>
        /// Unlike the survey entities, these key setters do not unlink a navigation whose key
        /// differs.
        /// </summary>
        [DataMember] public long IDTipoEntidad { get { return _iDTipoEntidad; } set { SetKey(ref _iDTipoEntidad, value, "IDTipoEntidad"); } }
        private Archivo _archivo;
        /// <summary>
        /// SetReference calls FixupArchivo with the replaced object, then raises PropertyChanged.
        /// </summary>
        [DataMember] public Archivo Archivo { get { return _archivo; } set { SetReference(ref _archivo, value, FixupArchivo, "Archivo"); } }
        private TipoEntidad _tipoEntidad;
        [DataMember] public TipoEntidad TipoEntidad { get { return _tipoEntidad; } set { SetReference(ref _tipoEntidad, value, FixupTipoEntidad, "TipoEntidad"); } }

        /// <summary>
        /// Key changes through SetKey call MarkModified. Navigation changes do so only when their
        /// fixup rewrites a key.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Moves the Deleted handler from the old tracker to the new one, if any.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the entity moves to Deleted, Archivo and TipoEntidad are cleared.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Ends the window in which fixups return early, then enables change tracking.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Clearing the two navigations leaves IDArchivo and IDTipoEntidad untouched, so the key
        /// still names the deleted row.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Archivo = null; TipoEntidad = null; }
        /// <summary>
        /// Same-reference writes are ignored. With ManualPropertySet on, only the field changes.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupArchivo(Archivo previousValue)
        {
            if (IsDeserializing) return;
            // The key is non-nullable, so a null Archivo leaves it as it was. Example: IDArchivo
            // 10 and Archivo set to null; IDArchivo stays 10, and the change is still recorded.
            if (Archivo != null) { if (IDArchivo != Archivo.IDArchivo) IDArchivo = Archivo.IDArchivo; }
            this.RecordReferenceChange("Archivo", previousValue, Archivo);
        }
        private void FixupTipoEntidad(TipoEntidad previousValue)
        {
            if (IsDeserializing) return;
            // A TipoEntidad with IDTipoEntidad 3 writes 3 into the key if it differs. A null
            // TipoEntidad keeps the current value.
            if (TipoEntidad != null) { if (IDTipoEntidad != TipoEntidad.IDTipoEntidad) IDTipoEntidad = TipoEntidad.IDTipoEntidad; }
            this.RecordReferenceChange("TipoEntidad", previousValue, TipoEntidad);
        }
    }
}
