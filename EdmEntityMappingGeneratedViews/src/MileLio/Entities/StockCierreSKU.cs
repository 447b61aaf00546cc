// StockCierreSKU: entidad del modelo MileLioEntities (tabla Stock_Cierre_SKU), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class StockCierreSKU : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// The key is composite (IDSKUEmpresa plus IDStockCierre), so ID and StaticIDPropertyName
        /// throw ErrorDeProgramacionException. Code that handles any entity has to check
        /// HasOnePropertyID, which is false here, before reading them.
        /// </summary>
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'StockCierreSKU' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'StockCierreSKU' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        /// <summary>
        /// Delegates to the static property, so it throws as well.
        /// </summary>
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private long _iDSKUEmpresa;
        /// <summary>
        /// Both key parts go through SetKey and are kept in step with the SKUEmpresa and
        /// StockCierre references by the fixups below. Unlike nullable foreign keys, these setters
        /// have no guard that drops a loaded reference when the key changes.
        /// </summary>
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { SetKey(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private long _iDStockCierre;
        [DataMember] public long IDStockCierre { get { return _iDStockCierre; } set { SetKey(ref _iDStockCierre, value, "IDStockCierre"); } }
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
        private SKUEmpresa _sKUEmpresa;
        /// <summary>
        /// The two references have separate fixups, so changing one never touches the other key
        /// part.
        /// </summary>
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }
        private StockCierre _stockCierre;
        [DataMember] public StockCierre StockCierre { get { return _stockCierre; } set { SetReference(ref _stockCierre, value, FixupStockCierre, "StockCierre"); } }

        /// <summary>
        /// Every scalar or key change ends here, passing the tracker to MarkModified before any
        /// listener hears of it.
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
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Deletion clears both references. Each one goes through its fixup and is recorded, but
        /// the key values stay as they were.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Set before members are read, so the fixups below return early and deserialized
        /// references do not overwrite the deserialized key fields.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        protected virtual void ClearNavigationProperties() { SKUEmpresa = null; StockCierre = null; }
        /// <summary>
        /// With ManualPropertySet on, the new reference is stored without a fixup or an event.
        /// previousValue is null in that case, so nothing about the old reference is passed on.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // Only a non-null reference writes the key. Assigning an SKUEmpresa with IDSKUEmpresa
            // 15 sets IDSKUEmpresa to 15. Assigning null leaves IDSKUEmpresa at 15, because the
            // key is a non-nullable long, and only the reference change is recorded.
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupStockCierre(StockCierre previousValue)
        {
            if (IsDeserializing) return;
            // The same rule applies to StockCierre: the key follows a non-null reference
            // (StockCierre 4 gives IDStockCierre 4), and a null reference leaves the key
            // untouched.
            if (StockCierre != null) { if (IDStockCierre != StockCierre.IDStockCierre) IDStockCierre = StockCierre.IDStockCierre; }
            this.RecordReferenceChange("StockCierre", previousValue, StockCierre);
        }
    }
}
