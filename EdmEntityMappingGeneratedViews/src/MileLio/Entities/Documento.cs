// Documento: entidad del modelo MileLioEntities (tabla Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;


    [DataContract(IsReference = true), KnownType(typeof(Factura)), KnownType(typeof(FacturaCompra)), KnownType(typeof(HojaRuta)), KnownType(typeof(Pedido)), KnownType(typeof(Recibo)), KnownType(typeof(Remito)), KnownType(typeof(Vale))]
    public partial class Documento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// The identity is IDDocumento. It is reported under that name in both the static and
        /// instance forms, and the one-column flags return true.
        /// </summary>
        public long ID { get { return _iDDocumento; } }
        public static string StaticIDPropertyName { get { return "IDDocumento"; } }
        public string IDPropertyName { get { return "IDDocumento"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDDocumento;
        /// <summary>
        /// Assigned through SetKey. DocumentoDatosSecundarios uses the same value as its own key:
        /// its FixupDocumento copies this IDDocumento into it.
        /// </summary>
        [DataMember] public long IDDocumento { get { return _iDDocumento; } set { SetKey(ref _iDDocumento, value, "IDDocumento"); } }
        private DateTime _fechaDocumento;
        [DataMember] public DateTime FechaDocumento { get { return _fechaDocumento; } set { SetProperty(ref _fechaDocumento, value, "FechaDocumento"); } }
        private long _iDTipoDocumento;
        /// <summary>
        /// IDTipoDocumento is a non-nullable long. A TipoDocumento with a different ID is still
        /// dropped on change, but the key itself is never cleared: FixupTipoDocumento only copies a
        /// key in and leaves it as is when the reference becomes null.
        /// </summary>
        [DataMember] public long IDTipoDocumento { get { return _iDTipoDocumento; } set { if (_iDTipoDocumento != value && !IsDeserializing) { if (TipoDocumento != null && TipoDocumento.IDTipoDocumento != value) TipoDocumento = null; } SetProperty(ref _iDTipoDocumento, value, "IDTipoDocumento"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// The nullable keys below follow one pattern. On a real change outside deserialization, a
        /// loaded reference with a different ID is dropped, and its fixup nulls this key before
        /// SetProperty stores the new one. Example: IDEmpresa is 3 with Empresa 3 loaded, and it is
        /// set to 4. Empresa becomes null, IDEmpresa passes through null, and it ends at 4.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _iDMoneda;
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private long _iDSucursal;
        /// <summary>
        /// IDSucursal is non-nullable like IDTipoDocumento. A mismatched Sucursal is dropped, but
        /// the key simply takes the assigned value.
        /// </summary>
        [DataMember] public long IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private long? _iDProximaHoja;
        /// <summary>
        /// The next sheet is another Documento, matched on that document's IDDocumento.
        /// </summary>
        [DataMember] public long? IDProximaHoja { get { return _iDProximaHoja; } set { if (_iDProximaHoja != value && !IsDeserializing) { if (ProximaHoja != null && ProximaHoja.IDDocumento != value) ProximaHoja = null; } SetProperty(ref _iDProximaHoja, value, "IDProximaHoja"); } }
        private long? _iDImpuestoIVA;
        /// <summary>
        /// The VAT reference is matched on Impuesto.IDImpuesto.
        /// </summary>
        [DataMember] public long? IDImpuestoIVA { get { return _iDImpuestoIVA; } set { if (_iDImpuestoIVA != value && !IsDeserializing) { if (ImpuestoIVA != null && ImpuestoIVA.IDImpuesto != value) ImpuestoIVA = null; } SetProperty(ref _iDImpuestoIVA, value, "IDImpuestoIVA"); } }
        private long? _iDPOS;
        [DataMember] public long? IDPOS { get { return _iDPOS; } set { if (_iDPOS != value && !IsDeserializing) { if (POS != null && POS.IDPOS != value) POS = null; } SetProperty(ref _iDPOS, value, "IDPOS"); } }
        private string _serieInterna;
        [DataMember] public string SerieInterna { get { return _serieInterna; } set { SetProperty(ref _serieInterna, value, "SerieInterna"); } }
        private long _numeroInterno;
        [DataMember] public long NumeroInterno { get { return _numeroInterno; } set { SetProperty(ref _numeroInterno, value, "NumeroInterno"); } }
        private DateTime? _fechaImpresion;
        [DataMember] public DateTime? FechaImpresion { get { return _fechaImpresion; } set { SetProperty(ref _fechaImpresion, value, "FechaImpresion"); } }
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
        private string _dato5;
        [DataMember] public string Dato5 { get { return _dato5; } set { SetProperty(ref _dato5, value, "Dato5"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private bool _borrado;
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private string _versionApp;
        [DataMember] public string VersionApp { get { return _versionApp; } set { SetProperty(ref _versionApp, value, "VersionApp"); } }
        private string _ordenCompraCliente;
        [DataMember] public string OrdenCompraCliente { get { return _ordenCompraCliente; } set { SetProperty(ref _ordenCompraCliente, value, "OrdenCompraCliente"); } }
        private DocumentoDatosSecundarios _datosSecundarios;
        /// <summary>
        /// This is a one-to-one reference whose inverse is DocumentoDatosSecundarios.Documento. The
        /// fixup sets that inverse rather than a key on this side.
        /// </summary>
        [DataMember] public DocumentoDatosSecundarios DatosSecundarios { get { return _datosSecundarios; } set { SetReference(ref _datosSecundarios, value, FixupDatosSecundarios, "DatosSecundarios"); } }
        private CFEData _cFEData;
        /// <summary>
        /// CFEData follows the same one-to-one pattern: its fixup points CFEData.Documento back at
        /// this document.
        /// </summary>
        [DataMember] public CFEData CFEData { get { return _cFEData; } set { SetReference(ref _cFEData, value, FixupCFEData, "CFEData"); } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private Impuesto _impuestoIVA;
        [DataMember] public Impuesto ImpuestoIVA { get { return _impuestoIVA; } set { SetReference(ref _impuestoIVA, value, FixupImpuestoIVA, "ImpuestoIVA"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private POS _pOS;
        [DataMember] public POS POS { get { return _pOS; } set { SetReference(ref _pOS, value, FixupPOS, "POS"); } }
        private Documento _proximaHoja;
        /// <summary>
        /// Unlike DatosSecundarios, no inverse is set on the target document; only IDProximaHoja is
        /// kept in step.
        /// </summary>
        [DataMember] public Documento ProximaHoja { get { return _proximaHoja; } set { SetReference(ref _proximaHoja, value, FixupProximaHoja, "ProximaHoja"); } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }
        private TipoDocumento _tipoDocumento;
        [DataMember] public TipoDocumento TipoDocumento { get { return _tipoDocumento; } set { SetReference(ref _tipoDocumento, value, FixupTipoDocumento, "TipoDocumento"); } }

        /// <summary>
        /// Because a fixup sets keys through their setters and SetProperty, changing a reference
        /// whose ID differs from the stored key also marks this document modified.
        /// </summary>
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
            // The tracker is created lazily through the setter so the state-changing handler is
            // attached to it.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// This flag guards all nine fixups and the seven foreign-key setters that check their
        /// loaded reference.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// After deserialization, tracking is switched on; a tracker is created first if the stream
        /// carried none.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Two instances with ID 15 share a hash. Equals delegates to IsEntityEqual.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// On delete, nine references are cleared and each assignment runs its fixup.
        /// DatosSecundarios and CFEData lose their back reference to this document. The five
        /// nullable keys become null. IDSucursal and IDTipoDocumento keep their values.
        /// </summary>
        protected virtual void ClearNavigationProperties() { DatosSecundarios = null; CFEData = null; Empresa = null; ImpuestoIVA = null; Moneda = null; POS = null; ProximaHoja = null; Sucursal = null; TipoDocumento = null; }
        /// <summary>
        /// With ManualPropertySet on, no fixup runs here. Keys and inverse references are then left
        /// exactly as they were.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupDatosSecundarios(DocumentoDatosSecundarios previousValue)
        {
            if (IsDeserializing) return;
            // The old secondary data is detached only if it still points at this document, so an
            // object already moved elsewhere is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.Documento, this)) previousValue.Documento = null;
            // Setting the inverse runs DocumentoDatosSecundarios.FixupDocumento, which assigns
            // this document's DatosSecundarios again. SetReference sees the same instance and
            // returns, which ends the round trip, and that fixup also copies IDDocumento onto the
            // secondary data.
            if (DatosSecundarios != null) { DatosSecundarios.Documento = this; }
            this.RecordReferenceChange("DatosSecundarios", previousValue, DatosSecundarios);
        }
        private void FixupCFEData(CFEData previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && ReferenceEquals(previousValue.Documento, this)) previousValue.Documento = null;
            if (CFEData != null) { CFEData.Documento = this; }
            this.RecordReferenceChange("CFEData", previousValue, CFEData);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            // The key is copied only on mismatch, so an equal value does not pass through
            // SetProperty again.
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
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
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupPOS(POS previousValue)
        {
            if (IsDeserializing) return;
            if (POS != null) { if (IDPOS != POS.IDPOS) IDPOS = POS.IDPOS; }
            else if (IDPOS != null) IDPOS = null;
            this.RecordReferenceChange("POS", previousValue, POS);
        }
        private void FixupProximaHoja(Documento previousValue)
        {
            if (IsDeserializing) return;
            // The next sheet's IDDocumento becomes IDProximaHoja, and a null reference clears it.
            if (ProximaHoja != null) { if (IDProximaHoja != ProximaHoja.IDDocumento) IDProximaHoja = ProximaHoja.IDDocumento; }
            else if (IDProximaHoja != null) IDProximaHoja = null;
            this.RecordReferenceChange("ProximaHoja", previousValue, ProximaHoja);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // There is no else branch because IDSucursal is a long, not a long?, so there is no
            // null to fall back to.
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupTipoDocumento(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            // Like Sucursal, a null TipoDocumento leaves IDTipoDocumento unchanged.
            if (TipoDocumento != null) { if (IDTipoDocumento != TipoDocumento.IDTipoDocumento) IDTipoDocumento = TipoDocumento.IDTipoDocumento; }
            this.RecordReferenceChange("TipoDocumento", previousValue, TipoDocumento);
        }
    }
}
