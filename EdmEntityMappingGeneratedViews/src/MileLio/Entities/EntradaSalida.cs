// EntradaSalida: entidad del modelo MileLioEntities (tabla Entrada_Salida), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class EntradaSalida : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns the key IDEntradaSalida. An object whose key has not been set reads 0 here,
        /// and GetHashCode treats that as having no identity of its own.
        /// </summary>
        public long ID { get { return _iDEntradaSalida; } }
        /// <summary>
        /// The static and instance members give the same key name as text, so it is available with
        /// or without an object.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDEntradaSalida"; } }
        public string IDPropertyName { get { return "IDEntradaSalida"; } }
        /// <summary>
        /// Both members return true because the key is the single column IDEntradaSalida.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDEntradaSalida;
        /// <summary>
        /// The key setter goes through SetKey. Once tracking is on it throws unless the object is
        /// Added, but assigning the same value returns early without throwing.
        /// </summary>
        [DataMember] public long IDEntradaSalida { get { return _iDEntradaSalida; } set { SetKey(ref _iDEntradaSalida, value, "IDEntradaSalida"); } }
        private DateTime _fechaHora;
        [DataMember] public DateTime FechaHora { get { return _fechaHora; } set { SetProperty(ref _fechaHora, value, "FechaHora"); } }
        private long? _iDSucursal;
        /// <summary>
        /// Before a new IDSucursal is stored, a loaded Sucursal with a different ID is detached.
        /// Trace, changing 5 to 7 while Sucursal 5 is loaded: Sucursal = null runs FixupSucursal,
        /// which sets IDSucursal to null. SetProperty then moves null to 7, so the value passes
        /// through AssignValue twice. This step is skipped while deserializing, because the
        /// reference may arrive before or after its key.
        /// </summary>
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private long? _iDUsuario;
        [DataMember] public long? IDUsuario { get { return _iDUsuario; } set { if (_iDUsuario != value && !IsDeserializing) { if (Usuario != null && Usuario.IDUsuario != value) Usuario = null; } SetProperty(ref _iDUsuario, value, "IDUsuario"); } }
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
        /// RowVersion is a byte array, and the default comparer in AssignValue compares arrays by
        /// reference. An equal copy with the same bytes therefore still counts as a change and
        /// marks the object Modified.
        /// </summary>
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private long? _iDTipoEmpleado;
        [DataMember] public long? IDTipoEmpleado { get { return _iDTipoEmpleado; } set { if (_iDTipoEmpleado != value && !IsDeserializing) { if (TipoEmpleado != null && TipoEmpleado.IDTipoEmpleado != value) TipoEmpleado = null; } SetProperty(ref _iDTipoEmpleado, value, "IDTipoEmpleado"); } }
        private string _comentariosRegistro;
        [DataMember] public string ComentariosRegistro { get { return _comentariosRegistro; } set { SetProperty(ref _comentariosRegistro, value, "ComentariosRegistro"); } }
        private DateTime _entrada;
        [DataMember] public DateTime Entrada { get { return _entrada; } set { SetProperty(ref _entrada, value, "Entrada"); } }
        private DateTime? _salida;
        [DataMember] public DateTime? Salida { get { return _salida; } set { SetProperty(ref _salida, value, "Salida"); } }
        private Sucursal _sucursal;
        /// <summary>
        /// Reference setters go through SetReference, which runs FixupSucursal to bring IDSucursal
        /// in line and to record the reference change.
        /// </summary>
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }
        private TipoEmpleado _tipoEmpleado;
        [DataMember] public TipoEmpleado TipoEmpleado { get { return _tipoEmpleado; } set { SetReference(ref _tipoEmpleado, value, FixupTipoEmpleado, "TipoEmpleado"); } }
        private Usuario _usuario;
        [DataMember] public Usuario Usuario { get { return _usuario; } set { SetReference(ref _usuario, value, FixupUsuario, "Usuario"); } }

        /// <summary>
        /// Scalar changes mark the tracker Modified before listeners are told. Navigation changes
        /// only raise the event; the state changes only through the ID column that the fixup
        /// updates.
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
            // The tracker is created lazily through the setter, so a new tracker also gets the
            // ObjectStateChanging subscription.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The setter unsubscribes from the old tracker before attaching the new one, so only
            // the current tracker can clear this object's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted sets Sucursal, TipoEmpleado and Usuario to null. Each goes through its
        /// fixup, which nulls the matching ID column and records the previous reference.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// The flag is cleared first so that setters and fixups run their normal steps again, and
        /// tracking is switched on for later edits.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID hashes to that ID converted to int, so 42 gives 42. An unsaved object with
        /// ID 0 falls back to the reference hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Sucursal = null; TipoEmpleado = null; Usuario = null; }
        /// <summary>
        /// ReferenceEquals decides whether nothing changed, so a different instance with the same
        /// key still runs the fixup. The field is written before the fixup, so the ID setter sees
        /// the new reference and keeps it. With ManualPropertySet on, only the field is written:
        /// there is no fixup, no event and no recorded change.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupSucursal(Sucursal previousValue)
        {
            // During deserialization the ID column and the tracker are left exactly as the
            // deserializer sets them.
            if (IsDeserializing) return;
            // Assigning IDSucursal runs its setter, which finds Sucursal.IDSucursal equal to the
            // value and so keeps the reference. Through SetProperty this also marks the object
            // Modified.
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            else if (IDSucursal != null) IDSucursal = null;
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupTipoEmpleado(TipoEmpleado previousValue)
        {
            if (IsDeserializing) return;
            // This follows the same order as FixupSucursal: a null TipoEmpleado clears
            // IDTipoEmpleado, and a loaded one copies its ID in.
            if (TipoEmpleado != null) { if (IDTipoEmpleado != TipoEmpleado.IDTipoEmpleado) IDTipoEmpleado = TipoEmpleado.IDTipoEmpleado; }
            else if (IDTipoEmpleado != null) IDTipoEmpleado = null;
            this.RecordReferenceChange("TipoEmpleado", previousValue, TipoEmpleado);
        }
        private void FixupUsuario(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (Usuario != null) { if (IDUsuario != Usuario.IDUsuario) IDUsuario = Usuario.IDUsuario; }
            else if (IDUsuario != null) IDUsuario = null;
            // This runs after the ID update. RecordReferenceChange does nothing while tracking is
            // off.
            this.RecordReferenceChange("Usuario", previousValue, Usuario);
        }
    }
}
