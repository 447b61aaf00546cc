/*
 * Builds the one-element request array for an external electronic invoice service from a
 * FacturaSelectionData, and maps that service's reply into a RetornoFirmaFactura.
 * CrearFacturaTeldanex first turns internal tax, customer document, point-of-sale/document-type
 * and currency codes into external codes through the supplied mapping list. It then fills the item
 * lines (B2), the per-tax IVA summary and the rounding and surcharge lines, and finally assembles
 * the header totals. GetRecargo and GetRedondeo split the surcharge and the rounding into net and
 * tax parts. Those splits feed both the header amounts and the IVA buckets. Every helper reads the
 * shared static configuration instance and the company tax code held in static fields.
 */
using FacturacionElectronica_Teldanex.Model;
using FacturacionElectronica_Teldanex.Teldanex_FacturaSolicitud;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace FacturacionElectronica_Teldanex.Utils
{
    public class EFacturaTeldanexHelper
    {
        /// <summary>
        /// Configuration singleton that supplies the company and the point-of-sale values for both
        /// the request header and the signature data.
        /// </summary>
        static readonly EFacturaTeldanex _config = EFacturaTeldanex.Instancia;

        /// <summary>
        /// Returns an array that always holds exactly one entradaTvntSolFactIp. Any exception
        /// raised below is rethrown as a plain Exception that carries only the original message,
        /// and this includes a tax code that is missing from the mapping dictionary.
        /// </summary>
        public static entradaTvntSolFactIp[] CrearFacturaTeldanex(FacturaSelectionData factura, List<MapeoCodigosSistema> listaMapeosSistema)
        {
            try
            {
                var lineas = new List<entradaTvntSolFactIp>();

                var lineasTeldanex = new List<entradaTvntSolFactIpGeneralB2>();
                var iva = new List<entradaTvntSolFactIpS>();
                // Associated vouchers are only looked up for return documents, from the CFE data
                // of the voided invoice. The associated period is requested only when a return has
                // no associated voucher.
                var comprobantesAsociados = factura.TipoDocumentoEsDevolucion ? DocumentoHelper.GetComprobanteAsociado(factura?.FacturaAnulacion?.CFEData) : new List<entradaTvntSolFactIpS4>();
                var periodoAsociado = factura.TipoDocumentoEsDevolucion && !comprobantesAsociados.Any() ? DocumentoHelper.GetPeriodoAsociado(factura) : new List<entradaTvntSolFactIpS5>();

                // The company tax code is always added to the distinct tax codes of the lines, so
                // the mapped dictionary has a key for it. Surcharge, rounding and positive
                // adjustment lines look that key up even when no item uses this tax.
                var impuestos = factura.LineasReales.Select(x => x.CodigoImpuesto).Distinct().Union(new List<string> { _codigoImpuestoEmpresa }).ToList();
                var impuestosTeldanex = MapeoSistemaHelper.GetMapeoSistemaExterno(listaMapeosSistema, MapeCodigosSistemaTipoEntidad.IMPUESTO, impuestos, true);

                var codigoTipoDocumento = MapeoSistemaHelper.GetMapeoSistemaExterno(listaMapeosSistema, MapeCodigosSistemaTipoEntidad.TIPO_DOCUMENTO_CLIENTE, DocumentoHelper.GetCodigoDocumentoCliente(factura), true);
                var tipoDocumento = MapeoSistemaHelper.GetMapeoSistemaExterno(listaMapeosSistema, MapeCodigosSistemaTipoEntidad.PUNTO_DE_VENTA_Y_TIPO_DOCUMENTO, DocumentoHelper.GetTipoDocumento(factura), true);
                var moneda = MapeoSistemaHelper.GetMapeoSistemaExterno(listaMapeosSistema, MapeCodigosSistemaTipoEntidad.MONEDA, factura.MonedaCodigo, true);

                var recargoTuple = GetRecargo(factura);
                double recargoSinImpuesto = recargoTuple.Item2;

                var redondeoTuple = GetRedondeo(factura);
                double redondeoSinImpuestos = redondeoTuple.Item2;

                // montoGravado is sent as ImporteOperacionExentas and counts in the subtotal but
                // not in ImpNeto. For example, TotalNeto 100, montoGravado 20, net surcharge 10
                // and net rounding 0 give ImpNeto 110 and imp_SubTotal 130.
                decimal montoGravado = factura.GetTotalMontoGravado(0);
                decimal netoConRecargoRedondeo = factura.TotalNeto + montoGravado + Convert.ToDecimal(recargoSinImpuesto) + Convert.ToDecimal(redondeoSinImpuestos);
                double totalNetoConRecargoRedondeo = Convert.ToDouble(factura.TotalNeto) + recargoSinImpuesto + redondeoSinImpuestos;

                // B2 ends up holding the item lines first, then the rounding line, then the
                // surcharge line. The IVA summary is computed separately from the item lines plus
                // the surcharge and rounding splits, not read back from B2.
                CrearLineasFacturaTeldanex(ref lineasTeldanex, impuestosTeldanex, factura);
                CrearIVAFacturaTeldanex(ref iva, impuestosTeldanex, factura);
                CrearRedondeoRecargoFacturaTeldanex(ref lineasTeldanex, impuestosTeldanex, factura);
                // ImporteOperacionExentas is only flagged as specified when montoGravado is
                // positive, and ImporteTributo never is. Customers coded SIN_CLIENTE get a fixed
                // document number. Otherwise the tax registration number is used with spaces, dots
                // and dashes removed, or the customer's numeric document number when that
                // registration is empty.
                lineas.Add(new entradaTvntSolFactIp
                {
                    General = new entradaTvntSolFactIpGeneral
                    {
                        B1 = new entradaTvntSolFactIpGeneralB1
                        {
                            Empresa = _config.ParamEmpresa,
                            PuntodeVentaSpecified = true,
                            PuntodeVenta = Convert.ToInt32(_config.ParamPuntoVentaCAE),
                            MonedaID = moneda,
                            MonedaCotizacionSpecified = true,
                            MonedaCotizacion = 1,
                            id_milelioSpecified = true,
                            id_milelio = Convert.ToInt32(factura.ID),
                            ConceptodelafacturaSpecified = true,
                            Conceptodelafactura = 1,
                            FechadelComprobanteSpecified = true,
                            FechadelComprobante = factura.FechaDocumento,
                            CondicionIVAReceptorSpecified = true,
                            CondicionIVAReceptor = DocumentoHelper.GetCondicionIVA(factura),
                            CodigodedocumentoSpecified = true,
                            Codigodedocumento = Convert.ToInt32(codigoTipoDocumento),
                            NrodeDocumento = DocumentoHelper.GetCodigoDocumentoCliente(factura).Equals("SIN_CLIENTE") ? "11111111" : (StringUtils.IsNullOrEmpty(factura.NumRegImpositivo) ? factura.ClienteNroDocumentoAsNumber : StringUtils.QuitSpaces_Dots_Dash(factura.NumRegImpositivo)),
                            TipodeComprobanteSpecified = true,
                            TipodeComprobante = Convert.ToInt32(tipoDocumento),
                            ImpNetoSpecified = true,
                            ImpNeto = totalNetoConRecargoRedondeo,
                            ImporteOperacionExentasSpecified = montoGravado > 0,
                            ImporteOperacionExentas = Convert.ToDouble(montoGravado),
                            ImporteTributoSpecified = false,
                            ImporteTributo = 0,
                            imp_SubTotalSpecified = true,
                            imp_SubTotal = Convert.ToDouble(netoConRecargoRedondeo),
                            ImpTotalSpecified = true,
                            ImpTotal = Convert.ToDouble(factura.TotalFinalIVAIncl)
                        },
                        B2 = lineasTeldanex.ToArray()
                    },
                    IVA = iva.ToArray(),
                    ComprobantesAsociados = comprobantesAsociados.ToArray(),
                    PeriodoAsociado = periodoAsociado.ToArray()
                });

                return lineas.ToArray();
            }
            catch (System.Exception e)
            {
                throw new Exception("Error al crear el documento: " + e.Message);
            }
        }


        /// <summary>
        /// Internal code of the company tax rate. Surcharge, rounding and positive adjustments are
        /// mapped through this key.
        /// </summary>
        private static string _codigoImpuestoEmpresa = "BASICO_ARG";

        /// <summary>
        /// Adds one full item line. The discount is zero when the line is a voucher and the invoice
        /// has no voucher sold, or when incluirdDescuentos is false. Otherwise the line discount,
        /// rounded to 2 places, is combined with the document percentage by
        /// Factura.MultipicarDescuentos. On letter B documents the price and the discount are
        /// tax-included and the tax amount is not flagged as specified. Example (not B):
        /// PrecioUnitario 100, tax-included 121, discount 10 and Cantidad 2 give a discount of 20,
        /// a tax of 37.8 and a total of 217.8. An unmapped tax code throws KeyNotFoundException.
        /// </summary>
        private static void AgregarLinea(ref List<entradaTvntSolFactIpGeneralB2> lineasTeldanex, IFacturaLinea linea, FacturaSelectionData factura, Dictionary<string, string> impuestosTeldanex, bool incluirdDescuentos = true)
        {
            var descuento = linea.IsVale && !factura.HasValeVendido || !incluirdDescuentos ? 0.0m : Factura.MultipicarDescuentos(Math.Round(linea.DescuentoUsuarioYPromoReglas, 2), Convert.ToDecimal(factura.DescuentoTotalPorcentajeSinConsiderarVales));

            lineasTeldanex.Add(
            new entradaTvntSolFactIpGeneralB2
            {
                UniMtx = "1",
                CodigodeUnidadGTIN = "1",
                CodigoGTIN = linea.CodigoGTIN,
                EspecificacionFacturacion = linea.CodigoSKU,
                CodigoDeArticulo = linea.CodigoSKU,
                CantidadtotalSpecified = true,
                Cantidadtotal = linea.Cantidad,
                CodigoDeTasaSpecified = true,
                CodigoDeTasa = Convert.ToInt32(impuestosTeldanex[linea.CodigoImpuesto]),
                PrecioSpecified = true,
                Precio = Convert.ToDouble(factura.TipoDocumentoArgentinaLetra.Equals("B") ? linea.PrecioUnitarioImpuestoInc : linea.PrecioUnitario),
                DescuentodelarticuloSpecified = true,
                Descuentodelarticulo = Convert.ToDouble((factura.TipoDocumentoArgentinaLetra.Equals("B") ? linea.PrecioUnitarioImpuestoInc : linea.PrecioUnitario) * (descuento / 100m)) * linea.Cantidad,
                Importeimpuesto1Specified = !factura.TipoDocumentoArgentinaLetra.Equals("B"),
                Importeimpuesto1 = Convert.ToDouble((linea.PrecioUnitarioImpuestoInc - linea.PrecioUnitario) * (1 - (descuento / 100m))) * linea.Cantidad,
                ImporteMovimientoMonedaNacionalSpecified = true,
                ImporteMovimientoMonedaNacional = Convert.ToDouble(linea.PrecioUnitarioImpuestoInc * (1 - (descuento / 100m))) * linea.Cantidad
            });
        }

        /// <summary>
        /// Adds a line that carries only a total and a tax amount, with no quantity, price or
        /// discount specified. The unit GTIN code "99" sets it apart from item lines, which use
        /// "1".
        /// </summary>
        private static void AgregarModificacion(ref List<entradaTvntSolFactIpGeneralB2> lineasTeldanex, int codigoImpuesto, double precio, double impuesto, string descripcion, FacturaSelectionData factura)
        {
            lineasTeldanex.Add(
            new entradaTvntSolFactIpGeneralB2
            {
                UniMtx = "1",
                CodigoDeArticulo = descripcion,
                EspecificacionFacturacion = descripcion,
                CodigodeUnidadGTIN = "99",
                CodigoDeTasaSpecified = true,
                CodigoDeTasa = codigoImpuesto,
                PrecioSpecified = false,
                DescuentodelarticuloSpecified = false,
                CantidadtotalSpecified = false,
                Importeimpuesto1Specified = !factura.TipoDocumentoArgentinaLetra.Equals("B"),
                Importeimpuesto1 = impuesto,
                ImporteMovimientoMonedaNacionalSpecified = true,
                ImporteMovimientoMonedaNacional = precio
            });
        }

        /// <summary>
        /// Lines with a positive quantity become full item lines. Lines with zero or negative
        /// quantity become modification lines whose amount is the tax-included unit price times the
        /// quantity, so a quantity of -1 gives a negative amount. Any failure is rethrown with the
        /// line's SKU in the message.
        /// </summary>
        private static void CrearLineasFacturaTeldanex(ref List<entradaTvntSolFactIpGeneralB2> lineas, Dictionary<string, string> impuestosTeldanex, FacturaSelectionData factura)
        {
            foreach (var v in factura.LineasReales)
            {
                try
                {
                    if (v.Cantidad > 0)
                    {
                        AgregarLinea(ref lineas, v, factura, impuestosTeldanex);
                    }
                    else
                    {
                        AgregarModificacion(ref lineas, Convert.ToInt32(impuestosTeldanex[v.CodigoImpuesto]), Convert.ToDouble(v.PrecioUnitarioImpuestoInc) * v.Cantidad, Convert.ToDouble(v.TotalImpuesto), v.CodigoSKU, factura);
                    }
                }
                catch (Exception e)
                {
                    throw new ErrorDeProgramacionException("Error al generar línea codigoSKU: " + v.CodigoSKU + Environment.NewLine + e.Message);
                }
            }
        }

        /// <summary>
        /// Turns a signed rounding or surcharge value into one B2 line, and adds nothing when the
        /// value is zero. A positive result becomes a synthetic item line with quantity 1 and
        /// discounts excluded, whose net price is ajuste/(1+rate/100): 12.1 at 21% gives 10. A
        /// negative result becomes a modification line with tax ajuste*rate/(100+rate): -12.1 at
        /// 21% gives -2.1.
        /// </summary>
        private static void RealizarAjuste(ref List<entradaTvntSolFactIpGeneralB2> lineas, decimal valorConSigno, string concepto, FacturaSelectionData factura, Dictionary<string, string> impuestosTeldanex)
        {
            if (Math.Abs(valorConSigno) <= 0)
                return;

            // The sign is inverted on return documents, so a value of 5 on a return takes the
            // negative (modification line) branch.
            var ajuste = factura.TipoDocumentoEsDevolucion ? -valorConSigno : valorConSigno;
            decimal impuestoPct = Convert.ToDecimal(factura.ImpuestoEmpresaTasa);

            if (ajuste > 0)
            {
                var linea = new FacturaSelectionData.FacturaLineaSelectionData
                {
                    CodigoSKU = concepto,
                    Cantidad = 1,
                    CodigoImpuesto = _codigoImpuestoEmpresa,
                    Impuesto = impuestoPct,
                    PrecioUnitario = ajuste / (1 + impuestoPct / 100),
                    IsVale = false
                };
                AgregarLinea(ref lineas, linea, factura, impuestosTeldanex, false);
            }
            else
            {
                // When no real line uses the company tax code, the first entry of the mapping is
                // taken. Otherwise the company code's mapped value is used. The code stays 0 only
                // if that lookup fails.
                var codigoTasaImpuestoAsociadoConstante = 0;
                if (!factura.LineasReales.Where(x => x.CodigoImpuesto == _codigoImpuestoEmpresa).Any())
                    codigoTasaImpuestoAsociadoConstante = Convert.ToInt32(impuestosTeldanex.FirstOrDefault().Value);
                else
                {
                    string impuestoAsociado;
                    if (impuestosTeldanex.TryGetValue(_codigoImpuestoEmpresa, out impuestoAsociado))
                    {
                        codigoTasaImpuestoAsociadoConstante = Convert.ToInt32(impuestoAsociado);
                    }
                }
                var precioUnitario = Convert.ToDouble(ajuste);
                var impuesto = precioUnitario * Convert.ToDouble(impuestoPct) / (100 + Convert.ToDouble(impuestoPct));
                AgregarModificacion(ref lineas, codigoTasaImpuestoAsociadoConstante, precioUnitario, impuesto, concepto, factura);
            }
        }

        private static void CrearRedondeoRecargoFacturaTeldanex(ref List<entradaTvntSolFactIpGeneralB2> lineas, Dictionary<string, string> impuestosTeldanex, FacturaSelectionData factura)
        {
            RealizarAjuste(ref lineas, factura.RedondeoConSigno, "Redondeo", factura, impuestosTeldanex);
            RealizarAjuste(ref lineas, factura.RecargoConSigno, "Recargo", factura, impuestosTeldanex);
        }

        /// <summary>
        /// Splits the tax-included surcharge at the company rate and returns (tax, net). For
        /// example, 121 at 21% gives 21 and 100.
        /// </summary>
        private static Tuple<double, double> GetRecargo(FacturaSelectionData factura)
        {
            double impuestoRecargo = Convert.ToDouble(factura.Recargo) * factura.ImpuestoEmpresaTasa / (100 + factura.ImpuestoEmpresaTasa);
            double recargoSinImpuesto = Convert.ToDouble(factura.Recargo) - impuestoRecargo;

            return new Tuple<double, double>(impuestoRecargo, recargoSinImpuesto);
        }

        /// <summary>
        /// Splits the signed rounding the same way and also returns the internal tax code whose IVA
        /// bucket receives it. The company rate and code are the default. For negative rounding
        /// when no line has that rate, the first real line's rate and code are used instead. For
        /// example, -1.21 at 21% gives -0.21 tax and -1.00 net.
        /// </summary>
        private static Tuple<double, double, string> GetRedondeo(FacturaSelectionData factura)
        {
            var impuestoTasaRedondeo = new Tuple<decimal, string>(Convert.ToDecimal(factura.ImpuestoEmpresaTasa), _codigoImpuestoEmpresa);
            if (factura.RedondeoConSigno < 0 && !factura.LineasReales.Where(x => x.Impuesto == impuestoTasaRedondeo.Item1).Any())
                impuestoTasaRedondeo = new Tuple<decimal, string>(factura.LineasReales.FirstOrDefault().Impuesto, factura.LineasReales.FirstOrDefault().CodigoImpuesto);

            double impuestoRedondeo = Convert.ToDouble(factura.RedondeoConSigno * impuestoTasaRedondeo.Item1 / (100 + impuestoTasaRedondeo.Item1));
            double redondeoSinImpuestos = Convert.ToDouble(factura.RedondeoConSigno) - impuestoRedondeo;

            return new Tuple<double, double, string>(impuestoRedondeo, redondeoSinImpuestos, impuestoTasaRedondeo.Item2);
        }

        /// <summary>
        /// Adds one IVA entry per distinct tax code of the real lines. The base is the sum of net
        /// unit price × quantity × (1 − discount/100), and the amount is the same product using the
        /// tax part of the price. For voucher lines the line discount is replaced by 0 before it is
        /// combined with the document percentage.
        /// </summary>
        private static void CrearIVAFacturaTeldanex(ref List<entradaTvntSolFactIpS> iva, Dictionary<string, string> impuestosTeldanex, FacturaSelectionData factura)
        {
            foreach (var series in factura.LineasReales.GroupBy(x => x.CodigoImpuesto))
            {
                Func<IFacturaLinea, decimal> totalDescuento = linea =>
                {
                    var descuento = linea.IsVale ? 0 : linea.DescuentoUsuarioYPromoReglas;

                    descuento = Factura.MultipicarDescuentos(Math.Round(descuento, 2), Convert.ToDecimal(factura.DescuentoTotalPorcentajeSinConsiderarVales));

                    return 1 - (descuento / 100);
                };
                var baseImponible = series.Sum(linea => linea.PrecioUnitario * Convert.ToDecimal(linea.Cantidad) * totalDescuento(linea));
                var importe = series.Sum(linea => (linea.PrecioUnitarioImpuestoInc - linea.PrecioUnitario) * Convert.ToDecimal(linea.Cantidad) * totalDescuento(linea));
                iva.Add(new entradaTvntSolFactIpS
                {
                    BaseImponible = Convert.ToDouble(baseImponible),
                    Importe = Convert.ToDouble(importe),
                    Identificadordelrequerimiento = Convert.ToInt32(impuestosTeldanex[series.Key])
                });
            }

            // Buckets are matched by mapped external code, so internal codes that share an
            // external code also share a bucket. The surcharge is added to the company tax bucket,
            // which is created if no line produced it.
            if (Math.Abs(factura.Recargo) > 0)
            {
                var recargoTuple = GetRecargo(factura);
                double impuestoRecargo = recargoTuple.Item1;
                double recargoSinImpuesto = recargoTuple.Item2;

                var iv = iva.FirstOrDefault(x => x.Identificadordelrequerimiento == Convert.ToInt32(impuestosTeldanex[_codigoImpuestoEmpresa]));
                if (iv == null)
                {
                    iv = new entradaTvntSolFactIpS { Identificadordelrequerimiento = Convert.ToInt32(impuestosTeldanex[_codigoImpuestoEmpresa]) };
                    iva.Add(iv);
                }
                iv.Importe += impuestoRecargo;
                iv.BaseImponible += recargoSinImpuesto;
            }
            // Rounding goes to the bucket of the code chosen by GetRedondeo, so its tax rate and
            // its bucket always come from the same line or from the company default.
            if (Math.Abs(factura.Redondeo) > 0)
            {
                var redondeoTuple = GetRedondeo(factura);
                double impuestoRedondeo = redondeoTuple.Item1;
                double redondeoSinImpuestos = redondeoTuple.Item2;

                var iv = iva.FirstOrDefault(x => x.Identificadordelrequerimiento == Convert.ToInt32(impuestosTeldanex[redondeoTuple.Item3]));
                if (iv == null)
                {
                    iv = new entradaTvntSolFactIpS { Identificadordelrequerimiento = Convert.ToInt32(impuestosTeldanex[redondeoTuple.Item3]) };
                    iva.Add(iv);
                }
                iv.Importe += impuestoRedondeo;
                iv.BaseImponible += redondeoSinImpuestos;
            }
        }

        /// <summary>
        /// The authorization code is used both as the security code and, parsed as Int64, as the
        /// CAE number. The state is CAE_ADQUIRIDO only when esCAE is set. Dato4 keeps the number,
        /// point of sale and voucher type as JSON. Any failure, such as a non-numeric code, is
        /// rethrown as a generic Exception that does not carry the original message.
        /// </summary>
        public static RetornoFirmaFactura CrearFirmaFactura(ResponseDocumento response, FacturaSelectionData factura)
        {
            try
            {

                var retorno = new RetornoFirmaFactura
                {
                    Serie = DocumentoHelper.FormatSerieAs5DigitString(response.Serie),
                    Numero = response.Numero.ToString(),
                    CodSeguridad = response.CodigoAutorizacion,
                    URL_QR = null,
                    Fin_CAE = 0,
                    Inicio_CAE = 0,
                    XML_GENERADO = null,
                    NumeroAutorizacionCAE = Convert.ToInt64(response.CodigoAutorizacion),
                    Hora_Firmado = response.FechaDocumento,
                    Vencimiento_CAE = response.FechaVencimiento,
                    TipoCFE = DocumentoHelper.GetTipoCFEFactura(factura, response.esCAE),
                    Estado = response.esCAE ? EstadoCFE.CAE_ADQUIRIDO : EstadoCFE.SIN_CAE,
                    Dato4 = Newtonsoft.Json.JsonConvert.SerializeObject(new DocumentoData
                    {
                        NumeroDocumento = response.Numero,
                        PuntodeVenta = Convert.ToInt32(_config.ParamPuntoVentaCAE),
                        TipoComprobante = Convert.ToInt32(response.TipodeComprobante)
                    })
                };

                return retorno;
            }
            catch (Exception)
            {
                throw new Exception("Error al Crear Firma Factura");
            }
        }
    }
}
