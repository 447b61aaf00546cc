// ALL_SKU_INFO_CON_CATEGORIAS: entidad del modelo MileLioEntities (tabla ALL_SKU_INFO_CON_CATEGORIAS), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ALL_SKU_INFO_CON_CATEGORIAS : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        /// <summary>
        /// ID returns ID_SKU_Empresa; there are no other key columns.
        /// </summary>
        public long ID { get { return _iD_SKU_Empresa; } }
        public static string StaticIDPropertyName { get { return "ID_SKU_Empresa"; } }
        public string IDPropertyName { get { return "ID_SKU_Empresa"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iD_SKU_Empresa;
        /// <summary>
        /// Only the key uses SetKey; the five category columns below are plain strings set through
        /// SetProperty.
        /// </summary>
        [DataMember] public long ID_SKU_Empresa { get { return _iD_SKU_Empresa; } set { SetKey(ref _iD_SKU_Empresa, value, "ID_SKU_Empresa"); } }
        private string _val_Cat_PRD_ID_CAT_PROD;
        /// <summary>
        /// The category id and value columns are all strings, even the ones named as ids, so a
        /// comparison with a numeric id needs a conversion.
        /// </summary>
        [DataMember] public string Val_Cat_PRD_ID_CAT_PROD { get { return _val_Cat_PRD_ID_CAT_PROD; } set { SetProperty(ref _val_Cat_PRD_ID_CAT_PROD, value, "Val_Cat_PRD_ID_CAT_PROD"); } }
        private string _val_Cat_PRD_VALOR;
        [DataMember] public string Val_Cat_PRD_VALOR { get { return _val_Cat_PRD_VALOR; } set { SetProperty(ref _val_Cat_PRD_VALOR, value, "Val_Cat_PRD_VALOR"); } }
        private string _val_Cat_SKU_ID_CAT_PROD;
        [DataMember] public string Val_Cat_SKU_ID_CAT_PROD { get { return _val_Cat_SKU_ID_CAT_PROD; } set { SetProperty(ref _val_Cat_SKU_ID_CAT_PROD, value, "Val_Cat_SKU_ID_CAT_PROD"); } }
        private string _val_Cat_SKU_ID_VAL_CAT;
        [DataMember] public string Val_Cat_SKU_ID_VAL_CAT { get { return _val_Cat_SKU_ID_VAL_CAT; } set { SetProperty(ref _val_Cat_SKU_ID_VAL_CAT, value, "Val_Cat_SKU_ID_VAL_CAT"); } }
        private string _val_Cat_SKU_VALOR;
        [DataMember] public string Val_Cat_SKU_VALOR { get { return _val_Cat_SKU_VALOR; } set { SetProperty(ref _val_Cat_SKU_VALOR, value, "Val_Cat_SKU_VALOR"); } }

        /// <summary>
        /// Every scalar change ends here: first the tracker is marked modified, then
        /// PropertyChanged fires with the column name.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// If AssignValue returns false, neither the modified mark nor the event happens.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Identical to SetProperty except for the true flag that AssignValue receives for the key.
        /// </summary>
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Handlers are reached through an explicit interface event backed by a private field.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A missing tracker is created on first read and assigned through the setter below.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Swapping trackers moves the Deleted subscription from the old one to the new one, so
            // at most one tracker drives this entity.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// After DataContract deserialization, IsDeserializing drops back to false and tracking is
        /// enabled on the tracker, creating one if the stream held none.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID becomes the hash after an unchecked cast to int; for 0 or less the
        /// reference hash is used.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Empty because this entity has no references; it still runs when the tracker reports
        /// Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties() {  }
        /// <summary>
        /// Present for the shared shape but not used by any property here; no property holds a
        /// reference.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
    }
}
