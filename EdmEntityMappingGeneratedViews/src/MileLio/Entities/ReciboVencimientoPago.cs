// ReciboVencimientoPago: entidad del modelo MileLioEntities (tabla RECIBO_VENCIMIENTO_PAGO), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ReciboVencimientoPago : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// The key value used for identity and hashing; the key has exactly one column, as
        /// HasOnePropertyID states.
        /// </summary>
        public long ID { get { return _iDReciboVencimientoPago; } }
        public static string StaticIDPropertyName { get { return "IDReciboVencimientoPago"; } }
        public string IDPropertyName { get { return "IDReciboVencimientoPago"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDReciboVencimientoPago;
        [DataMember] public long IDReciboVencimientoPago { get { return _iDReciboVencimientoPago; } set { SetKey(ref _iDReciboVencimientoPago, value, "IDReciboVencimientoPago"); } }
        private long _iDRecibo;
        /// <summary>
        /// IDRecibo is a non-nullable long. Changing it to another value drops a Recibo whose
        /// IDDocumento differs, but clearing Recibo can never clear this key.
        /// </summary>
        [DataMember] public long IDRecibo { get { return _iDRecibo; } set { if (_iDRecibo != value && !IsDeserializing) { if (Recibo != null && Recibo.IDDocumento != value) Recibo = null; } SetProperty(ref _iDRecibo, value, "IDRecibo"); } }
        private long? _iDVencimiento;
        /// <summary>
        /// A mismatch is judged against FacturaVencimiento.IDFacturaVencimiento, so a key that
        /// differs from the loaded installment's own key drops that installment reference.
        /// </summary>
        [DataMember] public long? IDVencimiento { get { return _iDVencimiento; } set { if (_iDVencimiento != value && !IsDeserializing) { if (Vencimiento != null && Vencimiento.IDFacturaVencimiento != value) Vencimiento = null; } SetProperty(ref _iDVencimiento, value, "IDVencimiento"); } }
        private decimal _montoPago;
        [DataMember] public decimal MontoPago { get { return _montoPago; } set { SetProperty(ref _montoPago, value, "MontoPago"); } }
        private decimal _importeDescuento;
        [DataMember] public decimal ImporteDescuento { get { return _importeDescuento; } set { SetProperty(ref _importeDescuento, value, "ImporteDescuento"); } }
        private decimal _valorCotizacion;
        [DataMember] public decimal ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
        private long? _iDSucursalEmision;
        /// <summary>
        /// The key column is named IDSucursalEmision while the branch's key is IDSucursal. The
        /// pairing lives only in this setter and in FixupSucursal, so both must change together.
        /// </summary>
        [DataMember] public long? IDSucursalEmision { get { return _iDSucursalEmision; } set { if (_iDSucursalEmision != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursalEmision, value, "IDSucursalEmision"); } }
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
        private long? _iDVencimientoCompra;
        /// <summary>
        /// Example: VencimientoCompra is loaded with IDFacturaCompraVencimiento 3 and this key is
        /// set to 8. The reference becomes null, FixupVencimientoCompra removes this row from that
        /// installment's RECIBO_VENCIMIENTO_PAGO and nulls the key, and then 8 is stored.
        /// </summary>
        [DataMember] public long? IDVencimientoCompra { get { return _iDVencimientoCompra; } set { if (_iDVencimientoCompra != value && !IsDeserializing) { if (VencimientoCompra != null && VencimientoCompra.IDFacturaCompraVencimiento != value) VencimientoCompra = null; } SetProperty(ref _iDVencimientoCompra, value, "IDVencimientoCompra"); } }
        private Recibo _recibo;
        [DataMember] public Recibo Recibo { get { return _recibo; } set { SetReference(ref _recibo, value, FixupRecibo, "Recibo"); } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }
        private FacturaVencimiento _vencimiento;
        [DataMember] public FacturaVencimiento Vencimiento { get { return _vencimiento; } set { SetReference(ref _vencimiento, value, FixupVencimiento, "Vencimiento"); } }
        private FacturaCompraVencimiento _vencimientoCompra;
        [DataMember] public FacturaCompraVencimiento VencimientoCompra { get { return _vencimientoCompra; } set { SetReference(ref _vencimientoCompra, value, FixupVencimientoCompra, "VencimientoCompra"); } }

        /// <summary>
        /// Only scalar and key changes call MarkModified; reference changes reach the tracker
        /// through the key writes and RecordReferenceChange in the fixups.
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
            // Creating the tracker through the setter subscribes HandleObjectStateChanging, so a
            // lazily made tracker behaves like an assigned one.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On Deleted, all four references are cleared. Recibo and VencimientoCompra also drop this
        /// row from their collections, and IDSucursalEmision, IDVencimiento and IDVencimientoCompra
        /// become null; IDRecibo keeps its value.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Fixups are suppressed until this runs, so links in a deserialized graph stay as they
        /// were received, without key sync or collection updates.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Entities with the same positive key share a hash, and keys above int.MaxValue wrap when
        /// cast; unsaved rows, with key 0, fall back to the object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Recibo = null; Sucursal = null; Vencimiento = null; VencimientoCompra = null; }
        /// <summary>
        /// ManualPropertySet makes previousValue null and skips the fixup, so a reference stored
        /// that way touches neither the key nor the inverse collection.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupRecibo(Recibo previousValue)
        {
            if (IsDeserializing) return;
            // The receipt's VencimientosPagos is kept in step with this reference. There is no
            // else branch because IDRecibo cannot be null, so clearing Recibo leaves the old key
            // in place.
            if (previousValue != null && previousValue.VencimientosPagos.Contains(this)) previousValue.VencimientosPagos.Remove(this);
            if (Recibo != null) { if (!Recibo.VencimientosPagos.Contains(this)) Recibo.VencimientosPagos.Add(this); if (IDRecibo != Recibo.IDDocumento) IDRecibo = Recibo.IDDocumento; }
            this.RecordReferenceChange("Recibo", previousValue, Recibo);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // Sucursal has no inverse collection, so only IDSucursalEmision follows the reference.
            // Setting a branch with IDSucursal 4 writes 4, and clearing it writes null.
            if (Sucursal != null) { if (IDSucursalEmision != Sucursal.IDSucursal) IDSucursalEmision = Sucursal.IDSucursal; }
            else if (IDSucursalEmision != null) IDSucursalEmision = null;
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
        private void FixupVencimiento(FacturaVencimiento previousValue)
        {
            if (IsDeserializing) return;
            // Unlike VencimientoCompra, a sale installment's collections are not updated here;
            // only the key IDVencimiento and the recorded reference change.
            if (Vencimiento != null) { if (IDVencimiento != Vencimiento.IDFacturaVencimiento) IDVencimiento = Vencimiento.IDFacturaVencimiento; }
            else if (IDVencimiento != null) IDVencimiento = null;
            this.RecordReferenceChange("Vencimiento", previousValue, Vencimiento);
        }
        private void FixupVencimientoCompra(FacturaCompraVencimiento previousValue)
        {
            if (IsDeserializing) return;
            // A purchase installment keeps this row in RECIBO_VENCIMIENTO_PAGO: it is removed from
            // the previous installment and added once to the new one before the key is copied.
            if (previousValue != null && previousValue.RECIBO_VENCIMIENTO_PAGO.Contains(this)) previousValue.RECIBO_VENCIMIENTO_PAGO.Remove(this);
            if (VencimientoCompra != null) { if (!VencimientoCompra.RECIBO_VENCIMIENTO_PAGO.Contains(this)) VencimientoCompra.RECIBO_VENCIMIENTO_PAGO.Add(this); if (IDVencimientoCompra != VencimientoCompra.IDFacturaCompraVencimiento) IDVencimientoCompra = VencimientoCompra.IDFacturaCompraVencimiento; }
            else if (IDVencimientoCompra != null) IDVencimientoCompra = null;
            this.RecordReferenceChange("VencimientoCompra", previousValue, VencimientoCompra);
        }
    }
}
