// Inventario: entidad del modelo MileLioEntities (tabla Inventario), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Inventario : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Holds one Inventario row with its key, its audit columns and four nullable foreign keys,
        /// each mirrored by a navigation property: UsuarioResponsable, UnidadGestion, Deposito and
        /// DepositoUbicacion. The foreign-key setters and navigation setters keep each pair
        /// consistent. A key change discards a navigation whose key differs. A navigation change
        /// runs its Fixup, which writes the navigation's key into the foreign key (or nulls it) and
        /// then calls RecordReferenceChange. Scalar setters mark the ChangeTracker modified, while
        /// navigation setters only raise PropertyChanged. When the tracker reports a move to
        /// Deleted, all four navigations are cleared; during data-contract deserialization the
        /// syncing is switched off.
        /// </summary>
        public long ID { get { return _iDInventario; } }
        public static string StaticIDPropertyName { get { return "IDInventario"; } }
        public string IDPropertyName { get { return "IDInventario"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDInventario;
        /// <summary>
        /// SetKey differs from SetProperty only in the last flag it passes to AssignValue.
        /// </summary>
        [DataMember] public long IDInventario { get { return _iDInventario; } set { SetKey(ref _iDInventario, value, "IDInventario"); } }
        private long? _iDUsuarioResponsable;
        /// <summary>
        /// The responsible user's key is read from Usuario.IDUsuario, not from a property named
        /// like this foreign key. Example: with UsuarioResponsable holding IDUsuario 3, setting 8
        /// discards the reference, whose fixup briefly nulls this key, and then 8 is stored;
        /// setting 3 keeps the reference.
        /// </summary>
        [DataMember] public long? IDUsuarioResponsable { get { return _iDUsuarioResponsable; } set { if (_iDUsuarioResponsable != value && !IsDeserializing) { if (UsuarioResponsable != null && UsuarioResponsable.IDUsuario != value) UsuarioResponsable = null; } SetProperty(ref _iDUsuarioResponsable, value, "IDUsuarioResponsable"); } }
        private long? _iDUnidadGestion;
        /// <summary>
        /// Null also counts as a mismatch: setting null while a UnidadGestion with key 4 is
        /// attached discards it, since 4 != null for long?.
        /// </summary>
        [DataMember] public long? IDUnidadGestion { get { return _iDUnidadGestion; } set { if (_iDUnidadGestion != value && !IsDeserializing) { if (UnidadGestion != null && UnidadGestion.IDUnidadGestion != value) UnidadGestion = null; } SetProperty(ref _iDUnidadGestion, value, "IDUnidadGestion"); } }
        private long? _iDDeposito;
        /// <summary>
        /// The navigation check is skipped while deserializing, so a serialized key and reference
        /// are taken as they come, even if they differ.
        /// </summary>
        [DataMember] public long? IDDeposito { get { return _iDDeposito; } set { if (_iDDeposito != value && !IsDeserializing) { if (Deposito != null && Deposito.IDDeposito != value) Deposito = null; } SetProperty(ref _iDDeposito, value, "IDDeposito"); } }
        private long? _iDDepositoUbicacion;
        [DataMember] public long? IDDepositoUbicacion { get { return _iDDepositoUbicacion; } set { if (_iDDepositoUbicacion != value && !IsDeserializing) { if (DepositoUbicacion != null && DepositoUbicacion.IDDepositoUbicacion != value) DepositoUbicacion = null; } SetProperty(ref _iDDepositoUbicacion, value, "IDDepositoUbicacion"); } }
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
        private Deposito _deposito;
        [DataMember] public Deposito Deposito { get { return _deposito; } set { SetReference(ref _deposito, value, FixupDeposito, "Deposito"); } }
        private DepositoUbicacion _depositoUbicacion;
        [DataMember] public DepositoUbicacion DepositoUbicacion { get { return _depositoUbicacion; } set { SetReference(ref _depositoUbicacion, value, FixupDepositoUbicacion, "DepositoUbicacion"); } }
        private UnidadGestion _unidadGestion;
        [DataMember] public UnidadGestion UnidadGestion { get { return _unidadGestion; } set { SetReference(ref _unidadGestion, value, FixupUnidadGestion, "UnidadGestion"); } }
        private Usuario _usuarioResponsable;
        [DataMember] public Usuario UsuarioResponsable { get { return _usuarioResponsable; } set { SetReference(ref _usuarioResponsable, value, FixupUsuarioResponsable, "UsuarioResponsable"); } }

        /// <summary>
        /// MarkModified runs before PropertyChanged, so listeners already see the modified state.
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
            // Lazy creation goes through the setter, so the new tracker is subscribed to
            // ObjectStateChanging.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaches the previous tracker first, so a replaced tracker's state changes no longer
            // reach this entity.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Clearing IsDeserializing first lets later setter calls sync keys and references again; a
        /// tracker is created here if none arrived with the data.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Entities with a positive ID hash by its low 32 bits (ID 10 hashes to 10); unsaved ones
        /// with ID 0 fall back to reference hashing.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Runs from HandleObjectStateChanging on Deleted. Each null assignment passes through
        /// SetReference and, unless ManualPropertySet is on, through the matching Fixup, so the
        /// four foreign keys are nulled as well.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Deposito = null; DepositoUbicacion = null; UnidadGestion = null; UsuarioResponsable = null; }
        /// <summary>
        /// Same-instance assignments return immediately. With ManualPropertySet on, only the field
        /// changes, and neither the fixup nor PropertyChanged runs.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupDeposito(Deposito previousValue)
        {
            if (IsDeserializing) return;
            // Writes the key only when it differs, so reassigning a Deposito with the same key
            // raises no IDDeposito change; the setter then keeps the new reference because the
            // keys match.
            if (Deposito != null) { if (IDDeposito != Deposito.IDDeposito) IDDeposito = Deposito.IDDeposito; }
            else if (IDDeposito != null) IDDeposito = null;
            this.RecordReferenceChange("Deposito", previousValue, Deposito);
        }
        private void FixupDepositoUbicacion(DepositoUbicacion previousValue)
        {
            if (IsDeserializing) return;
            // Setting DepositoUbicacion to null clears IDDepositoUbicacion unless it is already
            // null, which avoids a redundant notification.
            if (DepositoUbicacion != null) { if (IDDepositoUbicacion != DepositoUbicacion.IDDepositoUbicacion) IDDepositoUbicacion = DepositoUbicacion.IDDepositoUbicacion; }
            else if (IDDepositoUbicacion != null) IDDepositoUbicacion = null;
            this.RecordReferenceChange("DepositoUbicacion", previousValue, DepositoUbicacion);
        }
        private void FixupUnidadGestion(UnidadGestion previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadGestion != null) { if (IDUnidadGestion != UnidadGestion.IDUnidadGestion) IDUnidadGestion = UnidadGestion.IDUnidadGestion; }
            else if (IDUnidadGestion != null) IDUnidadGestion = null;
            this.RecordReferenceChange("UnidadGestion", previousValue, UnidadGestion);
        }
        private void FixupUsuarioResponsable(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // Compares against IDUsuario of the Usuario, matching the check in the
            // IDUsuarioResponsable setter.
            if (UsuarioResponsable != null) { if (IDUsuarioResponsable != UsuarioResponsable.IDUsuario) IDUsuarioResponsable = UsuarioResponsable.IDUsuario; }
            else if (IDUsuarioResponsable != null) IDUsuarioResponsable = null;
            // Recording happens after the foreign key is synced and only when not deserializing.
            this.RecordReferenceChange("UsuarioResponsable", previousValue, UsuarioResponsable);
        }
    }
}
