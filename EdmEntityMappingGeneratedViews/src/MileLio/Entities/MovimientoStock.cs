// MovimientoStock: entidad del modelo MileLioEntities (tabla Movimiento_Stock), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class MovimientoStock : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Returns the same value as IDMovimientoStock by reading its backing field, so it is
        /// read-only and raises no notification; GetHashCode below builds on it.
        /// </summary>
        public long ID { get { return _iDMovimientoStock; } }
        /// <summary>
        /// The static and instance members return the same key property name and the same true
        /// flag, so code holding only the type and code holding an instance get matching answers.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDMovimientoStock"; } }
        public string IDPropertyName { get { return "IDMovimientoStock"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDMovimientoStock;
        /// <summary>
        /// The primary key goes through SetKey rather than SetProperty; the only difference is the
        /// true flag passed to EntityFixupExtensions.AssignValue, whose result decides whether
        /// OnPropertyChanged runs.
        /// </summary>
        [DataMember] public long IDMovimientoStock { get { return _iDMovimientoStock; } set { SetKey(ref _iDMovimientoStock, value, "IDMovimientoStock"); } }
        private DateTime _fecha;
        [DataMember] public DateTime Fecha { get { return _fecha; } set { SetProperty(ref _fecha, value, "Fecha"); } }
        private long _iDSKUEmpresa;
        /// <summary>
        /// Outside deserialization, if the value changes and the loaded SKUEmpresa carries a
        /// different key, the navigation is dropped first so key and reference never disagree.
        /// Because this key is a non-nullable long, FixupSKUEmpresa never clears it, so setting
        /// SKUEmpresa to null leaves the old number here.
        /// </summary>
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private decimal _cantidad;
        [DataMember] public decimal Cantidad { get { return _cantidad; } set { SetProperty(ref _cantidad, value, "Cantidad"); } }
        private long? _iDUbicacion;
        /// <summary>
        /// Example: Ubicacion is loaded with key 3 and IDUbicacion is set to 7. Ubicacion is set to
        /// null, and its fixup writes null through this same setter; that inner call finds the
        /// navigation already null and stops. The outer SetProperty then stores 7. Assigning 3
        /// again skips the block entirely.
        /// </summary>
        [DataMember] public long? IDUbicacion { get { return _iDUbicacion; } set { if (_iDUbicacion != value && !IsDeserializing) { if (Ubicacion != null && Ubicacion.IDDepositoUbicacion != value) Ubicacion = null; } SetProperty(ref _iDUbicacion, value, "IDUbicacion"); } }
        private long? _iDTipoMovimiento;
        [DataMember] public long? IDTipoMovimiento { get { return _iDTipoMovimiento; } set { if (_iDTipoMovimiento != value && !IsDeserializing) { if (TipoMovimiento != null && TipoMovimiento.IDTipoMovimientoStock != value) TipoMovimiento = null; } SetProperty(ref _iDTipoMovimiento, value, "IDTipoMovimiento"); } }
        private long? _iDUsrResponsable;
        [DataMember] public long? IDUsrResponsable { get { return _iDUsrResponsable; } set { if (_iDUsrResponsable != value && !IsDeserializing) { if (Usuario != null && Usuario.IDUsuario != value) Usuario = null; } SetProperty(ref _iDUsrResponsable, value, "IDUsrResponsable"); } }
        private long? _iDRemitoLinea;
        [DataMember] public long? IDRemitoLinea { get { return _iDRemitoLinea; } set { if (_iDRemitoLinea != value && !IsDeserializing) { if (RemitoLinea != null && RemitoLinea.IDRemitoLinea != value) RemitoLinea = null; } SetProperty(ref _iDRemitoLinea, value, "IDRemitoLinea"); } }
        private long? _iDDocumento;
        [DataMember] public long? IDDocumento { get { return _iDDocumento; } set { if (_iDDocumento != value && !IsDeserializing) { if (Documento != null && Documento.IDDocumento != value) Documento = null; } SetProperty(ref _iDDocumento, value, "IDDocumento"); } }
        private long? _iDCarton;
        [DataMember] public long? IDCarton { get { return _iDCarton; } set { if (_iDCarton != value && !IsDeserializing) { if (Carton != null && Carton.IDCarton != value) Carton = null; } SetProperty(ref _iDCarton, value, "IDCarton"); } }
        private string _observaciones;
        [DataMember] public string Observaciones { get { return _observaciones; } set { SetProperty(ref _observaciones, value, "Observaciones"); } }
        private bool _auditado;
        [DataMember] public bool Auditado { get { return _auditado; } set { SetProperty(ref _auditado, value, "Auditado"); } }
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
        private long? _iDEntregaParcial;
        [DataMember] public long? IDEntregaParcial { get { return _iDEntregaParcial; } set { if (_iDEntregaParcial != value && !IsDeserializing) { if (OrdenEntregaParcial != null && OrdenEntregaParcial.IDOrdenEntregaParcial != value) OrdenEntregaParcial = null; } SetProperty(ref _iDEntregaParcial, value, "IDEntregaParcial"); } }
        private long? _iDSucursal;
        /// <summary>
        /// IDSucursal has no matching navigation property, so it is a plain scalar with no fixup in
        /// either direction.
        /// </summary>
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private Carton _carton;
        /// <summary>
        /// Each navigation goes through SetReference paired with its own Fixup method, which brings
        /// the matching foreign key into line and records the reference change.
        /// </summary>
        [DataMember] public Carton Carton { get { return _carton; } set { SetReference(ref _carton, value, FixupCarton, "Carton"); } }
        private Documento _documento;
        [DataMember] public Documento Documento { get { return _documento; } set { SetReference(ref _documento, value, FixupDocumento, "Documento"); } }
        private OrdenEntregaParcial _ordenEntregaParcial;
        [DataMember] public OrdenEntregaParcial OrdenEntregaParcial { get { return _ordenEntregaParcial; } set { SetReference(ref _ordenEntregaParcial, value, FixupOrdenEntregaParcial, "OrdenEntregaParcial"); } }
        private RemitoLinea _remitoLinea;
        [DataMember] public RemitoLinea RemitoLinea { get { return _remitoLinea; } set { SetReference(ref _remitoLinea, value, FixupRemitoLinea, "RemitoLinea"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }
        private TipoMovimientoStock _tipoMovimiento;
        [DataMember] public TipoMovimientoStock TipoMovimiento { get { return _tipoMovimiento; } set { SetReference(ref _tipoMovimiento, value, FixupTipoMovimiento, "TipoMovimiento"); } }
        private DepositoUbicacion _ubicacion;
        [DataMember] public DepositoUbicacion Ubicacion { get { return _ubicacion; } set { SetReference(ref _ubicacion, value, FixupUbicacion, "Ubicacion"); } }
        private Usuario _usuario;
        [DataMember] public Usuario Usuario { get { return _usuario; } set { SetReference(ref _usuario, value, FixupUsuario, "Usuario"); } }

        /// <summary>
        /// Scalar and key changes call MarkModified on the tracker before notifying listeners.
        /// Reading ChangeTracker here creates a tracker if none exists yet.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Navigation changes only notify. Any modified state for them comes from the foreign key
        /// assignment made by the fixup, which passes through SetProperty.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// OnPropertyChanged runs only when AssignValue returns true. The false flag marks the
        /// property as a non-key property.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// This follows the same path as SetProperty with the flag set to true; only the primary
        /// key setter uses it.
        /// </summary>
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must hold the entity as
        /// INotifyPropertyChanged. Handlers are stored in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily on first read and assigned through the setter, so the
            // Deleted-state handler is attached even to the default tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is removed from the old tracker before it is added to the new one, so
            // after any replacement this entity reacts to only one tracker. Assigning null just
            // detaches the handler.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the entity moves to Deleted, every reference is cleared so that each fixup runs and
        /// the nullable foreign keys become null. Other state transitions are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// This is true between the OnDeserializing and OnDeserialized callbacks. While it is set,
        /// foreign key setters do not drop navigations and every fixup returns at once, so members
        /// arriving from the serializer in any order are stored as they come.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Clears the flag and turns change tracking on once all members are read. The
        /// ChangeTracker getter supplies a new tracker if the stream carried none.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list, so callers must test for null before iterating.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// An entity with a positive key hashes by that key cast to int; an ID of 42 hashes to 42,
        /// and the unchecked cast keeps only the low 32 bits of larger keys. With a key of 0 or
        /// below it falls back to the object's default hash, so the hash changes once a positive
        /// key is assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is delegated to the IsEntityEqual extension instead of reference comparison.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Sets each of the eight references to null through its setter, so every fixup and
        /// notification runs. IDSKUEmpresa keeps its value because its fixup has no null branch.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Carton = null; Documento = null; OrdenEntregaParcial = null; RemitoLinea = null; SKUEmpresa = null; TipoMovimiento = null; Ubicacion = null; Usuario = null; }
        /// <summary>
        /// An identical reference returns at once, which also ends fixup round-trips. When
        /// ManualPropertySet is on, only the field is written, with no fixup, no foreign key sync
        /// and no notification. Otherwise the prior reference is passed to the fixup before
        /// PropertyChanged fires.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCarton(Carton previousValue)
        {
            // During deserialization the streamed foreign keys are kept as sent and no reference
            // change is recorded.
            if (IsDeserializing) return;
            // The key is copied only when it differs, so reassigning a Carton whose key already
            // matches raises no scalar change. A null Carton resets the nullable key to null.
            if (Carton != null) { if (IDCarton != Carton.IDCarton) IDCarton = Carton.IDCarton; }
            else if (IDCarton != null) IDCarton = null;
            // The old and new references are passed on only after the foreign key is in line with
            // the new reference.
            this.RecordReferenceChange("Carton", previousValue, Carton);
        }
        private void FixupDocumento(Documento previousValue)
        {
            if (IsDeserializing) return;
            if (Documento != null) { if (IDDocumento != Documento.IDDocumento) IDDocumento = Documento.IDDocumento; }
            else if (IDDocumento != null) IDDocumento = null;
            this.RecordReferenceChange("Documento", previousValue, Documento);
        }
        private void FixupOrdenEntregaParcial(OrdenEntregaParcial previousValue)
        {
            if (IsDeserializing) return;
            if (OrdenEntregaParcial != null) { if (IDEntregaParcial != OrdenEntregaParcial.IDOrdenEntregaParcial) IDEntregaParcial = OrdenEntregaParcial.IDOrdenEntregaParcial; }
            else if (IDEntregaParcial != null) IDEntregaParcial = null;
            this.RecordReferenceChange("OrdenEntregaParcial", previousValue, OrdenEntregaParcial);
        }
        private void FixupRemitoLinea(RemitoLinea previousValue)
        {
            if (IsDeserializing) return;
            if (RemitoLinea != null) { if (IDRemitoLinea != RemitoLinea.IDRemitoLinea) IDRemitoLinea = RemitoLinea.IDRemitoLinea; }
            else if (IDRemitoLinea != null) IDRemitoLinea = null;
            this.RecordReferenceChange("RemitoLinea", previousValue, RemitoLinea);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // There is no else branch here. A non-nullable long cannot be null, so clearing
            // SKUEmpresa keeps the previous IDSKUEmpresa.
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupTipoMovimiento(TipoMovimientoStock previousValue)
        {
            if (IsDeserializing) return;
            if (TipoMovimiento != null) { if (IDTipoMovimiento != TipoMovimiento.IDTipoMovimientoStock) IDTipoMovimiento = TipoMovimiento.IDTipoMovimientoStock; }
            else if (IDTipoMovimiento != null) IDTipoMovimiento = null;
            this.RecordReferenceChange("TipoMovimiento", previousValue, TipoMovimiento);
        }
        private void FixupUbicacion(DepositoUbicacion previousValue)
        {
            if (IsDeserializing) return;
            if (Ubicacion != null) { if (IDUbicacion != Ubicacion.IDDepositoUbicacion) IDUbicacion = Ubicacion.IDDepositoUbicacion; }
            else if (IDUbicacion != null) IDUbicacion = null;
            this.RecordReferenceChange("Ubicacion", previousValue, Ubicacion);
        }
        private void FixupUsuario(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // The Usuario reference maps to IDUsrResponsable, not to a key named after the
            // property, so a rename on either side must keep this pairing.
            if (Usuario != null) { if (IDUsrResponsable != Usuario.IDUsuario) IDUsrResponsable = Usuario.IDUsuario; }
            else if (IDUsrResponsable != null) IDUsrResponsable = null;
            this.RecordReferenceChange("Usuario", previousValue, Usuario);
        }
    }
}
