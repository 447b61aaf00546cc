// Proveedor: entidad del modelo MileLioEntities (tabla Proveedor), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Proveedor : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Read-only alias of the key that GetHashCode uses; it stays 0 until IDProveedor is
        /// assigned.
        /// </summary>
        public long ID { get { return _iDProveedor; } }
        public static string StaticIDPropertyName { get { return "IDProveedor"; } }
        public string IDPropertyName { get { return "IDProveedor"; } }
        /// <summary>
        /// Both flags report a single-column key, so ID alone identifies a row of this type.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDProveedor;
        /// <summary>
        /// The key goes through SetKey, which differs from SetProperty only in the true flag it
        /// passes to AssignValue; PropertyChanged and MarkModified run only when AssignValue
        /// returns true.
        /// </summary>
        [DataMember] public long IDProveedor { get { return _iDProveedor; } set { SetKey(ref _iDProveedor, value, "IDProveedor"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private string _numRegImpositivo;
        [DataMember] public string NumRegImpositivo { get { return _numRegImpositivo; } set { SetProperty(ref _numRegImpositivo, value, "NumRegImpositivo"); } }
        private long? _iDDatosEmpresa;
        /// <summary>
        /// A new foreign key first drops a loaded DatosEmpresa whose key disagrees. Example:
        /// DatosEmpresa has IDDatosEmpresa 7 and 9 is assigned. DatosEmpresa becomes null,
        /// FixupDatosEmpresa writes null here, and then the outer call stores 9, so two change
        /// events fire: null, then 9. The check is skipped while deserializing, so members can
        /// arrive in any order without undoing each other.
        /// </summary>
        [DataMember] public long? IDDatosEmpresa { get { return _iDDatosEmpresa; } set { if (_iDDatosEmpresa != value && !IsDeserializing) { if (DatosEmpresa != null && DatosEmpresa.IDDatosEmpresa != value) DatosEmpresa = null; } SetProperty(ref _iDDatosEmpresa, value, "IDDatosEmpresa"); } }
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
        private long? _iDEmpresa;
        /// <summary>
        /// Same pairing as IDDatosEmpresa, with Empresa and its IDEmpresa; assigning null also
        /// drops a loaded Empresa, since its key then differs.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private DatosEmpresa _datosEmpresa;
        /// <summary>
        /// Assigning a reference copies its key into IDDatosEmpresa through FixupDatosEmpresa;
        /// because the keys then match, the foreign-key setter keeps the new reference.
        /// </summary>
        [DataMember] public DatosEmpresa DatosEmpresa { get { return _datosEmpresa; } set { SetReference(ref _datosEmpresa, value, FixupDatosEmpresa, "DatosEmpresa"); } }
        private Empresa _empresa;
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }

        /// <summary>
        /// Scalar writes mark the tracker modified before notifying. Reference writes use
        /// OnNavigationPropertyChanged, which only notifies and leaves the marking to the
        /// foreign-key write that the fixup makes.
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
            // The first read creates a tracker by going through the setter, so the deleted-state
            // handler is subscribed from the start.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unsubscribing from the old tracker stops a replaced tracker from still clearing this
            // entity's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the state moves to Deleted, each reference is set to null through its setter, so
        /// the fixups also null both foreign keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// IsDeserializing stays true between these two callbacks, and the fixups and foreign-key
        /// setters skip their cross-updates meanwhile.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on once deserialization ends; the getter creates a tracker if none
        /// was deserialized.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list, when no unique constraint beyond the key applies.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key becomes the hash, truncated to its low 32 bits in the default unchecked
        /// context (ID 4294967301 gives 5). Unsaved entities with ID 0 fall back to the object
        /// hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { DatosEmpresa = null; Empresa = null; }
        /// <summary>
        /// Assigning the same instance does nothing. With ManualPropertySet on, only the field is
        /// written: no fixup runs, no event fires, and the old value is not kept. Otherwise the
        /// fixup receives the old reference so that the change can be recorded against it.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupDatosEmpresa(DatosEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // The foreign key follows the reference: a set reference copies its key, and a null
            // reference nulls the key. Each write is skipped when the values already match, which
            // avoids extra change events.
            if (DatosEmpresa != null) { if (IDDatosEmpresa != DatosEmpresa.IDDatosEmpresa) IDDatosEmpresa = DatosEmpresa.IDDatosEmpresa; }
            else if (IDDatosEmpresa != null) IDDatosEmpresa = null;
            // The change is recorded with the old and new references even when the key did not
            // change.
            this.RecordReferenceChange("DatosEmpresa", previousValue, DatosEmpresa);
        }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
    }
}
