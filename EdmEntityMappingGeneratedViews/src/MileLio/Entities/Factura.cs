// Factura: entidad del modelo MileLioEntities (tabla Factura, hereda de Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Factura : Documento
    {

        /// <summary>
        /// Each scalar property below keeps its value in a private field and writes only through
        /// SetProperty, passing the field by reference, the new value and a name string. That
        /// string is the only name SetProperty receives, so it must stay equal to the property name
        /// if either is renamed.
        /// </summary>
        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        /// <summary>
        /// TotalImpuestos is the amount that TotalFinalSinIVA subtracts from TotalFinalIVAIncl, so
        /// a change in how taxes are stored here also changes that derived total.
        /// </summary>
        private decimal _totalImpuestos;
        [DataMember] public decimal TotalImpuestos { get { return _totalImpuestos; } set { SetProperty(ref _totalImpuestos, value, "TotalImpuestos"); } }
        private decimal _totalDescuentos;
        [DataMember] public decimal TotalDescuentos { get { return _totalDescuentos; } set { SetProperty(ref _totalDescuentos, value, "TotalDescuentos"); } }
        private decimal _redondeo;
        [DataMember] public decimal Redondeo { get { return _redondeo; } set { SetProperty(ref _redondeo, value, "Redondeo"); } }
        /// <summary>
        /// Descuento is a double while the money amounts around it are decimal. C# has no implicit
        /// conversion between the two, so arithmetic that combines them needs an explicit cast, and
        /// the double side carries binary rounding.
        /// </summary>
        private double _descuento;
        [DataMember] public double Descuento { get { return _descuento; } set { SetProperty(ref _descuento, value, "Descuento"); } }
        /// <summary>
        /// Extornada, IngresoManual and Suspendida are plain flags. Nothing in this class reads
        /// them, so setting one only stores it and passes its name to SetProperty.
        /// </summary>
        private bool _extornada;
        [DataMember] public bool Extornada { get { return _extornada; } set { SetProperty(ref _extornada, value, "Extornada"); } }
        private bool _ingresoManual;
        [DataMember] public bool IngresoManual { get { return _ingresoManual; } set { SetProperty(ref _ingresoManual, value, "IngresoManual"); } }
        private string _numRegImpositivo;
        [DataMember] public string NumRegImpositivo { get { return _numRegImpositivo; } set { SetProperty(ref _numRegImpositivo, value, "NumRegImpositivo"); } }
        private string _empresaCliente;
        [DataMember] public string EmpresaCliente { get { return _empresaCliente; } set { SetProperty(ref _empresaCliente, value, "EmpresaCliente"); } }
        private string _mensaje;
        [DataMember] public string Mensaje { get { return _mensaje; } set { SetProperty(ref _mensaje, value, "Mensaje"); } }
        private string _observaciones;
        [DataMember] public string Observaciones { get { return _observaciones; } set { SetProperty(ref _observaciones, value, "Observaciones"); } }
        private bool _suspendida;
        [DataMember] public bool Suspendida { get { return _suspendida; } set { SetProperty(ref _suspendida, value, "Suspendida"); } }
        private int _tTipo;
        [DataMember] public int tTipo { get { return _tTipo; } set { SetProperty(ref _tTipo, value, "tTipo"); } }
        /// <summary>
        /// FechaVencimiento is nullable, so a missing due date stays distinct from any real date,
        /// including DateTime.MinValue.
        /// </summary>
        private DateTime? _fechaVencimiento;
        [DataMember] public DateTime? FechaVencimiento { get { return _fechaVencimiento; } set { SetProperty(ref _fechaVencimiento, value, "FechaVencimiento"); } }
        /// <summary>
        /// This field holds the key that pairs with the Cajero reference further down. The IDCajero
        /// setter and FixupCajero keep the two in step, each from its own side.
        /// </summary>
        private long? _iDCajero;
        /// <summary>
        /// When the key actually changes outside deserialization and the loaded Cajero carries a
        /// different IDUsuario, the reference is dropped first so key and reference never disagree.
        /// Example: Cajero has IDUsuario 5 and IDCajero is set to 7. Cajero = null runs
        /// FixupCajero, which still sees IDCajero 5 and sets it to null through this same setter.
        /// That nested call finds no Cajero and stores null. Control then returns here and
        /// SetProperty stores 7. Setting 5 while the field is already 5 skips the check entirely.
        /// </summary>
        [DataMember] public long? IDCajero { get { return _iDCajero; } set { if (_iDCajero != value && !IsDeserializing) { if (Cajero != null && Cajero.IDUsuario != value) Cajero = null; } SetProperty(ref _iDCajero, value, "IDCajero"); } }
        private long? _iDVendedor;
        /// <summary>
        /// IDVendedor follows the IDCajero pattern and compares against Vendedor.IDUsuario. Both
        /// keys point at Usuario objects, but each is checked only against its own reference, so
        /// they can name the same user or different ones.
        /// </summary>
        [DataMember] public long? IDVendedor { get { return _iDVendedor; } set { if (_iDVendedor != value && !IsDeserializing) { if (Vendedor != null && Vendedor.IDUsuario != value) Vendedor = null; } SetProperty(ref _iDVendedor, value, "IDVendedor"); } }
        private long? _iDEnvioVenta;
        /// <summary>
        /// The comparison here uses EnvioVenta.IDEnvio, a member whose name differs from this key,
        /// so the pairing depends on that member of EnvioVenta.
        /// </summary>
        [DataMember] public long? IDEnvioVenta { get { return _iDEnvioVenta; } set { if (_iDEnvioVenta != value && !IsDeserializing) { if (EnvioVenta != null && EnvioVenta.IDEnvio != value) EnvioVenta = null; } SetProperty(ref _iDEnvioVenta, value, "IDEnvioVenta"); } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value && !IsDeserializing) { if (Cliente != null && Cliente.IDCliente != value) Cliente = null; } SetProperty(ref _iDCliente, value, "IDCliente"); } }
        private long? _iDPedido;
        /// <summary>
        /// Pedido is matched through IDDocumento, not through a member named after the key. The
        /// same holds for FacturaAnulacion, ValeAutoGenerado and ValeVendido.
        /// </summary>
        [DataMember] public long? IDPedido { get { return _iDPedido; } set { if (_iDPedido != value && !IsDeserializing) { if (Pedido != null && Pedido.IDDocumento != value) Pedido = null; } SetProperty(ref _iDPedido, value, "IDPedido"); } }
        private long? _iDListaPrecio;
        [DataMember] public long? IDListaPrecio { get { return _iDListaPrecio; } set { if (_iDListaPrecio != value && !IsDeserializing) { if (ListaPrecio != null && ListaPrecio.IDListaPrecio != value) ListaPrecio = null; } SetProperty(ref _iDListaPrecio, value, "IDListaPrecio"); } }
        private long? _iDFidelizacionCliente;
        /// <summary>
        /// When this key changes, a loaded FidelizacionCliente with a different
        /// IDFidelizacionCliente is cleared before the new key is stored, which is the same pattern
        /// the IDCajero setter traces.
        /// </summary>
        [DataMember] public long? IDFidelizacionCliente { get { return _iDFidelizacionCliente; } set { if (_iDFidelizacionCliente != value && !IsDeserializing) { if (FidelizacionCliente != null && FidelizacionCliente.IDFidelizacionCliente != value) FidelizacionCliente = null; } SetProperty(ref _iDFidelizacionCliente, value, "IDFidelizacionCliente"); } }
        private decimal _totalFinalIVAIncl;
        /// <summary>
        /// TotalFinalIVAIncl is the minuend of TotalFinalSinIVA. The subtraction has no sign check,
        /// so a stored 0 with 210 in taxes yields -210.
        /// </summary>
        [DataMember] public decimal TotalFinalIVAIncl { get { return _totalFinalIVAIncl; } set { SetProperty(ref _totalFinalIVAIncl, value, "TotalFinalIVAIncl"); } }
        private decimal _totalDescuentosSinIVA;
        [DataMember] public decimal TotalDescuentosSinIVA { get { return _totalDescuentosSinIVA; } set { SetProperty(ref _totalDescuentosSinIVA, value, "TotalDescuentosSinIVA"); } }
        private decimal _recargo;
        [DataMember] public decimal Recargo { get { return _recargo; } set { SetProperty(ref _recargo, value, "Recargo"); } }
        private long? _iDFacturaAnulacion;
        /// <summary>
        /// FacturaAnulacion is itself a Factura, so this key links one invoice row to another. The
        /// check compares the key with the other invoice's IDDocumento, a member that is not
        /// declared in this class.
        /// </summary>
        [DataMember] public long? IDFacturaAnulacion { get { return _iDFacturaAnulacion; } set { if (_iDFacturaAnulacion != value && !IsDeserializing) { if (FacturaAnulacion != null && FacturaAnulacion.IDDocumento != value) FacturaAnulacion = null; } SetProperty(ref _iDFacturaAnulacion, value, "IDFacturaAnulacion"); } }
        private decimal _valorCotizacion;
        [DataMember] public decimal ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
        private long? _iDArqueoApertura;
        /// <summary>
        /// IDArqueoApertura is compared against ArqueoApertura.IDArqueoCaja. A mismatch clears the
        /// loaded ArqueoCaja before the new key is stored.
        /// </summary>
        [DataMember] public long? IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value && !IsDeserializing) { if (ArqueoApertura != null && ArqueoApertura.IDArqueoCaja != value) ArqueoApertura = null; } SetProperty(ref _iDArqueoApertura, value, "IDArqueoApertura"); } }
        private long? _iDValeAutoGenerado;
        /// <summary>
        /// IDValeAutoGenerado and IDValeVendido both reference Vale through IDDocumento. Each is
        /// reconciled only with its own navigation property, so clearing one never touches the
        /// other.
        /// </summary>
        [DataMember] public long? IDValeAutoGenerado { get { return _iDValeAutoGenerado; } set { if (_iDValeAutoGenerado != value && !IsDeserializing) { if (ValeAutoGenerado != null && ValeAutoGenerado.IDDocumento != value) ValeAutoGenerado = null; } SetProperty(ref _iDValeAutoGenerado, value, "IDValeAutoGenerado"); } }
        private long? _iDValeVendido;
        [DataMember] public long? IDValeVendido { get { return _iDValeVendido; } set { if (_iDValeVendido != value && !IsDeserializing) { if (ValeVendido != null && ValeVendido.IDDocumento != value) ValeVendido = null; } SetProperty(ref _iDValeVendido, value, "IDValeVendido"); } }
        private decimal _totalNeto;
        [DataMember] public decimal TotalNeto { get { return _totalNeto; } set { SetProperty(ref _totalNeto, value, "TotalNeto"); } }
        private string _direccion;
        [DataMember] public string Direccion { get { return _direccion; } set { SetProperty(ref _direccion, value, "Direccion"); } }
        private decimal _descuentoTotalUsuarioSinIVA;
        /// <summary>
        /// The discount totals from here down are stored exactly as set. Nothing in this class
        /// derives one from another or converts between the SinIVA and IVAInc figures, so the
        /// caller keeps them consistent.
        /// </summary>
        [DataMember] public decimal DescuentoTotalUsuarioSinIVA { get { return _descuentoTotalUsuarioSinIVA; } set { SetProperty(ref _descuentoTotalUsuarioSinIVA, value, "DescuentoTotalUsuarioSinIVA"); } }
        private decimal _descuentoTotalPromoFinancierasIVAInc;
        [DataMember] public decimal DescuentoTotalPromoFinancierasIVAInc { get { return _descuentoTotalPromoFinancierasIVAInc; } set { SetProperty(ref _descuentoTotalPromoFinancierasIVAInc, value, "DescuentoTotalPromoFinancierasIVAInc"); } }
        private decimal _descuentoTotalPromoReglasSinIVA;
        [DataMember] public decimal DescuentoTotalPromoReglasSinIVA { get { return _descuentoTotalPromoReglasSinIVA; } set { SetProperty(ref _descuentoTotalPromoReglasSinIVA, value, "DescuentoTotalPromoReglasSinIVA"); } }
        private decimal _descuentoTotalPromoReglasIVAInc;
        [DataMember] public decimal DescuentoTotalPromoReglasIVAInc { get { return _descuentoTotalPromoReglasIVAInc; } set { SetProperty(ref _descuentoTotalPromoReglasIVAInc, value, "DescuentoTotalPromoReglasIVAInc"); } }
        private double _descuentoPromoReglas;
        [DataMember] public double DescuentoPromoReglas { get { return _descuentoPromoReglas; } set { SetProperty(ref _descuentoPromoReglas, value, "DescuentoPromoReglas"); } }
        private double _descuentoTotalPorcentaje;
        [DataMember] public double DescuentoTotalPorcentaje { get { return _descuentoTotalPorcentaje; } set { SetProperty(ref _descuentoTotalPorcentaje, value, "DescuentoTotalPorcentaje"); } }
        private string _comisionVendedor;
        /// <summary>
        /// ComisionVendedor is a string, not a number, so any numeric use needs parsing by the
        /// caller.
        /// </summary>
        [DataMember] public string ComisionVendedor { get { return _comisionVendedor; } set { SetProperty(ref _comisionVendedor, value, "ComisionVendedor"); } }
        private long? _iDUsuarioDtoAuditado;
        [DataMember] public long? IDUsuarioDtoAuditado { get { return _iDUsuarioDtoAuditado; } set { if (_iDUsuarioDtoAuditado != value && !IsDeserializing) { if (UsuarioDtoAuditado != null && UsuarioDtoAuditado.IDUsuario != value) UsuarioDtoAuditado = null; } SetProperty(ref _iDUsuarioDtoAuditado, value, "IDUsuarioDtoAuditado"); } }
        private long? _iDSucursalFactura;
        /// <summary>
        /// IDSucursalFactura has no paired reference in this class, so its setter only stores the
        /// value. Unlike IDSucursalVenta, changing it never clears a loaded Sucursal.
        /// </summary>
        [DataMember] public long? IDSucursalFactura { get { return _iDSucursalFactura; } set { SetProperty(ref _iDSucursalFactura, value, "IDSucursalFactura"); } }
        private string _codigoDescuento;
        [DataMember] public string CodigoDescuento { get { return _codigoDescuento; } set { SetProperty(ref _codigoDescuento, value, "CodigoDescuento"); } }
        private long? _iDTipoEmpleadoVendedor;
        [DataMember] public long? IDTipoEmpleadoVendedor { get { return _iDTipoEmpleadoVendedor; } set { if (_iDTipoEmpleadoVendedor != value && !IsDeserializing) { if (TipoEmpleadoVendedor != null && TipoEmpleadoVendedor.IDTipoEmpleado != value) TipoEmpleadoVendedor = null; } SetProperty(ref _iDTipoEmpleadoVendedor, value, "IDTipoEmpleadoVendedor"); } }
        private long? _iDRecalculoComision;
        [DataMember] public long? IDRecalculoComision { get { return _iDRecalculoComision; } set { if (_iDRecalculoComision != value && !IsDeserializing) { if (RecalculoComision != null && RecalculoComision.IDRecalculoComision != value) RecalculoComision = null; } SetProperty(ref _iDRecalculoComision, value, "IDRecalculoComision"); } }
        private decimal? _importePendiente;
        /// <summary>
        /// ImportePendiente is nullable, so null (no value recorded) is distinct from 0 (nothing
        /// pending).
        /// </summary>
        [DataMember] public decimal? ImportePendiente { get { return _importePendiente; } set { SetProperty(ref _importePendiente, value, "ImportePendiente"); } }
        private decimal? _cotizacionUSD;
        [DataMember] public decimal? CotizacionUSD { get { return _cotizacionUSD; } set { SetProperty(ref _cotizacionUSD, value, "CotizacionUSD"); } }
        private decimal? _descuentoTotalPuntosIVAInc;
        /// <summary>
        /// DescuentoTotalPuntosIVAInc is nullable, unlike the other discount totals, so code that
        /// adds it to them must handle null, for example with GetValueOrDefault().
        /// </summary>
        [DataMember] public decimal? DescuentoTotalPuntosIVAInc { get { return _descuentoTotalPuntosIVAInc; } set { SetProperty(ref _descuentoTotalPuntosIVAInc, value, "DescuentoTotalPuntosIVAInc"); } }
        private long? _iDSucursalVenta;
        /// <summary>
        /// IDSucursalVenta does have a paired reference. A mismatch with SucursalVenta.IDSucursal
        /// clears SucursalVenta before the new key is stored.
        /// </summary>
        [DataMember] public long? IDSucursalVenta { get { return _iDSucursalVenta; } set { if (_iDSucursalVenta != value && !IsDeserializing) { if (SucursalVenta != null && SucursalVenta.IDSucursal != value) SucursalVenta = null; } SetProperty(ref _iDSucursalVenta, value, "IDSucursalVenta"); } }
        private long? _iDCanalVenta;
        [DataMember] public long? IDCanalVenta { get { return _iDCanalVenta; } set { if (_iDCanalVenta != value && !IsDeserializing) { if (CanalVenta != null && CanalVenta.IDCanalVenta != value) CanalVenta = null; } SetProperty(ref _iDCanalVenta, value, "IDCanalVenta"); } }
        private string _intervencionInterfaz;
        [DataMember] public string IntervencionInterfaz { get { return _intervencionInterfaz; } set { SetProperty(ref _intervencionInterfaz, value, "IntervencionInterfaz"); } }
        private string _webOrigen;
        [DataMember] public string WebOrigen { get { return _webOrigen; } set { SetProperty(ref _webOrigen, value, "WebOrigen"); } }
        private ArqueoCaja _arqueoApertura;
        /// <summary>
        /// Each reference property writes through SetReference and hands it the matching Fixup
        /// method, which takes the previous reference. That fixup copies the new object's key into
        /// the foreign-key property, or clears the key when the reference is null, and then records
        /// the change.
        /// </summary>
        [DataMember] public ArqueoCaja ArqueoApertura { get { return _arqueoApertura; } set { SetReference(ref _arqueoApertura, value, FixupArqueoApertura, "ArqueoApertura"); } }
        private Usuario _cajero;
        /// <summary>
        /// Cajero, UsuarioDtoAuditado and Vendedor all hold Usuario objects. Each one has its own
        /// key and its own fixup, so assigning one user to all three sets all three keys
        /// independently.
        /// </summary>
        [DataMember] public Usuario Cajero { get { return _cajero; } set { SetReference(ref _cajero, value, FixupCajero, "Cajero"); } }
        private CanalVenta _canalVenta;
        [DataMember] public CanalVenta CanalVenta { get { return _canalVenta; } set { SetReference(ref _canalVenta, value, FixupCanalVenta, "CanalVenta"); } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { SetReference(ref _cliente, value, FixupCliente, "Cliente"); } }
        private EnvioVenta _envioVenta;
        [DataMember] public EnvioVenta EnvioVenta { get { return _envioVenta; } set { SetReference(ref _envioVenta, value, FixupEnvioVenta, "EnvioVenta"); } }
        private Factura _facturaAnulacion;
        /// <summary>
        /// FacturaAnulacion points from this invoice to another Factura. FixupFacturaAnulacion
        /// copies that invoice's IDDocumento into IDFacturaAnulacion.
        /// </summary>
        [DataMember] public Factura FacturaAnulacion { get { return _facturaAnulacion; } set { SetReference(ref _facturaAnulacion, value, FixupFacturaAnulacion, "FacturaAnulacion"); } }
        private FidelizacionCliente _fidelizacionCliente;
        [DataMember] public FidelizacionCliente FidelizacionCliente { get { return _fidelizacionCliente; } set { SetReference(ref _fidelizacionCliente, value, FixupFidelizacionCliente, "FidelizacionCliente"); } }
        private ListaPrecio _listaPrecio;
        [DataMember] public ListaPrecio ListaPrecio { get { return _listaPrecio; } set { SetReference(ref _listaPrecio, value, FixupListaPrecio, "ListaPrecio"); } }
        private Pedido _pedido;
        [DataMember] public Pedido Pedido { get { return _pedido; } set { SetReference(ref _pedido, value, FixupPedido, "Pedido"); } }
        private RecalculoComision _recalculoComision;
        [DataMember] public RecalculoComision RecalculoComision { get { return _recalculoComision; } set { SetReference(ref _recalculoComision, value, FixupRecalculoComision, "RecalculoComision"); } }
        private Sucursal _sucursalVenta;
        [DataMember] public Sucursal SucursalVenta { get { return _sucursalVenta; } set { SetReference(ref _sucursalVenta, value, FixupSucursalVenta, "SucursalVenta"); } }
        private TipoEmpleado _tipoEmpleadoVendedor;
        [DataMember] public TipoEmpleado TipoEmpleadoVendedor { get { return _tipoEmpleadoVendedor; } set { SetReference(ref _tipoEmpleadoVendedor, value, FixupTipoEmpleadoVendedor, "TipoEmpleadoVendedor"); } }
        private Usuario _usuarioDtoAuditado;
        [DataMember] public Usuario UsuarioDtoAuditado { get { return _usuarioDtoAuditado; } set { SetReference(ref _usuarioDtoAuditado, value, FixupUsuarioDtoAuditado, "UsuarioDtoAuditado"); } }
        private Vale _valeAutoGenerado;
        [DataMember] public Vale ValeAutoGenerado { get { return _valeAutoGenerado; } set { SetReference(ref _valeAutoGenerado, value, FixupValeAutoGenerado, "ValeAutoGenerado"); } }
        private Vale _valeVendido;
        [DataMember] public Vale ValeVendido { get { return _valeVendido; } set { SetReference(ref _valeVendido, value, FixupValeVendido, "ValeVendido"); } }
        private Usuario _vendedor;
        [DataMember] public Usuario Vendedor { get { return _vendedor; } set { SetReference(ref _vendedor, value, FixupVendedor, "Vendedor"); } }
        private TrackableCollection<FacturaImpuestosAdicionales> _factura_Impuestos_Adicionales;
        /// <summary>
        /// Each collection field starts as null. The getter creates a TrackableCollection on first
        /// read and subscribes the matching fixup, so the getter never returns null and the handler
        /// is attached once for each collection it creates.
        /// </summary>
        [DataMember] public TrackableCollection<FacturaImpuestosAdicionales> Factura_Impuestos_Adicionales
        {
            get { if (_factura_Impuestos_Adicionales == null) { _factura_Impuestos_Adicionales = new TrackableCollection<FacturaImpuestosAdicionales>(); _factura_Impuestos_Adicionales.CollectionChanged += FixupFactura_Impuestos_Adicionales; } return _factura_Impuestos_Adicionales; }
            // The setter ignores reassignment of the same instance and throws while this entity's
            // change tracking is enabled. Otherwise it unhooks the fixup from the old collection,
            // so that collection no longer changes this entity, and hooks the new one. The handler
            // is attached only after the assignment, so items already in the new collection are
            // never passed through FixupFactura_Impuestos_Adicionales. Assigning null is allowed;
            // the next read creates a fresh empty collection.
            set { if (!ReferenceEquals(_factura_Impuestos_Adicionales, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_factura_Impuestos_Adicionales != null) _factura_Impuestos_Adicionales.CollectionChanged -= FixupFactura_Impuestos_Adicionales; _factura_Impuestos_Adicionales = value; if (_factura_Impuestos_Adicionales != null) _factura_Impuestos_Adicionales.CollectionChanged += FixupFactura_Impuestos_Adicionales; OnNavigationPropertyChanged("Factura_Impuestos_Adicionales"); } }
        }
        private TrackableCollection<FacturaVencimiento> _vencimientos;
        [DataMember] public TrackableCollection<FacturaVencimiento> Vencimientos
        {
            // Vencimientos follows the same lazy-create and hook pattern. Every FacturaVencimiento
            // added through it gets its Factura set to this invoice.
            get { if (_vencimientos == null) { _vencimientos = new TrackableCollection<FacturaVencimiento>(); _vencimientos.CollectionChanged += FixupVencimientos; } return _vencimientos; }
            set { if (!ReferenceEquals(_vencimientos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_vencimientos != null) _vencimientos.CollectionChanged -= FixupVencimientos; _vencimientos = value; if (_vencimientos != null) _vencimientos.CollectionChanged += FixupVencimientos; OnNavigationPropertyChanged("Vencimientos"); } }
        }
        private TrackableCollection<PromocionAplicada> _promocionesAplicadas;
        [DataMember] public TrackableCollection<PromocionAplicada> PromocionesAplicadas
        {
            get { if (_promocionesAplicadas == null) { _promocionesAplicadas = new TrackableCollection<PromocionAplicada>(); _promocionesAplicadas.CollectionChanged += FixupPromocionesAplicadas; } return _promocionesAplicadas; }
            set { if (!ReferenceEquals(_promocionesAplicadas, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_promocionesAplicadas != null) _promocionesAplicadas.CollectionChanged -= FixupPromocionesAplicadas; _promocionesAplicadas = value; if (_promocionesAplicadas != null) _promocionesAplicadas.CollectionChanged += FixupPromocionesAplicadas; OnNavigationPropertyChanged("PromocionesAplicadas"); } }
        }
        private TrackableCollection<FacturaTerminoPago> _terminosPago;
        [DataMember] public TrackableCollection<FacturaTerminoPago> TerminosPago
        {
            get { if (_terminosPago == null) { _terminosPago = new TrackableCollection<FacturaTerminoPago>(); _terminosPago.CollectionChanged += FixupTerminosPago; } return _terminosPago; }
            set { if (!ReferenceEquals(_terminosPago, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_terminosPago != null) _terminosPago.CollectionChanged -= FixupTerminosPago; _terminosPago = value; if (_terminosPago != null) _terminosPago.CollectionChanged += FixupTerminosPago; OnNavigationPropertyChanged("TerminosPago"); } }
        }
        private TrackableCollection<FacturaMedioPago> _mediosPago;
        [DataMember] public TrackableCollection<FacturaMedioPago> MediosPago
        {
            // MediosPago follows the same pattern. Adding a FacturaMedioPago sets its Factura
            // back-reference, and removing one clears that reference only if it still points here.
            get { if (_mediosPago == null) { _mediosPago = new TrackableCollection<FacturaMedioPago>(); _mediosPago.CollectionChanged += FixupMediosPago; } return _mediosPago; }
            set { if (!ReferenceEquals(_mediosPago, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_mediosPago != null) _mediosPago.CollectionChanged -= FixupMediosPago; _mediosPago = value; if (_mediosPago != null) _mediosPago.CollectionChanged += FixupMediosPago; OnNavigationPropertyChanged("MediosPago"); } }
        }
        private TrackableCollection<Remito> _remitos;
        [DataMember] public TrackableCollection<Remito> Remitos
        {
            get { if (_remitos == null) { _remitos = new TrackableCollection<Remito>(); _remitos.CollectionChanged += FixupRemitos; } return _remitos; }
            set { if (!ReferenceEquals(_remitos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_remitos != null) _remitos.CollectionChanged -= FixupRemitos; _remitos = value; if (_remitos != null) _remitos.CollectionChanged += FixupRemitos; OnNavigationPropertyChanged("Remitos"); } }
        }
        private TrackableCollection<FacturaLinea> _lineas;
        [DataMember] public TrackableCollection<FacturaLinea> Lineas
        {
            // Lineas is created and hooked the same way, but its fixup, FixupLineas, sets no
            // back-reference on FacturaLinea items and only records tracking.
            get { if (_lineas == null) { _lineas = new TrackableCollection<FacturaLinea>(); _lineas.CollectionChanged += FixupLineas; } return _lineas; }
            set { if (!ReferenceEquals(_lineas, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_lineas != null) _lineas.CollectionChanged -= FixupLineas; _lineas = value; if (_lineas != null) _lineas.CollectionChanged += FixupLineas; OnNavigationPropertyChanged("Lineas"); } }
        }
        private TrackableCollection<DocumentoFormulario> _formularios;
        [DataMember] public TrackableCollection<DocumentoFormulario> Formularios
        {
            get { if (_formularios == null) { _formularios = new TrackableCollection<DocumentoFormulario>(); _formularios.CollectionChanged += FixupFormularios; } return _formularios; }
            set { if (!ReferenceEquals(_formularios, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_formularios != null) _formularios.CollectionChanged -= FixupFormularios; _formularios = value; if (_formularios != null) _formularios.CollectionChanged += FixupFormularios; OnNavigationPropertyChanged("Formularios"); } }
        }
        private TrackableCollection<MovimientoCaja> _movimientosCaja;
        [DataMember] public TrackableCollection<MovimientoCaja> MovimientosCaja
        {
            // MovimientosCaja, like Lineas and Formularios, is hooked to a fixup that only records
            // tracking and leaves the items' own references unchanged.
            get { if (_movimientosCaja == null) { _movimientosCaja = new TrackableCollection<MovimientoCaja>(); _movimientosCaja.CollectionChanged += FixupMovimientosCaja; } return _movimientosCaja; }
            set { if (!ReferenceEquals(_movimientosCaja, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_movimientosCaja != null) _movimientosCaja.CollectionChanged -= FixupMovimientosCaja; _movimientosCaja = value; if (_movimientosCaja != null) _movimientosCaja.CollectionChanged += FixupMovimientosCaja; OnNavigationPropertyChanged("MovimientosCaja"); } }
        }
        /// <summary>
        /// The base class clears its own navigation properties first. Each reference is then set to
        /// null through its setter, which runs the fixup that clears the matching key. Last, each
        /// collection is read through its getter, which creates any missing one, and then emptied.
        /// </summary>
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); ArqueoApertura = null; Cajero = null; CanalVenta = null; Cliente = null; EnvioVenta = null; FacturaAnulacion = null; FidelizacionCliente = null; ListaPrecio = null; Pedido = null; RecalculoComision = null; SucursalVenta = null; TipoEmpleadoVendedor = null; UsuarioDtoAuditado = null; ValeAutoGenerado = null; ValeVendido = null; Vendedor = null; Factura_Impuestos_Adicionales.Clear(); Vencimientos.Clear(); PromocionesAplicadas.Clear(); TerminosPago.Clear(); MediosPago.Clear(); Remitos.Clear(); Lineas.Clear(); Formularios.Clear(); MovimientosCaja.Clear(); }
        /// <summary>
        /// Each reference fixup below follows these steps, differing only in the key member it
        /// copies.
        /// </summary>
        private void FixupArqueoApertura(ArqueoCaja previousValue)
        {
            // While deserializing, keys and references arrive separately and in member order, so
            // no syncing or recording happens until the object is complete.
            if (IsDeserializing) return;
            // The key is written only when it differs, which avoids a redundant SetProperty call.
            // Example: IDArqueoApertura is 9 and a caja with IDArqueoCaja 12 is assigned, so
            // IDArqueoApertura becomes 12. Its setter then sees ArqueoApertura.IDArqueoCaja equal
            // to 12 and keeps the reference.
            if (ArqueoApertura != null) { if (IDArqueoApertura != ArqueoApertura.IDArqueoCaja) IDArqueoApertura = ArqueoApertura.IDArqueoCaja; }
            else if (IDArqueoApertura != null) IDArqueoApertura = null;
            // The change is recorded even when the key already matched, so a swap between two
            // objects with the same key is still logged with both the old and new references.
            this.RecordReferenceChange("ArqueoApertura", previousValue, ArqueoApertura);
        }
        private void FixupCajero(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // Setting Cajero to null clears IDCajero. A null IDCajero is left alone, so clearing
            // an already-empty pair writes nothing.
            if (Cajero != null) { if (IDCajero != Cajero.IDUsuario) IDCajero = Cajero.IDUsuario; }
            else if (IDCajero != null) IDCajero = null;
            this.RecordReferenceChange("Cajero", previousValue, Cajero);
        }
        private void FixupCanalVenta(CanalVenta previousValue)
        {
            if (IsDeserializing) return;
            if (CanalVenta != null) { if (IDCanalVenta != CanalVenta.IDCanalVenta) IDCanalVenta = CanalVenta.IDCanalVenta; }
            else if (IDCanalVenta != null) IDCanalVenta = null;
            this.RecordReferenceChange("CanalVenta", previousValue, CanalVenta);
        }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupEnvioVenta(EnvioVenta previousValue)
        {
            if (IsDeserializing) return;
            if (EnvioVenta != null) { if (IDEnvioVenta != EnvioVenta.IDEnvio) IDEnvioVenta = EnvioVenta.IDEnvio; }
            else if (IDEnvioVenta != null) IDEnvioVenta = null;
            this.RecordReferenceChange("EnvioVenta", previousValue, EnvioVenta);
        }
        private void FixupFacturaAnulacion(Factura previousValue)
        {
            if (IsDeserializing) return;
            // Assigning another invoice copies its IDDocumento into IDFacturaAnulacion. If that
            // invoice's IDDocumento is later changed, this key is not updated by anything in this
            // class.
            if (FacturaAnulacion != null) { if (IDFacturaAnulacion != FacturaAnulacion.IDDocumento) IDFacturaAnulacion = FacturaAnulacion.IDDocumento; }
            else if (IDFacturaAnulacion != null) IDFacturaAnulacion = null;
            this.RecordReferenceChange("FacturaAnulacion", previousValue, FacturaAnulacion);
        }
        private void FixupFidelizacionCliente(FidelizacionCliente previousValue)
        {
            if (IsDeserializing) return;
            if (FidelizacionCliente != null) { if (IDFidelizacionCliente != FidelizacionCliente.IDFidelizacionCliente) IDFidelizacionCliente = FidelizacionCliente.IDFidelizacionCliente; }
            else if (IDFidelizacionCliente != null) IDFidelizacionCliente = null;
            this.RecordReferenceChange("FidelizacionCliente", previousValue, FidelizacionCliente);
        }
        private void FixupListaPrecio(ListaPrecio previousValue)
        {
            if (IsDeserializing) return;
            if (ListaPrecio != null) { if (IDListaPrecio != ListaPrecio.IDListaPrecio) IDListaPrecio = ListaPrecio.IDListaPrecio; }
            else if (IDListaPrecio != null) IDListaPrecio = null;
            this.RecordReferenceChange("ListaPrecio", previousValue, ListaPrecio);
        }
        private void FixupPedido(Pedido previousValue)
        {
            if (IsDeserializing) return;
            if (Pedido != null) { if (IDPedido != Pedido.IDDocumento) IDPedido = Pedido.IDDocumento; }
            else if (IDPedido != null) IDPedido = null;
            this.RecordReferenceChange("Pedido", previousValue, Pedido);
        }
        private void FixupRecalculoComision(RecalculoComision previousValue)
        {
            if (IsDeserializing) return;
            if (RecalculoComision != null) { if (IDRecalculoComision != RecalculoComision.IDRecalculoComision) IDRecalculoComision = RecalculoComision.IDRecalculoComision; }
            else if (IDRecalculoComision != null) IDRecalculoComision = null;
            this.RecordReferenceChange("RecalculoComision", previousValue, RecalculoComision);
        }
        private void FixupSucursalVenta(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // The branch key copied here is SucursalVenta.IDSucursal. IDSucursalFactura is never
            // touched by this fixup.
            if (SucursalVenta != null) { if (IDSucursalVenta != SucursalVenta.IDSucursal) IDSucursalVenta = SucursalVenta.IDSucursal; }
            else if (IDSucursalVenta != null) IDSucursalVenta = null;
            this.RecordReferenceChange("SucursalVenta", previousValue, SucursalVenta);
        }
        private void FixupTipoEmpleadoVendedor(TipoEmpleado previousValue)
        {
            if (IsDeserializing) return;
            if (TipoEmpleadoVendedor != null) { if (IDTipoEmpleadoVendedor != TipoEmpleadoVendedor.IDTipoEmpleado) IDTipoEmpleadoVendedor = TipoEmpleadoVendedor.IDTipoEmpleado; }
            else if (IDTipoEmpleadoVendedor != null) IDTipoEmpleadoVendedor = null;
            this.RecordReferenceChange("TipoEmpleadoVendedor", previousValue, TipoEmpleadoVendedor);
        }
        private void FixupUsuarioDtoAuditado(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioDtoAuditado != null) { if (IDUsuarioDtoAuditado != UsuarioDtoAuditado.IDUsuario) IDUsuarioDtoAuditado = UsuarioDtoAuditado.IDUsuario; }
            else if (IDUsuarioDtoAuditado != null) IDUsuarioDtoAuditado = null;
            this.RecordReferenceChange("UsuarioDtoAuditado", previousValue, UsuarioDtoAuditado);
        }
        private void FixupValeAutoGenerado(Vale previousValue)
        {
            if (IsDeserializing) return;
            if (ValeAutoGenerado != null) { if (IDValeAutoGenerado != ValeAutoGenerado.IDDocumento) IDValeAutoGenerado = ValeAutoGenerado.IDDocumento; }
            else if (IDValeAutoGenerado != null) IDValeAutoGenerado = null;
            this.RecordReferenceChange("ValeAutoGenerado", previousValue, ValeAutoGenerado);
        }
        private void FixupValeVendido(Vale previousValue)
        {
            if (IsDeserializing) return;
            if (ValeVendido != null) { if (IDValeVendido != ValeVendido.IDDocumento) IDValeVendido = ValeVendido.IDDocumento; }
            else if (IDValeVendido != null) IDValeVendido = null;
            this.RecordReferenceChange("ValeVendido", previousValue, ValeVendido);
        }
        private void FixupVendedor(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // Vendedor's IDUsuario goes into IDVendedor only. IDCajero and IDUsuarioDtoAuditado
            // stay as they were even when the same Usuario is assigned.
            if (Vendedor != null) { if (IDVendedor != Vendedor.IDUsuario) IDVendedor = Vendedor.IDUsuario; }
            else if (IDVendedor != null) IDVendedor = null;
            this.RecordReferenceChange("Vendedor", previousValue, Vendedor);
        }
        /// <summary>
        /// Collection fixups run on each CollectionChanged event of the hooked collection. Added
        /// items are handled before removed ones, so a replace event first attaches the new item
        /// and then detaches the old one.
        /// </summary>
        private void FixupFactura_Impuestos_Adicionales(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipping during deserialization avoids rewriting back-references and tracking
            // records while the object graph is still being rebuilt.
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaImpuestosAdicionales item in e.NewItems)
            {
                // The back-reference is set unconditionally, so adding an item that belonged to
                // another Factura moves its Factura reference to this invoice.
                item.Factura = this;
                // Tracking is recorded only while this invoice is tracking. An untracked item is
                // started first, so additions made later to that item are tracked as well.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Factura_Impuestos_Adicionales", item); }
            }
            if (e.OldItems != null) foreach (FacturaImpuestosAdicionales item in e.OldItems)
            {
                // The back-reference is cleared only if it still points here. Example: an item
                // moved from invoice A to invoice B is first added to B, which sets item.Factura
                // to B. Removing it from A then finds B and leaves it alone.
                if (ReferenceEquals(item.Factura, this)) item.Factura = null;
                // The removal is recorded whether or not the back-reference was cleared, so the
                // collection change is logged even for an item that already belongs to another
                // invoice.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Factura_Impuestos_Adicionales", item);
            }
        }
        private void FixupVencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaVencimiento item in e.NewItems)
            {
                item.Factura = this;
                // Vencimientos items are tracked on the same terms as
                // Factura_Impuestos_Adicionales items, and the addition is logged under the name
                // "Vencimientos".
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Vencimientos", item); }
            }
            if (e.OldItems != null) foreach (FacturaVencimiento item in e.OldItems)
            {
                if (ReferenceEquals(item.Factura, this)) item.Factura = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Vencimientos", item);
            }
        }
        private void FixupPromocionesAplicadas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (PromocionAplicada item in e.NewItems)
            {
                item.Factura = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("PromocionesAplicadas", item); }
            }
            if (e.OldItems != null) foreach (PromocionAplicada item in e.OldItems)
            {
                // Removing a PromocionAplicada clears its Factura only when it still points at
                // this invoice.
                if (ReferenceEquals(item.Factura, this)) item.Factura = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("PromocionesAplicadas", item);
            }
        }
        private void FixupTerminosPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaTerminoPago item in e.NewItems)
            {
                item.Factura = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("TerminosPago", item); }
            }
            if (e.OldItems != null) foreach (FacturaTerminoPago item in e.OldItems)
            {
                // Removing a FacturaTerminoPago clears its Factura only while it still refers
                // here, so a term moved to another invoice keeps its new owner.
                if (ReferenceEquals(item.Factura, this)) item.Factura = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("TerminosPago", item);
            }
        }
        private void FixupMediosPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaMedioPago item in e.NewItems)
            {
                item.Factura = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("MediosPago", item); }
            }
            if (e.OldItems != null) foreach (FacturaMedioPago item in e.OldItems)
            {
                if (ReferenceEquals(item.Factura, this)) item.Factura = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("MediosPago", item);
            }
        }
        private void FixupRemitos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (Remito item in e.NewItems)
            {
                item.Factura = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Remitos", item); }
            }
            if (e.OldItems != null) foreach (Remito item in e.OldItems)
            {
                // Remitos follow the same back-reference rule: a removed Remito loses its Factura
                // only if that reference is still this invoice.
                if (ReferenceEquals(item.Factura, this)) item.Factura = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Remitos", item);
            }
        }
        private void FixupLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaLinea item in e.NewItems)
            {
                // No back-reference is set on FacturaLinea. Adding a line here records tracking
                // only, so the line's own link to this invoice is whatever the caller set.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Lineas", item); }
            }
            if (e.OldItems != null) foreach (FacturaLinea item in e.OldItems)
            {
                // Removing a line only records the removal while tracking is enabled. Nothing on
                // the line itself is changed.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Lineas", item);
            }
        }
        private void FixupFormularios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (DocumentoFormulario item in e.NewItems)
            {
                // DocumentoFormulario items get no back-reference either. An untracked item is
                // started, and the addition is logged under "Formularios".
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Formularios", item); }
            }
            if (e.OldItems != null) foreach (DocumentoFormulario item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Formularios", item);
            }
        }
        private void FixupMovimientosCaja(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (MovimientoCaja item in e.NewItems)
            {
                // MovimientoCaja items are handled like lines: tracking is started and the
                // addition recorded, but no property of the item is set.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("MovimientosCaja", item); }
            }
            if (e.OldItems != null) foreach (MovimientoCaja item in e.OldItems)
            {
                // Removals are logged only while this invoice is tracking. With tracking off, the
                // removal leaves no record.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("MovimientosCaja", item);
            }
        }
    }
}
