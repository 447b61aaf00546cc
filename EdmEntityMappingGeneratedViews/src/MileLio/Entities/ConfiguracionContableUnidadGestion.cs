// ConfiguracionContableUnidadGestion: entidad del modelo MileLioEntities (tabla Conf_Contable_UG), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ConfiguracionContableUnidadGestion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns IDConfiguracionContableUnidadGestion. The name members return that property
        /// name as text and report a one-column key.
        /// </summary>
        public long ID { get { return _iDConfiguracionContableUnidadGestion; } }
        public static string StaticIDPropertyName { get { return "IDConfiguracionContableUnidadGestion"; } }
        public string IDPropertyName { get { return "IDConfiguracionContableUnidadGestion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDConfiguracionContableUnidadGestion;
        /// <summary>
        /// The key setter passes true to AssignValue, where every other scalar passes false.
        /// </summary>
        [DataMember] public long IDConfiguracionContableUnidadGestion { get { return _iDConfiguracionContableUnidadGestion; } set { SetKey(ref _iDConfiguracionContableUnidadGestion, value, "IDConfiguracionContableUnidadGestion"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// Every nullable foreign key here follows one rule. When the value changes outside
        /// deserialization, a loaded reference whose key differs from the new value is set to null
        /// first, and then the value is stored.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _iDUnidadGestion;
        /// <summary>
        /// Example: UnidadGestion is loaded with IDUnidadGestion 8 and the key is at 8. Setting 9
        /// clears UnidadGestion, FixupUnidadGestion sets the key to null through this setter, and
        /// the final SetProperty stores 9. The key therefore passes through null on its way to 9.
        /// </summary>
        [DataMember] public long? IDUnidadGestion { get { return _iDUnidadGestion; } set { if (_iDUnidadGestion != value && !IsDeserializing) { if (UnidadGestion != null && UnidadGestion.IDUnidadGestion != value) UnidadGestion = null; } SetProperty(ref _iDUnidadGestion, value, "IDUnidadGestion"); } }
        private long? _iDCalidad;
        /// <summary>
        /// Setting null while Calidad is loaded also drops Calidad, because its key does not equal
        /// null.
        /// </summary>
        [DataMember] public long? IDCalidad { get { return _iDCalidad; } set { if (_iDCalidad != value && !IsDeserializing) { if (Calidad != null && Calidad.IDCalidad != value) Calidad = null; } SetProperty(ref _iDCalidad, value, "IDCalidad"); } }
        private long? _iDMoneda;
        /// <summary>
        /// Setting the value that the loaded Moneda already carries keeps Moneda, even if the
        /// stored key differed.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private long? _iDCuentaContable;
        /// <summary>
        /// IDCuentaContable is the first of five keys on this row that point to CuentaContable
        /// records.
        /// </summary>
        [DataMember] public long? IDCuentaContable { get { return _iDCuentaContable; } set { if (_iDCuentaContable != value && !IsDeserializing) { if (CuentaContable != null && CuentaContable.IDCuentaContable != value) CuentaContable = null; } SetProperty(ref _iDCuentaContable, value, "IDCuentaContable"); } }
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
        private bool _esSaldo;
        /// <summary>
        /// EsSaldo has no reference behind it, so changing it goes only through SetProperty and
        /// OnPropertyChanged.
        /// </summary>
        [DataMember] public bool EsSaldo { get { return _esSaldo; } set { SetProperty(ref _esSaldo, value, "EsSaldo"); } }
        private long? _iDImpuestoIVA;
        /// <summary>
        /// The tax key is checked against the referenced Impuesto's IDImpuesto, not against a
        /// property named after this column.
        /// </summary>
        [DataMember] public long? IDImpuestoIVA { get { return _iDImpuestoIVA; } set { if (_iDImpuestoIVA != value && !IsDeserializing) { if (ImpuestoIVA != null && ImpuestoIVA.IDImpuesto != value) ImpuestoIVA = null; } SetProperty(ref _iDImpuestoIVA, value, "IDImpuestoIVA"); } }
        private long? _iDCuentaDescuentos;
        /// <summary>
        /// The discount account key is compared with CuentaDescuentos.IDCuentaContable. Each
        /// account role keeps its own key, so one account can fill several roles with the same
        /// number.
        /// </summary>
        [DataMember] public long? IDCuentaDescuentos { get { return _iDCuentaDescuentos; } set { if (_iDCuentaDescuentos != value && !IsDeserializing) { if (CuentaDescuentos != null && CuentaDescuentos.IDCuentaContable != value) CuentaDescuentos = null; } SetProperty(ref _iDCuentaDescuentos, value, "IDCuentaDescuentos"); } }
        private long? _iDCuentaContableCompras;
        /// <summary>
        /// Changing the purchase account key affects only CuentaContableCompras. The other account
        /// references are left alone even if they hold the same account.
        /// </summary>
        [DataMember] public long? IDCuentaContableCompras { get { return _iDCuentaContableCompras; } set { if (_iDCuentaContableCompras != value && !IsDeserializing) { if (CuentaContableCompras != null && CuentaContableCompras.IDCuentaContable != value) CuentaContableCompras = null; } SetProperty(ref _iDCuentaContableCompras, value, "IDCuentaContableCompras"); } }
        private long? _iDCuentaDescuentosCompras;
        /// <summary>
        /// The same rule applies to the discount-on-purchases account.
        /// </summary>
        [DataMember] public long? IDCuentaDescuentosCompras { get { return _iDCuentaDescuentosCompras; } set { if (_iDCuentaDescuentosCompras != value && !IsDeserializing) { if (CuentaDescuentosCompras != null && CuentaDescuentosCompras.IDCuentaContable != value) CuentaDescuentosCompras = null; } SetProperty(ref _iDCuentaDescuentosCompras, value, "IDCuentaDescuentosCompras"); } }
        private long? _iDCuentaCostoVenta;
        /// <summary>
        /// The same rule applies to the cost-of-sales account.
        /// </summary>
        [DataMember] public long? IDCuentaCostoVenta { get { return _iDCuentaCostoVenta; } set { if (_iDCuentaCostoVenta != value && !IsDeserializing) { if (CuentaCostoVenta != null && CuentaCostoVenta.IDCuentaContable != value) CuentaCostoVenta = null; } SetProperty(ref _iDCuentaCostoVenta, value, "IDCuentaCostoVenta"); } }
        private Calidad _calidad;
        /// <summary>
        /// Every reference setter below uses SetReference with a dedicated fixup that writes the
        /// matching key column.
        /// </summary>
        [DataMember] public Calidad Calidad { get { return _calidad; } set { SetReference(ref _calidad, value, FixupCalidad, "Calidad"); } }
        private CuentaContable _cuentaContable;
        [DataMember] public CuentaContable CuentaContable { get { return _cuentaContable; } set { SetReference(ref _cuentaContable, value, FixupCuentaContable, "CuentaContable"); } }
        private CuentaContable _cuentaContableCompras;
        /// <summary>
        /// CuentaContableCompras writes IDCuentaContableCompras, not IDCuentaContable, even though
        /// both hold CuentaContable objects.
        /// </summary>
        [DataMember] public CuentaContable CuentaContableCompras { get { return _cuentaContableCompras; } set { SetReference(ref _cuentaContableCompras, value, FixupCuentaContableCompras, "CuentaContableCompras"); } }
        private CuentaContable _cuentaCostoVenta;
        [DataMember] public CuentaContable CuentaCostoVenta { get { return _cuentaCostoVenta; } set { SetReference(ref _cuentaCostoVenta, value, FixupCuentaCostoVenta, "CuentaCostoVenta"); } }
        private CuentaContable _cuentaDescuentos;
        [DataMember] public CuentaContable CuentaDescuentos { get { return _cuentaDescuentos; } set { SetReference(ref _cuentaDescuentos, value, FixupCuentaDescuentos, "CuentaDescuentos"); } }
        private CuentaContable _cuentaDescuentosCompras;
        [DataMember] public CuentaContable CuentaDescuentosCompras { get { return _cuentaDescuentosCompras; } set { SetReference(ref _cuentaDescuentosCompras, value, FixupCuentaDescuentosCompras, "CuentaDescuentosCompras"); } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private Impuesto _impuestoIVA;
        /// <summary>
        /// ImpuestoIVA is the only reference here whose key column and target key have different
        /// names.
        /// </summary>
        [DataMember] public Impuesto ImpuestoIVA { get { return _impuestoIVA; } set { SetReference(ref _impuestoIVA, value, FixupImpuestoIVA, "ImpuestoIVA"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private UnidadGestion _unidadGestion;
        [DataMember] public UnidadGestion UnidadGestion { get { return _unidadGestion; } set { SetReference(ref _unidadGestion, value, FixupUnidadGestion, "UnidadGestion"); } }

        /// <summary>
        /// Scalar changes mark the tracker and notify. Reference changes reach the tracker only
        /// through the key writes in the fixups.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Raises PropertyChanged only, with no call to MarkModified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// SetKey and SetProperty share one path and differ only in the flag passed to AssignValue.
        /// </summary>
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A tracker created here is assigned through the setter, so the deletion handler is
            // attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaching from the old tracker keeps a discarded tracker from clearing this row's
            // references later.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On Deleted, all ten references are cleared. Each fixup then sets its key to null, so a
        /// deleted row keeps no foreign key values unless ManualPropertySet is on.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking resumes once deserialization ends. A payload without a tracker gets a new one
        /// here.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// IDs of 0 or below use the reference hash. A positive ID is cast to int.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// The references are cleared one by one. Each clear runs its own fixup, and none depends
        /// on another.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Calidad = null; CuentaContable = null; CuentaContableCompras = null; CuentaCostoVenta = null; CuentaDescuentos = null; CuentaDescuentosCompras = null; Empresa = null; ImpuestoIVA = null; Moneda = null; UnidadGestion = null; }
        /// <summary>
        /// Re-assigning the held instance returns at once. With ManualPropertySet on, only the
        /// field changes, with no fixup, no key update and no notification.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCalidad(Calidad previousValue)
        {
            // During deserialization the keys and references are both taken from the payload.
            if (IsDeserializing) return;
            // A matching key is not rewritten, so a re-assignment with equal keys does not mark
            // the row modified.
            if (Calidad != null) { if (IDCalidad != Calidad.IDCalidad) IDCalidad = Calidad.IDCalidad; }
            else if (IDCalidad != null) IDCalidad = null;
            this.RecordReferenceChange("Calidad", previousValue, Calidad);
        }
        private void FixupCuentaContable(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            // Example: an account with IDCuentaContable 40 over a key of 7 sets the key to 40.
            // Clearing the reference then sets it to null.
            if (CuentaContable != null) { if (IDCuentaContable != CuentaContable.IDCuentaContable) IDCuentaContable = CuentaContable.IDCuentaContable; }
            else if (IDCuentaContable != null) IDCuentaContable = null;
            this.RecordReferenceChange("CuentaContable", previousValue, CuentaContable);
        }
        private void FixupCuentaContableCompras(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            // Example: assigning an account with IDCuentaContable 55 sets IDCuentaContableCompras
            // to 55 and leaves IDCuentaContable unchanged.
            if (CuentaContableCompras != null) { if (IDCuentaContableCompras != CuentaContableCompras.IDCuentaContable) IDCuentaContableCompras = CuentaContableCompras.IDCuentaContable; }
            else if (IDCuentaContableCompras != null) IDCuentaContableCompras = null;
            // The old and new account are recorded under the CuentaContableCompras name.
            this.RecordReferenceChange("CuentaContableCompras", previousValue, CuentaContableCompras);
        }
        private void FixupCuentaCostoVenta(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            // The cost-of-sales key follows the assigned account's IDCuentaContable, and becomes
            // null when the account is removed.
            if (CuentaCostoVenta != null) { if (IDCuentaCostoVenta != CuentaCostoVenta.IDCuentaContable) IDCuentaCostoVenta = CuentaCostoVenta.IDCuentaContable; }
            else if (IDCuentaCostoVenta != null) IDCuentaCostoVenta = null;
            this.RecordReferenceChange("CuentaCostoVenta", previousValue, CuentaCostoVenta);
        }
        private void FixupCuentaDescuentos(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            // The same fixup shape applies to the discount account, writing IDCuentaDescuentos.
            if (CuentaDescuentos != null) { if (IDCuentaDescuentos != CuentaDescuentos.IDCuentaContable) IDCuentaDescuentos = CuentaDescuentos.IDCuentaContable; }
            else if (IDCuentaDescuentos != null) IDCuentaDescuentos = null;
            this.RecordReferenceChange("CuentaDescuentos", previousValue, CuentaDescuentos);
        }
        private void FixupCuentaDescuentosCompras(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            // Writing IDCuentaDescuentosCompras re-enters its setter. Because the values match,
            // the setter leaves CuentaDescuentosCompras in place.
            if (CuentaDescuentosCompras != null) { if (IDCuentaDescuentosCompras != CuentaDescuentosCompras.IDCuentaContable) IDCuentaDescuentosCompras = CuentaDescuentosCompras.IDCuentaContable; }
            else if (IDCuentaDescuentosCompras != null) IDCuentaDescuentosCompras = null;
            this.RecordReferenceChange("CuentaDescuentosCompras", previousValue, CuentaDescuentosCompras);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            // Empresa is an ordinary many-to-one link here, and no back-reference on the company
            // is set.
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupImpuestoIVA(Impuesto previousValue)
        {
            if (IsDeserializing) return;
            // Example: assigning an Impuesto with IDImpuesto 21 sets IDImpuestoIVA to 21.
            // Assigning null later sets it to null.
            if (ImpuestoIVA != null) { if (IDImpuestoIVA != ImpuestoIVA.IDImpuesto) IDImpuestoIVA = ImpuestoIVA.IDImpuesto; }
            else if (IDImpuestoIVA != null) IDImpuestoIVA = null;
            this.RecordReferenceChange("ImpuestoIVA", previousValue, ImpuestoIVA);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            // A currency with a null IDMoneda leaves a null key as it is, since the values already
            // match.
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupUnidadGestion(UnidadGestion previousValue)
        {
            if (IsDeserializing) return;
            // The key copy goes through the IDUnidadGestion setter, which sees a matching key and
            // keeps UnidadGestion.
            if (UnidadGestion != null) { if (IDUnidadGestion != UnidadGestion.IDUnidadGestion) IDUnidadGestion = UnidadGestion.IDUnidadGestion; }
            else if (IDUnidadGestion != null) IDUnidadGestion = null;
            // Runs whether or not the key changed, so every reference swap is recorded.
            this.RecordReferenceChange("UnidadGestion", previousValue, UnidadGestion);
        }
    }
}
