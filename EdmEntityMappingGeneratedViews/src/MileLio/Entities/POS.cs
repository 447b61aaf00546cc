// POS: entidad del modelo MileLioEntities (tabla POS), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class POS : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID reads the same field as IDPOS without going through its setter, and GetHashCode below
        /// branches on it.
        /// </summary>
        public long ID { get { return _iDPOS; } }
        /// <summary>
        /// The static and instance names both return "IDPOS", matching the key property, so callers
        /// can find the key by name with or without an instance.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDPOS"; } }
        public string IDPropertyName { get { return "IDPOS"; } }
        /// <summary>
        /// Both flags are true, meaning the key is the single IDPOS value.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPOS;
        /// <summary>
        /// The key goes through SetKey, which differs from SetProperty only in passing true as the
        /// last argument to AssignValue; the change event and MarkModified run only when
        /// AssignValue returns true.
        /// </summary>
        [DataMember] public long IDPOS { get { return _iDPOS; } set { SetKey(ref _iDPOS, value, "IDPOS"); } }
        private string _numero;
        [DataMember] public string Numero { get { return _numero; } set { SetProperty(ref _numero, value, "Numero"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private long _iDSucursal;
        /// <summary>
        /// Outside deserialization, a new key first drops a loaded Sucursal whose IDSucursal no
        /// longer matches, so the reference and the key can't disagree. FixupSucursal has no null
        /// branch, so dropping Sucursal here leaves the key for SetProperty to store.
        /// </summary>
        [DataMember] public long IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private long? _iDCajaAcumula;
        /// <summary>
        /// This is the same guard for a nullable key. Trace with CajaAcumula.IDCaja 3 and value 5:
        /// CajaAcumula is set to null, and FixupCajaAcumula removes this POS from that Caja's POSs.
        /// It then calls this setter with null; CajaAcumula is already null there, so nothing more
        /// is dropped. The outer SetProperty then stores 5.
        /// </summary>
        [DataMember] public long? IDCajaAcumula { get { return _iDCajaAcumula; } set { if (_iDCajaAcumula != value && !IsDeserializing) { if (CajaAcumula != null && CajaAcumula.IDCaja != value) CajaAcumula = null; } SetProperty(ref _iDCajaAcumula, value, "IDCajaAcumula"); } }
        private long? _iDImpresoraFacturas;
        /// <summary>
        /// The key is compared with IDImpresora on the referenced FormularioNumerador, the same
        /// property IDImpresoraRemitos uses, but each key has its own field and navigation.
        /// </summary>
        [DataMember] public long? IDImpresoraFacturas { get { return _iDImpresoraFacturas; } set { if (_iDImpresoraFacturas != value && !IsDeserializing) { if (ImpresoraFacturas != null && ImpresoraFacturas.IDImpresora != value) ImpresoraFacturas = null; } SetProperty(ref _iDImpresoraFacturas, value, "IDImpresoraFacturas"); } }
        private long? _iDImpresoraRemitos;
        [DataMember] public long? IDImpresoraRemitos { get { return _iDImpresoraRemitos; } set { if (_iDImpresoraRemitos != value && !IsDeserializing) { if (ImpresoraRemitos != null && ImpresoraRemitos.IDImpresora != value) ImpresoraRemitos = null; } SetProperty(ref _iDImpresoraRemitos, value, "IDImpresoraRemitos"); } }
        private long? _iDMonedaFacturacionDefault;
        [DataMember] public long? IDMonedaFacturacionDefault { get { return _iDMonedaFacturacionDefault; } set { if (_iDMonedaFacturacionDefault != value && !IsDeserializing) { if (MonedaFacturacionDefault != null && MonedaFacturacionDefault.IDMoneda != value) MonedaFacturacionDefault = null; } SetProperty(ref _iDMonedaFacturacionDefault, value, "IDMonedaFacturacionDefault"); } }
        private long? _iDTipoDocumentoFacturacionDefault;
        [DataMember] public long? IDTipoDocumentoFacturacionDefault { get { return _iDTipoDocumentoFacturacionDefault; } set { if (_iDTipoDocumentoFacturacionDefault != value && !IsDeserializing) { if (TipoDocumentoFacturacionDefault != null && TipoDocumentoFacturacionDefault.IDTipoDocumento != value) TipoDocumentoFacturacionDefault = null; } SetProperty(ref _iDTipoDocumentoFacturacionDefault, value, "IDTipoDocumentoFacturacionDefault"); } }
        private long _usrCreacion;
        /// <summary>
        /// The audit values are plain SetProperty values with no navigation; the creation pair is
        /// non-nullable, while the modification pair can be null.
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
        private bool _borrado;
        /// <summary>
        /// Borrado is a plain flag; nothing in this class reads it.
        /// </summary>
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private long? _iDImagenFondo;
        [DataMember] public long? IDImagenFondo { get { return _iDImagenFondo; } set { if (_iDImagenFondo != value && !IsDeserializing) { if (ImagenFondo != null && ImagenFondo.IDImagen != value) ImagenFondo = null; } SetProperty(ref _iDImagenFondo, value, "IDImagenFondo"); } }
        private string _numeroFiscal;
        [DataMember] public string NumeroFiscal { get { return _numeroFiscal; } set { SetProperty(ref _numeroFiscal, value, "NumeroFiscal"); } }
        private int _memoriaFiscalDisponible;
        [DataMember] public int MemoriaFiscalDisponible { get { return _memoriaFiscalDisponible; } set { SetProperty(ref _memoriaFiscalDisponible, value, "MemoriaFiscalDisponible"); } }
        private string _cAEPosID;
        [DataMember] public string CAEPosID { get { return _cAEPosID; } set { SetProperty(ref _cAEPosID, value, "CAEPosID"); } }
        private long? _iDDepositoFacturacion;
        [DataMember] public long? IDDepositoFacturacion { get { return _iDDepositoFacturacion; } set { if (_iDDepositoFacturacion != value && !IsDeserializing) { if (DepositoFacturacion != null && DepositoFacturacion.IDDeposito != value) DepositoFacturacion = null; } SetProperty(ref _iDDepositoFacturacion, value, "IDDepositoFacturacion"); } }
        private Caja _cajaAcumula;
        /// <summary>
        /// Every reference setter goes through SetReference with its own fixup, and that fixup
        /// copies the referenced entity's key into the matching scalar key.
        /// </summary>
        [DataMember] public Caja CajaAcumula { get { return _cajaAcumula; } set { SetReference(ref _cajaAcumula, value, FixupCajaAcumula, "CajaAcumula"); } }
        private Deposito _depositoFacturacion;
        [DataMember] public Deposito DepositoFacturacion { get { return _depositoFacturacion; } set { SetReference(ref _depositoFacturacion, value, FixupDepositoFacturacion, "DepositoFacturacion"); } }
        private Imagen _imagenFondo;
        [DataMember] public Imagen ImagenFondo { get { return _imagenFondo; } set { SetReference(ref _imagenFondo, value, FixupImagenFondo, "ImagenFondo"); } }
        private FormularioNumerador _impresoraFacturas;
        [DataMember] public FormularioNumerador ImpresoraFacturas { get { return _impresoraFacturas; } set { SetReference(ref _impresoraFacturas, value, FixupImpresoraFacturas, "ImpresoraFacturas"); } }
        private FormularioNumerador _impresoraRemitos;
        [DataMember] public FormularioNumerador ImpresoraRemitos { get { return _impresoraRemitos; } set { SetReference(ref _impresoraRemitos, value, FixupImpresoraRemitos, "ImpresoraRemitos"); } }
        private Moneda _monedaFacturacionDefault;
        [DataMember] public Moneda MonedaFacturacionDefault { get { return _monedaFacturacionDefault; } set { SetReference(ref _monedaFacturacionDefault, value, FixupMonedaFacturacionDefault, "MonedaFacturacionDefault"); } }
        private Sucursal _sucursal;
        /// <summary>
        /// Its fixup also keeps Sucursal.POSs in step with this reference.
        /// </summary>
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }
        private TipoDocumento _tipoDocumentoFacturacionDefault;
        [DataMember] public TipoDocumento TipoDocumentoFacturacionDefault { get { return _tipoDocumentoFacturacionDefault; } set { SetReference(ref _tipoDocumentoFacturacionDefault, value, FixupTipoDocumentoFacturacionDefault, "TipoDocumentoFacturacionDefault"); } }
        private TrackableCollection<ConfiguracionMenuPOS> _tiposDocumentoUsuarios;
        [DataMember] public TrackableCollection<ConfiguracionMenuPOS> TiposDocumentoUsuarios
        {
            // The collection is created on first read and subscribed before it is returned, so
            // items added through that first access are already fixed up.
            get { if (_tiposDocumentoUsuarios == null) { _tiposDocumentoUsuarios = new TrackableCollection<ConfiguracionMenuPOS>(); _tiposDocumentoUsuarios.CollectionChanged += FixupTiposDocumentoUsuarios; } return _tiposDocumentoUsuarios; }
            // Replacing the collection is only allowed while tracking is off; otherwise it throws
            // InvalidOperationException. The handler moves from the old collection to the new one,
            // so edits to the old one stop touching this POS, and only the event is raised,
            // without MarkModified.
            set { if (!ReferenceEquals(_tiposDocumentoUsuarios, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_tiposDocumentoUsuarios != null) _tiposDocumentoUsuarios.CollectionChanged -= FixupTiposDocumentoUsuarios; _tiposDocumentoUsuarios = value; if (_tiposDocumentoUsuarios != null) _tiposDocumentoUsuarios.CollectionChanged += FixupTiposDocumentoUsuarios; OnNavigationPropertyChanged("TiposDocumentoUsuarios"); } }
        }

        /// <summary>
        /// Scalar changes call MarkModified on the tracker before raising PropertyChanged.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Reference and collection changes only raise the event; the entity is marked modified
        /// through the scalar key setters that the fixups call.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so subscribers reach it only through
        /// INotifyPropertyChanged; the ?. invoke makes raising it with no subscribers a no-op.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A missing tracker is created through the setter rather than the field, so
            // HandleObjectStateChanging is attached to it as well.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is removed from the old tracker, so a replaced tracker no longer clears
            // this entity. A null value is accepted, and the next read then creates a fresh
            // tracker.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only a change to Deleted clears the navigation properties; every other state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// The flag is true between the two serialization callbacks, and every fixup and key-setter
        /// guard checks it, so values the serializer sets are stored as they arrive.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// After deserialization tracking is switched on; if no tracker came with the data, reading
        /// ChangeTracker creates one first.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// This returns null rather than an empty list, so callers must handle null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// With a positive key, the hash is the key cast to int, which in the default unchecked
        /// context keeps the low 32 bits: ID 4294967298 hashes to 2. A key of zero or below falls
        /// back to the object's own hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is delegated entirely to the IsEntityEqual extension.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each null assignment runs through SetReference, so inverse collections and nullable keys
        /// are updated, while IDSucursal keeps its value. Reading TiposDocumentoUsuarios creates an
        /// empty collection if none exists, and Clear goes through its CollectionChanged handler.
        /// </summary>
        protected virtual void ClearNavigationProperties() { CajaAcumula = null; DepositoFacturacion = null; ImagenFondo = null; ImpresoraFacturas = null; ImpresoraRemitos = null; MonedaFacturacionDefault = null; Sucursal = null; TipoDocumentoFacturacionDefault = null; TiposDocumentoUsuarios.Clear(); }
        /// <summary>
        /// Assigning the same instance returns at once, with no fixup and no event. When
        /// ManualPropertySet is true, only the field is stored: no fixup, no key sync and no event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCajaAcumula(Caja previousValue)
        {
            // The serializer assembles both sides of the graph itself, so nothing is fixed up
            // while it runs.
            if (IsDeserializing) return;
            // This POS is removed from the old Caja's POSs first, so it isn't listed under two
            // Cajas.
            if (previousValue != null && previousValue.POSs.Contains(this)) previousValue.POSs.Remove(this);
            // The Contains check keeps POSs free of duplicates, and the key is written only when
            // it differs from IDCaja, which avoids a needless change event.
            if (CajaAcumula != null) { if (!CajaAcumula.POSs.Contains(this)) CajaAcumula.POSs.Add(this); if (IDCajaAcumula != CajaAcumula.IDCaja) IDCajaAcumula = CajaAcumula.IDCaja; }
            else if (IDCajaAcumula != null) IDCajaAcumula = null;
            // The old and new references are recorded only after the key has been synced.
            this.RecordReferenceChange("CajaAcumula", previousValue, CajaAcumula);
        }
        private void FixupDepositoFacturacion(Deposito previousValue)
        {
            if (IsDeserializing) return;
            // No inverse collection on Deposito is touched; only the nullable key follows the
            // reference, and a null reference clears it.
            if (DepositoFacturacion != null) { if (IDDepositoFacturacion != DepositoFacturacion.IDDeposito) IDDepositoFacturacion = DepositoFacturacion.IDDeposito; }
            else if (IDDepositoFacturacion != null) IDDepositoFacturacion = null;
            this.RecordReferenceChange("DepositoFacturacion", previousValue, DepositoFacturacion);
        }
        private void FixupImagenFondo(Imagen previousValue)
        {
            if (IsDeserializing) return;
            if (ImagenFondo != null) { if (IDImagenFondo != ImagenFondo.IDImagen) IDImagenFondo = ImagenFondo.IDImagen; }
            else if (IDImagenFondo != null) IDImagenFondo = null;
            this.RecordReferenceChange("ImagenFondo", previousValue, ImagenFondo);
        }
        private void FixupImpresoraFacturas(FormularioNumerador previousValue)
        {
            if (IsDeserializing) return;
            if (ImpresoraFacturas != null) { if (IDImpresoraFacturas != ImpresoraFacturas.IDImpresora) IDImpresoraFacturas = ImpresoraFacturas.IDImpresora; }
            else if (IDImpresoraFacturas != null) IDImpresoraFacturas = null;
            this.RecordReferenceChange("ImpresoraFacturas", previousValue, ImpresoraFacturas);
        }
        private void FixupImpresoraRemitos(FormularioNumerador previousValue)
        {
            if (IsDeserializing) return;
            if (ImpresoraRemitos != null) { if (IDImpresoraRemitos != ImpresoraRemitos.IDImpresora) IDImpresoraRemitos = ImpresoraRemitos.IDImpresora; }
            else if (IDImpresoraRemitos != null) IDImpresoraRemitos = null;
            this.RecordReferenceChange("ImpresoraRemitos", previousValue, ImpresoraRemitos);
        }
        private void FixupMonedaFacturacionDefault(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (MonedaFacturacionDefault != null) { if (IDMonedaFacturacionDefault != MonedaFacturacionDefault.IDMoneda) IDMonedaFacturacionDefault = MonedaFacturacionDefault.IDMoneda; }
            else if (IDMonedaFacturacionDefault != null) IDMonedaFacturacionDefault = null;
            this.RecordReferenceChange("MonedaFacturacionDefault", previousValue, MonedaFacturacionDefault);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // As with CajaAcumula, this POS leaves the old Sucursal's POSs before joining the new
            // one.
            if (previousValue != null && previousValue.POSs.Contains(this)) previousValue.POSs.Remove(this);
            // There is no null branch: IDSucursal is a non-nullable long, so clearing Sucursal
            // keeps the last IDSucursal.
            if (Sucursal != null) { if (!Sucursal.POSs.Contains(this)) Sucursal.POSs.Add(this); if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupTipoDocumentoFacturacionDefault(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            // This follows the same key-only sync as the other default references: the key is
            // copied from IDTipoDocumento or cleared on null.
            if (TipoDocumentoFacturacionDefault != null) { if (IDTipoDocumentoFacturacionDefault != TipoDocumentoFacturacionDefault.IDTipoDocumento) IDTipoDocumentoFacturacionDefault = TipoDocumentoFacturacionDefault.IDTipoDocumento; }
            else if (IDTipoDocumentoFacturacionDefault != null) IDTipoDocumentoFacturacionDefault = null;
            this.RecordReferenceChange("TipoDocumentoFacturacionDefault", previousValue, TipoDocumentoFacturacionDefault);
        }
        private void FixupTiposDocumentoUsuarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Each added ConfiguracionMenuPOS is pointed at this POS, which runs that item's own
            // reference setter.
            if (e.NewItems != null) foreach (ConfiguracionMenuPOS item in e.NewItems)
            {
                item.POS = this;
                // When this POS is tracked, an added item that isn't tracked yet has StartTracking
                // called before the addition is recorded.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("TiposDocumentoUsuarios", item); }
            }
            if (e.OldItems != null) foreach (ConfiguracionMenuPOS item in e.OldItems)
            {
                // An item is detached only if its POS is still this one, so an item already moved
                // to another POS keeps its new owner.
                if (ReferenceEquals(item.POS, this)) item.POS = null;
                // The removal is recorded whether or not the item's POS was reset.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("TiposDocumentoUsuarios", item);
            }
        }
    }
}
