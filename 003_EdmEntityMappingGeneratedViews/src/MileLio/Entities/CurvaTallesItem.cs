// CurvaTallesItem: entidad del modelo MileLioEntities (tabla Curva_Talles_Item), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class CurvaTallesItem : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'CurvaTallesItem' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'CurvaTallesItem' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private long _iDCurvaTalles;
        [DataMember] public long IDCurvaTalles { get { return _iDCurvaTalles; } set { SetKey(ref _iDCurvaTalles, value, "IDCurvaTalles"); } }
        private long _iDTalle;
        [DataMember] public long IDTalle { get { return _iDTalle; } set { SetKey(ref _iDTalle, value, "IDTalle"); } }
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
        private CurvaTalles _curvaTalles;
        [DataMember] public CurvaTalles CurvaTalles { get { return _curvaTalles; } set { if (!ReferenceEquals(_curvaTalles, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _curvaTalles; _curvaTalles = value; if (!ChangeTracker.ManualPropertySet) { FixupCurvaTalles(previousValue); OnNavigationPropertyChanged("CurvaTalles"); } } } }
        private Talle _talle;
        [DataMember] public Talle Talle { get { return _talle; } set { if (!ReferenceEquals(_talle, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _talle; _talle = value; if (!ChangeTracker.ManualPropertySet) { FixupTalle(previousValue); OnNavigationPropertyChanged("Talle"); } } } }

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
        protected virtual void ClearNavigationProperties() { CurvaTalles = null; Talle = null; }
        private void FixupCurvaTalles(CurvaTalles previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Items.Contains(this)) previousValue.Items.Remove(this);
            if (CurvaTalles != null) { if (!CurvaTalles.Items.Contains(this)) CurvaTalles.Items.Add(this); if (IDCurvaTalles != CurvaTalles.IDCurvaTalles) IDCurvaTalles = CurvaTalles.IDCurvaTalles; }
            this.RecordReferenceChange("CurvaTalles", previousValue, CurvaTalles);
        }
        private void FixupTalle(Talle previousValue)
        {
            if (IsDeserializing) return;
            if (Talle != null) { if (IDTalle != Talle.IDTalle) IDTalle = Talle.IDTalle; }
            this.RecordReferenceChange("Talle", previousValue, Talle);
        }
    }
}
