// DocumentoFormulario: entidad del modelo MileLioEntities (tabla Documento_Formulario), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class DocumentoFormulario : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDDocumentoFormulario; } }
        public static string StaticIDPropertyName { get { return "IDDocumentoFormulario"; } }
        public string IDPropertyName { get { return "IDDocumentoFormulario"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDDocumentoFormulario;
        [DataMember] public long IDDocumentoFormulario { get { return _iDDocumentoFormulario; } set { SetKey(ref _iDDocumentoFormulario, value, "IDDocumentoFormulario"); } }
        private long? _iDDocumento;
        [DataMember] public long? IDDocumento { get { return _iDDocumento; } set { if (_iDDocumento != value) { ChangeTracker.RecordOriginalValue("IDDocumento", _iDDocumento); if (!IsDeserializing && Documento != null && Documento.IDDocumento != value) Documento = null; _iDDocumento = value; OnPropertyChanged("IDDocumento"); } } }
        private int _nroVia;
        [DataMember] public int NroVia { get { return _nroVia; } set { SetProperty(ref _nroVia, value, "NroVia"); } }
        private int _nroHoja;
        [DataMember] public int NroHoja { get { return _nroHoja; } set { SetProperty(ref _nroHoja, value, "NroHoja"); } }
        private string _seriePreImp;
        [DataMember] public string SeriePreImp { get { return _seriePreImp; } set { SetProperty(ref _seriePreImp, value, "SeriePreImp"); } }
        private long _numeroPreImp;
        [DataMember] public long NumeroPreImp { get { return _numeroPreImp; } set { SetProperty(ref _numeroPreImp, value, "NumeroPreImp"); } }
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
        private Documento _documento;
        [DataMember] public Documento Documento { get { return _documento; } set { if (!ReferenceEquals(_documento, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _documento; _documento = value; if (!ChangeTracker.ManualPropertySet) { FixupDocumento(previousValue); OnNavigationPropertyChanged("Documento"); } } } }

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
        protected virtual void ClearNavigationProperties() { Documento = null; }
        private void FixupDocumento(Documento previousValue)
        {
            if (IsDeserializing) return;
            if (Documento != null) { if (IDDocumento != Documento.IDDocumento) IDDocumento = Documento.IDDocumento; }
            else if (IDDocumento != null) IDDocumento = null;
            this.RecordReferenceChange("Documento", previousValue, Documento);
        }
    }
}
