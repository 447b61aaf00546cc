/*
 * Converts one group of flat query rows into a single invoice view object. The group's key holds
 * the document header values, which are copied onto the result. The group's rows carry optional
 * line, payment and payment-term columns, which are filtered and projected into three child
 * sequences. Currency and document-type names, symbols and flags are resolved by ID through the
 * mapper's monedas and tiposDocumento lookups rather than read from the rows. The child sequences
 * are deferred LINQ queries over the group, so their projection, including those lookups and every
 * Value access, runs only when a caller enumerates them.
 */
using Azure.Storage.Blobs;
using FacturacionElectronica_Facturante;
using FacturacionElectronica_Teldanex;
using ZaltaRio;
using MileLio.Commons;
using MileLio.Commons.DAC;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.Utils;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using PromocionesCommons.Entities;
using PromocionesCommons.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {

        private sealed partial class FacturaSelectionDataMapper
        {
            /// <summary>
            /// Takes a grouping whose key is the header tuple and whose elements are the joined
            /// detail rows of the same document. Header fields come from f.Key and child
            /// collections from the elements. Each call returns a new object, and the child queries
            /// capture f, so the result keeps the group referenced.
            /// </summary>
            internal MileLio.Entities.FacturaSelectionData ToFacturaSelectionData(IGrouping<cq<long, long, string, bool, string, long?, string, string, string, string, string, long?, DateTime, DateTime?, long, string, long, string, long?, long?, string, string, string, string, long, int?, double, double, double, decimal, decimal?, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal?, decimal, decimal, long?, string, DateTime?, string, decimal, long, string, string, DateTime?, string, string, bool, string, string, string, string, long, string, string, long, int, string, long?, string, decimal?, decimal?, decimal?, DateTime?, bool, long, string, string, string, string, string, string, long?, decimal, decimal?, double, string, string, string, long?, DateTime?, decimal, decimal, string, long?, long?, long, long?, DateTime?, decimal, decimal, string, long?, long?, long?, string, string, byte?, byte?>, co<long, long, string, bool, string, long?, string, string, string, string, string, long?, DateTime, DateTime?, long, string, long, string, long?, string, long, int?, double, double, double, decimal, decimal?, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal?, decimal, decimal, long?, string, DateTime?, string, string, DateTime?, string, bool, string, string, string, string, string, long, string, string, long, long, string, int, string, long?, string, decimal?, decimal?, decimal?, DateTime?, bool, long, long?, string, string, string, string, string, string, string, string, long?, decimal, decimal?, double, string, string, string, string, long?, double?, string, string, string, string, string, decimal?, string, string, string, bool?, decimal?, decimal?, double?, long?, bool?, bool?, decimal?, double?, double?, long?, int?, long?, int?, string, long?, decimal?, string, decimal?, decimal?, long?, double?, long?, bool?, bool?, decimal?, string, int?, string, string, string, int?, string, string, string, int?, decimal?, long?, DateTime?, decimal, decimal, string, long?, long?, long, long?, DateTime?, decimal, decimal, string, long?, long?, long?, string, long?, decimal?, long?, string, string, long?, string, decimal?, string, byte?, byte?>> f)
            {
                var e = new MileLio.Entities.FacturaSelectionData();
                e.ID = f.Key.IDDocumento;
                e.IDArqueoApertura = f.Key.IDArqueoApertura;
                e.VersionApp = f.Key.VersionApp;
                e.Manual = f.Key.Manual;
                e.Direccion = f.Key.Direccion;
                e.IDCliente = f.Key.IDCliente;
                e.ClienteNombre = f.Key.ClienteNombre;
                e.ClienteMayCodigo = f.Key.ClienteMayCodigo;
                e.ClienteEmpresa = f.Key.ClienteEmpresa;
                e.ClienteNroDocumento = f.Key.ClienteNroDocumento;
                e.ClienteRetailApellido = f.Key.ClienteRetailApellido;
                e.ClienteIDTipoDocIdentidad = f.Key.ClienteIDTipoDocIdentidad;
                // A null condición IVA becomes 0 through GetValueOrDefault before the cast, so a
                // missing value maps to the CondicionIVA enum value 0 instead of failing.
                e.ClienteCondicionIVA = (MileLio.Commons.Utils.CondicionIVA)f.Key.tClienteCondicionIVA.GetValueOrDefault();
                e.FechaDocumento = f.Key.FechaDocumento;
                e.FechaImpresion = f.Key.FechaImpresion;
                // The currency name and symbol are both looked up by IDMoneda in monedas. The code
                // assumes that ID is present there, and it does a separate lookup for each
                // property.
                e.Moneda = monedas[f.Key.IDMoneda].Nombre;
                e.IDMoneda = f.Key.IDMoneda;
                e.MonedaSimbolo = monedas[f.Key.IDMoneda].Simbolo;
                e.SerieInterna = f.Key.SerieInterna;
                e.NumeroInterno = f.Key.NumeroInterno;
                e.SeriePreImpresaFormVia1 = f.Key.SeriePreImpresaFormVia1;
                e.NumeroPreImpresoFormVia1 = f.Key.NumeroPreImpresoFormVia1;
                e.SucursalNombre = f.Key.SucursalNombre;
                // The five TipoDocumento properties come from the same tiposDocumento entry for
                // IDTipoDocumento. This means the document type's own settings, not the row,
                // decide whether the result counts as manual, its mode, and whether it is a
                // return.
                e.TipoDocumentoCondicionIVA = tiposDocumento[f.Key.IDTipoDocumento].CondicionIVA;
                e.TipoDocumentoNombre = tiposDocumento[f.Key.IDTipoDocumento].Nombre;
                e.TipoDocumentoEsManual = tiposDocumento[f.Key.IDTipoDocumento].Manual;
                e.TipoDocumentoModo = tiposDocumento[f.Key.IDTipoDocumento].Modo;
                e.TipoDocumentoEsDevolucion = tiposDocumento[f.Key.IDTipoDocumento].EsDevolucion;
                e.IDTipoDocumento = f.Key.IDTipoDocumento;
                e.Descuento = f.Key.Descuento;
                e.DescuentoPromoReglas = f.Key.DescuentoPromoReglas;
                e.DescuentoTotalPorcentaje = f.Key.DescuentoTotalPorcentaje;
                e.DescuentoTotalPromoFinancierasIVAInc = f.Key.DescuentoTotalPromoFinancierasIVAInc;
                e.DescuentoTotalPuntosIVAInc = f.Key.DescuentoTotalPuntosIVAInc;
                e.DescuentoTotalPromoReglasIVAInc = f.Key.DescuentoTotalPromoReglasIVAInc;
                e.DescuentoTotalPromoReglasSinIVA = f.Key.DescuentoTotalPromoReglasSinIVA;
                e.DescuentoTotalUsuarioSinIVA = f.Key.DescuentoTotalUsuarioSinIVA;
                e.Monto = f.Key.Monto;
                e.TotalImpuestos = f.Key.TotalImpuestos;
                e.TotalDescuentos = f.Key.TotalDescuentos;
                e.TotalDescuentosSinIVA = f.Key.TotalDescuentosSinIVA;
                e.TotalFinalIVAIncl = f.Key.TotalFinalIVAIncl;
                e.ImportePendiente = f.Key.ImportePendiente;
                // TotalNeto is filled from the key's TotalNetoSinIVA column, so the net total here
                // excludes tax.
                e.TotalNeto = f.Key.TotalNetoSinIVA;
                e.Redondeo = f.Key.Redondeo;
                e.Recargo = f.Key.Recargo;
                e.CanalVenta = f.Key.CanalVenta;
                e.PeriodoFacturacion = f.Key.PeriodoFacturacion;
                e.IntervencionInterfaz = f.Key.IntervencionInterfaz;
                e.VendedorNombreUsuario = f.Key.VendedorNombreUser;
                e.UltimaReimpresion = f.Key.UltimaReimpresion;
                e.Observaciones = f.Key.Observaciones;
                e.OrdenCompraCliente = f.Key.OrdenCompraCliente;
                e.Suspendida = f.Key.Suspendida;
                e.NumRegImpositivo = f.Key.NumRegImpositivo;
                e.Mensaje = f.Key.Mensaje;
                e.EmpresaNombre = f.Key.EmpresaNombre;
                e.NroRegImpositivoSucursal = f.Key.NroRegImpositivoSucursal;
                e.CajeroNumero = f.Key.CajeroNumero;
                e.CajeroNombre = f.Key.CajeroNombre;
                e.CajeroApellido = f.Key.CajeroApellido;
                e.IDVendedor = f.Key.IDVendedor;
                e.VendedorNumero = f.Key.VendedorNumero;
                e.VendedorApellido = f.Key.VendedorApellido;
                e.POSNumero = f.Key.POSNumero;
                e.CajaAcumulaNombre = f.Key.CajaAcumulaNombre;
                e.IDCajaAcumula = f.Key.IDCajaAcumula;
                e.TarjetaFidelizacionNombre = f.Key.TarjetaFidelizacionNombre;
                // The loyalty-card conversion rates and points fall back to 0 when their columns
                // are null. For example, a document with no card gets TarjetaFidelizacionPuntos 0,
                // while its points expiry stays null.
                e.TarjetaFidelizacionTasaConversionPuntosML = f.Key.TarjetaFidelizacionTasaConversionPuntosML.GetValueOrDefault();
                e.TarjetaFidelizacionTasaConversionMLPuntos = f.Key.TarjetaFidelizacionTasaConversionMLPuntos.GetValueOrDefault();
                e.TarjetaFidelizacionPuntos = f.Key.TarjetaFidelizacionPuntos.GetValueOrDefault();
                e.TarjetaFidelizacionVencimientoPuntos = f.Key.TarjetaFidelizacionVencimientoPuntos;
                e.EsReimpresion = f.Key.EsReimpresion;
                e.IDSucursalVenta = f.Key.IDSucursalVenta;
                e.SucursalVentaNombre = f.Key.SucursalVentaNombre;
                e.IDSucursal = f.Key.IDSucursal;
                e.SucursalDireccionCalle = f.Key.SucursalDireccionCalle;
                e.SucursalDireccionNumero = f.Key.SucursalDireccionNumero;
                e.SucursalDireccionApto = f.Key.SucursalDireccionApto;
                e.SucursalCodigoValidacionTC = f.Key.SucursalCodigoValidacionTC;
                // The branch's tax registration number is taken from the company-level
                // EmpresaNroRegistroImpositivo column. NroRegImpositivoSucursal fills its own
                // property above instead.
                e.SucursalNroRegistroImpositivo = f.Key.EmpresaNroRegistroImpositivo;
                e.SucursalTelefono1 = f.Key.SucursalTelefono1;
                e.SucursalTelefono2 = f.Key.SucursalTelefono2;
                e.FacturaAnulacionSerieInterna = f.Key.FacturaAnulacionSerieInterna;
                e.FacturaAnulacionNumeroInterno = f.Key.FacturaAnulacionNumeroInterno;
                e.ValorCotizacion = f.Key.ValorCotizacion;
                e.CotizacionUSD = f.Key.CotizacionUSD;
                e.FactorPuntosGeneradosPromociones = f.Key.FactorPuntosGeneradosPromociones;
                e.ExpoClausulaVenta = f.Key.ExpoClausulaVta;
                e.ExpoModoVenta = f.Key.ExpoModVta;
                e.ExpoViaTransporte = f.Key.ExpoViaTransporte;
                e.WebOrigen = f.Key.WebOrigen;
                e.NumeroOrdenWeb = f.Key.NumeroOrdenWeb;
                e.DocumentoDato5 = f.Key.DocumentoDato5;
                // Only the shipment ID is available here, so the EnvioVentaSelectionData carries
                // just that ID. EnvioVenta stays null when the key has no shipment ID.
                e.EnvioVenta = f.Key.IDEnvioVenta != null ? new EnvioVentaSelectionData
                {
                    ID = f.Key.IDEnvioVenta.Value
                } : null;

                // One document yields many rows, so rows whose line ID is null are skipped.
                // Distinct then collapses repeated lines as far as the line type's equality
                // allows. Because the query is deferred, it runs again each time _Lineas is
                // enumerated and produces fresh objects each time.
                e._Lineas = f.Where(x => x.LineaID.HasValue).Select(x =>
                {

                    // Cantidad and EsSaldoSKU use Value, so a row with a line ID but a null
                    // quantity or saldo flag throws InvalidOperationException during enumeration.
                    // The other numeric columns default to 0, except
                    // FactorPuntosGeneradosPromociones, which defaults to 1. CodigoRubroShopping
                    // becomes the number's text, so 12 gives "12" and null gives "". Every regular
                    // line gets IsValeAutoGenerado false and CodigoEscaneado null.
                    var faturalineaselectiondatum = new FacturaSelectionData.FacturaLineaSelectionData
                    {
                        ID = x.LineaID.Value,
                        IDFactura = f.Key.IDDocumento,
                        Cantidad = x.LineaCantidad.Value,
                        CalidadSKU = x.LineaCalidadNombre,
                        CodigoSKU = x.LineaCodigoInteno,
                        NombreProducto = x.LineaProductoNombre,
                        CodigoInternoProducto = x.LineaProductoCodigoInterno,
                        Talle = x.LineaTalle,
                        TotalLinea = x.LineaTotal.GetValueOrDefault(),
                        TextoLinea = x.LineaTexto,
                        EsSaldoSKU = x.LineaEsSalgo.Value,
                        TextoLote = x.LineaTextoLote,
                        Comentario = x.LineaComentario,
                        PrecioUnitario = x.LineaPrecioUnitario.GetValueOrDefault(),
                        Descuento = x.LineaDescuento.GetValueOrDefault(),
                        DescuentoPromoReglas = x.LineaDescuentoPromoReglas.GetValueOrDefault(),
                        IDFacturaOrigenVenta = x.LineaIDFacturaOrigenVenta,
                        IsValeAutoGenerado = false,
                        CambiarPrecio = x.LineaCambiarPrecio.GetValueOrDefault(),
                        CambiarDescripcion = x.LineaCambiarDescripcion.GetValueOrDefault(),
                        Impuesto = x.LineaImpuesto.GetValueOrDefault(),
                        ImpuestoInterno = (decimal)x.LineaProductoImpuestoInterno.GetValueOrDefault(),
                        FactorPuntosGeneradosPromociones = x.LineaFactorPuntosGeneradosPromociones.GetValueOrDefault(1),
                        CodigoEscaneado = null,
                        IDSKUEmpresa = x.LineaIDSkuEmpresa,
                        CodigoRubroShopping = x.LineaRubroInterfazShopping.HasValue ? x.LineaRubroInterfazShopping.Value.ToString() ?? "" : ""
                    };
                    // IDFactura on each line always comes from the group key, not from the row, so
                    // every line points at the same document.
                    return faturalineaselectiondatum;
                }).Distinct();
                // Payment rows without MedioPagoID are skipped, and on the remaining rows
                // MedioPagoTipo, MedioPagoIDMoneda and MedioPagoMonto are read with Value, so they
                // must be non-null. The nullable columns use explicit fallbacks: manual
                // authorization defaults to true, external authorization to false and installments
                // to 0. TarjetaCreditoEsDebito is true only when the byte is exactly 1, so null or
                // 2 give false. ValorCotizacion defaults to 1, and FechaCreacion copies the row's
                // document date.
                e._AllMediosPago = f.Where(x => x.MedioPagoID.HasValue).Select(x => new FacturaSelectionData.FacturaMedioPagoSelectionData
                {
                    ID = x.MedioPagoID.Value,
                    IDFactura = f.Key.IDDocumento,
                    TipoMedioPago = (MileLio.Commons.Utils.TipoMPago)x.MedioPagoTipo.Value,
                    TipoMedioPagoDesc = x.MedioPagoTipoNombre,
                    Moneda = monedas[x.MedioPagoIDMoneda.Value].Nombre,
                    MonedaSimbolo = monedas[x.MedioPagoIDMoneda.Value].Simbolo,
                    MonedaCodigo = monedas[x.MedioPagoIDMoneda.Value].Codigo,
                    Monto = x.MedioPagoMonto.Value,
                    Detalle = x.MedioPagoDescripcion,
                    PrecioUnitarioImpuestoInc = x.MedioPagoValeMontoIVAInc.GetValueOrDefault(),
                    PrecioUnitario = x.MedioPagoValeMontoSinIVA.GetValueOrDefault(),
                    ValeID = x.MedioPagoValeID.GetValueOrDefault(),
                    Impuesto = (decimal)x.MedioPagoValeTasaImpuestoIVA.GetValueOrDefault(),
                    TarjetaCreditoAutorizacionExterna = x.MedioPagoTCAutorizacionExterna.GetValueOrDefault(),
                    TarjetaCreditoAutorizacionManual = x.MedioPagoTCAutorizacionManual.GetValueOrDefault(true),
                    TarjetaCreditoMontoInteres = x.MedioPagoTCMontoInteres,
                    Lote = StringUtils.ToStringOrEmpty(x.MedioPagoTCLote),
                    NroAutorizacion = x.MedioPagoTCNroAutorizacion,
                    NroDocumentoIdentidadCliente = x.MedioPagoTCNroDocIdentidad,
                    NroTarjetaCredito = StringUtils.ToStringOrEmpty(x.MedioPagoTCNroTarjetaCredito),
                    NumeroTicket = x.MedioPagoTCNumeroTicket,
                    TitularTarjeta = x.MedioPagoTCTitularTarjeta,
                    CuotasPlan = x.MedioPagoTCCuotasPlan ?? default,
                    TarjetaCreditoCodigo = x.MedioPagoTCCodigoTarjeta,
                    TarjetaCreditoEsDebito = (x.MedioPagoTCEsDebito ?? default) == 1,
                    TarjetaNombre = x.MedioPagoTCNombreTarjeta,
                    ValorCotizacion = x.MedioPagoValorCotizacion.GetValueOrDefault(1),
                    TarjetaCreditoCodComercio = x.MedioPagoTCCodComercio,
                    FechaCreacion = x.FechaDocumento
                }).Distinct();
                // Term rows are filtered on TerminoPagoID. IDMoneda falls back to 0 when null, but
                // the currency name and symbol use Value, so a null currency still throws on
                // enumeration. Unlike payments, ValorCotizacion here falls back to 0, not 1.
                e.TerminosPago = f.Where(x => x.TerminoPagoID.HasValue).Select(x => new FacturaSelectionData.FacturaTerminoPagoSelectionData
                {
                    ID = x.TerminoPagoID.Value,
                    IDFactura = f.Key.IDDocumento,
                    Descripcion = x.TerminoPagoDescripcion,
                    IDMoneda = x.TerminoPagoIDMoneda.GetValueOrDefault(),
                    IDTerminoPago = x.TerminoPagoIDTerminoPago.GetValueOrDefault(),
                    MonedaNombre = monedas[x.TerminoPagoIDMoneda.Value].Nombre,
                    MonedaSimbolo = monedas[x.TerminoPagoIDMoneda.Value].Simbolo,
                    Monto = x.TerminoPagoMonto.GetValueOrDefault(),
                    TerminoPagoCodigo = x.TerminoPagoTerminoPagoCodigo,
                    TerminoPagoNombre = x.TerminoPagoTerminoPagoNombre,
                    ValorCotizacion = x.TerminoPagoValorCotizacion.GetValueOrDefault()
                }).Distinct();
                e.ValeAutoGenerado = f.Key.ValeAutoGeneradoID != null ? new FacturaSelectionData.FacturaLineaSelectionData
                {
                    ID = f.Key.ValeAutoGeneradoID.Value,
                    IDFactura = f.Key.IDDocumento,
                    IsVale = true,
                    IsValeAutoGenerado = true,
                    Cantidad = 1,
                    NombreProducto = tiposDocumento[f.Key.ValeAutogeneradoIDTipoDocumento].Nombre,
                    SerieInternaVale = f.Key.ValeAutogeneradoSerieInterna,
                    NumeroInternoVale = f.Key.ValeAutogeneradoNumeroInterno ?? default,
                    TotalLinea = f.Key.ValeAutogeneradoMontoIVAInc,
                    ValeVencimiento = f.Key.ValeAutoGeneradoVencimiento,
                    ValeMonedaNombre = monedas[f.Key.ValeAutogeneradoIDMoneda.Value].Nombre,
                    ValeMonedaSimbolo = monedas[f.Key.ValeAutogeneradoIDMoneda.Value].Simbolo,
                    PrecioUnitario = f.Key.ValeAutogeneradoMontoSinIVA,
                    ValeModoImpersion = tiposDocumento[f.Key.ValeAutogeneradoIDTipoDocumento].ModoImpresion,
                    CodigoEscaneado = null
                } : null;
                e.ValeVendido = f.Key.ValeVendidoID != null ? new FacturaSelectionData.FacturaLineaSelectionData
                {
                    ID = f.Key.ValeVendidoID.Value,
                    IDFactura = f.Key.IDDocumento,
                    IsVale = true,
                    Cantidad = 1,
                    NombreProducto = tiposDocumento[f.Key.ValeVendidoIDTipoDocumento.Value].Nombre,
                    SerieInternaVale = f.Key.ValeVendidoSerieInterna,
                    NumeroInternoVale = f.Key.ValeVendidoNumeroInterno ?? default,
                    TotalLinea = f.Key.ValeVendidoMontoIVAInc,
                    ValeVencimiento = f.Key.ValeVendidoVencimiento,
                    ValeMonedaNombre = monedas[f.Key.ValeVendidoIDMoneda.Value].Nombre,
                    ValeMonedaSimbolo = monedas[f.Key.ValeVendidoIDMoneda.Value].Simbolo,
                    PrecioUnitario = f.Key.ValeVendidoMontoSinIVA,
                    ValeModoImpersion = tiposDocumento[f.Key.ValeVendidoIDTipoDocumento.Value].ModoImpresion,
                    ValeComentarios = f.Key.ValeVendidoComentarios,
                    CodigoEscaneado = null
                } : null;
                // By this point the header, the three child queries and both voucher entries are
                // set. The child queries still reference f, so the group must stay enumerable for
                // as long as the result's collections are read.
                return e;
            }
        }
    }
}
