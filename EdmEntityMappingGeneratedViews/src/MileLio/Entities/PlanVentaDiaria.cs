// PlanVentaDiaria: entidad del modelo MileLioEntities (tabla PLAN_VENTA_DIARIA), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class PlanVentaDiaria : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns the IDObjetivoVentaDiara field, and the name properties below return that
        /// same spelling.
        /// </summary>
        public long ID { get { return _iDObjetivoVentaDiara; } }
        public static string StaticIDPropertyName { get { return "IDObjetivoVentaDiara"; } }
        public string IDPropertyName { get { return "IDObjetivoVentaDiara"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDObjetivoVentaDiara;
        /// <summary>
        /// The key is set through SetKey and raises PropertyChanged only when AssignValue reports a
        /// change.
        /// </summary>
        [DataMember] public long IDObjetivoVentaDiara { get { return _iDObjetivoVentaDiara; } set { SetKey(ref _iDObjetivoVentaDiara, value, "IDObjetivoVentaDiara"); } }
        private long _iDSucursal;
        /// <summary>
        /// When the new IDSucursal differs from the loaded Sucursal's key, that Sucursal is dropped
        /// before the value is stored. This check is skipped while deserializing.
        /// </summary>
        [DataMember] public long IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private DateTime _fECHA;
        /// <summary>
        /// FECHA is a non-nullable DateTime, so an unset plan holds DateTime's default value.
        /// </summary>
        [DataMember] public DateTime FECHA { get { return _fECHA; } set { SetProperty(ref _fECHA, value, "FECHA"); } }
        private decimal? _ventaIVAInc;
        /// <summary>
        /// VentaIVAInc and GANANCIA are nullable decimals, so null and 0 are distinct stored
        /// values.
        /// </summary>
        [DataMember] public decimal? VentaIVAInc { get { return _ventaIVAInc; } set { SetProperty(ref _ventaIVAInc, value, "VentaIVAInc"); } }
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
        private decimal? _gANANCIA;
        [DataMember] public decimal? GANANCIA { get { return _gANANCIA; } set { SetProperty(ref _gANANCIA, value, "GANANCIA"); } }
        private Sucursal _sucursal;
        /// <summary>
        /// Assigning Sucursal runs FixupSucursal, which copies Sucursal.IDSucursal into IDSucursal
        /// when the two differ.
        /// </summary>
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }

        /// <summary>
        /// Scalar changes mark the tracker modified and then raise PropertyChanged. Reference
        /// changes only raise it.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is reachable only through the INotifyPropertyChanged interface, because it is
        /// implemented explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Reading ChangeTracker before any assignment creates one through the setter, so the
            // deletion handler is attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The old tracker is unsubscribed before it is replaced, so only the current tracker
            // can trigger ClearNavigationProperties.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted sets Sucursal to null. Because IDSucursal is not nullable, it keeps
        /// its value.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// ChangeTrackingEnabled is set after IsDeserializing is cleared, so fixups and key checks
        /// apply to every later change.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key is cast to int for the hash, and an unsaved record falls back to the
        /// object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Sucursal = null; }
        /// <summary>
        /// The ReferenceEquals check returns before any work when the same Sucursal is assigned
        /// again.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupSucursal(Sucursal previousValue)
        {
            // During deserialization the reference and the key are both taken as read, with no
            // reconciliation between them.
            if (IsDeserializing) return;
            // When the reference is cleared there is no else branch, because IDSucursal is a
            // non-nullable long.
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            // The old and new Sucursal are passed on for recording after the key has been
            // synchronized.
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
    }
}
