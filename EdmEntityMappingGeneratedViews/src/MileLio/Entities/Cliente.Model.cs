// Cliente: entidad del modelo MileLioEntities (tabla Cliente), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;


    [DataContract(IsReference = true), KnownType(typeof(ClienteMayorista)), KnownType(typeof(ClienteRetail))]
    public partial class Cliente : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Holds one client row as a serializable, change-tracked entity with three optional single
        /// references and one collection of CuentaCliente items. Each single reference is paired
        /// with a nullable key. Its Fixup method copies the referenced key in or nulls it out, and
        /// changing a key drops a reference whose key no longer matches. CuentasSistExterno works
        /// from the other side: its CollectionChanged handler points each added account at this
        /// client and records additions and removals on the ObjectChangeTracker. All fixups are
        /// skipped while IsDeserializing is set, and a move to Deleted clears the references and
        /// the collection.
        /// </summary>
        public long ID { get { return _iDCliente; } }
        public static string StaticIDPropertyName { get { return "IDCliente"; } }
        public string IDPropertyName { get { return "IDCliente"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDCliente;
        /// <summary>
        /// The client key uses SetKey, and ID plus GetHashCode read the same field.
        /// </summary>
        [DataMember] public long IDCliente { get { return _iDCliente; } set { SetKey(ref _iDCliente, value, "IDCliente"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private string _email;
        [DataMember] public string Email { get { return _email; } set { SetProperty(ref _email, value, "Email"); } }
        private string _numeroRegistroImpositivo;
        [DataMember] public string NumeroRegistroImpositivo { get { return _numeroRegistroImpositivo; } set { SetProperty(ref _numeroRegistroImpositivo, value, "NumeroRegistroImpositivo"); } }
        private string _empresaCliente;
        [DataMember] public string EmpresaCliente { get { return _empresaCliente; } set { SetProperty(ref _empresaCliente, value, "EmpresaCliente"); } }
        private bool _suspendido;
        [DataMember] public bool Suspendido { get { return _suspendido; } set { SetProperty(ref _suspendido, value, "Suspendido"); } }
        private string _telefono1;
        [DataMember] public string Telefono1 { get { return _telefono1; } set { SetProperty(ref _telefono1, value, "Telefono1"); } }
        private string _telefono2;
        [DataMember] public string Telefono2 { get { return _telefono2; } set { SetProperty(ref _telefono2, value, "Telefono2"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// An Empresa whose IDEmpresa differs from the new value is cleared. Its fixup nulls
        /// IDEmpresa on the way, and then SetProperty stores the new key.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long _usrCreacion;
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private string _dato6;
        [DataMember] public string Dato6 { get { return _dato6; } set { SetProperty(ref _dato6, value, "Dato6"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private bool _borrado;
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private long? _iDCategoriaCliente;
        /// <summary>
        /// The category reference is a CategoriaClienteRetail matched on IDCategoriaClienteRetail.
        /// Example: with category 3 loaded, setting IDCategoriaCliente to null clears the category,
        /// and its fixup writes null. The outer SetProperty then receives a field that is already
        /// null.
        /// </summary>
        [DataMember] public long? IDCategoriaCliente { get { return _iDCategoriaCliente; } set { if (_iDCategoriaCliente != value && !IsDeserializing) { if (CategoriaCliente != null && CategoriaCliente.IDCategoriaClienteRetail != value) CategoriaCliente = null; } SetProperty(ref _iDCategoriaCliente, value, "IDCategoriaCliente"); } }
        private long? _iDSucursalCreacion;
        /// <summary>
        /// A SucursalCreacion whose IDSucursal differs is dropped in the same way, with the key
        /// passing through null.
        /// </summary>
        [DataMember] public long? IDSucursalCreacion { get { return _iDSucursalCreacion; } set { if (_iDSucursalCreacion != value && !IsDeserializing) { if (SucursalCreacion != null && SucursalCreacion.IDSucursal != value) SucursalCreacion = null; } SetProperty(ref _iDSucursalCreacion, value, "IDSucursalCreacion"); } }
        private string _condicionesFacturacion;
        [DataMember] public string CondicionesFacturacion { get { return _condicionesFacturacion; } set { SetProperty(ref _condicionesFacturacion, value, "CondicionesFacturacion"); } }
        private int _tEstadoAvisos;
        [DataMember] public int tEstadoAvisos { get { return _tEstadoAvisos; } set { SetProperty(ref _tEstadoAvisos, value, "tEstadoAvisos"); } }
        private CategoriaClienteRetail _categoriaCliente;
        /// <summary>
        /// Assigning a category writes its IDCategoriaClienteRetail into IDCategoriaCliente through
        /// FixupCategoriaCliente. CategoriaClienteReal in the other part of this partial class
        /// returns this same reference.
        /// </summary>
        [DataMember] public CategoriaClienteRetail CategoriaCliente { get { return _categoriaCliente; } set { SetReference(ref _categoriaCliente, value, FixupCategoriaCliente, "CategoriaCliente"); } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private Sucursal _sucursalCreacion;
        [DataMember] public Sucursal SucursalCreacion { get { return _sucursalCreacion; } set { SetReference(ref _sucursalCreacion, value, FixupSucursalCreacion, "SucursalCreacion"); } }
        private TrackableCollection<CuentaCliente> _cuentasSistExterno;
        [DataMember] public TrackableCollection<CuentaCliente> CuentasSistExterno
        {
            // The collection is created on first read with FixupCuentasSistExterno already
            // attached, so the getter never returns null and items added to a fresh collection are
            // fixed up.
            get { if (_cuentasSistExterno == null) { _cuentasSistExterno = new TrackableCollection<CuentaCliente>(); _cuentasSistExterno.CollectionChanged += FixupCuentasSistExterno; } return _cuentasSistExterno; }
            // Replacing the collection throws InvalidOperationException while change tracking is
            // on. When allowed, the handler moves from the old collection to the new one.
            // Assigning the same instance does nothing. Items already inside the new collection
            // raise no CollectionChanged here, so they are not fixed up.
            set { if (!ReferenceEquals(_cuentasSistExterno, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_cuentasSistExterno != null) _cuentasSistExterno.CollectionChanged -= FixupCuentasSistExterno; _cuentasSistExterno = value; if (_cuentasSistExterno != null) _cuentasSistExterno.CollectionChanged += FixupCuentasSistExterno; OnNavigationPropertyChanged("CuentasSistExterno"); } }
        }

        /// <summary>
        /// Only scalar and key changes mark the tracker modified; reference and collection changes
        /// go through OnNavigationPropertyChanged, which only notifies.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Listeners and the tracker are told only when AssignValue reports an assignment.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A tracker is created on first access through the setter, so the deletion handler is
            // always attached to it.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The previous tracker is unhooked before the new one is hooked, so only the current
            // tracker can clear this client.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Deletion triggers ClearNavigationProperties; any other state change is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Fixups resume and tracking is switched on once all members have been read.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID becomes the hash after an int cast; otherwise the object-identity hash is
        /// used.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// This nulls the three references, with each fixup nulling its key, and then empties
        /// CuentasSistExterno through Clear.
        /// </summary>
        protected virtual void ClearNavigationProperties() { CategoriaCliente = null; Empresa = null; SucursalCreacion = null; CuentasSistExterno.Clear(); }
        /// <summary>
        /// With ManualPropertySet on, only the field changes: there is no fixup, no key update and
        /// no PropertyChanged.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCategoriaCliente(CategoriaClienteRetail previousValue)
        {
            if (IsDeserializing) return;
            // The key is written only when it differs from the category's
            // IDCategoriaClienteRetail, and nulled only when not already null.
            if (CategoriaCliente != null) { if (IDCategoriaCliente != CategoriaCliente.IDCategoriaClienteRetail) IDCategoriaCliente = CategoriaCliente.IDCategoriaClienteRetail; }
            else if (IDCategoriaCliente != null) IDCategoriaCliente = null;
            this.RecordReferenceChange("CategoriaCliente", previousValue, CategoriaCliente);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupSucursalCreacion(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (SucursalCreacion != null) { if (IDSucursalCreacion != SucursalCreacion.IDSucursal) IDSucursalCreacion = SucursalCreacion.IDSucursal; }
            else if (IDSucursalCreacion != null) IDSucursalCreacion = null;
            this.RecordReferenceChange("SucursalCreacion", previousValue, SucursalCreacion);
        }
        private void FixupCuentasSistExterno(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization, items the serializer adds are not re-pointed or recorded.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (CuentaCliente item in e.NewItems)
            {
                // Setting Cliente on the account is how the account side learns its owner; any key
                // change on the account is left to CuentaCliente's own setter.
                item.Cliente = this;
                // When this client is tracked, an untracked account has StartTracking called
                // before the addition is recorded. With tracking off, nothing is recorded.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("CuentasSistExterno", item); }
            }
            if (e.OldItems != null) foreach (CuentaCliente item in e.OldItems)
            {
                // Only accounts still pointing at this client are detached, so an account already
                // assigned to another client keeps its new owner.
                if (ReferenceEquals(item.Cliente, this)) item.Cliente = null;
                // Removals are recorded only while tracking is enabled; otherwise the account is
                // just detached.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("CuentasSistExterno", item);
            }
        }
    }
}
