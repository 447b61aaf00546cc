// Pedido: entidad del modelo MileLioEntities (tabla Pedido, hereda de Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Pedido : Documento
    {

        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private int _tEstado;
        [DataMember] public int tEstado { get { return _tEstado; } set { SetProperty(ref _tEstado, value, "tEstado"); } }
        private DateTime? _fechaPedido;
        [DataMember] public DateTime? FechaPedido { get { return _fechaPedido; } set { SetProperty(ref _fechaPedido, value, "FechaPedido"); } }
        private long? _iDSucursalOrigen;
        [DataMember] public long? IDSucursalOrigen { get { return _iDSucursalOrigen; } set { if (_iDSucursalOrigen != value) { ChangeTracker.RecordOriginalValue("IDSucursalOrigen", _iDSucursalOrigen); if (!IsDeserializing && SucursalOrigen != null && SucursalOrigen.IDSucursal != value) SucursalOrigen = null; _iDSucursalOrigen = value; OnPropertyChanged("IDSucursalOrigen"); } } }
        private long _iDSucursalDestino;
        [DataMember] public long IDSucursalDestino { get { return _iDSucursalDestino; } set { if (_iDSucursalDestino != value) { ChangeTracker.RecordOriginalValue("IDSucursalDestino", _iDSucursalDestino); if (!IsDeserializing && SucursalDestino != null && SucursalDestino.IDSucursal != value) SucursalDestino = null; _iDSucursalDestino = value; OnPropertyChanged("IDSucursalDestino"); } } }
        private DateTime _fechalimite;
        [DataMember] public DateTime Fechalimite { get { return _fechalimite; } set { SetProperty(ref _fechalimite, value, "Fechalimite"); } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value) { ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente); if (!IsDeserializing && Cliente != null && Cliente.IDCliente != value) Cliente = null; _iDCliente = value; OnPropertyChanged("IDCliente"); } } }
        private long _iDVendedorMayorista;
        [DataMember] public long IDVendedorMayorista { get { return _iDVendedorMayorista; } set { if (_iDVendedorMayorista != value) { ChangeTracker.RecordOriginalValue("IDVendedorMayorista", _iDVendedorMayorista); if (!IsDeserializing && VendedorMayorista != null && VendedorMayorista.IDVendedorMayorista != value) VendedorMayorista = null; _iDVendedorMayorista = value; OnPropertyChanged("IDVendedorMayorista"); } } }
        private long _iDDireccion;
        [DataMember] public long IDDireccion { get { return _iDDireccion; } set { if (_iDDireccion != value) { ChangeTracker.RecordOriginalValue("IDDireccion", _iDDireccion); if (!IsDeserializing && Direccion != null && Direccion.IDDireccion != value) Direccion = null; _iDDireccion = value; OnPropertyChanged("IDDireccion"); } } }
        private long? _iDProveedor;
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value) { ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor); if (!IsDeserializing && Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; _iDProveedor = value; OnPropertyChanged("IDProveedor"); } } }
        private long _iDTemporada;
        [DataMember] public long IDTemporada { get { return _iDTemporada; } set { if (_iDTemporada != value) { ChangeTracker.RecordOriginalValue("IDTemporada", _iDTemporada); if (!IsDeserializing && Temporada != null && Temporada.IDTemporada != value) Temporada = null; _iDTemporada = value; OnPropertyChanged("IDTemporada"); } } }
        private long _iDDepositoOrigen;
        [DataMember] public long IDDepositoOrigen { get { return _iDDepositoOrigen; } set { if (_iDDepositoOrigen != value) { ChangeTracker.RecordOriginalValue("IDDepositoOrigen", _iDDepositoOrigen); if (!IsDeserializing && DepositoOrigen != null && DepositoOrigen.IDDeposito != value) DepositoOrigen = null; _iDDepositoOrigen = value; OnPropertyChanged("IDDepositoOrigen"); } } }
        private long _iDDepositoDestino;
        [DataMember] public long IDDepositoDestino { get { return _iDDepositoDestino; } set { if (_iDDepositoDestino != value) { ChangeTracker.RecordOriginalValue("IDDepositoDestino", _iDDepositoDestino); if (!IsDeserializing && DepositoDestino != null && DepositoDestino.IDDeposito != value) DepositoDestino = null; _iDDepositoDestino = value; OnPropertyChanged("IDDepositoDestino"); } } }
        private long _iDUsuarioPicking;
        [DataMember] public long IDUsuarioPicking { get { return _iDUsuarioPicking; } set { if (_iDUsuarioPicking != value) { ChangeTracker.RecordOriginalValue("IDUsuarioPicking", _iDUsuarioPicking); if (!IsDeserializing && UsuarioPicking != null && UsuarioPicking.IDUsuario != value) UsuarioPicking = null; _iDUsuarioPicking = value; OnPropertyChanged("IDUsuarioPicking"); } } }
        private string _mensaje_en_Factura;
        [DataMember] public string Mensaje_en_Factura { get { return _mensaje_en_Factura; } set { SetProperty(ref _mensaje_en_Factura, value, "Mensaje_en_Factura"); } }
        private long? _iDTerminoPago;
        [DataMember] public long? IDTerminoPago { get { return _iDTerminoPago; } set { if (_iDTerminoPago != value) { ChangeTracker.RecordOriginalValue("IDTerminoPago", _iDTerminoPago); if (!IsDeserializing && TerminoPago != null && TerminoPago.IDTerminoPago != value) TerminoPago = null; _iDTerminoPago = value; OnPropertyChanged("IDTerminoPago"); } } }
        private long? _iDTipoDocumentoFactura;
        [DataMember] public long? IDTipoDocumentoFactura { get { return _iDTipoDocumentoFactura; } set { if (_iDTipoDocumentoFactura != value) { ChangeTracker.RecordOriginalValue("IDTipoDocumentoFactura", _iDTipoDocumentoFactura); if (!IsDeserializing && TipoDocumentoFactura != null && TipoDocumentoFactura.IDTipoDocumento != value) TipoDocumentoFactura = null; _iDTipoDocumentoFactura = value; OnPropertyChanged("IDTipoDocumentoFactura"); } } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { if (!ReferenceEquals(_cliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente; _cliente = value; if (!ChangeTracker.ManualPropertySet) { FixupCliente(previousValue); OnNavigationPropertyChanged("Cliente"); } } } }
        private Deposito _depositoDestino;
        [DataMember] public Deposito DepositoDestino { get { return _depositoDestino; } set { if (!ReferenceEquals(_depositoDestino, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoDestino; _depositoDestino = value; if (!ChangeTracker.ManualPropertySet) { FixupDepositoDestino(previousValue); OnNavigationPropertyChanged("DepositoDestino"); } } } }
        private Deposito _depositoOrigen;
        [DataMember] public Deposito DepositoOrigen { get { return _depositoOrigen; } set { if (!ReferenceEquals(_depositoOrigen, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoOrigen; _depositoOrigen = value; if (!ChangeTracker.ManualPropertySet) { FixupDepositoOrigen(previousValue); OnNavigationPropertyChanged("DepositoOrigen"); } } } }
        private Direccion _direccion;
        [DataMember] public Direccion Direccion { get { return _direccion; } set { if (!ReferenceEquals(_direccion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _direccion; _direccion = value; if (!ChangeTracker.ManualPropertySet) { FixupDireccion(previousValue); OnNavigationPropertyChanged("Direccion"); } } } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { if (!ReferenceEquals(_proveedor, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _proveedor; _proveedor = value; if (!ChangeTracker.ManualPropertySet) { FixupProveedor(previousValue); OnNavigationPropertyChanged("Proveedor"); } } } }
        private Sucursal _sucursalDestino;
        [DataMember] public Sucursal SucursalDestino { get { return _sucursalDestino; } set { if (!ReferenceEquals(_sucursalDestino, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalDestino; _sucursalDestino = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursalDestino(previousValue); OnNavigationPropertyChanged("SucursalDestino"); } } } }
        private Sucursal _sucursalOrigen;
        [DataMember] public Sucursal SucursalOrigen { get { return _sucursalOrigen; } set { if (!ReferenceEquals(_sucursalOrigen, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalOrigen; _sucursalOrigen = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursalOrigen(previousValue); OnNavigationPropertyChanged("SucursalOrigen"); } } } }
        private Temporada _temporada;
        [DataMember] public Temporada Temporada { get { return _temporada; } set { if (!ReferenceEquals(_temporada, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _temporada; _temporada = value; if (!ChangeTracker.ManualPropertySet) { FixupTemporada(previousValue); OnNavigationPropertyChanged("Temporada"); } } } }
        private TerminoPago _terminoPago;
        [DataMember] public TerminoPago TerminoPago { get { return _terminoPago; } set { if (!ReferenceEquals(_terminoPago, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _terminoPago; _terminoPago = value; if (!ChangeTracker.ManualPropertySet) { FixupTerminoPago(previousValue); OnNavigationPropertyChanged("TerminoPago"); } } } }
        private TipoDocumento _tipoDocumentoFactura;
        [DataMember] public TipoDocumento TipoDocumentoFactura { get { return _tipoDocumentoFactura; } set { if (!ReferenceEquals(_tipoDocumentoFactura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocumentoFactura; _tipoDocumentoFactura = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoDocumentoFactura(previousValue); OnNavigationPropertyChanged("TipoDocumentoFactura"); } } } }
        private Usuario _usuarioPicking;
        [DataMember] public Usuario UsuarioPicking { get { return _usuarioPicking; } set { if (!ReferenceEquals(_usuarioPicking, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioPicking; _usuarioPicking = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioPicking(previousValue); OnNavigationPropertyChanged("UsuarioPicking"); } } } }
        private VendedorMayorista _vendedorMayorista;
        [DataMember] public VendedorMayorista VendedorMayorista { get { return _vendedorMayorista; } set { if (!ReferenceEquals(_vendedorMayorista, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _vendedorMayorista; _vendedorMayorista = value; if (!ChangeTracker.ManualPropertySet) { FixupVendedorMayorista(previousValue); OnNavigationPropertyChanged("VendedorMayorista"); } } } }
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); Cliente = null; DepositoDestino = null; DepositoOrigen = null; Direccion = null; Proveedor = null; SucursalDestino = null; SucursalOrigen = null; Temporada = null; TerminoPago = null; TipoDocumentoFactura = null; UsuarioPicking = null; VendedorMayorista = null; }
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
            this.RecordReferenceChange("DepositoDestino", previousValue, DepositoDestino);
        }
        private void FixupDepositoOrigen(Deposito previousValue)
        {
            if (IsDeserializing) return;
            if (DepositoOrigen != null) { if (IDDepositoOrigen != DepositoOrigen.IDDeposito) IDDepositoOrigen = DepositoOrigen.IDDeposito; }
            this.RecordReferenceChange("DepositoOrigen", previousValue, DepositoOrigen);
        }
        private void FixupDireccion(Direccion previousValue)
        {
            if (IsDeserializing) return;
            if (Direccion != null) { if (IDDireccion != Direccion.IDDireccion) IDDireccion = Direccion.IDDireccion; }
            this.RecordReferenceChange("Direccion", previousValue, Direccion);
        }
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing) return;
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
        private void FixupSucursalDestino(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (SucursalDestino != null) { if (IDSucursalDestino != SucursalDestino.IDSucursal) IDSucursalDestino = SucursalDestino.IDSucursal; }
            this.RecordReferenceChange("SucursalDestino", previousValue, SucursalDestino);
        }
        private void FixupSucursalOrigen(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (SucursalOrigen != null) { if (IDSucursalOrigen != SucursalOrigen.IDSucursal) IDSucursalOrigen = SucursalOrigen.IDSucursal; }
            else if (IDSucursalOrigen != null) IDSucursalOrigen = null;
            this.RecordReferenceChange("SucursalOrigen", previousValue, SucursalOrigen);
        }
        private void FixupTemporada(Temporada previousValue)
        {
            if (IsDeserializing) return;
            if (Temporada != null) { if (IDTemporada != Temporada.IDTemporada) IDTemporada = Temporada.IDTemporada; }
            this.RecordReferenceChange("Temporada", previousValue, Temporada);
        }
        private void FixupTerminoPago(TerminoPago previousValue)
        {
            if (IsDeserializing) return;
            if (TerminoPago != null) { if (IDTerminoPago != TerminoPago.IDTerminoPago) IDTerminoPago = TerminoPago.IDTerminoPago; }
            else if (IDTerminoPago != null) IDTerminoPago = null;
            this.RecordReferenceChange("TerminoPago", previousValue, TerminoPago);
        }
        private void FixupTipoDocumentoFactura(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocumentoFactura != null) { if (IDTipoDocumentoFactura != TipoDocumentoFactura.IDTipoDocumento) IDTipoDocumentoFactura = TipoDocumentoFactura.IDTipoDocumento; }
            else if (IDTipoDocumentoFactura != null) IDTipoDocumentoFactura = null;
            this.RecordReferenceChange("TipoDocumentoFactura", previousValue, TipoDocumentoFactura);
        }
        private void FixupUsuarioPicking(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioPicking != null) { if (IDUsuarioPicking != UsuarioPicking.IDUsuario) IDUsuarioPicking = UsuarioPicking.IDUsuario; }
            this.RecordReferenceChange("UsuarioPicking", previousValue, UsuarioPicking);
        }
        private void FixupVendedorMayorista(VendedorMayorista previousValue)
        {
            if (IsDeserializing) return;
            if (VendedorMayorista != null) { if (IDVendedorMayorista != VendedorMayorista.IDVendedorMayorista) IDVendedorMayorista = VendedorMayorista.IDVendedorMayorista; }
            this.RecordReferenceChange("VendedorMayorista", previousValue, VendedorMayorista);
        }
    }
}
