// ProductoImagen: entidad del modelo MileLioEntities (tabla Producto_Imagen), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ProductoImagen : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// The key is composite (IDProducto, IDImagen and NroImagen are all set through SetKey), so
        /// ID and StaticIDPropertyName throw ErrorDeProgramacionException. IDPropertyName calls
        /// StaticIDPropertyName, so it throws too. Checking HasOnePropertyID, which is false here,
        /// avoids the throw.
        /// </summary>
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'ProductoImagen' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'ProductoImagen' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private long _iDProducto;
        /// <summary>
        /// The key parts go through SetKey and never check the navigation. Setting IDProducto to a
        /// value that differs from Producto.IDProducto leaves both in place, unlike
        /// IDCategoriaVariante.
        /// </summary>
        [DataMember] public long IDProducto { get { return _iDProducto; } set { SetKey(ref _iDProducto, value, "IDProducto"); } }
        private long _iDImagen;
        [DataMember] public long IDImagen { get { return _iDImagen; } set { SetKey(ref _iDImagen, value, "IDImagen"); } }
        private string _nroImagen;
        /// <summary>
        /// NroImagen is a string, and it is part of the composite key.
        /// </summary>
        [DataMember] public string NroImagen { get { return _nroImagen; } set { SetKey(ref _nroImagen, value, "NroImagen"); } }
        private long? _iDCategoriaVariante;
        /// <summary>
        /// A changed IDCategoriaVariante drops a loaded CategoriaVariante whose IDCategoriaProducto
        /// differs. FixupCategoriaVariante then sets the key to null, and this setter stores the
        /// new value. Example: going from 2 to 3 passes through null, which raises two changes.
        /// </summary>
        [DataMember] public long? IDCategoriaVariante { get { return _iDCategoriaVariante; } set { if (_iDCategoriaVariante != value && !IsDeserializing) { if (CategoriaVariante != null && CategoriaVariante.IDCategoriaProducto != value) CategoriaVariante = null; } SetProperty(ref _iDCategoriaVariante, value, "IDCategoriaVariante"); } }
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
        private CategoriaProducto _categoriaVariante;
        /// <summary>
        /// The navigations use SetReference, so each assignment runs its Fixup method with the
        /// previous value unless ManualPropertySet is on.
        /// </summary>
        [DataMember] public CategoriaProducto CategoriaVariante { get { return _categoriaVariante; } set { SetReference(ref _categoriaVariante, value, FixupCategoriaVariante, "CategoriaVariante"); } }
        private Producto _producto;
        [DataMember] public Producto Producto { get { return _producto; } set { SetReference(ref _producto, value, FixupProducto, "Producto"); } }
        private Imagen _imagen;
        [DataMember] public Imagen Imagen { get { return _imagen; } set { SetReference(ref _imagen, value, FixupImagen, "Imagen"); } }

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
            // The tracker is created lazily through the setter, so HandleObjectStateChanging is
            // always attached to the current tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears all three references. Only IDCategoriaVariante becomes null,
        /// while IDProducto and IDImagen keep their values because their fixups never clear them.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Change tracking is enabled once deserialization completes, after IsDeserializing has
        /// been reset.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Each assignment to null runs its fixup, which records the reference change.
        /// </summary>
        protected virtual void ClearNavigationProperties() { CategoriaVariante = null; Producto = null; Imagen = null; }
        /// <summary>
        /// Assigning the same instance exits early. With ManualPropertySet on, only the field is
        /// stored, with no fixup or notification.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupCategoriaVariante(CategoriaProducto previousValue)
        {
            if (IsDeserializing) return;
            // A non-null category copies IDCategoriaProducto into IDCategoriaVariante when it
            // differs. A null category clears the nullable key, and then the change is recorded.
            if (CategoriaVariante != null) { if (IDCategoriaVariante != CategoriaVariante.IDCategoriaProducto) IDCategoriaVariante = CategoriaVariante.IDCategoriaProducto; }
            else if (IDCategoriaVariante != null) IDCategoriaVariante = null;
            this.RecordReferenceChange("CategoriaVariante", previousValue, CategoriaVariante);
        }
        private void FixupProducto(Producto previousValue)
        {
            if (IsDeserializing) return;
            // Producto and Imagen only copy the key from a non-null reference. Clearing either
            // reference leaves the key part unchanged, and no collection on the Producto side is
            // updated here.
            if (Producto != null) { if (IDProducto != Producto.IDProducto) IDProducto = Producto.IDProducto; }
            this.RecordReferenceChange("Producto", previousValue, Producto);
        }
        private void FixupImagen(Imagen previousValue)
        {
            if (IsDeserializing) return;
            // The key is copied only when it differs, so the SetKey path and its change
            // notification are skipped when IDImagen already matches.
            if (Imagen != null) { if (IDImagen != Imagen.IDImagen) IDImagen = Imagen.IDImagen; }
            this.RecordReferenceChange("Imagen", previousValue, Imagen);
        }
    }
}
