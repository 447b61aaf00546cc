// SKUComponente: entidad del modelo MileLioEntities (tabla SKU_Componente), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class SKUComponente : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID is IDSKUEmpresaComponente, the single key, so GetHashCode and generic code can use
        /// it.
        /// </summary>
        public long ID { get { return _iDSKUEmpresaComponente; } }
        public static string StaticIDPropertyName { get { return "IDSKUEmpresaComponente"; } }
        public string IDPropertyName { get { return "IDSKUEmpresaComponente"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDSKUEmpresaComponente;
        [DataMember] public long IDSKUEmpresaComponente { get { return _iDSKUEmpresaComponente; } set { SetKey(ref _iDSKUEmpresaComponente, value, "IDSKUEmpresaComponente"); } }
        private long _iDCompuesto;
        /// <summary>
        /// IDCompuesto is compared with Compuesto.IDSKUEmpresa; a mismatching Compuesto is dropped
        /// first, and FixupCompuesto then removes this row from that SKUEmpresa's Componentes. The
        /// key is not nullable, so the fixup leaves it and the new value is stored afterwards.
        /// </summary>
        [DataMember] public long IDCompuesto { get { return _iDCompuesto; } set { if (_iDCompuesto != value && !IsDeserializing) { if (Compuesto != null && Compuesto.IDSKUEmpresa != value) Compuesto = null; } SetProperty(ref _iDCompuesto, value, "IDCompuesto"); } }
        private long? _iDComponente;
        /// <summary>
        /// IDComponente is nullable. Trace: IDComponente 6 with Componente 6, set 10; Componente =
        /// null runs FixupComponente, which sets IDComponente to null; SetProperty then stores 10
        /// and Componente stays null.
        /// </summary>
        [DataMember] public long? IDComponente { get { return _iDComponente; } set { if (_iDComponente != value && !IsDeserializing) { if (Componente != null && Componente.IDSKUEmpresa != value) Componente = null; } SetProperty(ref _iDComponente, value, "IDComponente"); } }
        private int? _cantidad;
        [DataMember] public int? Cantidad { get { return _cantidad; } set { SetProperty(ref _cantidad, value, "Cantidad"); } }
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
        private SKUEmpresa _componente;
        /// <summary>
        /// Both references hold SKUEmpresa; only Compuesto is mirrored in a collection on the other
        /// side (Componentes), Componente only syncs its key.
        /// </summary>
        [DataMember] public SKUEmpresa Componente { get { return _componente; } set { SetReference(ref _componente, value, FixupComponente, "Componente"); } }
        private SKUEmpresa _compuesto;
        [DataMember] public SKUEmpresa Compuesto { get { return _compuesto; } set { SetReference(ref _compuesto, value, FixupCompuesto, "Compuesto"); } }

        /// <summary>
        /// Scalar and key changes mark the entity modified before notifying; navigation changes
        /// only notify.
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
            // Creation through the setter subscribes the Deleted handler on the new tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is moved so that only the current tracker triggers
            // ClearNavigationProperties.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted clears Componente and Compuesto.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is turned on once deserialization ends.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Hashes by the key cast to int when it is positive; otherwise the default object hash is
        /// used.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Clearing Compuesto removes this row from the parent's Componentes but keeps IDCompuesto;
        /// clearing Componente also nulls IDComponente.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Componente = null; Compuesto = null; }
        /// <summary>
        /// With ManualPropertySet on, only the field is assigned, so neither key syncing nor the
        /// Componentes update happens.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupComponente(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // Example: Componente with IDSKUEmpresa 15 while IDComponente is null sets the key to
            // 15; a null Componente sets a non-null key back to null.
            if (Componente != null) { if (IDComponente != Componente.IDSKUEmpresa) IDComponente = Componente.IDSKUEmpresa; }
            else if (IDComponente != null) IDComponente = null;
            this.RecordReferenceChange("Componente", previousValue, Componente);
        }
        private void FixupCompuesto(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // The row leaves the previous parent's Componentes only if it is in it.
            if (previousValue != null && previousValue.Componentes.Contains(this)) previousValue.Componentes.Remove(this);
            // Example: moving from SKUEmpresa 8 to 9 removes the row from 8's Componentes, adds it
            // to 9's unless already present, and changes IDCompuesto from 8 to 9.
            if (Compuesto != null) { if (!Compuesto.Componentes.Contains(this)) Compuesto.Componentes.Add(this); if (IDCompuesto != Compuesto.IDSKUEmpresa) IDCompuesto = Compuesto.IDSKUEmpresa; }
            // The change is recorded with both the previous and the new parent after the
            // collections and key are updated.
            this.RecordReferenceChange("Compuesto", previousValue, Compuesto);
        }
    }
}
