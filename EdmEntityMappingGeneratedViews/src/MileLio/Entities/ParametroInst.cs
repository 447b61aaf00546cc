// ParametroInst: entidad del modelo MileLioEntities (tabla Parametro_Inst), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ParametroInst : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Holds a Parametro_Inst row that points to a Parametro and to a ParametroValor, both by
        /// nullable key and by object reference, and keeps each pair in step. Setting a key drops a
        /// loaded reference whose key no longer matches; setting a reference runs its fixup, which
        /// copies the reference's key into the foreign key and calls RecordReferenceChange. Scalar
        /// edits mark the shared ChangeTracker and raise PropertyChanged, while reference edits
        /// only raise it. When the tracker reports Deleted both references are cleared, and through
        /// the fixups both keys are nulled too. While deserializing, the key setters and fixups
        /// leave each other alone.
        /// </summary>
        public long ID { get { return _iDParametroInst; } }
        public static string StaticIDPropertyName { get { return "IDParametroInst"; } }
        public string IDPropertyName { get { return "IDParametroInst"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDParametroInst;
        [DataMember] public long IDParametroInst { get { return _iDParametroInst; } set { SetKey(ref _iDParametroInst, value, "IDParametroInst"); } }
        private long? _iDParametro;
        /// <summary>
        /// Example: a Parametro with key 7 is loaded and IDParametro is set to 9. The mismatch
        /// nulls Parametro, whose fixup sets IDParametro to null through this same setter; the
        /// outer call then stores 9. The result is IDParametro 9 with no loaded reference, and
        /// PropertyChanged fires for IDParametro twice. A matching key or a null reference is left
        /// in place.
        /// </summary>
        [DataMember] public long? IDParametro { get { return _iDParametro; } set { if (_iDParametro != value && !IsDeserializing) { if (Parametro != null && Parametro.IDParametro != value) Parametro = null; } SetProperty(ref _iDParametro, value, "IDParametro"); } }
        private int _tEntidad;
        [DataMember] public int tEntidad { get { return _tEntidad; } set { SetProperty(ref _tEntidad, value, "tEntidad"); } }
        private long? _iDEntidadSistema;
        [DataMember] public long? IDEntidadSistema { get { return _iDEntidadSistema; } set { SetProperty(ref _iDEntidadSistema, value, "IDEntidadSistema"); } }
        private long? _iDValor;
        /// <summary>
        /// Same rule as IDParametro, but the loaded reference is compared by its IDParametroValor.
        /// </summary>
        [DataMember] public long? IDValor { get { return _iDValor; } set { if (_iDValor != value && !IsDeserializing) { if (Valor != null && Valor.IDParametroValor != value) Valor = null; } SetProperty(ref _iDValor, value, "IDValor"); } }
        private string _valorPrimitivo;
        [DataMember] public string ValorPrimitivo { get { return _valorPrimitivo; } set { SetProperty(ref _valorPrimitivo, value, "ValorPrimitivo"); } }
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
        private Parametro _parametro;
        /// <summary>
        /// Assigning a Parametro with key 12 runs FixupParametro, which writes 12 to IDParametro;
        /// the key setter then sees the reference already matching and keeps it.
        /// </summary>
        [DataMember] public Parametro Parametro { get { return _parametro; } set { SetReference(ref _parametro, value, FixupParametro, "Parametro"); } }
        private ParametroValor _valor;
        /// <summary>
        /// Assigning null clears the reference and, through FixupValor, sets IDValor to null.
        /// </summary>
        [DataMember] public ParametroValor Valor { get { return _valor; } set { SetReference(ref _valor, value, FixupValor, "Valor"); } }

        /// <summary>
        /// MarkModified runs before the event, so handlers observe the tracker after the mark.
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
            // Lazy creation goes through the setter so the new tracker is subscribed to
            // HandleObjectStateChanging.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on only once all members have been read, so every deserialized
        /// instance ends up tracking.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment runs SetReference, so unless ManualPropertySet is on, the fixups also
        /// null IDParametro and IDValor and those scalar changes mark the entity modified.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Parametro = null; Valor = null; }
        /// <summary>
        /// With ManualPropertySet on, the reference changes but IDParametro and IDValor keep their
        /// old values and no reference change is recorded.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupParametro(Parametro previousValue)
        {
            // During deserialization the key and reference are each read from the stream, so
            // neither is rewritten and no reference change is recorded.
            if (IsDeserializing) return;
            // The key is written only when it differs, which avoids a redundant event and mark;
            // the lifted comparison treats a null key and 12 as different.
            if (Parametro != null) { if (IDParametro != Parametro.IDParametro) IDParametro = Parametro.IDParametro; }
            else if (IDParametro != null) IDParametro = null;
            // Both old and new references are recorded even when the key already matched and
            // nothing was written.
            this.RecordReferenceChange("Parametro", previousValue, Parametro);
        }
        private void FixupValor(ParametroValor previousValue)
        {
            if (IsDeserializing) return;
            // Copies the ParametroValor's own key, IDParametroValor, into IDValor, or clears
            // IDValor when the reference was removed.
            if (Valor != null) { if (IDValor != Valor.IDParametroValor) IDValor = Valor.IDParametroValor; }
            else if (IDValor != null) IDValor = null;
            this.RecordReferenceChange("Valor", previousValue, Valor);
        }
    }
}
