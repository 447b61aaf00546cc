// MovimientoCaja: entidad del modelo MileLioEntities (tabla Movimiento_Caja), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class MovimientoCaja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID mirrors IDMovimientoCaja. The name properties return that key name so generic code
        /// can locate the key.
        /// </summary>
        public long ID { get { return _iDMovimientoCaja; } }
        public static string StaticIDPropertyName { get { return "IDMovimientoCaja"; } }
        public string IDPropertyName { get { return "IDMovimientoCaja"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDMovimientoCaja;
        /// <summary>
        /// The key goes through SetKey (AssignValue with true); every scalar below uses SetProperty
        /// (false).
        /// </summary>
        [DataMember] public long IDMovimientoCaja { get { return _iDMovimientoCaja; } set { SetKey(ref _iDMovimientoCaja, value, "IDMovimientoCaja"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private DateTime _fechaHora;
        [DataMember] public DateTime FechaHora { get { return _fechaHora; } set { SetProperty(ref _fechaHora, value, "FechaHora"); } }
        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private long _iDCaja;
        /// <summary>
        /// Changing IDCaja outside deserialization drops a loaded Caja whose IDCaja differs.
        /// Because IDCaja is not nullable, clearing Caja later leaves this key unchanged: FixupCaja
        /// only copies a key and never resets it.
        /// </summary>
        [DataMember] public long IDCaja { get { return _iDCaja; } set { if (_iDCaja != value && !IsDeserializing) { if (Caja != null && Caja.IDCaja != value) Caja = null; } SetProperty(ref _iDCaja, value, "IDCaja"); } }
        private long? _iDTipoMovimientoCaja;
        /// <summary>
        /// A new type key that differs from the loaded TipoMovimientoCaja drops that reference.
        /// MontoConSigno in the other part of this class then returns Monto unsigned until the
        /// reference is loaded again. Example: Monto 150 with a NEGATIVO type gives −150, and after
        /// the type key changes it gives 150.
        /// </summary>
        [DataMember] public long? IDTipoMovimientoCaja { get { return _iDTipoMovimientoCaja; } set { if (_iDTipoMovimientoCaja != value && !IsDeserializing) { if (TipoMovimientoCaja != null && TipoMovimientoCaja.IDTipoMovimientoCaja != value) TipoMovimientoCaja = null; } SetProperty(ref _iDTipoMovimientoCaja, value, "IDTipoMovimientoCaja"); } }
        private long? _iDTipoMedioPago;
        [DataMember] public long? IDTipoMedioPago { get { return _iDTipoMedioPago; } set { if (_iDTipoMedioPago != value && !IsDeserializing) { if (TipoMedioPago != null && TipoMedioPago.IDTipoMedioPago != value) TipoMedioPago = null; } SetProperty(ref _iDTipoMedioPago, value, "IDTipoMedioPago"); } }
        private long? _iDMoneda;
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private long? _iDDocumento;
        [DataMember] public long? IDDocumento { get { return _iDDocumento; } set { if (_iDDocumento != value && !IsDeserializing) { if (Documento != null && Documento.IDDocumento != value) Documento = null; } SetProperty(ref _iDDocumento, value, "IDDocumento"); } }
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
        private bool _manual;
        [DataMember] public bool Manual { get { return _manual; } set { SetProperty(ref _manual, value, "Manual"); } }
        private bool _extornado;
        [DataMember] public bool Extornado { get { return _extornado; } set { SetProperty(ref _extornado, value, "Extornado"); } }
        private decimal _cotizacion;
        [DataMember] public decimal Cotizacion { get { return _cotizacion; } set { SetProperty(ref _cotizacion, value, "Cotizacion"); } }
        private long? _iDArqueoApertura;
        /// <summary>
        /// This key is matched against ArqueoApertura.IDArqueoCaja. If the keys differ, the
        /// ArqueoApertura reference is set to null before the new value is stored.
        /// </summary>
        [DataMember] public long? IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value && !IsDeserializing) { if (ArqueoApertura != null && ArqueoApertura.IDArqueoCaja != value) ArqueoApertura = null; } SetProperty(ref _iDArqueoApertura, value, "IDArqueoApertura"); } }
        private long? _iDPlanPagos;
        [DataMember] public long? IDPlanPagos { get { return _iDPlanPagos; } set { if (_iDPlanPagos != value && !IsDeserializing) { if (PlanPagos != null && PlanPagos.IDPlanPagos != value) PlanPagos = null; } SetProperty(ref _iDPlanPagos, value, "IDPlanPagos"); } }
        private long? _iDTipoDocVale;
        /// <summary>
        /// IDTipoDocVale is matched against the loaded Vale's IDDocumento, and a mismatch drops
        /// TipoDocVale.
        /// </summary>
        [DataMember] public long? IDTipoDocVale { get { return _iDTipoDocVale; } set { if (_iDTipoDocVale != value && !IsDeserializing) { if (TipoDocVale != null && TipoDocVale.IDDocumento != value) TipoDocVale = null; } SetProperty(ref _iDTipoDocVale, value, "IDTipoDocVale"); } }
        private string _batchID;
        [DataMember] public string BatchID { get { return _batchID; } set { SetProperty(ref _batchID, value, "BatchID"); } }
        private long? _iDFacturaMedioPago;
        /// <summary>
        /// This key is compared with FacturaMedioPago.IDFacturaMediopago. Note the different casing
        /// of the two names when editing either side.
        /// </summary>
        [DataMember] public long? IDFacturaMedioPago { get { return _iDFacturaMedioPago; } set { if (_iDFacturaMedioPago != value && !IsDeserializing) { if (FacturaMedioPago != null && FacturaMedioPago.IDFacturaMediopago != value) FacturaMedioPago = null; } SetProperty(ref _iDFacturaMedioPago, value, "IDFacturaMedioPago"); } }
        private string _nroComprobante;
        [DataMember] public string NroComprobante { get { return _nroComprobante; } set { SetProperty(ref _nroComprobante, value, "NroComprobante"); } }
        private ArqueoCaja _arqueoApertura;
        [DataMember] public ArqueoCaja ArqueoApertura { get { return _arqueoApertura; } set { SetReference(ref _arqueoApertura, value, FixupArqueoApertura, "ArqueoApertura"); } }
        private Caja _caja;
        [DataMember] public Caja Caja { get { return _caja; } set { SetReference(ref _caja, value, FixupCaja, "Caja"); } }
        private Documento _documento;
        [DataMember] public Documento Documento { get { return _documento; } set { SetReference(ref _documento, value, FixupDocumento, "Documento"); } }
        private FacturaMedioPago _facturaMedioPago;
        [DataMember] public FacturaMedioPago FacturaMedioPago { get { return _facturaMedioPago; } set { SetReference(ref _facturaMedioPago, value, FixupFacturaMedioPago, "FacturaMedioPago"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private PlanPagos _planPagos;
        [DataMember] public PlanPagos PlanPagos { get { return _planPagos; } set { SetReference(ref _planPagos, value, FixupPlanPagos, "PlanPagos"); } }
        private Vale _tipoDocVale;
        [DataMember] public Vale TipoDocVale { get { return _tipoDocVale; } set { SetReference(ref _tipoDocVale, value, FixupTipoDocVale, "TipoDocVale"); } }
        private TipoMedioPago _tipoMedioPago;
        [DataMember] public TipoMedioPago TipoMedioPago { get { return _tipoMedioPago; } set { SetReference(ref _tipoMedioPago, value, FixupTipoMedioPago, "TipoMedioPago"); } }
        private TipoMovimientoCaja _tipoMovimientoCaja;
        [DataMember] public TipoMovimientoCaja TipoMovimientoCaja { get { return _tipoMovimientoCaja; } set { SetReference(ref _tipoMovimientoCaja, value, FixupTipoMovimientoCaja, "TipoMovimientoCaja"); } }

        /// <summary>
        /// A scalar change first marks the tracker as modified and then raises PropertyChanged.
        /// Navigation changes skip the marking; a foreign key changed by their fixup marks the
        /// entity through its own setter.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// The event is raised only when AssignValue returns true. SetKey differs only by passing
        /// true for the key property.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is explicit, so only subscribers holding an INotifyPropertyChanged reference
        /// can attach.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// The first read creates a tracker through the setter, so the Deleted handler is attached.
        /// A replaced tracker is unhooked before the new one is hooked.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the state becomes Deleted, all nine references are nulled. Each nullable foreign
        /// key is nulled with its reference by the fixups.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// IsDeserializing covers the whole deserialization. During it, foreign-key setters do not
        /// drop references and fixups do nothing, so member order cannot overwrite serialized keys.
        /// Tracking is enabled once it ends.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// The hash is the ID when it is positive. At ID 0 it falls back to the reference hash, so
        /// the hash changes once the key is set. The int cast keeps the low 32 bits.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// The references are cleared one by one through their setters, so each fixup runs in turn.
        /// Caja is the only one whose key survives, because IDCaja is not nullable.
        /// </summary>
        protected virtual void ClearNavigationProperties() { ArqueoApertura = null; Caja = null; Documento = null; FacturaMedioPago = null; Moneda = null; PlanPagos = null; TipoDocVale = null; TipoMedioPago = null; TipoMovimientoCaja = null; }
        /// <summary>
        /// An identical reference returns at once. When ManualPropertySet is on, only the field is
        /// written: no fixup, no event, and previousValue stays null.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        /// <summary>
        /// The key is taken from the new reference, or cleared when the reference is null, before
        /// RecordReferenceChange receives the old and new values.
        /// </summary>
        private void FixupArqueoApertura(ArqueoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (ArqueoApertura != null) { if (IDArqueoApertura != ArqueoApertura.IDArqueoCaja) IDArqueoApertura = ArqueoApertura.IDArqueoCaja; }
            else if (IDArqueoApertura != null) IDArqueoApertura = null;
            this.RecordReferenceChange("ArqueoApertura", previousValue, ArqueoApertura);
        }
        /// <summary>
        /// With no null branch, assigning null to Caja keeps IDCaja. Only a non-null Caja
        /// overwrites it.
        /// </summary>
        private void FixupCaja(Caja previousValue)
        {
            if (IsDeserializing) return;
            if (Caja != null) { if (IDCaja != Caja.IDCaja) IDCaja = Caja.IDCaja; }
            this.RecordReferenceChange("Caja", previousValue, Caja);
        }
        private void FixupDocumento(Documento previousValue)
        {
            if (IsDeserializing) return;
            if (Documento != null) { if (IDDocumento != Documento.IDDocumento) IDDocumento = Documento.IDDocumento; }
            else if (IDDocumento != null) IDDocumento = null;
            this.RecordReferenceChange("Documento", previousValue, Documento);
        }
        /// <summary>
        /// This is the only fixup here that also keeps the other side's MovimientoCaja collection
        /// in step. Example: moving from factura A to B removes this movement from A's collection,
        /// adds it to B's unless B already holds it, and sets IDFacturaMedioPago to B's key.
        /// Setting null removes it from A and clears the key.
        /// </summary>
        private void FixupFacturaMedioPago(FacturaMedioPago previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.MovimientoCaja.Contains(this)) previousValue.MovimientoCaja.Remove(this);
            if (FacturaMedioPago != null) { if (!FacturaMedioPago.MovimientoCaja.Contains(this)) FacturaMedioPago.MovimientoCaja.Add(this); if (IDFacturaMedioPago != FacturaMedioPago.IDFacturaMediopago) IDFacturaMedioPago = FacturaMedioPago.IDFacturaMediopago; }
            else if (IDFacturaMedioPago != null) IDFacturaMedioPago = null;
            this.RecordReferenceChange("FacturaMedioPago", previousValue, FacturaMedioPago);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupPlanPagos(PlanPagos previousValue)
        {
            if (IsDeserializing) return;
            if (PlanPagos != null) { if (IDPlanPagos != PlanPagos.IDPlanPagos) IDPlanPagos = PlanPagos.IDPlanPagos; }
            else if (IDPlanPagos != null) IDPlanPagos = null;
            this.RecordReferenceChange("PlanPagos", previousValue, PlanPagos);
        }
        /// <summary>
        /// The Vale's IDDocumento, not a key named after TipoDocVale, is copied into IDTipoDocVale.
        /// </summary>
        private void FixupTipoDocVale(Vale previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocVale != null) { if (IDTipoDocVale != TipoDocVale.IDDocumento) IDTipoDocVale = TipoDocVale.IDDocumento; }
            else if (IDTipoDocVale != null) IDTipoDocVale = null;
            this.RecordReferenceChange("TipoDocVale", previousValue, TipoDocVale);
        }
        private void FixupTipoMedioPago(TipoMedioPago previousValue)
        {
            if (IsDeserializing) return;
            if (TipoMedioPago != null) { if (IDTipoMedioPago != TipoMedioPago.IDTipoMedioPago) IDTipoMedioPago = TipoMedioPago.IDTipoMedioPago; }
            else if (IDTipoMedioPago != null) IDTipoMedioPago = null;
            this.RecordReferenceChange("TipoMedioPago", previousValue, TipoMedioPago);
        }
        /// <summary>
        /// Setting or clearing the type here changes what MontoConSigno returns, since that
        /// property reads TipoMovimientoCaja directly.
        /// </summary>
        private void FixupTipoMovimientoCaja(TipoMovimientoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (TipoMovimientoCaja != null) { if (IDTipoMovimientoCaja != TipoMovimientoCaja.IDTipoMovimientoCaja) IDTipoMovimientoCaja = TipoMovimientoCaja.IDTipoMovimientoCaja; }
            else if (IDTipoMovimientoCaja != null) IDTipoMovimientoCaja = null;
            this.RecordReferenceChange("TipoMovimientoCaja", previousValue, TipoMovimientoCaja);
        }
    }
}
