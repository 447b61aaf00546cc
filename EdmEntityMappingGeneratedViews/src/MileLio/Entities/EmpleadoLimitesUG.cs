// EmpleadoLimitesUG: entidad del modelo MileLioEntities (tabla EMPLEADO_LIMITES_UG), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class EmpleadoLimitesUG : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Read-only copy of the key for hashing and equality.
        /// </summary>
        public long ID { get { return _iDEmpleadoLimitesUG; } }
        public static string StaticIDPropertyName { get { return "IDEmpleadoLimitesUG"; } }
        public string IDPropertyName { get { return "IDEmpleadoLimitesUG"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDEmpleadoLimitesUG;
        /// <summary>
        /// Assigned through SetKey, which passes true to AssignValue where ordinary columns pass
        /// false.
        /// </summary>
        [DataMember] public long IDEmpleadoLimitesUG { get { return _iDEmpleadoLimitesUG; } set { SetKey(ref _iDEmpleadoLimitesUG, value, "IDEmpleadoLimitesUG"); } }
        private long? _iDEmpleado;
        /// <summary>
        /// The employee's matching key is its IDCliente, so a loaded Empleado whose IDCliente
        /// differs from the new value is dropped before the id is stored.
        /// </summary>
        [DataMember] public long? IDEmpleado { get { return _iDEmpleado; } set { if (_iDEmpleado != value && !IsDeserializing) { if (Empleado != null && Empleado.IDCliente != value) Empleado = null; } SetProperty(ref _iDEmpleado, value, "IDEmpleado"); } }
        private long? _iDUnidadGestion;
        /// <summary>
        /// Same foreign-key pattern for UnidadGestion, matched by its IDUnidadGestion.
        /// </summary>
        [DataMember] public long? IDUnidadGestion { get { return _iDUnidadGestion; } set { if (_iDUnidadGestion != value && !IsDeserializing) { if (UnidadGestion != null && UnidadGestion.IDUnidadGestion != value) UnidadGestion = null; } SetProperty(ref _iDUnidadGestion, value, "IDUnidadGestion"); } }
        private decimal _limiteMesUnidades;
        /// <summary>
        /// The monthly limit is decimal while the remaining units are double, so arithmetic between
        /// them needs an explicit conversion.
        /// </summary>
        [DataMember] public decimal LimiteMesUnidades { get { return _limiteMesUnidades; } set { SetProperty(ref _limiteMesUnidades, value, "LimiteMesUnidades"); } }
        private double _unidadesRestantesMes;
        [DataMember] public double UnidadesRestantesMes { get { return _unidadesRestantesMes; } set { SetProperty(ref _unidadesRestantesMes, value, "UnidadesRestantesMes"); } }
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
        private Empleado _empleado;
        /// <summary>
        /// Besides syncing IDEmpleado, the fixup behind this setter keeps this row in the
        /// employee's EMPLEADO_LIMITES_UG collection.
        /// </summary>
        [DataMember] public Empleado Empleado { get { return _empleado; } set { SetReference(ref _empleado, value, FixupEmpleado, "Empleado"); } }
        private UnidadGestion _unidadGestion;
        [DataMember] public UnidadGestion UnidadGestion { get { return _unidadGestion; } set { SetReference(ref _unidadGestion, value, FixupUnidadGestion, "UnidadGestion"); } }

        /// <summary>
        /// Marks the tracker modified, creating one through the getter if needed, then notifies.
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
            // Lazy creation goes through the setter so the deletion handler is attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Deletion clears both references, which also removes this row from its employee's
        /// collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Enables tracking after deserialization, whether or not a tracker arrived with the data.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A key of 42 hashes to 42; a new row with key 0 uses the object hash until a key is
        /// assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Empleado = null; UnidadGestion = null; }
        /// <summary>
        /// Skips fixup and event for the same reference or when ManualPropertySet is on.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupEmpleado(Empleado previousValue)
        {
            if (IsDeserializing) return;
            // The field already holds the new employee when this runs. Example moving from A to B:
            // removing from A's collection fires A's handler, which sees item.Empleado is B, not
            // A, and leaves it, so nothing loops back here.
            if (previousValue != null && previousValue.EMPLEADO_LIMITES_UG.Contains(this)) previousValue.EMPLEADO_LIMITES_UG.Remove(this);
            // The Contains check stops a second entry; Add fires B's handler, whose item.Empleado
            // = this assignment hits the same reference and returns at once in SetReference, and
            // the addition is recorded if tracking is on. IDCliente is then copied into IDEmpleado
            // when it differs.
            if (Empleado != null) { if (!Empleado.EMPLEADO_LIMITES_UG.Contains(this)) Empleado.EMPLEADO_LIMITES_UG.Add(this); if (IDEmpleado != Empleado.IDCliente) IDEmpleado = Empleado.IDCliente; }
            else if (IDEmpleado != null) IDEmpleado = null;
            this.RecordReferenceChange("Empleado", previousValue, Empleado);
        }
        private void FixupUnidadGestion(UnidadGestion previousValue)
        {
            if (IsDeserializing) return;
            // One-way sync: only the id follows UnidadGestion; no collection on the other side is
            // touched.
            if (UnidadGestion != null) { if (IDUnidadGestion != UnidadGestion.IDUnidadGestion) IDUnidadGestion = UnidadGestion.IDUnidadGestion; }
            else if (IDUnidadGestion != null) IDUnidadGestion = null;
            this.RecordReferenceChange("UnidadGestion", previousValue, UnidadGestion);
        }
    }
}
