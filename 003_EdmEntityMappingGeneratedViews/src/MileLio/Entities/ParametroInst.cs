// ParametroInst: entidad del modelo MileLioEntities (tabla Parametro_Inst), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ParametroInst : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDParametroInst; } }
        public static string StaticIDPropertyName { get { return "IDParametroInst"; } }
        public string IDPropertyName { get { return "IDParametroInst"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDParametroInst;
        [DataMember] public long IDParametroInst { get { return _iDParametroInst; } set { SetKey(ref _iDParametroInst, value, "IDParametroInst"); } }
        private long _iDParametro;
        [DataMember] public long IDParametro { get { return _iDParametro; } set { if (_iDParametro != value) { ChangeTracker.RecordOriginalValue("IDParametro", _iDParametro); if (!IsDeserializing && Parametro != null && Parametro.IDParametro != value) Parametro = null; _iDParametro = value; OnPropertyChanged("IDParametro"); } } }
        private int _tEntidad;
        [DataMember] public int tEntidad { get { return _tEntidad; } set { SetProperty(ref _tEntidad, value, "tEntidad"); } }
        private long _iDEntidadSistema;
        [DataMember] public long IDEntidadSistema { get { return _iDEntidadSistema; } set { SetProperty(ref _iDEntidadSistema, value, "IDEntidadSistema"); } }
        private long? _iDValor;
        [DataMember] public long? IDValor { get { return _iDValor; } set { if (_iDValor != value) { ChangeTracker.RecordOriginalValue("IDValor", _iDValor); if (!IsDeserializing && Valor != null && Valor.IDParametroValor != value) Valor = null; _iDValor = value; OnPropertyChanged("IDValor"); } } }
        private string _valorPrimitivo;
        [DataMember] public string ValorPrimitivo { get { return _valorPrimitivo; } set { SetProperty(ref _valorPrimitivo, value, "ValorPrimitivo"); } }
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
        private Parametro _parametro;
        [DataMember] public Parametro Parametro { get { return _parametro; } set { if (!ReferenceEquals(_parametro, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _parametro; _parametro = value; if (!ChangeTracker.ManualPropertySet) { FixupParametro(previousValue); OnNavigationPropertyChanged("Parametro"); } } } }
        private ParametroValor _valor;
        [DataMember] public ParametroValor Valor { get { return _valor; } set { if (!ReferenceEquals(_valor, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _valor; _valor = value; if (!ChangeTracker.ManualPropertySet) { FixupValor(previousValue); OnNavigationPropertyChanged("Valor"); } } } }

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
        protected virtual void ClearNavigationProperties() { Parametro = null; Valor = null; }
        private void FixupParametro(Parametro previousValue)
        {
            if (IsDeserializing) return;
            if (Parametro != null) { if (IDParametro != Parametro.IDParametro) IDParametro = Parametro.IDParametro; }
            this.RecordReferenceChange("Parametro", previousValue, Parametro);
        }
        private void FixupValor(ParametroValor previousValue)
        {
            if (IsDeserializing) return;
            if (Valor != null) { if (IDValor != Valor.IDParametroValor) IDValor = Valor.IDParametroValor; }
            else if (IDValor != null) IDValor = null;
            this.RecordReferenceChange("Valor", previousValue, Valor);
        }
    }
}
