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

        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private decimal _totalImpuestos;
        [DataMember] public decimal TotalImpuestos { get { return _totalImpuestos; } set { SetProperty(ref _totalImpuestos, value, "TotalImpuestos"); } }
        private decimal _totalDescuentos;
        [DataMember] public decimal TotalDescuentos { get { return _totalDescuentos; } set { SetProperty(ref _totalDescuentos, value, "TotalDescuentos"); } }
        private decimal _redondeo;
        [DataMember] public decimal Redondeo { get { return _redondeo; } set { SetProperty(ref _redondeo, value, "Redondeo"); } }
        private decimal _descuento;
        [DataMember] public decimal Descuento { get { return _descuento; } set { SetProperty(ref _descuento, value, "Descuento"); } }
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
        private DateTime? _fechaVencimiento;
        [DataMember] public DateTime? FechaVencimiento { get { return _fechaVencimiento; } set { SetProperty(ref _fechaVencimiento, value, "FechaVencimiento"); } }
        private long _iDCajero;
        [DataMember] public long IDCajero { get { return _iDCajero; } set { if (_iDCajero != value) { ChangeTracker.RecordOriginalValue("IDCajero", _iDCajero); if (!IsDeserializing && Cajero != null && Cajero.IDUsuario != value) Cajero = null; _iDCajero = value; OnPropertyChanged("IDCajero"); } } }
        private long _iDVendedor;
        [DataMember] public long IDVendedor { get { return _iDVendedor; } set { if (_iDVendedor != value) { ChangeTracker.RecordOriginalValue("IDVendedor", _iDVendedor); if (!IsDeserializing && Vendedor != null && Vendedor.IDUsuario != value) Vendedor = null; _iDVendedor = value; OnPropertyChanged("IDVendedor"); } } }
        private long? _iDEnvioVenta;
        [DataMember] public long? IDEnvioVenta { get { return _iDEnvioVenta; } set { if (_iDEnvioVenta != value) { ChangeTracker.RecordOriginalValue("IDEnvioVenta", _iDEnvioVenta); if (!IsDeserializing && EnvioVenta != null && EnvioVenta.IDEnvio != value) EnvioVenta = null; _iDEnvioVenta = value; OnPropertyChanged("IDEnvioVenta"); } } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value) { ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente); if (!IsDeserializing && Cliente != null && Cliente.IDCliente != value) Cliente = null; _iDCliente = value; OnPropertyChanged("IDCliente"); } } }
        private long _iDPedido;
        [DataMember] public long IDPedido { get { return _iDPedido; } set { if (_iDPedido != value) { ChangeTracker.RecordOriginalValue("IDPedido", _iDPedido); if (!IsDeserializing && Pedido != null && Pedido.IDDocumento != value) Pedido = null; _iDPedido = value; OnPropertyChanged("IDPedido"); } } }
        private long? _iDListaPrecio;
        [DataMember] public long? IDListaPrecio { get { return _iDListaPrecio; } set { if (_iDListaPrecio != value) { ChangeTracker.RecordOriginalValue("IDListaPrecio", _iDListaPrecio); if (!IsDeserializing && ListaPrecio != null && ListaPrecio.IDListaPrecio != value) ListaPrecio = null; _iDListaPrecio = value; OnPropertyChanged("IDListaPrecio"); } } }
        private long? _iDFidelizacionCliente;
        [DataMember] public long? IDFidelizacionCliente { get { return _iDFidelizacionCliente; } set { if (_iDFidelizacionCliente != value) { ChangeTracker.RecordOriginalValue("IDFidelizacionCliente", _iDFidelizacionCliente); if (!IsDeserializing && FidelizacionCliente != null && FidelizacionCliente.IDFidelizacionCliente != value) FidelizacionCliente = null; _iDFidelizacionCliente = value; OnPropertyChanged("IDFidelizacionCliente"); } } }
        private decimal _totalFinalIVAIncl;
        [DataMember] public decimal TotalFinalIVAIncl { get { return _totalFinalIVAIncl; } set { SetProperty(ref _totalFinalIVAIncl, value, "TotalFinalIVAIncl"); } }
        private decimal _totalDescuentosSinIVA;
        [DataMember] public decimal TotalDescuentosSinIVA { get { return _totalDescuentosSinIVA; } set { SetProperty(ref _totalDescuentosSinIVA, value, "TotalDescuentosSinIVA"); } }
        private decimal _recargo;
        [DataMember] public decimal Recargo { get { return _recargo; } set { SetProperty(ref _recargo, value, "Recargo"); } }
        private long? _iDFacturaAnulacion;
        [DataMember] public long? IDFacturaAnulacion { get { return _iDFacturaAnulacion; } set { if (_iDFacturaAnulacion != value) { ChangeTracker.RecordOriginalValue("IDFacturaAnulacion", _iDFacturaAnulacion); if (!IsDeserializing && FacturaAnulacion != null && FacturaAnulacion.IDDocumento != value) FacturaAnulacion = null; _iDFacturaAnulacion = value; OnPropertyChanged("IDFacturaAnulacion"); } } }
        private decimal? _valorCotizacion;
        [DataMember] public decimal? ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
        private long _iDArqueoApertura;
        [DataMember] public long IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value) { ChangeTracker.RecordOriginalValue("IDArqueoApertura", _iDArqueoApertura); if (!IsDeserializing && ArqueoApertura != null && ArqueoApertura.IDArqueoCaja != value) ArqueoApertura = null; _iDArqueoApertura = value; OnPropertyChanged("IDArqueoApertura"); } } }
        private long _iDValeAutoGenerado;
        [DataMember] public long IDValeAutoGenerado { get { return _iDValeAutoGenerado; } set { if (_iDValeAutoGenerado != value) { ChangeTracker.RecordOriginalValue("IDValeAutoGenerado", _iDValeAutoGenerado); if (!IsDeserializing && ValeAutoGenerado != null && ValeAutoGenerado.IDDocumento != value) ValeAutoGenerado = null; _iDValeAutoGenerado = value; OnPropertyChanged("IDValeAutoGenerado"); } } }
        private long _iDValeVendido;
        [DataMember] public long IDValeVendido { get { return _iDValeVendido; } set { if (_iDValeVendido != value) { ChangeTracker.RecordOriginalValue("IDValeVendido", _iDValeVendido); if (!IsDeserializing && ValeVendido != null && ValeVendido.IDDocumento != value) ValeVendido = null; _iDValeVendido = value; OnPropertyChanged("IDValeVendido"); } } }
        private decimal _totalNeto;
        [DataMember] public decimal TotalNeto { get { return _totalNeto; } set { SetProperty(ref _totalNeto, value, "TotalNeto"); } }
        private string _direccion;
        [DataMember] public string Direccion { get { return _direccion; } set { SetProperty(ref _direccion, value, "Direccion"); } }
        private decimal _descuentoTotalUsuarioSinIVA;
        [DataMember] public decimal DescuentoTotalUsuarioSinIVA { get { return _descuentoTotalUsuarioSinIVA; } set { SetProperty(ref _descuentoTotalUsuarioSinIVA, value, "DescuentoTotalUsuarioSinIVA"); } }
        private decimal _descuentoTotalPromoFinancierasIVAInc;
        [DataMember] public decimal DescuentoTotalPromoFinancierasIVAInc { get { return _descuentoTotalPromoFinancierasIVAInc; } set { SetProperty(ref _descuentoTotalPromoFinancierasIVAInc, value, "DescuentoTotalPromoFinancierasIVAInc"); } }
        private decimal _descuentoTotalPromoReglasSinIVA;
        [DataMember] public decimal DescuentoTotalPromoReglasSinIVA { get { return _descuentoTotalPromoReglasSinIVA; } set { SetProperty(ref _descuentoTotalPromoReglasSinIVA, value, "DescuentoTotalPromoReglasSinIVA"); } }
        private decimal _descuentoTotalPromoReglasIVAInc;
        [DataMember] public decimal DescuentoTotalPromoReglasIVAInc { get { return _descuentoTotalPromoReglasIVAInc; } set { SetProperty(ref _descuentoTotalPromoReglasIVAInc, value, "DescuentoTotalPromoReglasIVAInc"); } }
        private decimal _descuentoPromoReglas;
        [DataMember] public decimal DescuentoPromoReglas { get { return _descuentoPromoReglas; } set { SetProperty(ref _descuentoPromoReglas, value, "DescuentoPromoReglas"); } }
        private double _descuentoTotalPorcentaje;
        [DataMember] public double DescuentoTotalPorcentaje { get { return _descuentoTotalPorcentaje; } set { SetProperty(ref _descuentoTotalPorcentaje, value, "DescuentoTotalPorcentaje"); } }
        private string _comisionVendedor;
        [DataMember] public string ComisionVendedor { get { return _comisionVendedor; } set { SetProperty(ref _comisionVendedor, value, "ComisionVendedor"); } }
        private long? _iDUsuarioDtoAuditado;
        [DataMember] public long? IDUsuarioDtoAuditado { get { return _iDUsuarioDtoAuditado; } set { if (_iDUsuarioDtoAuditado != value) { ChangeTracker.RecordOriginalValue("IDUsuarioDtoAuditado", _iDUsuarioDtoAuditado); if (!IsDeserializing && UsuarioDtoAuditado != null && UsuarioDtoAuditado.IDUsuario != value) UsuarioDtoAuditado = null; _iDUsuarioDtoAuditado = value; OnPropertyChanged("IDUsuarioDtoAuditado"); } } }
        private long _iDSucursalFactura;
        [DataMember] public long IDSucursalFactura { get { return _iDSucursalFactura; } set { SetProperty(ref _iDSucursalFactura, value, "IDSucursalFactura"); } }
        private string _codigoDescuento;
        [DataMember] public string CodigoDescuento { get { return _codigoDescuento; } set { SetProperty(ref _codigoDescuento, value, "CodigoDescuento"); } }
        private long _iDTipoEmpleadoVendedor;
        [DataMember] public long IDTipoEmpleadoVendedor { get { return _iDTipoEmpleadoVendedor; } set { if (_iDTipoEmpleadoVendedor != value) { ChangeTracker.RecordOriginalValue("IDTipoEmpleadoVendedor", _iDTipoEmpleadoVendedor); if (!IsDeserializing && TipoEmpleadoVendedor != null && TipoEmpleadoVendedor.IDTipoEmpleado != value) TipoEmpleadoVendedor = null; _iDTipoEmpleadoVendedor = value; OnPropertyChanged("IDTipoEmpleadoVendedor"); } } }
        private long _iDRecalculoComision;
        [DataMember] public long IDRecalculoComision { get { return _iDRecalculoComision; } set { if (_iDRecalculoComision != value) { ChangeTracker.RecordOriginalValue("IDRecalculoComision", _iDRecalculoComision); if (!IsDeserializing && RecalculoComision != null && RecalculoComision.IDRecalculoComision != value) RecalculoComision = null; _iDRecalculoComision = value; OnPropertyChanged("IDRecalculoComision"); } } }
        private decimal? _importePendiente;
        [DataMember] public decimal? ImportePendiente { get { return _importePendiente; } set { SetProperty(ref _importePendiente, value, "ImportePendiente"); } }
        private double? _cotizacionUSD;
        [DataMember] public double? CotizacionUSD { get { return _cotizacionUSD; } set { SetProperty(ref _cotizacionUSD, value, "CotizacionUSD"); } }
        private decimal? _descuentoTotalPuntosIVAInc;
        [DataMember] public decimal? DescuentoTotalPuntosIVAInc { get { return _descuentoTotalPuntosIVAInc; } set { SetProperty(ref _descuentoTotalPuntosIVAInc, value, "DescuentoTotalPuntosIVAInc"); } }
        private long? _iDSucursalVenta;
        [DataMember] public long? IDSucursalVenta { get { return _iDSucursalVenta; } set { if (_iDSucursalVenta != value) { ChangeTracker.RecordOriginalValue("IDSucursalVenta", _iDSucursalVenta); if (!IsDeserializing && SucursalVenta != null && SucursalVenta.IDSucursal != value) SucursalVenta = null; _iDSucursalVenta = value; OnPropertyChanged("IDSucursalVenta"); } } }
        private long _iDCanalVenta;
        [DataMember] public long IDCanalVenta { get { return _iDCanalVenta; } set { if (_iDCanalVenta != value) { ChangeTracker.RecordOriginalValue("IDCanalVenta", _iDCanalVenta); if (!IsDeserializing && CanalVenta != null && CanalVenta.IDCanalVenta != value) CanalVenta = null; _iDCanalVenta = value; OnPropertyChanged("IDCanalVenta"); } } }
        private bool _intervencionInterfaz;
        [DataMember] public bool IntervencionInterfaz { get { return _intervencionInterfaz; } set { SetProperty(ref _intervencionInterfaz, value, "IntervencionInterfaz"); } }
        private string _webOrigen;
        [DataMember] public string WebOrigen { get { return _webOrigen; } set { SetProperty(ref _webOrigen, value, "WebOrigen"); } }
        private ArqueoCaja _arqueoApertura;
        [DataMember] public ArqueoCaja ArqueoApertura { get { return _arqueoApertura; } set { if (!ReferenceEquals(_arqueoApertura, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _arqueoApertura; _arqueoApertura = value; if (!ChangeTracker.ManualPropertySet) { FixupArqueoApertura(previousValue); OnNavigationPropertyChanged("ArqueoApertura"); } } } }
        private Usuario _cajero;
        [DataMember] public Usuario Cajero { get { return _cajero; } set { if (!ReferenceEquals(_cajero, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cajero; _cajero = value; if (!ChangeTracker.ManualPropertySet) { FixupCajero(previousValue); OnNavigationPropertyChanged("Cajero"); } } } }
        private CanalVenta _canalVenta;
        [DataMember] public CanalVenta CanalVenta { get { return _canalVenta; } set { if (!ReferenceEquals(_canalVenta, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _canalVenta; _canalVenta = value; if (!ChangeTracker.ManualPropertySet) { FixupCanalVenta(previousValue); OnNavigationPropertyChanged("CanalVenta"); } } } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { if (!ReferenceEquals(_cliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente; _cliente = value; if (!ChangeTracker.ManualPropertySet) { FixupCliente(previousValue); OnNavigationPropertyChanged("Cliente"); } } } }
        private EnvioVenta _envioVenta;
        [DataMember] public EnvioVenta EnvioVenta { get { return _envioVenta; } set { if (!ReferenceEquals(_envioVenta, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _envioVenta; _envioVenta = value; if (!ChangeTracker.ManualPropertySet) { FixupEnvioVenta(previousValue); OnNavigationPropertyChanged("EnvioVenta"); } } } }
        private Factura _facturaAnulacion;
        [DataMember] public Factura FacturaAnulacion { get { return _facturaAnulacion; } set { if (!ReferenceEquals(_facturaAnulacion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaAnulacion; _facturaAnulacion = value; if (!ChangeTracker.ManualPropertySet) { FixupFacturaAnulacion(previousValue); OnNavigationPropertyChanged("FacturaAnulacion"); } } } }
        private FidelizacionCliente _fidelizacionCliente;
        [DataMember] public FidelizacionCliente FidelizacionCliente { get { return _fidelizacionCliente; } set { if (!ReferenceEquals(_fidelizacionCliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _fidelizacionCliente; _fidelizacionCliente = value; if (!ChangeTracker.ManualPropertySet) { FixupFidelizacionCliente(previousValue); OnNavigationPropertyChanged("FidelizacionCliente"); } } } }
        private ListaPrecio _listaPrecio;
        [DataMember] public ListaPrecio ListaPrecio { get { return _listaPrecio; } set { if (!ReferenceEquals(_listaPrecio, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _listaPrecio; _listaPrecio = value; if (!ChangeTracker.ManualPropertySet) { FixupListaPrecio(previousValue); OnNavigationPropertyChanged("ListaPrecio"); } } } }
        private Pedido _pedido;
        [DataMember] public Pedido Pedido { get { return _pedido; } set { if (!ReferenceEquals(_pedido, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _pedido; _pedido = value; if (!ChangeTracker.ManualPropertySet) { FixupPedido(previousValue); OnNavigationPropertyChanged("Pedido"); } } } }
        private RecalculoComision _recalculoComision;
        [DataMember] public RecalculoComision RecalculoComision { get { return _recalculoComision; } set { if (!ReferenceEquals(_recalculoComision, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _recalculoComision; _recalculoComision = value; if (!ChangeTracker.ManualPropertySet) { FixupRecalculoComision(previousValue); OnNavigationPropertyChanged("RecalculoComision"); } } } }
        private Sucursal _sucursalVenta;
        [DataMember] public Sucursal SucursalVenta { get { return _sucursalVenta; } set { if (!ReferenceEquals(_sucursalVenta, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalVenta; _sucursalVenta = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursalVenta(previousValue); OnNavigationPropertyChanged("SucursalVenta"); } } } }
        private TipoEmpleado _tipoEmpleadoVendedor;
        [DataMember] public TipoEmpleado TipoEmpleadoVendedor { get { return _tipoEmpleadoVendedor; } set { if (!ReferenceEquals(_tipoEmpleadoVendedor, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoEmpleadoVendedor; _tipoEmpleadoVendedor = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoEmpleadoVendedor(previousValue); OnNavigationPropertyChanged("TipoEmpleadoVendedor"); } } } }
        private Usuario _usuarioDtoAuditado;
        [DataMember] public Usuario UsuarioDtoAuditado { get { return _usuarioDtoAuditado; } set { if (!ReferenceEquals(_usuarioDtoAuditado, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioDtoAuditado; _usuarioDtoAuditado = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioDtoAuditado(previousValue); OnNavigationPropertyChanged("UsuarioDtoAuditado"); } } } }
        private Vale _valeAutoGenerado;
        [DataMember] public Vale ValeAutoGenerado { get { return _valeAutoGenerado; } set { if (!ReferenceEquals(_valeAutoGenerado, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _valeAutoGenerado; _valeAutoGenerado = value; if (!ChangeTracker.ManualPropertySet) { FixupValeAutoGenerado(previousValue); OnNavigationPropertyChanged("ValeAutoGenerado"); } } } }
        private Vale _valeVendido;
        [DataMember] public Vale ValeVendido { get { return _valeVendido; } set { if (!ReferenceEquals(_valeVendido, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _valeVendido; _valeVendido = value; if (!ChangeTracker.ManualPropertySet) { FixupValeVendido(previousValue); OnNavigationPropertyChanged("ValeVendido"); } } } }
        private Usuario _vendedor;
        [DataMember] public Usuario Vendedor { get { return _vendedor; } set { if (!ReferenceEquals(_vendedor, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _vendedor; _vendedor = value; if (!ChangeTracker.ManualPropertySet) { FixupVendedor(previousValue); OnNavigationPropertyChanged("Vendedor"); } } } }
        private TrackableCollection<FacturaImpuestosAdicionales> _factura_Impuestos_Adicionales;
        [DataMember] public TrackableCollection<FacturaImpuestosAdicionales> Factura_Impuestos_Adicionales
        {
            get { if (_factura_Impuestos_Adicionales == null) { _factura_Impuestos_Adicionales = new TrackableCollection<FacturaImpuestosAdicionales>(); _factura_Impuestos_Adicionales.CollectionChanged += FixupFactura_Impuestos_Adicionales; } return _factura_Impuestos_Adicionales; }
            set { if (!ReferenceEquals(_factura_Impuestos_Adicionales, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_factura_Impuestos_Adicionales != null) _factura_Impuestos_Adicionales.CollectionChanged -= FixupFactura_Impuestos_Adicionales; _factura_Impuestos_Adicionales = value; if (_factura_Impuestos_Adicionales != null) _factura_Impuestos_Adicionales.CollectionChanged += FixupFactura_Impuestos_Adicionales; OnNavigationPropertyChanged("Factura_Impuestos_Adicionales"); } }
        }
        private TrackableCollection<FacturaVencimiento> _vencimientos;
        [DataMember] public TrackableCollection<FacturaVencimiento> Vencimientos
        {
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
            get { if (_movimientosCaja == null) { _movimientosCaja = new TrackableCollection<MovimientoCaja>(); _movimientosCaja.CollectionChanged += FixupMovimientosCaja; } return _movimientosCaja; }
            set { if (!ReferenceEquals(_movimientosCaja, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_movimientosCaja != null) _movimientosCaja.CollectionChanged -= FixupMovimientosCaja; _movimientosCaja = value; if (_movimientosCaja != null) _movimientosCaja.CollectionChanged += FixupMovimientosCaja; OnNavigationPropertyChanged("MovimientosCaja"); } }
        }
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); ArqueoApertura = null; Cajero = null; CanalVenta = null; Cliente = null; EnvioVenta = null; FacturaAnulacion = null; FidelizacionCliente = null; ListaPrecio = null; Pedido = null; RecalculoComision = null; SucursalVenta = null; TipoEmpleadoVendedor = null; UsuarioDtoAuditado = null; ValeAutoGenerado = null; ValeVendido = null; Vendedor = null; Factura_Impuestos_Adicionales.Clear(); Vencimientos.Clear(); PromocionesAplicadas.Clear(); TerminosPago.Clear(); MediosPago.Clear(); Remitos.Clear(); Lineas.Clear(); Formularios.Clear(); MovimientosCaja.Clear(); }
        private void FixupArqueoApertura(ArqueoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (ArqueoApertura != null) { if (IDArqueoApertura != ArqueoApertura.IDArqueoCaja) IDArqueoApertura = ArqueoApertura.IDArqueoCaja; }
            this.RecordReferenceChange("ArqueoApertura", previousValue, ArqueoApertura);
        }
        private void FixupCajero(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (Cajero != null) { if (IDCajero != Cajero.IDUsuario) IDCajero = Cajero.IDUsuario; }
            this.RecordReferenceChange("Cajero", previousValue, Cajero);
        }
        private void FixupCanalVenta(CanalVenta previousValue)
        {
            if (IsDeserializing) return;
            if (CanalVenta != null) { if (IDCanalVenta != CanalVenta.IDCanalVenta) IDCanalVenta = CanalVenta.IDCanalVenta; }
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
            this.RecordReferenceChange("Pedido", previousValue, Pedido);
        }
        private void FixupRecalculoComision(RecalculoComision previousValue)
        {
            if (IsDeserializing) return;
            if (RecalculoComision != null) { if (IDRecalculoComision != RecalculoComision.IDRecalculoComision) IDRecalculoComision = RecalculoComision.IDRecalculoComision; }
            this.RecordReferenceChange("RecalculoComision", previousValue, RecalculoComision);
        }
        private void FixupSucursalVenta(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (SucursalVenta != null) { if (IDSucursalVenta != SucursalVenta.IDSucursal) IDSucursalVenta = SucursalVenta.IDSucursal; }
            else if (IDSucursalVenta != null) IDSucursalVenta = null;
            this.RecordReferenceChange("SucursalVenta", previousValue, SucursalVenta);
        }
        private void FixupTipoEmpleadoVendedor(TipoEmpleado previousValue)
        {
            if (IsDeserializing) return;
            if (TipoEmpleadoVendedor != null) { if (IDTipoEmpleadoVendedor != TipoEmpleadoVendedor.IDTipoEmpleado) IDTipoEmpleadoVendedor = TipoEmpleadoVendedor.IDTipoEmpleado; }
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
            this.RecordReferenceChange("ValeAutoGenerado", previousValue, ValeAutoGenerado);
        }
        private void FixupValeVendido(Vale previousValue)
        {
            if (IsDeserializing) return;
            if (ValeVendido != null) { if (IDValeVendido != ValeVendido.IDDocumento) IDValeVendido = ValeVendido.IDDocumento; }
            this.RecordReferenceChange("ValeVendido", previousValue, ValeVendido);
        }
        private void FixupVendedor(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (Vendedor != null) { if (IDVendedor != Vendedor.IDUsuario) IDVendedor = Vendedor.IDUsuario; }
            this.RecordReferenceChange("Vendedor", previousValue, Vendedor);
        }
        private void FixupFactura_Impuestos_Adicionales(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaImpuestosAdicionales item in e.NewItems)
            {
                item.Factura = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Factura_Impuestos_Adicionales", item); }
            }
            if (e.OldItems != null) foreach (FacturaImpuestosAdicionales item in e.OldItems)
            {
                if (ReferenceEquals(item.Factura, this)) item.Factura = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Factura_Impuestos_Adicionales", item);
            }
        }
        private void FixupVencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaVencimiento item in e.NewItems)
            {
                item.Factura = this;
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
                if (ReferenceEquals(item.Factura, this)) item.Factura = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Remitos", item);
            }
        }
        private void FixupLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaLinea item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Lineas", item); }
            }
            if (e.OldItems != null) foreach (FacturaLinea item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Lineas", item);
            }
        }
        private void FixupFormularios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (DocumentoFormulario item in e.NewItems)
            {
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
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("MovimientosCaja", item); }
            }
            if (e.OldItems != null) foreach (MovimientoCaja item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("MovimientosCaja", item);
            }
        }
    }
}
