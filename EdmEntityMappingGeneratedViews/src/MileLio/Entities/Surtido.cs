// Surtido: entidad del modelo MileLioEntities (tabla Surtido), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Surtido : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID is read-only and returns the IDSurtido field, so GetHashCode and ISTEntity users read
        /// the same key.
        /// </summary>
        public long ID { get { return _iDSurtido; } }
        /// <summary>
        /// "IDSurtido" must match the name given to SetKey in the key setter; the static and
        /// instance forms return the same value.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDSurtido"; } }
        public string IDPropertyName { get { return "IDSurtido"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDSurtido;
        /// <summary>
        /// SetKey hands true to AssignValue, unlike SetProperty, and notifies only when AssignValue
        /// returns true.
        /// </summary>
        [DataMember] public long IDSurtido { get { return _iDSurtido; } set { SetKey(ref _iDSurtido, value, "IDSurtido"); } }
        private long? _iDUsuarioAsignado;
        /// <summary>
        /// A differing IDUsuarioAsignado outside deserialization drops a UsuarioAsignado whose
        /// IDUsuario no longer matches, before the new value is stored.
        /// </summary>
        [DataMember] public long? IDUsuarioAsignado { get { return _iDUsuarioAsignado; } set { if (_iDUsuarioAsignado != value && !IsDeserializing) { if (UsuarioAsignado != null && UsuarioAsignado.IDUsuario != value) UsuarioAsignado = null; } SetProperty(ref _iDUsuarioAsignado, value, "IDUsuarioAsignado"); } }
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
        /// RowVersion is assigned through SetProperty like the other scalars, so an accepted change
        /// reaches MarkModified.
        /// </summary>
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private long? _iDUsuarioControlador1;
        /// <summary>
        /// Each controller key guards only its own reference. Example: IDUsuarioControlador1 10
        /// with UsuarioControlador1 10, then assign 12: that reference is cleared, its fixup writes
        /// null here, then SetProperty stores 12, and UsuarioControlador2 is untouched.
        /// </summary>
        [DataMember] public long? IDUsuarioControlador1 { get { return _iDUsuarioControlador1; } set { if (_iDUsuarioControlador1 != value && !IsDeserializing) { if (UsuarioControlador1 != null && UsuarioControlador1.IDUsuario != value) UsuarioControlador1 = null; } SetProperty(ref _iDUsuarioControlador1, value, "IDUsuarioControlador1"); } }
        private long? _iDUsuarioControlador2;
        /// <summary>
        /// Same guard for the second controller, compared against UsuarioControlador2.IDUsuario.
        /// </summary>
        [DataMember] public long? IDUsuarioControlador2 { get { return _iDUsuarioControlador2; } set { if (_iDUsuarioControlador2 != value && !IsDeserializing) { if (UsuarioControlador2 != null && UsuarioControlador2.IDUsuario != value) UsuarioControlador2 = null; } SetProperty(ref _iDUsuarioControlador2, value, "IDUsuarioControlador2"); } }
        /// <summary>
        /// Three separate Usuario references, each paired with its own foreign key and fixup, so
        /// one user can fill several roles without the links interfering.
        /// </summary>
        private Usuario _usuarioAsignado;
        [DataMember] public Usuario UsuarioAsignado { get { return _usuarioAsignado; } set { SetReference(ref _usuarioAsignado, value, FixupUsuarioAsignado, "UsuarioAsignado"); } }
        private Usuario _usuarioControlador1;
        [DataMember] public Usuario UsuarioControlador1 { get { return _usuarioControlador1; } set { SetReference(ref _usuarioControlador1, value, FixupUsuarioControlador1, "UsuarioControlador1"); } }
        private Usuario _usuarioControlador2;
        [DataMember] public Usuario UsuarioControlador2 { get { return _usuarioControlador2; } set { SetReference(ref _usuarioControlador2, value, FixupUsuarioControlador2, "UsuarioControlador2"); } }

        /// <summary>
        /// Scalar and key changes that AssignValue accepts mark the tracker through MarkModified,
        /// then raise PropertyChanged.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Reference changes notify without MarkModified; the fixup's foreign key write and
        /// RecordReferenceChange inform the tracker.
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
            // The first read creates a tracker through the setter, so the deletion handler is
            // attached to it.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The old tracker's handler is removed before the replacement is stored, so only the
            // current tracker can clear references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Deletion clears all three Usuario references; through their fixups the three foreign
        /// keys are nulled unless ManualPropertySet is on.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The flag blocks reference clearing and fixups while the serializer fills members in any
        /// order.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Clearing the flag comes before enabling tracking, and reading ChangeTracker creates one
        /// if none was deserialized.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list; callers must guard against null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID hashes as its value cast to int; otherwise the object hash is used, so the
        /// hash of a new entity changes once its key is assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { UsuarioAsignado = null; UsuarioControlador1 = null; UsuarioControlador2 = null; }
        /// <summary>
        /// Identity decides: the same instance returns at once. With ManualPropertySet on, the
        /// field is stored with no fixup and no event; otherwise the fixup gets the old user before
        /// PropertyChanged fires.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupUsuarioAsignado(Usuario previousValue)
        {
            // During deserialization the key is left as deserialized and nothing is recorded.
            if (IsDeserializing) return;
            // Copies the assigned user's IDUsuario only when it differs; a cleared reference nulls
            // IDUsuarioAsignado.
            if (UsuarioAsignado != null) { if (IDUsuarioAsignado != UsuarioAsignado.IDUsuario) IDUsuarioAsignado = UsuarioAsignado.IDUsuario; }
            else if (IDUsuarioAsignado != null) IDUsuarioAsignado = null;
            // Records the swap with the previous and current user after the foreign key matches.
            this.RecordReferenceChange("UsuarioAsignado", previousValue, UsuarioAsignado);
        }
        private void FixupUsuarioControlador1(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // Same sync for the first controller: copy IDUsuario when it differs, or null the key
            // with the reference.
            if (UsuarioControlador1 != null) { if (IDUsuarioControlador1 != UsuarioControlador1.IDUsuario) IDUsuarioControlador1 = UsuarioControlador1.IDUsuario; }
            else if (IDUsuarioControlador1 != null) IDUsuarioControlador1 = null;
            this.RecordReferenceChange("UsuarioControlador1", previousValue, UsuarioControlador1);
        }
        private void FixupUsuarioControlador2(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // Same sync for the second controller, independent of the other two Usuario links.
            if (UsuarioControlador2 != null) { if (IDUsuarioControlador2 != UsuarioControlador2.IDUsuario) IDUsuarioControlador2 = UsuarioControlador2.IDUsuario; }
            else if (IDUsuarioControlador2 != null) IDUsuarioControlador2 = null;
            this.RecordReferenceChange("UsuarioControlador2", previousValue, UsuarioControlador2);
        }
    }
}
