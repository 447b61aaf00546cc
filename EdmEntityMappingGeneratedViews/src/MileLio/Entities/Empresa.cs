// Empresa: entidad del modelo MileLioEntities (tabla Empresa), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Empresa : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID mirrors the IDEmpresa field without a setter, so the hash and equality helpers read
        /// the stored key.
        /// </summary>
        public long ID { get { return _iDEmpresa; } }
        /// <summary>
        /// The key name is returned as a literal string here and in IDPropertyName; a rename of
        /// IDEmpresa must update both.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDEmpresa"; } }
        public string IDPropertyName { get { return "IDEmpresa"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDEmpresa;
        /// <summary>
        /// The key is assigned through SetKey, which passes true to AssignValue where ordinary
        /// columns pass false.
        /// </summary>
        [DataMember] public long IDEmpresa { get { return _iDEmpresa; } set { SetKey(ref _iDEmpresa, value, "IDEmpresa"); } }
        private string _codigo;
        /// <summary>
        /// Codigo and Nombre go straight through SetProperty with no reference to keep in step.
        /// </summary>
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private long? _iDDireccion;
        /// <summary>
        /// If a Direccion with id 3 is loaded and 8 is assigned, Direccion is cleared (its fixup
        /// first nulls the id) and 8 is then stored; assigning 3 keeps the object. During
        /// deserialization the check is skipped and only the value is stored.
        /// </summary>
        [DataMember] public long? IDDireccion { get { return _iDDireccion; } set { if (_iDDireccion != value && !IsDeserializing) { if (Direccion != null && Direccion.IDDireccion != value) Direccion = null; } SetProperty(ref _iDDireccion, value, "IDDireccion"); } }
        private long? _iDGrupoComercial;
        /// <summary>
        /// Clearing GrupoComercial here also removes this company from the old group's Empresas
        /// collection through FixupGrupoComercial.
        /// </summary>
        [DataMember] public long? IDGrupoComercial { get { return _iDGrupoComercial; } set { if (_iDGrupoComercial != value && !IsDeserializing) { if (GrupoComercial != null && GrupoComercial.IDGrupoComercial != value) GrupoComercial = null; } SetProperty(ref _iDGrupoComercial, value, "IDGrupoComercial"); } }
        private long? _iDImagen;
        [DataMember] public long? IDImagen { get { return _iDImagen; } set { if (_iDImagen != value && !IsDeserializing) { if (Imagen != null && Imagen.IDImagen != value) Imagen = null; } SetProperty(ref _iDImagen, value, "IDImagen"); } }
        private long? _iDMonedaLocal;
        /// <summary>
        /// This id pairs with the Moneda reference, whose key is IDMoneda; the property names
        /// differ, so FixupMoneda is where they are tied together.
        /// </summary>
        [DataMember] public long? IDMonedaLocal { get { return _iDMonedaLocal; } set { if (_iDMonedaLocal != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMonedaLocal, value, "IDMonedaLocal"); } }
        private long? _iDImpuestoIVA;
        /// <summary>
        /// IDImpuestoIVA pairs with ImpuestoIVA and compares against that object's IDImpuesto.
        /// </summary>
        [DataMember] public long? IDImpuestoIVA { get { return _iDImpuestoIVA; } set { if (_iDImpuestoIVA != value && !IsDeserializing) { if (ImpuestoIVA != null && ImpuestoIVA.IDImpuesto != value) ImpuestoIVA = null; } SetProperty(ref _iDImpuestoIVA, value, "IDImpuestoIVA"); } }
        private long? _implGadgetCotizaciones;
        /// <summary>
        /// No navigation property backs this value, so it gets no reference fixup.
        /// </summary>
        [DataMember] public long? ImplGadgetCotizaciones { get { return _implGadgetCotizaciones; } set { SetProperty(ref _implGadgetCotizaciones, value, "ImplGadgetCotizaciones"); } }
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
        /// <summary>
        /// Borrado is an ordinary bool column; setting it doesn't touch any reference or collection
        /// here.
        /// </summary>
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private long? _iDPais;
        [DataMember] public long? IDPais { get { return _iDPais; } set { if (_iDPais != value && !IsDeserializing) { if (Pais != null && Pais.IDPais != value) Pais = null; } SetProperty(ref _iDPais, value, "IDPais"); } }
        private long? _iDTipoDocumentoIdentidadDefault;
        /// <summary>
        /// The default identity-document type is matched by its IDTipoDocumentoIdentidad.
        /// </summary>
        [DataMember] public long? IDTipoDocumentoIdentidadDefault { get { return _iDTipoDocumentoIdentidadDefault; } set { if (_iDTipoDocumentoIdentidadDefault != value && !IsDeserializing) { if (TipoDocumentoIdentidadDefault != null && TipoDocumentoIdentidadDefault.IDTipoDocumentoIdentidad != value) TipoDocumentoIdentidadDefault = null; } SetProperty(ref _iDTipoDocumentoIdentidadDefault, value, "IDTipoDocumentoIdentidadDefault"); } }
        private long? _iDTerminoPagoDefault;
        /// <summary>
        /// The default payment term is matched by its IDTerminoPago.
        /// </summary>
        [DataMember] public long? IDTerminoPagoDefault { get { return _iDTerminoPagoDefault; } set { if (_iDTerminoPagoDefault != value && !IsDeserializing) { if (TerminoPagoDefault != null && TerminoPagoDefault.IDTerminoPago != value) TerminoPagoDefault = null; } SetProperty(ref _iDTerminoPagoDefault, value, "IDTerminoPagoDefault"); } }
        private ConfiguracionContableEmpresa _configuracionContable;
        /// <summary>
        /// No id property pairs with ConfiguracionContable; FixupConfiguracionContable keeps the
        /// link from the other side by setting that object's Empresa.
        /// </summary>
        [DataMember] public ConfiguracionContableEmpresa ConfiguracionContable { get { return _configuracionContable; } set { SetReference(ref _configuracionContable, value, FixupConfiguracionContable, "ConfiguracionContable"); } }
        private Direccion _direccion;
        [DataMember] public Direccion Direccion { get { return _direccion; } set { SetReference(ref _direccion, value, FixupDireccion, "Direccion"); } }
        private GrupoComercial _grupoComercial;
        /// <summary>
        /// GrupoComercial is synced both ways: its Empresas collection gains or loses this company
        /// and IDGrupoComercial follows its key.
        /// </summary>
        [DataMember] public GrupoComercial GrupoComercial { get { return _grupoComercial; } set { SetReference(ref _grupoComercial, value, FixupGrupoComercial, "GrupoComercial"); } }
        private Imagen _imagen;
        [DataMember] public Imagen Imagen { get { return _imagen; } set { SetReference(ref _imagen, value, FixupImagen, "Imagen"); } }
        private Impuesto _impuestoIVA;
        [DataMember] public Impuesto ImpuestoIVA { get { return _impuestoIVA; } set { SetReference(ref _impuestoIVA, value, FixupImpuestoIVA, "ImpuestoIVA"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private Pais _pais;
        [DataMember] public Pais Pais { get { return _pais; } set { SetReference(ref _pais, value, FixupPais, "Pais"); } }
        private TerminoPago _terminoPagoDefault;
        [DataMember] public TerminoPago TerminoPagoDefault { get { return _terminoPagoDefault; } set { SetReference(ref _terminoPagoDefault, value, FixupTerminoPagoDefault, "TerminoPagoDefault"); } }
        private TipoDocumentoIdentidad _tipoDocumentoIdentidadDefault;
        [DataMember] public TipoDocumentoIdentidad TipoDocumentoIdentidadDefault { get { return _tipoDocumentoIdentidadDefault; } set { SetReference(ref _tipoDocumentoIdentidadDefault, value, FixupTipoDocumentoIdentidadDefault, "TipoDocumentoIdentidadDefault"); } }
        private TrackableCollection<Sucursal> _sucursales;
        [DataMember] public TrackableCollection<Sucursal> Sucursales
        {
            // Created on first read with FixupSucursales attached, so each added branch gets
            // Empresa set to this company.
            get { if (_sucursales == null) { _sucursales = new TrackableCollection<Sucursal>(); _sucursales.CollectionChanged += FixupSucursales; } return _sucursales; }
            // Throws while change tracking is enabled, so the collection can be replaced only with
            // tracking off; the handler moves to the new collection and a navigation change is
            // raised, but its existing items aren't fixed up.
            set { if (!ReferenceEquals(_sucursales, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_sucursales != null) _sucursales.CollectionChanged -= FixupSucursales; _sucursales = value; if (_sucursales != null) _sucursales.CollectionChanged += FixupSucursales; OnNavigationPropertyChanged("Sucursales"); } }
        }
        private TrackableCollection<ListaPrecio> _listaPrecioValuacionSaldos;
        [DataMember] public TrackableCollection<ListaPrecio> ListaPrecioValuacionSaldos
        {
            // Same lazy creation; FixupListaPrecioValuacionSaldos only records adds and removes
            // and sets no reference on the price lists.
            get { if (_listaPrecioValuacionSaldos == null) { _listaPrecioValuacionSaldos = new TrackableCollection<ListaPrecio>(); _listaPrecioValuacionSaldos.CollectionChanged += FixupListaPrecioValuacionSaldos; } return _listaPrecioValuacionSaldos; }
            set { if (!ReferenceEquals(_listaPrecioValuacionSaldos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_listaPrecioValuacionSaldos != null) _listaPrecioValuacionSaldos.CollectionChanged -= FixupListaPrecioValuacionSaldos; _listaPrecioValuacionSaldos = value; if (_listaPrecioValuacionSaldos != null) _listaPrecioValuacionSaldos.CollectionChanged += FixupListaPrecioValuacionSaldos; OnNavigationPropertyChanged("ListaPrecioValuacionSaldos"); } }
        }

        /// <summary>
        /// Marks the tracker modified, creating it through the ChangeTracker getter if needed, then
        /// notifies.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Notifies without marking; used for reference and collection swaps.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Explicit implementation: subscribe through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation goes through the setter so the deletion handler gets attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaching from the old tracker first keeps a replaced tracker from clearing this
            // company's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On deletion every reference is nulled and both collections are emptied through
        /// ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// While true, id setters and fixups store values as received without syncing.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Turns tracking on after deserialization, which makes both collection setters throw from
        /// then on.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Key 42 hashes to 42; a new entity with key 0 uses the object hash until a key is
        /// assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is delegated to the IsEntityEqual extension.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// References are cleared one by one, each running its fixup so paired ids and
        /// back-references follow; the two collections are emptied last.
        /// </summary>
        protected virtual void ClearNavigationProperties() { ConfiguracionContable = null; Direccion = null; GrupoComercial = null; Imagen = null; ImpuestoIVA = null; Moneda = null; Pais = null; TerminoPagoDefault = null; TipoDocumentoIdentidadDefault = null; Sucursales.Clear(); ListaPrecioValuacionSaldos.Clear(); }
        /// <summary>
        /// Skips fixup and event for the same reference or when ManualPropertySet is on; otherwise
        /// the fixup gets the replaced object.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupConfiguracionContable(ConfiguracionContableEmpresa previousValue)
        {
            // Skipped during deserialization so received references stay as they are.
            if (IsDeserializing) return;
            // Breaks the old configuration's back-reference only if it still points at this
            // company.
            if (previousValue != null && ReferenceEquals(previousValue.Empresa, this)) previousValue.Empresa = null;
            // Points the new configuration at this company; nothing here records an id for it.
            if (ConfiguracionContable != null) { ConfiguracionContable.Empresa = this; }
            this.RecordReferenceChange("ConfiguracionContable", previousValue, ConfiguracionContable);
        }
        private void FixupDireccion(Direccion previousValue)
        {
            if (IsDeserializing) return;
            // Copies Direccion's key only when it differs, so the id setter sees matching ids and
            // keeps the object; removing the object nulls the id.
            if (Direccion != null) { if (IDDireccion != Direccion.IDDireccion) IDDireccion = Direccion.IDDireccion; }
            else if (IDDireccion != null) IDDireccion = null;
            this.RecordReferenceChange("Direccion", previousValue, Direccion);
        }
        private void FixupGrupoComercial(GrupoComercial previousValue)
        {
            if (IsDeserializing) return;
            // Leaves the old group's Empresas only if it is still listed there.
            if (previousValue != null && previousValue.Empresas.Contains(this)) previousValue.Empresas.Remove(this);
            // Joins the new group's Empresas at most once, guarded by Contains, then copies the
            // group's key when different.
            if (GrupoComercial != null) { if (!GrupoComercial.Empresas.Contains(this)) GrupoComercial.Empresas.Add(this); if (IDGrupoComercial != GrupoComercial.IDGrupoComercial) IDGrupoComercial = GrupoComercial.IDGrupoComercial; }
            else if (IDGrupoComercial != null) IDGrupoComercial = null;
            this.RecordReferenceChange("GrupoComercial", previousValue, GrupoComercial);
        }
        private void FixupImagen(Imagen previousValue)
        {
            if (IsDeserializing) return;
            if (Imagen != null) { if (IDImagen != Imagen.IDImagen) IDImagen = Imagen.IDImagen; }
            else if (IDImagen != null) IDImagen = null;
            this.RecordReferenceChange("Imagen", previousValue, Imagen);
        }
        private void FixupImpuestoIVA(Impuesto previousValue)
        {
            if (IsDeserializing) return;
            if (ImpuestoIVA != null) { if (IDImpuestoIVA != ImpuestoIVA.IDImpuesto) IDImpuestoIVA = ImpuestoIVA.IDImpuesto; }
            else if (IDImpuestoIVA != null) IDImpuestoIVA = null;
            this.RecordReferenceChange("ImpuestoIVA", previousValue, ImpuestoIVA);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            // Moneda's IDMoneda goes into IDMonedaLocal, the one pair here whose names don't
            // match.
            if (Moneda != null) { if (IDMonedaLocal != Moneda.IDMoneda) IDMonedaLocal = Moneda.IDMoneda; }
            else if (IDMonedaLocal != null) IDMonedaLocal = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupPais(Pais previousValue)
        {
            if (IsDeserializing) return;
            if (Pais != null) { if (IDPais != Pais.IDPais) IDPais = Pais.IDPais; }
            else if (IDPais != null) IDPais = null;
            this.RecordReferenceChange("Pais", previousValue, Pais);
        }
        private void FixupTerminoPagoDefault(TerminoPago previousValue)
        {
            if (IsDeserializing) return;
            if (TerminoPagoDefault != null) { if (IDTerminoPagoDefault != TerminoPagoDefault.IDTerminoPago) IDTerminoPagoDefault = TerminoPagoDefault.IDTerminoPago; }
            else if (IDTerminoPagoDefault != null) IDTerminoPagoDefault = null;
            this.RecordReferenceChange("TerminoPagoDefault", previousValue, TerminoPagoDefault);
        }
        private void FixupTipoDocumentoIdentidadDefault(TipoDocumentoIdentidad previousValue)
        {
            if (IsDeserializing) return;
            // The default identity-document type's key is copied the same way, or the id is nulled
            // when the reference is removed.
            if (TipoDocumentoIdentidadDefault != null) { if (IDTipoDocumentoIdentidadDefault != TipoDocumentoIdentidadDefault.IDTipoDocumentoIdentidad) IDTipoDocumentoIdentidadDefault = TipoDocumentoIdentidadDefault.IDTipoDocumentoIdentidad; }
            else if (IDTipoDocumentoIdentidadDefault != null) IDTipoDocumentoIdentidadDefault = null;
            this.RecordReferenceChange("TipoDocumentoIdentidadDefault", previousValue, TipoDocumentoIdentidadDefault);
        }
        private void FixupSucursales(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, so received branches keep whatever Empresa they
            // arrived with.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (Sucursal item in e.NewItems)
            {
                // Every added branch is pointed at this company, whatever Empresa it held before.
                item.Empresa = this;
                // With tracking on, an untracked branch starts tracking before the addition is
                // recorded.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Sucursales", item); }
            }
            if (e.OldItems != null) foreach (Sucursal item in e.OldItems)
            {
                // A removed branch loses its Empresa only if it still points here.
                if (ReferenceEquals(item.Empresa, this)) item.Empresa = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Sucursales", item);
            }
        }
        private void FixupListaPrecioValuacionSaldos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ListaPrecio item in e.NewItems)
            {
                // Price lists are tracked and recorded only; no reference on them changes.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("ListaPrecioValuacionSaldos", item); }
            }
            if (e.OldItems != null) foreach (ListaPrecio item in e.OldItems)
            {
                // Removals are recorded only while tracking is on.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("ListaPrecioValuacionSaldos", item);
            }
        }
    }
}
