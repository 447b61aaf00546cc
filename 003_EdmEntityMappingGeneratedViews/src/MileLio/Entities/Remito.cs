// Remito: entidad del modelo MileLioEntities (tabla Remito, hereda de Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Remito : Documento
    {

        private int _tEstado;
        [DataMember] public int tEstado { get { return _tEstado; } set { SetProperty(ref _tEstado, value, "tEstado"); } }
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private long _iDTransporte;
        [DataMember] public long IDTransporte { get { return _iDTransporte; } set { if (_iDTransporte != value) { ChangeTracker.RecordOriginalValue("IDTransporte", _iDTransporte); if (!IsDeserializing && Transporte != null && Transporte.IDTransporte != value) Transporte = null; _iDTransporte = value; OnPropertyChanged("IDTransporte"); } } }
        private long _iDPedido;
        [DataMember] public long IDPedido { get { return _iDPedido; } set { if (_iDPedido != value) { ChangeTracker.RecordOriginalValue("IDPedido", _iDPedido); if (!IsDeserializing && Pedido != null && Pedido.IDDocumento != value) Pedido = null; _iDPedido = value; OnPropertyChanged("IDPedido"); } } }
        private long _iDDepositoOrigen;
        [DataMember] public long IDDepositoOrigen { get { return _iDDepositoOrigen; } set { if (_iDDepositoOrigen != value) { ChangeTracker.RecordOriginalValue("IDDepositoOrigen", _iDDepositoOrigen); if (!IsDeserializing && DepositoOrigen != null && DepositoOrigen.IDDeposito != value) DepositoOrigen = null; _iDDepositoOrigen = value; OnPropertyChanged("IDDepositoOrigen"); } } }
        private long? _iDDepositoDestino;
        [DataMember] public long? IDDepositoDestino { get { return _iDDepositoDestino; } set { if (_iDDepositoDestino != value) { ChangeTracker.RecordOriginalValue("IDDepositoDestino", _iDDepositoDestino); if (!IsDeserializing && DepositoDestino != null && DepositoDestino.IDDeposito != value) DepositoDestino = null; _iDDepositoDestino = value; OnPropertyChanged("IDDepositoDestino"); } } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value) { ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente); if (!IsDeserializing && Cliente != null && Cliente.IDCliente != value) Cliente = null; if (!IsDeserializing && ClienteMayorista != null && ClienteMayorista.IDCliente != value) ClienteMayorista = null; _iDCliente = value; OnPropertyChanged("IDCliente"); } } }
        private long _iDUsuarioConfirmacion;
        [DataMember] public long IDUsuarioConfirmacion { get { return _iDUsuarioConfirmacion; } set { if (_iDUsuarioConfirmacion != value) { ChangeTracker.RecordOriginalValue("IDUsuarioConfirmacion", _iDUsuarioConfirmacion); if (!IsDeserializing && UsuarioConfirmacion != null && UsuarioConfirmacion.IDUsuario != value) UsuarioConfirmacion = null; _iDUsuarioConfirmacion = value; OnPropertyChanged("IDUsuarioConfirmacion"); } } }
        private long? _iDProveedor;
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value) { ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor); if (!IsDeserializing && Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; _iDProveedor = value; OnPropertyChanged("IDProveedor"); } } }
        private long _iDUsuarioSalida;
        [DataMember] public long IDUsuarioSalida { get { return _iDUsuarioSalida; } set { if (_iDUsuarioSalida != value) { ChangeTracker.RecordOriginalValue("IDUsuarioSalida", _iDUsuarioSalida); if (!IsDeserializing && UsuarioSalida != null && UsuarioSalida.IDUsuario != value) UsuarioSalida = null; _iDUsuarioSalida = value; OnPropertyChanged("IDUsuarioSalida"); } } }
        private long? _iDFactura;
        [DataMember] public long? IDFactura { get { return _iDFactura; } set { if (_iDFactura != value) { ChangeTracker.RecordOriginalValue("IDFactura", _iDFactura); if (!IsDeserializing && Factura != null && Factura.IDDocumento != value) Factura = null; _iDFactura = value; OnPropertyChanged("IDFactura"); } } }
        private DateTime? _fechaEnviar;
        [DataMember] public DateTime? FechaEnviar { get { return _fechaEnviar; } set { SetProperty(ref _fechaEnviar, value, "FechaEnviar"); } }
        private DateTime _fechaConfirmado;
        [DataMember] public DateTime FechaConfirmado { get { return _fechaConfirmado; } set { SetProperty(ref _fechaConfirmado, value, "FechaConfirmado"); } }
        private DateTime? _fechaEstimadaArribo;
        [DataMember] public DateTime? FechaEstimadaArribo { get { return _fechaEstimadaArribo; } set { SetProperty(ref _fechaEstimadaArribo, value, "FechaEstimadaArribo"); } }
        private long? _iDDireccionDestino;
        [DataMember] public long? IDDireccionDestino { get { return _iDDireccionDestino; } set { if (_iDDireccionDestino != value) { ChangeTracker.RecordOriginalValue("IDDireccionDestino", _iDDireccionDestino); if (!IsDeserializing && DireccionDestino != null && DireccionDestino.IDDireccion != value) DireccionDestino = null; _iDDireccionDestino = value; OnPropertyChanged("IDDireccionDestino"); } } }
        private long _iDArqueoApertura;
        [DataMember] public long IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value) { ChangeTracker.RecordOriginalValue("IDArqueoApertura", _iDArqueoApertura); if (!IsDeserializing && ArqueoApertura != null && ArqueoApertura.IDArqueoCaja != value) ArqueoApertura = null; _iDArqueoApertura = value; OnPropertyChanged("IDArqueoApertura"); } } }
        private DateTime _fechaEntregado;
        [DataMember] public DateTime FechaEntregado { get { return _fechaEntregado; } set { SetProperty(ref _fechaEntregado, value, "FechaEntregado"); } }
        private long _iDUsuarioRecepcion;
        [DataMember] public long IDUsuarioRecepcion { get { return _iDUsuarioRecepcion; } set { if (_iDUsuarioRecepcion != value) { ChangeTracker.RecordOriginalValue("IDUsuarioRecepcion", _iDUsuarioRecepcion); if (!IsDeserializing && UsuarioRecepcion != null && UsuarioRecepcion.IDUsuario != value) UsuarioRecepcion = null; _iDUsuarioRecepcion = value; OnPropertyChanged("IDUsuarioRecepcion"); } } }
        private long _iDOrdenAnulacion;
        [DataMember] public long IDOrdenAnulacion { get { return _iDOrdenAnulacion; } set { if (_iDOrdenAnulacion != value) { ChangeTracker.RecordOriginalValue("IDOrdenAnulacion", _iDOrdenAnulacion); if (!IsDeserializing && OrdenAnulacion != null && OrdenAnulacion.IDOrden != value) OrdenAnulacion = null; _iDOrdenAnulacion = value; OnPropertyChanged("IDOrdenAnulacion"); } } }
        private long? _iDOrdenWeb;
        [DataMember] public long? IDOrdenWeb { get { return _iDOrdenWeb; } set { if (_iDOrdenWeb != value) { ChangeTracker.RecordOriginalValue("IDOrdenWeb", _iDOrdenWeb); if (!IsDeserializing && Orden_Web1 != null && Orden_Web1.IDOrdenWeb != value) Orden_Web1 = null; _iDOrdenWeb = value; OnPropertyChanged("IDOrdenWeb"); } } }
        private ArqueoCaja _arqueoApertura;
        [DataMember] public ArqueoCaja ArqueoApertura { get { return _arqueoApertura; } set { if (!ReferenceEquals(_arqueoApertura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _arqueoApertura; _arqueoApertura = value; if (!ChangeTracker.ManualPropertySet) { FixupArqueoApertura(previousValue); OnNavigationPropertyChanged("ArqueoApertura"); } } } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { if (!ReferenceEquals(_cliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente; _cliente = value; if (!ChangeTracker.ManualPropertySet) { FixupCliente(previousValue); OnNavigationPropertyChanged("Cliente"); } } } }
        private Deposito _depositoDestino;
        [DataMember] public Deposito DepositoDestino { get { return _depositoDestino; } set { if (!ReferenceEquals(_depositoDestino, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoDestino; _depositoDestino = value; if (!ChangeTracker.ManualPropertySet) { FixupDepositoDestino(previousValue); OnNavigationPropertyChanged("DepositoDestino"); } } } }
        private Deposito _depositoOrigen;
        [DataMember] public Deposito DepositoOrigen { get { return _depositoOrigen; } set { if (!ReferenceEquals(_depositoOrigen, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoOrigen; _depositoOrigen = value; if (!ChangeTracker.ManualPropertySet) { FixupDepositoOrigen(previousValue); OnNavigationPropertyChanged("DepositoOrigen"); } } } }
        private Direccion _direccionDestino;
        [DataMember] public Direccion DireccionDestino { get { return _direccionDestino; } set { if (!ReferenceEquals(_direccionDestino, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _direccionDestino; _direccionDestino = value; if (!ChangeTracker.ManualPropertySet) { FixupDireccionDestino(previousValue); OnNavigationPropertyChanged("DireccionDestino"); } } } }
        private Factura _factura;
        [DataMember] public Factura Factura { get { return _factura; } set { if (!ReferenceEquals(_factura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _factura; _factura = value; if (!ChangeTracker.ManualPropertySet) { FixupFactura(previousValue); OnNavigationPropertyChanged("Factura"); } } } }
        private Orden _ordenAnulacion;
        [DataMember] public Orden OrdenAnulacion { get { return _ordenAnulacion; } set { if (!ReferenceEquals(_ordenAnulacion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _ordenAnulacion; _ordenAnulacion = value; if (!ChangeTracker.ManualPropertySet) { FixupOrdenAnulacion(previousValue); OnNavigationPropertyChanged("OrdenAnulacion"); } } } }
        private OrdenWeb _orden_Web1;
        [DataMember] public OrdenWeb Orden_Web1 { get { return _orden_Web1; } set { if (!ReferenceEquals(_orden_Web1, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _orden_Web1; _orden_Web1 = value; if (!ChangeTracker.ManualPropertySet) { FixupOrden_Web1(previousValue); OnNavigationPropertyChanged("Orden_Web1"); } } } }
        private Pedido _pedido;
        [DataMember] public Pedido Pedido { get { return _pedido; } set { if (!ReferenceEquals(_pedido, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _pedido; _pedido = value; if (!ChangeTracker.ManualPropertySet) { FixupPedido(previousValue); OnNavigationPropertyChanged("Pedido"); } } } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { if (!ReferenceEquals(_proveedor, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _proveedor; _proveedor = value; if (!ChangeTracker.ManualPropertySet) { FixupProveedor(previousValue); OnNavigationPropertyChanged("Proveedor"); } } } }
        private Transporte _transporte;
        [DataMember] public Transporte Transporte { get { return _transporte; } set { if (!ReferenceEquals(_transporte, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _transporte; _transporte = value; if (!ChangeTracker.ManualPropertySet) { FixupTransporte(previousValue); OnNavigationPropertyChanged("Transporte"); } } } }
        private Usuario _usuarioConfirmacion;
        [DataMember] public Usuario UsuarioConfirmacion { get { return _usuarioConfirmacion; } set { if (!ReferenceEquals(_usuarioConfirmacion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioConfirmacion; _usuarioConfirmacion = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioConfirmacion(previousValue); OnNavigationPropertyChanged("UsuarioConfirmacion"); } } } }
        private Usuario _usuarioRecepcion;
        [DataMember] public Usuario UsuarioRecepcion { get { return _usuarioRecepcion; } set { if (!ReferenceEquals(_usuarioRecepcion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioRecepcion; _usuarioRecepcion = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioRecepcion(previousValue); OnNavigationPropertyChanged("UsuarioRecepcion"); } } } }
        private Usuario _usuarioSalida;
        [DataMember] public Usuario UsuarioSalida { get { return _usuarioSalida; } set { if (!ReferenceEquals(_usuarioSalida, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioSalida; _usuarioSalida = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioSalida(previousValue); OnNavigationPropertyChanged("UsuarioSalida"); } } } }
        private ClienteMayorista _clienteMayorista;
        [DataMember] public ClienteMayorista ClienteMayorista { get { return _clienteMayorista; } set { if (!ReferenceEquals(_clienteMayorista, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _clienteMayorista; _clienteMayorista = value; if (!ChangeTracker.ManualPropertySet) { FixupClienteMayorista(previousValue); OnNavigationPropertyChanged("ClienteMayorista"); } } } }
        private TrackableCollection<RemitoLinea> _lineas;
        [DataMember] public TrackableCollection<RemitoLinea> Lineas
        {
            get { if (_lineas == null) { _lineas = new TrackableCollection<RemitoLinea>(); _lineas.CollectionChanged += FixupLineas; } return _lineas; }
            set { if (!ReferenceEquals(_lineas, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_lineas != null) _lineas.CollectionChanged -= FixupLineas; _lineas = value; if (_lineas != null) _lineas.CollectionChanged += FixupLineas; OnNavigationPropertyChanged("Lineas"); } }
        }
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); ArqueoApertura = null; Cliente = null; DepositoDestino = null; DepositoOrigen = null; DireccionDestino = null; Factura = null; OrdenAnulacion = null; Orden_Web1 = null; Pedido = null; Proveedor = null; Transporte = null; UsuarioConfirmacion = null; UsuarioRecepcion = null; UsuarioSalida = null; ClienteMayorista = null; Lineas.Clear(); }
        private void FixupArqueoApertura(ArqueoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (ArqueoApertura != null) { if (IDArqueoApertura != ArqueoApertura.IDArqueoCaja) IDArqueoApertura = ArqueoApertura.IDArqueoCaja; }
            this.RecordReferenceChange("ArqueoApertura", previousValue, ArqueoApertura);
        }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupDepositoDestino(Deposito previousValue)
        {
            if (IsDeserializing) return;
            if (DepositoDestino != null) { if (IDDepositoDestino != DepositoDestino.IDDeposito) IDDepositoDestino = DepositoDestino.IDDeposito; }
            else if (IDDepositoDestino != null) IDDepositoDestino = null;
            this.RecordReferenceChange("DepositoDestino", previousValue, DepositoDestino);
        }
        private void FixupDepositoOrigen(Deposito previousValue)
        {
            if (IsDeserializing) return;
            if (DepositoOrigen != null) { if (IDDepositoOrigen != DepositoOrigen.IDDeposito) IDDepositoOrigen = DepositoOrigen.IDDeposito; }
            this.RecordReferenceChange("DepositoOrigen", previousValue, DepositoOrigen);
        }
        private void FixupDireccionDestino(Direccion previousValue)
        {
            if (IsDeserializing) return;
            if (DireccionDestino != null) { if (IDDireccionDestino != DireccionDestino.IDDireccion) IDDireccionDestino = DireccionDestino.IDDireccion; }
            else if (IDDireccionDestino != null) IDDireccionDestino = null;
            this.RecordReferenceChange("DireccionDestino", previousValue, DireccionDestino);
        }
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Remitos.Contains(this)) previousValue.Remitos.Remove(this);
            if (Factura != null) { if (!Factura.Remitos.Contains(this)) Factura.Remitos.Add(this); if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            else if (IDFactura != null) IDFactura = null;
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupOrdenAnulacion(Orden previousValue)
        {
            if (IsDeserializing) return;
            if (OrdenAnulacion != null) { if (IDOrdenAnulacion != OrdenAnulacion.IDOrden) IDOrdenAnulacion = OrdenAnulacion.IDOrden; }
            this.RecordReferenceChange("OrdenAnulacion", previousValue, OrdenAnulacion);
        }
        private void FixupOrden_Web1(OrdenWeb previousValue)
        {
            if (IsDeserializing) return;
            if (Orden_Web1 != null) { if (IDOrdenWeb != Orden_Web1.IDOrdenWeb) IDOrdenWeb = Orden_Web1.IDOrdenWeb; }
            else if (IDOrdenWeb != null) IDOrdenWeb = null;
            this.RecordReferenceChange("Orden_Web1", previousValue, Orden_Web1);
        }
        private void FixupPedido(Pedido previousValue)
        {
            if (IsDeserializing) return;
            if (Pedido != null) { if (IDPedido != Pedido.IDDocumento) IDPedido = Pedido.IDDocumento; }
            this.RecordReferenceChange("Pedido", previousValue, Pedido);
        }
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing) return;
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
        private void FixupTransporte(Transporte previousValue)
        {
            if (IsDeserializing) return;
            if (Transporte != null) { if (IDTransporte != Transporte.IDTransporte) IDTransporte = Transporte.IDTransporte; }
            this.RecordReferenceChange("Transporte", previousValue, Transporte);
        }
        private void FixupUsuarioConfirmacion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioConfirmacion != null) { if (IDUsuarioConfirmacion != UsuarioConfirmacion.IDUsuario) IDUsuarioConfirmacion = UsuarioConfirmacion.IDUsuario; }
            this.RecordReferenceChange("UsuarioConfirmacion", previousValue, UsuarioConfirmacion);
        }
        private void FixupUsuarioRecepcion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioRecepcion != null) { if (IDUsuarioRecepcion != UsuarioRecepcion.IDUsuario) IDUsuarioRecepcion = UsuarioRecepcion.IDUsuario; }
            this.RecordReferenceChange("UsuarioRecepcion", previousValue, UsuarioRecepcion);
        }
        private void FixupUsuarioSalida(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioSalida != null) { if (IDUsuarioSalida != UsuarioSalida.IDUsuario) IDUsuarioSalida = UsuarioSalida.IDUsuario; }
            this.RecordReferenceChange("UsuarioSalida", previousValue, UsuarioSalida);
        }
        private void FixupClienteMayorista(ClienteMayorista previousValue)
        {
            if (IsDeserializing) return;
            if (ClienteMayorista != null) { if (IDCliente != ClienteMayorista.IDCliente) IDCliente = ClienteMayorista.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("ClienteMayorista", previousValue, ClienteMayorista);
        }
        private void FixupLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (RemitoLinea item in e.NewItems)
            {
                item.Remito = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Lineas", item); }
            }
            if (e.OldItems != null) foreach (RemitoLinea item in e.OldItems)
            {
                if (ReferenceEquals(item.Remito, this)) item.Remito = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Lineas", item);
            }
        }
    }
}
