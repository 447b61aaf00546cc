// Autorizacion: entidad del modelo MileLioEntities (tabla Autorizacion), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Autorizacion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        /// <summary>
        /// ID mirrors IDAutorizacion. Unlike the two entities above, this type carries no audit
        /// columns and does not implement ISTAuditableEntity.
        /// </summary>
        public long ID { get { return _iDAutorizacion; } }
        public static string StaticIDPropertyName { get { return "IDAutorizacion"; } }
        public string IDPropertyName { get { return "IDAutorizacion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDAutorizacion;
        /// <summary>
        /// The key is routed through SetKey, which passes true to AssignValue, unlike every other
        /// setter here.
        /// </summary>
        [DataMember] public long IDAutorizacion { get { return _iDAutorizacion; } set { SetKey(ref _iDAutorizacion, value, "IDAutorizacion"); } }
        private long _iDEntidad;
        /// <summary>
        /// IDEntidad is a non-nullable column with no navigation, so setting it only goes through
        /// SetProperty and never clears a reference.
        /// </summary>
        [DataMember] public long IDEntidad { get { return _iDEntidad; } set { SetProperty(ref _iDEntidad, value, "IDEntidad"); } }
        private long? _iDUsuarioAutorizaAccion;
        /// <summary>
        /// The three Usuario foreign keys each pair with their own navigation. Changing one only
        /// checks and clears its own navigation, never the other two.
        /// </summary>
        [DataMember] public long? IDUsuarioAutorizaAccion { get { return _iDUsuarioAutorizaAccion; } set { if (_iDUsuarioAutorizaAccion != value && !IsDeserializing) { if (UsuarioAutorizaAccion != null && UsuarioAutorizaAccion.IDUsuario != value) UsuarioAutorizaAccion = null; } SetProperty(ref _iDUsuarioAutorizaAccion, value, "IDUsuarioAutorizaAccion"); } }
        private long? _iDUsuarioAutorizaSistema;
        [DataMember] public long? IDUsuarioAutorizaSistema { get { return _iDUsuarioAutorizaSistema; } set { if (_iDUsuarioAutorizaSistema != value && !IsDeserializing) { if (UsuarioAutorizaSistema != null && UsuarioAutorizaSistema.IDUsuario != value) UsuarioAutorizaSistema = null; } SetProperty(ref _iDUsuarioAutorizaSistema, value, "IDUsuarioAutorizaSistema"); } }
        private long? _iDPos;
        /// <summary>
        /// IDPos is compared with POS.IDPOS. Example: POS.IDPOS is 4 and 6 is assigned. POS is
        /// cleared, FixupPOS nulls IDPos, and then 6 is stored.
        /// </summary>
        [DataMember] public long? IDPos { get { return _iDPos; } set { if (_iDPos != value && !IsDeserializing) { if (POS != null && POS.IDPOS != value) POS = null; } SetProperty(ref _iDPos, value, "IDPos"); } }
        private long? _iDUsuarioAuditoria;
        [DataMember] public long? IDUsuarioAuditoria { get { return _iDUsuarioAuditoria; } set { if (_iDUsuarioAuditoria != value && !IsDeserializing) { if (UsuarioAuditoria != null && UsuarioAuditoria.IDUsuario != value) UsuarioAuditoria = null; } SetProperty(ref _iDUsuarioAuditoria, value, "IDUsuarioAuditoria"); } }
        private POS _pOS;
        /// <summary>
        /// Assigning a POS writes its IDPOS into IDPos through FixupPOS.
        /// </summary>
        [DataMember] public POS POS { get { return _pOS; } set { SetReference(ref _pOS, value, FixupPOS, "POS"); } }
        private Usuario _usuarioAuditoria;
        [DataMember] public Usuario UsuarioAuditoria { get { return _usuarioAuditoria; } set { SetReference(ref _usuarioAuditoria, value, FixupUsuarioAuditoria, "UsuarioAuditoria"); } }
        private Usuario _usuarioAutorizaAccion;
        [DataMember] public Usuario UsuarioAutorizaAccion { get { return _usuarioAutorizaAccion; } set { SetReference(ref _usuarioAutorizaAccion, value, FixupUsuarioAutorizaAccion, "UsuarioAutorizaAccion"); } }
        private Usuario _usuarioAutorizaSistema;
        [DataMember] public Usuario UsuarioAutorizaSistema { get { return _usuarioAutorizaSistema; } set { SetReference(ref _usuarioAutorizaSistema, value, FixupUsuarioAutorizaSistema, "UsuarioAutorizaSistema"); } }

        /// <summary>
        /// The tracker is marked modified before PropertyChanged fires for scalar columns,
        /// including IDEntidad.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Reference changes notify listeners without calling MarkModified here.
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
            // Lazy creation goes through the setter so the new tracker is subscribed at once.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unsubscribing from the previous tracker first keeps only the current tracker able to
            // clear navigations on deletion.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Deletion clears POS and all three Usuario references. The fixups in turn null IDPos and
        /// the three user keys, while IDEntidad is left as is.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking starts only once deserialization has finished and the flag is reset.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Keys above int.MaxValue are truncated by the cast. Unsaved entries hash by reference.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { POS = null; UsuarioAuditoria = null; UsuarioAutorizaAccion = null; UsuarioAutorizaSistema = null; }
        /// <summary>
        /// The field is assigned before the fixup, so the foreign-key setter called from the fixup
        /// sees the new reference and does not null it again.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupPOS(POS previousValue)
        {
            if (IsDeserializing) return;
            // Example: POS.IDPOS is 10 and IDPos is 3, so IDPos becomes 10. A null POS sets IDPos
            // to null.
            if (POS != null) { if (IDPos != POS.IDPOS) IDPos = POS.IDPOS; }
            else if (IDPos != null) IDPos = null;
            this.RecordReferenceChange("POS", previousValue, POS);
        }
        private void FixupUsuarioAuditoria(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // The auditing user's IDUsuario is copied only when it differs from
            // IDUsuarioAuditoria.
            if (UsuarioAuditoria != null) { if (IDUsuarioAuditoria != UsuarioAuditoria.IDUsuario) IDUsuarioAuditoria = UsuarioAuditoria.IDUsuario; }
            else if (IDUsuarioAuditoria != null) IDUsuarioAuditoria = null;
            this.RecordReferenceChange("UsuarioAuditoria", previousValue, UsuarioAuditoria);
        }
        private void FixupUsuarioAutorizaAccion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // This keeps IDUsuarioAutorizaAccion equal to UsuarioAutorizaAccion.IDUsuario, or null
            // when no user is assigned.
            if (UsuarioAutorizaAccion != null) { if (IDUsuarioAutorizaAccion != UsuarioAutorizaAccion.IDUsuario) IDUsuarioAutorizaAccion = UsuarioAutorizaAccion.IDUsuario; }
            else if (IDUsuarioAutorizaAccion != null) IDUsuarioAutorizaAccion = null;
            this.RecordReferenceChange("UsuarioAutorizaAccion", previousValue, UsuarioAutorizaAccion);
        }
        private void FixupUsuarioAutorizaSistema(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // This keeps IDUsuarioAutorizaSistema equal to UsuarioAutorizaSistema.IDUsuario, or
            // null when none is assigned.
            if (UsuarioAutorizaSistema != null) { if (IDUsuarioAutorizaSistema != UsuarioAutorizaSistema.IDUsuario) IDUsuarioAutorizaSistema = UsuarioAutorizaSistema.IDUsuario; }
            else if (IDUsuarioAutorizaSistema != null) IDUsuarioAutorizaSistema = null;
            // The change is recorded under its own navigation name, so the three Usuario
            // references are tracked separately.
            this.RecordReferenceChange("UsuarioAutorizaSistema", previousValue, UsuarioAutorizaSistema);
        }
    }
}
