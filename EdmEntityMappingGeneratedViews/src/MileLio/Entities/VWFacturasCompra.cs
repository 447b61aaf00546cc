// VWFacturasCompra: entidad del modelo MileLioEntities (tabla VW_Facturas_Compra), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class VWFacturasCompra : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        /// <summary>
        /// ID returns IDDocumento, the only key property. Every other column of this wide row is a
        /// plain scalar written through SetProperty.
        /// </summary>
        public long ID { get { return _iDDocumento; } }
        public static string StaticIDPropertyName { get { return "IDDocumento"; } }
        public string IDPropertyName { get { return "IDDocumento"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDDocumento;
        /// <summary>
        /// Key setter: SetKey flags the column as a key for AssignValue.
        /// </summary>
        [DataMember] public long IDDocumento { get { return _iDDocumento; } set { SetKey(ref _iDDocumento, value, "IDDocumento"); } }
        private string _versionApp;
        /// <summary>
        /// Each string passed to SetProperty matches its property name exactly. It is the name
        /// raised in PropertyChanged, so renaming a property means changing that string too.
        /// </summary>
        [DataMember] public string VersionApp { get { return _versionApp; } set { SetProperty(ref _versionApp, value, "VersionApp"); } }
        private string _emisorDireccion;
        [DataMember] public string EmisorDireccion { get { return _emisorDireccion; } set { SetProperty(ref _emisorDireccion, value, "EmisorDireccion"); } }
        private string _emisorEmpresa;
        [DataMember] public string EmisorEmpresa { get { return _emisorEmpresa; } set { SetProperty(ref _emisorEmpresa, value, "EmisorEmpresa"); } }
        private string _emisorNumRegImpositivo;
        /// <summary>
        /// The issuer columns are free text copied from the row, with no parsing or validation in
        /// this class.
        /// </summary>
        [DataMember] public string EmisorNumRegImpositivo { get { return _emisorNumRegImpositivo; } set { SetProperty(ref _emisorNumRegImpositivo, value, "EmisorNumRegImpositivo"); } }
        private string _proveedorCodigo;
        [DataMember] public string ProveedorCodigo { get { return _proveedorCodigo; } set { SetProperty(ref _proveedorCodigo, value, "ProveedorCodigo"); } }
        private DateTime? _fechaImpresion;
        /// <summary>
        /// FechaImpresion is nullable, while FechaDocumento below is not. An unset FechaDocumento
        /// reads as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember] public DateTime? FechaImpresion { get { return _fechaImpresion; } set { SetProperty(ref _fechaImpresion, value, "FechaImpresion"); } }
        private DateTime _fechaDocumento;
        [DataMember] public DateTime FechaDocumento { get { return _fechaDocumento; } set { SetProperty(ref _fechaDocumento, value, "FechaDocumento"); } }
        private long? _iDMoneda;
        /// <summary>
        /// IDMoneda is a nullable long, whereas MedioPagoIDMoneda further down is a string, so
        /// comparing the two needs a conversion.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private string _serieInterna;
        [DataMember] public string SerieInterna { get { return _serieInterna; } set { SetProperty(ref _serieInterna, value, "SerieInterna"); } }
        private long? _numeroInterno;
        /// <summary>
        /// NumeroInterno is nullable alongside its series. FacturaAnulacionNumeroInterno below is a
        /// string instead.
        /// </summary>
        [DataMember] public long? NumeroInterno { get { return _numeroInterno; } set { SetProperty(ref _numeroInterno, value, "NumeroInterno"); } }
        private long? _iDSucursal;
        /// <summary>
        /// IDSucursal is nullable here, unlike in the form control view where it is part of the
        /// key.
        /// </summary>
        [DataMember] public long? IDSucursal { get { return _iDSucursal; } set { SetProperty(ref _iDSucursal, value, "IDSucursal"); } }
        private string _sucursalNombre;
        [DataMember] public string SucursalNombre { get { return _sucursalNombre; } set { SetProperty(ref _sucursalNombre, value, "SucursalNombre"); } }
        private string _cajaAcumulaNombre;
        [DataMember] public string CajaAcumulaNombre { get { return _cajaAcumulaNombre; } set { SetProperty(ref _cajaAcumulaNombre, value, "CajaAcumulaNombre"); } }
        private long? _iDTipoDocumento;
        [DataMember] public long? IDTipoDocumento { get { return _iDTipoDocumento; } set { SetProperty(ref _iDTipoDocumento, value, "IDTipoDocumento"); } }
        private decimal _descuento1;
        /// <summary>
        /// Descuento1 is decimal, but Descuento2 and Descuento3 are double. C# does not mix decimal
        /// and double implicitly, so combining them needs an explicit cast.
        /// </summary>
        [DataMember] public decimal Descuento1 { get { return _descuento1; } set { SetProperty(ref _descuento1, value, "Descuento1"); } }
        private double _descuento2;
        [DataMember] public double Descuento2 { get { return _descuento2; } set { SetProperty(ref _descuento2, value, "Descuento2"); } }
        private double _descuento3;
        [DataMember] public double Descuento3 { get { return _descuento3; } set { SetProperty(ref _descuento3, value, "Descuento3"); } }
        private decimal _descuentoTotalPorcentaje;
        /// <summary>
        /// The total discount percentage is a non-nullable decimal, so a missing value reads as 0.
        /// </summary>
        [DataMember] public decimal DescuentoTotalPorcentaje { get { return _descuentoTotalPorcentaje; } set { SetProperty(ref _descuentoTotalPorcentaje, value, "DescuentoTotalPorcentaje"); } }
        private decimal _monto;
        /// <summary>
        /// Monto and the totals below are non-nullable decimals, and they default to 0 until
        /// assigned.
        /// </summary>
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private decimal _totalImpuestos;
        [DataMember] public decimal TotalImpuestos { get { return _totalImpuestos; } set { SetProperty(ref _totalImpuestos, value, "TotalImpuestos"); } }
        private decimal _totalDescuentosIVAInc;
        [DataMember] public decimal TotalDescuentosIVAInc { get { return _totalDescuentosIVAInc; } set { SetProperty(ref _totalDescuentosIVAInc, value, "TotalDescuentosIVAInc"); } }
        private decimal _totalFinalIVAInc;
        [DataMember] public decimal TotalFinalIVAInc { get { return _totalFinalIVAInc; } set { SetProperty(ref _totalFinalIVAInc, value, "TotalFinalIVAInc"); } }
        private decimal? _importePendiente;
        /// <summary>
        /// ImportePendiente is nullable, so null (nothing recorded) stays distinct from 0 (nothing
        /// pending).
        /// </summary>
        [DataMember] public decimal? ImportePendiente { get { return _importePendiente; } set { SetProperty(ref _importePendiente, value, "ImportePendiente"); } }
        private string _redondeo;
        /// <summary>
        /// Redondeo and Recargo are strings in this row, not numbers, so arithmetic on them needs
        /// parsing first.
        /// </summary>
        [DataMember] public string Redondeo { get { return _redondeo; } set { SetProperty(ref _redondeo, value, "Redondeo"); } }
        private string _recargo;
        [DataMember] public string Recargo { get { return _recargo; } set { SetProperty(ref _recargo, value, "Recargo"); } }
        private DateTime _ultimaReimpresion;
        /// <summary>
        /// UltimaReimpresion is non-nullable, so a document never reprinted still carries
        /// DateTime.MinValue unless set.
        /// </summary>
        [DataMember] public DateTime UltimaReimpresion { get { return _ultimaReimpresion; } set { SetProperty(ref _ultimaReimpresion, value, "UltimaReimpresion"); } }
        private string _observaciones;
        [DataMember] public string Observaciones { get { return _observaciones; } set { SetProperty(ref _observaciones, value, "Observaciones"); } }
        private int _ordenCompraCliente;
        /// <summary>
        /// OrdenCompraCliente is a non-nullable int and defaults to 0.
        /// </summary>
        [DataMember] public int OrdenCompraCliente { get { return _ordenCompraCliente; } set { SetProperty(ref _ordenCompraCliente, value, "OrdenCompraCliente"); } }
        private string _empresaNombre;
        [DataMember] public string EmpresaNombre { get { return _empresaNombre; } set { SetProperty(ref _empresaNombre, value, "EmpresaNombre"); } }
        private string _nroRegImpositivoSucursal;
        [DataMember] public string NroRegImpositivoSucursal { get { return _nroRegImpositivoSucursal; } set { SetProperty(ref _nroRegImpositivoSucursal, value, "NroRegImpositivoSucursal"); } }
        private string _empresaNroRegistroImpositivo;
        [DataMember] public string EmpresaNroRegistroImpositivo { get { return _empresaNroRegistroImpositivo; } set { SetProperty(ref _empresaNroRegistroImpositivo, value, "EmpresaNroRegistroImpositivo"); } }
        private string _sucursalTelefono1;
        [DataMember] public string SucursalTelefono1 { get { return _sucursalTelefono1; } set { SetProperty(ref _sucursalTelefono1, value, "SucursalTelefono1"); } }
        private string _sucursalTelefono2;
        [DataMember] public string SucursalTelefono2 { get { return _sucursalTelefono2; } set { SetProperty(ref _sucursalTelefono2, value, "SucursalTelefono2"); } }
        private string _sucursalCodigoValidacionTC;
        /// <summary>
        /// The branch, company and cashier columns that follow are descriptive strings that may be
        /// null; none takes part in the key.
        /// </summary>
        [DataMember] public string SucursalCodigoValidacionTC { get { return _sucursalCodigoValidacionTC; } set { SetProperty(ref _sucursalCodigoValidacionTC, value, "SucursalCodigoValidacionTC"); } }
        private string _cajeroNombre;
        [DataMember] public string CajeroNombre { get { return _cajeroNombre; } set { SetProperty(ref _cajeroNombre, value, "CajeroNombre"); } }
        private string _cajeroNumero;
        [DataMember] public string CajeroNumero { get { return _cajeroNumero; } set { SetProperty(ref _cajeroNumero, value, "CajeroNumero"); } }
        private string _cajeroApellido;
        [DataMember] public string CajeroApellido { get { return _cajeroApellido; } set { SetProperty(ref _cajeroApellido, value, "CajeroApellido"); } }
        private string _pOSNumero;
        /// <summary>
        /// POSNumero is stored as a string, so leading zeros survive.
        /// </summary>
        [DataMember] public string POSNumero { get { return _pOSNumero; } set { SetProperty(ref _pOSNumero, value, "POSNumero"); } }
        private string _facturaAnulacionSerieInterna;
        [DataMember] public string FacturaAnulacionSerieInterna { get { return _facturaAnulacionSerieInterna; } set { SetProperty(ref _facturaAnulacionSerieInterna, value, "FacturaAnulacionSerieInterna"); } }
        private string _facturaAnulacionNumeroInterno;
        /// <summary>
        /// The voiding invoice's number is a string here, while this document's own NumeroInterno
        /// is a nullable long.
        /// </summary>
        [DataMember] public string FacturaAnulacionNumeroInterno { get { return _facturaAnulacionNumeroInterno; } set { SetProperty(ref _facturaAnulacionNumeroInterno, value, "FacturaAnulacionNumeroInterno"); } }
        private decimal? _valorCotizacion;
        /// <summary>
        /// The exchange rate is nullable. MedioPagoValorCotizacion below holds a separate rate for
        /// the payment.
        /// </summary>
        [DataMember] public decimal? ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
        private long? _iDArqueoApertura;
        [DataMember] public long? IDArqueoApertura { get { return _iDArqueoApertura; } set { SetProperty(ref _iDArqueoApertura, value, "IDArqueoApertura"); } }
        private long? _iDFacturaLinea;
        /// <summary>
        /// The Linea columns describe an invoice line. They are nullable or strings, so a row
        /// without a line can leave them null.
        /// </summary>
        [DataMember] public long? IDFacturaLinea { get { return _iDFacturaLinea; } set { SetProperty(ref _iDFacturaLinea, value, "IDFacturaLinea"); } }
        private decimal? _lineaCantidad;
        [DataMember] public decimal? LineaCantidad { get { return _lineaCantidad; } set { SetProperty(ref _lineaCantidad, value, "LineaCantidad"); } }
        private string _lineaSKUEmpresaCalidadNombre;
        /// <summary>
        /// The property names LineaSKUEmpersaCodigoBarras and the LienaTalleValor ones are used
        /// exactly as spelled; the same spelling appears in the strings passed to SetProperty.
        /// </summary>
        [DataMember] public string LineaSKUEmpresaCalidadNombre { get { return _lineaSKUEmpresaCalidadNombre; } set { SetProperty(ref _lineaSKUEmpresaCalidadNombre, value, "LineaSKUEmpresaCalidadNombre"); } }
        private string _lineaSKUEmpersaCodigoBarras;
        [DataMember] public string LineaSKUEmpersaCodigoBarras { get { return _lineaSKUEmpersaCodigoBarras; } set { SetProperty(ref _lineaSKUEmpersaCodigoBarras, value, "LineaSKUEmpersaCodigoBarras"); } }
        private string _lineaProductoCodigoInterno;
        [DataMember] public string LineaProductoCodigoInterno { get { return _lineaProductoCodigoInterno; } set { SetProperty(ref _lineaProductoCodigoInterno, value, "LineaProductoCodigoInterno"); } }
        private string _lineaProductoNombre;
        [DataMember] public string LineaProductoNombre { get { return _lineaProductoNombre; } set { SetProperty(ref _lineaProductoNombre, value, "LineaProductoNombre"); } }
        private string _lienaTalleValor1;
        [DataMember] public string LienaTalleValor1 { get { return _lienaTalleValor1; } set { SetProperty(ref _lienaTalleValor1, value, "LienaTalleValor1"); } }
        private string _lienaTalleValor2;
        [DataMember] public string LienaTalleValor2 { get { return _lienaTalleValor2; } set { SetProperty(ref _lienaTalleValor2, value, "LienaTalleValor2"); } }
        private string _lienaTalleValor3;
        [DataMember] public string LienaTalleValor3 { get { return _lienaTalleValor3; } set { SetProperty(ref _lienaTalleValor3, value, "LienaTalleValor3"); } }
        private decimal _totalLinea;
        /// <summary>
        /// TotalLinea is a non-nullable decimal even though the other line amounts are nullable, so
        /// it reads 0 when there is no line.
        /// </summary>
        [DataMember] public decimal TotalLinea { get { return _totalLinea; } set { SetProperty(ref _totalLinea, value, "TotalLinea"); } }
        private string _textoLinea;
        [DataMember] public string TextoLinea { get { return _textoLinea; } set { SetProperty(ref _textoLinea, value, "TextoLinea"); } }
        private string _lineaTextoLote;
        [DataMember] public string LineaTextoLote { get { return _lineaTextoLote; } set { SetProperty(ref _lineaTextoLote, value, "LineaTextoLote"); } }
        private string _lineaComentario;
        [DataMember] public string LineaComentario { get { return _lineaComentario; } set { SetProperty(ref _lineaComentario, value, "LineaComentario"); } }
        private decimal? _lineaPrecioUnitario;
        /// <summary>
        /// Unit price and the three line discounts are nullable decimals, unlike the document-level
        /// Descuento2 and Descuento3 doubles.
        /// </summary>
        [DataMember] public decimal? LineaPrecioUnitario { get { return _lineaPrecioUnitario; } set { SetProperty(ref _lineaPrecioUnitario, value, "LineaPrecioUnitario"); } }
        private decimal? _lineaDescuento1;
        [DataMember] public decimal? LineaDescuento1 { get { return _lineaDescuento1; } set { SetProperty(ref _lineaDescuento1, value, "LineaDescuento1"); } }
        private decimal? _lineaDescuento2;
        [DataMember] public decimal? LineaDescuento2 { get { return _lineaDescuento2; } set { SetProperty(ref _lineaDescuento2, value, "LineaDescuento2"); } }
        private decimal? _lineaDescuento3;
        [DataMember] public decimal? LineaDescuento3 { get { return _lineaDescuento3; } set { SetProperty(ref _lineaDescuento3, value, "LineaDescuento3"); } }
        private decimal? _lineaCambiarPrecio;
        /// <summary>
        /// LineaCambiarPrecio and LineaCambiarDescripcion are nullable, so null here stays distinct
        /// from a zero price or empty text.
        /// </summary>
        [DataMember] public decimal? LineaCambiarPrecio { get { return _lineaCambiarPrecio; } set { SetProperty(ref _lineaCambiarPrecio, value, "LineaCambiarPrecio"); } }
        private string _lineaCambiarDescripcion;
        [DataMember] public string LineaCambiarDescripcion { get { return _lineaCambiarDescripcion; } set { SetProperty(ref _lineaCambiarDescripcion, value, "LineaCambiarDescripcion"); } }
        private decimal? _lineaImpuesto;
        [DataMember] public decimal? LineaImpuesto { get { return _lineaImpuesto; } set { SetProperty(ref _lineaImpuesto, value, "LineaImpuesto"); } }
        private string _medioPagoID;
        /// <summary>
        /// MedioPagoID is a string identifier, not a numeric key.
        /// </summary>
        [DataMember] public string MedioPagoID { get { return _medioPagoID; } set { SetProperty(ref _medioPagoID, value, "MedioPagoID"); } }
        private int _tMedioPagoTipo;
        /// <summary>
        /// tMedioPagoTipo starts with a lowercase letter; that exact spelling is both the property
        /// name and the notified name.
        /// </summary>
        [DataMember] public int tMedioPagoTipo { get { return _tMedioPagoTipo; } set { SetProperty(ref _tMedioPagoTipo, value, "tMedioPagoTipo"); } }
        private string _medioPagoTipoNombre;
        [DataMember] public string MedioPagoTipoNombre { get { return _medioPagoTipoNombre; } set { SetProperty(ref _medioPagoTipoNombre, value, "MedioPagoTipoNombre"); } }
        private string _medioPagoIDMoneda;
        [DataMember] public string MedioPagoIDMoneda { get { return _medioPagoIDMoneda; } set { SetProperty(ref _medioPagoIDMoneda, value, "MedioPagoIDMoneda"); } }
        private decimal? _medioPagoMonto;
        /// <summary>
        /// The payment amount is nullable, separate from the document totals above.
        /// </summary>
        [DataMember] public decimal? MedioPagoMonto { get { return _medioPagoMonto; } set { SetProperty(ref _medioPagoMonto, value, "MedioPagoMonto"); } }
        private string _medioPagoDescripcion;
        [DataMember] public string MedioPagoDescripcion { get { return _medioPagoDescripcion; } set { SetProperty(ref _medioPagoDescripcion, value, "MedioPagoDescripcion"); } }
        private string _medioPagoTCNroTarjetaCredito;
        /// <summary>
        /// Card columns are plain strings; this class neither masks nor validates them.
        /// </summary>
        [DataMember] public string MedioPagoTCNroTarjetaCredito { get { return _medioPagoTCNroTarjetaCredito; } set { SetProperty(ref _medioPagoTCNroTarjetaCredito, value, "MedioPagoTCNroTarjetaCredito"); } }
        private string _medioPagoTCTitularTarjeta;
        [DataMember] public string MedioPagoTCTitularTarjeta { get { return _medioPagoTCTitularTarjeta; } set { SetProperty(ref _medioPagoTCTitularTarjeta, value, "MedioPagoTCTitularTarjeta"); } }
        private string _medioPagoTCCodigoTarjeta;
        [DataMember] public string MedioPagoTCCodigoTarjeta { get { return _medioPagoTCCodigoTarjeta; } set { SetProperty(ref _medioPagoTCCodigoTarjeta, value, "MedioPagoTCCodigoTarjeta"); } }
        private string _medioPagoTCNombreTarjeta;
        [DataMember] public string MedioPagoTCNombreTarjeta { get { return _medioPagoTCNombreTarjeta; } set { SetProperty(ref _medioPagoTCNombreTarjeta, value, "MedioPagoTCNombreTarjeta"); } }
        private decimal? _medioPagoValorCotizacion;
        [DataMember] public decimal? MedioPagoValorCotizacion { get { return _medioPagoValorCotizacion; } set { SetProperty(ref _medioPagoValorCotizacion, value, "MedioPagoValorCotizacion"); } }
        private string _medioPagoTCEsDebito;
        /// <summary>
        /// MedioPagoTCEsDebito is a string, not a bool, so callers must interpret its text
        /// themselves.
        /// </summary>
        [DataMember] public string MedioPagoTCEsDebito { get { return _medioPagoTCEsDebito; } set { SetProperty(ref _medioPagoTCEsDebito, value, "MedioPagoTCEsDebito"); } }
        private long? _terminoPagoIDTerminoPago;
        /// <summary>
        /// The payment term id is nullable; its code and name follow as strings.
        /// </summary>
        [DataMember] public long? TerminoPagoIDTerminoPago { get { return _terminoPagoIDTerminoPago; } set { SetProperty(ref _terminoPagoIDTerminoPago, value, "TerminoPagoIDTerminoPago"); } }
        private string _terminoPagoTerminoPagoCodigo;
        [DataMember] public string TerminoPagoTerminoPagoCodigo { get { return _terminoPagoTerminoPagoCodigo; } set { SetProperty(ref _terminoPagoTerminoPagoCodigo, value, "TerminoPagoTerminoPagoCodigo"); } }
        private string _terminoPagoTerminoPagoNombre;
        [DataMember] public string TerminoPagoTerminoPagoNombre { get { return _terminoPagoTerminoPagoNombre; } set { SetProperty(ref _terminoPagoTerminoPagoNombre, value, "TerminoPagoTerminoPagoNombre"); } }
        private long? _iDProveedor;
        /// <summary>
        /// IDProveedor is nullable alongside its name and the ProveedorCodigo above.
        /// </summary>
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { SetProperty(ref _iDProveedor, value, "IDProveedor"); } }
        private string _proveedorNombre;
        [DataMember] public string ProveedorNombre { get { return _proveedorNombre; } set { SetProperty(ref _proveedorNombre, value, "ProveedorNombre"); } }
        private long? _iDCajaAcumula;
        /// <summary>
        /// IDCajaAcumula is nullable and pairs with CajaAcumulaNombre earlier in the row.
        /// </summary>
        [DataMember] public long? IDCajaAcumula { get { return _iDCajaAcumula; } set { SetProperty(ref _iDCajaAcumula, value, "IDCajaAcumula"); } }
        private string _lineaSKUEmpresa;
        [DataMember] public string LineaSKUEmpresa { get { return _lineaSKUEmpresa; } set { SetProperty(ref _lineaSKUEmpresa, value, "LineaSKUEmpresa"); } }
        private decimal? _externalID1;
        /// <summary>
        /// ExternalID1 and ExternalID2 are nullable decimals, not longs, so fractional values would
        /// be kept.
        /// </summary>
        [DataMember] public decimal? ExternalID1 { get { return _externalID1; } set { SetProperty(ref _externalID1, value, "ExternalID1"); } }
        private decimal? _externalID2;
        [DataMember] public decimal? ExternalID2 { get { return _externalID2; } set { SetProperty(ref _externalID2, value, "ExternalID2"); } }
        private decimal? _externalTotal;
        [DataMember] public decimal? ExternalTotal { get { return _externalTotal; } set { SetProperty(ref _externalTotal, value, "ExternalTotal"); } }
        private decimal? _ratioCostoPlaza;
        /// <summary>
        /// RatioCostoPlaza is a nullable decimal and the last mapped column.
        /// </summary>
        [DataMember] public decimal? RatioCostoPlaza { get { return _ratioCostoPlaza; } set { SetProperty(ref _ratioCostoPlaza, value, "RatioCostoPlaza"); } }

        /// <summary>
        /// A scalar change marks the tracker modified before listeners are told. Reading
        /// ChangeTracker creates a tracker if none exists.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Navigation notifications skip MarkModified; this row has no navigation properties to use
        /// it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Notification follows only when AssignValue returns true; SetKey differs only by passing
        /// true as the key flag.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Subscribing needs an INotifyPropertyChanged reference, since the event is implemented
        /// explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created through the setter so its ObjectStateChanging handler gets
            // attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The old tracker is unsubscribed before the swap, so a discarded tracker stops
            // calling back.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted calls ClearNavigationProperties, which is empty here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Turns tracking on after deserialization, once IsDeserializing is back to false.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Null, rather than an empty list, means no unique constraints.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Example: IDDocumento 1200 hashes to 1200; a row with key 0 uses the reference hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() {  }
        /// <summary>
        /// Returns on the same reference. ManualPropertySet stores the value but skips fixup and
        /// notification.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
    }
}
