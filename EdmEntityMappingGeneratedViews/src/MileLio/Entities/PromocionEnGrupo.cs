// PromocionEnGrupo: entidad del modelo MileLioEntities (tabla Promocion_En_Grupo), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class PromocionEnGrupo : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// The single key IDPromocionEnGrupo doubles as ID.
        /// </summary>
        public long ID { get { return _iDPromocionEnGrupo; } }
        public static string StaticIDPropertyName { get { return "IDPromocionEnGrupo"; } }
        public string IDPropertyName { get { return "IDPromocionEnGrupo"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPromocionEnGrupo;
        [DataMember] public long IDPromocionEnGrupo { get { return _iDPromocionEnGrupo; } set { SetKey(ref _iDPromocionEnGrupo, value, "IDPromocionEnGrupo"); } }
        private long? _iDPromocion;
        /// <summary>
        /// Assigning an IDPromocion that differs from the attached Promocion's key detaches it.
        /// Trace: Promocion 4 is attached and 9 is assigned. FixupPromocion sets IDPromocion to
        /// null through this setter, then SetProperty stores 9. Skipped during deserialization.
        /// </summary>
        [DataMember] public long? IDPromocion { get { return _iDPromocion; } set { if (_iDPromocion != value && !IsDeserializing) { if (Promocion != null && Promocion.IDPromocion != value) Promocion = null; } SetProperty(ref _iDPromocion, value, "IDPromocion"); } }
        private long? _iDPromocionesGrupo;
        /// <summary>
        /// Same pattern for PromocionesGrupo, matched on IDPromocionesGrupo.
        /// </summary>
        [DataMember] public long? IDPromocionesGrupo { get { return _iDPromocionesGrupo; } set { if (_iDPromocionesGrupo != value && !IsDeserializing) { if (PromocionesGrupo != null && PromocionesGrupo.IDPromocionesGrupo != value) PromocionesGrupo = null; } SetProperty(ref _iDPromocionesGrupo, value, "IDPromocionesGrupo"); } }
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
        private long? _iDTipoEmpleado;
        /// <summary>
        /// Same pattern for TipoEmpleado, matched on IDTipoEmpleado.
        /// </summary>
        [DataMember] public long? IDTipoEmpleado { get { return _iDTipoEmpleado; } set { if (_iDTipoEmpleado != value && !IsDeserializing) { if (TipoEmpleado != null && TipoEmpleado.IDTipoEmpleado != value) TipoEmpleado = null; } SetProperty(ref _iDTipoEmpleado, value, "IDTipoEmpleado"); } }
        private Promocion _promocion;
        [DataMember] public Promocion Promocion { get { return _promocion; } set { SetReference(ref _promocion, value, FixupPromocion, "Promocion"); } }
        private PromocionesGrupo _promocionesGrupo;
        [DataMember] public PromocionesGrupo PromocionesGrupo { get { return _promocionesGrupo; } set { SetReference(ref _promocionesGrupo, value, FixupPromocionesGrupo, "PromocionesGrupo"); } }
        private TipoEmpleado _tipoEmpleado;
        [DataMember] public TipoEmpleado TipoEmpleado { get { return _tipoEmpleado; } set { SetReference(ref _tipoEmpleado, value, FixupTipoEmpleado, "TipoEmpleado"); } }
        /// <summary>
        /// Holds other PromocionEnGrupo rows of the same type. Its fixup only records additions and
        /// removals; it sets no key or reverse reference on the items.
        /// </summary>
        private TrackableCollection<PromocionEnGrupo> _promocionesDeshabilita;
        [DataMember] public TrackableCollection<PromocionEnGrupo> PromocionesDeshabilita
        {
            // Created on first read and hooked to FixupPromocionesDeshabilita, so the collection
            // is never null when read through the property.
            get { if (_promocionesDeshabilita == null) { _promocionesDeshabilita = new TrackableCollection<PromocionEnGrupo>(); _promocionesDeshabilita.CollectionChanged += FixupPromocionesDeshabilita; } return _promocionesDeshabilita; }
            // Replacing the collection with a different instance throws while tracking is enabled.
            // It works only with tracking off, such as during deserialization before
            // OnDeserializedMethod switches tracking on. At other times, edit the existing
            // collection. The handler moves to the new instance.
            set { if (!ReferenceEquals(_promocionesDeshabilita, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_promocionesDeshabilita != null) _promocionesDeshabilita.CollectionChanged -= FixupPromocionesDeshabilita; _promocionesDeshabilita = value; if (_promocionesDeshabilita != null) _promocionesDeshabilita.CollectionChanged += FixupPromocionesDeshabilita; OnNavigationPropertyChanged("PromocionesDeshabilita"); } }
        }

        /// <summary>
        /// MarkModified runs only for scalar and key changes. Reference and collection changes
        /// notify without it.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// The event fires only when AssignValue returns true. SetKey passes true where this passes
        /// false.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created through the setter, so HandleObjectStateChanging is hooked.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Swapping trackers moves the handler. Null detaches it.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On Deleted, the three references are nulled and PromocionesDeshabilita is emptied.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While set, the reference fixups, foreign-key setters and collection handler all return
        /// without acting.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Turning tracking on here also makes the PromocionesDeshabilita setter throw from this
        /// point on.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// ID 15 hashes to 15. ID 0 or below falls back to base.GetHashCode. Equality is delegated
        /// to IsEntityEqual.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Reads PromocionesDeshabilita through its getter, so an uncreated collection is created
        /// and hooked before Clear.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Promocion = null; PromocionesGrupo = null; TipoEmpleado = null; PromocionesDeshabilita.Clear(); }
        /// <summary>
        /// Same reference: nothing happens. With ManualPropertySet on, the reference is stored with
        /// no fixup or event. Otherwise the fixup gets the previous reference.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupPromocion(Promocion previousValue)
        {
            if (IsDeserializing) return;
            // Copies IDPromocion when different, or clears it when the reference is removed.
            if (Promocion != null) { if (IDPromocion != Promocion.IDPromocion) IDPromocion = Promocion.IDPromocion; }
            else if (IDPromocion != null) IDPromocion = null;
            this.RecordReferenceChange("Promocion", previousValue, Promocion);
        }
        private void FixupPromocionesGrupo(PromocionesGrupo previousValue)
        {
            if (IsDeserializing) return;
            // Same key sync for PromocionesGrupo.
            if (PromocionesGrupo != null) { if (IDPromocionesGrupo != PromocionesGrupo.IDPromocionesGrupo) IDPromocionesGrupo = PromocionesGrupo.IDPromocionesGrupo; }
            else if (IDPromocionesGrupo != null) IDPromocionesGrupo = null;
            this.RecordReferenceChange("PromocionesGrupo", previousValue, PromocionesGrupo);
        }
        private void FixupTipoEmpleado(TipoEmpleado previousValue)
        {
            if (IsDeserializing) return;
            // Same key sync for TipoEmpleado.
            if (TipoEmpleado != null) { if (IDTipoEmpleado != TipoEmpleado.IDTipoEmpleado) IDTipoEmpleado = TipoEmpleado.IDTipoEmpleado; }
            else if (IDTipoEmpleado != null) IDTipoEmpleado = null;
            this.RecordReferenceChange("TipoEmpleado", previousValue, TipoEmpleado);
        }
        private void FixupPromocionesDeshabilita(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items added or removed while deserializing are neither started nor recorded.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (PromocionEnGrupo item in e.NewItems)
            {
                // With this entity tracked, an added item that is not yet tracking is started
                // first, then the addition is recorded. With tracking off, additions pass
                // unrecorded.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("PromocionesDeshabilita", item); }
            }
            if (e.OldItems != null) foreach (PromocionEnGrupo item in e.OldItems)
            {
                // Removals are recorded only while this entity's tracking is enabled; the removed
                // item's own tracker is left unchanged.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("PromocionesDeshabilita", item);
            }
        }
    }
}
