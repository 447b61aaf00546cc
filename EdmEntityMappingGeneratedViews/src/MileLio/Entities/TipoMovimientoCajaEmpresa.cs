// TipoMovimientoCajaEmpresa: entidad del modelo MileLioEntities (tabla Tipo_Movimiento_Caja_Empresa), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class TipoMovimientoCajaEmpresa : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Holds one TipoMovimientoCajaEmpresa record as a self-tracking entity linking four other
        /// entities: each nullable foreign-key ID has a navigation property, and the pair stays
        /// synchronised in both directions. Setting an ID clears a navigation whose key disagrees,
        /// and setting a navigation runs its Fixup method, which copies the navigation's key into
        /// the ID and records the reference change. Scalar setters mark the shared ChangeTracker
        /// modified and raise PropertyChanged. Syncing pauses while IsDeserializing is true, and a
        /// move to the Deleted state clears all four navigations.
        /// </summary>
        public long ID { get { return _iDTipoMovimientoCajaEmpresa; } }
        public static string StaticIDPropertyName { get { return "IDTipoMovimientoCajaEmpresa"; } }
        public string IDPropertyName { get { return "IDTipoMovimientoCajaEmpresa"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDTipoMovimientoCajaEmpresa;
        /// <summary>
        /// The key is the only property routed through SetKey, which differs from SetProperty only
        /// by the true flag passed to AssignValue.
        /// </summary>
        [DataMember] public long IDTipoMovimientoCajaEmpresa { get { return _iDTipoMovimientoCajaEmpresa; } set { SetKey(ref _iDTipoMovimientoCajaEmpresa, value, "IDTipoMovimientoCajaEmpresa"); } }
        private long? _iDTipoMovimientoCaja;
        /// <summary>
        /// A navigation whose key differs from the new value is cleared before the value is stored;
        /// its fixup briefly sets this ID to null, so listeners see two changes.
        /// </summary>
        [DataMember] public long? IDTipoMovimientoCaja { get { return _iDTipoMovimientoCaja; } set { if (_iDTipoMovimientoCaja != value && !IsDeserializing) { if (TipoMovimientoCaja != null && TipoMovimientoCaja.IDTipoMovimientoCaja != value) TipoMovimientoCaja = null; } SetProperty(ref _iDTipoMovimientoCaja, value, "IDTipoMovimientoCaja"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// Example: Empresa loaded with key 7 and IDEmpresa set to 9: Empresa becomes null,
        /// FixupEmpresa sets IDEmpresa to null, and then SetProperty stores 9. Setting 7 keeps
        /// Empresa.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _iDMoneda;
        /// <summary>
        /// Same rule for Moneda; while deserializing, the navigation is left alone whatever the
        /// value.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private long? _iDCuentaContable;
        /// <summary>
        /// Same rule for CuentaContable; a null value clears any loaded CuentaContable, since its
        /// key cannot equal null.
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
        private CuentaContable _cuentaContable;
        /// <summary>
        /// Navigation setters delegate to SetReference with the fixup for that pair; navigation
        /// changes themselves do not call MarkModified.
        /// </summary>
        [DataMember] public CuentaContable CuentaContable { get { return _cuentaContable; } set { SetReference(ref _cuentaContable, value, FixupCuentaContable, "CuentaContable"); } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private TipoMovimientoCaja _tipoMovimientoCaja;
        [DataMember] public TipoMovimientoCaja TipoMovimientoCaja { get { return _tipoMovimientoCaja; } set { SetReference(ref _tipoMovimientoCaja, value, FixupTipoMovimientoCaja, "TipoMovimientoCaja"); } }

        /// <summary>
        /// Marks the tracker modified, then raises the event.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Raises the event only; the modified state comes from the ID the fixup changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation goes through the setter so that the Deleted handler gets attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaches from the old tracker before attaching to the new one, so only the current
            // tracker can clear this entity's navigations.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A transition to Deleted clears every navigation, and each fixup then nulls its
        /// foreign-key ID.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is enabled only after all members are deserialized, on a tracker created here
        /// if none came with the data.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Null means no unique-key constraints are declared.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Keys above zero are the hash, cast to int; other entities use the object hash, so the
        /// hash changes once a key is assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is left to IsEntityEqual, while the hash comes from the ID.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Clearing all four navigations in turn runs each fixup, leaving all four IDs null.
        /// </summary>
        protected virtual void ClearNavigationProperties() { CuentaContable = null; Empresa = null; Moneda = null; TipoMovimientoCaja = null; }
        /// <summary>
        /// A same-instance assignment does nothing. When ManualPropertySet is on, only the field is
        /// stored, with no fixup and no event; otherwise the fixup sees the previous reference.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCuentaContable(CuentaContable previousValue)
        {
            // Members arrive in serializer order, so no syncing or recording happens yet.
            if (IsDeserializing) return;
            // Copies the account's key only when it differs; the ID setter then keeps the
            // navigation because the keys match.
            if (CuentaContable != null) { if (IDCuentaContable != CuentaContable.IDCuentaContable) IDCuentaContable = CuentaContable.IDCuentaContable; }
            else if (IDCuentaContable != null) IDCuentaContable = null;
            // The change is recorded after the ID has been synchronised.
            this.RecordReferenceChange("CuentaContable", previousValue, CuentaContable);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            // Copies Empresa's key into IDEmpresa when they differ, or clears the ID when Empresa
            // is null.
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            // Same sync for Moneda and IDMoneda.
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupTipoMovimientoCaja(TipoMovimientoCaja previousValue)
        {
            if (IsDeserializing) return;
            // Same sync for TipoMovimientoCaja; the key is read from its IDTipoMovimientoCaja.
            if (TipoMovimientoCaja != null) { if (IDTipoMovimientoCaja != TipoMovimientoCaja.IDTipoMovimientoCaja) IDTipoMovimientoCaja = TipoMovimientoCaja.IDTipoMovimientoCaja; }
            else if (IDTipoMovimientoCaja != null) IDTipoMovimientoCaja = null;
            this.RecordReferenceChange("TipoMovimientoCaja", previousValue, TipoMovimientoCaja);
        }
    }
}
