// ValorCategoria: entidad del modelo MileLioEntities (tabla Valor_Categoria), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ValorCategoria : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Read-only alias of the key field. GetHashCode uses it and does not go through the
        /// IDValorCategoria property.
        /// </summary>
        public long ID { get { return _iDValorCategoria; } }
        /// <summary>
        /// Same name as IDPropertyName, readable without an instance.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDValorCategoria"; } }
        public string IDPropertyName { get { return "IDValorCategoria"; } }
        /// <summary>
        /// True because the key is the single column IDValorCategoria.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDValorCategoria;
        /// <summary>
        /// SetKey passes true to AssignValue to flag this assignment as a key, unlike the other
        /// properties.
        /// </summary>
        [DataMember] public long IDValorCategoria { get { return _iDValorCategoria; } set { SetKey(ref _iDValorCategoria, value, "IDValorCategoria"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private string _colorRGB;
        [DataMember] public string ColorRGB { get { return _colorRGB; } set { SetProperty(ref _colorRGB, value, "ColorRGB"); } }
        private string _valor;
        [DataMember] public string Valor { get { return _valor; } set { SetProperty(ref _valor, value, "Valor"); } }
        private long? _iDCategoria;
        /// <summary>
        /// The key is compared with Categoria.IDCategoriaProducto, a different name on the category
        /// side. On a mismatch the loaded Categoria is cleared before the new value is stored.
        /// </summary>
        [DataMember] public long? IDCategoria { get { return _iDCategoria; } set { if (_iDCategoria != value && !IsDeserializing) { if (Categoria != null && Categoria.IDCategoriaProducto != value) Categoria = null; } SetProperty(ref _iDCategoria, value, "IDCategoria"); } }
        private long? _iDValorPadre;
        /// <summary>
        /// Self-reference. A change that no longer matches the loaded ValorPadre drops that object,
        /// so key and parent never point at different rows.
        /// </summary>
        [DataMember] public long? IDValorPadre { get { return _iDValorPadre; } set { if (_iDValorPadre != value && !IsDeserializing) { if (ValorPadre != null && ValorPadre.IDValorCategoria != value) ValorPadre = null; } SetProperty(ref _iDValorPadre, value, "IDValorPadre"); } }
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
        private CategoriaProducto _categoria;
        /// <summary>
        /// The reference is kept in step with IDCategoria by FixupCategoria.
        /// </summary>
        [DataMember] public CategoriaProducto Categoria { get { return _categoria; } set { SetReference(ref _categoria, value, FixupCategoria, "Categoria"); } }
        private ValorCategoria _valorPadre;
        [DataMember] public ValorCategoria ValorPadre { get { return _valorPadre; } set { SetReference(ref _valorPadre, value, FixupValorPadre, "ValorPadre"); } }

        /// <summary>
        /// Every changed scalar marks the tracker as modified before listeners are told.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Navigation changes only notify and do not call MarkModified. The entity becomes modified
        /// only if the fixup then changes a key through SetProperty.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// OnPropertyChanged fires only when AssignValue returns true. Otherwise nothing is marked
        /// or raised.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is exposed only through INotifyPropertyChanged and forwards to the private
        /// _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily through the setter rather than the field, so the new tracker is also
            // subscribed to ObjectStateChanging.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unhooks the old tracker before swapping, so a replaced tracker no longer clears this
            // entity's references. Null is accepted and leaves nothing subscribed.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only the change to Deleted matters: both references are dropped, and their fixups null
        /// the matching keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Sets the flag that makes key setters and fixups skip reference syncing until
        /// OnDeserializedMethod runs.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Clears the flag after loading and turns change tracking on. Reading ChangeTracker
        /// creates a tracker if none was sent.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is used directly as the hash. At 0 or below it falls back to object's
        /// reference hash, so unsaved copies hash apart.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Run on deletion. Each assignment goes through SetReference and its fixup.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Categoria = null; ValorPadre = null; }
        /// <summary>
        /// Assigning the same instance does nothing. With ManualPropertySet on, only the field is
        /// stored: no fixup runs, no event fires, and the previous value passed on is null.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCategoria(CategoriaProducto previousValue)
        {
            if (IsDeserializing) return;
            // The object decides the key. If Categoria has IDCategoriaProducto 4 and IDCategoria
            // is 9, IDCategoria becomes 4. If Categoria is null, IDCategoria becomes null.
            if (Categoria != null) { if (IDCategoria != Categoria.IDCategoriaProducto) IDCategoria = Categoria.IDCategoriaProducto; }
            else if (IDCategoria != null) IDCategoria = null;
            // Records the old and new category with the key already updated.
            this.RecordReferenceChange("Categoria", previousValue, Categoria);
        }
        private void FixupValorPadre(ValorCategoria previousValue)
        {
            if (IsDeserializing) return;
            // Same rule for the parent: a loaded ValorPadre overrides IDValorPadre, and its
            // absence nulls it.
            if (ValorPadre != null) { if (IDValorPadre != ValorPadre.IDValorCategoria) IDValorPadre = ValorPadre.IDValorCategoria; }
            else if (IDValorPadre != null) IDValorPadre = null;
            this.RecordReferenceChange("ValorPadre", previousValue, ValorPadre);
        }
    }
}
