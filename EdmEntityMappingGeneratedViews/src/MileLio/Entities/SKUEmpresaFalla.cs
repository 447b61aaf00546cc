// SKUEmpresaFalla: entidad del modelo MileLioEntities (tabla SKU_Empresa_Falla), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class SKUEmpresaFalla : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// The key is composite (IDFallaMercaderia plus IDSKUEmpresa), so both ID and
        /// StaticIDPropertyName throw ErrorDeProgramacionException. Generic callers must check
        /// HasOnePropertyID, which is false, before touching them.
        /// </summary>
        public long ID { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'SKUEmpresaFalla' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        public static string StaticIDPropertyName { get { throw new MileLio.Commons.Exceptions.ErrorDeProgramacionException("La entidad 'SKUEmpresaFalla' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }
        /// <summary>
        /// Forwards to the static property, so it throws too.
        /// </summary>
        public string IDPropertyName { get { return StaticIDPropertyName; } }
        public static bool StaticHasOnePropertyID { get { return false; } }
        public bool HasOnePropertyID { get { return false; } }

        private int? _cantidad;
        /// <summary>
        /// A nullable int: no value is a valid state, separate from zero.
        /// </summary>
        [DataMember] public int? Cantidad { get { return _cantidad; } set { SetProperty(ref _cantidad, value, "Cantidad"); } }
        private long _iDFallaMercaderia;
        /// <summary>
        /// Both key parts go through SetKey. Unlike the foreign-key setters in the other entities,
        /// changing them never drops the matching navigation reference.
        /// </summary>
        [DataMember] public long IDFallaMercaderia { get { return _iDFallaMercaderia; } set { SetKey(ref _iDFallaMercaderia, value, "IDFallaMercaderia"); } }
        private long _iDSKUEmpresa;
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { SetKey(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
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
        private FallaMercaderia _fallaMercaderia;
        [DataMember] public FallaMercaderia FallaMercaderia { get { return _fallaMercaderia; } set { SetReference(ref _fallaMercaderia, value, FixupFallaMercaderia, "FallaMercaderia"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }

        /// <summary>
        /// Scalar changes flag the tracker through MarkModified before notifying. Reference changes
        /// below raise only the event.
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
            // The deletion handler is moved along with the tracker, so only the current tracker
            // can clear this entity's references.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on after deserialization, and a tracker is created if none came
        /// with the data.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Deletion nulls both references through their setters, running the fixups. The key values
        /// stay, because neither fixup clears them.
        /// </summary>
        protected virtual void ClearNavigationProperties() { FallaMercaderia = null; SKUEmpresa = null; }
        /// <summary>
        /// When ManualPropertySet is on, only the field is written: no key copy, no recorded
        /// change, no event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFallaMercaderia(FallaMercaderia previousValue)
        {
            if (IsDeserializing) return;
            // The key is copied from FallaMercaderia.IDFallaSKU. With a null reference there is no
            // else branch, so IDFallaMercaderia keeps its last value.
            if (FallaMercaderia != null) { if (IDFallaMercaderia != FallaMercaderia.IDFallaSKU) IDFallaMercaderia = FallaMercaderia.IDFallaSKU; }
            this.RecordReferenceChange("FallaMercaderia", previousValue, FallaMercaderia);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // Only the key is copied and the change recorded. No collection on SKUEmpresa is
            // updated.
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
    }
}
