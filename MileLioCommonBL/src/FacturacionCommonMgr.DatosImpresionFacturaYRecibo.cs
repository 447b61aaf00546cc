/*
 * Gathers and derives everything needed to print sales invoices and payment receipts, and builds a
 * multi-company sales summary. Invoice print data is loaded in batches by
 * GetDatosImpresionFactura. That method runs CalcSubtotalTotalRedondeos on each invoice, which
 * computes totals, rounding and credit due dates. CompletarDatosGraficos wraps it, first
 * collecting seller and product images through caller callbacks and then copying them onto the
 * loaded invoices. The receipt methods map receipts, the documents they pay and their payment
 * methods into selection objects. GetResumenVentasPeriodo merges sales and returns for all
 * companies and sums them per day, customer and currency.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL.Model;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        /// <summary>
        /// Assigns each invoice line the tax code of its company SKU. When idSkuEmpresa is null,
        /// the lookup uses the distinct IDSKUEmpresa values of the lines, so every line must have
        /// one; a null IDSKUEmpresa throws on .Value.
        /// </summary>
        public void CalcularFacturaAImprimirIVA(FacturaSelectionData factAImprimir,
            IEnumerable<long?> idSkuEmpresa = null)
        {
            var codigosIVALineasFactura = ((CommonDataManager_SQL)dataManager)
                .ObtenerCodigosImpuestoSKUEmpresa(idSkuEmpresa != null ? idSkuEmpresa
                : factAImprimir.Lineas.Select(x => (long?)x.IDSKUEmpresa.Value).Distinct().ToList());

            // Each line takes the code found for its own SKU from the lookup; the same SKU on
            // several lines gets the same code.
            factAImprimir.Lineas.ForEach(x => x.CodigoImpuesto = codigosIVALineasFactura.GetValue(x.IDSKUEmpresa.Value, null));
        }

        /// <summary>
        /// The optional callbacks fill dictionaries of seller images (keyed by invoice ID) and
        /// product images (keyed by line ID) before any print data is loaded. They are called once
        /// per invoice id, in reverse order of idFacturas.
        /// </summary>
        public IEnumerable<FacturaSelectionData> CompletarDatosGraficos(IEnumerable<long> idFacturas
            , Action<long, Dictionary<long, FacturaSelectionData>> echoVendedorGet = null, Action<long, Dictionary<long, FacturaSelectionData.FacturaLineaSelectionData>> echoProductoGet = null
            , Action<IEnumerable<FacturaSelectionData>> preEcho = null
            )
        {
            Dictionary<long, FacturaSelectionData> dicVend = new Dictionary<long, FacturaSelectionData>();
            Dictionary<long, FacturaSelectionData.FacturaLineaSelectionData> dicProd = new Dictionary<long, FacturaSelectionData.FacturaLineaSelectionData>();
            if (echoVendedorGet != null)
                idFacturas.Reverse().ForEach(x => echoVendedorGet(x, dicVend));
            if (echoProductoGet != null)
                idFacturas.Reverse().ForEach(x => echoProductoGet(x, dicProd));
            // The post callback runs after totals are computed for each invoice, so image copying
            // cannot disturb the sums. Invoices or lines with no dictionary entry keep their
            // loaded image fields.
            return GetDatosImpresionFactura(idFacturas, preEcho, x =>
            {
                if (dicVend.ContainsKey(x.ID))
                {
                    var img = dicVend[x.ID];
                    x.IDImagenVendedor = img.IDImagenVendedor;
                    x.ThumbnailVendedor = img.ThumbnailVendedor;
                }

                x.Lineas.ForEach(linea =>
                {
                    if (dicProd.ContainsKey(linea.ID))
                    {
                        var img = dicProd[linea.ID];
                        linea.IDImagenProducto = img.IDImagenProducto;
                        linea.ThumbnailProducto = img.ThumbnailProducto;
                    }
                });
            });
        }

        /// <summary>
        /// Sales rows are kept only when their EmpresaID matches the company queried, and they get
        /// the company name. Return rows instead get the company currency (id, name, symbol). Both
        /// kinds of row then go into one list.
        /// </summary>
        public IEnumerable<ReportsDTO.RptResumenVentas> GetResumenVentasPeriodo(IEnumerable<Empresa> empresas, DateTime f, DateTime t,
            List<long> vendedoresID = null, List<long> sucursalesID = null)
        {
            List<ReportsDTO.RptResumenVentas> _result = empresas.SelectMany(e => ePointBL.GetResumenVentasPeriodo(e.ID, f, t, vendedoresID: vendedoresID, sucursalesID: sucursalesID).Where(x => x.EmpresaID == e.ID).Each(x =>
            {
                x.EmpresaNombre = e.Nombre;
            })).ToList();

            _result.AddRange(empresas.SelectMany(e => ePointBL.GetDevolucionesVentasPeriodo(e.ID, f, t, vendedoresID: vendedoresID, sucursalesID: sucursalesID).Where(x => x.EmpresaID == e.ID)
            .Each(x =>
            {
                x.MonedaID = e.Moneda.ID;
                x.MonedaNombre = e.Moneda.Nombre;
                x.MonedaSimbolo = e.Moneda.Simbolo;
            })));

            // Groups by calendar day (time of day dropped), customer ID and customer name, then
            // within each group by currency. A customer with sales in two currencies on one day
            // therefore yields two rows.
            var resumenPorCliente = _result.GroupBy(x => new { x.FechaDocumento.Date, x.ClienteID, x.ClienteNombre });
            // Aggregate starts from the first row of each currency group, passes it through
            // ClonarEn, and adds the next row's amounts. Only the seven totals are summed; names,
            // dates and other fields come from the first row. Example: rows with TotalFinal 100
            // and 50, same day, customer and currency, give one row with TotalFinal 150.
            var resumenClienteSumado = resumenPorCliente.SelectMany(g => g.GroupBy(x => x.MonedaID, (k, z) => z.DefaultIfEmpty(new ReportsDTO.RptResumenVentas()).Aggregate((a, b) =>
            {
                var p = a.ClonarEn<ReportsDTO.RptResumenVentas>();
                p.Subtotal += b.Subtotal;
                p.TotalBruto += b.TotalBruto;
                p.TotalDevolucion += b.TotalDevolucion;
                p.TotalDevoluciones += b.TotalDevoluciones;
                p.TotalDescuentos += b.TotalDescuentos;
                p.TotalFinal += b.TotalFinal;
                p.TotalIVA += b.TotalIVA;
                return p;
            }))).ToList();

            return resumenClienteSumado;
        }

        /// <summary>
        /// More than 200 ids throws before any query is run. Count() enumerates idFacturas once
        /// here, and the sequence is enumerated again by the data manager.
        /// </summary>
        public IEnumerable<FacturaSelectionData> GetDatosImpresionFactura(IEnumerable<long> idFacturas, Action<IEnumerable<FacturaSelectionData>> preEcho = null, Action<FacturaSelectionData> postEcho = null)
        {
            if (idFacturas.Count() > 200)
                throw new Exception("Hay demasiada información.\nReduzca la cantidad de documentos para poder cargar los datos a imprimir");
            // preEcho is handed to the data manager. Each loaded invoice then has its totals
            // computed first and only afterwards is given to postEcho, so postEcho always sees
            // final totals.
            var res = ((CommonDataManager_SQL)dataManager).GetDatosImpresionFactura(idFacturas, preEcho);
            res.ForEach(x =>
            {
                CalcSubtotalTotalRedondeos(x);
                if (postEcho != null) postEcho(x);
            });
            return res;
        }
        /// <summary>
        /// Recomputes the print totals of one invoice in place. The rounding line must be removed
        /// before the sums so it is not counted as a sale line. The rounding result line is added
        /// only after all sums, so it never enters them either. Calling this twice on the same
        /// invoice would add a second rounding line.
        /// </summary>
        public void CalcSubtotalTotalRedondeos(FacturaSelectionData x)
        {
            FacturaSelectionData.FacturaLineaSelectionData redondeo = x.Lineas
                .Find(y => y.IDSKUEmpresa == Sku.IdentificadoresSKUCustom.IDSKURedondeoTotal.GetHashCode());
            // Text for printing: the currency symbol, a space and the rounding line's price to two
            // decimals, or "-" when the invoice has no rounding line.
            x.RedondeoSubtotal = (redondeo != null) ? (x.Moneda.Simbolo + " " + redondeo.Precio.ToStringRounded2()) : "-";
            if (redondeo != null)
                x.Lineas.Remove(redondeo);
            x.Subtotal = x.Lineas.Sum(y =>
            y.PrecioUnitarioBrutoTotal
            );
            // TotalBruto uses the same sum as Subtotal. TotalDevolucion is gross minus final price
            // per line, so it equals the difference between gross and net line amounts.
            x.TotalBruto = x.Lineas.Sum(y => y.PrecioUnitarioBrutoTotal
            );
            x.TotalIVA = x.Lineas.Sum(y => y.ImporteIVA);
            x.TotalFinal = x.Lineas.Sum(y => y.Precio);
            x.TotalDevolucion = x.Lineas.Sum(y => y.PrecioUnitarioBrutoTotal
            - y.Precio);
            // Per line, the discount is the absolute first discount (null counts as 0) plus
            // Descuento2P percent of the final price. Example: Descuento1AplicadoAPrecioBruto 5,
            // Descuento2P 10, Precio 200 gives 5 + 20 = 25.
            x.TotalDescuentos = x.Lineas.Sum(y => (((y.Descuento1AplicadoAPrecioBruto ?? decimal.Zero)
                                                    + (y.Descuento2P * y.Precio / 100)))
                                                  );
            // The helper works on a new list copy of the lines. It writes its before-rounding and
            // rounded values back into the invoice fields by ref, using the seller's number of
            // sale-price decimals.
            var _a = new MileLio.Common.BL.Entities.FacturaExentaConRedondeos()
            {
                Lineas = x.Lineas.ToList()
            };
            _a.AggRedondeoDolarFinal(ref x.SubtotalAntesRedondeos, ref x.SubtotalRedondeadoADecimales,
                 ref x.TotalBrutoAntesRedondeos, ref x.TotalBrutoRedondeadoADecimales,
                 ref x.DescuentosAntesRedondeos, ref x.DescuentosRedondeadoADecimales,
                 ref x.TotalIVAAntesRedondeos, ref x.TotalIVARedondeadoADecimales,
                 ref x.RedondeoDevolucion, ref x.TotalFinalAntesRedondeos,
                 (int?)x.Vendedor.CantDecimPreciosVenta);

            // A non-null RedondeoDevolucion becomes an extra printed line with only Precio set,
            // negated and divided by the exchange rate (1 when the rate is null). Example: 0.30 at
            // rate 40 gives Precio -0.0075.
            if (x.RedondeoDevolucion != null)
            {
                x.Lineas.Add(new FacturaSelectionData.FacturaLineaSelectionData()
                {
                    Precio = - x.RedondeoDevolucion / x.Moneda.ValorCotizacion.GetValueOrDefault(1),
                });
            }

            // FormasPago is always replaced with an empty list. It is filled only for credit
            // invoices that have due dates, with one entry per due date. Each entry carries the
            // customer payment method name, or null when that method is not found.
            x.FormasPago = new List<FacturaDocumentoPagoSelectionData>();
            if (x.EsCredito.GetValueOrDefault())
            {
                var vencs = ((CommonDataManager_SQL)dataManager).ObtenerCCVencimientosFactura(x.ID).ToList();
                if (vencs.Count > 0)
                {
                    var belMedPago = ((CommonDataManager_SQL)dataManager).ObtenerMedioPagoClienteBel();
                    vencs.ForEach(v =>
                    {
                        x.FormasPago.Add(new FacturaDocumentoPagoSelectionData
                        {
                            FechaVencimiento = v.FechaVencimiento,
                            FormaPago = belMedPago?.Nombre,
                            Importe = v.ImporteOriginal,
                            Moneda = x.Moneda?.Nombre,
                            Simbolo = x.Moneda?.Simbolo,
                        });
                    });
                }
            }
        }

        /// <summary>
        /// Maps stored receipts to print objects. Detalle is produced by evaluating the company's
        /// DetalleMostrarCodigoCantidad pattern against the selection object itself.
        /// </summary>
        public IEnumerable<ReciboSelectionData> CompletarDatosReciboImpresion(IEnumerable<long> idRecibos)
        {
            var recibos = ((CommonDataManager_SQL)dataManager).ObtenerRecibos(idRecibos);

            return recibos.Select(x =>
            {
                var s = x.GetSelectionData<ReciboSelectionData>();

                s.Detalle = FieldMapper.EvalPattern(s.Empresa.DetalleMostrarCodigoCantidad, s);

                s.DocumentosPago = x.DocumentosPago.Select(y =>
                {
                    var a = new ReciboSelectionData.ReciboDocumentoPagoSelectionData();
                    a.FechaDocumento = y.DocumentoPago?.FechaDocumento;
                    a.EsVencimiento = false;
                    a.IDReciboDocumentoPago = y.IDReciboDocumentoPago;
                    a.IDRecibo = y.IDRecibo;
                    a.DocuemntoPagoID = y.IDDocumentoPago;
                    a.SerieInterna = y.DocumentoPago?.SerieInterna;
                    // When the paid document is missing, NumeroInterno is long.MinValue and the
                    // other document fields are null.
                    a.NumeroInterno = y.DocumentoPago?.NumeroInterno ?? long.MinValue;
                    a.MontoPago = y.MontoPago;
                    a.ImporteDescuento = y.ImporteDescuento;
                    a.ValorCotizacion = y.ValorCotizacion;
                    a.TipoDocumentoNombre = y.DocumentoPago?.TipoDocumento?.Nombre;
                    // The total depends on the runtime type of the paid document: a receipt gives
                    // its amount still pending to assign, an invoice gives its signed
                    // VAT-inclusive total, and any other type gives 0.
                    a.MontoTotal = y.DocumentoPago is Recibo ? ((Recibo)y.DocumentoPago).MontoPendienteAsignar
                        : y.DocumentoPago is Factura ? ((Factura)y.DocumentoPago).TotalFinalIVAIncConSigno
                        : decimal.Zero;
                    a.MonedaSimbolo = y.DocumentoPago?.Moneda != null ? y.DocumentoPago.Moneda.Simbolo : x.Moneda?.Simbolo;
                    // Plain documents print as installment 1 of 1; only due-date payments carry
                    // real installment numbers.
                    a.Cuota = 1;
                    a.TotalCuotas = 1;

                    return a;
                }).ToList();

                // ValeID is 0 when the payment has no voucher. Concatenating with "" turns a null
                // card batch or card number into an empty string.
                s.MediosPago = x.MediosPago.Select(y =>
                new ReciboMedioPagoSelectionData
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
                    ValeID = y.Vale != null ? y.Vale.ID : 0,
                    TarjetaCreditoAutorizacionExterna = y.TarjetaCreditoAutorizacionExterna,
                    TarjetaCreditoAutorizacionManual = y.TarjetaCreditoAutorizacionManual,
                    Lote = y.TarjetaCreditoLote + "",
                    NroAutorizacion = y.TarjetaCreditoAutorizacion,
                    NroDocumentoIdentidadCliente = y.TarjetaCreditoDocIdentidad,
                    NroTarjetaCredito = y.TarjetaCreditoNumero + "",
                    NumeroTicket = y.TarjetaCreditoNroTicket,
                    TitularTarjeta = y.TarjetaCreditoTitular,
                    CuotasPlan = y.TarjetaCreditoCuotas,
                    TarjetaCreditoCodigo = y.TarjetaCreditoCodigo,
                    TarjetaCreditoEsDebito = y.TarjetaCreditoEsDebito,
                    TarjetaNombre = y.TarjetaCreditoNombre,
                    ValorCotizacion = y.ValorCotizacion,
                    TarjetaCreditoCodComercio = y.TarjetaCreditoCodComercio,
                    FechaCreacion = y.FechaCreacion,
                    ChequeBanco = y.ChequeBanco?.Nombre,
                    ChequeSerie = y.ChequeSerie,
                    ChequeNumero = y.ChequeNumero,
                    ChequeFecha = y.ChequeFecha,
                    ChequeTitular = y.ChequeTitular,
                    Dato3 = y.Dato3
                });

                return s;
            }).ToList();
        }

        /// <summary>
        /// Builds one paid-document row by querying the paid document by id according to its type
        /// code. First throws if no document matches. An unrecognised type code throws
        /// NotSupportedException. The document date comes from FechaCreacion for sales invoices,
        /// FechaDocumento for purchase invoices and the base document's FechaCreacion for receipts.
        /// </summary>
        public ReciboSelectionData.ReciboDocumentoPagoSelectionData CompletarDatosReciboImpresion(ReciboDocumentoPago docPago)
        {
            switch (docPago.DocumentoPago.TipoDocumento.TipoDocumento)
            {
                case "FACTURA": return ((CommonDataManager_SQL)dataManager).ObtenerFacturas(x => x.IDDocumento == docPago.IDDocumentoPago).Select(x => new ReciboSelectionData.ReciboDocumentoPagoSelectionData
                {
                    FechaDocumento = x.FechaCreacion,
                    EsVencimiento = false,
                    IDReciboDocumentoPago = docPago.IDReciboDocumentoPago,
                    DocuemntoPagoID = x.IDDocumento,
                    SerieInterna = x.SerieInterna,
                    NumeroInterno = x.NumeroInterno,
                    MontoPago = docPago.MontoPago,
                    ImporteDescuento = docPago.ImporteDescuento,
                    ValorCotizacion = docPago.ValorCotizacion,
                    TipoDocumentoNombre = x.TipoDocumento.Nombre,
                    MontoTotal = (x.TotalFinalIVAIncConSigno),
                    MonedaSimbolo = x.Moneda.Simbolo,
                }
                    ).First();
                case "FACTURA_COMPRA": return FacturacionCompraMgr.Instance.ObtenerFacturasCompra(x => x.IDDocumento == docPago.IDDocumentoPago).Select(x => new ReciboSelectionData.ReciboDocumentoPagoSelectionData
                {
                    FechaDocumento = x.FechaDocumento,
                    EsVencimiento = false,
                    IDReciboDocumentoPago = docPago.IDReciboDocumentoPago,
                    DocuemntoPagoID = x.IDDocumento,
                    SerieInterna = x.SerieInterna,
                    NumeroInterno = x.NumeroInterno,
                    MontoPago = docPago.MontoPago,
                    ImporteDescuento = docPago.ImporteDescuento,
                    ValorCotizacion = docPago.ValorCotizacion,
                    TipoDocumentoNombre = x.TipoDocumento.Nombre,
                    MontoTotal = (x.TotalFinalIVAIncConSigno),
                    MonedaSimbolo = x.Moneda.Simbolo,
                }
                    ).First();
                case "RECIBO": return RecibosMgr.Instance.ObtenerSelectionData<Recibo>(where: x => x.IDDocumento == docPago.IDDocumentoPago).Select(x => new ReciboSelectionData.ReciboDocumentoPagoSelectionData
                {
                    FechaDocumento = x.Documento.FechaCreacion,
                    EsVencimiento = false,
                    IDReciboDocumentoPago = docPago.IDReciboDocumentoPago,
                    DocuemntoPagoID = x.IDDocumento,
                    SerieInterna = x.SerieInterna,
                    NumeroInterno = x.NumeroInterno,
                    MontoPago = docPago.MontoPago,
                    ImporteDescuento = docPago.ImporteDescuento,
                    ValorCotizacion = docPago.ValorCotizacion,
                    TipoDocumentoNombre = x.TipoDocumento.Nombre,
                    MontoTotal = ((x.MontoPendienteAsignar)),
                    MonedaSimbolo = x.Moneda.Simbolo,
                }
                    ).First();
                default: throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Builds a row for a payment against a due date. A present VencimientoCompra selects the
        /// purchase side; otherwise the sales due date is used. The invoices are fetched with
        /// FirstOrDefault, so they may be null.
        /// </summary>
        public ReciboSelectionData.ReciboDocumentoPagoSelectionData CompletarDatosReciboImpresion_Vencimiento(ReciboVencimientoPago vencPago)
        {
            FacturaCompra facturaCompra = vencPago.VencimientoCompra != null
                ? FacturacionCompraMgr.Instance.ObtenerFacturasCompra(x => x.IDDocumento == vencPago.VencimientoCompra.IDFacturaCompra).FirstOrDefault()
                : null;
            Factura factura = vencPago.Vencimiento != null
                ? ((CommonDataManager_SQL)dataManager).ObtenerFacturas(x => x.IDDocumento == vencPago.Vencimiento.IDFactura).FirstOrDefault()
                : null;

            var a = new ReciboSelectionData.ReciboDocumentoPagoSelectionData();
            // The row date is the receipt's creation date, not the invoice's, and MontoTotal is
            // always 0 for due-date rows.
            a.FechaDocumento = vencPago.Recibo.Documento.FechaCreacion;
            a.EsVencimiento = true;
            a.IDReciboDocumentoPago = vencPago.IDReciboDocumentoPago;
            a.DocuemntoPagoID = vencPago.Vencimiento.IDVencimientoFactura;
            // For purchase invoices the internal series and number fall back to the external ones,
            // and the number to 0 when both are missing.
            a.SerieInterna = vencPago.VencimientoCompra != null ? (facturaCompra.SerieInterna ?? facturaCompra.SerieDocumentoExt)
                : factura.SerieInterna;
            a.NumeroInterno = vencPago.VencimientoCompra != null ? (facturaCompra.NumeroInterno ?? facturaCompra.NumeroExterno.GetValueOrDefault())
                : factura.NumeroInterno;
            a.MontoPago = vencPago.MontoPago;
            a.ImporteDescuento = vencPago.ImporteDescuento;
            a.TipoDocumentoNombre = vencPago.VencimientoCompra != null ? facturaCompra.TipoDocumento.Nombre : factura.TipoDocumento.Nombre;
            a.MontoTotal = 0m;
            a.ValorCotizacion = vencPago.ValorCotizacionMoneda;
            a.MonedaSimbolo = vencPago.VencimientoCompra != null ? vencPago.VencimientoCompra.Moneda.Simbolo : vencPago.Vencimiento.Moneda.Simbolo;
            // Installment numbering: a purchase due date takes its NroCuota and the count of
            // VencimientosCompra when the purchase invoice's Vencimientos is not null. Otherwise,
            // a found sales invoice gives its due date's NroCuota and its number of due dates.
            // Anything else prints as 1 of 1; a null NroCuota prints as 0.
            if (vencPago.VencimientoCompra != null && facturaCompra.Vencimientos != null)
            {
                a.Cuota = vencPago.VencimientoCompra.NroCuota.GetValueOrDefault();
                a.TotalCuotas = facturaCompra.VencimientosCompra.Count();
            }
            else
            {
                if (!(factura is null))
                {
                    a.Cuota = vencPago.Vencimiento.NroCuota.GetValueOrDefault();
                    a.TotalCuotas = factura.Vencimientos.Count();
                }
                else
                {
                    a.Cuota = 1;
                    a.TotalCuotas = 1;
                }
            }
            return a;
        }
    }
}
