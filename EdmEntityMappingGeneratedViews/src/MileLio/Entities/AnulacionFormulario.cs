// AnulacionFormulario: entidad del modelo MileLioEntities (tabla Anulacion_Formulario), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class AnulacionFormulario : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns IDAnulacionFormulario, the single key.
        /// </summary>
        public long ID { get { return _iDAnulacionFormulario; } }
        public static string StaticIDPropertyName { get { return "IDAnulacionFormulario"; } }
        public string IDPropertyName { get { return "IDAnulacionFormulario"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDAnulacionFormulario;
        [DataMember] public long IDAnulacionFormulario { get { return _iDAnulacionFormulario; } set { SetKey(ref _iDAnulacionFormulario, value, "IDAnulacionFormulario"); } }
        private DateTime _fechaHora;
        [DataMember] public DateTime FechaHora { get { return _fechaHora; } set { SetProperty(ref _fechaHora, value, "FechaHora"); } }
        private string _seriePreImpOriginal;
        [DataMember] public string SeriePreImpOriginal { get { return _seriePreImpOriginal; } set { SetProperty(ref _seriePreImpOriginal, value, "SeriePreImpOriginal"); } }
        private string _numeroPreImpOriginal;
        [DataMember] public string NumeroPreImpOriginal { get { return _numeroPreImpOriginal; } set { SetProperty(ref _numeroPreImpOriginal, value, "NumeroPreImpOriginal"); } }
        private long? _iDMotivoReimpresionDocumento;
        /// <summary>
        /// When the id changes outside deserialization, a loaded MotivoReimpresionDocumento with a
        /// different IDMotivoReimpDoc is dropped first. For example, going from 3 to 5 with the
        /// reference loaded nulls the reference. Its fixup then sets this id to null. SetProperty
        /// finally stores 5, so listeners see 3, then null, then 5.
        /// </summary>
        [DataMember] public long? IDMotivoReimpresionDocumento { get { return _iDMotivoReimpresionDocumento; } set { if (_iDMotivoReimpresionDocumento != value && !IsDeserializing) { if (MotivoReimpresionDocumento != null && MotivoReimpresionDocumento.IDMotivoReimpDoc != value) MotivoReimpresionDocumento = null; } SetProperty(ref _iDMotivoReimpresionDocumento, value, "IDMotivoReimpresionDocumento"); } }
        private string _comentario;
        [DataMember] public string Comentario { get { return _comentario; } set { SetProperty(ref _comentario, value, "Comentario"); } }
        /// <summary>
        /// The audit columns are ordinary tracked properties; nothing in this class fills them.
        /// </summary>
        private long _usrCreacion;
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        /// <summary>
        /// RowVersion is a byte array handled like any other column through SetProperty.
        /// </summary>
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private long? _iDPOS;
        /// <summary>
        /// Same pattern as IDMotivoReimpresionDocumento: a loaded POS whose IDPOS differs from the
        /// new id is dropped before the id is stored.
        /// </summary>
        [DataMember] public long? IDPOS { get { return _iDPOS; } set { if (_iDPOS != value && !IsDeserializing) { if (POS != null && POS.IDPOS != value) POS = null; } SetProperty(ref _iDPOS, value, "IDPOS"); } }
        private long? _iDArqueoApertura;
        /// <summary>
        /// A loaded ArqueoApertura is matched on IDArqueoCaja, the key that FixupArqueoApertura
        /// copies back.
        /// </summary>
        [DataMember] public long? IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value && !IsDeserializing) { if (ArqueoApertura != null && ArqueoApertura.IDArqueoCaja != value) ArqueoApertura = null; } SetProperty(ref _iDArqueoApertura, value, "IDArqueoApertura"); } }
        private long? _iDFormulario;
        /// <summary>
        /// Formulario is matched on IDImpresora, the same key FixupFormulario copies into
        /// IDFormulario.
        /// </summary>
        [DataMember] public long? IDFormulario { get { return _iDFormulario; } set { if (_iDFormulario != value && !IsDeserializing) { if (Formulario != null && Formulario.IDImpresora != value) Formulario = null; } SetProperty(ref _iDFormulario, value, "IDFormulario"); } }
        private ArqueoCaja _arqueoApertura;
        /// <summary>
        /// Every reference setter goes through SetReference with its own fixup, which keeps the
        /// matching id column in step.
        /// </summary>
        [DataMember] public ArqueoCaja ArqueoApertura { get { return _arqueoApertura; } set { SetReference(ref _arqueoApertura, value, FixupArqueoApertura, "ArqueoApertura"); } }
        private FormularioNumerador _formulario;
        [DataMember] public FormularioNumerador Formulario { get { return _formulario; } set { SetReference(ref _formulario, value, FixupFormulario, "Formulario"); } }
        private MotivoReimpresionDocumento _motivoReimpresionDocumento;
        [DataMember] public MotivoReimpresionDocumento MotivoReimpresionDocumento { get { return _motivoReimpresionDocumento; } set { SetReference(ref _motivoReimpresionDocumento, value, FixupMotivoReimpresionDocumento, "MotivoReimpresionDocumento"); } }
        private POS _pOS;
        [DataMember] public POS POS { get { return _pOS; } set { SetReference(ref _pOS, value, FixupPOS, "POS"); } }

        /// <summary>
        /// Changes to the id columns mark the entity modified here. Reference changes only raise
        /// the event, through OnNavigationPropertyChanged.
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
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the tracker reports Deleted, all four references are cleared before the state
        /// changes.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// The fixups check IsDeserializing, so ids and references read from the stream are not
        /// rewritten while it is still being filled.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment goes through SetReference. Unless ManualPropertySet is on, each fixup
        /// also nulls its id column and records the removed reference.
        /// </summary>
        protected virtual void ClearNavigationProperties() { ArqueoApertura = null; Formulario = null; MotivoReimpresionDocumento = null; POS = null; }
        /// <summary>
        /// With ManualPropertySet, the field changes but no fixup runs, so the matching id column
        /// keeps its old value.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        /// <summary>
        /// Runs after the field has been assigned. A set reference copies its IDArqueoCaja into
        /// IDArqueoApertura when they differ, a cleared reference nulls the id, and the change is
        /// recorded with the previous reference.
        /// </summary>
        private void FixupArqueoApertura(ArqueoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (ArqueoApertura != null) { if (IDArqueoApertura != ArqueoApertura.IDArqueoCaja) IDArqueoApertura = ArqueoApertura.IDArqueoCaja; }
            else if (IDArqueoApertura != null) IDArqueoApertura = null;
            this.RecordReferenceChange("ArqueoApertura", previousValue, ArqueoApertura);
        }
        /// <summary>
        /// Assigning a FormularioNumerador whose IDImpresora is 7 sets IDFormulario to 7. Assigning
        /// null clears IDFormulario.
        /// </summary>
        private void FixupFormulario(FormularioNumerador previousValue)
        {
            if (IsDeserializing) return;
            if (Formulario != null) { if (IDFormulario != Formulario.IDImpresora) IDFormulario = Formulario.IDImpresora; }
            else if (IDFormulario != null) IDFormulario = null;
            this.RecordReferenceChange("Formulario", previousValue, Formulario);
        }
        /// <summary>
        /// The id is written only when it differs, so the id setter's check does not drop the
        /// reference just assigned.
        /// </summary>
        private void FixupMotivoReimpresionDocumento(MotivoReimpresionDocumento previousValue)
        {
            if (IsDeserializing) return;
            if (MotivoReimpresionDocumento != null) { if (IDMotivoReimpresionDocumento != MotivoReimpresionDocumento.IDMotivoReimpDoc) IDMotivoReimpresionDocumento = MotivoReimpresionDocumento.IDMotivoReimpDoc; }
            else if (IDMotivoReimpresionDocumento != null) IDMotivoReimpresionDocumento = null;
            this.RecordReferenceChange("MotivoReimpresionDocumento", previousValue, MotivoReimpresionDocumento);
        }
        /// <summary>
        /// Same steps for POS, whose key is IDPOS on both sides. The change is recorded even when
        /// the id already matched.
        /// </summary>
        private void FixupPOS(POS previousValue)
        {
            if (IsDeserializing) return;
            if (POS != null) { if (IDPOS != POS.IDPOS) IDPOS = POS.IDPOS; }
            else if (IDPOS != null) IDPOS = null;
            this.RecordReferenceChange("POS", previousValue, POS);
        }
    }
}
