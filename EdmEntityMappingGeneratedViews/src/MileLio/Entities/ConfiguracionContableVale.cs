// ConfiguracionContableVale: entidad del modelo MileLioEntities (tabla Conf_Contable_Vale), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ConfiguracionContableVale : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID mirrors IDConfiguracionContableVale. The name members give that property name as text
        /// and report a one-column key.
        /// </summary>
        public long ID { get { return _iDConfiguracionContableVale; } }
        public static string StaticIDPropertyName { get { return "IDConfiguracionContableVale"; } }
        public string IDPropertyName { get { return "IDConfiguracionContableVale"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDConfiguracionContableVale;
        /// <summary>
        /// SetKey hands true to AssignValue. The key has no reference object to reconcile.
        /// </summary>
        [DataMember] public long IDConfiguracionContableVale { get { return _iDConfiguracionContableVale; } set { SetKey(ref _iDConfiguracionContableVale, value, "IDConfiguracionContableVale"); } }
        private long? _iDTipoDocumento;
        /// <summary>
        /// When the document type key changes outside deserialization, a loaded TipoDocumento with
        /// a different IDTipoDocumento is dropped before the value is stored.
        /// </summary>
        [DataMember] public long? IDTipoDocumento { get { return _iDTipoDocumento; } set { if (_iDTipoDocumento != value && !IsDeserializing) { if (TipoDocumento != null && TipoDocumento.IDTipoDocumento != value) TipoDocumento = null; } SetProperty(ref _iDTipoDocumento, value, "IDTipoDocumento"); } }
        private long? _iDCuentaEmision;
        /// <summary>
        /// Example: CuentaEmision is loaded with IDCuentaContable 30. Setting the key to 31 clears
        /// CuentaEmision, FixupCuentaEmision sets the key to null through this setter, and
        /// SetProperty then stores 31.
        /// </summary>
        [DataMember] public long? IDCuentaEmision { get { return _iDCuentaEmision; } set { if (_iDCuentaEmision != value && !IsDeserializing) { if (CuentaEmision != null && CuentaEmision.IDCuentaContable != value) CuentaEmision = null; } SetProperty(ref _iDCuentaEmision, value, "IDCuentaEmision"); } }
        private long? _iDCuentaCobro;
        /// <summary>
        /// The collection account key is checked against CuentaCobro's IDCuentaContable,
        /// independently of the issue and discount accounts.
        /// </summary>
        [DataMember] public long? IDCuentaCobro { get { return _iDCuentaCobro; } set { if (_iDCuentaCobro != value && !IsDeserializing) { if (CuentaCobro != null && CuentaCobro.IDCuentaContable != value) CuentaCobro = null; } SetProperty(ref _iDCuentaCobro, value, "IDCuentaCobro"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// Setting null while Empresa is loaded drops Empresa, since a loaded company's key does
        /// not equal null.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _iDMoneda;
        /// <summary>
        /// Assigning the key that the loaded Moneda already carries keeps Moneda.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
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
        private long? _iDCuentaDescuentos;
        /// <summary>
        /// The discount account key follows the same rule, against
        /// CuentaDescuentos.IDCuentaContable.
        /// </summary>
        [DataMember] public long? IDCuentaDescuentos { get { return _iDCuentaDescuentos; } set { if (_iDCuentaDescuentos != value && !IsDeserializing) { if (CuentaDescuentos != null && CuentaDescuentos.IDCuentaContable != value) CuentaDescuentos = null; } SetProperty(ref _iDCuentaDescuentos, value, "IDCuentaDescuentos"); } }
        private CuentaContable _cuentaCobro;
        /// <summary>
        /// Three account roles point to CuentaContable records. Each has its own key column and
        /// fixup, so setting one never touches the others.
        /// </summary>
        [DataMember] public CuentaContable CuentaCobro { get { return _cuentaCobro; } set { SetReference(ref _cuentaCobro, value, FixupCuentaCobro, "CuentaCobro"); } }
        private CuentaContable _cuentaDescuentos;
        [DataMember] public CuentaContable CuentaDescuentos { get { return _cuentaDescuentos; } set { SetReference(ref _cuentaDescuentos, value, FixupCuentaDescuentos, "CuentaDescuentos"); } }
        private CuentaContable _cuentaEmision;
        [DataMember] public CuentaContable CuentaEmision { get { return _cuentaEmision; } set { SetReference(ref _cuentaEmision, value, FixupCuentaEmision, "CuentaEmision"); } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private TipoDocumento _tipoDocumento;
        /// <summary>
        /// Each reference setter runs SetReference with the fixup that keeps the matching key
        /// column in step.
        /// </summary>
        [DataMember] public TipoDocumento TipoDocumento { get { return _tipoDocumento; } set { SetReference(ref _tipoDocumento, value, FixupTipoDocumento, "TipoDocumento"); } }

        /// <summary>
        /// Only scalar setters call MarkModified. Swapping a reference marks the row through its
        /// fixup's key write, and only when the key changes.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Notifies listeners without touching the tracker.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so handlers attach through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Creating the tracker through the setter guarantees the deletion handler is attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler moves from the old tracker to the new one, and none is attached when the
            // value is null.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears all six references. Their fixups set the six nullable keys to
        /// null.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Re-enables tracking after deserialization and creates a tracker if none arrived.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// IDs above 0 are cast to int for the hash. Unsaved rows use the reference hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each reference is cleared independently, and each clear goes through its own fixup.
        /// </summary>
        protected virtual void ClearNavigationProperties() { CuentaCobro = null; CuentaDescuentos = null; CuentaEmision = null; Empresa = null; Moneda = null; TipoDocumento = null; }
        /// <summary>
        /// Re-assigning the held instance does nothing. With ManualPropertySet on, only the field
        /// is replaced.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCuentaCobro(CuentaContable previousValue)
        {
            // Keys from the payload are kept as they are during deserialization.
            if (IsDeserializing) return;
            // Example: assigning an account with IDCuentaContable 12 to CuentaCobro sets
            // IDCuentaCobro to 12. Removing it sets the key to null.
            if (CuentaCobro != null) { if (IDCuentaCobro != CuentaCobro.IDCuentaContable) IDCuentaCobro = CuentaCobro.IDCuentaContable; }
            else if (IDCuentaCobro != null) IDCuentaCobro = null;
            this.RecordReferenceChange("CuentaCobro", previousValue, CuentaCobro);
        }
        private void FixupCuentaDescuentos(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            // A key that already matches is not rewritten, so nothing is marked modified.
            if (CuentaDescuentos != null) { if (IDCuentaDescuentos != CuentaDescuentos.IDCuentaContable) IDCuentaDescuentos = CuentaDescuentos.IDCuentaContable; }
            else if (IDCuentaDescuentos != null) IDCuentaDescuentos = null;
            this.RecordReferenceChange("CuentaDescuentos", previousValue, CuentaDescuentos);
        }
        private void FixupCuentaEmision(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            // The issue account key is copied from CuentaEmision.IDCuentaContable, or set to null
            // when the account is removed.
            if (CuentaEmision != null) { if (IDCuentaEmision != CuentaEmision.IDCuentaContable) IDCuentaEmision = CuentaEmision.IDCuentaContable; }
            else if (IDCuentaEmision != null) IDCuentaEmision = null;
            this.RecordReferenceChange("CuentaEmision", previousValue, CuentaEmision);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            // Empresa is a plain many-to-one link here. The company's own references are not
            // changed.
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            // Writing IDMoneda re-enters its setter, which finds a matching key and keeps Moneda.
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupTipoDocumento(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            // The document type key follows TipoDocumento.IDTipoDocumento. A null key on both
            // sides is left alone.
            if (TipoDocumento != null) { if (IDTipoDocumento != TipoDocumento.IDTipoDocumento) IDTipoDocumento = TipoDocumento.IDTipoDocumento; }
            else if (IDTipoDocumento != null) IDTipoDocumento = null;
            // The old and new document type are recorded even when the key did not change.
            this.RecordReferenceChange("TipoDocumento", previousValue, TipoDocumento);
        }
    }
}
