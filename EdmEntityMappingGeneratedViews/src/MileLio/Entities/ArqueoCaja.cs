// ArqueoCaja: entidad del modelo MileLioEntities (tabla Arqueo_Caja), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ArqueoCaja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID exposes IDArqueoCaja. FixupAperturaCaja and ArqueoValorCaja copy that key into their
        /// foreign keys.
        /// </summary>
        public long ID { get { return _iDArqueoCaja; } }
        public static string StaticIDPropertyName { get { return "IDArqueoCaja"; } }
        public string IDPropertyName { get { return "IDArqueoCaja"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDArqueoCaja;
        /// <summary>
        /// Changing the key does not update the IDArqueoCaja copies already held by ArqueoValorCaja
        /// items in Valores.
        /// </summary>
        [DataMember] public long IDArqueoCaja { get { return _iDArqueoCaja; } set { SetKey(ref _iDArqueoCaja, value, "IDArqueoCaja"); } }
        private DateTime _fecha;
        [DataMember] public DateTime Fecha { get { return _fecha; } set { SetProperty(ref _fecha, value, "Fecha"); } }
        private int _tTipoArqueo;
        [DataMember] public int tTipoArqueo { get { return _tTipoArqueo; } set { SetProperty(ref _tTipoArqueo, value, "tTipoArqueo"); } }
        private long? _iDCaja;
        /// <summary>
        /// If the loaded Caja carries another key, the reference is dropped first, and FixupCaja
        /// runs. Example: IDCaja 5 with Caja.IDCaja 5, set to 7. Caja becomes null, FixupCaja sets
        /// IDCaja to null and records the change, then SetProperty stores 7. During deserialization
        /// the check is skipped so fields load independently.
        /// </summary>
        [DataMember] public long? IDCaja { get { return _iDCaja; } set { if (_iDCaja != value && !IsDeserializing) { if (Caja != null && Caja.IDCaja != value) Caja = null; } SetProperty(ref _iDCaja, value, "IDCaja"); } }
        private string _comentarios;
        [DataMember] public string Comentarios { get { return _comentarios; } set { SetProperty(ref _comentarios, value, "Comentarios"); } }
        private long? _iDUsuarioResponsable;
        /// <summary>
        /// This foreign key feeds the Usuario navigation, not a property named after it. A mismatch
        /// with Usuario.IDUsuario clears Usuario before the new value is stored.
        /// </summary>
        [DataMember] public long? IDUsuarioResponsable { get { return _iDUsuarioResponsable; } set { if (_iDUsuarioResponsable != value && !IsDeserializing) { if (Usuario != null && Usuario.IDUsuario != value) Usuario = null; } SetProperty(ref _iDUsuarioResponsable, value, "IDUsuarioResponsable"); } }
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
        private DateTime? _fechaPasajeContabilidad;
        /// <summary>
        /// Plain nullable scalar: no navigation is tied to it, so setting it only marks the entity
        /// modified.
        /// </summary>
        [DataMember] public DateTime? FechaPasajeContabilidad { get { return _fechaPasajeContabilidad; } set { SetProperty(ref _fechaPasajeContabilidad, value, "FechaPasajeContabilidad"); } }
        private long? _iDAperturaCaja;
        /// <summary>
        /// Self-reference: the key is compared with AperturaCaja.IDArqueoCaja, another ArqueoCaja
        /// row. A mismatch drops the loaded AperturaCaja.
        /// </summary>
        [DataMember] public long? IDAperturaCaja { get { return _iDAperturaCaja; } set { if (_iDAperturaCaja != value && !IsDeserializing) { if (AperturaCaja != null && AperturaCaja.IDArqueoCaja != value) AperturaCaja = null; } SetProperty(ref _iDAperturaCaja, value, "IDAperturaCaja"); } }
        private int _tEstadoAuditoria;
        [DataMember] public int tEstadoAuditoria { get { return _tEstadoAuditoria; } set { SetProperty(ref _tEstadoAuditoria, value, "tEstadoAuditoria"); } }
        private string _comentariosAuditoría;
        [DataMember] public string ComentariosAuditoría { get { return _comentariosAuditoría; } set { SetProperty(ref _comentariosAuditoría, value, "ComentariosAuditoría"); } }
        private long? _iDUsuarioAuditoria;
        /// <summary>
        /// Same pattern against UsuarioAuditoria, which is a second Usuario navigation kept apart
        /// from Usuario.
        /// </summary>
        [DataMember] public long? IDUsuarioAuditoria { get { return _iDUsuarioAuditoria; } set { if (_iDUsuarioAuditoria != value && !IsDeserializing) { if (UsuarioAuditoria != null && UsuarioAuditoria.IDUsuario != value) UsuarioAuditoria = null; } SetProperty(ref _iDUsuarioAuditoria, value, "IDUsuarioAuditoria"); } }
        private ArqueoCaja _aperturaCaja;
        /// <summary>
        /// Each navigation setter passes its own Fixup method to SetReference. That method realigns
        /// the matching foreign key and records the reference change.
        /// </summary>
        [DataMember] public ArqueoCaja AperturaCaja { get { return _aperturaCaja; } set { SetReference(ref _aperturaCaja, value, FixupAperturaCaja, "AperturaCaja"); } }
        private Caja _caja;
        [DataMember] public Caja Caja { get { return _caja; } set { SetReference(ref _caja, value, FixupCaja, "Caja"); } }
        private Usuario _usuario;
        [DataMember] public Usuario Usuario { get { return _usuario; } set { SetReference(ref _usuario, value, FixupUsuario, "Usuario"); } }
        private Usuario _usuarioAuditoria;
        [DataMember] public Usuario UsuarioAuditoria { get { return _usuarioAuditoria; } set { SetReference(ref _usuarioAuditoria, value, FixupUsuarioAuditoria, "UsuarioAuditoria"); } }
        private TrackableCollection<ArqueoValorCaja> _valores;
        [DataMember] public TrackableCollection<ArqueoValorCaja> Valores
        {
            // The collection is created on first read and subscribed to FixupValores. Items added
            // to it at any later time are linked back to this ArqueoCaja.
            get { if (_valores == null) { _valores = new TrackableCollection<ArqueoValorCaja>(); _valores.CollectionChanged += FixupValores; } return _valores; }
            // Replacing the collection is allowed only while tracking is off; otherwise it throws
            // InvalidOperationException. The handler moves from the old collection to the new one,
            // but items already inside are not fixed up.
            set { if (!ReferenceEquals(_valores, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_valores != null) _valores.CollectionChanged -= FixupValores; _valores = value; if (_valores != null) _valores.CollectionChanged += FixupValores; OnNavigationPropertyChanged("Valores"); } }
        }

        /// <summary>
        /// Every scalar setter ends here. MarkModified is applied to the tracker before listeners
        /// are notified.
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
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The old tracker is unhooked before the new one is hooked, so only the current
            // tracker can trigger navigation cleanup on delete.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the tracker moves to Deleted, all navigations are cleared so no related entity
        /// keeps pointing at a deleted row.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// The tracker is switched on after deserialization, so later changes to fields or Valores
        /// are recorded.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A zero ID uses reference hashing. A positive ID above int.MaxValue wraps in the cast.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Setting each reference to null runs its fixup, which also nulls the matching foreign
        /// key. Valores.Clear empties the collection.
        /// </summary>
        protected virtual void ClearNavigationProperties() { AperturaCaja = null; Caja = null; Usuario = null; UsuarioAuditoria = null; Valores.Clear(); }
        /// <summary>
        /// With ManualPropertySet on, the field changes but the foreign keys are left as they are
        /// and no event is raised.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupAperturaCaja(ArqueoCaja previousValue)
        {
            // Deserialized keys and references are restored separately, so no synchronization is
            // done while the flag is set.
            if (IsDeserializing) return;
            // The foreign key follows the reference: a non-null AperturaCaja copies its
            // IDArqueoCaja, and null clears IDAperturaCaja. The inequality checks avoid needless
            // MarkModified calls.
            if (AperturaCaja != null) { if (IDAperturaCaja != AperturaCaja.IDArqueoCaja) IDAperturaCaja = AperturaCaja.IDArqueoCaja; }
            else if (IDAperturaCaja != null) IDAperturaCaja = null;
            // Passes both the old and new references, so the previous value has to be captured
            // before the field is overwritten.
            this.RecordReferenceChange("AperturaCaja", previousValue, AperturaCaja);
        }
        private void FixupCaja(Caja previousValue)
        {
            if (IsDeserializing) return;
            if (Caja != null) { if (IDCaja != Caja.IDCaja) IDCaja = Caja.IDCaja; }
            else if (IDCaja != null) IDCaja = null;
            this.RecordReferenceChange("Caja", previousValue, Caja);
        }
        private void FixupUsuario(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (Usuario != null) { if (IDUsuarioResponsable != Usuario.IDUsuario) IDUsuarioResponsable = Usuario.IDUsuario; }
            else if (IDUsuarioResponsable != null) IDUsuarioResponsable = null;
            this.RecordReferenceChange("Usuario", previousValue, Usuario);
        }
        private void FixupUsuarioAuditoria(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioAuditoria != null) { if (IDUsuarioAuditoria != UsuarioAuditoria.IDUsuario) IDUsuarioAuditoria = UsuarioAuditoria.IDUsuario; }
            else if (IDUsuarioAuditoria != null) IDUsuarioAuditoria = null;
            this.RecordReferenceChange("UsuarioAuditoria", previousValue, UsuarioAuditoria);
        }
        /// <summary>
        /// Keeps each ArqueoValorCaja's ArqueoCaja in step with membership in Valores, and records
        /// collection changes when tracking is on.
        /// </summary>
        private void FixupValores(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ArqueoValorCaja item in e.NewItems)
            {
                // Setting the back reference runs FixupArqueoCaja on the item. The item is already
                // in Valores, so its Contains check prevents a second add, and its IDArqueoCaja is
                // copied from this entity.
                item.ArqueoCaja = this;
                // An item added to a tracked parent starts tracking itself if it was not already,
                // so its own changes are recorded too.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Valores", item); }
            }
            if (e.OldItems != null) foreach (ArqueoValorCaja item in e.OldItems)
            {
                // The back reference is cleared only if it still points here. When an item moves
                // to another ArqueoCaja, that item's fixup removes it from this collection after
                // its reference already points elsewhere, so it is left alone.
                if (ReferenceEquals(item.ArqueoCaja, this)) item.ArqueoCaja = null;
                // Removals are recorded whether or not the back reference was cleared.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Valores", item);
            }
        }
    }
}
