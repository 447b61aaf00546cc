// UnidadGestion: entidad del modelo MileLioEntities (tabla Unidad_Gestion), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class UnidadGestion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID reads the same field as IDUnidadGestion, so generic code can read the key without
        /// knowing its name.
        /// </summary>
        public long ID { get { return _iDUnidadGestion; } }
        public static string StaticIDPropertyName { get { return "IDUnidadGestion"; } }
        public string IDPropertyName { get { return "IDUnidadGestion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDUnidadGestion;
        /// <summary>
        /// Only the key is routed through SetKey, which passes true to AssignValue; every other
        /// column goes through SetProperty with false.
        /// </summary>
        [DataMember] public long IDUnidadGestion { get { return _iDUnidadGestion; } set { SetKey(ref _iDUnidadGestion, value, "IDUnidadGestion"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private bool _esAbstracta;
        /// <summary>
        /// Plain scalar columns such as this flag and the two length values go straight through
        /// SetProperty, with no fixup.
        /// </summary>
        [DataMember] public bool EsAbstracta { get { return _esAbstracta; } set { SetProperty(ref _esAbstracta, value, "EsAbstracta"); } }
        private int _largoMaxCodProd;
        [DataMember] public int LargoMaxCodProd { get { return _largoMaxCodProd; } set { SetProperty(ref _largoMaxCodProd, value, "LargoMaxCodProd"); } }
        private int _largoMaxCodTemporada;
        [DataMember] public int LargoMaxCodTemporada { get { return _largoMaxCodTemporada; } set { SetProperty(ref _largoMaxCodTemporada, value, "LargoMaxCodTemporada"); } }
        private long? _iDUnidadGestionPadre;
        /// <summary>
        /// The parent is the same entity type, so the check compares against the parent's
        /// IDUnidadGestion; a loaded parent with a different ID is dropped before the new value is
        /// stored.
        /// </summary>
        [DataMember] public long? IDUnidadGestionPadre { get { return _iDUnidadGestionPadre; } set { if (_iDUnidadGestionPadre != value && !IsDeserializing) { if (UnidadGestionPadre != null && UnidadGestionPadre.IDUnidadGestion != value) UnidadGestionPadre = null; } SetProperty(ref _iDUnidadGestionPadre, value, "IDUnidadGestionPadre"); } }
        private long? _iDUnidadMedidaDefault;
        /// <summary>
        /// The foreign key has a different name from the target's key: IDUnidadMedidaDefault is
        /// compared with Unidad.IDUnidad, and a mismatch nulls UnidadMedidaDefault first.
        /// </summary>
        [DataMember] public long? IDUnidadMedidaDefault { get { return _iDUnidadMedidaDefault; } set { if (_iDUnidadMedidaDefault != value && !IsDeserializing) { if (UnidadMedidaDefault != null && UnidadMedidaDefault.IDUnidad != value) UnidadMedidaDefault = null; } SetProperty(ref _iDUnidadMedidaDefault, value, "IDUnidadMedidaDefault"); } }
        private long? _iDTipoProductoDefault;
        /// <summary>
        /// IDTipoProductoDefault is compared with the loaded TipoProducto's IDTipoProducto; a
        /// mismatch clears the reference, so object and ID never point to different rows.
        /// </summary>
        [DataMember] public long? IDTipoProductoDefault { get { return _iDTipoProductoDefault; } set { if (_iDTipoProductoDefault != value && !IsDeserializing) { if (TipoProductoDefault != null && TipoProductoDefault.IDTipoProducto != value) TipoProductoDefault = null; } SetProperty(ref _iDTipoProductoDefault, value, "IDTipoProductoDefault"); } }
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
        private long? _iDImpuestoDefault;
        /// <summary>
        /// Trace with ImpuestoDefault holding IDImpuesto 3 and 8 assigned: the reference is nulled,
        /// its fixup clears IDImpuestoDefault, and the outer SetProperty then writes 8 into the
        /// field, leaving ID 8 and no loaded object.
        /// </summary>
        [DataMember] public long? IDImpuestoDefault { get { return _iDImpuestoDefault; } set { if (_iDImpuestoDefault != value && !IsDeserializing) { if (ImpuestoDefault != null && ImpuestoDefault.IDImpuesto != value) ImpuestoDefault = null; } SetProperty(ref _iDImpuestoDefault, value, "IDImpuestoDefault"); } }
        private Impuesto _impuestoDefault;
        /// <summary>
        /// Each reference setter hands SetReference a fixup that writes the new object's key into
        /// the matching ID, or clears the ID when the reference is null.
        /// </summary>
        [DataMember] public Impuesto ImpuestoDefault { get { return _impuestoDefault; } set { SetReference(ref _impuestoDefault, value, FixupImpuestoDefault, "ImpuestoDefault"); } }
        private TipoProducto _tipoProductoDefault;
        [DataMember] public TipoProducto TipoProductoDefault { get { return _tipoProductoDefault; } set { SetReference(ref _tipoProductoDefault, value, FixupTipoProductoDefault, "TipoProductoDefault"); } }
        private UnidadGestion _unidadGestionPadre;
        /// <summary>
        /// Assigning a parent copies the parent's IDUnidadGestion into IDUnidadGestionPadre through
        /// FixupUnidadGestionPadre.
        /// </summary>
        [DataMember] public UnidadGestion UnidadGestionPadre { get { return _unidadGestionPadre; } set { SetReference(ref _unidadGestionPadre, value, FixupUnidadGestionPadre, "UnidadGestionPadre"); } }
        private Unidad _unidadMedidaDefault;
        /// <summary>
        /// Setting an Unidad here writes its IDUnidad into IDUnidadMedidaDefault, whose setter then
        /// finds a match and keeps the reference.
        /// </summary>
        [DataMember] public Unidad UnidadMedidaDefault { get { return _unidadMedidaDefault; } set { SetReference(ref _unidadMedidaDefault, value, FixupUnidadMedidaDefault, "UnidadMedidaDefault"); } }

        /// <summary>
        /// Only scalar and ID assignments call MarkModified here; reference changes go to
        /// RecordReferenceChange inside the fixups instead.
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
            // Creating the tracker through the setter attaches HandleObjectStateChanging, which a
            // direct field write would skip.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted nulls all four references through their setters, which also clears the
        /// four matching IDs when ManualPropertySet is false.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// IsDeserializing is cleared before tracking is enabled, so fixups run normally for every
        /// later assignment.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Null signals that no unique constraints are declared, so callers must test for null
        /// rather than for an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key is used as the hash, e.g. ID 30 hashes to 30; other IDs fall back to the
        /// default object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Clearing order follows declaration: ImpuestoDefault, TipoProductoDefault,
        /// UnidadGestionPadre, UnidadMedidaDefault, each through its own fixup.
        /// </summary>
        protected virtual void ClearNavigationProperties() { ImpuestoDefault = null; TipoProductoDefault = null; UnidadGestionPadre = null; UnidadMedidaDefault = null; }
        /// <summary>
        /// The field is assigned before the fixup runs, so the fixup reads the new value through
        /// the property. The old value is passed as null if ManualPropertySet is true, though that
        /// path returns before the fixup.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        /// <summary>
        /// The key is copied only when it differs, which avoids a redundant change event. A null
        /// reference clears the ID, and the old and new objects are passed to
        /// RecordReferenceChange.
        /// </summary>
        private void FixupImpuestoDefault(Impuesto previousValue)
        {
            if (IsDeserializing) return;
            if (ImpuestoDefault != null) { if (IDImpuestoDefault != ImpuestoDefault.IDImpuesto) IDImpuestoDefault = ImpuestoDefault.IDImpuesto; }
            else if (IDImpuestoDefault != null) IDImpuestoDefault = null;
            this.RecordReferenceChange("ImpuestoDefault", previousValue, ImpuestoDefault);
        }
        /// <summary>
        /// Same pattern for TipoProductoDefault, comparing against IDTipoProducto.
        /// </summary>
        private void FixupTipoProductoDefault(TipoProducto previousValue)
        {
            if (IsDeserializing) return;
            if (TipoProductoDefault != null) { if (IDTipoProductoDefault != TipoProductoDefault.IDTipoProducto) IDTipoProductoDefault = TipoProductoDefault.IDTipoProducto; }
            else if (IDTipoProductoDefault != null) IDTipoProductoDefault = null;
            this.RecordReferenceChange("TipoProductoDefault", previousValue, TipoProductoDefault);
        }
        /// <summary>
        /// Same pattern for the parent, which is another UnidadGestion, so its IDUnidadGestion is
        /// copied into IDUnidadGestionPadre.
        /// </summary>
        private void FixupUnidadGestionPadre(UnidadGestion previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadGestionPadre != null) { if (IDUnidadGestionPadre != UnidadGestionPadre.IDUnidadGestion) IDUnidadGestionPadre = UnidadGestionPadre.IDUnidadGestion; }
            else if (IDUnidadGestionPadre != null) IDUnidadGestionPadre = null;
            this.RecordReferenceChange("UnidadGestionPadre", previousValue, UnidadGestionPadre);
        }
        /// <summary>
        /// Same pattern, except the key copied is Unidad.IDUnidad into IDUnidadMedidaDefault.
        /// </summary>
        private void FixupUnidadMedidaDefault(Unidad previousValue)
        {
            if (IsDeserializing) return;
            if (UnidadMedidaDefault != null) { if (IDUnidadMedidaDefault != UnidadMedidaDefault.IDUnidad) IDUnidadMedidaDefault = UnidadMedidaDefault.IDUnidad; }
            else if (IDUnidadMedidaDefault != null) IDUnidadMedidaDefault = null;
            this.RecordReferenceChange("UnidadMedidaDefault", previousValue, UnidadMedidaDefault);
        }
    }
}
