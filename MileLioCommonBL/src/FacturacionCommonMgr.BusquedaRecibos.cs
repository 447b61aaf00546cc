/*
 * Builds a list of payment receipt records for the current company, for either sales or purchase
 * receipts, from a deferred Entity Framework query that is narrowed step by step and then run
 * once. Exactly one selection mode applies: explicit receipt ids, a cash session, a paid invoice,
 * or else the general filters (dates, customer, supplier, currency, pending amount, branch, series
 * and number). After the query runs, related rows (lookup tables, paid documents, customers) are
 * loaded into the same context by queries whose lists are thrown away. This leaves those entities
 * tracked, so the navigation properties read during projection are filled in. Suppliers,
 * collectors, customer addresses and cash-closing ids are fetched once into dictionaries keyed by
 * id. Each receipt is then flattened into a ReciboSelectionData, with its directly paid documents
 * followed by its paid instalments.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Uses Context and Empresa without declaring them here; both are reached through the BLManager
    /// base.
    /// </summary>
    public partial class FacturacionCommonMgr : BLManager
    {
        /// <summary>
        /// Returns one ReciboSelectionData per matching receipt. The modes are checked in a fixed
        /// order: recibosID first, then idArqueo, then facturaPagaID, then the general filters.
        /// When an earlier mode applies, every later argument is ignored, including the dates and
        /// idCliente. Passing an empty recibosID list, or an idArqueo whose ID is 0, throws.
        /// </summary>
        public List<ReciboSelectionData> GetRecibosByFilter(List<long> recibosID, bool esInstalacionMultiEmpresa, EntityID<Cliente> idCliente = null, EntityID<Proveedor> idProveedor = null,
                                                            DateTime? desde = null, DateTime? hasta = null, EntityID<Moneda> idMoneda = null, EntityID<ArqueoCaja> idArqueo = null,
                                                            bool soloConImportesPendientes = false, EntityID<Sucursal> idSucursal = null, string serieInterno = null, int? nroInterno = null,
                                                            bool recibosDeCompra = false, EntityID<Factura> facturaPagaID = null)
        {
            // Both bounds are normalized up front, but only the general-filter branch below
            // compares against them.
            desde = DateTimeUtil.GetDateFloorOrMinDate(desde);
            hasta = DateTimeUtil.GetDateCeilingOrMaxDate(hasta);

            // Eager-loads the directly paid documents, the instalment payments with both their
            // sales and purchase instalments, and the payment methods. The id collection and the
            // projection below walk all of these for every receipt.
            var recSet = Context.EmptyReciboSet.FilterEmpresaAndBorrados(this.Empresa).Include(x => x.DocumentosPagos).Include(x => x.VencimientosPagos[0].Vencimiento).Include(x => x.VencimientosPagos[0].VencimientoCompra).Include(x => x.MediosPago);

            var ingreso = from x in recSet select x;

            // Purchase mode keeps only the ReciboCompra document type.
            if (recibosDeCompra)
                ingreso = from x in ingreso where x.TipoDocumento.tTipo == (int)TipoDoc.ADMINRECIBOPAGO select x;
            else
            {
                // Sales mode keeps every document type except ReciboCompra, so any other
                // receipt-like type lands here.
                ingreso = from x in ingreso where x.TipoDocumento.tTipo != (int)TipoDoc.ADMINRECIBOPAGO select x;
            }

            // The query is still deferred at this point, so throwing here never hits the database.
            if (idArqueo != null && idArqueo.ID == 0) throw new ArgumentNullException("idArqueo");
            // A null list means "don't filter by id". An empty list is rejected instead of being
            // read as "match nothing".
            if (recibosID != null && recibosID.IsEmpty())
                throw new Commons.Exceptions.ErrorDeProgramacionException("Se pasó una lista vacia de recibosID, para no filtrar por ID debe pasar NULL.");

            // Contains over the id list becomes an IN clause. A non-empty id list overrides the
            // cash session, the paid invoice and all the general filters.
            if (recibosID != null && recibosID.Any()) ingreso = from x in ingreso where recibosID.Contains(x.IDDocumento) select x;
            else if (idArqueo != null) ingreso = from x in ingreso where x.IDArqueoApertura == idArqueo.ID select x;
            else if (facturaPagaID != null)
            {
                // A receipt matches if it pays the invoice directly or pays one of its
                // instalments. The instalment side always goes through Vencimiento.IDFactura, the
                // sales instalment, in both sales and purchase mode.
                ingreso = from x in ingreso where x.DocumentosPagos.Any(y => y.IDDocumentoPago==facturaPagaID.ID) || x.VencimientosPagos.Any(y=>y.Vencimiento.IDFactura==facturaPagaID.ID) select x;
            }
            else
            {
                // Receipts with no FechaDocumento always pass the date range. Example: with desde
                // set to 1 March, a receipt dated 28 February is dropped, while an undated receipt
                // is kept.
                ingreso = from x in ingreso where (x.FechaDocumento == null || x.FechaDocumento >= desde) && (x.FechaDocumento == null || x.FechaDocumento <= hasta) select x;
                // The company id is filtered again here only for multi-company installations, and
                // only in the general-filter branch.
                if (esInstalacionMultiEmpresa) ingreso = from x in ingreso where x.IDEmpresa == this.Empresa.ID select x;
                if (idCliente != null) ingreso = from x in ingreso where x.IDCliente == idCliente.ID select x;
                if (idProveedor != null) ingreso = from p in ingreso where p.IDProveedor == idProveedor.ID select p;
                if (idMoneda != null) ingreso = from x in ingreso where x.IDMoneda == idMoneda.ID select x;
                // Any non-zero pending amount qualifies, negative ones included.
                if (soloConImportesPendientes) ingreso = from x in ingreso where x.MontoPendienteAsignar != 0 select x;

                if (idSucursal != null) ingreso = from x in ingreso where x.IDSucursalRecibo == idSucursal.ID select x;
                // A null serieInterno skips this filter, while an empty string keeps only receipts
                // whose series is empty. nroInterno likewise applies only when it has a value.
                if (serieInterno != null) ingreso = from x in ingreso where x.SerieInterna == serieInterno select x;
                if (nroInterno != null) ingreso = from x in ingreso where x.NumeroInterno == nroInterno select x;
            }

            // These whole tables are loaded unfiltered and the lists are discarded. Currencies,
            // companies, document types, branches, payment method types and banks stay tracked in
            // the context, so references such as x.Moneda, x.TipoDocumento, y.TipoMedioPago and
            // y.ChequeBanco are filled in during projection.
            Context.EmptyMonedaSet.ToList();
            Context.EmptyEmpresaSet.ToList();
            Context.EmptyTipoDocumentoSet.ToList();
            Context.EmptySucursalSet.ToList();
            Context.EmptyTipoMedioPagoSet.ToList();
            Context.EmptyBancoSet.ToList();

            // The receipt query runs here, once, with all the filters above combined.
            var resultado = ingreso.ToList();

            // Collects the ids of documents paid directly by each receipt. Duplicates stay, which
            // only repeats values inside the later Contains lists.
            var idsDocumentos = resultado.SelectMany(r => r.DocumentosPagos, (r, dp) => dp.IDDocumentoPago).ToList();
            var idsDocumentosDeFacturaVencimientos = new List<long>();

            if (recibosDeCompra)
            {
                // Purchase mode takes the purchase invoice id behind each paid instalment and
                // skips entries with no VencimientoCompra.
                idsDocumentosDeFacturaVencimientos = resultado.SelectMany(r => r.VencimientosPagos, (r, vp) => new { r, vp })
                                                              .Where(a => a.vp.VencimientoCompra != null)
                                                              .Select(a => a.vp.VencimientoCompra.IDFacturaCompra)
                                                              .ToList();
            }
            else
            {
                // Sales mode takes the sales invoice id behind each paid instalment and skips
                // entries with no Vencimiento.
                idsDocumentosDeFacturaVencimientos = resultado.SelectMany(r => r.VencimientosPagos, (r, vp) => new { r, vp })
                                                              .Where(a => a.vp.Vencimiento != null)
                                                              .Select(a => a.vp.Vencimiento.IDFactura)
                                                              .ToList();
            }

            // The combined id list drives the document loads below. If it is empty, those queries
            // simply return nothing.
            idsDocumentos.AddRange(idsDocumentosDeFacturaVencimientos);

            // Loads the paid invoices into the context so DocumentoPago, Vencimiento.Factura and
            // VencimientoCompra.FacturaCompra resolve during projection. The invoice kind loaded
            // follows the receipt mode.
            if (recibosDeCompra)
                Context._EmptyFacturaCompra.Where(x => idsDocumentos.Contains(x.IDDocumento)).ToList();
            else
                Context._EmptyFactura.Where(x => idsDocumentos.Contains(x.IDDocumento)).ToList();
            // Receipts are loaded by the same ids because a receipt can pay another receipt; the
            // projection checks for this with DocumentoPago is Recibo.
            Context._EmptyRecibo.Where(x => idsDocumentos.Contains(x.IDDocumento)).ToList();

            // Customer rows are only attached to the context here. x.Cliente, including the
            // ClienteRetail subtype check, depends on this load.
            var idsClientes = resultado.Where(x => x.IDCliente.HasValue).Select(x => x.IDCliente.Value).Distinct().ToList();
            if (idsClientes.Any())
            {
                Context._EmptyClienteSet.Where(x => idsClientes.Contains(x.IDCliente)).ToList();
            }

            var idsProveedores = resultado.Where(x => x.IDProveedor.HasValue).Select(x => x.IDProveedor.Value).Distinct().ToList();
            var prodsSelectionData = new Dictionary<long, ProveedorSelectionData>();
            if (idsProveedores.Any())
            {
                // Supplier names are projected into a dictionary keyed by supplier id. A supplier
                // missing from it produces an empty ProveedorNombre.
                prodsSelectionData = Context._EmptyProveedorSet.Where(x => idsProveedores.Contains(x.IDProveedor)).Select(x => new ProveedorSelectionData() { ID = x.IDProveedor, Nombre = x.Nombre, Codigo = x.Codigo }).ToDictionary(x => x.ID);
            }

            var idsCobradores = resultado.Where(x => x.IDUsuarioCobrador.HasValue).Select(x => x.IDUsuarioCobrador.Value).Distinct().ToList();
            var cobradores = new Dictionary<long, UsuarioSelectionData>();
            if (idsCobradores.Any())
            {
                // Collector user names are keyed by user id. A collector missing from it produces
                // an empty NombreUsuarioCobrador.
                cobradores = Context._EmptyUsuarioSet.Where(x => idsCobradores.Contains(x.IDUsuario)).Select(x => new UsuarioSelectionData() { ID = x.IDUsuario, Nombre = x.NombreUsuario }).ToDictionary(x => x.ID);
            }

            // Only ClienteMayorista customers get an address, and it is always the first entry of
            // DatosEmpresa.Direcciones. This runs even when idsClientes is empty, in which case
            // the dictionary is empty.
            var dirClientes = Context.EmptyClienteMayoristaSet.Include(x => x.DatosEmpresa).Include(X => X.DatosEmpresa.Direcciones).Include(x => x.DatosEmpresa.Direcciones[0].Direccion).Where(x => idsClientes.Contains(x.IDCliente)).ToDictionary(x => x.IDCliente, x => x.DatosEmpresa.Direcciones[0].Direccion);

            // Every receipt carries an opening cash session id. It is mapped to a closing id via
            // the CIERRE rows whose IDAperturaCaja points at it.
            var idsAperturas = resultado.Select(x => x.IDArqueoApertura).Distinct().ToList();
            // The dictionary key is IDAperturaCaja and the value's IDCierre is that row's own
            // IDArqueoCaja. ToDictionary requires one such row per opening id.
            var arqueos = Context.EmptyArqueoCajaSet.Where(x => x.tTipoArqueo == (int)TipoArqueo.Cierre && idsAperturas.Contains(x.IDAperturaCaja.Value)).Select(x => new { IDApertura = x.IDAperturaCaja, IDCierre = x.IDArqueoCaja }).ToDictionary(x => x.IDApertura);

            // Gathers the distinct credit-card payment plan ids used by the receipts' payment
            // methods, then loads those plans with their card.
            var idsPlanesPago = resultado.SelectMany(r => r.MediosPago, (r, p) => new { r, p }).Where(a => a.p.TarjetaCreditoIDPlanPagos.HasValue).Select(a => a.p.TarjetaCreditoIDPlanPagos).Distinct().ToList();
            var planespago = Context.EmptyPlanPagosSet.Include(x => x.TarjetaCredito).Where(x => idsPlanesPago.Contains(x.IDPlanPagos)).ToList();

            var retval = new List<ReciboSelectionData>();
            foreach (var x in resultado)
            {
                Direccion dir = null;
                // When the receipt has no customer, the key -1 is looked up, so the lookup fails
                // and dir stays null. All the Direccion fields then come out null.
                if (dirClientes != null && dirClientes.ContainsKey((x.Cliente != null) ? x.Cliente.IDCliente : -1))
                {
                    dir = dirClientes[x.Cliente.IDCliente];
                }

                ReciboSelectionData rs;
                // Nullable ids are flattened here: a missing currency or collector becomes 0. The
                // pre-printed series and number come from the first Formularios entry only.
                // IDArqueoCierre is null when no closing row was found.
                rs = new ReciboSelectionData()
                {

                    ID = x.ID,
                    VersionApp = x.VersionApp,
                    FechaDocumento = x.FechaDocumento,
                    FechaImpresion = x.FechaImpresion,
                    IDMoneda = (long)(x.IDMoneda ?? 0),
                    IDTipoDocumento = x.IDTipoDocumento,
                    Moneda = (x.Moneda != null ? x.Moneda.Nombre : null),
                    MonedaCodigo = (x.Moneda != null ? x.Moneda.Codigo : null),
                    MonedaSimbolo = (x.Moneda != null ? x.Moneda.Simbolo : null),
                    NumeroPreImpresoFormVia1 = (x.Formularios.FirstOrDefault() == null) ? (long?)null : x.Formularios.FirstOrDefault().NumeroPreImp,
                    SeriePreImpresaFormVia1 = x.Formularios.FirstOrDefault() != null ? x.Formularios.FirstOrDefault().SeriePreImp : null,
                    tTipoDocumentoTipoDoc = x.TipoDocumento.tTipo,
                    TipoDocumentoEsDevolucion = x.TipoDocumento.EsDevolucion,
                    TipoDocumentoEsManual = x.TipoDocumento.Manual,
                    TipoDocumentoNombre = (x.TipoDocumento != null ? x.TipoDocumento.Nombre : null),
                    TipoDocumentoModo = x.TipoDocumento != null ? x.TipoDocumento.Modo : ModoTipoDocumento.Undefined,
                    SerieInterna = x.SerieInterna,
                    NumeroInterno = x.NumeroInterno,
                    MontoTotal = x.MontoTotal,
                    MontoPendienteAsignar = x.MontoPendienteAsignar,
                    ImporteDescuentoTotal = x.ImporteDescuentoTotal,
                    Observaciones = x.Observaciones,
                    IDUsuarioCobrador = (long)(x.IDUsuarioCobrador??0),
                    NombreUsuarioCobrador = x.IDUsuarioCobrador == null ? string.Empty : cobradores.GetValue((long)x.IDUsuarioCobrador, null) == null ? string.Empty : cobradores.GetValue((long)x.IDUsuarioCobrador, null).Nombre,
                    IDArqueoApertura = x.IDArqueoApertura,
                    IDArqueoCierre = arqueos.ContainsKey(x.IDArqueoApertura) ? arqueos[x.IDArqueoApertura].IDCierre : (long?)null,
                    IDSucursal = x.IDSucursal,
                    SucursalNombre = x.Sucursal != null ? x.Sucursal.Nombre : string.Empty,
                    IDPos = x.IDPOS,
                    ClienteID = x.IDCliente,
                    ProveedorID = x.IDProveedor,
                    ProveedorNombre = (x.IDProveedor == null) ? string.Empty : prodsSelectionData.GetValue((long)x.IDProveedor, null) == null ? string.Empty : prodsSelectionData.GetValue((long)x.IDProveedor, null).Nombre,
                    ClienteNombre = x.Cliente != null ? x.Cliente is ClienteRetail ? ((ClienteRetail)x.Cliente).NombreApellido : x.Cliente.Nombre : string.Empty,
                    ClienteDocumentoIdentidad = x.Cliente != null && x.Cliente is ClienteRetail ? ((ClienteRetail)x.Cliente).DocumentoIdentidad : string.Empty,
                    ClienteEmpresa = x.Cliente != null ? x.Cliente.EmpresaCliente : null,
                    ClienteRUT = x.Cliente != null ? x.Cliente.NumeroRegistroImpositivo : null,
                    DireccionCiudad = dir == null ? null : dir.Ciudad,
                    DireccionCalle = dir == null ? null : dir.Calle,
                    DireccionApto = dir == null ? null : dir.Apartamento,
                    DireccionCP = dir == null ? null : dir.CodigoPostal,
                    DireccionPais = dir == null ? null : dir.Pais,
                    DireccionNumero = dir == null ? null : dir.Numero,
                    DireccionEstado = dir == null ? null : dir.Estado,
                    DireccionLocalidad = dir == null ? null : dir.Localidad,
                    DocumentosPagos = x.DocumentosPagos.Select(y =>
                    {
                        // Directly paid documents are marked as not instalments and always as
                        // quota 1 of 1. An unloaded document gives NumeroInterno Int64.MinValue.
                        // MontoTotal is the pending amount for a paid receipt, the signed
                        // VAT-inclusive total for a Factura, and 0 otherwise. The symbol falls
                        // back to the receipt's currency symbol.
                        return new ReciboSelectionData.ReciboDocumentoPagoSelectionData()
                        {
                            FechaDocumento = (y.DocumentoPago?.FechaDocumento),
                            EsVencimiento = false,
                            IDReciboDocumentoPago = y.IDReciboDocumentoPago,
                            IDRecibo = y.IDRecibo,
                            DocuemntoPagoID = y.IDDocumentoPago,
                            SerieInterna = y.DocumentoPago?.SerieInterna,
                            NumeroInterno = (y.DocumentoPago != null) ? y.DocumentoPago.NumeroInterno : Int64.MinValue,
                            MontoPago = y.MontoPago,
                            ImporteDescuento = y.ImporteDescuento,
                            ValorCotizacion = y.ValorCotizacion,
                            TipoDocumentoNombre = y.DocumentoPago?.TipoDocumento?.Nombre,
                            MontoTotal = y.DocumentoPago is Recibo ? ((Recibo)y.DocumentoPago).MontoPendienteAsignar :
                                         y.DocumentoPago is Factura ? ((Factura)y.DocumentoPago).TotalFinalIVAIncConSigno : 0,
                            MonedaSimbolo = (y.DocumentoPago != null && y.DocumentoPago.Moneda != null) ? y.DocumentoPago.Moneda.Simbolo : x.Moneda?.Simbolo,
                            Cuota = 1,
                            TotalCuotas = 1
                        };
                    }).ToList(),
                    MediosPago = x.MediosPago.Select(y => new ReciboMedioPagoSelectionData()
                    {

                        ID = y.IDReciboMedioPago,
                        IDRecibo = x.IDDocumento,
                        TipoMedioPago = (TipoMPago)y.TipoMedioPago.tMedioPago,
                        TipoMedioPagoDesc = y.TipoMedioPago.Nombre,
                        Moneda = y.Moneda.Nombre,
                        MonedaSimbolo = y.Moneda.Simbolo,
                        MonedaCodigo = y.Moneda.Codigo,
                        Monto = y.Monto,
                        Detalle = y.Descripcion,
                        ValeID = (y.Vale != null) ? y.Vale.ID : 0L,
                        TarjetaCreditoAutorizacionExterna = y.TarjetaCreditoAutorizacionExterna,
                        TarjetaCreditoAutorizacionManual = y.TarjetaCreditoAutorizacionManual,
                        Lote = "" + y.TarjetaCreditoLote,
                        NroAutorizacion = y.TarjetaCreditoAutorizacion,
                        NroDocumentoIdentidadCliente = y.TarjetaCreditoDocIdentidad,
                        NroTarjetaCredito = "" + y.TarjetaCreditoNumero,
                        NumeroTicket = y.TarjetaCreditoNroTicket,
                        TitularTarjeta = y.TarjetaCreditoTitular,
                        CuotasPlan = y.TarjetaCreditoCuotas,
                        TarjetaCreditoCodigo = y.TarjetaCreditoCodigo,
                        TarjetaCreditoEsDebito = y.TarjetaCreditoEsDebito,
                        TarjetaNombre = y.TarjetaCreditoNombre,
                        ValorCotizacion = y.ValorCotizacion,
                        TarjetaCreditoCodComercio = y.TarjetaCreditoCodComercio,
                        FechaCreacion = y.FechaCreacion,
                        ChequeBanco = y.ChequeBanco != null ? y.ChequeBanco.Nombre : null,
                        ChequeSerie = y.ChequeSerie,
                        ChequeNumero = y.ChequeNumero,
                        ChequeFecha = y.ChequeFecha,
                        ChequeTitular = y.ChequeTitular,
                        Dato3 = y.Dato3
                    }).ToList()
                };

                // Instalment payments are appended after the direct document entries and flagged
                // EsVencimiento. Purchase receipts read VencimientoCompra, while sales receipts
                // read Vencimiento.
                if (recibosDeCompra)
                {
                    rs.DocumentosPagos.AddRange(x.VencimientosPagos.Select(y =>
                        {
                            // For purchases, the amount, quota and total quotas come from the
                            // purchase instalment. A missing invoice gives an empty series and an
                            // Int64.MinValue number.
                            return new ReciboSelectionData.ReciboDocumentoPagoSelectionData()
                            {
                                FechaDocumento = (y.VencimientoCompra == null || y.VencimientoCompra.FacturaCompra == null) ? (DateTime?)null : y.VencimientoCompra.FacturaCompra.FechaDocumento,
                                EsVencimiento = true,
                                IDReciboDocumentoPago = y.IDReciboVencimientoPago,
                                IDRecibo = y.IDRecibo,
                                DocuemntoPagoID = (y.VencimientoCompra != null) ? y.VencimientoCompra.IDFacturaCompra : -1,
                                SerieInterna = (y.VencimientoCompra != null && y.VencimientoCompra.FacturaCompra != null) ? y.VencimientoCompra.FacturaCompra.SerieInterna : string.Empty,
                                NumeroInterno = (y.VencimientoCompra != null && y.VencimientoCompra.FacturaCompra != null) ? y.VencimientoCompra.FacturaCompra.NumeroInterno : Int64.MinValue,
                                MontoPago = y.MontoPago,
                                ImporteDescuento = y.ImporteDescuento,
                                ValorCotizacion = y.ValorCotizacion,
                                TipoDocumentoNombre = (y.VencimientoCompra != null && y.VencimientoCompra.FacturaCompra != null && y.VencimientoCompra.FacturaCompra.TipoDocumento != null) ? y.VencimientoCompra.FacturaCompra.TipoDocumento.Nombre : string.Empty,
                                MontoTotal = y.VencimientoCompra != null ? y.VencimientoCompra.Monto : 0,
                                MonedaSimbolo = (y.VencimientoCompra != null && y.VencimientoCompra.FacturaCompra != null && y.VencimientoCompra.FacturaCompra.Moneda != null) ? y.VencimientoCompra.FacturaCompra.Moneda.Simbolo : null,
                                Cuota = y.VencimientoCompra != null ? y.VencimientoCompra.Cuota : 0,
                                TotalCuotas = y.VencimientoCompra != null ? y.VencimientoCompra.TotalCuotas : 0
                            };
                        }).ToList());
                    // Each receipt is added exactly once, after both of its payment lists are
                    // complete.
                    retval.Add(rs);
                }
                else
                {
                    rs.DocumentosPagos.AddRange(x.VencimientosPagos.Select(y =>
                        {
                            // For sales, a missing instalment gives DocuemntoPagoID -1, quota 0 of
                            // 0 and a zero amount. A missing invoice gives the fixed type name
                            // "Documento de otra Sucural" and NumeroInterno 0.
                            return new ReciboSelectionData.ReciboDocumentoPagoSelectionData()
                            {
                                FechaDocumento = (y.Vencimiento == null || y.Vencimiento.Factura == null) ? (DateTime?)null : y.Vencimiento.Factura.FechaDocumento,
                                EsVencimiento = true,
                                IDReciboDocumentoPago = y.IDReciboVencimientoPago,
                                IDRecibo = y.IDRecibo,
                                DocuemntoPagoID = (y.Vencimiento != null) ? y.Vencimiento.IDFactura : -1,
                                SerieInterna = (y.Vencimiento != null && y.Vencimiento.Factura != null) ? y.Vencimiento.Factura.SerieInterna : string.Empty,
                                NumeroInterno = (y.Vencimiento != null && y.Vencimiento.Factura != null) ? y.Vencimiento.Factura.NumeroInterno : 0,
                                MontoPago = y.MontoPago,
                                ImporteDescuento = y.ImporteDescuento,
                                ValorCotizacion = y.ValorCotizacion,
                                TipoDocumentoNombre = (y.Vencimiento != null && y.Vencimiento.Factura != null && y.Vencimiento.Factura.TipoDocumento != null) ? y.Vencimiento.Factura.TipoDocumento.Nombre : "Documento de otra Sucural",
                                MontoTotal = y.Vencimiento != null ? y.Vencimiento.MontoConSigno : decimal.Zero,
                                MonedaSimbolo = (y.Vencimiento != null && y.Vencimiento.Factura != null && y.Vencimiento.Factura.Moneda != null) ? y.Vencimiento.Factura.Moneda.Simbolo : null,
                                Cuota = y.Vencimiento != null ? y.Vencimiento.Cuota : 0,
                                TotalCuotas = y.Vencimiento != null ? y.Vencimiento.TotalCuotas : 0
                            };
                        }).ToList());
                    // Same single add as in the purchase branch, once the instalment entries are
                    // appended.
                    retval.Add(rs);
                }

            }
            // No ordering is applied, so the list follows the order in which the query returned
            // the receipts.
            return retval;
        }

    }
}
