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
        public long ID { get { return _iDRemitoLinea; } }
        public static string StaticIDPropertyName { get { return "IDRemitoLinea"; } }
        public string IDPropertyName { get { return "IDRemitoLinea"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDRemitoLinea;
        [DataMember] public long IDRemitoLinea { get { return _iDRemitoLinea; } set { SetKey(ref _iDRemitoLinea, value, "IDRemitoLinea"); } }
        private long? _iDRemito;
        [DataMember] public long? IDRemito { get { return _iDRemito; } set { if (_iDRemito != value) { ChangeTracker.RecordOriginalValue("IDRemito", _iDRemito); if (!IsDeserializing && Remito != null && Remito.IDDocumento != value) Remito = null; _iDRemito = value; OnPropertyChanged("IDRemito"); } } }
        private long? _iDSKUEmpresa;
        [DataMember] public long? IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value) { ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa); if (!IsDeserializing && SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; _iDSKUEmpresa = value; OnPropertyChanged("IDSKUEmpresa"); } } }
        private double _cantidadEnviar;
        [DataMember] public double CantidadEnviar { get { return _cantidadEnviar; } set { SetProperty(ref _cantidadEnviar, value, "CantidadEnviar"); } }
        private double _cantidadRecibida;
        [DataMember] public double CantidadRecibida { get { return _cantidadRecibida; } set { SetProperty(ref _cantidadRecibida, value, "CantidadRecibida"); } }
        private double _cantidadNoEncontrada;
        [DataMember] public double CantidadNoEncontrada { get { return _cantidadNoEncontrada; } set { SetProperty(ref _cantidadNoEncontrada, value, "CantidadNoEncontrada"); } }
        private long _iDUsuarioConfirmacion;
        [DataMember] public long IDUsuarioConfirmacion { get { return _iDUsuarioConfirmacion; } set { if (_iDUsuarioConfirmacion != value) { ChangeTracker.RecordOriginalValue("IDUsuarioConfirmacion", _iDUsuarioConfirmacion); if (!IsDeserializing && UsuarioConfirmacion != null && UsuarioConfirmacion.IDUsuario != value) UsuarioConfirmacion = null; _iDUsuarioConfirmacion = value; OnPropertyChanged("IDUsuarioConfirmacion"); } } }
        private long _iDPedidoSKUAbastece;
        [DataMember] public long IDPedidoSKUAbastece { get { return _iDPedidoSKUAbastece; } set { if (_iDPedidoSKUAbastece != value) { ChangeTracker.RecordOriginalValue("IDPedidoSKUAbastece", _iDPedidoSKUAbastece); if (!IsDeserializing && PedidoSKUAbastece != null && PedidoSKUAbastece.IDPedidoProducto != value) PedidoSKUAbastece = null; _iDPedidoSKUAbastece = value; OnPropertyChanged("IDPedidoSKUAbastece"); } } }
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
        [DataMember] public PedidoSKU PedidoSKUAbastece { get { return _pedidoSKUAbastece; } set { if (!ReferenceEquals(_pedidoSKUAbastece, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _pedidoSKUAbastece; _pedidoSKUAbastece = value; if (!ChangeTracker.ManualPropertySet) { FixupPedidoSKUAbastece(previousValue); OnNavigationPropertyChanged("PedidoSKUAbastece"); } } } }
        private Remito _remito;
        [DataMember] public Remito Remito { get { return _remito; } set { if (!ReferenceEquals(_remito, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _remito; _remito = value; if (!ChangeTracker.ManualPropertySet) { FixupRemito(previousValue); OnNavigationPropertyChanged("Remito"); } } } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { if (!ReferenceEquals(_sKUEmpresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sKUEmpresa; _sKUEmpresa = value; if (!ChangeTracker.ManualPropertySet) { FixupSKUEmpresa(previousValue); OnNavigationPropertyChanged("SKUEmpresa"); } } } }
        private Usuario _usuarioConfirmacion;
        [DataMember] public Usuario UsuarioConfirmacion { get { return _usuarioConfirmacion; } set { if (!ReferenceEquals(_usuarioConfirmacion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioConfirmacion; _usuarioConfirmacion = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioConfirmacion(previousValue); OnNavigationPropertyChanged("UsuarioConfirmacion"); } } } }

        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            ChangeTracker.RecordOriginalValue(propertyName, field);
            field = value;
            OnPropertyChanged(propertyName);
        }
        protected void SetKey<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) throw new InvalidOperationException("The property '" + propertyName + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
            field = value;
            OnPropertyChanged(propertyName);
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get { if (_changeTracker == null) { _changeTracker = new ObjectChangeTracker(); _changeTracker.ObjectStateChanging += HandleObjectStateChanging; } return _changeTracker; }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { PedidoSKUAbastece = null; Remito = null; SKUEmpresa = null; UsuarioConfirmacion = null; }
        private void FixupPedidoSKUAbastece(PedidoSKU previousValue)
        {
            if (IsDeserializing) return;
            if (PedidoSKUAbastece != null) { if (IDPedidoSKUAbastece != PedidoSKUAbastece.IDPedidoProducto) IDPedidoSKUAbastece = PedidoSKUAbastece.IDPedidoProducto; }
            this.RecordReferenceChange("PedidoSKUAbastece", previousValue, PedidoSKUAbastece);
        }
        private void FixupRemito(Remito previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Lineas.Contains(this)) previousValue.Lineas.Remove(this);
            if (Remito != null) { if (!Remito.Lineas.Contains(this)) Remito.Lineas.Add(this); if (IDRemito != Remito.IDDocumento) IDRemito = Remito.IDDocumento; }
            else if (IDRemito != null) IDRemito = null;
            this.RecordReferenceChange("Remito", previousValue, Remito);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            else if (IDSKUEmpresa != null) IDSKUEmpresa = null;
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupUsuarioConfirmacion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioConfirmacion != null) { if (IDUsuarioConfirmacion != UsuarioConfirmacion.IDUsuario) IDUsuarioConfirmacion = UsuarioConfirmacion.IDUsuario; }
            this.RecordReferenceChange("UsuarioConfirmacion", previousValue, UsuarioConfirmacion);
        }
    }
}
