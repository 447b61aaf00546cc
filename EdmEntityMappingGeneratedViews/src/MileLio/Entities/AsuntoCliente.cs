// AsuntoCliente: entidad del modelo MileLioEntities (tabla Asunto_Cliente), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class AsuntoCliente : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID is a read-only view of the IDAsuntoCliente key, and GetHashCode hashes this value
        /// once it is positive.
        /// </summary>
        public long ID { get { return _iDAsuntoCliente; } }
        /// <summary>
        /// The static and instance members return the same column name, so the key name can be read
        /// from the type or from an instance. Both companion flags report a single-column key.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDAsuntoCliente"; } }
        public string IDPropertyName { get { return "IDAsuntoCliente"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDAsuntoCliente;
        /// <summary>
        /// Only the key is assigned through SetKey, which passes true as the last argument to
        /// AssignValue. Every other scalar goes through SetProperty, which passes false.
        /// </summary>
        [DataMember] public long IDAsuntoCliente { get { return _iDAsuntoCliente; } set { SetKey(ref _iDAsuntoCliente, value, "IDAsuntoCliente"); } }
        private long? _iDUsuarioResponsable;
        /// <summary>
        /// If the foreign key changes outside deserialization and the loaded UsuarioResponsable has
        /// a different IDUsuario, the navigation is cleared before the new value is stored.
        /// Example: UsuarioResponsable.IDUsuario is 3 and 5 is assigned. Clearing runs
        /// FixupUsuarioResponsable, which sets the key to null. Then SetProperty stores 5, so
        /// listeners see null and then 5.
        /// </summary>
        [DataMember] public long? IDUsuarioResponsable { get { return _iDUsuarioResponsable; } set { if (_iDUsuarioResponsable != value && !IsDeserializing) { if (UsuarioResponsable != null && UsuarioResponsable.IDUsuario != value) UsuarioResponsable = null; } SetProperty(ref _iDUsuarioResponsable, value, "IDUsuarioResponsable"); } }
        private long? _iDTipoAsuntoCliente;
        [DataMember] public long? IDTipoAsuntoCliente { get { return _iDTipoAsuntoCliente; } set { if (_iDTipoAsuntoCliente != value && !IsDeserializing) { if (TipoAsuntoCliente != null && TipoAsuntoCliente.IDTipoAsuntoCliente != value) TipoAsuntoCliente = null; } SetProperty(ref _iDTipoAsuntoCliente, value, "IDTipoAsuntoCliente"); } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private long? _iDArea;
        [DataMember] public long? IDArea { get { return _iDArea; } set { if (_iDArea != value && !IsDeserializing) { if (Area != null && Area.IDArea != value) Area = null; } SetProperty(ref _iDArea, value, "IDArea"); } }
        private long? _iDSucursal;
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private long? _iDUnidadFisica;
        [DataMember] public long? IDUnidadFisica { get { return _iDUnidadFisica; } set { if (_iDUnidadFisica != value && !IsDeserializing) { if (UnidadFisica != null && UnidadFisica.IDUnidadFisica != value) UnidadFisica = null; } SetProperty(ref _iDUnidadFisica, value, "IDUnidadFisica"); } }
        private long? _iDFactura;
        /// <summary>
        /// Factura exposes its key as IDDocumento, so the comparison here uses that member rather
        /// than a member named IDFactura.
        /// </summary>
        [DataMember] public long? IDFactura { get { return _iDFactura; } set { if (_iDFactura != value && !IsDeserializing) { if (Factura != null && Factura.IDDocumento != value) Factura = null; } SetProperty(ref _iDFactura, value, "IDFactura"); } }
        private long? _iDSKUEmpresa;
        [DataMember] public long? IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private long _usrCreacion;
        /// <summary>
        /// Audit columns are plain scalars that pass through SetProperty, so setting them marks the
        /// tracker modified like any other column.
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
        private Area _area;
        /// <summary>
        /// Each navigation setter hands its own fixup to SetReference. The fixup keeps the paired
        /// foreign key, here IDArea, equal to the related entity's key.
        /// </summary>
        [DataMember] public Area Area { get { return _area; } set { SetReference(ref _area, value, FixupArea, "Area"); } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private Factura _factura;
        [DataMember] public Factura Factura { get { return _factura; } set { SetReference(ref _factura, value, FixupFactura, "Factura"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }
        private TipoAsuntoCliente _tipoAsuntoCliente;
        [DataMember] public TipoAsuntoCliente TipoAsuntoCliente { get { return _tipoAsuntoCliente; } set { SetReference(ref _tipoAsuntoCliente, value, FixupTipoAsuntoCliente, "TipoAsuntoCliente"); } }
        private UnidadFisica _unidadFisica;
        [DataMember] public UnidadFisica UnidadFisica { get { return _unidadFisica; } set { SetReference(ref _unidadFisica, value, FixupUnidadFisica, "UnidadFisica"); } }
        private Usuario _usuarioResponsable;
        [DataMember] public Usuario UsuarioResponsable { get { return _usuarioResponsable; } set { SetReference(ref _usuarioResponsable, value, FixupUsuarioResponsable, "UsuarioResponsable"); } }

        /// <summary>
        /// Scalar changes mark the tracker modified before the event is raised, so PropertyChanged
        /// handlers already see the updated tracker state.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Navigation changes only raise the event. The tracker learns of them through
        /// RecordReferenceChange in the fixups, and through the foreign-key setters, which do reach
        /// OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Neither MarkModified nor the event runs unless AssignValue returns true.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so subscribers reach it only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter creates the tracker through the property setter rather than the field, so
            // the first tracker is also subscribed to ObjectStateChanging.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is detached from the old tracker before the swap. Otherwise a replaced
            // tracker moving to Deleted would still clear this entity's navigations.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Nulling every navigation on the move to Deleted runs each fixup. Each fixup then sets
        /// its nullable foreign key to null and records the reference change.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The serializer calls this before member values are read. While the flag is set,
        /// foreign-key setters do not clear navigations and fixups return early, so keys and
        /// references arriving in any order do not overwrite each other.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// The flag is dropped before tracking is switched on. Reading ChangeTracker here also
        /// creates and subscribes a tracker if none was deserialized.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// This returns null, so callers receive no unique-constraint list unless a partial or
        /// derived class overrides it.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Entities with ID 0 or less hash by reference, and others hash by key. The long is cast
        /// to int, so in an unchecked context an ID of 4294967297 hashes to 1.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// The navigations are nulled one at a time through their setters, so each runs its own
        /// fixup and notification.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Area = null; Cliente = null; Factura = null; SKUEmpresa = null; Sucursal = null; TipoAsuntoCliente = null; UnidadFisica = null; UsuarioResponsable = null; }
        /// <summary>
        /// An assignment of the same reference returns at once. The field is written before the
        /// fixup runs, so when the fixup sets the foreign key, the key setter finds a navigation
        /// whose ID matches and leaves it alone. With ManualPropertySet on, only the field is
        /// written: no fixup and no event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupArea(Area previousValue)
        {
            // While deserializing, IDArea keeps the value it was read with.
            if (IsDeserializing) return;
            // The key is copied only when it differs, and a null Area clears IDArea. Example:
            // Area.IDArea is 12 and IDArea is 4, so IDArea becomes 12 and raises its own change.
            if (Area != null) { if (IDArea != Area.IDArea) IDArea = Area.IDArea; }
            else if (IDArea != null) IDArea = null;
            // The old and new references are recorded after the key has been synchronized.
            // previousValue is the field as it was before SetReference overwrote it.
            this.RecordReferenceChange("Area", previousValue, Area);
        }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing) return;
            // IDDocumento from the related Factura is what gets copied into IDFactura.
            if (Factura != null) { if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            else if (IDFactura != null) IDFactura = null;
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // The same rule applies as for the other references: a differing key is overwritten
            // from SKUEmpresa, and a null reference nulls IDSKUEmpresa.
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            else if (IDSKUEmpresa != null) IDSKUEmpresa = null;
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            else if (IDSucursal != null) IDSucursal = null;
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupTipoAsuntoCliente(TipoAsuntoCliente previousValue)
        {
            if (IsDeserializing) return;
            if (TipoAsuntoCliente != null) { if (IDTipoAsuntoCliente != TipoAsuntoCliente.IDTipoAsuntoCliente) IDTipoAsuntoCliente = TipoAsuntoCliente.IDTipoAsuntoCliente; }
            else if (IDTipoAsuntoCliente != null) IDTipoAsuntoCliente = null;
            this.RecordReferenceChange("TipoAsuntoCliente", previousValue, TipoAsuntoCliente);
        }
        private void FixupUnidadFisica(UnidadFisica previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadFisica != null) { if (IDUnidadFisica != UnidadFisica.IDUnidadFisica) IDUnidadFisica = UnidadFisica.IDUnidadFisica; }
            else if (IDUnidadFisica != null) IDUnidadFisica = null;
            this.RecordReferenceChange("UnidadFisica", previousValue, UnidadFisica);
        }
        private void FixupUsuarioResponsable(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // The responsible user's IDUsuario is copied into IDUsuarioResponsable. Example:
            // IDUsuario 7 with IDUsuarioResponsable null sets it to 7.
            if (UsuarioResponsable != null) { if (IDUsuarioResponsable != UsuarioResponsable.IDUsuario) IDUsuarioResponsable = UsuarioResponsable.IDUsuario; }
            else if (IDUsuarioResponsable != null) IDUsuarioResponsable = null;
            // By the time the change is recorded, IDUsuarioResponsable already matches the new
            // reference or is null.
            this.RecordReferenceChange("UsuarioResponsable", previousValue, UsuarioResponsable);
        }
    }
}
