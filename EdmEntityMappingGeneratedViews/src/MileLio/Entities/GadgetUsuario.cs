// GadgetUsuario: entidad del modelo MileLioEntities (tabla Gadget_Usuario), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class GadgetUsuario : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Holds one placement record that links a Usuario and an optional GadgetWindowUsuario and
        /// carries position, size, settings and audit fields. Each foreign key is kept equal to the
        /// key of the attached object. Scalars go through SetProperty or SetKey, which call
        /// MarkModified and notify only when AssignValue returns true, and both references go
        /// through SetReference and their own fixup. These fixups update only the keys on this side
        /// and touch no collection on the other object. Fixups are skipped while IsDeserializing is
        /// set between the serialization callbacks, and ID returns the key field.
        /// </summary>
        public long ID { get { return _iDGadgetUsuario; } }
        public static string StaticIDPropertyName { get { return "IDGadgetUsuario"; } }
        public string IDPropertyName { get { return "IDGadgetUsuario"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDGadgetUsuario;
        [DataMember] public long IDGadgetUsuario { get { return _iDGadgetUsuario; } set { SetKey(ref _iDGadgetUsuario, value, "IDGadgetUsuario"); } }
        private long? _iDGadgetWindow;
        /// <summary>
        /// The new key is compared with GadgetWindow.IDGadgetWindowUsuario, and on a mismatch the
        /// reference is dropped; its fixup nulls this key before SetProperty stores the new value.
        /// Example: with an attached window whose key is 4, assigning 6 sets GadgetWindow to null
        /// and leaves the key at 6. Assigning 4 keeps the window.
        /// </summary>
        [DataMember] public long? IDGadgetWindow { get { return _iDGadgetWindow; } set { if (_iDGadgetWindow != value && !IsDeserializing) { if (GadgetWindow != null && GadgetWindow.IDGadgetWindowUsuario != value) GadgetWindow = null; } SetProperty(ref _iDGadgetWindow, value, "IDGadgetWindow"); } }
        private int _posicionX;
        [DataMember] public int PosicionX { get { return _posicionX; } set { SetProperty(ref _posicionX, value, "PosicionX"); } }
        private int _posicionY;
        [DataMember] public int PosicionY { get { return _posicionY; } set { SetProperty(ref _posicionY, value, "PosicionY"); } }
        private long? _iDUsuario;
        /// <summary>
        /// Same rule against Usuario.IDUsuario: a key that no longer matches detaches the Usuario
        /// object.
        /// </summary>
        [DataMember] public long? IDUsuario { get { return _iDUsuario; } set { if (_iDUsuario != value && !IsDeserializing) { if (Usuario != null && Usuario.IDUsuario != value) Usuario = null; } SetProperty(ref _iDUsuario, value, "IDUsuario"); } }
        private long _implGadget;
        [DataMember] public long ImplGadget { get { return _implGadget; } set { SetProperty(ref _implGadget, value, "ImplGadget"); } }
        private double? _width;
        [DataMember] public double? Width { get { return _width; } set { SetProperty(ref _width, value, "Width"); } }
        private double? _height;
        [DataMember] public double? Height { get { return _height; } set { SetProperty(ref _height, value, "Height"); } }
        private string _settings;
        [DataMember] public string Settings { get { return _settings; } set { SetProperty(ref _settings, value, "Settings"); } }
        private int _tGadgetType;
        [DataMember] public int tGadgetType { get { return _tGadgetType; } set { SetProperty(ref _tGadgetType, value, "tGadgetType"); } }
        private string _pagina;
        [DataMember] public string Pagina { get { return _pagina; } set { SetProperty(ref _pagina, value, "Pagina"); } }
        private long _usrCreacion;
        /// <summary>
        /// The audit values are ordinary scalars here: nothing in this class fills them, and
        /// changing them calls MarkModified like any other property.
        /// </summary>
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private GadgetWindowUsuario _gadgetWindow;
        /// <summary>
        /// Setting either reference runs its fixup, which copies the object's key into the matching
        /// foreign key and records the change.
        /// </summary>
        [DataMember] public GadgetWindowUsuario GadgetWindow { get { return _gadgetWindow; } set { SetReference(ref _gadgetWindow, value, FixupGadgetWindow, "GadgetWindow"); } }
        private Usuario _usuario;
        [DataMember] public Usuario Usuario { get { return _usuario; } set { SetReference(ref _usuario, value, FixupUsuario, "Usuario"); } }

        /// <summary>
        /// Scalar changes call MarkModified before notifying; navigation changes only notify,
        /// because the fixups record them.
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
            // A missing tracker is created through the property setter, so
            // HandleObjectStateChanging is attached to it.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On Deleted, ClearNavigationProperties sets both references to null, and their fixups
        /// null IDGadgetWindow and IDUsuario.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// After load the flag is lowered and tracking is switched on, creating a tracker if the
        /// stream had none.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// An ID of 15 hashes to 15, while an ID of 0 or less uses the reference hash, so the hash
        /// changes when a key is assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { GadgetWindow = null; Usuario = null; }
        /// <summary>
        /// A same-reference assignment returns at once. With ManualPropertySet on, only the field
        /// changes and no fixup or notice follows.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupGadgetWindow(GadgetWindowUsuario previousValue)
        {
            if (IsDeserializing) return;
            // Attaching a window with key 4 sets IDGadgetWindow to 4. The key setter then finds
            // the keys equal and keeps the reference, and detaching nulls the key.
            if (GadgetWindow != null) { if (IDGadgetWindow != GadgetWindow.IDGadgetWindowUsuario) IDGadgetWindow = GadgetWindow.IDGadgetWindowUsuario; }
            else if (IDGadgetWindow != null) IDGadgetWindow = null;
            this.RecordReferenceChange("GadgetWindow", previousValue, GadgetWindow);
        }
        private void FixupUsuario(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // Same copy for Usuario: the attached user's IDUsuario becomes this IDUsuario, or null
            // when detached.
            if (Usuario != null) { if (IDUsuario != Usuario.IDUsuario) IDUsuario = Usuario.IDUsuario; }
            else if (IDUsuario != null) IDUsuario = null;
            this.RecordReferenceChange("Usuario", previousValue, Usuario);
        }
    }
}
