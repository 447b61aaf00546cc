// PedidoSKU: entidad del modelo MileLioEntities (tabla Pedido_SKU), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class PedidoSKU : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID reads the key's backing field directly. It stays 0 until IDPedidoProducto is
        /// assigned, and both GetHashCode and the equality helper depend on it.
        /// </summary>
        public long ID { get { return _iDPedidoProducto; } }
        /// <summary>
        /// The static and instance properties return the same literal, so callers can find the key
        /// column by name with or without an instance. The HasOnePropertyID pair reports a
        /// single-column key.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDPedidoProducto"; } }
        public string IDPropertyName { get { return "IDPedidoProducto"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPedidoProducto;
        /// <summary>
        /// The key goes through SetKey, which passes true as the last AssignValue argument, where
        /// ordinary columns pass false. In both cases OnPropertyChanged runs only when AssignValue
        /// reports a change.
        /// </summary>
        [DataMember] public long IDPedidoProducto { get { return _iDPedidoProducto; } set { SetKey(ref _iDPedidoProducto, value, "IDPedidoProducto"); } }
        private double _cantidadPedida;
        /// <summary>
        /// CantidadPedida is a double while the two quantities below are int. CantidadPendiente in
        /// the partial subtracts them in double arithmetic.
        /// </summary>
        [DataMember] public double CantidadPedida { get { return _cantidadPedida; } set { SetProperty(ref _cantidadPedida, value, "CantidadPedida"); } }
        private int _cantidadAbastecida;
        [DataMember] public int CantidadAbastecida { get { return _cantidadAbastecida; } set { SetProperty(ref _cantidadAbastecida, value, "CantidadAbastecida"); } }
        private int _cantidadNoAbastecer;
        [DataMember] public int CantidadNoAbastecer { get { return _cantidadNoAbastecer; } set { SetProperty(ref _cantidadNoAbastecer, value, "CantidadNoAbastecer"); } }
        private long _iDSKUEmpresa;
        /// <summary>
        /// When the new key no longer matches the loaded SKUEmpresa, that reference is dropped
        /// before the value is stored, so the scalar and the navigation cannot name different rows.
        /// During deserialization the check is skipped and the value is stored as read.
        /// </summary>
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private long? _iDPedido;
        /// <summary>
        /// Trace with Pedido.IDDocumento 5 and IDPedido set to 7. Pedido is cleared, and
        /// FixupPedido removes this line from that Pedido's SKUs. The fixup also sets IDPedido to
        /// null through this same setter. Finally SetProperty stores 7, leaving IDPedido 7 and
        /// Pedido null.
        /// </summary>
        [DataMember] public long? IDPedido { get { return _iDPedido; } set { if (_iDPedido != value && !IsDeserializing) { if (Pedido != null && Pedido.IDDocumento != value) Pedido = null; } SetProperty(ref _iDPedido, value, "IDPedido"); } }
        private bool _vigente;
        [DataMember] public bool Vigente { get { return _vigente; } set { SetProperty(ref _vigente, value, "Vigente"); } }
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
        private bool _esSaldo;
        [DataMember] public bool EsSaldo { get { return _esSaldo; } set { SetProperty(ref _esSaldo, value, "EsSaldo"); } }
        private decimal _precioUnitario;
        [DataMember] public decimal PrecioUnitario { get { return _precioUnitario; } set { SetProperty(ref _precioUnitario, value, "PrecioUnitario"); } }
        private decimal _descuento1;
        [DataMember] public decimal Descuento1 { get { return _descuento1; } set { SetProperty(ref _descuento1, value, "Descuento1"); } }
        private double _descuento2;
        [DataMember] public double Descuento2 { get { return _descuento2; } set { SetProperty(ref _descuento2, value, "Descuento2"); } }
        private decimal _total_Linea;
        /// <summary>
        /// Total_Linea is a stored column with no logic of its own. CalularTotales in the partial
        /// writes it through this setter, so a recalculation marks the entity modified only when
        /// AssignValue reports a different value.
        /// </summary>
        [DataMember] public decimal Total_Linea { get { return _total_Linea; } set { SetProperty(ref _total_Linea, value, "Total_Linea"); } }
        private Pedido _pedido;
        /// <summary>
        /// FixupPedido runs only when the reference actually changes and ManualPropertySet is off.
        /// </summary>
        [DataMember] public Pedido Pedido { get { return _pedido; } set { SetReference(ref _pedido, value, FixupPedido, "Pedido"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }

        /// <summary>
        /// Scalar changes mark the tracker modified before they notify listeners. Navigation
        /// changes only notify, because their fixups record them through RecordReferenceChange.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through
        /// INotifyPropertyChanged. The handlers live in the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // On first use the getter creates a tracker and assigns it through the setter rather
            // than the field, so the ObjectStateChanging subscription is made for the new tracker
            // as well.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Replacing the tracker first unsubscribes from the old one. After that, the old
            // tracker can no longer clear this entity's navigations.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// A move to Deleted clears Pedido and SKUEmpresa. Through FixupPedido this also removes
        /// the line from its Pedido's SKUs and sets IDPedido to null.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on only after every member has been read. Reading ChangeTracker
        /// here also creates a tracker when the stream carried none.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is cast to int, so two instances with the same stored key hash alike.
        /// Unsaved entities with ID 0 fall back to the reference-based hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Pedido = null; SKUEmpresa = null; }
        /// <summary>
        /// The ReferenceEquals guard stops re-entry when a fixup sets the property back to the same
        /// object. With ManualPropertySet on, the field is written with no fixup, no notification
        /// and no previous value recorded.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupPedido(Pedido previousValue)
        {
            // Returning early here keeps the SKUs collections and IDPedido exactly as they were
            // read from the stream.
            if (IsDeserializing) return;
            // The Contains checks before Remove and Add keep the Pedido's SKUs free of duplicates,
            // even when both ends of the relation update each other.
            if (previousValue != null && previousValue.SKUs.Contains(this)) previousValue.SKUs.Remove(this);
            if (Pedido != null) { if (!Pedido.SKUs.Contains(this)) Pedido.SKUs.Add(this); if (IDPedido != Pedido.IDDocumento) IDPedido = Pedido.IDDocumento; }
            else if (IDPedido != null) IDPedido = null;
            // RecordReferenceChange is called with the old and new Pedido in every
            // non-deserializing case, including when both keys already matched.
            this.RecordReferenceChange("Pedido", previousValue, Pedido);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // Unlike FixupPedido, clearing SKUEmpresa leaves IDSKUEmpresa unchanged, because that
            // key is not nullable. There is also no collection on SKUEmpresa to maintain here.
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
    }
}
