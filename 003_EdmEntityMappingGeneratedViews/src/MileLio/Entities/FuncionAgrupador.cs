// FuncionAgrupador: entidad del modelo MileLioEntities (tabla Funcion_Agrupador), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FuncionAgrupador : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        public long ID { get { return _iDFuncionAgrupador; } }
        public static string StaticIDPropertyName { get { return "IDFuncionAgrupador"; } }
        public string IDPropertyName { get { return "IDFuncionAgrupador"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFuncionAgrupador;
        [DataMember] public long IDFuncionAgrupador { get { return _iDFuncionAgrupador; } set { SetKey(ref _iDFuncionAgrupador, value, "IDFuncionAgrupador"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private long _iDFuncionAgrupadorPadre;
        [DataMember] public long IDFuncionAgrupadorPadre { get { return _iDFuncionAgrupadorPadre; } set { if (_iDFuncionAgrupadorPadre != value) { ChangeTracker.RecordOriginalValue("IDFuncionAgrupadorPadre", _iDFuncionAgrupadorPadre); if (!IsDeserializing && FuncionAgrupadorPadre != null && FuncionAgrupadorPadre.IDFuncionAgrupador != value) FuncionAgrupadorPadre = null; _iDFuncionAgrupadorPadre = value; OnPropertyChanged("IDFuncionAgrupadorPadre"); } } }
        private FuncionAgrupador _funcionAgrupadorPadre;
        [DataMember] public FuncionAgrupador FuncionAgrupadorPadre { get { return _funcionAgrupadorPadre; } set { if (!ReferenceEquals(_funcionAgrupadorPadre, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _funcionAgrupadorPadre; _funcionAgrupadorPadre = value; if (!ChangeTracker.ManualPropertySet) { FixupFuncionAgrupadorPadre(previousValue); OnNavigationPropertyChanged("FuncionAgrupadorPadre"); } } } }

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
        protected virtual void ClearNavigationProperties() { FuncionAgrupadorPadre = null; }
        private void FixupFuncionAgrupadorPadre(FuncionAgrupador previousValue)
        {
            if (IsDeserializing) return;
            if (FuncionAgrupadorPadre != null) { if (IDFuncionAgrupadorPadre != FuncionAgrupadorPadre.IDFuncionAgrupador) IDFuncionAgrupadorPadre = FuncionAgrupadorPadre.IDFuncionAgrupador; }
            this.RecordReferenceChange("FuncionAgrupadorPadre", previousValue, FuncionAgrupadorPadre);
        }
    }
}
