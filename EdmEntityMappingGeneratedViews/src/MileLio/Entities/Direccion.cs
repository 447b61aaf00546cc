// Direccion: entidad del modelo MileLioEntities (tabla Direccion), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Direccion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns the single-column key IDDireccion. GetHashCode reads it, and the static and
        /// instance name properties below report the same key name, "IDDireccion".
        /// </summary>
        public long ID { get { return _iDDireccion; } }
        public static string StaticIDPropertyName { get { return "IDDireccion"; } }
        public string IDPropertyName { get { return "IDDireccion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        /// <summary>
        /// HasOnePropertyID returns true in both its static and instance forms, so callers can
        /// treat the key as one column.
        /// </summary>
        public bool HasOnePropertyID { get { return true; } }

        private long _iDDireccion;
        /// <summary>
        /// The key goes through SetKey rather than SetProperty. The only difference is the true
        /// passed as the last argument to AssignValue, which lets that helper treat a key
        /// assignment apart from an ordinary value.
        /// </summary>
        [DataMember] public long IDDireccion { get { return _iDDireccion; } set { SetKey(ref _iDDireccion, value, "IDDireccion"); } }
        private string _apartamento;
        [DataMember] public string Apartamento { get { return _apartamento; } set { SetProperty(ref _apartamento, value, "Apartamento"); } }
        private string _calle;
        [DataMember] public string Calle { get { return _calle; } set { SetProperty(ref _calle, value, "Calle"); } }
        private string _ciudad;
        [DataMember] public string Ciudad { get { return _ciudad; } set { SetProperty(ref _ciudad, value, "Ciudad"); } }
        private string _codigoPostal;
        [DataMember] public string CodigoPostal { get { return _codigoPostal; } set { SetProperty(ref _codigoPostal, value, "CodigoPostal"); } }
        private string _estado;
        [DataMember] public string Estado { get { return _estado; } set { SetProperty(ref _estado, value, "Estado"); } }
        private string _localidad;
        [DataMember] public string Localidad { get { return _localidad; } set { SetProperty(ref _localidad, value, "Localidad"); } }
        private string _numero;
        [DataMember] public string Numero { get { return _numero; } set { SetProperty(ref _numero, value, "Numero"); } }
        private string _pais;
        [DataMember] public string Pais { get { return _pais; } set { SetProperty(ref _pais, value, "Pais"); } }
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
        private bool _borrado;
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private long? _iD_Direccion_Estado;
        /// <summary>
        /// Foreign key for Direccion_Estado. On a real change outside deserialization, a loaded
        /// Direccion_Estado whose IDDireccionEstado differs is dropped first. Example: the key is 5
        /// with state 5 loaded, and it is set to 7. Assigning null to Direccion_Estado runs the
        /// fixup, which removes this address from the state's Direccion collection and sets this
        /// key to null through this same setter. Control then returns and SetProperty stores 7, so
        /// listeners see the key go to null and then to 7.
        /// </summary>
        [DataMember] public long? ID_Direccion_Estado { get { return _iD_Direccion_Estado; } set { if (_iD_Direccion_Estado != value && !IsDeserializing) { if (Direccion_Estado != null && Direccion_Estado.IDDireccionEstado != value) Direccion_Estado = null; } SetProperty(ref _iD_Direccion_Estado, value, "ID_Direccion_Estado"); } }
        private DireccionEstado _direccion_Estado;
        /// <summary>
        /// Assignment goes through SetReference, which runs FixupDireccion_Estado to keep the key
        /// and the state's Direccion collection in step with the new reference.
        /// </summary>
        [DataMember] public DireccionEstado Direccion_Estado { get { return _direccion_Estado; } set { SetReference(ref _direccion_Estado, value, FixupDireccion_Estado, "Direccion_Estado"); } }

        /// <summary>
        /// Scalar changes call MarkModified on the tracker before raising PropertyChanged.
        /// Navigation changes, on the next line, only raise the event, because the fixup records
        /// them with RecordReferenceChange.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// PropertyChanged is raised only when AssignValue returns true, so an assignment that the
        /// helper reports as no change stays silent.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so handlers can only attach through an
        /// INotifyPropertyChanged reference. They are stored in the private _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A missing tracker is created through the setter, not the field, so the new tracker
            // gets HandleObjectStateChanging hooked.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is unhooked from the old tracker before the swap, so a replaced tracker
            // no longer clears this entity's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the tracker moves to Deleted, the navigation is set to null, which runs its fixup
        /// and detaches this address from its state.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The serializer calls this before it fills in members. While the flag is true, the
        /// foreign-key setter skips its consistency check and the fixup returns at once, so
        /// serialized values are taken as they arrive.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Clears the flag, then enables change tracking. Reading ChangeTracker here creates a
        /// tracker if none was deserialized.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// An ID of 42 hashes to 42. An entity without a positive ID, such as a new one with 0,
        /// uses the default object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Direccion_Estado = null; }
        /// <summary>
        /// Assigning the same instance again does nothing. With ManualPropertySet on, only the
        /// field changes: no fixup runs, no event is raised, and the old value is not passed on.
        /// Otherwise the fixup receives the old value, and PropertyChanged follows.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupDireccion_Estado(DireccionEstado previousValue)
        {
            // Returning here keeps the serializer's assignments from editing collections on
            // objects that are still being read.
            if (IsDeserializing) return;
            // The Contains checks keep the address in at most one state's Direccion collection. It
            // is removed from the old state before being added to the new one, and never added
            // twice.
            if (previousValue != null && previousValue.Direccion.Contains(this)) previousValue.Direccion.Remove(this);
            // The key is copied only on mismatch. Setting ID_Direccion_Estado here passes its
            // setter's check, because the loaded state already carries that same
            // IDDireccionEstado.
            if (Direccion_Estado != null) { if (!Direccion_Estado.Direccion.Contains(this)) Direccion_Estado.Direccion.Add(this); if (ID_Direccion_Estado != Direccion_Estado.IDDireccionEstado) ID_Direccion_Estado = Direccion_Estado.IDDireccionEstado; }
            else if (ID_Direccion_Estado != null) ID_Direccion_Estado = null;
            // The change is recorded after the collection and the key are already consistent with
            // the new reference.
            this.RecordReferenceChange("Direccion_Estado", previousValue, Direccion_Estado);
        }
    }
}
