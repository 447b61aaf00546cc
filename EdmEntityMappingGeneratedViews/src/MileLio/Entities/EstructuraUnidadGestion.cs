// EstructuraUnidadGestion: entidad del modelo MileLioEntities (tabla Estructura_Unidad_Gestion), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class EstructuraUnidadGestion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns IDEstructuraUnidadGestion, which is 0 until the key is set.
        /// </summary>
        public long ID { get { return _iDEstructuraUnidadGestion; } }
        public static string StaticIDPropertyName { get { return "IDEstructuraUnidadGestion"; } }
        public string IDPropertyName { get { return "IDEstructuraUnidadGestion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        /// <summary>
        /// Both members return true because the key is the single column IDEstructuraUnidadGestion.
        /// </summary>
        public bool HasOnePropertyID { get { return true; } }

        private long _iDEstructuraUnidadGestion;
        /// <summary>
        /// Through SetKey, changing the key while tracked throws unless the object is Added.
        /// </summary>
        [DataMember] public long IDEstructuraUnidadGestion { get { return _iDEstructuraUnidadGestion; } set { SetKey(ref _iDEstructuraUnidadGestion, value, "IDEstructuraUnidadGestion"); } }
        private bool _defineSKU;
        [DataMember] public bool DefineSKU { get { return _defineSKU; } set { SetProperty(ref _defineSKU, value, "DefineSKU"); } }
        private long? _iDCategoria;
        /// <summary>
        /// IDCategoria points to a CategoriaProducto and is compared against its
        /// IDCategoriaProducto. The column and key names differ, so that is the pair to keep
        /// matched. A loaded Categoria with another ID is set to null before the new value is
        /// stored.
        /// </summary>
        [DataMember] public long? IDCategoria { get { return _iDCategoria; } set { if (_iDCategoria != value && !IsDeserializing) { if (Categoria != null && Categoria.IDCategoriaProducto != value) Categoria = null; } SetProperty(ref _iDCategoria, value, "IDCategoria"); } }
        private long? _iDValorDefecto;
        /// <summary>
        /// IDValorDefecto is matched against ValorCategoria.IDValorCategoria. Moving it to a
        /// different ID drops a loaded ValorDefecto first, and its fixup briefly nulls the column
        /// before SetProperty stores the value.
        /// </summary>
        [DataMember] public long? IDValorDefecto { get { return _iDValorDefecto; } set { if (_iDValorDefecto != value && !IsDeserializing) { if (ValorDefecto != null && ValorDefecto.IDValorCategoria != value) ValorDefecto = null; } SetProperty(ref _iDValorDefecto, value, "IDValorDefecto"); } }
        private long? _iDUnidadGestion;
        /// <summary>
        /// The same step applies for UnidadGestion, and it is skipped during deserialization.
        /// </summary>
        [DataMember] public long? IDUnidadGestion { get { return _iDUnidadGestion; } set { if (_iDUnidadGestion != value && !IsDeserializing) { if (UnidadGestion != null && UnidadGestion.IDUnidadGestion != value) UnidadGestion = null; } SetProperty(ref _iDUnidadGestion, value, "IDUnidadGestion"); } }
        private long _usrCreacion;
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private byte[] _rowVersion;
        /// <summary>
        /// Equal bytes in a different array still count as a change, because the default comparer
        /// compares arrays by reference.
        /// </summary>
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private CategoriaProducto _categoria;
        /// <summary>
        /// SetReference writes the field and then runs FixupCategoria, which copies
        /// IDCategoriaProducto into IDCategoria.
        /// </summary>
        [DataMember] public CategoriaProducto Categoria { get { return _categoria; } set { SetReference(ref _categoria, value, FixupCategoria, "Categoria"); } }
        private UnidadGestion _unidadGestion;
        [DataMember] public UnidadGestion UnidadGestion { get { return _unidadGestion; } set { SetReference(ref _unidadGestion, value, FixupUnidadGestion, "UnidadGestion"); } }
        private ValorCategoria _valorDefecto;
        [DataMember] public ValorCategoria ValorDefecto { get { return _valorDefecto; } set { SetReference(ref _valorDefecto, value, FixupValorDefecto, "ValorDefecto"); } }

        /// <summary>
        /// Scalar changes pass through MarkModified before PropertyChanged is raised, so listeners
        /// already see the new state.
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
            // The first read creates the tracker through the setter, so the ObjectStateChanging
            // handler is attached from the start.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted nulls Categoria, UnidadGestion and ValorDefecto in that order. Each
        /// fixup nulls its ID column and records the reference it dropped.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Clearing IsDeserializing re-enables the ID setters' detach step and the fixups; tracking
        /// is then switched on.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// The method returns null, not an empty list, and it is virtual so that a partial or
        /// derived class can supply constraints.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// For a positive ID the hash is that ID converted to int; for an ID of 0 it is the
        /// reference hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Categoria = null; UnidadGestion = null; ValorDefecto = null; }
        /// <summary>
        /// A change is detected by reference identity. The field is written before the fixup runs
        /// so the ID setter keeps the new reference; with ManualPropertySet on, the fixup and the
        /// event are both skipped.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCategoria(CategoriaProducto previousValue)
        {
            if (IsDeserializing) return;
            // Example: a Categoria whose IDCategoriaProducto is 3 sets IDCategoria to 3, and the
            // ID setter keeps the reference because the IDs match. A null Categoria clears
            // IDCategoria.
            if (Categoria != null) { if (IDCategoria != Categoria.IDCategoriaProducto) IDCategoria = Categoria.IDCategoriaProducto; }
            else if (IDCategoria != null) IDCategoria = null;
            this.RecordReferenceChange("Categoria", previousValue, Categoria);
        }
        private void FixupUnidadGestion(UnidadGestion previousValue)
        {
            if (IsDeserializing) return;
            // UnidadGestion follows the same pattern, comparing IDUnidadGestion with the loaded
            // object's IDUnidadGestion.
            if (UnidadGestion != null) { if (IDUnidadGestion != UnidadGestion.IDUnidadGestion) IDUnidadGestion = UnidadGestion.IDUnidadGestion; }
            else if (IDUnidadGestion != null) IDUnidadGestion = null;
            this.RecordReferenceChange("UnidadGestion", previousValue, UnidadGestion);
        }
        private void FixupValorDefecto(ValorCategoria previousValue)
        {
            if (IsDeserializing) return;
            // ValorDefecto copies its IDValorCategoria into IDValorDefecto, or the column is
            // cleared when the reference is null.
            if (ValorDefecto != null) { if (IDValorDefecto != ValorDefecto.IDValorCategoria) IDValorDefecto = ValorDefecto.IDValorCategoria; }
            else if (IDValorDefecto != null) IDValorDefecto = null;
            // The reference change is recorded only while tracking is on. Returning to the
            // originally recorded ValorCategoria removes its entry.
            this.RecordReferenceChange("ValorDefecto", previousValue, ValorDefecto);
        }
    }
}
