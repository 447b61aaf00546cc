// CuentaContable: entidad del modelo MileLioEntities (tabla Cuenta_Contable), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class CuentaContable : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID is a read-only alias of the key field; GetHashCode reads the key through it.
        /// </summary>
        public long ID { get { return _iDCuentaContable; } }
        /// <summary>
        /// The static and instance forms return the same column name, so the key name can be read
        /// from the type or from any instance; both must follow the IDCuentaContable property.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDCuentaContable"; } }
        public string IDPropertyName { get { return "IDCuentaContable"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDCuentaContable;
        /// <summary>
        /// The key goes through SetKey, which differs from SetProperty only by passing true as the
        /// last AssignValue argument.
        /// </summary>
        [DataMember] public long IDCuentaContable { get { return _iDCuentaContable; } set { SetKey(ref _iDCuentaContable, value, "IDCuentaContable"); } }
        private string _codigo;
        /// <summary>
        /// Plain scalar columns use SetProperty: PropertyChanged and MarkModified happen only when
        /// AssignValue returns true, so writing an unchanged value raises nothing.
        /// </summary>
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private long _usrCreacion;
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private string _dato4;
        [DataMember] public string Dato4 { get { return _dato4; } set { SetProperty(ref _dato4, value, "Dato4"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private bool _borrado;
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private string _numeroAuxiliar;
        [DataMember] public string NumeroAuxiliar { get { return _numeroAuxiliar; } set { SetProperty(ref _numeroAuxiliar, value, "NumeroAuxiliar"); } }
        private string _numeroCentroCostos;
        [DataMember] public string NumeroCentroCostos { get { return _numeroCentroCostos; } set { SetProperty(ref _numeroCentroCostos, value, "NumeroCentroCostos"); } }
        private string _nombreAuxiliar;
        [DataMember] public string NombreAuxiliar { get { return _nombreAuxiliar; } set { SetProperty(ref _nombreAuxiliar, value, "NombreAuxiliar"); } }
        private bool _muevePorAuxSucursal;
        [DataMember] public bool MuevePorAuxSucursal { get { return _muevePorAuxSucursal; } set { SetProperty(ref _muevePorAuxSucursal, value, "MuevePorAuxSucursal"); } }
        private bool _muevePorCCSucursal;
        [DataMember] public bool MuevePorCCSucursal { get { return _muevePorCCSucursal; } set { SetProperty(ref _muevePorCCSucursal, value, "MuevePorCCSucursal"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// Changing the foreign key drops an Empresa whose key no longer matches. Example:
        /// IDEmpresa 3 with an Empresa of ID 3, then IDEmpresa = 8 is set; Empresa becomes null,
        /// FixupEmpresa sets IDEmpresa to null in a nested call and records the change, then the
        /// outer SetProperty stores 8. During deserialization the reference is kept.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private bool _netearCuenta;
        [DataMember] public bool NetearCuenta { get { return _netearCuenta; } set { SetProperty(ref _netearCuenta, value, "NetearCuenta"); } }
        private Empresa _empresa;
        /// <summary>
        /// Assigning the company runs FixupEmpresa through SetReference, which copies its IDEmpresa
        /// into the foreign key; no collection on Empresa is updated from this side.
        /// </summary>
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }

        /// <summary>
        /// Scalar and key writes mark the tracker modified here; navigation changes only raise
        /// PropertyChanged and are reported by the fixup's RecordReferenceChange call.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Subscriptions through INotifyPropertyChanged are stored in the private _propertyChanged
        /// event, so the interface is the only way to subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter creates the tracker lazily and assigns it through the setter so that the
            // ObjectStateChanging handler is attached to it too.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaching from the old tracker first means only the current tracker can trigger
            // ClearNavigationProperties; a null assignment detaches without attaching.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears Empresa, which through FixupEmpresa also sets IDEmpresa to null
        /// unless ManualPropertySet is on.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While set, FixupEmpresa and the IDEmpresa setter skip syncing, so the key and the
        /// reference can be restored in any order.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// After deserialization the flag is cleared and tracking turned on; reading ChangeTracker
        /// creates a tracker if the stream held none.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        /// <summary>
        /// Validate does nothing here and GetUniqueKeyProperties returns null; both are virtual so
        /// a subclass can supply checks and unique constraints.
        /// </summary>
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// With a positive key the hash is the key cast to int, e.g. 1500 gives 1500; an unsaved
        /// entity with ID 0 falls back to the default object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Clearing passes through SetReference and FixupEmpresa, just like a normal assignment.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Empresa = null; }
        /// <summary>
        /// Same-instance assignments return at once. With ManualPropertySet on, only the field is
        /// stored, with no fixup and no event. Otherwise the field is set before the fixup runs, so
        /// the fixup reads the new company and receives the old one as previousValue.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        /// <summary>
        /// Copies the company key into IDEmpresa when it differs, or nulls IDEmpresa when the
        /// company is removed, then records the reference change.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
    }
}
