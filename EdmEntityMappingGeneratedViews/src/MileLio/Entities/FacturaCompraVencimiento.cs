// FacturaCompraVencimiento: entidad del modelo MileLioEntities (tabla C_FACTURA_COMPRA_VENCIMIENTO), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FacturaCompraVencimiento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID mirrors IDFacturaCompraVencimiento and stays 0 until a key is set.
        /// </summary>
        public long ID { get { return _iDFacturaCompraVencimiento; } }
        /// <summary>
        /// The key property's name for generic lookups, available both statically and per instance.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDFacturaCompraVencimiento"; } }
        public string IDPropertyName { get { return "IDFacturaCompraVencimiento"; } }
        /// <summary>
        /// The installment has a single key column.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFacturaCompraVencimiento;
        /// <summary>
        /// Uses SetKey rather than SetProperty; the path is the same except that true is passed to
        /// AssignValue.
        /// </summary>
        [DataMember] public long IDFacturaCompraVencimiento { get { return _iDFacturaCompraVencimiento; } set { SetKey(ref _iDFacturaCompraVencimiento, value, "IDFacturaCompraVencimiento"); } }
        private long _iDFacturaCompra;
        /// <summary>
        /// This foreign key is a non-nullable long. A change to an id other than the loaded
        /// invoice's IDDocumento still drops the FacturaCompra reference first: with IDDocumento 3,
        /// setting 4 clears it.
        /// </summary>
        [DataMember] public long IDFacturaCompra { get { return _iDFacturaCompra; } set { if (_iDFacturaCompra != value && !IsDeserializing) { if (FacturaCompra != null && FacturaCompra.IDDocumento != value) FacturaCompra = null; } SetProperty(ref _iDFacturaCompra, value, "IDFacturaCompra"); } }
        private decimal _cuota;
        /// <summary>
        /// Cuota and TotalCuotas are decimals stored as given. Nothing here checks that Cuota stays
        /// within TotalCuotas.
        /// </summary>
        [DataMember] public decimal Cuota { get { return _cuota; } set { SetProperty(ref _cuota, value, "Cuota"); } }
        private decimal _totalCuotas;
        [DataMember] public decimal TotalCuotas { get { return _totalCuotas; } set { SetProperty(ref _totalCuotas, value, "TotalCuotas"); } }
        private decimal _monto;
        /// <summary>
        /// Monto and MontoPago feed ImportePendiente in the Members part. Monto 1000 with MontoPago
        /// 250 leaves 750 pending.
        /// </summary>
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private decimal _montoPago;
        [DataMember] public decimal MontoPago { get { return _montoPago; } set { SetProperty(ref _montoPago, value, "MontoPago"); } }
        private DateTime _fechaVencimiento;
        [DataMember] public DateTime FechaVencimiento { get { return _fechaVencimiento; } set { SetProperty(ref _fechaVencimiento, value, "FechaVencimiento"); } }
        private DateTime? _fechaSaldado;
        /// <summary>
        /// FechaSaldado is nullable and only stored. Nothing in this class sets it from MontoPago.
        /// </summary>
        [DataMember] public DateTime? FechaSaldado { get { return _fechaSaldado; } set { SetProperty(ref _fechaSaldado, value, "FechaSaldado"); } }
        private long? _iDSucursalImputacion;
        /// <summary>
        /// The branch the installment is charged to, kept in step with SucursalImputacion through
        /// its IDSucursal.
        /// </summary>
        [DataMember] public long? IDSucursalImputacion { get { return _iDSucursalImputacion; } set { if (_iDSucursalImputacion != value && !IsDeserializing) { if (SucursalImputacion != null && SucursalImputacion.IDSucursal != value) SucursalImputacion = null; } SetProperty(ref _iDSucursalImputacion, value, "IDSucursalImputacion"); } }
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
        private FacturaCompra _facturaCompra;
        [DataMember] public FacturaCompra FacturaCompra { get { return _facturaCompra; } set { SetReference(ref _facturaCompra, value, FixupFacturaCompra, "FacturaCompra"); } }
        private Sucursal _sucursalImputacion;
        [DataMember] public Sucursal SucursalImputacion { get { return _sucursalImputacion; } set { SetReference(ref _sucursalImputacion, value, FixupSucursalImputacion, "SucursalImputacion"); } }
        private TrackableCollection<ReciboVencimientoPago> _rECIBO_VENCIMIENTO_PAGO;
        /// <summary>
        /// Holds the receipt payments made against this installment. FixupRECIBO_VENCIMIENTO_PAGO
        /// points each item's VencimientoCompra back here.
        /// </summary>
        [DataMember] public TrackableCollection<ReciboVencimientoPago> RECIBO_VENCIMIENTO_PAGO
        {
            // Created on first read with the fixup handler already attached, so items added to a
            // fresh collection are still linked back.
            get { if (_rECIBO_VENCIMIENTO_PAGO == null) { _rECIBO_VENCIMIENTO_PAGO = new TrackableCollection<ReciboVencimientoPago>(); _rECIBO_VENCIMIENTO_PAGO.CollectionChanged += FixupRECIBO_VENCIMIENTO_PAGO; } return _rECIBO_VENCIMIENTO_PAGO; }
            // Replacing the collection throws while change tracking is on. Otherwise the handler
            // moves from the old collection to the new one. Items already in the new collection
            // are not fixed up, since no CollectionChanged event is raised for them.
            set { if (!ReferenceEquals(_rECIBO_VENCIMIENTO_PAGO, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_rECIBO_VENCIMIENTO_PAGO != null) _rECIBO_VENCIMIENTO_PAGO.CollectionChanged -= FixupRECIBO_VENCIMIENTO_PAGO; _rECIBO_VENCIMIENTO_PAGO = value; if (_rECIBO_VENCIMIENTO_PAGO != null) _rECIBO_VENCIMIENTO_PAGO.CollectionChanged += FixupRECIBO_VENCIMIENTO_PAGO; OnNavigationPropertyChanged("RECIBO_VENCIMIENTO_PAGO"); } }
        }

        /// <summary>
        /// Scalar changes call MarkModified and then notify. Reference and collection swaps use
        /// OnNavigationPropertyChanged, which only notifies.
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
            // The tracker is created through the setter, so the deletion handler is always
            // attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The state handler moves with the tracker, so a replaced tracker no longer triggers
            // ClearNavigationProperties here.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the installment moves to Deleted, both references are cleared and the payments
        /// collection is emptied.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While this flag is set, the foreign-key setters, the fixups and the collection handler
        /// skip their syncing.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking starts once loading ends, and a tracker is created first if none arrived.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A saved installment hashes by its key, so ID 9 hashes to 9. An unsaved one uses its
        /// object hash. Ids past int range wrap in the cast.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// The references are cleared through their setters. The collection is emptied with Clear
        /// rather than by replacing it, since the setter would throw while tracking is on.
        /// </summary>
        protected virtual void ClearNavigationProperties() { FacturaCompra = null; SucursalImputacion = null; RECIBO_VENCIMIENTO_PAGO.Clear(); }
        /// <summary>
        /// A value that is the same reference returns at once. With ManualPropertySet on, only the
        /// field changes, with no fixup and no event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFacturaCompra(FacturaCompra previousValue)
        {
            if (IsDeserializing) return;
            // Takes the installment out of the previous invoice's Vencimientos, but only if it is
            // still listed there.
            if (previousValue != null && previousValue.Vencimientos.Contains(this)) previousValue.Vencimientos.Remove(this);
            // Adds the installment to the new invoice's Vencimientos when it is missing and copies
            // IDDocumento into IDFacturaCompra. There is no else branch: the id cannot be null, so
            // clearing FacturaCompra keeps the last invoice id.
            if (FacturaCompra != null) { if (!FacturaCompra.Vencimientos.Contains(this)) FacturaCompra.Vencimientos.Add(this); if (IDFacturaCompra != FacturaCompra.IDDocumento) IDFacturaCompra = FacturaCompra.IDDocumento; }
            this.RecordReferenceChange("FacturaCompra", previousValue, FacturaCompra);
        }
        private void FixupSucursalImputacion(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // Setting SucursalImputacion copies its IDSucursal, and clearing it nulls
            // IDSucursalImputacion.
            if (SucursalImputacion != null) { if (IDSucursalImputacion != SucursalImputacion.IDSucursal) IDSucursalImputacion = SucursalImputacion.IDSucursal; }
            else if (IDSucursalImputacion != null) IDSucursalImputacion = null;
            this.RecordReferenceChange("SucursalImputacion", previousValue, SucursalImputacion);
        }
        private void FixupRECIBO_VENCIMIENTO_PAGO(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items added or removed during deserialization are neither linked back nor recorded.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ReciboVencimientoPago item in e.NewItems)
            {
                // Each new item's back reference is pointed at this installment, whatever it held
                // before.
                item.VencimientoCompra = this;
                // Tracking is started on the item if it is off, and the addition is then recorded,
                // but only while this installment tracks changes.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("RECIBO_VENCIMIENTO_PAGO", item); }
            }
            if (e.OldItems != null) foreach (ReciboVencimientoPago item in e.OldItems)
            {
                // The back reference is cleared only if it still points here, so an item already
                // moved to another installment keeps its new link.
                if (ReferenceEquals(item.VencimientoCompra, this)) item.VencimientoCompra = null;
                // The removal is recorded only while change tracking is on.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("RECIBO_VENCIMIENTO_PAGO", item);
            }
        }
    }
}
