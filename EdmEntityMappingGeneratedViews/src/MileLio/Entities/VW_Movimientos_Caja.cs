// VW_Movimientos_Caja: entidad del modelo MileLioEntities (tabla VW_Movimientos_Caja), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class VW_Movimientos_Caja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        /// <summary>
        /// Returns ID_Movimiento_Caja, the field set through SetKey further down, not ID_Caja which
        /// is declared first.
        /// </summary>
        public long ID { get { return _iD_Movimiento_Caja; } }
        /// <summary>
        /// Both name properties return the literal "ID_Movimiento_Caja"; renaming the key property
        /// requires updating these strings as well.
        /// </summary>
        public static string StaticIDPropertyName { get { return "ID_Movimiento_Caja"; } }
        public string IDPropertyName { get { return "ID_Movimiento_Caja"; } }
        /// <summary>
        /// True because the single key column is a long, which makes ID readable; in
        /// VW_VENTAS_POR_DOCUMENTO the same flag is false and ID throws.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        /// <summary>
        /// Although this is an id it is an ordinary column routed through SetProperty, so
        /// AssignValue receives false for it.
        /// </summary>
        private long _iD_Caja;
        [DataMember] public long ID_Caja { get { return _iD_Caja; } set { SetProperty(ref _iD_Caja, value, "ID_Caja"); } }
        private long? _iD_Tipo_Movimiento_Caja;
        /// <summary>
        /// Nullable foreign ids may be null on a movement without that link; non-nullable ones such
        /// as Documento_Numero and Numero_Pre_Imp read 0 until set.
        /// </summary>
        [DataMember] public long? ID_Tipo_Movimiento_Caja { get { return _iD_Tipo_Movimiento_Caja; } set { SetProperty(ref _iD_Tipo_Movimiento_Caja, value, "ID_Tipo_Movimiento_Caja"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private DateTime _fecha_Hora;
        [DataMember] public DateTime Fecha_Hora { get { return _fecha_Hora; } set { SetProperty(ref _fecha_Hora, value, "Fecha_Hora"); } }
        private decimal _monto;
        /// <summary>
        /// Stored as decimal so amounts stay exact; Cotizacion below is a nullable decimal and may
        /// be absent.
        /// </summary>
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private long? _iD_Tipo_Medio_Pago;
        [DataMember] public long? ID_Tipo_Medio_Pago { get { return _iD_Tipo_Medio_Pago; } set { SetProperty(ref _iD_Tipo_Medio_Pago, value, "ID_Tipo_Medio_Pago"); } }
        private long? _iD_Moneda;
        [DataMember] public long? ID_Moneda { get { return _iD_Moneda; } set { SetProperty(ref _iD_Moneda, value, "ID_Moneda"); } }
        private string _tipo_Mov_Caja_Codigo;
        [DataMember] public string Tipo_Mov_Caja_Codigo { get { return _tipo_Mov_Caja_Codigo; } set { SetProperty(ref _tipo_Mov_Caja_Codigo, value, "Tipo_Mov_Caja_Codigo"); } }
        private string _tipo_Mov_Caja_Nombre;
        [DataMember] public string Tipo_Mov_Caja_Nombre { get { return _tipo_Mov_Caja_Nombre; } set { SetProperty(ref _tipo_Mov_Caja_Nombre, value, "Tipo_Mov_Caja_Nombre"); } }
        private string _documento_Serie;
        [DataMember] public string Documento_Serie { get { return _documento_Serie; } set { SetProperty(ref _documento_Serie, value, "Documento_Serie"); } }
        private long _documento_Numero;
        [DataMember] public long Documento_Numero { get { return _documento_Numero; } set { SetProperty(ref _documento_Numero, value, "Documento_Numero"); } }
        private bool _manual;
        [DataMember] public bool Manual { get { return _manual; } set { SetProperty(ref _manual, value, "Manual"); } }
        private int _tipo_Medio_Pago_Medio_Pago;
        [DataMember] public int Tipo_Medio_Pago_Medio_Pago { get { return _tipo_Medio_Pago_Medio_Pago; } set { SetProperty(ref _tipo_Medio_Pago_Medio_Pago, value, "Tipo_Medio_Pago_Medio_Pago"); } }
        private string _tipo_Medio_Pago_Nombre;
        [DataMember] public string Tipo_Medio_Pago_Nombre { get { return _tipo_Medio_Pago_Nombre; } set { SetProperty(ref _tipo_Medio_Pago_Nombre, value, "Tipo_Medio_Pago_Nombre"); } }
        private string _moneda;
        [DataMember] public string Moneda { get { return _moneda; } set { SetProperty(ref _moneda, value, "Moneda"); } }
        private string _moneda_Simbolo;
        [DataMember] public string Moneda_Simbolo { get { return _moneda_Simbolo; } set { SetProperty(ref _moneda_Simbolo, value, "Moneda_Simbolo"); } }
        private string _tipo_Documento_Nombre;
        [DataMember] public string Tipo_Documento_Nombre { get { return _tipo_Documento_Nombre; } set { SetProperty(ref _tipo_Documento_Nombre, value, "Tipo_Documento_Nombre"); } }
        private long _iD_Movimiento_Caja;
        /// <summary>
        /// The key sits among the other columns but is the only property routed through SetKey,
        /// passing true to AssignValue.
        /// </summary>
        [DataMember] public long ID_Movimiento_Caja { get { return _iD_Movimiento_Caja; } set { SetKey(ref _iD_Movimiento_Caja, value, "ID_Movimiento_Caja"); } }
        private decimal? _cotizacion;
        [DataMember] public decimal? Cotizacion { get { return _cotizacion; } set { SetProperty(ref _cotizacion, value, "Cotizacion"); } }
        private string _serie_Pre_Imp;
        [DataMember] public string Serie_Pre_Imp { get { return _serie_Pre_Imp; } set { SetProperty(ref _serie_Pre_Imp, value, "Serie_Pre_Imp"); } }
        private long _numero_Pre_Imp;
        [DataMember] public long Numero_Pre_Imp { get { return _numero_Pre_Imp; } set { SetProperty(ref _numero_Pre_Imp, value, "Numero_Pre_Imp"); } }
        private long? _iD_Arqueo_Apertura;
        [DataMember] public long? ID_Arqueo_Apertura { get { return _iD_Arqueo_Apertura; } set { SetProperty(ref _iD_Arqueo_Apertura, value, "ID_Arqueo_Apertura"); } }
        private string _batch_ID;
        [DataMember] public string Batch_ID { get { return _batch_ID; } set { SetProperty(ref _batch_ID, value, "Batch_ID"); } }
        private long? _iD_Factura_Medio_Pago;
        /// <summary>
        /// Nullable link to an invoice payment line; the card payment properties in the other part
        /// of this class carry no DataMember and bypass SetProperty, so they are neither serialized
        /// by the data contract nor announced through PropertyChanged.
        /// </summary>
        [DataMember] public long? ID_Factura_Medio_Pago { get { return _iD_Factura_Medio_Pago; } set { SetProperty(ref _iD_Factura_Medio_Pago, value, "ID_Factura_Medio_Pago"); } }
        private string _tarjeta_Credito;
        [DataMember] public string Tarjeta_Credito { get { return _tarjeta_Credito; } set { SetProperty(ref _tarjeta_Credito, value, "Tarjeta_Credito"); } }

        /// <summary>
        /// Every value change first passes the tracker to MarkModified and then notifies listeners
        /// with the name supplied by the setter.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Setters pass a string literal as propertyName, so each literal must match its property
        /// name for bound views to refresh the right property.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation goes through the property setter so the ObjectStateChanging
            // subscription exists even for a tracker created on first read.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Replacing the tracker moves the subscription: the old one is detached before the
            // field changes, then the new one, if not null, is attached.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// ClearNavigationProperties is virtual and empty in this class, so a Deleted transition
        /// has no effect unless a derived class overrides it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// True while data contract deserialization fills the properties and false again when it
        /// ends; derived code can read it to skip work during that window.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is enabled only here, after the serializer has set every DataMember property
        /// through its setter.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        /// <summary>
        /// Empty hook; nothing is checked for this entity unless a derived class overrides it.
        /// </summary>
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// ID 15 hashes to 15; a row still at ID 0 uses the identity hash, and the int cast narrows
        /// any ID above int.MaxValue.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() {  }
        /// <summary>
        /// previousValue stays null under ManualPropertySet because fixup is skipped in that case
        /// and the old reference is never used.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
    }
}
