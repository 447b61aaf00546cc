// CuponesConciliacion: entidad del modelo MileLioEntities (tabla Cupones_Conciliacion), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class CuponesConciliacion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Reads the backing field of IDCuponesConciliacion directly, so ID and the key property
        /// always return the same value, and GetHashCode below is built on it.
        /// </summary>
        public long ID { get { return _iDCuponesConciliacion; } }
        /// <summary>
        /// The static and instance forms both give the name of the one key property, so code can
        /// find the key column with or without an instance; the HasOnePropertyID pair reports true
        /// because the key is that single long.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDCuponesConciliacion"; } }
        public string IDPropertyName { get { return "IDCuponesConciliacion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDCuponesConciliacion;
        /// <summary>
        /// Goes through SetKey rather than SetProperty, and the only difference is the true flag
        /// passed to AssignValue; MarkModified and the change event follow only when AssignValue
        /// reports an assignment.
        /// </summary>
        [DataMember] public long IDCuponesConciliacion { get { return _iDCuponesConciliacion; } set { SetKey(ref _iDCuponesConciliacion, value, "IDCuponesConciliacion"); } }
        private DateTime _fecha;
        [DataMember] public DateTime Fecha { get { return _fecha; } set { SetProperty(ref _fecha, value, "Fecha"); } }
        private long _iDTarjetaCredito;
        /// <summary>
        /// Before the new card ID is stored, a loaded TarjetaCredito whose own ID no longer matches
        /// is dropped, so the key and the reference never name different cards. The check is
        /// skipped during deserialization so that restoring members does not clear references.
        /// </summary>
        [DataMember] public long IDTarjetaCredito { get { return _iDTarjetaCredito; } set { if (_iDTarjetaCredito != value && !IsDeserializing) { if (TarjetaCredito != null && TarjetaCredito.IDTarjetaCredito != value) TarjetaCredito = null; } SetProperty(ref _iDTarjetaCredito, value, "IDTarjetaCredito"); } }
        private short _cuotas;
        [DataMember] public short Cuotas { get { return _cuotas; } set { SetProperty(ref _cuotas, value, "Cuotas"); } }
        private string _nroCupon;
        [DataMember] public string NroCupon { get { return _nroCupon; } set { SetProperty(ref _nroCupon, value, "NroCupon"); } }
        private string _autorizacion;
        [DataMember] public string Autorizacion { get { return _autorizacion; } set { SetProperty(ref _autorizacion, value, "Autorizacion"); } }
        private string _nroTarjeta;
        [DataMember] public string NroTarjeta { get { return _nroTarjeta; } set { SetProperty(ref _nroTarjeta, value, "NroTarjeta"); } }
        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private long? _iDMoneda;
        /// <summary>
        /// Example: IDMoneda is 3, Moneda is loaded with IDMoneda 3, and 7 is assigned. Moneda is
        /// set to null, and FixupMoneda then sets IDMoneda to null through this same setter, which
        /// finds Moneda already null and just stores null. Control then returns here and stores 7,
        /// leaving IDMoneda 7 and Moneda null.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private long? _iDFacturaMedioPago;
        /// <summary>
        /// The same guard as IDMoneda, checked against the loaded FacturaMedioPago's
        /// IDFacturaMediopago.
        /// </summary>
        [DataMember] public long? IDFacturaMedioPago { get { return _iDFacturaMedioPago; } set { if (_iDFacturaMedioPago != value && !IsDeserializing) { if (FacturaMedioPago != null && FacturaMedioPago.IDFacturaMediopago != value) FacturaMedioPago = null; } SetProperty(ref _iDFacturaMedioPago, value, "IDFacturaMedioPago"); } }
        private int _tTipoConciliacion;
        [DataMember] public int tTipoConciliacion { get { return _tTipoConciliacion; } set { SetProperty(ref _tTipoConciliacion, value, "tTipoConciliacion"); } }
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
        private long? _iDUsuarioConciliacion;
        /// <summary>
        /// The same guard, checked against UsuarioConciliacion.IDUsuario.
        /// </summary>
        [DataMember] public long? IDUsuarioConciliacion { get { return _iDUsuarioConciliacion; } set { if (_iDUsuarioConciliacion != value && !IsDeserializing) { if (UsuarioConciliacion != null && UsuarioConciliacion.IDUsuario != value) UsuarioConciliacion = null; } SetProperty(ref _iDUsuarioConciliacion, value, "IDUsuarioConciliacion"); } }
        private string _archivoImportacion;
        [DataMember] public string ArchivoImportacion { get { return _archivoImportacion; } set { SetProperty(ref _archivoImportacion, value, "ArchivoImportacion"); } }
        private string _tarjetaCreditoBIN;
        [DataMember] public string TarjetaCreditoBIN { get { return _tarjetaCreditoBIN; } set { SetProperty(ref _tarjetaCreditoBIN, value, "TarjetaCreditoBIN"); } }
        private long? _iDReciboMedioPago;
        /// <summary>
        /// The same guard, checked against the loaded ReciboMedioPago's key.
        /// </summary>
        [DataMember] public long? IDReciboMedioPago { get { return _iDReciboMedioPago; } set { if (_iDReciboMedioPago != value && !IsDeserializing) { if (ReciboMedioPago != null && ReciboMedioPago.IDReciboMedioPago != value) ReciboMedioPago = null; } SetProperty(ref _iDReciboMedioPago, value, "IDReciboMedioPago"); } }
        private FacturaMedioPago _facturaMedioPago;
        /// <summary>
        /// Navigation setters go through SetReference, which runs the matching Fixup method to copy
        /// the referenced object's key into the foreign-key property and to record the change.
        /// </summary>
        [DataMember] public FacturaMedioPago FacturaMedioPago { get { return _facturaMedioPago; } set { SetReference(ref _facturaMedioPago, value, FixupFacturaMedioPago, "FacturaMedioPago"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private ReciboMedioPago _reciboMedioPago;
        [DataMember] public ReciboMedioPago ReciboMedioPago { get { return _reciboMedioPago; } set { SetReference(ref _reciboMedioPago, value, FixupReciboMedioPago, "ReciboMedioPago"); } }
        private TarjetaCredito _tarjetaCredito;
        [DataMember] public TarjetaCredito TarjetaCredito { get { return _tarjetaCredito; } set { SetReference(ref _tarjetaCredito, value, FixupTarjetaCredito, "TarjetaCredito"); } }
        private Usuario _usuarioConciliacion;
        [DataMember] public Usuario UsuarioConciliacion { get { return _usuarioConciliacion; } set { SetReference(ref _usuarioConciliacion, value, FixupUsuarioConciliacion, "UsuarioConciliacion"); } }

        /// <summary>
        /// A scalar change marks the tracker modified before notifying listeners. A navigation
        /// change below only notifies, because the fixups record it with RecordReferenceChange.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly over a private delegate, so subscribers must attach
        /// through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Creates the tracker on first read and assigns it through the setter rather than the
            // field, so the deletion handler is attached even to a tracker made lazily.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unhooks the old tracker before hooking the new one, so only the current tracker's
            // state changes reach this entity.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Acts only on a move into Deleted, and then detaches every reference so a deleted coupon
        /// no longer links to other entities.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Runs before members are restored. While the flag is set, foreign-key setters skip their
        /// reference checks and every Fixup method returns at once.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// After restoring, clears the flag and turns tracking on, so changes made after
        /// deserialization are recorded.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers must handle null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key is its own hash, so ID 42 hashes to 42. An ID of 0 or below, as on an
        /// entity with no key yet, falls back to the default object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is delegated to the IsEntityEqual extension instead of being compared field by
        /// field here.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment passes through SetReference, so the fixups also null IDFacturaMedioPago,
        /// IDMoneda, IDReciboMedioPago and IDUsuarioConciliacion; IDTarjetaCredito keeps its value.
        /// </summary>
        protected virtual void ClearNavigationProperties() { FacturaMedioPago = null; Moneda = null; ReciboMedioPago = null; TarjetaCredito = null; UsuarioConciliacion = null; }
        /// <summary>
        /// Assigning the same object returns at once. With ManualPropertySet on, only the field is
        /// stored, with no fixup, no event and no previous value kept. Otherwise the fixup receives
        /// the old reference, and listeners are told after it has run.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFacturaMedioPago(FacturaMedioPago previousValue)
        {
            // Returning during deserialization keeps restored keys from being overwritten by
            // references that may still be unset.
            if (IsDeserializing) return;
            // Copies the key only when it differs, because each copy goes through the key setter
            // and raises its own change; a cleared reference nulls the key.
            if (FacturaMedioPago != null) { if (IDFacturaMedioPago != FacturaMedioPago.IDFacturaMediopago) IDFacturaMedioPago = FacturaMedioPago.IDFacturaMediopago; }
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
        private void FixupReciboMedioPago(ReciboMedioPago previousValue)
        {
            if (IsDeserializing) return;
            if (ReciboMedioPago != null) { if (IDReciboMedioPago != ReciboMedioPago.IDReciboMedioPago) IDReciboMedioPago = ReciboMedioPago.IDReciboMedioPago; }
            else if (IDReciboMedioPago != null) IDReciboMedioPago = null;
            this.RecordReferenceChange("ReciboMedioPago", previousValue, ReciboMedioPago);
        }
        private void FixupTarjetaCredito(TarjetaCredito previousValue)
        {
            if (IsDeserializing) return;
            // IDTarjetaCredito is a non-nullable long, so unlike the other fixups there is no
            // branch that clears the key when the card reference becomes null.
            if (TarjetaCredito != null) { if (IDTarjetaCredito != TarjetaCredito.IDTarjetaCredito) IDTarjetaCredito = TarjetaCredito.IDTarjetaCredito; }
            // Recorded after the key is synced, with both the old and the new reference passed to
            // the tracker.
            this.RecordReferenceChange("TarjetaCredito", previousValue, TarjetaCredito);
        }
        private void FixupUsuarioConciliacion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioConciliacion != null) { if (IDUsuarioConciliacion != UsuarioConciliacion.IDUsuario) IDUsuarioConciliacion = UsuarioConciliacion.IDUsuario; }
            else if (IDUsuarioConciliacion != null) IDUsuarioConciliacion = null;
            this.RecordReferenceChange("UsuarioConciliacion", previousValue, UsuarioConciliacion);
        }
    }
}
