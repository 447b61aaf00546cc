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
        /// <summary>
        /// The single-column key is IDDocumentoFormulario, reported under that name statically and
        /// per instance.
        /// </summary>
        public long ID { get { return _iDDocumentoFormulario; } }
        public static string StaticIDPropertyName { get { return "IDDocumentoFormulario"; } }
        public string IDPropertyName { get { return "IDDocumentoFormulario"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDDocumentoFormulario;
        /// <summary>
        /// The key goes through SetKey, so AssignValue is told this is a key.
        /// </summary>
        [DataMember] public long IDDocumentoFormulario { get { return _iDDocumentoFormulario; } set { SetKey(ref _iDDocumentoFormulario, value, "IDDocumentoFormulario"); } }
        private long? _iDDocumento;
        /// <summary>
        /// Unlike DocumentoDatosSecundarios, IDDocumento here is nullable and separate from this
        /// row's key. It is a many-to-one link, and no collection on Documento is touched. A loaded
        /// Documento with a different IDDocumento is dropped before the new key is stored.
        /// </summary>
        [DataMember] public long? IDDocumento { get { return _iDDocumento; } set { if (_iDDocumento != value && !IsDeserializing) { if (Documento != null && Documento.IDDocumento != value) Documento = null; } SetProperty(ref _iDDocumento, value, "IDDocumento"); } }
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
        private long? _iDFormulario;
        /// <summary>
        /// IDFormulario is compared with FormularioNumerador.IDImpresora. Example: IDFormulario is
        /// 2 with a Formulario whose IDImpresora is 2, and it is set to 9. Formulario becomes null,
        /// its fixup nulls IDFormulario, and SetProperty then stores 9.
        /// </summary>
        [DataMember] public long? IDFormulario { get { return _iDFormulario; } set { if (_iDFormulario != value && !IsDeserializing) { if (Formulario != null && Formulario.IDImpresora != value) Formulario = null; } SetProperty(ref _iDFormulario, value, "IDFormulario"); } }
        private Documento _documento;
        [DataMember] public Documento Documento { get { return _documento; } set { SetReference(ref _documento, value, FixupDocumento, "Documento"); } }
        private FormularioNumerador _formulario;
        /// <summary>
        /// Assignment runs FixupFormulario through SetReference, which keeps IDFormulario in line
        /// with the referenced IDImpresora.
        /// </summary>
        [DataMember] public FormularioNumerador Formulario { get { return _formulario; } set { SetReference(ref _formulario, value, FixupFormulario, "Formulario"); } }

        /// <summary>
        /// A key changed by a fixup passes through SetProperty, so a new reference with a different
        /// ID also calls MarkModified on this entity.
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
            // On first read, a tracker is created through the setter so the delete handler is
            // attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Swapping trackers moves the handler; only the current tracker's state changes clear
            // the references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears both references.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Change tracking is enabled only once deserialization has finished.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Both keys are nullable, so clearing Documento and Formulario also sets IDDocumento and
        /// IDFormulario to null through the fixups.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Documento = null; Formulario = null; }
        /// <summary>
        /// If the same instance is assigned again, the method returns before any fixup or event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupDocumento(Documento previousValue)
        {
            if (IsDeserializing) return;
            // The document's IDDocumento is copied on mismatch, and a null reference clears the
            // key.
            if (Documento != null) { if (IDDocumento != Documento.IDDocumento) IDDocumento = Documento.IDDocumento; }
            else if (IDDocumento != null) IDDocumento = null;
            this.RecordReferenceChange("Documento", previousValue, Documento);
        }
        private void FixupFormulario(FormularioNumerador previousValue)
        {
            if (IsDeserializing) return;
            // IDFormulario takes the referenced IDImpresora when they differ, and it is cleared
            // when Formulario becomes null.
            if (Formulario != null) { if (IDFormulario != Formulario.IDImpresora) IDFormulario = Formulario.IDImpresora; }
            else if (IDFormulario != null) IDFormulario = null;
            // The reference change is recorded after the key has been brought in step.
            this.RecordReferenceChange("Formulario", previousValue, Formulario);
        }
    }
}
