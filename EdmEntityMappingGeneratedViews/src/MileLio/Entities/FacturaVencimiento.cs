// FacturaVencimiento: entidad del modelo MileLioEntities (tabla FACTURA_VENCIMIENTO), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FacturaVencimiento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Returns the key field directly, so ID and IDFacturaVencimiento always agree, and
        /// GetHashCode reads this value.
        /// </summary>
        public long ID { get { return _iDFacturaVencimiento; } }
        public static string StaticIDPropertyName { get { return "IDFacturaVencimiento"; } }
        public string IDPropertyName { get { return "IDFacturaVencimiento"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFacturaVencimiento;
        [DataMember] public long IDFacturaVencimiento { get { return _iDFacturaVencimiento; } set { SetKey(ref _iDFacturaVencimiento, value, "IDFacturaVencimiento"); } }
        private long _iDFactura;
        /// <summary>
        /// IDFactura is not nullable, so a mismatched Factura is dropped without resetting the key.
        /// For example, going from 3 to 7, Factura = null removes this row from the old
        /// Vencimientos, FixupFactura leaves IDFactura at 3, and SetProperty then stores 7.
        /// </summary>
        [DataMember] public long IDFactura { get { return _iDFactura; } set { if (_iDFactura != value && !IsDeserializing) { if (Factura != null && Factura.IDDocumento != value) Factura = null; } SetProperty(ref _iDFactura, value, "IDFactura"); } }
        private decimal _cuota;
        [DataMember] public decimal Cuota { get { return _cuota; } set { SetProperty(ref _cuota, value, "Cuota"); } }
        private decimal _totalCuotas;
        [DataMember] public decimal TotalCuotas { get { return _totalCuotas; } set { SetProperty(ref _totalCuotas, value, "TotalCuotas"); } }
        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private decimal _montoPago;
        /// <summary>
        /// Stored as given. ImportePendiente subtracts it from Monto, so a MontoPago larger than
        /// Monto gives a negative pending amount.
        /// </summary>
        [DataMember] public decimal MontoPago { get { return _montoPago; } set { SetProperty(ref _montoPago, value, "MontoPago"); } }
        private DateTime _fechaVencimiento;
        [DataMember] public DateTime FechaVencimiento { get { return _fechaVencimiento; } set { SetProperty(ref _fechaVencimiento, value, "FechaVencimiento"); } }
        private long? _iDSucursalEmision;
        /// <summary>
        /// This key is nullable. For example, going from 2 to 9 with a loaded Sucursal, Sucursal =
        /// null runs FixupSucursal, which nulls IDSucursalEmision, and SetProperty then stores 9.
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
        private DateTime? _fechaSaldado;
        /// <summary>
        /// Null here is what CalcularDiasAtrasoActual treats as unpaid, counting days up to today.
        /// </summary>
        [DataMember] public DateTime? FechaSaldado { get { return _fechaSaldado; } set { SetProperty(ref _fechaSaldado, value, "FechaSaldado"); } }
        private Factura _factura;
        [DataMember] public Factura Factura { get { return _factura; } set { SetReference(ref _factura, value, FixupFactura, "Factura"); } }
        private Sucursal _sucursal;
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }

        /// <summary>
        /// Only scalar changes reach MarkModified. Navigation changes just raise PropertyChanged.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// No event or MarkModified call follows when AssignValue returns false. SetKey below
        /// differs only by passing true.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Assigning through the setter, rather than to the field, subscribes the handler on
            // the lazily created tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaching from the previous tracker first stops state changes on a replaced tracker
            // from reaching this entity.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On Deleted, both references are cleared, so this row leaves Factura.Vencimientos and
        /// IDSucursalEmision becomes null, while IDFactura keeps its value.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While this flag is true, the key setters keep their references and both fixups return
        /// early, since the graph is still being read.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Clears the flag and then enables tracking, creating a tracker if none arrived with the
        /// data.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// IDs above int.MaxValue wrap when cast. IDs of 0 or less use the reference hash, so the
        /// hash shifts once a positive key is assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Factura = null; Sucursal = null; }
        /// <summary>
        /// The same instance returns early with no notification. Under ManualPropertySet, the field
        /// is swapped without a fixup or event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing) return;
            // Removes this row from the previous Factura's Vencimientos before it joins the new
            // one, so it is never listed under two invoices.
            if (previousValue != null && previousValue.Vencimientos.Contains(this)) previousValue.Vencimientos.Remove(this);
            // Copies IDDocumento only when it differs. Nothing in this branch resets the
            // non-nullable IDFactura when Factura is cleared.
            if (Factura != null) { if (!Factura.Vencimientos.Contains(this)) Factura.Vencimientos.Add(this); if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // Sucursal has no collection to maintain. Only IDSucursalEmision follows the
            // reference, and it is nulled when the reference is cleared.
            if (Sucursal != null) { if (IDSucursalEmision != Sucursal.IDSucursal) IDSucursalEmision = Sucursal.IDSucursal; }
            else if (IDSucursalEmision != null) IDSucursalEmision = null;
            // Recorded after the key is synced, with both the old and the new Sucursal.
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
    }
}
