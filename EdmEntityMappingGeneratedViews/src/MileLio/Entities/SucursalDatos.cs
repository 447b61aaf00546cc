// SucursalDatos: entidad del modelo MileLioEntities (tabla Sucursal_Datos), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class SucursalDatos : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID reads the same field as IDSucursalDatos and has no setter, so the key can only change
        /// through IDSucursalDatos and SetKey; GetHashCode below hashes on it.
        /// </summary>
        public long ID { get { return _iDSucursalDatos; } }
        /// <summary>
        /// The static and instance name properties return the same string, and it has to match the
        /// name that the key setter passes to SetKey ("IDSucursalDatos"), so the name is available
        /// with or without an instance.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDSucursalDatos"; } }
        public string IDPropertyName { get { return "IDSucursalDatos"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDSucursalDatos;
        /// <summary>
        /// The key goes through SetKey, which differs from SetProperty only by passing true as the
        /// last argument to AssignValue; OnPropertyChanged runs only when AssignValue returns true.
        /// </summary>
        [DataMember] public long IDSucursalDatos { get { return _iDSucursalDatos; } set { SetKey(ref _iDSucursalDatos, value, "IDSucursalDatos"); } }
        private long? _iDSucursal;
        /// <summary>
        /// Outside deserialization, a new foreign key drops a loaded Sucursal whose IDSucursal no
        /// longer matches. Example: IDSucursal 5 with Sucursal 5, then assign 7: Sucursal = null
        /// runs FixupSucursal, which sets IDSucursal to null through this same setter, and then the
        /// outer SetProperty writes 7. An equal value skips the check.
        /// </summary>
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private long? _iDUsuarioEncargado;
        /// <summary>
        /// Same rule as IDSucursal, checked against UsuarioEncargado.IDUsuario, so a mismatching
        /// loaded Usuario is dropped before the new key is stored.
        /// </summary>
        [DataMember] public long? IDUsuarioEncargado { get { return _iDUsuarioEncargado; } set { if (_iDUsuarioEncargado != value && !IsDeserializing) { if (UsuarioEncargado != null && UsuarioEncargado.IDUsuario != value) UsuarioEncargado = null; } SetProperty(ref _iDUsuarioEncargado, value, "IDUsuarioEncargado"); } }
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
        private Sucursal _sucursal;
        /// <summary>
        /// Navigation setters go through SetReference with their own fixup, which keeps the
        /// matching foreign key in step with the object assigned.
        /// </summary>
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }
        private Usuario _usuarioEncargado;
        [DataMember] public Usuario UsuarioEncargado { get { return _usuarioEncargado; } set { SetReference(ref _usuarioEncargado, value, FixupUsuarioEncargado, "UsuarioEncargado"); } }

        /// <summary>
        /// Scalar and key changes pass the tracker to MarkModified before PropertyChanged is
        /// raised; reading ChangeTracker here creates a tracker if there is none.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Navigation changes only raise PropertyChanged and skip MarkModified; the foreign key
        /// write made by the fixup reaches OnPropertyChanged instead.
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
            // Lazy creation assigns through the setter rather than the field, so a new tracker
            // also gets the ObjectStateChanging handler attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is detached from the old tracker before the new one is stored, so a
            // replaced tracker no longer clears this entity's references; assigning null leaves no
            // handler attached.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears both references, and each goes through SetReference, so unless
        /// ManualPropertySet is on, their fixups also null IDSucursal and IDUsuarioEncargado.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While the serializer fills members in no fixed order, this flag makes the foreign key
        /// setters keep their references and makes the fixups return early.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on only once deserialization ends; if no tracker was deserialized,
        /// reading ChangeTracker creates one first.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers must check for null before iterating.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Saved keys hash by value: ID &gt; 0 is cast to int, which in the default unchecked
        /// context keeps the low 32 bits (4294967297 hashes as 1). ID 0 or below uses the reference
        /// hash, so the hash changes when a key is first assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Sucursal = null; UsuarioEncargado = null; }
        /// <summary>
        /// Assigning the same instance does nothing. With ManualPropertySet on, only the field is
        /// stored, with no fixup or event. Otherwise the fixup receives the old reference and the
        /// event follows.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupSucursal(Sucursal previousValue)
        {
            // During deserialization the foreign key arrives as its own member, so nothing is
            // copied or recorded here.
            if (IsDeserializing) return;
            // The new Sucursal's key is copied only when it differs, which avoids a redundant pass
            // through the IDSucursal setter; a null reference clears a non-null foreign key.
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            else if (IDSucursal != null) IDSucursal = null;
            // RecordReferenceChange receives the property name with the old and new references,
            // after the foreign key has been brought in line.
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupUsuarioEncargado(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // Same as FixupSucursal, copying UsuarioEncargado.IDUsuario into IDUsuarioEncargado or
            // clearing it when the reference is null.
            if (UsuarioEncargado != null) { if (IDUsuarioEncargado != UsuarioEncargado.IDUsuario) IDUsuarioEncargado = UsuarioEncargado.IDUsuario; }
            else if (IDUsuarioEncargado != null) IDUsuarioEncargado = null;
            this.RecordReferenceChange("UsuarioEncargado", previousValue, UsuarioEncargado);
        }
    }
}
