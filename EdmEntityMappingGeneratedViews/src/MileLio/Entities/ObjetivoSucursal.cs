// ObjetivoSucursal: entidad del modelo MileLioEntities (tabla Objetivo_Sucursal), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ObjetivoSucursal : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Mirrors IDObjetivoSucursal for the ID-based members, such as GetHashCode.
        /// </summary>
        public long ID { get { return _iDObjetivoSucursal; } }
        public static string StaticIDPropertyName { get { return "IDObjetivoSucursal"; } }
        /// <summary>
        /// Instance form of the key name; it returns the same text as the static property and as
        /// the name given to SetKey.
        /// </summary>
        public string IDPropertyName { get { return "IDObjetivoSucursal"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        /// <summary>
        /// Reports a single-column key, matching the one key field below.
        /// </summary>
        public bool HasOnePropertyID { get { return true; } }

        private long _iDObjetivoSucursal;
        /// <summary>
        /// Key assignment path: SetKey hands AssignValue the key flag true, and only a true result
        /// leads to MarkModified and the change event.
        /// </summary>
        [DataMember] public long IDObjetivoSucursal { get { return _iDObjetivoSucursal; } set { SetKey(ref _iDObjetivoSucursal, value, "IDObjetivoSucursal"); } }
        private string _descripcion;
        /// <summary>
        /// This is the pattern for every plain column here: SetProperty calls AssignValue and
        /// raises OnPropertyChanged only when AssignValue reports a change.
        /// </summary>
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private decimal _objetivoMonto;
        [DataMember] public decimal ObjetivoMonto { get { return _objetivoMonto; } set { SetProperty(ref _objetivoMonto, value, "ObjetivoMonto"); } }
        private decimal? _objetivoUnidades;
        [DataMember] public decimal? ObjetivoUnidades { get { return _objetivoUnidades; } set { SetProperty(ref _objetivoUnidades, value, "ObjetivoUnidades"); } }
        private DateTime _vigenciaDesde;
        [DataMember] public DateTime VigenciaDesde { get { return _vigenciaDesde; } set { SetProperty(ref _vigenciaDesde, value, "VigenciaDesde"); } }
        private DateTime _vigenciaHasta;
        [DataMember] public DateTime VigenciaHasta { get { return _vigenciaHasta; } set { SetProperty(ref _vigenciaHasta, value, "VigenciaHasta"); } }
        private long? _iDSucursal;
        /// <summary>
        /// Changing the branch key drops a loaded Sucursal whose IDSucursal differs from the new
        /// value. For example, a Sucursal with key 4 and a new value of 9 leave Sucursal null and
        /// IDSucursal 9. Setting the value the reference already holds leaves the reference in
        /// place.
        /// </summary>
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { if (_iDSucursal != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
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
        private int _tTipo;
        [DataMember] public int tTipo { get { return _tTipo; } set { SetProperty(ref _tTipo, value, "tTipo"); } }
        private int? _cantidadDiasVenta;
        [DataMember] public int? CantidadDiasVenta { get { return _cantidadDiasVenta; } set { SetProperty(ref _cantidadDiasVenta, value, "CantidadDiasVenta"); } }
        private Sucursal _sucursal;
        /// <summary>
        /// Routed through SetReference with FixupSucursal, so assigning a branch also writes its
        /// key into IDSucursal.
        /// </summary>
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }

        /// <summary>
        /// MarkModified runs before any listener is notified of the change.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Explicit implementation: the event can be subscribed to only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The first read builds a tracker and assigns it through the setter, so
            // HandleObjectStateChanging gets attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Deletion clears Sucursal, and FixupSucursal then clears IDSucursal as well.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Set before any member is read, so the foreign-key setter and FixupSucursal leave the
        /// stream's values alone.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, so no unique-key list is reported unless an override supplies one.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Equality is delegated to the IsEntityEqual extension, while GetHashCode uses the key.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Sucursal = null; }
        /// <summary>
        /// Under ManualPropertySet no fixup runs, so IDSucursal is not synced to the new branch in
        /// that mode.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // A branch with key 4 sets IDSucursal to 4 unless it already is 4; a null branch
            // clears a non-null key.
            if (Sucursal != null) { if (IDSucursal != Sucursal.IDSucursal) IDSucursal = Sucursal.IDSucursal; }
            else if (IDSucursal != null) IDSucursal = null;
            // The tracker receives both the old and the new branch once the key is in line.
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
    }
}
