// SurtidoLinea: entidad del modelo MileLioEntities (tabla Surtido_Linea), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class SurtidoLinea : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Reads the key field directly, so it is 0 until IDSurtidoLinea is assigned, and
        /// GetHashCode below depends on it.
        /// </summary>
        public long ID { get { return _iDSurtidoLinea; } }
        /// <summary>
        /// The static and instance members return the same name, so callers can get the key
        /// property name with or without an instance.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDSurtidoLinea"; } }
        public string IDPropertyName { get { return "IDSurtidoLinea"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDSurtidoLinea;
        /// <summary>
        /// The key goes through SetKey, which passes true as AssignValue's last argument;
        /// PropertyChanged fires only when AssignValue reports a change.
        /// </summary>
        [DataMember] public long IDSurtidoLinea { get { return _iDSurtidoLinea; } set { SetKey(ref _iDSurtidoLinea, value, "IDSurtidoLinea"); } }
        private long? _iDCarton;
        /// <summary>
        /// When the key really changes outside deserialization, a loaded Carton with a different
        /// IDCarton is dropped first so the reference and key cannot disagree. Example: Carton has
        /// IDCarton 5 and IDCarton is set to 7; Carton = null runs FixupCarton, which briefly sets
        /// IDCarton to null, then the outer SetProperty stores 7.
        /// </summary>
        [DataMember] public long? IDCarton { get { return _iDCarton; } set { if (_iDCarton != value && !IsDeserializing) { if (Carton != null && Carton.IDCarton != value) Carton = null; } SetProperty(ref _iDCarton, value, "IDCarton"); } }
        private long? _iDSKUEmpresa;
        /// <summary>
        /// Same rule as IDCarton: a differing SKUEmpresa is dropped before the new key is stored.
        /// </summary>
        [DataMember] public long? IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private long? _iDDepositoUbicacion;
        /// <summary>
        /// Same rule as IDCarton, applied to DepositoUbicacion.
        /// </summary>
        [DataMember] public long? IDDepositoUbicacion { get { return _iDDepositoUbicacion; } set { if (_iDDepositoUbicacion != value && !IsDeserializing) { if (DepositoUbicacion != null && DepositoUbicacion.IDDepositoUbicacion != value) DepositoUbicacion = null; } SetProperty(ref _iDDepositoUbicacion, value, "IDDepositoUbicacion"); } }
        private long _usrCreacion;
        /// <summary>
        /// The audit fields are plain tracked values; nothing in this class links them to the other
        /// members.
        /// </summary>
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private long? _iDSurtido;
        /// <summary>
        /// Same rule as IDCarton, applied to Surtido.
        /// </summary>
        [DataMember] public long? IDSurtido { get { return _iDSurtido; } set { if (_iDSurtido != value && !IsDeserializing) { if (Surtido != null && Surtido.IDSurtido != value) Surtido = null; } SetProperty(ref _iDSurtido, value, "IDSurtido"); } }
        private Carton _carton;
        /// <summary>
        /// SetReference stores the new Carton and, unless ManualPropertySet is on, runs FixupCarton
        /// with the old value to bring IDCarton in line.
        /// </summary>
        [DataMember] public Carton Carton { get { return _carton; } set { SetReference(ref _carton, value, FixupCarton, "Carton"); } }
        private DepositoUbicacion _depositoUbicacion;
        [DataMember] public DepositoUbicacion DepositoUbicacion { get { return _depositoUbicacion; } set { SetReference(ref _depositoUbicacion, value, FixupDepositoUbicacion, "DepositoUbicacion"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }
        private Surtido _surtido;
        [DataMember] public Surtido Surtido { get { return _surtido; } set { SetReference(ref _surtido, value, FixupSurtido, "Surtido"); } }

        /// <summary>
        /// A scalar change marks the tracker modified before notifying listeners. Navigation
        /// changes below only notify and leave the recording to the fixup methods.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// SetProperty and SetKey differ only in the flag passed to AssignValue.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly over a private field, so subscribers must go through
        /// an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The first read creates a tracker and assigns it through the setter so the state
            // handler is hooked; the getter therefore never returns null.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is detached from the old tracker before the swap so that a replaced
            // tracker can no longer clear this entity; null is accepted and leaves no
            // subscription.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On a move to Deleted every reference is cleared, and each null assignment runs its
        /// fixup, which also nulls the matching foreign key.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// IsDeserializing stays true between this callback and the next, and the key setters and
        /// fixups skip their sync work in that window.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on after every deserialization, through the getter, which creates a
        /// tracker if none arrived.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// An ID of 42 hashes to 42; an unsaved entity with ID 0 falls back to the object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment goes through SetReference, so the keys and the tracker are updated as
        /// for a normal clear.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Carton = null; DepositoUbicacion = null; SKUEmpresa = null; Surtido = null; }
        /// <summary>
        /// Assigning the same instance returns at once, with no fixup and no event. With
        /// ManualPropertySet on, only the field is stored: the key is not synced, no change is
        /// recorded and no event fires.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCarton(Carton previousValue)
        {
            // Returns before touching the key or the tracker, so values from the serialized data
            // stay as they were sent.
            if (IsDeserializing) return;
            // The key is copied only when it differs, which avoids a redundant setter call and
            // change mark. Example: assigning a Carton with IDCarton 12 while IDCarton is null
            // sets it to 12, and that setter keeps the Carton because its key matches.
            if (Carton != null) { if (IDCarton != Carton.IDCarton) IDCarton = Carton.IDCarton; }
            else if (IDCarton != null) IDCarton = null;
            // The old and new references are recorded after the key is synced.
            this.RecordReferenceChange("Carton", previousValue, Carton);
        }
        private void FixupDepositoUbicacion(DepositoUbicacion previousValue)
        {
            if (IsDeserializing) return;
            // Same key sync as FixupCarton, for IDDepositoUbicacion.
            if (DepositoUbicacion != null) { if (IDDepositoUbicacion != DepositoUbicacion.IDDepositoUbicacion) IDDepositoUbicacion = DepositoUbicacion.IDDepositoUbicacion; }
            else if (IDDepositoUbicacion != null) IDDepositoUbicacion = null;
            this.RecordReferenceChange("DepositoUbicacion", previousValue, DepositoUbicacion);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // Same key sync as FixupCarton, for IDSKUEmpresa.
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            else if (IDSKUEmpresa != null) IDSKUEmpresa = null;
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupSurtido(Surtido previousValue)
        {
            if (IsDeserializing) return;
            // Same key sync as FixupCarton, for IDSurtido.
            if (Surtido != null) { if (IDSurtido != Surtido.IDSurtido) IDSurtido = Surtido.IDSurtido; }
            else if (IDSurtido != null) IDSurtido = null;
            this.RecordReferenceChange("Surtido", previousValue, Surtido);
        }
    }
}
