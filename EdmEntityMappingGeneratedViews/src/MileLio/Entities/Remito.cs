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
        private long? _iDTransporte;
        /// <summary>
        /// Each nullable foreign key here follows one pattern: outside deserialization, a new value
        /// unlike the loaded reference's key drops that reference before the value is stored, and
        /// the matching fixup copies the key back when a reference is set.
        /// </summary>
        [DataMember] public long? IDTransporte { get { return _iDTransporte; } set { if (_iDTransporte != value && !IsDeserializing) { if (Transporte != null && Transporte.IDTransporte != value) Transporte = null; } SetProperty(ref _iDTransporte, value, "IDTransporte"); } }
        private long? _iDPedido;
        /// <summary>
        /// A Pedido is matched by its IDDocumento. Its fixup does not update any collection on the
        /// Pedido, so only this key and the reference change record follow the assignment.
        /// </summary>
        [DataMember] public long? IDPedido { get { return _iDPedido; } set { if (_iDPedido != value && !IsDeserializing) { if (Pedido != null && Pedido.IDDocumento != value) Pedido = null; } SetProperty(ref _iDPedido, value, "IDPedido"); } }
        private long? _iDDepositoOrigen;
        [DataMember] public long? IDDepositoOrigen { get { return _iDDepositoOrigen; } set { if (_iDDepositoOrigen != value && !IsDeserializing) { if (DepositoOrigen != null && DepositoOrigen.IDDeposito != value) DepositoOrigen = null; } SetProperty(ref _iDDepositoOrigen, value, "IDDepositoOrigen"); } }
        private long? _iDDepositoDestino;
        [DataMember] public long? IDDepositoDestino { get { return _iDDepositoDestino; } set { if (_iDDepositoDestino != value && !IsDeserializing) { if (DepositoDestino != null && DepositoDestino.IDDeposito != value) DepositoDestino = null; } SetProperty(ref _iDDepositoDestino, value, "IDDepositoDestino"); } }
        private long? _iDCliente;
        /// <summary>
        /// IDCliente backs both Cliente and ClienteMayorista, so a change checks both references.
        /// Example: with both loaded for customer 6, setting IDCliente to 9 drops both; setting
        /// Cliente to customer 9 writes 9 here, and that write drops a ClienteMayorista that is
        /// still on 6.
        /// </summary>
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; if (ClienteMayorista != null && ClienteMayorista.IDCliente != value) ClienteMayorista = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private long? _iDUsuarioConfirmacion;
        [DataMember] public long? IDUsuarioConfirmacion { get { return _iDUsuarioConfirmacion; } set { if (_iDUsuarioConfirmacion != value && !IsDeserializing) { if (UsuarioConfirmacion != null && UsuarioConfirmacion.IDUsuario != value) UsuarioConfirmacion = null; } SetProperty(ref _iDUsuarioConfirmacion, value, "IDUsuarioConfirmacion"); } }
        private long? _iDProveedor;
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value && !IsDeserializing) { if (Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; } SetProperty(ref _iDProveedor, value, "IDProveedor"); } }
        private long? _iDUsuarioSalida;
        [DataMember] public long? IDUsuarioSalida { get { return _iDUsuarioSalida; } set { if (_iDUsuarioSalida != value && !IsDeserializing) { if (UsuarioSalida != null && UsuarioSalida.IDUsuario != value) UsuarioSalida = null; } SetProperty(ref _iDUsuarioSalida, value, "IDUsuarioSalida"); } }
        private long? _iDFactura;
        /// <summary>
        /// Matched against Factura.IDDocumento. FixupFactura also keeps this remito in the
        /// invoice's Remitos collection.
        /// </summary>
        [DataMember] public long? IDFactura { get { return _iDFactura; } set { if (_iDFactura != value && !IsDeserializing) { if (Factura != null && Factura.IDDocumento != value) Factura = null; } SetProperty(ref _iDFactura, value, "IDFactura"); } }
        private DateTime? _fechaEnviar;
        [DataMember] public DateTime? FechaEnviar { get { return _fechaEnviar; } set { SetProperty(ref _fechaEnviar, value, "FechaEnviar"); } }
        private DateTime _fechaConfirmado;
        /// <summary>
        /// This date and FechaEntregado are non-nullable, so they hold default(DateTime) until
        /// assigned; FechaEnviar and FechaEstimadaArribo can be null.
        /// </summary>
        [DataMember] public DateTime FechaConfirmado { get { return _fechaConfirmado; } set { SetProperty(ref _fechaConfirmado, value, "FechaConfirmado"); } }
        private DateTime? _fechaEstimadaArribo;
        [DataMember] public DateTime? FechaEstimadaArribo { get { return _fechaEstimadaArribo; } set { SetProperty(ref _fechaEstimadaArribo, value, "FechaEstimadaArribo"); } }
        private long? _iDDireccionDestino;
        [DataMember] public long? IDDireccionDestino { get { return _iDDireccionDestino; } set { if (_iDDireccionDestino != value && !IsDeserializing) { if (DireccionDestino != null && DireccionDestino.IDDireccion != value) DireccionDestino = null; } SetProperty(ref _iDDireccionDestino, value, "IDDireccionDestino"); } }
        private long? _iDArqueoApertura;
        /// <summary>
        /// Matched against ArqueoCaja.IDArqueoCaja; the cash count gets no collection update from
        /// this side.
        /// </summary>
        [DataMember] public long? IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value && !IsDeserializing) { if (ArqueoApertura != null && ArqueoApertura.IDArqueoCaja != value) ArqueoApertura = null; } SetProperty(ref _iDArqueoApertura, value, "IDArqueoApertura"); } }
        private DateTime _fechaEntregado;
        [DataMember] public DateTime FechaEntregado { get { return _fechaEntregado; } set { SetProperty(ref _fechaEntregado, value, "FechaEntregado"); } }
        private long? _iDUsuarioRecepcion;
        [DataMember] public long? IDUsuarioRecepcion { get { return _iDUsuarioRecepcion; } set { if (_iDUsuarioRecepcion != value && !IsDeserializing) { if (UsuarioRecepcion != null && UsuarioRecepcion.IDUsuario != value) UsuarioRecepcion = null; } SetProperty(ref _iDUsuarioRecepcion, value, "IDUsuarioRecepcion"); } }
        private long? _iDOrdenAnulacion;
        [DataMember] public long? IDOrdenAnulacion { get { return _iDOrdenAnulacion; } set { if (_iDOrdenAnulacion != value && !IsDeserializing) { if (OrdenAnulacion != null && OrdenAnulacion.IDOrden != value) OrdenAnulacion = null; } SetProperty(ref _iDOrdenAnulacion, value, "IDOrdenAnulacion"); } }
        private long? _iDOrdenWeb;
        /// <summary>
        /// The key IDOrdenWeb drives the reference Orden_Web1, and the fixup of that name writes
        /// IDOrdenWeb.OrdenWeb.IDOrdenWeb must match for the reference to survive a key change.
        /// </summary>
        [DataMember] public long? IDOrdenWeb { get { return _iDOrdenWeb; } set { if (_iDOrdenWeb != value && !IsDeserializing) { if (Orden_Web1 != null && Orden_Web1.IDOrdenWeb != value) Orden_Web1 = null; } SetProperty(ref _iDOrdenWeb, value, "IDOrdenWeb"); } }
        private ArqueoCaja _arqueoApertura;
        [DataMember] public ArqueoCaja ArqueoApertura { get { return _arqueoApertura; } set { SetReference(ref _arqueoApertura, value, FixupArqueoApertura, "ArqueoApertura"); } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private Deposito _depositoDestino;
        /// <summary>
        /// Origin and destination deposits are two independent references with their own keys and
        /// fixups. The same Deposito can be set on both, and changing one never touches the other.
        /// </summary>
        [DataMember] public Deposito DepositoDestino { get { return _depositoDestino; } set { SetReference(ref _depositoDestino, value, FixupDepositoDestino, "DepositoDestino"); } }
        private Deposito _depositoOrigen;
        [DataMember] public Deposito DepositoOrigen { get { return _depositoOrigen; } set { SetReference(ref _depositoOrigen, value, FixupDepositoOrigen, "DepositoOrigen"); } }
        private Direccion _direccionDestino;
        [DataMember] public Direccion DireccionDestino { get { return _direccionDestino; } set { SetReference(ref _direccionDestino, value, FixupDireccionDestino, "DireccionDestino"); } }
        private Factura _factura;
        [DataMember] public Factura Factura { get { return _factura; } set { SetReference(ref _factura, value, FixupFactura, "Factura"); } }
        private Orden _ordenAnulacion;
        [DataMember] public Orden OrdenAnulacion { get { return _ordenAnulacion; } set { SetReference(ref _ordenAnulacion, value, FixupOrdenAnulacion, "OrdenAnulacion"); } }
        private OrdenWeb _orden_Web1;
        [DataMember] public OrdenWeb Orden_Web1 { get { return _orden_Web1; } set { SetReference(ref _orden_Web1, value, FixupOrden_Web1, "Orden_Web1"); } }
        private Pedido _pedido;
        [DataMember] public Pedido Pedido { get { return _pedido; } set { SetReference(ref _pedido, value, FixupPedido, "Pedido"); } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { SetReference(ref _proveedor, value, FixupProveedor, "Proveedor"); } }
        private Transporte _transporte;
        [DataMember] public Transporte Transporte { get { return _transporte; } set { SetReference(ref _transporte, value, FixupTransporte, "Transporte"); } }
        private Usuario _usuarioConfirmacion;
        /// <summary>
        /// The confirmation, reception and exit users are three separate references to Usuario,
        /// each kept in step with its own key through its own fixup.
        /// </summary>
        [DataMember] public Usuario UsuarioConfirmacion { get { return _usuarioConfirmacion; } set { SetReference(ref _usuarioConfirmacion, value, FixupUsuarioConfirmacion, "UsuarioConfirmacion"); } }
        private Usuario _usuarioRecepcion;
        [DataMember] public Usuario UsuarioRecepcion { get { return _usuarioRecepcion; } set { SetReference(ref _usuarioRecepcion, value, FixupUsuarioRecepcion, "UsuarioRecepcion"); } }
        private Usuario _usuarioSalida;
        [DataMember] public Usuario UsuarioSalida { get { return _usuarioSalida; } set { SetReference(ref _usuarioSalida, value, FixupUsuarioSalida, "UsuarioSalida"); } }
        private ClienteMayorista _clienteMayorista;
        /// <summary>
        /// Shares IDCliente with Cliente. Both fixups write the same key, so the two references
        /// only stay loaded together when their IDCliente values are equal.
        /// </summary>
        [DataMember] public ClienteMayorista ClienteMayorista { get { return _clienteMayorista; } set { SetReference(ref _clienteMayorista, value, FixupClienteMayorista, "ClienteMayorista"); } }
        private TrackableCollection<RemitoLinea> _lineas;
        [DataMember] public TrackableCollection<RemitoLinea> Lineas
        {
            // The collection is created on first read and immediately subscribed to FixupLineas,
            // so lines added to it get their back-reference even before tracking starts.
            get { if (_lineas == null) { _lineas = new TrackableCollection<RemitoLinea>(); _lineas.CollectionChanged += FixupLineas; } return _lineas; }
            // The collection can only be replaced while tracking is off, as during
            // deserialization; otherwise an InvalidOperationException is thrown. The old
            // collection is unsubscribed before the new one is hooked, and no key or tracker state
            // changes.
            set { if (!ReferenceEquals(_lineas, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_lineas != null) _lineas.CollectionChanged -= FixupLineas; _lineas = value; if (_lineas != null) _lineas.CollectionChanged += FixupLineas; OnNavigationPropertyChanged("Lineas"); } }
        }
        /// <summary>
        /// The base references are cleared first, then every reference declared here, then the
        /// lines. Each assignment runs its fixup, so the nullable keys end null and the remito
        /// leaves its invoice's Remitos.
        /// </summary>
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); ArqueoApertura = null; Cliente = null; DepositoDestino = null; DepositoOrigen = null; DireccionDestino = null; Factura = null; OrdenAnulacion = null; Orden_Web1 = null; Pedido = null; Proveedor = null; Transporte = null; UsuarioConfirmacion = null; UsuarioRecepcion = null; UsuarioSalida = null; ClienteMayorista = null; Lineas.Clear(); }
        private void FixupArqueoApertura(ArqueoCaja previousValue)
        {
            if (IsDeserializing) return;
            // Example: assigning a cash count with IDArqueoCaja 15 writes 15 to IDArqueoApertura;
            // clearing it writes null, unless the key is already null.
            if (ArqueoApertura != null) { if (IDArqueoApertura != ArqueoApertura.IDArqueoCaja) IDArqueoApertura = ArqueoApertura.IDArqueoCaja; }
            else if (IDArqueoApertura != null) IDArqueoApertura = null;
            this.RecordReferenceChange("ArqueoApertura", previousValue, ArqueoApertura);
        }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            // Writing IDCliente here goes through its setter, which drops ClienteMayorista when
            // that customer's IDCliente differs. Clearing Cliente writes null, which also drops a
            // ClienteMayorista whose IDCliente is not null.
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
            else if (IDDepositoOrigen != null) IDDepositoOrigen = null;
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
            // Keeps the invoice's Remitos in step: this remito leaves the previous invoice, joins
            // the new one once, and then copies Factura.IDDocumento into IDFactura.
            if (previousValue != null && previousValue.Remitos.Contains(this)) previousValue.Remitos.Remove(this);
            if (Factura != null) { if (!Factura.Remitos.Contains(this)) Factura.Remitos.Add(this); if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            else if (IDFactura != null) IDFactura = null;
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupOrdenAnulacion(Orden previousValue)
        {
            if (IsDeserializing) return;
            if (OrdenAnulacion != null) { if (IDOrdenAnulacion != OrdenAnulacion.IDOrden) IDOrdenAnulacion = OrdenAnulacion.IDOrden; }
            else if (IDOrdenAnulacion != null) IDOrdenAnulacion = null;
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
            // Only the key follows the order here; Pedido gets no collection update, unlike
            // Factura.
            if (Pedido != null) { if (IDPedido != Pedido.IDDocumento) IDPedido = Pedido.IDDocumento; }
            else if (IDPedido != null) IDPedido = null;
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
            else if (IDTransporte != null) IDTransporte = null;
            this.RecordReferenceChange("Transporte", previousValue, Transporte);
        }
        private void FixupUsuarioConfirmacion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioConfirmacion != null) { if (IDUsuarioConfirmacion != UsuarioConfirmacion.IDUsuario) IDUsuarioConfirmacion = UsuarioConfirmacion.IDUsuario; }
            else if (IDUsuarioConfirmacion != null) IDUsuarioConfirmacion = null;
            this.RecordReferenceChange("UsuarioConfirmacion", previousValue, UsuarioConfirmacion);
        }
        private void FixupUsuarioRecepcion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioRecepcion != null) { if (IDUsuarioRecepcion != UsuarioRecepcion.IDUsuario) IDUsuarioRecepcion = UsuarioRecepcion.IDUsuario; }
            else if (IDUsuarioRecepcion != null) IDUsuarioRecepcion = null;
            this.RecordReferenceChange("UsuarioRecepcion", previousValue, UsuarioRecepcion);
        }
        private void FixupUsuarioSalida(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioSalida != null) { if (IDUsuarioSalida != UsuarioSalida.IDUsuario) IDUsuarioSalida = UsuarioSalida.IDUsuario; }
            else if (IDUsuarioSalida != null) IDUsuarioSalida = null;
            this.RecordReferenceChange("UsuarioSalida", previousValue, UsuarioSalida);
        }
        private void FixupClienteMayorista(ClienteMayorista previousValue)
        {
            if (IsDeserializing) return;
            // Mirrors FixupCliente on the shared key, so assigning a wholesale customer with
            // IDCliente 9 writes 9 and drops a Cliente whose IDCliente differs.
            if (ClienteMayorista != null) { if (IDCliente != ClienteMayorista.IDCliente) IDCliente = ClienteMayorista.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("ClienteMayorista", previousValue, ClienteMayorista);
        }
        private void FixupLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the lines already carry their links, so none are rewritten or
            // recorded.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (RemitoLinea item in e.NewItems)
            {
                // Each added line points back to this remito. When tracking is on, a line that is
                // not yet tracked starts tracking before the addition is recorded, so the tracker
                // sees a tracked item.
                item.Remito = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Lineas", item); }
            }
            if (e.OldItems != null) foreach (RemitoLinea item in e.OldItems)
            {
                // The back-reference is cleared only if it still points here, so a line already
                // moved to another remito keeps its new parent.
                if (ReferenceEquals(item.Remito, this)) item.Remito = null;
                // The removal is recorded whenever tracking is on, even for a line that already
                // belongs to another remito.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Lineas", item);
            }
        }
    }
}
