// FacturaTerminoPago: entidad del modelo MileLioEntities (tabla Factura_Termino_Pago), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FacturaTerminoPago : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Returns the raw key field, so ID and IDFacturaTerminoPago always agree, and GetHashCode
        /// reads this value.
        /// </summary>
        public long ID { get { return _iDFacturaTerminoPago; } }
        public static string StaticIDPropertyName { get { return "IDFacturaTerminoPago"; } }
        public string IDPropertyName { get { return "IDFacturaTerminoPago"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFacturaTerminoPago;
        /// <summary>
        /// The key goes through SetKey, which differs from SetProperty only in passing true as the
        /// last AssignValue argument.
        /// </summary>
        [DataMember] public long IDFacturaTerminoPago { get { return _iDFacturaTerminoPago; } set { SetKey(ref _iDFacturaTerminoPago, value, "IDFacturaTerminoPago"); } }
        private long? _iDFactura;
        /// <summary>
        /// A new value that differs from the loaded Factura's IDDocumento drops the reference
        /// first. For example, if IDFactura is 3 and is set to 5, Factura = null runs FixupFactura.
        /// That removes this row from the old TerminosPago and sets IDFactura to null, and then
        /// SetProperty stores 5. The check is skipped while deserializing.
        /// </summary>
        [DataMember] public long? IDFactura { get { return _iDFactura; } set { if (_iDFactura != value && !IsDeserializing) { if (Factura != null && Factura.IDDocumento != value) Factura = null; } SetProperty(ref _iDFactura, value, "IDFactura"); } }
        private long _iDTerminoPago;
        /// <summary>
        /// Uses the same check as IDFactura, but FixupTerminoPago does not reset this non-nullable
        /// key when the reference is cleared, so the new value is simply stored.
        /// </summary>
        [DataMember] public long IDTerminoPago { get { return _iDTerminoPago; } set { if (_iDTerminoPago != value && !IsDeserializing) { if (TerminoPago != null && TerminoPago.IDTerminoPago != value) TerminoPago = null; } SetProperty(ref _iDTerminoPago, value, "IDTerminoPago"); } }
        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private long _iDMoneda;
        /// <summary>
        /// Dropping a mismatched Moneda leaves this key alone, because FixupMoneda only copies a
        /// key from a non-null Moneda.
        /// </summary>
        [DataMember] public long IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private decimal _valorCotizacion;
        [DataMember] public decimal ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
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
        private Factura _factura;
        /// <summary>
        /// Setting Factura runs FixupFactura with the old value, which keeps Factura.TerminosPago
        /// and IDFactura in step with the reference.
        /// </summary>
        [DataMember] public Factura Factura { get { return _factura; } set { SetReference(ref _factura, value, FixupFactura, "Factura"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private TerminoPago _terminoPago;
        [DataMember] public TerminoPago TerminoPago { get { return _terminoPago; } set { SetReference(ref _terminoPago, value, FixupTerminoPago, "TerminoPago"); } }

        /// <summary>
        /// Scalar changes call MarkModified on the tracker before raising PropertyChanged.
        /// Navigation changes raise the event without that call.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// OnPropertyChanged runs only when AssignValue returns true, so nothing is raised or
        /// marked when it reports no assignment.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily through the setter, so a new tracker also gets the
            // ObjectStateChanging subscription.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unsubscribing from the old tracker first stops a replaced tracker from still calling
            // this entity's handler.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted clears all three references. Unless ManualPropertySet is on, the
        /// fixups then remove this row from Factura.TerminosPago and null IDFactura.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While this flag is set, the foreign-key setters keep their references and every fixup
        /// returns early, because the object graph arrives piece by piece.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Clears the flag and then enables tracking, creating a tracker through the getter if none
        /// was deserialized.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returning null declares no unique constraints for this entity.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is cast to int, so 4294967297 hashes to 1. Unsaved rows with ID 0 or less
        /// fall back to the reference hash, which means the hash changes once a positive key is
        /// set.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Factura = null; Moneda = null; TerminoPago = null; }
        /// <summary>
        /// Assigning the same instance returns at once with no event. With ManualPropertySet on,
        /// only the field changes: there is no fixup, no PropertyChanged and no previous value.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.TerminosPago.Contains(this)) previousValue.TerminosPago.Remove(this);
            // The Contains guard stops the row being added twice to TerminosPago. The key is
            // copied only when it differs, so an equal key raises no extra change.
            if (Factura != null) { if (!Factura.TerminosPago.Contains(this)) Factura.TerminosPago.Add(this); if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            else if (IDFactura != null) IDFactura = null;
            // Runs after the collection and key are updated, and receives both the old and the new
            // reference.
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            // Only a non-null Moneda updates IDMoneda. Clearing the reference keeps the
            // non-nullable key, and there is no collection on Moneda to maintain.
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupTerminoPago(TerminoPago previousValue)
        {
            if (IsDeserializing) return;
            // Same pattern as FixupMoneda: the key follows a non-null TerminoPago and stays as it
            // is when the reference is cleared.
            if (TerminoPago != null) { if (IDTerminoPago != TerminoPago.IDTerminoPago) IDTerminoPago = TerminoPago.IDTerminoPago; }
            this.RecordReferenceChange("TerminoPago", previousValue, TerminoPago);
        }
    }
}
