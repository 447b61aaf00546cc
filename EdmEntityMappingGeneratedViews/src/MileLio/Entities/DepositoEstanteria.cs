// DepositoEstanteria: entidad del modelo MileLioEntities (tabla Deposito_Estanteria), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class DepositoEstanteria : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDDepositoEstanteria; } }
        public static string StaticIDPropertyName { get { return "IDDepositoEstanteria"; } }
        public string IDPropertyName { get { return "IDDepositoEstanteria"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDDepositoEstanteria;
        [DataMember] public long IDDepositoEstanteria { get { return _iDDepositoEstanteria; } set { SetKey(ref _iDDepositoEstanteria, value, "IDDepositoEstanteria"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private int? _orden;
        [DataMember] public int? Orden { get { return _orden; } set { SetProperty(ref _orden, value, "Orden"); } }
        private int _tLado;
        [DataMember] public int tLado { get { return _tLado; } set { SetProperty(ref _tLado, value, "tLado"); } }
        private long? _iDPasillo;
        /// <summary>
        /// This uses the same guard as the other foreign keys. A loaded Pasillo whose
        /// IDDepositoPasillo differs from the new value is set to null first, which removes this
        /// rack from that aisle's Estanterias. Assigning the key the aisle already has keeps the
        /// aisle.
        /// </summary>
        [DataMember] public long? IDPasillo { get { return _iDPasillo; } set { if (_iDPasillo != value && !IsDeserializing) { if (Pasillo != null && Pasillo.IDDepositoPasillo != value) Pasillo = null; } SetProperty(ref _iDPasillo, value, "IDPasillo"); } }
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
        private bool _borrado;
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private DepositoPasillo _pasillo;
        /// <summary>
        /// The setter hands the previous aisle to FixupPasillo through SetReference, so the old
        /// aisle loses this rack and the new one gains it.
        /// </summary>
        [DataMember] public DepositoPasillo Pasillo { get { return _pasillo; } set { SetReference(ref _pasillo, value, FixupPasillo, "Pasillo"); } }
        private TrackableCollection<DepositoEstante> _estantes;
        [DataMember] public TrackableCollection<DepositoEstante> Estantes
        {
            // A collection created on demand gets FixupEstantes attached at once, so every change
            // made through it also fixes the shelf's side of the relation.
            get { if (_estantes == null) { _estantes = new TrackableCollection<DepositoEstante>(); _estantes.CollectionChanged += FixupEstantes; } return _estantes; }
            // The collection can be replaced only while tracking is off, for example during
            // deserialization before OnDeserializedMethod runs. The handler moves from the old
            // collection to the new one, and the shelves already inside are not fixed up.
            set { if (!ReferenceEquals(_estantes, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_estantes != null) _estantes.CollectionChanged -= FixupEstantes; _estantes = value; if (_estantes != null) _estantes.CollectionChanged += FixupEstantes; OnNavigationPropertyChanged("Estantes"); } }
        }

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
            // The old tracker is unsubscribed first, so a tracker that has been replaced can no
            // longer clear this rack's references when its state changes.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on at the end, so each deserialized rack starts out tracked and its
        /// Estantes can no longer be replaced.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// On deletion the rack leaves its aisle and then empties Estantes. Each shelf's own
        /// Estanteria is reset only where FixupEstantes receives it among the OldItems.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Pasillo = null; Estantes.Clear(); }
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupPasillo(DepositoPasillo previousValue)
        {
            // This step is skipped during deserialization, where the serializer fills both ends of
            // the relation itself.
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Estanterias.Contains(this)) previousValue.Estanterias.Remove(this);
            // This mirrors the shelf fixup: the rack joins the new aisle's Estanterias unless it
            // is already there, then IDDepositoPasillo is copied into IDPasillo. The copy passes
            // the setter's guard because the keys now match.
            if (Pasillo != null) { if (!Pasillo.Estanterias.Contains(this)) Pasillo.Estanterias.Add(this); if (IDPasillo != Pasillo.IDDepositoPasillo) IDPasillo = Pasillo.IDDepositoPasillo; }
            else if (IDPasillo != null) IDPasillo = null;
            // The reference change is recorded with its old and new values after the key has been
            // brought in line.
            this.RecordReferenceChange("Pasillo", previousValue, Pasillo);
        }
        private void FixupEstantes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (DepositoEstante item in e.NewItems)
            {
                // Pointing the shelf at this rack runs the shelf's FixupEstanteria. That sets the
                // shelf's IDEstanteria to this rack's key and removes the shelf from its former
                // rack's Estantes, so adding a shelf here also moves it.
                item.Estanteria = this;
                // This applies only while this rack is tracked: an untracked shelf starts tracking
                // before the addition is recorded, so its later edits are kept too.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Estantes", item); }
            }
            if (e.OldItems != null) foreach (DepositoEstante item in e.OldItems)
            {
                // A shelf that already points at another rack keeps it. Example: assigning
                // S.Estanteria = R2 removes S from this rack's Estantes, and by the time this runs
                // S.Estanteria is R2, so it is left alone.
                if (ReferenceEquals(item.Estanteria, this)) item.Estanteria = null;
                // The removal is recorded only while this rack is tracked.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Estantes", item);
            }
        }
    }
}
