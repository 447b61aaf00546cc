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

        /// <summary>
        /// Extends Documento with the fields of a Pedido row: dates, a status, free text, twelve
        /// optional links to other entities, and a collection of PedidoSKU lines. Each link is held
        /// twice, as a nullable key and as a reference: the key setter drops a reference whose key
        /// no longer matches, and the reference's Fixup method writes its key back and calls
        /// RecordReferenceChange. Paired links such as origin and destination Sucursal or Deposito
        /// have separate keys and fixups, so they never overwrite each other. The SKUs collection
        /// keeps each line's Pedido pointing here and reports additions and removals to the
        /// ChangeTracker. On deletion the override of ClearNavigationProperties runs the base
        /// version, then clears every link and the lines.
        /// </summary>
        private string _descripcion;
        [DataMember] public string Descripcion { get { return _descripcion; } set { SetProperty(ref _descripcion, value, "Descripcion"); } }
        private int _tEstado;
        [DataMember] public int tEstado { get { return _tEstado; } set { SetProperty(ref _tEstado, value, "tEstado"); } }
        private DateTime? _fechaPedido;
        [DataMember] public DateTime? FechaPedido { get { return _fechaPedido; } set { SetProperty(ref _fechaPedido, value, "FechaPedido"); } }
        private long? _iDSucursalOrigen;
        /// <summary>
        /// Each key is checked only against its own reference, so changing IDSucursalOrigen never
        /// affects SucursalDestino, even when both point at the same Sucursal.
        /// </summary>
        [DataMember] public long? IDSucursalOrigen { get { return _iDSucursalOrigen; } set { if (_iDSucursalOrigen != value && !IsDeserializing) { if (SucursalOrigen != null && SucursalOrigen.IDSucursal != value) SucursalOrigen = null; } SetProperty(ref _iDSucursalOrigen, value, "IDSucursalOrigen"); } }
        private long? _iDSucursalDestino;
        [DataMember] public long? IDSucursalDestino { get { return _iDSucursalDestino; } set { if (_iDSucursalDestino != value && !IsDeserializing) { if (SucursalDestino != null && SucursalDestino.IDSucursal != value) SucursalDestino = null; } SetProperty(ref _iDSucursalDestino, value, "IDSucursalDestino"); } }
        private DateTime _fechalimite;
        /// <summary>
        /// Not nullable, so an unset value holds DateTime.MinValue rather than null.
        /// </summary>
        [DataMember] public DateTime Fechalimite { get { return _fechalimite; } set { SetProperty(ref _fechalimite, value, "Fechalimite"); } }
        private long? _iDCliente;
        /// <summary>
        /// Example: with a Cliente of key 5 loaded, setting IDCliente to 8 nulls Cliente;
        /// FixupCliente clears IDCliente, and the outer call then stores 8, leaving no loaded
        /// Cliente. Setting 5 while it is already 5 skips the check and changes nothing.
        /// </summary>
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private long? _iDVendedorMayorista;
        [DataMember] public long? IDVendedorMayorista { get { return _iDVendedorMayorista; } set { if (_iDVendedorMayorista != value && !IsDeserializing) { if (VendedorMayorista != null && VendedorMayorista.IDVendedorMayorista != value) VendedorMayorista = null; } SetProperty(ref _iDVendedorMayorista, value, "IDVendedorMayorista"); } }
        private long? _iDDireccion;
        [DataMember] public long? IDDireccion { get { return _iDDireccion; } set { if (_iDDireccion != value && !IsDeserializing) { if (Direccion != null && Direccion.IDDireccion != value) Direccion = null; } SetProperty(ref _iDDireccion, value, "IDDireccion"); } }
        private long? _iDProveedor;
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value && !IsDeserializing) { if (Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; } SetProperty(ref _iDProveedor, value, "IDProveedor"); } }
        private long? _iDTemporada;
        [DataMember] public long? IDTemporada { get { return _iDTemporada; } set { if (_iDTemporada != value && !IsDeserializing) { if (Temporada != null && Temporada.IDTemporada != value) Temporada = null; } SetProperty(ref _iDTemporada, value, "IDTemporada"); } }
        private long? _iDDepositoOrigen;
        /// <summary>
        /// Both Deposito links are matched on IDDeposito, but origin and destination each use their
        /// own key and reference.
        /// </summary>
        [DataMember] public long? IDDepositoOrigen { get { return _iDDepositoOrigen; } set { if (_iDDepositoOrigen != value && !IsDeserializing) { if (DepositoOrigen != null && DepositoOrigen.IDDeposito != value) DepositoOrigen = null; } SetProperty(ref _iDDepositoOrigen, value, "IDDepositoOrigen"); } }
        private long? _iDDepositoDestino;
        [DataMember] public long? IDDepositoDestino { get { return _iDDepositoDestino; } set { if (_iDDepositoDestino != value && !IsDeserializing) { if (DepositoDestino != null && DepositoDestino.IDDeposito != value) DepositoDestino = null; } SetProperty(ref _iDDepositoDestino, value, "IDDepositoDestino"); } }
        private long? _iDUsuarioPicking;
        /// <summary>
        /// The key name differs from the referenced key: the loaded Usuario is compared by its
        /// IDUsuario.
        /// </summary>
        [DataMember] public long? IDUsuarioPicking { get { return _iDUsuarioPicking; } set { if (_iDUsuarioPicking != value && !IsDeserializing) { if (UsuarioPicking != null && UsuarioPicking.IDUsuario != value) UsuarioPicking = null; } SetProperty(ref _iDUsuarioPicking, value, "IDUsuarioPicking"); } }
        private string _mensaje_en_Factura;
        [DataMember] public string Mensaje_en_Factura { get { return _mensaje_en_Factura; } set { SetProperty(ref _mensaje_en_Factura, value, "Mensaje_en_Factura"); } }
        private long? _iDTerminoPago;
        [DataMember] public long? IDTerminoPago { get { return _iDTerminoPago; } set { if (_iDTerminoPago != value && !IsDeserializing) { if (TerminoPago != null && TerminoPago.IDTerminoPago != value) TerminoPago = null; } SetProperty(ref _iDTerminoPago, value, "IDTerminoPago"); } }
        private long? _iDTipoDocumentoFactura;
        /// <summary>
        /// The loaded TipoDocumento is compared by IDTipoDocumento, not by a key named after this
        /// property.
        /// </summary>
        [DataMember] public long? IDTipoDocumentoFactura { get { return _iDTipoDocumentoFactura; } set { if (_iDTipoDocumentoFactura != value && !IsDeserializing) { if (TipoDocumentoFactura != null && TipoDocumentoFactura.IDTipoDocumento != value) TipoDocumentoFactura = null; } SetProperty(ref _iDTipoDocumentoFactura, value, "IDTipoDocumentoFactura"); } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private Deposito _depositoDestino;
        /// <summary>
        /// DepositoDestino and DepositoOrigen share the Deposito type but have their own fixups, so
        /// each writes only its own key.
        /// </summary>
        [DataMember] public Deposito DepositoDestino { get { return _depositoDestino; } set { SetReference(ref _depositoDestino, value, FixupDepositoDestino, "DepositoDestino"); } }
        private Deposito _depositoOrigen;
        [DataMember] public Deposito DepositoOrigen { get { return _depositoOrigen; } set { SetReference(ref _depositoOrigen, value, FixupDepositoOrigen, "DepositoOrigen"); } }
        private Direccion _direccion;
        [DataMember] public Direccion Direccion { get { return _direccion; } set { SetReference(ref _direccion, value, FixupDireccion, "Direccion"); } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { SetReference(ref _proveedor, value, FixupProveedor, "Proveedor"); } }
        private Sucursal _sucursalDestino;
        /// <summary>
        /// The two Sucursal references follow the same split as the Deposito pair, each writing
        /// only its own key.
        /// </summary>
        [DataMember] public Sucursal SucursalDestino { get { return _sucursalDestino; } set { SetReference(ref _sucursalDestino, value, FixupSucursalDestino, "SucursalDestino"); } }
        private Sucursal _sucursalOrigen;
        [DataMember] public Sucursal SucursalOrigen { get { return _sucursalOrigen; } set { SetReference(ref _sucursalOrigen, value, FixupSucursalOrigen, "SucursalOrigen"); } }
        private Temporada _temporada;
        [DataMember] public Temporada Temporada { get { return _temporada; } set { SetReference(ref _temporada, value, FixupTemporada, "Temporada"); } }
        private TerminoPago _terminoPago;
        [DataMember] public TerminoPago TerminoPago { get { return _terminoPago; } set { SetReference(ref _terminoPago, value, FixupTerminoPago, "TerminoPago"); } }
        private TipoDocumento _tipoDocumentoFactura;
        [DataMember] public TipoDocumento TipoDocumentoFactura { get { return _tipoDocumentoFactura; } set { SetReference(ref _tipoDocumentoFactura, value, FixupTipoDocumentoFactura, "TipoDocumentoFactura"); } }
        private Usuario _usuarioPicking;
        /// <summary>
        /// Assigning a Usuario copies its IDUsuario into IDUsuarioPicking through
        /// FixupUsuarioPicking.
        /// </summary>
        [DataMember] public Usuario UsuarioPicking { get { return _usuarioPicking; } set { SetReference(ref _usuarioPicking, value, FixupUsuarioPicking, "UsuarioPicking"); } }
        private VendedorMayorista _vendedorMayorista;
        [DataMember] public VendedorMayorista VendedorMayorista { get { return _vendedorMayorista; } set { SetReference(ref _vendedorMayorista, value, FixupVendedorMayorista, "VendedorMayorista"); } }
        private TrackableCollection<PedidoSKU> _sKUs;
        [DataMember] public TrackableCollection<PedidoSKU> SKUs
        {
            // Created on first read and subscribed to FixupSKUs at that moment, so reading SKUs
            // never returns null and lines added to a fresh collection are fixed up.
            get { if (_sKUs == null) { _sKUs = new TrackableCollection<PedidoSKU>(); _sKUs.CollectionChanged += FixupSKUs; } return _sKUs; }
            // Replacing the collection throws InvalidOperationException while tracking is enabled.
            // When allowed, the handler moves from the old collection to the new one; lines
            // already inside the new collection raise no CollectionChanged, so they get no fixup
            // and only OnNavigationPropertyChanged fires.
            set { if (!ReferenceEquals(_sKUs, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_sKUs != null) _sKUs.CollectionChanged -= FixupSKUs; _sKUs = value; if (_sKUs != null) _sKUs.CollectionChanged += FixupSKUs; OnNavigationPropertyChanged("SKUs"); } }
        }
        /// <summary>
        /// Runs the base version first, then nulls twelve references, each of whose fixups also
        /// clears its key unless ManualPropertySet is on, and finally clears the lines.
        /// </summary>
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); Cliente = null; DepositoDestino = null; DepositoOrigen = null; Direccion = null; Proveedor = null; SucursalDestino = null; SucursalOrigen = null; Temporada = null; TerminoPago = null; TipoDocumentoFactura = null; UsuarioPicking = null; VendedorMayorista = null; SKUs.Clear(); }
        private void FixupCliente(Cliente previousValue)
        {
            // While deserializing, IDCliente and Cliente are both read from the stream, so neither
            // overwrites the other.
            if (IsDeserializing) return;
            // Example: assigning a Cliente with key 5 writes 5 to IDCliente; if IDCliente already
            // holds 5, nothing is written and no modification is marked here.
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            // The previous Cliente is passed along so the removal and the addition can both be
            // recorded.
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupDepositoDestino(Deposito previousValue)
        {
            if (IsDeserializing) return;
            // Takes its key from IDDeposito of the destination reference only; DepositoOrigen is
            // untouched.
            if (DepositoDestino != null) { if (IDDepositoDestino != DepositoDestino.IDDeposito) IDDepositoDestino = DepositoDestino.IDDeposito; }
            else if (IDDepositoDestino != null) IDDepositoDestino = null;
            this.RecordReferenceChange("DepositoDestino", previousValue, DepositoDestino);
        }
        private void FixupDepositoOrigen(Deposito previousValue)
        {
            if (IsDeserializing) return;
            // Mirrors the destination fixup for the origin pair, writing only IDDepositoOrigen.
            if (DepositoOrigen != null) { if (IDDepositoOrigen != DepositoOrigen.IDDeposito) IDDepositoOrigen = DepositoOrigen.IDDeposito; }
            else if (IDDepositoOrigen != null) IDDepositoOrigen = null;
            this.RecordReferenceChange("DepositoOrigen", previousValue, DepositoOrigen);
        }
        private void FixupDireccion(Direccion previousValue)
        {
            if (IsDeserializing) return;
            // Removing the Direccion sets IDDireccion to null, and that scalar change is what
            // marks the Pedido modified.
            if (Direccion != null) { if (IDDireccion != Direccion.IDDireccion) IDDireccion = Direccion.IDDireccion; }
            else if (IDDireccion != null) IDDireccion = null;
            this.RecordReferenceChange("Direccion", previousValue, Direccion);
        }
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing) return;
            // A null Proveedor with a key already null writes nothing and only records the
            // reference change.
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
        private void FixupSucursalDestino(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // Copies IDSucursal of the destination branch into IDSucursalDestino only.
            if (SucursalDestino != null) { if (IDSucursalDestino != SucursalDestino.IDSucursal) IDSucursalDestino = SucursalDestino.IDSucursal; }
            else if (IDSucursalDestino != null) IDSucursalDestino = null;
            this.RecordReferenceChange("SucursalDestino", previousValue, SucursalDestino);
        }
        private void FixupSucursalOrigen(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // Copies IDSucursal of the origin branch into IDSucursalOrigen only.
            if (SucursalOrigen != null) { if (IDSucursalOrigen != SucursalOrigen.IDSucursal) IDSucursalOrigen = SucursalOrigen.IDSucursal; }
            else if (IDSucursalOrigen != null) IDSucursalOrigen = null;
            this.RecordReferenceChange("SucursalOrigen", previousValue, SucursalOrigen);
        }
        private void FixupTemporada(Temporada previousValue)
        {
            if (IsDeserializing) return;
            // Assigning a Temporada with key 4 writes 4 to IDTemporada unless it already holds 4.
            if (Temporada != null) { if (IDTemporada != Temporada.IDTemporada) IDTemporada = Temporada.IDTemporada; }
            else if (IDTemporada != null) IDTemporada = null;
            this.RecordReferenceChange("Temporada", previousValue, Temporada);
        }
        private void FixupTerminoPago(TerminoPago previousValue)
        {
            if (IsDeserializing) return;
            // Keeps IDTerminoPago equal to the reference's key, or null when the reference is
            // removed.
            if (TerminoPago != null) { if (IDTerminoPago != TerminoPago.IDTerminoPago) IDTerminoPago = TerminoPago.IDTerminoPago; }
            else if (IDTerminoPago != null) IDTerminoPago = null;
            this.RecordReferenceChange("TerminoPago", previousValue, TerminoPago);
        }
        private void FixupTipoDocumentoFactura(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            // The key comes from IDTipoDocumento of the assigned TipoDocumento.
            if (TipoDocumentoFactura != null) { if (IDTipoDocumentoFactura != TipoDocumentoFactura.IDTipoDocumento) IDTipoDocumentoFactura = TipoDocumentoFactura.IDTipoDocumento; }
            else if (IDTipoDocumentoFactura != null) IDTipoDocumentoFactura = null;
            this.RecordReferenceChange("TipoDocumentoFactura", previousValue, TipoDocumentoFactura);
        }
        private void FixupUsuarioPicking(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // The picking user's key comes from Usuario.IDUsuario, matching the comparison in the
            // IDUsuarioPicking setter.
            if (UsuarioPicking != null) { if (IDUsuarioPicking != UsuarioPicking.IDUsuario) IDUsuarioPicking = UsuarioPicking.IDUsuario; }
            else if (IDUsuarioPicking != null) IDUsuarioPicking = null;
            this.RecordReferenceChange("UsuarioPicking", previousValue, UsuarioPicking);
        }
        private void FixupVendedorMayorista(VendedorMayorista previousValue)
        {
            if (IsDeserializing) return;
            // Keeps IDVendedorMayorista equal to the reference's key, or null when the reference
            // is removed.
            if (VendedorMayorista != null) { if (IDVendedorMayorista != VendedorMayorista.IDVendedorMayorista) IDVendedorMayorista = VendedorMayorista.IDVendedorMayorista; }
            else if (IDVendedorMayorista != null) IDVendedorMayorista = null;
            this.RecordReferenceChange("VendedorMayorista", previousValue, VendedorMayorista);
        }
        private void FixupSKUs(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, no back-links are set and nothing is recorded for added or
            // removed lines.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (PedidoSKU item in e.NewItems)
            {
                // The back-link is set on every added line, whether or not this Pedido is
                // tracking.
                item.Pedido = this;
                // A line added while this Pedido tracks starts tracking too, so its later edits
                // are recorded, and the addition is recorded under SKUs.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("SKUs", item); }
            }
            if (e.OldItems != null) foreach (PedidoSKU item in e.OldItems)
            {
                // The back-link is cleared only if it still points here, so a line already moved
                // to another Pedido keeps its new owner.
                if (ReferenceEquals(item.Pedido, this)) item.Pedido = null;
                // Removals are recorded only while tracking is enabled; with tracking off the
                // tracker keeps no note of the removed line.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("SKUs", item);
            }
        }
    }
}
