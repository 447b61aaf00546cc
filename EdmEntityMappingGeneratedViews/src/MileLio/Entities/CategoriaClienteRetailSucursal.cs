// CategoriaClienteRetailSucursal: entidad del modelo MileLioEntities (tabla Categoria_Cliente_Retail_Sucursal), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class CategoriaClienteRetailSucursal : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDCategoriaClienteRetailSucursal; } }
        public static string StaticIDPropertyName { get { return "IDCategoriaClienteRetailSucursal"; } }
        public string IDPropertyName { get { return "IDCategoriaClienteRetailSucursal"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDCategoriaClienteRetailSucursal;
        /// <summary>
        /// Single key column, which drives ID and GetHashCode.
        /// </summary>
        [DataMember] public long IDCategoriaClienteRetailSucursal { get { return _iDCategoriaClienteRetailSucursal; } set { SetKey(ref _iDCategoriaClienteRetailSucursal, value, "IDCategoriaClienteRetailSucursal"); } }
        private long? _iDCategoriaClienteRetail;
        /// <summary>
        /// When the new value differs from the referenced category's key, the reference is dropped
        /// first. Its fixup also removes this row from that category's Sucursales before the new
        /// key is stored.
        /// </summary>
        [DataMember] public long? IDCategoriaClienteRetail { get { return _iDCategoriaClienteRetail; } set { if (_iDCategoriaClienteRetail != value && !IsDeserializing) { if (CategoriaClienteRetail != null && CategoriaClienteRetail.IDCategoriaClienteRetail != value) CategoriaClienteRetail = null; } SetProperty(ref _iDCategoriaClienteRetail, value, "IDCategoriaClienteRetail"); } }
        private long? _iDSucursal;
        /// <summary>
        /// Same consistency rule for the branch: a mismatching Sucursal reference is nulled before
        /// the new key is stored.
        /// </summary>
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private decimal _descuento;
        [DataMember] public decimal Descuento { get { return _descuento; } set { SetProperty(ref _descuento, value, "Descuento"); } }
        private long? _iDListaPrecio;
        /// <summary>
        /// Same rule for the price list. Nulling the reference briefly sets the key to null before
        /// SetProperty stores the requested value.
        /// </summary>
        [DataMember] public long? IDListaPrecio { get { return _iDListaPrecio; } set { if (_iDListaPrecio != value && !IsDeserializing) { if (ListaPrecio != null && ListaPrecio.IDListaPrecio != value) ListaPrecio = null; } SetProperty(ref _iDListaPrecio, value, "IDListaPrecio"); } }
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
        private CategoriaClienteRetail _categoriaClienteRetail;
        /// <summary>
        /// Parent reference. Its fixup keeps the parent's Sucursales collection and
        /// IDCategoriaClienteRetail in step with it.
        /// </summary>
        [DataMember] public CategoriaClienteRetail CategoriaClienteRetail { get { return _categoriaClienteRetail; } set { SetReference(ref _categoriaClienteRetail, value, FixupCategoriaClienteRetail, "CategoriaClienteRetail"); } }
        private ListaPrecio _listaPrecio;
        /// <summary>
        /// Optional price list, independent of the parent's own ListaPrecio.
        /// </summary>
        [DataMember] public ListaPrecio ListaPrecio { get { return _listaPrecio; } set { SetReference(ref _listaPrecio, value, FixupListaPrecio, "ListaPrecio"); } }
        private Sucursal _sucursal;
        /// <summary>
        /// Optional branch reference. Its fixup only copies or clears IDSucursal.
        /// </summary>
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }

        /// <summary>
        /// MarkModified precedes the notification for each scalar change.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// AssignValue decides whether a change happened. OnPropertyChanged runs only when it
        /// returns true.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Rewires the deletion handler when the tracker instance is swapped.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Deletion detaches all three references. Detaching the parent also removes this row from
        /// the parent's collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is turned on after every deserialization.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Positive IDs hash to their own value cast to int, and unsaved rows use the object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment goes through its fixup. All three foreign keys end up null and the row
        /// leaves its parent's Sucursales.
        /// </summary>
        protected virtual void ClearNavigationProperties() { CategoriaClienteRetail = null; ListaPrecio = null; Sucursal = null; }
        /// <summary>
        /// An unchanged reference returns immediately, which is what ends the recursion between
        /// parent and child fixups.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCategoriaClienteRetail(CategoriaClienteRetail previousValue)
        {
            // Parent-child links set by the serializer are left untouched.
            if (IsDeserializing) return;
            // Removes this row from the previous parent. When the row moves, the previous parent's
            // FixupSucursales sees the field already pointing at the new parent and leaves it
            // alone.
            if (previousValue != null && previousValue.Sucursales.Contains(this)) previousValue.Sucursales.Remove(this);
            // Example: assigning a category with key 4 adds this row to its Sucursales. The
            // parent's handler sets the back-reference again, SetReference returns early, and
            // IDCategoriaClienteRetail becomes 4.
            if (CategoriaClienteRetail != null) { if (!CategoriaClienteRetail.Sucursales.Contains(this)) CategoriaClienteRetail.Sucursales.Add(this); if (IDCategoriaClienteRetail != CategoriaClienteRetail.IDCategoriaClienteRetail) IDCategoriaClienteRetail = CategoriaClienteRetail.IDCategoriaClienteRetail; }
            else if (IDCategoriaClienteRetail != null) IDCategoriaClienteRetail = null;
            // Recorded after both collections and the key have been adjusted.
            this.RecordReferenceChange("CategoriaClienteRetail", previousValue, CategoriaClienteRetail);
        }
        private void FixupListaPrecio(ListaPrecio previousValue)
        {
            if (IsDeserializing) return;
            // Copies the price list key, or clears it when the reference is null.
            if (ListaPrecio != null) { if (IDListaPrecio != ListaPrecio.IDListaPrecio) IDListaPrecio = ListaPrecio.IDListaPrecio; }
            else if (IDListaPrecio != null) IDListaPrecio = null;
            this.RecordReferenceChange("ListaPrecio", previousValue, ListaPrecio);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // Example: assigning a Sucursal with IDSucursal 8 sets IDSucursal to 8. Assigning null
            // clears it.
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            else if (IDSucursal != null) IDSucursal = null;
            // Records the previous and current branch for the tracker.
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
    }
}
