// VWControlFormularios: entidad del modelo MileLioEntities (tabla VW_CONTROL_FORMULARIOS), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class VWControlFormularios : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        /// <summary>
        /// Reading ID always throws ErrorDeProgramacionException because the key is composite. Code
        /// that needs this row's identity must read IDSucursal, SeriePreImpresa, NumeroPreImpreso
        /// and IDFormulario instead.
        /// </summary>
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'VWControlFormularios' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        /// <summary>
        /// The static name throws for the same reason. IDPropertyName forwards to it, so reading
        /// either one fails.
        /// </summary>
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'VWControlFormularios' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        /// <summary>
        /// Both flags report false, which tells generic callers not to rely on ID or IDPropertyName
        /// for this entity.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private long _iDSucursal;
        /// <summary>
        /// First of the four key parts; like SeriePreImpresa, NumeroPreImpreso and IDFormulario it
        /// goes through SetKey, while every other column uses SetProperty.
        /// </summary>
        [DataMember] public long IDSucursal { get { return _iDSucursal; } set { SetKey(ref _iDSucursal, value, "IDSucursal"); } }
        private long? _iDTipoDocumento;
        /// <summary>
        /// Nullable document type. When it is null, the TipoRegistro property in the other part of
        /// this class reports Anulado; any value gives Creado.
        /// </summary>
        [DataMember] public long? IDTipoDocumento { get { return _iDTipoDocumento; } set { SetProperty(ref _iDTipoDocumento, value, "IDTipoDocumento"); } }
        private string _serieInterna;
        [DataMember] public string SerieInterna { get { return _serieInterna; } set { SetProperty(ref _serieInterna, value, "SerieInterna"); } }
        private long? _numeroInterno;
        /// <summary>
        /// NumeroInterno is nullable. SerieYNumeroInterno formats a null as 0, padded to 19 digits.
        /// </summary>
        [DataMember] public long? NumeroInterno { get { return _numeroInterno; } set { SetProperty(ref _numeroInterno, value, "NumeroInterno"); } }
        private string _seriePreImpresa;
        /// <summary>
        /// A string key part that may hold null; SerieYNumeroPreImpreso substitutes an empty string
        /// for it.
        /// </summary>
        [DataMember] public string SeriePreImpresa { get { return _seriePreImpresa; } set { SetKey(ref _seriePreImpresa, value, "SeriePreImpresa"); } }
        private long _numeroPreImpreso;
        [DataMember] public long NumeroPreImpreso { get { return _numeroPreImpreso; } set { SetKey(ref _numeroPreImpreso, value, "NumeroPreImpreso"); } }
        private long? _iD_Apertura_Caja;
        /// <summary>
        /// Nullable cash-opening reference; a row without one keeps null here.
        /// </summary>
        [DataMember] public long? ID_Apertura_Caja { get { return _iD_Apertura_Caja; } set { SetProperty(ref _iD_Apertura_Caja, value, "ID_Apertura_Caja"); } }
        private long _iDFormulario;
        [DataMember] public long IDFormulario { get { return _iDFormulario; } set { SetKey(ref _iDFormulario, value, "IDFormulario"); } }

        /// <summary>
        /// Scalar changes mark the tracker modified, and read ChangeTracker so a tracker exists,
        /// before listeners are notified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// The notification follows only when AssignValue returns true; the final flag
        /// distinguishes key columns from others.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is only reachable through an INotifyPropertyChanged reference, because it is
        /// implemented explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation goes through the setter so the new tracker is subscribed to
            // ObjectStateChanging.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The old tracker is unsubscribed before the swap, so it stops calling back into this
            // row.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// This entity has no navigation properties, so moving to Deleted triggers an empty clear.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Change tracking is enabled once deserialization finishes, whatever state the tracker
        /// arrived in.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// No unique constraints are declared; callers get null rather than an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() {  }
        /// <summary>
        /// Same-reference assignments return early. ManualPropertySet suppresses the fixup call and
        /// notification but still stores the value.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
    }
}
