// ReservaMercaderiaSKU: entidad del modelo MileLioEntities (tabla Reserva_Mercaderia_SKU), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ReservaMercaderiaSKU : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Returns the key field itself, so an unsaved line reads 0 and GetHashCode falls back to
        /// the object hash.
        /// </summary>
        public long ID { get { return _iDReservaMercaderiaSKU; } }
        public static string StaticIDPropertyName { get { return "IDReservaMercaderiaSKU"; } }
        public string IDPropertyName { get { return "IDReservaMercaderiaSKU"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDReservaMercaderiaSKU;
        /// <summary>
        /// Goes through SetKey, which passes true as the last AssignValue argument where
        /// SetProperty passes false; both notify only when AssignValue returns true.
        /// </summary>
        [DataMember] public long IDReservaMercaderiaSKU { get { return _iDReservaMercaderiaSKU; } set { SetKey(ref _iDReservaMercaderiaSKU, value, "IDReservaMercaderiaSKU"); } }
        private long? _iDReservaMercaderia;
        /// <summary>
        /// Outside deserialization, a new header key that differs from the attached
        /// ReservaMercaderia's key detaches it. Example: key 3 with ReservaMercaderia 3, then
        /// IDReservaMercaderia = null: the reference is nulled, its fixup writes null through this
        /// same setter, and the outer SetProperty then runs with the field already null.
        /// </summary>
        [DataMember] public long? IDReservaMercaderia { get { return _iDReservaMercaderia; } set { if (_iDReservaMercaderia != value && !IsDeserializing) { if (ReservaMercaderia != null && ReservaMercaderia.IDReservaMercaderia != value) ReservaMercaderia = null; } SetProperty(ref _iDReservaMercaderia, value, "IDReservaMercaderia"); } }
        private long? _iDSKUEmpresa;
        [DataMember] public long? IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private long? _iDUnidadFisica;
        [DataMember] public long? IDUnidadFisica { get { return _iDUnidadFisica; } set { if (_iDUnidadFisica != value && !IsDeserializing) { if (UnidadFisica != null && UnidadFisica.IDUnidadFisica != value) UnidadFisica = null; } SetProperty(ref _iDUnidadFisica, value, "IDUnidadFisica"); } }
        private long? _iDRemitoLinea;
        /// <summary>
        /// RemitoLinea is matched on its own IDRemitoLinea. IDSKUEmpresa and IDUnidadFisica follow
        /// the same rule, each tied only to its own reference.
        /// </summary>
        [DataMember] public long? IDRemitoLinea { get { return _iDRemitoLinea; } set { if (_iDRemitoLinea != value && !IsDeserializing) { if (RemitoLinea != null && RemitoLinea.IDRemitoLinea != value) RemitoLinea = null; } SetProperty(ref _iDRemitoLinea, value, "IDRemitoLinea"); } }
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
        private RemitoLinea _remitoLinea;
        /// <summary>
        /// Example: a RemitoLinea r with IDRemitoLinea 8 is assigned while the key is 2. The field
        /// becomes r, FixupRemitoLinea sets IDRemitoLinea = 8, and that setter finds
        /// r.IDRemitoLinea equal to 8, so r stays attached.
        /// </summary>
        [DataMember] public RemitoLinea RemitoLinea { get { return _remitoLinea; } set { SetReference(ref _remitoLinea, value, FixupRemitoLinea, "RemitoLinea"); } }
        private ReservaMercaderia _reservaMercaderia;
        [DataMember] public ReservaMercaderia ReservaMercaderia { get { return _reservaMercaderia; } set { SetReference(ref _reservaMercaderia, value, FixupReservaMercaderia, "ReservaMercaderia"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }
        private UnidadFisica _unidadFisica;
        [DataMember] public UnidadFisica UnidadFisica { get { return _unidadFisica; } set { SetReference(ref _unidadFisica, value, FixupUnidadFisica, "UnidadFisica"); } }

        /// <summary>
        /// Each scalar or key write that AssignValue accepts marks the tracker through
        /// MarkModified, then raises PropertyChanged with the property's name.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so listeners can only subscribe through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Creating the tracker through the setter hooks HandleObjectStateChanging onto it.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Assigning null unhooks the handler and stores null; the next read of ChangeTracker
            // then creates and hooks a new tracker.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Deletion clears all four references, and through their fixups the four foreign keys
        /// become null.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Ends the deserialization window opened by OnDeserializingMethod, then enables tracking,
        /// creating a tracker through the getter if none was in the data.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// A null result means no unique keys are declared; callers must handle null rather than an
        /// empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Only keys above 0 give a key-based hash: ID 7 hashes as 7, while 0 or a negative ID uses
        /// the object's default hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Clears in the order RemitoLinea, ReservaMercaderia, SKUEmpresa, UnidadFisica. When
        /// ManualPropertySet is true, the fixups are skipped and the four keys keep their values.
        /// </summary>
        protected virtual void ClearNavigationProperties() { RemitoLinea = null; ReservaMercaderia = null; SKUEmpresa = null; UnidadFisica = null; }
        /// <summary>
        /// The previous value is captured before the field is overwritten, so the fixup can pass
        /// both old and new references to RecordReferenceChange; with ManualPropertySet it is null
        /// and unused.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupRemitoLinea(RemitoLinea previousValue)
        {
            // While deserializing, the key is not derived from the reference, so both stay as
            // read.
            if (IsDeserializing) return;
            if (RemitoLinea != null) { if (IDRemitoLinea != RemitoLinea.IDRemitoLinea) IDRemitoLinea = RemitoLinea.IDRemitoLinea; }
            else if (IDRemitoLinea != null) IDRemitoLinea = null;
            this.RecordReferenceChange("RemitoLinea", previousValue, RemitoLinea);
        }
        private void FixupReservaMercaderia(ReservaMercaderia previousValue)
        {
            if (IsDeserializing) return;
            // Copies the header's IDReservaMercaderia into this line's foreign key only on a
            // mismatch; clearing the reference nulls the key.
            if (ReservaMercaderia != null) { if (IDReservaMercaderia != ReservaMercaderia.IDReservaMercaderia) IDReservaMercaderia = ReservaMercaderia.IDReservaMercaderia; }
            else if (IDReservaMercaderia != null) IDReservaMercaderia = null;
            this.RecordReferenceChange("ReservaMercaderia", previousValue, ReservaMercaderia);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            else if (IDSKUEmpresa != null) IDSKUEmpresa = null;
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupUnidadFisica(UnidadFisica previousValue)
        {
            if (IsDeserializing) return;
            // Matches on UnidadFisica.IDUnidadFisica, and assigns only when the two differ.
            if (UnidadFisica != null) { if (IDUnidadFisica != UnidadFisica.IDUnidadFisica) IDUnidadFisica = UnidadFisica.IDUnidadFisica; }
            else if (IDUnidadFisica != null) IDUnidadFisica = null;
            this.RecordReferenceChange("UnidadFisica", previousValue, UnidadFisica);
        }
    }
}
