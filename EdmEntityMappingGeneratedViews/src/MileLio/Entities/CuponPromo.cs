// CuponPromo: entidad del modelo MileLioEntities (tabla CUPON_PROMO), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class CuponPromo : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID is a read-only alias of the key field; GetHashCode reads it.
        /// </summary>
        public long ID { get { return _iDCuponPromo; } }
        /// <summary>
        /// The static and instance forms return the same column name; keep both in step with the
        /// IDCuponPromo property.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDCuponPromo"; } }
        public string IDPropertyName { get { return "IDCuponPromo"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDCuponPromo;
        /// <summary>
        /// The key goes through SetKey, which passes true as the last AssignValue argument where
        /// SetProperty passes false.
        /// </summary>
        [DataMember] public long IDCuponPromo { get { return _iDCuponPromo; } set { SetKey(ref _iDCuponPromo, value, "IDCuponPromo"); } }
        private string _mailEnviado;
        [DataMember] public string MailEnviado { get { return _mailEnviado; } set { SetProperty(ref _mailEnviado, value, "MailEnviado"); } }
        private long? _iDCliente;
        /// <summary>
        /// A new client key detaches a Cliente whose IDCliente differs. Example: IDCliente 4 with a
        /// client of ID 4, then 9 is set; Cliente becomes null, FixupCliente sets IDCliente to null
        /// in a nested call and records the change, and the outer SetProperty stores 9. Setting the
        /// key the attached client already has keeps it.
        /// </summary>
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private DateTime? _vencimiento;
        [DataMember] public DateTime? Vencimiento { get { return _vencimiento; } set { SetProperty(ref _vencimiento, value, "Vencimiento"); } }
        private DateTime? _fechaUso;
        [DataMember] public DateTime? FechaUso { get { return _fechaUso; } set { SetProperty(ref _fechaUso, value, "FechaUso"); } }
        private decimal _valorImporte;
        [DataMember] public decimal ValorImporte { get { return _valorImporte; } set { SetProperty(ref _valorImporte, value, "ValorImporte"); } }
        private long? _iDMonedaImporte;
        /// <summary>
        /// The currency foreign key pairs with Moneda.IDMoneda, not a property of its own name; a
        /// value different from the attached currency's IDMoneda clears Moneda before the new key
        /// is stored.
        /// </summary>
        [DataMember] public long? IDMonedaImporte { get { return _iDMonedaImporte; } set { if (_iDMonedaImporte != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMonedaImporte, value, "IDMonedaImporte"); } }
        private double _valorDto;
        [DataMember] public double ValorDto { get { return _valorDto; } set { SetProperty(ref _valorDto, value, "ValorDto"); } }
        private long? _iDSucursalEmision;
        /// <summary>
        /// The issuing branch key pairs with Sucursal.IDSucursal; a differing value clears Sucursal
        /// first, except while deserializing.
        /// </summary>
        [DataMember] public long? IDSucursalEmision { get { return _iDSucursalEmision; } set { if (_iDSucursalEmision != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursalEmision, value, "IDSucursalEmision"); } }
        private long? _iDReporteLayout;
        /// <summary>
        /// IDReporteLayout and IDDocumentoUso are plain scalars: no reference in this class is tied
        /// to them, so setting them never detaches anything.
        /// </summary>
        [DataMember] public long? IDReporteLayout { get { return _iDReporteLayout; } set { SetProperty(ref _iDReporteLayout, value, "IDReporteLayout"); } }
        private long? _iDDocumentoUso;
        [DataMember] public long? IDDocumentoUso { get { return _iDDocumentoUso; } set { SetProperty(ref _iDDocumentoUso, value, "IDDocumentoUso"); } }
        private long? _iDUsuarioGeneracion;
        /// <summary>
        /// The generating user key pairs with Usuario.IDUsuario; a differing value clears Usuario
        /// before the new key is stored.
        /// </summary>
        [DataMember] public long? IDUsuarioGeneracion { get { return _iDUsuarioGeneracion; } set { if (_iDUsuarioGeneracion != value && !IsDeserializing) { if (Usuario != null && Usuario.IDUsuario != value) Usuario = null; } SetProperty(ref _iDUsuarioGeneracion, value, "IDUsuarioGeneracion"); } }
        private string _textoCupon;
        [DataMember] public string TextoCupon { get { return _textoCupon; } set { SetProperty(ref _textoCupon, value, "TextoCupon"); } }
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
        private double? _dato1;
        [DataMember] public double? Dato1 { get { return _dato1; } set { SetProperty(ref _dato1, value, "Dato1"); } }
        private string _dato4;
        [DataMember] public string Dato4 { get { return _dato4; } set { SetProperty(ref _dato4, value, "Dato4"); } }
        private string _dato5;
        [DataMember] public string Dato5 { get { return _dato5; } set { SetProperty(ref _dato5, value, "Dato5"); } }
        private string _codigoCupon;
        /// <summary>
        /// CodigoCupon is a plain scalar; this class sets no rule linking it to IDCuponPromo.
        /// </summary>
        [DataMember] public string CodigoCupon { get { return _codigoCupon; } set { SetProperty(ref _codigoCupon, value, "CodigoCupon"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private Cliente _cliente;
        /// <summary>
        /// Each of the four references is assigned through SetReference, whose fixup copies the
        /// referenced key into its foreign key: Cliente into IDCliente, Moneda into
        /// IDMonedaImporte, Sucursal into IDSucursalEmision and Usuario into IDUsuarioGeneracion.
        /// </summary>
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }
        private Usuario _usuario;
        [DataMember] public Usuario Usuario { get { return _usuario; } set { SetReference(ref _usuario, value, FixupUsuario, "Usuario"); } }

        /// <summary>
        /// Scalar and key writes call MarkModified before raising PropertyChanged; reference writes
        /// only raise the event and leave reporting to RecordReferenceChange in their fixup.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Handlers subscribed through INotifyPropertyChanged are kept in the private
        /// _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is built on first read and assigned through the setter so its
            // ObjectStateChanging handler gets attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler moves with the tracker: the old one is detached before the swap, so only
            // the current tracker can trigger clearing on delete.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears all four references, which through their fixups nulls
        /// IDCliente, IDMonedaImporte, IDSucursalEmision and IDUsuarioGeneracion unless
        /// ManualPropertySet is on.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While set, every fixup and every foreign key setter skips syncing, so keys and
        /// references read from the stream keep their serialized values.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Once reading ends, the flag is cleared and change tracking is enabled; a tracker is
        /// created here if none was serialized.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        /// <summary>
        /// Validate does nothing and GetUniqueKeyProperties returns null; both are virtual so a
        /// subclass can add checks and unique constraints.
        /// </summary>
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key is the hash, e.g. ID 2048 gives 2048; an unsaved coupon with ID 0 uses
        /// the default object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// References are cleared in the order Cliente, Moneda, Sucursal, Usuario; each assignment
        /// runs its own fixup.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Cliente = null; Moneda = null; Sucursal = null; Usuario = null; }
        /// <summary>
        /// Same-instance assignments return at once. With ManualPropertySet on, only the field
        /// changes, with no fixup and no event. Otherwise the field is set before the fixup so it
        /// reads the new reference, with the old one passed as previousValue.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        /// <summary>
        /// Copies the client's IDCliente into the coupon when it differs, or nulls IDCliente when
        /// the client is removed, then records the change; no collection on Cliente is updated
        /// here.
        /// </summary>
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        /// <summary>
        /// Keeps IDMonedaImporte equal to Moneda.IDMoneda, or null when Moneda is removed, then
        /// records the change.
        /// </summary>
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMonedaImporte != Moneda.IDMoneda) IDMonedaImporte = Moneda.IDMoneda; }
            else if (IDMonedaImporte != null) IDMonedaImporte = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        /// <summary>
        /// Keeps IDSucursalEmision equal to Sucursal.IDSucursal, or null when Sucursal is removed,
        /// then records the change.
        /// </summary>
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (Sucursal != null) { if (IDSucursalEmision != Sucursal.IDSucursal) IDSucursalEmision = Sucursal.IDSucursal; }
            else if (IDSucursalEmision != null) IDSucursalEmision = null;
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        /// <summary>
        /// Keeps IDUsuarioGeneracion equal to Usuario.IDUsuario, or null when Usuario is removed,
        /// then records the change from previousValue.
        /// </summary>
        private void FixupUsuario(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (Usuario != null) { if (IDUsuarioGeneracion != Usuario.IDUsuario) IDUsuarioGeneracion = Usuario.IDUsuario; }
            else if (IDUsuarioGeneracion != null) IDUsuarioGeneracion = null;
            this.RecordReferenceChange("Usuario", previousValue, Usuario);
        }
    }
}
