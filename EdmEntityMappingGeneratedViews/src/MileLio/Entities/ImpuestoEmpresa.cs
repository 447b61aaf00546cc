// ImpuestoEmpresa: entidad del modelo MileLioEntities (tabla Impuesto_Empresa), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ImpuestoEmpresa : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID mirrors the key field, and IDImpuestoEmpresa is its single key property.
        /// </summary>
        public long ID { get { return _iDImpuestoEmpresa; } }
        public static string StaticIDPropertyName { get { return "IDImpuestoEmpresa"; } }
        public string IDPropertyName { get { return "IDImpuestoEmpresa"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDImpuestoEmpresa;
        /// <summary>
        /// SetKey passes true to AssignValue, and PropertyChanged follows only when AssignValue
        /// returns true.
        /// </summary>
        [DataMember] public long IDImpuestoEmpresa { get { return _iDImpuestoEmpresa; } set { SetKey(ref _iDImpuestoEmpresa, value, "IDImpuestoEmpresa"); } }
        private long? _iDImpuesto;
        /// <summary>
        /// A new IDImpuesto that differs from the loaded Impuesto's ID first clears Impuesto.
        /// FixupImpuesto then nulls the key, and the outer SetProperty stores the new value: 2,
        /// then null, then 6 when changing from Impuesto 2 to 6.
        /// </summary>
        [DataMember] public long? IDImpuesto { get { return _iDImpuesto; } set { if (_iDImpuesto != value && !IsDeserializing) { if (Impuesto != null && Impuesto.IDImpuesto != value) Impuesto = null; } SetProperty(ref _iDImpuesto, value, "IDImpuesto"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// Same pattern for Empresa. An Empresa whose IDEmpresa matches the new value is kept.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _iDMoneda;
        /// <summary>
        /// Same pattern for Moneda and IDMoneda.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private long? _iDCuentaContable;
        /// <summary>
        /// IDCuentaContable guards only the CuentaContable reference, not CuentaContableCompras.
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
        /// <summary>
        /// RowVersion is replaced as a whole array through SetProperty.
        /// </summary>
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private long? _iDCuentaContableCompra;
        /// <summary>
        /// This key belongs to CuentaContableCompras and is compared against that account's
        /// IDCuentaContable, so the two account links change independently.
        /// </summary>
        [DataMember] public long? IDCuentaContableCompra { get { return _iDCuentaContableCompra; } set { if (_iDCuentaContableCompra != value && !IsDeserializing) { if (CuentaContableCompras != null && CuentaContableCompras.IDCuentaContable != value) CuentaContableCompras = null; } SetProperty(ref _iDCuentaContableCompra, value, "IDCuentaContableCompra"); } }
        private CuentaContable _cuentaContable;
        /// <summary>
        /// CuentaContable and CuentaContableCompras share the same type but keep separate fields,
        /// fixups and foreign keys.
        /// </summary>
        [DataMember] public CuentaContable CuentaContable { get { return _cuentaContable; } set { SetReference(ref _cuentaContable, value, FixupCuentaContable, "CuentaContable"); } }
        private CuentaContable _cuentaContableCompras;
        [DataMember] public CuentaContable CuentaContableCompras { get { return _cuentaContableCompras; } set { SetReference(ref _cuentaContableCompras, value, FixupCuentaContableCompras, "CuentaContableCompras"); } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private Impuesto _impuesto;
        /// <summary>
        /// Each reference setter routes through SetReference with its own fixup, which keeps the
        /// matching foreign key in step.
        /// </summary>
        [DataMember] public Impuesto Impuesto { get { return _impuesto; } set { SetReference(ref _impuesto, value, FixupImpuesto, "Impuesto"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }

        /// <summary>
        /// MarkModified runs before PropertyChanged is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Reference changes do not mark the entity modified here; RecordReferenceChange in the
        /// fixups records them.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// SetKey and SetProperty differ only in the last flag passed to AssignValue.
        /// </summary>
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so it is reached only through
        /// INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter creates the tracker through the setter so the deletion handler is
            // attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unsubscribing first keeps a replaced tracker from clearing references on this
            // entity.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only the Deleted state triggers the clearing. Any other state change leaves the
        /// references in place.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is enabled only once deserialization ends, so loaded keys and references are
        /// not logged as edits.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is the hash, cast to int. Otherwise the reference hash is used, so the
        /// hash changes when the key is first set.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is delegated to IsEntityEqual.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// All five references are nulled in order. Each fixup nulls its foreign key and records
        /// the change, so a deleted row ends with IDImpuesto, IDEmpresa, IDMoneda and both account
        /// keys null.
        /// </summary>
        protected virtual void ClearNavigationProperties() { CuentaContable = null; CuentaContableCompras = null; Empresa = null; Impuesto = null; Moneda = null; }
        /// <summary>
        /// The same reference returns early. ManualPropertySet stores the value with no fixup and
        /// no event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCuentaContable(CuentaContable previousValue)
        {
            // While deserializing, the foreign key and the change log are left untouched.
            if (IsDeserializing) return;
            // The account's ID is copied only when it differs, to avoid an extra SetProperty and
            // an extra modified mark. Assigning account 9 sets IDCuentaContable to 9.
            if (CuentaContable != null) { if (IDCuentaContable != CuentaContable.IDCuentaContable) IDCuentaContable = CuentaContable.IDCuentaContable; }
            else if (IDCuentaContable != null) IDCuentaContable = null;
            // The change is recorded even when the key already matched.
            this.RecordReferenceChange("CuentaContable", previousValue, CuentaContable);
        }
        private void FixupCuentaContableCompras(CuentaContable previousValue)
        {
            if (IsDeserializing) return;
            // Writes the purchase account's IDCuentaContable into IDCuentaContableCompra, or
            // clears it when the reference is removed.
            if (CuentaContableCompras != null) { if (IDCuentaContableCompra != CuentaContableCompras.IDCuentaContable) IDCuentaContableCompra = CuentaContableCompras.IDCuentaContable; }
            else if (IDCuentaContableCompra != null) IDCuentaContableCompra = null;
            // The change is recorded under its own name, separate from CuentaContable.
            this.RecordReferenceChange("CuentaContableCompras", previousValue, CuentaContableCompras);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            // Same as FixupCuentaContable for Empresa and IDEmpresa.
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing) return;
            // Same as FixupCuentaContable for Impuesto and IDImpuesto.
            if (Impuesto != null) { if (IDImpuesto != Impuesto.IDImpuesto) IDImpuesto = Impuesto.IDImpuesto; }
            else if (IDImpuesto != null) IDImpuesto = null;
            this.RecordReferenceChange("Impuesto", previousValue, Impuesto);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            // Same as FixupCuentaContable for Moneda and IDMoneda.
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            // RecordReferenceChange receives the previous and current Moneda, with the previous
            // one null under ManualPropertySet.
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
    }
}
