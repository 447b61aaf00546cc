// ListaPrecio: entidad del modelo MileLioEntities (tabla Lista_Precio), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ListaPrecio : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// IDListaPrecio is the single key behind ID and both name properties, so HasOnePropertyID
        /// is true.
        /// </summary>
        public long ID { get { return _iDListaPrecio; } }
        public static string StaticIDPropertyName { get { return "IDListaPrecio"; } }
        public string IDPropertyName { get { return "IDListaPrecio"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDListaPrecio;
        /// <summary>
        /// The key is set with SetKey, so AssignValue gets true for this property.
        /// </summary>
        [DataMember] public long IDListaPrecio { get { return _iDListaPrecio; } set { SetKey(ref _iDListaPrecio, value, "IDListaPrecio"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// Outside deserialization, changing IDEmpresa to a value that a loaded Empresa does not
        /// carry nulls that Empresa. FixupEmpresa then briefly sets the key to null before
        /// SetProperty stores the new value.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _iDListaBase;
        /// <summary>
        /// ListaBase points to another ListaPrecio, so the check uses ListaBase.IDListaPrecio.
        /// Example: with ListaBase 3 loaded, setting IDListaBase to 8 nulls ListaBase, the fixup
        /// sets the key to null, and then 8 is stored.
        /// </summary>
        [DataMember] public long? IDListaBase { get { return _iDListaBase; } set { if (_iDListaBase != value && !IsDeserializing) { if (ListaBase != null && ListaBase.IDListaPrecio != value) ListaBase = null; } SetProperty(ref _iDListaBase, value, "IDListaBase"); } }
        private long? _iDMoneda;
        /// <summary>
        /// The loaded Moneda is kept only when its IDMoneda equals the value being assigned.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private long? _iDTemporada;
        /// <summary>
        /// This is the same guard for Temporada, comparing IDTemporada before storing the new key.
        /// </summary>
        [DataMember] public long? IDTemporada { get { return _iDTemporada; } set { if (_iDTemporada != value && !IsDeserializing) { if (Temporada != null && Temporada.IDTemporada != value) Temporada = null; } SetProperty(ref _iDTemporada, value, "IDTemporada"); } }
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
        /// Borrado and Activa are plain scalar columns. Setting them goes through SetProperty and
        /// marks the entity modified when the value changes.
        /// </summary>
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private bool _activa;
        [DataMember] public bool Activa { get { return _activa; } set { SetProperty(ref _activa, value, "Activa"); } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private ListaPrecio _listaBase;
        /// <summary>
        /// Assigning runs FixupListaBase, which copies the base list's IDListaPrecio into
        /// IDListaBase.
        /// </summary>
        [DataMember] public ListaPrecio ListaBase { get { return _listaBase; } set { SetReference(ref _listaBase, value, FixupListaBase, "ListaBase"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private Temporada _temporada;
        [DataMember] public Temporada Temporada { get { return _temporada; } set { SetReference(ref _temporada, value, FixupTemporada, "Temporada"); } }

        /// <summary>
        /// Scalar and key changes reach MarkModified before PropertyChanged is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// A reference assignment raises only PropertyChanged. Any marking comes from the key
        /// setters called inside the fixup.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A tracker made on first read is assigned through the setter, so its Deleted handler
            // is registered.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler follows the tracker: it is removed from the previous one and added to
            // the new one, when that is not null.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears all four references through ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Between these callbacks, the key-to-reference checks in the setters and all four fixups
        /// are suspended.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is enabled only after deserialization, creating a tracker if none arrived.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// This returns null, so no unique-key groups are declared.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// The hash uses ID when it is positive, truncated to int, and falls back to the base hash
        /// for unsaved lists with ID 0.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equals relies wholly on IsEntityEqual.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each of the four references is nulled through its setter. Each fixup then clears its
        /// nullable key and records the removal.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Empresa = null; ListaBase = null; Moneda = null; Temporada = null; }
        /// <summary>
        /// The field is assigned before the fixup runs, so the key setter it calls sees the new
        /// reference as matching and leaves it in place.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            // IDEmpresa is copied from the new Empresa when it differs, and cleared when Empresa
            // becomes null while the key still has a value.
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupListaBase(ListaPrecio previousValue)
        {
            if (IsDeserializing) return;
            // For the self reference, IDListaBase takes ListaBase.IDListaPrecio, and it is cleared
            // when ListaBase is removed.
            if (ListaBase != null) { if (IDListaBase != ListaBase.IDListaPrecio) IDListaBase = ListaBase.IDListaPrecio; }
            else if (IDListaBase != null) IDListaBase = null;
            this.RecordReferenceChange("ListaBase", previousValue, ListaBase);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            // IDMoneda follows the assigned Moneda and is reset to null when the reference goes
            // away.
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupTemporada(Temporada previousValue)
        {
            if (IsDeserializing) return;
            // IDTemporada is synchronized the same way, copying from Temporada or clearing when it
            // is null.
            if (Temporada != null) { if (IDTemporada != Temporada.IDTemporada) IDTemporada = Temporada.IDTemporada; }
            else if (IDTemporada != null) IDTemporada = null;
            // The Temporada change is recorded last, after its key matches the new reference.
            this.RecordReferenceChange("Temporada", previousValue, Temporada);
        }
    }
}
