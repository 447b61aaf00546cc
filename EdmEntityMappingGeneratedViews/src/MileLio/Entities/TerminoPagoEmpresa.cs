// TerminoPagoEmpresa: entidad del modelo MileLioEntities (tabla Termino_Pago_Empresa), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class TerminoPagoEmpresa : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        /// <summary>
        /// The key spans IDTerminoPago and IDEmpresa, so there is no single ID and reading it
        /// always throws ErrorDeProgramacionException.
        /// </summary>
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'TerminoPagoEmpresa' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        /// <summary>
        /// The static name also throws, so code that reaches for the key name generically must
        /// check StaticHasOnePropertyID first.
        /// </summary>
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'TerminoPagoEmpresa' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        /// <summary>
        /// Forwards to the static property, so reading this also throws.
        /// </summary>
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        public static bool StaticHasOnePropertyID { get { return false; } }
        /// <summary>
        /// False tells generic code to use both key properties instead of ID.
        /// </summary>
        public bool HasOnePropertyID { get { return false; } }

        private long _iDTerminoPago;
        /// <summary>
        /// First half of the composite key; changed through SetKey, and also written by
        /// FixupTerminoPago.
        /// </summary>
        [DataMember] public long IDTerminoPago { get { return _iDTerminoPago; } set { SetKey(ref _iDTerminoPago, value, "IDTerminoPago"); } }
        private long _iDEmpresa;
        /// <summary>
        /// Second half of the composite key; FixupEmpresa copies Empresa's IDEmpresa here when a
        /// company is assigned.
        /// </summary>
        [DataMember] public long IDEmpresa { get { return _iDEmpresa; } set { SetKey(ref _iDEmpresa, value, "IDEmpresa"); } }
        private Empresa _empresa;
        /// <summary>
        /// Assigning Empresa runs FixupEmpresa unless ManualPropertySet is on; a same-instance
        /// assignment does nothing.
        /// </summary>
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private TerminoPago _terminoPago;
        /// <summary>
        /// TerminoPago works like Empresa but feeds IDTerminoPago through FixupTerminoPago.
        /// </summary>
        [DataMember] public TerminoPago TerminoPago { get { return _terminoPago; } set { SetReference(ref _terminoPago, value, FixupTerminoPago, "TerminoPago"); } }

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
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The old tracker is unhooked first, so only the current tracker's move to Deleted
            // clears the references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted clears both references; the two key fields keep their values.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking switches on only after both keys and references are read, so their fixups never
        /// ran during loading.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, so the composite key is not reported as a unique constraint here; callers
        /// must handle null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Each assignment runs its own fixup, which records the reference change. Clearing does
        /// not reset the long keys.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Empresa = null; TerminoPago = null; }
        /// <summary>
        /// The fixup gets the old reference so RecordReferenceChange can log both ends. Under
        /// ManualPropertySet the old value is dropped as null and no fixup runs.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupEmpresa(Empresa previousValue)
        {
            // Skipped during deserialization so a loaded Empresa does not overwrite a key that is
            // still arriving.
            if (IsDeserializing) return;
            // IDEmpresa is a non-nullable key, so a null Empresa leaves it as is. Example: key 3
            // with a new Empresa 8 becomes 8 through SetKey.
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        /// <summary>
        /// Same pattern as FixupEmpresa for the TerminoPago reference and the IDTerminoPago key.
        /// </summary>
        private void FixupTerminoPago(TerminoPago previousValue)
        {
            if (IsDeserializing) return;
            // The key changes only when it differs from TerminoPago.IDTerminoPago; clearing the
            // reference keeps the existing key.
            if (TerminoPago != null) { if (IDTerminoPago != TerminoPago.IDTerminoPago) IDTerminoPago = TerminoPago.IDTerminoPago; }
            // Called even when TerminoPago becomes null, so clearing the reference is still
            // recorded.
            this.RecordReferenceChange("TerminoPago", previousValue, TerminoPago);
        }
    }
}
