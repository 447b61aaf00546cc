// EncuestaResultPreg: entidad del modelo MileLioEntities (tabla Encuesta_Result_Preg), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class EncuestaResultPreg : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Read-only alias of the key IDEncResultPreg. It is 0 on a new object until a key is
        /// assigned, and GetHashCode relies on that.
        /// </summary>
        public long ID { get { return _iDEncResultPreg; } }
        /// <summary>
        /// The key's property name as a string, offered both statically and per instance. Code
        /// holding only the type, or only an object, can find it. It must stay equal to the name of
        /// IDEncResultPreg.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDEncResultPreg"; } }
        public string IDPropertyName { get { return "IDEncResultPreg"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDEncResultPreg;
        /// <summary>
        /// The key goes through SetKey, which differs from SetProperty only in passing true to
        /// AssignValue.
        /// </summary>
        [DataMember] public long IDEncResultPreg { get { return _iDEncResultPreg; } set { SetKey(ref _iDEncResultPreg, value, "IDEncResultPreg"); } }
        private long? _iDResultado;
        /// <summary>
        /// A new value drops a loaded Resultado whose IDEncResultado differs, before the key is
        /// stored. Trace with Resultado 5 and a new value of 7: Resultado becomes null, and its
        /// fixup sees the old key 5 and sets IDResultado to null through this same setter. The
        /// outer call then stores 7.
        /// </summary>
        [DataMember] public long? IDResultado { get { return _iDResultado; } set { if (_iDResultado != value && !IsDeserializing) { if (Resultado != null && Resultado.IDEncResultado != value) Resultado = null; } SetProperty(ref _iDResultado, value, "IDResultado"); } }
        private long? _iDPregunta;
        /// <summary>
        /// IDPregunta, IDRespuesta and IDProducto repeat the IDResultado pattern, each compared
        /// with the key of its own navigation.
        /// </summary>
        [DataMember] public long? IDPregunta { get { return _iDPregunta; } set { if (_iDPregunta != value && !IsDeserializing) { if (Pregunta != null && Pregunta.IDEncPregunta != value) Pregunta = null; } SetProperty(ref _iDPregunta, value, "IDPregunta"); } }
        private long? _iDRespuesta;
        [DataMember] public long? IDRespuesta { get { return _iDRespuesta; } set { if (_iDRespuesta != value && !IsDeserializing) { if (Respuesta != null && Respuesta.IDEncPregRespuesta != value) Respuesta = null; } SetProperty(ref _iDRespuesta, value, "IDRespuesta"); } }
        private long? _iDProducto;
        [DataMember] public long? IDProducto { get { return _iDProducto; } set { if (_iDProducto != value && !IsDeserializing) { if (Producto != null && Producto.IDProducto != value) Producto = null; } SetProperty(ref _iDProducto, value, "IDProducto"); } }
        private long _usrCreacion;
        /// <summary>
        /// Audit columns have no navigation and only pass through SetProperty. UsrCreacion and
        /// FechaCreacion are non-nullable, so they read 0 and DateTime.MinValue until set.
        /// </summary>
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private EncuestaPregunta _pregunta;
        /// <summary>
        /// Each navigation setter passes its own fixup to SetReference, which calls it with the
        /// object being replaced.
        /// </summary>
        [DataMember] public EncuestaPregunta Pregunta { get { return _pregunta; } set { SetReference(ref _pregunta, value, FixupPregunta, "Pregunta"); } }
        private Producto _producto;
        [DataMember] public Producto Producto { get { return _producto; } set { SetReference(ref _producto, value, FixupProducto, "Producto"); } }
        private EncuestaPregRespuesta _respuesta;
        [DataMember] public EncuestaPregRespuesta Respuesta { get { return _respuesta; } set { SetReference(ref _respuesta, value, FixupRespuesta, "Respuesta"); } }
        private EncuestaResultado _resultado;
        [DataMember] public EncuestaResultado Resultado { get { return _resultado; } set { SetReference(ref _resultado, value, FixupResultado, "Resultado"); } }

        /// <summary>
        /// Scalar and key changes call MarkModified before raising PropertyChanged. Navigation
        /// changes raise only the event, so they reach MarkModified only through the key their
        /// fixup writes.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Explicit interface event, so subscribers must go through INotifyPropertyChanged. With no
        /// subscribers, the ?. skips the call.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The first read assigns a new tracker through the setter rather than the field, so
            // HandleObjectStateChanging is subscribed on this path too.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The old tracker is unsubscribed before replacement, so a swapped-out tracker no
            // longer clears this entity. Assigning null leaves none, and the next read creates
            // another.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Only the Deleted transition matters. The four navigations are cleared, and their fixups
        /// then null the nullable keys too.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// True only between the two serialization callbacks. In that window the key setters keep
        /// their navigations and each fixup returns at once, so keys and references arrive as
        /// serialized, whatever order members are read in.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Reading ChangeTracker here creates one if none was serialized, then turns tracking on.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list, unless a derived class overrides it.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// ID 42 hashes to 42. An ID of 0 or below, as on an unsaved object, falls back to the
        /// object hash. In an unchecked context the cast keeps the low 32 bits, so 4294967338 also
        /// gives 42.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Pregunta = null; Producto = null; Respuesta = null; Resultado = null; }
        /// <summary>
        /// If the object is the same one, the method returns with no fixup or event. With
        /// ManualPropertySet only the field is stored: no fixup, no event and no key change.
        /// Otherwise the fixup receives the old object, then PropertyChanged fires.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupPregunta(EncuestaPregunta previousValue)
        {
            if (IsDeserializing) return;
            // The key is written only when it differs, so a matching key does not re-enter the
            // IDPregunta setter. With no Pregunta, a set key is cleared.
            if (Pregunta != null) { if (IDPregunta != Pregunta.IDEncPregunta) IDPregunta = Pregunta.IDEncPregunta; }
            else if (IDPregunta != null) IDPregunta = null;
            this.RecordReferenceChange("Pregunta", previousValue, Pregunta);
        }
        private void FixupProducto(Producto previousValue)
        {
            if (IsDeserializing) return;
            if (Producto != null) { if (IDProducto != Producto.IDProducto) IDProducto = Producto.IDProducto; }
            else if (IDProducto != null) IDProducto = null;
            this.RecordReferenceChange("Producto", previousValue, Producto);
        }
        private void FixupRespuesta(EncuestaPregRespuesta previousValue)
        {
            if (IsDeserializing) return;
            if (Respuesta != null) { if (IDRespuesta != Respuesta.IDEncPregRespuesta) IDRespuesta = Respuesta.IDEncPregRespuesta; }
            else if (IDRespuesta != null) IDRespuesta = null;
            this.RecordReferenceChange("Respuesta", previousValue, Respuesta);
        }
        private void FixupResultado(EncuestaResultado previousValue)
        {
            if (IsDeserializing) return;
            // Setting Resultado to an object with IDEncResultado 9 writes IDResultado 9. That
            // setter finds Resultado already at 9 and keeps it.
            if (Resultado != null) { if (IDResultado != Resultado.IDEncResultado) IDResultado = Resultado.IDEncResultado; }
            else if (IDResultado != null) IDResultado = null;
            this.RecordReferenceChange("Resultado", previousValue, Resultado);
        }
    }
}
