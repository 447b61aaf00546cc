// DocumentoFormularioOtros: entidad del modelo MileLioEntities (tabla DOCUMENTO_FORMULARIO_OTROS), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class DocumentoFormularioOtros : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Read-only view of the key field, so GetHashCode and the entity-equality helper see
        /// whatever IDDocumentoFormularioOtros last stored.
        /// </summary>
        public long ID { get { return _iDDocumentoFormularioOtros; } }
        /// <summary>
        /// The key's name is returned as a literal string by both the static and the instance
        /// member, so renaming IDDocumentoFormularioOtros means editing both strings; the compiler
        /// won't catch a mismatch.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDDocumentoFormularioOtros"; } }
        public string IDPropertyName { get { return "IDDocumentoFormularioOtros"; } }
        /// <summary>
        /// Both flags report a single-property key, matching the one key field below.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDDocumentoFormularioOtros;
        /// <summary>
        /// The key goes through SetKey rather than SetProperty; the two differ only in the true
        /// flag handed to AssignValue, and either raises a change only when AssignValue returns
        /// true.
        /// </summary>
        [DataMember] public long IDDocumentoFormularioOtros { get { return _iDDocumentoFormularioOtros; } set { SetKey(ref _iDDocumentoFormularioOtros, value, "IDDocumentoFormularioOtros"); } }
        private long? _iDTipoDocumento;
        /// <summary>
        /// Foreign-key setter: outside deserialization, an id that no longer matches the loaded
        /// TipoDocumento drops that object first, so the id and the reference never disagree.
        /// Example: TipoDocumento has id 5 and 7 is assigned; clearing the reference runs
        /// FixupTipoDocumento, which assigns null to IDTipoDocumento, and then SetProperty stores
        /// 7. Assigning 5 again keeps the object. The other nullable id setters follow the same
        /// pattern.
        /// </summary>
        [DataMember] public long? IDTipoDocumento { get { return _iDTipoDocumento; } set { if (_iDTipoDocumento != value && !IsDeserializing) { if (TipoDocumento != null && TipoDocumento.IDTipoDocumento != value) TipoDocumento = null; } SetProperty(ref _iDTipoDocumento, value, "IDTipoDocumento"); } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private long? _iDSucursal;
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private long? _iDFormularioNumerador;
        /// <summary>
        /// The matching key on FormularioNumerador is read from its IDImpresora property, here and
        /// in FixupFormularioNumerador, so both places must change together.
        /// </summary>
        [DataMember] public long? IDFormularioNumerador { get { return _iDFormularioNumerador; } set { if (_iDFormularioNumerador != value && !IsDeserializing) { if (FormularioNumerador != null && FormularioNumerador.IDImpresora != value) FormularioNumerador = null; } SetProperty(ref _iDFormularioNumerador, value, "IDFormularioNumerador"); } }
        private long _usrCreacion;
        /// <summary>
        /// Audit and plain columns go through SetProperty only; with no reference to keep in step,
        /// a change just marks the tracker modified and raises the event.
        /// </summary>
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private long? _iDArqueoApertura;
        [DataMember] public long? IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value && !IsDeserializing) { if (ArqueoApertura != null && ArqueoApertura.IDArqueoCaja != value) ArqueoApertura = null; } SetProperty(ref _iDArqueoApertura, value, "IDArqueoApertura"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private long? _iDPos;
        [DataMember] public long? IDPos { get { return _iDPos; } set { if (_iDPos != value && !IsDeserializing) { if (POS != null && POS.IDPOS != value) POS = null; } SetProperty(ref _iDPos, value, "IDPos"); } }
        private ArqueoCaja _arqueoApertura;
        /// <summary>
        /// Reference setters delegate to SetReference, which hands the replaced object to the
        /// matching Fixup method so the paired id property follows the new object.
        /// </summary>
        [DataMember] public ArqueoCaja ArqueoApertura { get { return _arqueoApertura; } set { SetReference(ref _arqueoApertura, value, FixupArqueoApertura, "ArqueoApertura"); } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private FormularioNumerador _formularioNumerador;
        [DataMember] public FormularioNumerador FormularioNumerador { get { return _formularioNumerador; } set { SetReference(ref _formularioNumerador, value, FixupFormularioNumerador, "FormularioNumerador"); } }
        private POS _pOS;
        [DataMember] public POS POS { get { return _pOS; } set { SetReference(ref _pOS, value, FixupPOS, "POS"); } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }
        private TipoDocumento _tipoDocumento;
        [DataMember] public TipoDocumento TipoDocumento { get { return _tipoDocumento; } set { SetReference(ref _tipoDocumento, value, FixupTipoDocumento, "TipoDocumento"); } }

        /// <summary>
        /// Scalar changes mark the tracker modified before notifying; OnNavigationPropertyChanged
        /// below only notifies, so swapping a reference marks the entity modified only through the
        /// id change its fixup makes.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Implemented explicitly, so listeners subscribe through an INotifyPropertyChanged
        /// reference; the backing event stays private.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Creates a tracker on first read and assigns it through the setter, so the
            // state-change handler is attached to that new tracker as well.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is detached from the old tracker before being attached to the new one,
            // so a replaced tracker can no longer clear this entity's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears every reference, and each clearing fixup then nulls its id
        /// property.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; id setters and
        /// fixups skip their syncing then, so deserialized ids and references are kept exactly as
        /// received.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on once deserialization ends; reading ChangeTracker creates a
        /// tracker if none was deserialized.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Saved entities hash by their key cast to int, e.g. id 42 gives 42; ids of zero or below
        /// fall back to the object hash, so the hash changes when a new entity receives its key.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { ArqueoApertura = null; Cliente = null; FormularioNumerador = null; POS = null; Sucursal = null; TipoDocumento = null; }
        /// <summary>
        /// The same reference returns at once with no fixup and no event. With ManualPropertySet
        /// on, the field is stored but the fixup and event are skipped, leaving the id property as
        /// it was; otherwise the fixup receives the replaced object.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupArqueoApertura(ArqueoCaja previousValue)
        {
            // Skipped during deserialization. A new object's IDArqueoCaja is copied only when it
            // differs, which avoids a redundant change; removing the object nulls the id. The copy
            // re-enters the id setter, which keeps the object because the ids now match. Old and
            // new objects then go to RecordReferenceChange.
            if (IsDeserializing) return;
            if (ArqueoApertura != null) { if (IDArqueoApertura != ArqueoApertura.IDArqueoCaja) IDArqueoApertura = ArqueoApertura.IDArqueoCaja; }
            else if (IDArqueoApertura != null) IDArqueoApertura = null;
            this.RecordReferenceChange("ArqueoApertura", previousValue, ArqueoApertura);
        }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupFormularioNumerador(FormularioNumerador previousValue)
        {
            if (IsDeserializing) return;
            // Same sequence as the other fixups, but the key copied is FormularioNumerador's
            // IDImpresora.
            if (FormularioNumerador != null) { if (IDFormularioNumerador != FormularioNumerador.IDImpresora) IDFormularioNumerador = FormularioNumerador.IDImpresora; }
            else if (IDFormularioNumerador != null) IDFormularioNumerador = null;
            this.RecordReferenceChange("FormularioNumerador", previousValue, FormularioNumerador);
        }
        private void FixupPOS(POS previousValue)
        {
            if (IsDeserializing) return;
            // POS exposes its key as IDPOS, which is copied into IDPos here.
            if (POS != null) { if (IDPos != POS.IDPOS) IDPos = POS.IDPOS; }
            else if (IDPos != null) IDPos = null;
            this.RecordReferenceChange("POS", previousValue, POS);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            else if (IDSucursal != null) IDSucursal = null;
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupTipoDocumento(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocumento != null) { if (IDTipoDocumento != TipoDocumento.IDTipoDocumento) IDTipoDocumento = TipoDocumento.IDTipoDocumento; }
            else if (IDTipoDocumento != null) IDTipoDocumento = null;
            this.RecordReferenceChange("TipoDocumento", previousValue, TipoDocumento);
        }
    }
}
