// RemitoLinea: entidad del modelo MileLioEntities (tabla Remito_Linea), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class RemitoLinea : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID reads the same backing field as IDRemitoLinea, so the generic single-key members (ID,
        /// IDPropertyName and StaticIDPropertyName) all point at that one column; HasOnePropertyID
        /// being true tells callers this lookup is valid.
        /// </summary>
        public long ID { get { return _iDRemitoLinea; } }
        public static string StaticIDPropertyName { get { return "IDRemitoLinea"; } }
        public string IDPropertyName { get { return "IDRemitoLinea"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDRemitoLinea;
        /// <summary>
        /// The key goes through SetKey, which passes true as the last argument to AssignValue,
        /// while every other scalar goes through SetProperty with false. In both cases
        /// OnPropertyChanged runs only when AssignValue returns true.
        /// </summary>
        [DataMember] public long IDRemitoLinea { get { return _iDRemitoLinea; } set { SetKey(ref _iDRemitoLinea, value, "IDRemitoLinea"); } }
        private long? _iDRemito;
        /// <summary>
        /// If the new key differs from the loaded Remito's IDDocumento, the reference is dropped
        /// first. Example: IDRemito 3, Remito.IDDocumento 3, set 5. Setting Remito to null runs
        /// FixupRemito, which removes this line from the old Lineas and sets IDRemito to null
        /// through this same setter. SetProperty then stores 5. Skipping this step would leave a
        /// Remito whose IDDocumento disagrees with IDRemito. During deserialization the check is
        /// skipped, so fields arrive untouched.
        /// </summary>
        [DataMember] public long? IDRemito { get { return _iDRemito; } set { if (_iDRemito != value && !IsDeserializing) { if (Remito != null && Remito.IDDocumento != value) Remito = null; } SetProperty(ref _iDRemito, value, "IDRemito"); } }
        private long _iDSKUEmpresa;
        /// <summary>
        /// Same guard as IDRemito. Because FixupSKUEmpresa never clears this non-nullable key,
        /// dropping the stale reference leaves the old value only until SetProperty overwrites it.
        /// </summary>
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private double _cantidadEnviar;
        [DataMember] public double CantidadEnviar { get { return _cantidadEnviar; } set { SetProperty(ref _cantidadEnviar, value, "CantidadEnviar"); } }
        private double _cantidadRecibida;
        [DataMember] public double CantidadRecibida { get { return _cantidadRecibida; } set { SetProperty(ref _cantidadRecibida, value, "CantidadRecibida"); } }
        private double _cantidadNoEncontrada;
        /// <summary>
        /// CantidadEnviar minus this value gives CantidadEnviada in the other partial, for example
        /// 10 − 2 = 8. No range check stops the result from going negative.
        /// </summary>
        [DataMember] public double CantidadNoEncontrada { get { return _cantidadNoEncontrada; } set { SetProperty(ref _cantidadNoEncontrada, value, "CantidadNoEncontrada"); } }
        private long? _iDUsuarioConfirmacion;
        /// <summary>
        /// Same stale-reference guard. Here the key is nullable, so FixupUsuarioConfirmacion can
        /// null it before the new value is stored.
        /// </summary>
        [DataMember] public long? IDUsuarioConfirmacion { get { return _iDUsuarioConfirmacion; } set { if (_iDUsuarioConfirmacion != value && !IsDeserializing) { if (UsuarioConfirmacion != null && UsuarioConfirmacion.IDUsuario != value) UsuarioConfirmacion = null; } SetProperty(ref _iDUsuarioConfirmacion, value, "IDUsuarioConfirmacion"); } }
        private long? _iDPedidoSKUAbastece;
        /// <summary>
        /// The reference is matched by PedidoSKU.IDPedidoProducto, not by a property named like
        /// this key.
        /// </summary>
        [DataMember] public long? IDPedidoSKUAbastece { get { return _iDPedidoSKUAbastece; } set { if (_iDPedidoSKUAbastece != value && !IsDeserializing) { if (PedidoSKUAbastece != null && PedidoSKUAbastece.IDPedidoProducto != value) PedidoSKUAbastece = null; } SetProperty(ref _iDPedidoSKUAbastece, value, "IDPedidoSKUAbastece"); } }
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
        private decimal _costoSKU;
        [DataMember] public decimal CostoSKU { get { return _costoSKU; } set { SetProperty(ref _costoSKU, value, "CostoSKU"); } }
        private decimal _precioUnitario;
        [DataMember] public decimal PrecioUnitario { get { return _precioUnitario; } set { SetProperty(ref _precioUnitario, value, "PrecioUnitario"); } }
        private decimal _impuestos;
        [DataMember] public decimal Impuestos { get { return _impuestos; } set { SetProperty(ref _impuestos, value, "Impuestos"); } }
        private string _comentario;
        [DataMember] public string Comentario { get { return _comentario; } set { SetProperty(ref _comentario, value, "Comentario"); } }
        private decimal _precioUnitarioLista;
        [DataMember] public decimal PrecioUnitarioLista { get { return _precioUnitarioLista; } set { SetProperty(ref _precioUnitarioLista, value, "PrecioUnitarioLista"); } }
        private string _textoLote;
        [DataMember] public string TextoLote { get { return _textoLote; } set { SetProperty(ref _textoLote, value, "TextoLote"); } }
        private decimal _descuento1;
        [DataMember] public decimal Descuento1 { get { return _descuento1; } set { SetProperty(ref _descuento1, value, "Descuento1"); } }
        private decimal _descuento2;
        [DataMember] public decimal Descuento2 { get { return _descuento2; } set { SetProperty(ref _descuento2, value, "Descuento2"); } }
        private PedidoSKU _pedidoSKUAbastece;
        /// <summary>
        /// Every navigation setter goes through SetReference with its own Fixup method, which keeps
        /// the matching foreign key and any inverse collection in step.
        /// </summary>
        [DataMember] public PedidoSKU PedidoSKUAbastece { get { return _pedidoSKUAbastece; } set { SetReference(ref _pedidoSKUAbastece, value, FixupPedidoSKUAbastece, "PedidoSKUAbastece"); } }
        private Remito _remito;
        [DataMember] public Remito Remito { get { return _remito; } set { SetReference(ref _remito, value, FixupRemito, "Remito"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }
        private Usuario _usuarioConfirmacion;
        [DataMember] public Usuario UsuarioConfirmacion { get { return _usuarioConfirmacion; } set { SetReference(ref _usuarioConfirmacion, value, FixupUsuarioConfirmacion, "UsuarioConfirmacion"); } }
        private TrackableCollection<RemitoLineaUF> _remitoLineaUnidadFisica;
        [DataMember] public TrackableCollection<RemitoLineaUF> RemitoLineaUnidadFisica
        {
            // The collection is created on first read and its CollectionChanged is wired to
            // FixupRemitoLineaUnidadFisica. Adding or removing through the collection therefore
            // sets or clears each child's RemitoLinea.
            get { if (_remitoLineaUnidadFisica == null) { _remitoLineaUnidadFisica = new TrackableCollection<RemitoLineaUF>(); _remitoLineaUnidadFisica.CollectionChanged += FixupRemitoLineaUnidadFisica; } return _remitoLineaUnidadFisica; }
            // The whole collection can be swapped only while change tracking is off; otherwise it
            // throws. The handler is moved from the old instance to the new one. Only
            // OnNavigationPropertyChanged is raised, so the entity is not marked modified.
            set { if (!ReferenceEquals(_remitoLineaUnidadFisica, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_remitoLineaUnidadFisica != null) _remitoLineaUnidadFisica.CollectionChanged -= FixupRemitoLineaUnidadFisica; _remitoLineaUnidadFisica = value; if (_remitoLineaUnidadFisica != null) _remitoLineaUnidadFisica.CollectionChanged += FixupRemitoLineaUnidadFisica; OnNavigationPropertyChanged("RemitoLineaUnidadFisica"); } }
        }

        /// <summary>
        /// Scalar changes call MarkModified on the tracker before notifying.
        /// OnNavigationPropertyChanged below only notifies, leaving reference bookkeeping to
        /// RecordReferenceChange in the fixups.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The public INotifyPropertyChanged event is implemented explicitly over the private
        /// _propertyChanged, so subscribers must use the interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The lazy create assigns through the setter rather than the field, so even the
            // default tracker gets HandleObjectStateChanging attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The handler is unhooked from the outgoing tracker before the new one is stored.
            // Otherwise a replaced tracker could still clear this entity's navigations.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On a move to Deleted, all navigations are cleared. Through the fixups, this removes the
        /// line from its Remito's Lineas and detaches its RemitoLineaUF children.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While IsDeserializing is true, the key setters skip their stale-reference checks and
        /// every Fixup returns at once. Serialized graphs are therefore restored as sent.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Change tracking is switched on after every deserialization, whatever state the sender
        /// had.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// A null result is returned here rather than an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is truncated to int. An unsaved entity (ID 0 or less) falls back to the
        /// object hash, so the hash changes once a positive key is assigned.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Clearing the child collection goes through its CollectionChanged handler, like any other
        /// removal.
        /// </summary>
        protected virtual void ClearNavigationProperties() { PedidoSKUAbastece = null; Remito = null; SKUEmpresa = null; UsuarioConfirmacion = null; RemitoLineaUnidadFisica.Clear(); }
        /// <summary>
        /// If the same instance is assigned again, nothing happens; this is what ends the mutual
        /// fixup recursion with the child and parent collections. When ManualPropertySet is on,
        /// only the field is written: no fixup, no key sync and no notification.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupPedidoSKUAbastece(PedidoSKU previousValue)
        {
            if (IsDeserializing) return;
            // The foreign key follows the reference, and a null reference nulls the key.
            // Reassigning the key runs its own setter, but that setter's guard finds the reference
            // matching and does nothing.
            if (PedidoSKUAbastece != null) { if (IDPedidoSKUAbastece != PedidoSKUAbastece.IDPedidoProducto) IDPedidoSKUAbastece = PedidoSKUAbastece.IDPedidoProducto; }
            else if (IDPedidoSKUAbastece != null) IDPedidoSKUAbastece = null;
            this.RecordReferenceChange("PedidoSKUAbastece", previousValue, PedidoSKUAbastece);
        }
        private void FixupRemito(Remito previousValue)
        {
            if (IsDeserializing) return;
            // The line leaves the old Remito's Lineas and joins the new one's. The Contains checks
            // prevent a second add when the collection side started the change.
            if (previousValue != null && previousValue.Lineas.Contains(this)) previousValue.Lineas.Remove(this);
            if (Remito != null) { if (!Remito.Lineas.Contains(this)) Remito.Lineas.Add(this); if (IDRemito != Remito.IDDocumento) IDRemito = Remito.IDDocumento; }
            else if (IDRemito != null) IDRemito = null;
            this.RecordReferenceChange("Remito", previousValue, Remito);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // There is no else branch: IDSKUEmpresa is a non-nullable long, so clearing SKUEmpresa
            // leaves the last key value in place.
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupUsuarioConfirmacion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioConfirmacion != null) { if (IDUsuarioConfirmacion != UsuarioConfirmacion.IDUsuario) IDUsuarioConfirmacion = UsuarioConfirmacion.IDUsuario; }
            else if (IDUsuarioConfirmacion != null) IDUsuarioConfirmacion = null;
            this.RecordReferenceChange("UsuarioConfirmacion", previousValue, UsuarioConfirmacion);
        }
        private void FixupRemitoLineaUnidadFisica(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The handler also does nothing during deserialization, so collections rebuilt by the
            // serializer do not rewrite the children.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (RemitoLineaUF item in e.NewItems)
            {
                // Setting item.RemitoLinea runs the child's FixupRemitoLinea. That removes the
                // item from any previous line's collection and copies IDRemitoLinea. The child
                // finds itself already in this collection, so it does not re-add.
                item.RemitoLinea = this;
                // Children are only tracked and recorded as additions when this line itself is
                // tracking. Tracking is started on the child first if it was off.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("RemitoLineaUnidadFisica", item); }
            }
            if (e.OldItems != null) foreach (RemitoLineaUF item in e.OldItems)
            {
                // The back-reference is cleared only if it still points here. A child already
                // moved to another line keeps its new parent.
                if (ReferenceEquals(item.RemitoLinea, this)) item.RemitoLinea = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("RemitoLineaUnidadFisica", item);
            }
        }
    }
}
