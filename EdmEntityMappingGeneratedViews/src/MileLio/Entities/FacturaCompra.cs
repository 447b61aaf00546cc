// FacturaCompra: entidad del modelo MileLioEntities (tabla C_Factura_Compra, hereda de Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FacturaCompra : Documento
    {

        /// <summary>
        /// The scalar columns below share one pattern. The getter returns the backing field, and
        /// the setter passes the field, the new value and the property's own name to SetProperty
        /// from the base class. None of these setters checks ranges, signs or nulls itself.
        /// </summary>
        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private decimal _totalImpuestos;
        [DataMember] public decimal TotalImpuestos { get { return _totalImpuestos; } set { SetProperty(ref _totalImpuestos, value, "TotalImpuestos"); } }
        private decimal _totalDescuentos;
        [DataMember] public decimal TotalDescuentos { get { return _totalDescuentos; } set { SetProperty(ref _totalDescuentos, value, "TotalDescuentos"); } }
        private decimal _totalFinalIvaIncl;
        [DataMember] public decimal TotalFinalIvaIncl { get { return _totalFinalIvaIncl; } set { SetProperty(ref _totalFinalIvaIncl, value, "TotalFinalIvaIncl"); } }
        /// <summary>
        /// ImportePendiente is the only nullable amount among these totals. C# arithmetic with a
        /// null decimal? gives null, so code that sums or compares it must treat null apart from
        /// zero.
        /// </summary>
        private decimal? _importePendiente;
        [DataMember] public decimal? ImportePendiente { get { return _importePendiente; } set { SetProperty(ref _importePendiente, value, "ImportePendiente"); } }
        private decimal _redondeo;
        [DataMember] public decimal Redondeo { get { return _redondeo; } set { SetProperty(ref _redondeo, value, "Redondeo"); } }
        private int _recargo;
        [DataMember] public int Recargo { get { return _recargo; } set { SetProperty(ref _recargo, value, "Recargo"); } }
        private decimal _descuento1;
        [DataMember] public decimal Descuento1 { get { return _descuento1; } set { SetProperty(ref _descuento1, value, "Descuento1"); } }
        private double _descuento2;
        [DataMember] public double Descuento2 { get { return _descuento2; } set { SetProperty(ref _descuento2, value, "Descuento2"); } }
        /// <summary>
        /// Each nullable ID below that has a matching reference property follows one rule. When the
        /// value changes outside deserialization and the loaded reference carries a different key,
        /// the reference is dropped before the field is stored, so the key and the reference never
        /// name two different rows. During deserialization the check is skipped, so a graph being
        /// read back keeps both the key and the reference as they arrive.
        /// </summary>
        private long? _iDSucursalImputacion;
        [DataMember] public long? IDSucursalImputacion { get { return _iDSucursalImputacion; } set { if (_iDSucursalImputacion != value && !IsDeserializing) { if (SucursalImputacion != null && SucursalImputacion.IDSucursal != value) SucursalImputacion = null; } SetProperty(ref _iDSucursalImputacion, value, "IDSucursalImputacion"); } }
        private long? _iDProveedor;
        /// <summary>
        /// Example: Proveedor holds a supplier whose IDProveedor is 7, and the key is set to 9.
        /// Because 7 differs from 9, Proveedor is set to null. When FixupProveedor runs for that
        /// assignment, it sees a null reference with the key still at 7, so it sets the key to
        /// null. That re-enters this setter with nothing left to clear. Control then returns here
        /// and SetProperty stores 9, leaving key 9 with no loaded supplier.
        /// </summary>
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value && !IsDeserializing) { if (Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; } SetProperty(ref _iDProveedor, value, "IDProveedor"); } }
        private long? _iDCliente;
        /// <summary>
        /// The supplier key and the customer key are each kept in step with their own reference on
        /// their own. Nothing here requires one of them, or forbids both.
        /// </summary>
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        /// <summary>
        /// The Emisor strings are stored on the invoice itself. Setting IDProveedor or Proveedor
        /// does not touch them, so they can differ from the linked supplier.
        /// </summary>
        private string _emisorNumRegImpositivo;
        [DataMember] public string EmisorNumRegImpositivo { get { return _emisorNumRegImpositivo; } set { SetProperty(ref _emisorNumRegImpositivo, value, "EmisorNumRegImpositivo"); } }
        private string _emisorEmpresa;
        [DataMember] public string EmisorEmpresa { get { return _emisorEmpresa; } set { SetProperty(ref _emisorEmpresa, value, "EmisorEmpresa"); } }
        private string _emisorDireccion;
        [DataMember] public string EmisorDireccion { get { return _emisorDireccion; } set { SetProperty(ref _emisorDireccion, value, "EmisorDireccion"); } }
        private string _observaciones;
        [DataMember] public string Observaciones { get { return _observaciones; } set { SetProperty(ref _observaciones, value, "Observaciones"); } }
        private DateTime? _fechaVencimiento;
        [DataMember] public DateTime? FechaVencimiento { get { return _fechaVencimiento; } set { SetProperty(ref _fechaVencimiento, value, "FechaVencimiento"); } }
        private long? _iDUsuarioCajero;
        /// <summary>
        /// Cajero and UsuarioRecepcion both point at Usuario, but each has its own key and fixup.
        /// One user may fill both roles, and clearing one leaves the other as it is.
        /// </summary>
        [DataMember] public long? IDUsuarioCajero { get { return _iDUsuarioCajero; } set { if (_iDUsuarioCajero != value && !IsDeserializing) { if (Cajero != null && Cajero.IDUsuario != value) Cajero = null; } SetProperty(ref _iDUsuarioCajero, value, "IDUsuarioCajero"); } }
        private long? _iDUsuarioRecepcion;
        [DataMember] public long? IDUsuarioRecepcion { get { return _iDUsuarioRecepcion; } set { if (_iDUsuarioRecepcion != value && !IsDeserializing) { if (UsuarioRecepcion != null && UsuarioRecepcion.IDUsuario != value) UsuarioRecepcion = null; } SetProperty(ref _iDUsuarioRecepcion, value, "IDUsuarioRecepcion"); } }
        private long? _iDOrdenCompra;
        /// <summary>
        /// The key here is named IDOrdenCompra, while the target's key is Orden.IDOrden. The
        /// mismatch test and FixupOrden both use that pair.
        /// </summary>
        [DataMember] public long? IDOrdenCompra { get { return _iDOrdenCompra; } set { if (_iDOrdenCompra != value && !IsDeserializing) { if (Orden != null && Orden.IDOrden != value) Orden = null; } SetProperty(ref _iDOrdenCompra, value, "IDOrdenCompra"); } }
        private decimal _valorCotizacion;
        [DataMember] public decimal ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
        private decimal? _cotizacionUSD;
        [DataMember] public decimal? CotizacionUSD { get { return _cotizacionUSD; } set { SetProperty(ref _cotizacionUSD, value, "CotizacionUSD"); } }
        private long? _iDArqueoApertura;
        /// <summary>
        /// IDArqueoApertura is matched against AperturaCaja.IDArqueoCaja, so the key and the loaded
        /// cash count are kept in step under different names.
        /// </summary>
        [DataMember] public long? IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value && !IsDeserializing) { if (AperturaCaja != null && AperturaCaja.IDArqueoCaja != value) AperturaCaja = null; } SetProperty(ref _iDArqueoApertura, value, "IDArqueoApertura"); } }
        private long? _iDTerminoPago;
        [DataMember] public long? IDTerminoPago { get { return _iDTerminoPago; } set { if (_iDTerminoPago != value && !IsDeserializing) { if (Termino_Pago != null && Termino_Pago.IDTerminoPago != value) Termino_Pago = null; } SetProperty(ref _iDTerminoPago, value, "IDTerminoPago"); } }
        private bool _activeForReplication;
        [DataMember] public bool ActiveForReplication { get { return _activeForReplication; } set { SetProperty(ref _activeForReplication, value, "ActiveForReplication"); } }
        private decimal? _ratioCostoPlaza;
        [DataMember] public decimal? RatioCostoPlaza { get { return _ratioCostoPlaza; } set { SetProperty(ref _ratioCostoPlaza, value, "RatioCostoPlaza"); } }
        private decimal? _externalID1;
        [DataMember] public decimal? ExternalID1 { get { return _externalID1; } set { SetProperty(ref _externalID1, value, "ExternalID1"); } }
        private decimal? _externalID2;
        [DataMember] public decimal? ExternalID2 { get { return _externalID2; } set { SetProperty(ref _externalID2, value, "ExternalID2"); } }
        private decimal? _externalTotal;
        [DataMember] public decimal? ExternalTotal { get { return _externalTotal; } set { SetProperty(ref _externalTotal, value, "ExternalTotal"); } }
        /// <summary>
        /// Each reference setter goes through SetReference with its own Fixup method and the
        /// property name. That fixup copies the key from the new reference, so assigning a
        /// reference also updates the matching ID property.
        /// </summary>
        private ArqueoCaja _aperturaCaja;
        [DataMember] public ArqueoCaja AperturaCaja { get { return _aperturaCaja; } set { SetReference(ref _aperturaCaja, value, FixupAperturaCaja, "AperturaCaja"); } }
        private Usuario _cajero;
        [DataMember] public Usuario Cajero { get { return _cajero; } set { SetReference(ref _cajero, value, FixupCajero, "Cajero"); } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private Orden _orden;
        [DataMember] public Orden Orden { get { return _orden; } set { SetReference(ref _orden, value, FixupOrden, "Orden"); } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { SetReference(ref _proveedor, value, FixupProveedor, "Proveedor"); } }
        private Sucursal _sucursalImputacion;
        [DataMember] public Sucursal SucursalImputacion { get { return _sucursalImputacion; } set { SetReference(ref _sucursalImputacion, value, FixupSucursalImputacion, "SucursalImputacion"); } }
        private TerminoPago _termino_Pago;
        [DataMember] public TerminoPago Termino_Pago { get { return _termino_Pago; } set { SetReference(ref _termino_Pago, value, FixupTermino_Pago, "Termino_Pago"); } }
        private Usuario _usuarioRecepcion;
        [DataMember] public Usuario UsuarioRecepcion { get { return _usuarioRecepcion; } set { SetReference(ref _usuarioRecepcion, value, FixupUsuarioRecepcion, "UsuarioRecepcion"); } }
        /// <summary>The Documento row of this same object (shared key).</summary>
        public Documento Documento { get { return this; } }
        /// <summary>
        /// Each collection is created on first read with its fixup handler already subscribed.
        /// Reading it therefore never yields null, even on a new invoice, and
        /// ClearNavigationProperties depends on that.
        /// </summary>
        private TrackableCollection<CarpetaImportacionLinea> _carpeta_Importacion_Linea;
        [DataMember] public TrackableCollection<CarpetaImportacionLinea> Carpeta_Importacion_Linea
        {
            get { if (_carpeta_Importacion_Linea == null) { _carpeta_Importacion_Linea = new TrackableCollection<CarpetaImportacionLinea>(); _carpeta_Importacion_Linea.CollectionChanged += FixupCarpeta_Importacion_Linea; } return _carpeta_Importacion_Linea; }
            // Assigning the same instance does nothing. Replacing the collection while change
            // tracking is on throws InvalidOperationException. Otherwise the handler moves from
            // the old collection to the new one, so the old list stops fixing up this invoice. A
            // null value is accepted, and the next read creates a fresh empty collection.
            set { if (!ReferenceEquals(_carpeta_Importacion_Linea, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_carpeta_Importacion_Linea != null) _carpeta_Importacion_Linea.CollectionChanged -= FixupCarpeta_Importacion_Linea; _carpeta_Importacion_Linea = value; if (_carpeta_Importacion_Linea != null) _carpeta_Importacion_Linea.CollectionChanged += FixupCarpeta_Importacion_Linea; OnNavigationPropertyChanged("Carpeta_Importacion_Linea"); } }
        }
        private TrackableCollection<FacturaCompraLinea> _lineas;
        [DataMember] public TrackableCollection<FacturaCompraLinea> Lineas
        {
            // LineasReales in the other part of this class copies this collection into a new list
            // of IFacturaLinea. Adding to that copy does not add lines here.
            get { if (_lineas == null) { _lineas = new TrackableCollection<FacturaCompraLinea>(); _lineas.CollectionChanged += FixupLineas; } return _lineas; }
            set { if (!ReferenceEquals(_lineas, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_lineas != null) _lineas.CollectionChanged -= FixupLineas; _lineas = value; if (_lineas != null) _lineas.CollectionChanged += FixupLineas; OnNavigationPropertyChanged("Lineas"); } }
        }
        private TrackableCollection<FacturaCompraMedioPago> _mediosPago;
        [DataMember] public TrackableCollection<FacturaCompraMedioPago> MediosPago
        {
            // IFacturaMediosPagoSinVales filters this collection by TipoMPago on each read. Adding
            // a voucher payment here leaves that view unchanged, and any other payment shows up in
            // it.
            get { if (_mediosPago == null) { _mediosPago = new TrackableCollection<FacturaCompraMedioPago>(); _mediosPago.CollectionChanged += FixupMediosPago; } return _mediosPago; }
            set { if (!ReferenceEquals(_mediosPago, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_mediosPago != null) _mediosPago.CollectionChanged -= FixupMediosPago; _mediosPago = value; if (_mediosPago != null) _mediosPago.CollectionChanged += FixupMediosPago; OnNavigationPropertyChanged("MediosPago"); } }
        }
        private TrackableCollection<FacturaCompraVencimiento> _vencimientos;
        [DataMember] public TrackableCollection<FacturaCompraVencimiento> Vencimientos
        {
            get { if (_vencimientos == null) { _vencimientos = new TrackableCollection<FacturaCompraVencimiento>(); _vencimientos.CollectionChanged += FixupVencimientos; } return _vencimientos; }
            set { if (!ReferenceEquals(_vencimientos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_vencimientos != null) _vencimientos.CollectionChanged -= FixupVencimientos; _vencimientos = value; if (_vencimientos != null) _vencimientos.CollectionChanged += FixupVencimientos; OnNavigationPropertyChanged("Vencimientos"); } }
        }
        private TrackableCollection<ChequeRecibido> _cheque_Recibido;
        /// <summary>
        /// The back-reference set on a ChequeRecibido is FacturaCompraUso, not FacturaCompra,
        /// unlike the line, payment and due-date collections.
        /// </summary>
        [DataMember] public TrackableCollection<ChequeRecibido> Cheque_Recibido
        {
            get { if (_cheque_Recibido == null) { _cheque_Recibido = new TrackableCollection<ChequeRecibido>(); _cheque_Recibido.CollectionChanged += FixupCheque_Recibido; } return _cheque_Recibido; }
            set { if (!ReferenceEquals(_cheque_Recibido, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_cheque_Recibido != null) _cheque_Recibido.CollectionChanged -= FixupCheque_Recibido; _cheque_Recibido = value; if (_cheque_Recibido != null) _cheque_Recibido.CollectionChanged += FixupCheque_Recibido; OnNavigationPropertyChanged("Cheque_Recibido"); } }
        }
        private TrackableCollection<DocumentoFormulario> _formularios;
        /// <summary>
        /// Items in Formularios get no back-reference to this invoice. Their fixup only handles
        /// change tracking.
        /// </summary>
        [DataMember] public TrackableCollection<DocumentoFormulario> Formularios
        {
            get { if (_formularios == null) { _formularios = new TrackableCollection<DocumentoFormulario>(); _formularios.CollectionChanged += FixupFormularios; } return _formularios; }
            set { if (!ReferenceEquals(_formularios, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_formularios != null) _formularios.CollectionChanged -= FixupFormularios; _formularios = value; if (_formularios != null) _formularios.CollectionChanged += FixupFormularios; OnNavigationPropertyChanged("Formularios"); } }
        }
        /// <summary>
        /// The base class clears first. Each reference is then set to null, and when its fixup runs
        /// the matching key becomes null too. The collections are cleared through their getters,
        /// which create them if missing, so no null check is needed.
        /// </summary>
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); AperturaCaja = null; Cajero = null; Cliente = null; Orden = null; Proveedor = null; SucursalImputacion = null; Termino_Pago = null; UsuarioRecepcion = null; Carpeta_Importacion_Linea.Clear(); Lineas.Clear(); MediosPago.Clear(); Vencimientos.Clear(); Cheque_Recibido.Clear(); Formularios.Clear(); }
        private void FixupAperturaCaja(ArqueoCaja previousValue)
        {
            // Returning here during deserialization also skips RecordReferenceChange. References
            // read back into a graph are therefore neither synced to keys nor logged as edits.
            if (IsDeserializing) return;
            // The key is written only when it differs from the reference's key. Writing it
            // re-enters the key setter, which finds the keys equal and keeps the reference. If the
            // reference was removed, a non-null key is set to null instead.
            if (AperturaCaja != null) { if (IDArqueoApertura != AperturaCaja.IDArqueoCaja) IDArqueoApertura = AperturaCaja.IDArqueoCaja; }
            else if (IDArqueoApertura != null) IDArqueoApertura = null;
            // The old and new references are recorded every time the fixup gets past the
            // deserialization check, even if the key needed no change.
            this.RecordReferenceChange("AperturaCaja", previousValue, AperturaCaja);
        }
        private void FixupCajero(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // Same sync as FixupAperturaCaja: IDUsuarioCajero follows Cajero.IDUsuario, or becomes
            // null when the cashier reference is removed.
            if (Cajero != null) { if (IDUsuarioCajero != Cajero.IDUsuario) IDUsuarioCajero = Cajero.IDUsuario; }
            else if (IDUsuarioCajero != null) IDUsuarioCajero = null;
            this.RecordReferenceChange("Cajero", previousValue, Cajero);
        }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            // IDCliente is copied from the new customer, or nulled when the customer reference is
            // cleared, before the change is recorded.
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupOrden(Orden previousValue)
        {
            if (IsDeserializing) return;
            // The key written here is IDOrdenCompra, taken from Orden.IDOrden.
            if (Orden != null) { if (IDOrdenCompra != Orden.IDOrden) IDOrdenCompra = Orden.IDOrden; }
            else if (IDOrdenCompra != null) IDOrdenCompra = null;
            this.RecordReferenceChange("Orden", previousValue, Orden);
        }
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing) return;
            // If the new supplier's IDProveedor is null, the comparison sees two nulls only when
            // the key is already null. Otherwise the key is set to null to match.
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
        private void FixupSucursalImputacion(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // IDSucursalImputacion is taken from SucursalImputacion.IDSucursal, so assigning a
            // branch object is enough to set the key.
            if (SucursalImputacion != null) { if (IDSucursalImputacion != SucursalImputacion.IDSucursal) IDSucursalImputacion = SucursalImputacion.IDSucursal; }
            else if (IDSucursalImputacion != null) IDSucursalImputacion = null;
            this.RecordReferenceChange("SucursalImputacion", previousValue, SucursalImputacion);
        }
        private void FixupTermino_Pago(TerminoPago previousValue)
        {
            if (IsDeserializing) return;
            // The property Termino_Pago and the key IDTerminoPago share the name IDTerminoPago on
            // the target, so the comparison is direct.
            if (Termino_Pago != null) { if (IDTerminoPago != Termino_Pago.IDTerminoPago) IDTerminoPago = Termino_Pago.IDTerminoPago; }
            else if (IDTerminoPago != null) IDTerminoPago = null;
            this.RecordReferenceChange("Termino_Pago", previousValue, Termino_Pago);
        }
        private void FixupUsuarioRecepcion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // UsuarioRecepcion is synced apart from Cajero, even though both refer to Usuario
            // rows.
            if (UsuarioRecepcion != null) { if (IDUsuarioRecepcion != UsuarioRecepcion.IDUsuario) IDUsuarioRecepcion = UsuarioRecepcion.IDUsuario; }
            else if (IDUsuarioRecepcion != null) IDUsuarioRecepcion = null;
            this.RecordReferenceChange("UsuarioRecepcion", previousValue, UsuarioRecepcion);
        }
        private void FixupCarpeta_Importacion_Linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items deserialized into the collection keep whatever back-reference they arrived
            // with, and no addition or removal is recorded.
            if (IsDeserializing) return;
            // NewItems and OldItems are both checked on every event. A replace, which carries
            // both, is handled by linking the new item and unlinking the old one.
            if (e.NewItems != null) foreach (CarpetaImportacionLinea item in e.NewItems)
            {
                // The item is pointed at this invoice. An item taken from another invoice has its
                // reference overwritten here.
                item.CFacturaCompra = this;
                // Child tracking starts only when this invoice is already tracking, so items added
                // before StartTracking are not recorded one by one. An item already tracking is
                // not restarted.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Carpeta_Importacion_Linea", item); }
            }
            if (e.OldItems != null) foreach (CarpetaImportacionLinea item in e.OldItems)
            {
                // The back-reference is cleared only if it still points here. The item may already
                // belong to another invoice, and clearing it then would detach it from its new
                // owner.
                if (ReferenceEquals(item.CFacturaCompra, this)) item.CFacturaCompra = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Carpeta_Importacion_Linea", item);
            }
        }
        private void FixupLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaCompraLinea item in e.NewItems)
            {
                // Adding a line sets its FacturaCompra to this invoice, so the line's own
                // reference and this collection stay in step.
                item.FacturaCompra = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Lineas", item); }
            }
            if (e.OldItems != null) foreach (FacturaCompraLinea item in e.OldItems)
            {
                // A removed line loses its invoice reference only when that reference is still
                // this invoice. The removal is recorded only while tracking is on.
                if (ReferenceEquals(item.FacturaCompra, this)) item.FacturaCompra = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Lineas", item);
            }
        }
        private void FixupMediosPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaCompraMedioPago item in e.NewItems)
            {
                // Same linking as FixupLineas, for payments: each added payment points back here
                // and starts tracking with this invoice.
                item.FacturaCompra = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("MediosPago", item); }
            }
            if (e.OldItems != null) foreach (FacturaCompraMedioPago item in e.OldItems)
            {
                if (ReferenceEquals(item.FacturaCompra, this)) item.FacturaCompra = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("MediosPago", item);
            }
        }
        private void FixupVencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaCompraVencimiento item in e.NewItems)
            {
                // Due dates added to Vencimientos are pointed at this invoice, and start tracking
                // if it is tracking.
                item.FacturaCompra = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Vencimientos", item); }
            }
            if (e.OldItems != null) foreach (FacturaCompraVencimiento item in e.OldItems)
            {
                if (ReferenceEquals(item.FacturaCompra, this)) item.FacturaCompra = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Vencimientos", item);
            }
        }
        private void FixupCheque_Recibido(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (ChequeRecibido item in e.NewItems)
            {
                // A cheque added here has FacturaCompraUso set to this invoice, which marks which
                // purchase invoice used it.
                item.FacturaCompraUso = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Cheque_Recibido", item); }
            }
            if (e.OldItems != null) foreach (ChequeRecibido item in e.OldItems)
            {
                // The cheque's FacturaCompraUso is cleared only if it still names this invoice.
                if (ReferenceEquals(item.FacturaCompraUso, this)) item.FacturaCompraUso = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Cheque_Recibido", item);
            }
        }
        private void FixupFormularios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (DocumentoFormulario item in e.NewItems)
            {
                // Only tracking is handled for forms. Nothing on the form is set to point at this
                // invoice.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Formularios", item); }
            }
            if (e.OldItems != null) foreach (DocumentoFormulario item in e.OldItems)
            {
                // Removing a form records the removal when tracking is on, and leaves the form
                // itself unchanged.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Formularios", item);
            }
        }
    }
}
