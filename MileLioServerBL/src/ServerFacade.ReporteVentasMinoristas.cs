/*
 * Builds the sales-registry export for the logged-in company between two dates, both inclusive,
 * and writes it into a directory. One database context runs two queries. Invoices that are neither
 * ConsumidorFinal nor returns are grouped by day, series, document type and currency, and any
 * group that spans a single number is passed back to a second query that lists ConsumidorFinal,
 * return and those single invoices one by one. Both paths fill the same lists: 22-field document
 * records, 6-field rate rows and reconciliation messages. After the context closes, the lists are
 * rendered once as fixed-width text and once as semicolon CSV.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Objects.SqlClient;
using System.Dynamic;
using System.Globalization;
using System.Linq.Expressions;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Common.BL;
using MileLio.Entities;
using MileLio.Common.BL.Utils;
using System.IO;
using DevExpress.XtraReports.UI;


namespace MileLio.Server.BL
{
    public partial class ServerFacade:CommonFacade
    {      
        /// <summary>
        /// Needs a logged-in Empresa and an existing output directory. It returns nothing; its only
        /// results are the five files it writes. Any failure inside the try block is passed through
        /// BLExceptionHandler.
        /// </summary>
        public void GenerateVentasMinoristasReport(DateTime desde, DateTime hasta, String outputDirectory)
        {

            // There are 22 widths, one for each docValores slot and in the same order. Adding or
            // moving a document field means changing this array and both record builders together.
            int[] documentosFieldLength = new int[] { 8, 3, 5, 20, 20, 2, 20, 30,
                                                      15, 15, 15, 15, 15, 15, 15, 15,
                                                      3, 10, 1, 1,
                                                      15, 8};
            // There are six widths, one for each rate row slot: document type, series, number, net
            // amount, rate code and tax.
            int[] alicuotasFieldLength = new int[] { 3, 5, 20, 15, 4, 15 };

            // This check runs before the try block, so the BusinessException reaches the caller
            // directly and does not go through BLExceptionHandler.
            if (this.Empresa == null) throw new BusinessException("Debe estar logueado a una Empresa para poder realizar esta operación");

            try
            {
                String nombreArchivoDocumentos = "REGINFO_CV_VENTAS_CBTE";
                String nombreArchivoAlicuotas = "REGINFO_CV_VENTAS_ALICUOTAS";
                String nombreArchivoErrores = "REGINFO_ERRORES_INTERNOS";

                // Only mappings whose external system is named this are loaded. They translate
                // internal document type and currency codes into the codes written in fields 1 and
                // 16.
                String mapeoAFIPCode = "AFIP";

                // These lists hold the rows from both paths. They are declared outside the context
                // so they can still be formatted and written after the context is disposed.
                List<object[]> documentos = new List<object[]>();
                List<object[]> alicuotas = new List<object[]>();
                List<String> logLineas = new List<String>();

                // The exchange rate in field 17 is formatted with this fixed culture, so its
                // decimal separator does not follow the server's regional settings.
                CultureInfo culturaStandart = new CultureInfo("en-US");

                using (var ctx = CreateNewContext())
                {

                    // The mappings are loaded into memory once, so each GetMapeoSistemaExterno
                    // call in the loops runs against this list rather than the database.
                    var mapeosCodigosSistema = ctx.EmptyMapeoCodigosSistemaSet.Where(x => x.SistemaExterno.Nombre == mapeoAFIPCode).ToList();

                    // This is the company's own VAT rate, as a percentage. First throws if the
                    // company row is missing, and that exception is handled by the outer catch.
                    decimal alicuotaLocal = (decimal)ctx._EmptyEmpresaSet.Where(x => x.IDEmpresa == this.Empresa.IDEmpresa).Select(x => x.ImpuestoIVA.Tasa).First();


                    // The query is deferred. It does not run until the grouping below calls
                    // ToList. ConsumidorFinal and return documents are excluded here and included
                    // in the one-by-one query, so those two kinds never appear in both paths.
                    var queryFacturasNoRetail = ctx.EmptyFacturaSet.Where(f =>
                    f.TipoDocumento.tCondicionIVA != (int)(MileLio.Entities.Enums.EnumCondicionIVAFiscal.ConsumidorFinal)
                    && f.TipoDocumento.EsDevolucion == false
                    && f.IDEmpresa == Empresa.IDEmpresa
                    && f.Suspendida == false
                    && f.FechaDocumento >= desde && f.FechaDocumento <= hasta
                    && f.Sucursal.tTipoSucursal != (int)MileLio.Entities.Enums.EnumTipoSucursal.Fabrica
                    );



                    // The grouping and sums run in the database. Document totals and taxes are
                    // multiplied by each invoice's ValorCotizacion before summing. The per-rate
                    // line sums are not multiplied by it; instead each line is reduced by its own
                    // invoice's DescuentoTotalPorcentaje and computed as a double. For example, a
                    // line of 121 on an invoice with a 10% discount adds 108.9.
                    var queryFacturasNoRetailGrouped = queryFacturasNoRetail
                        .GroupBy(f => new
                        {
                            f.FechaDocumento.Year,
                            f.FechaDocumento.Month,
                            f.FechaDocumento.Day,
                            f.SerieInterna,
                            TipoDocumentoCodigo = f.TipoDocumento.Codigo,
                            MonedaCodigo = f.Moneda.Codigo
                        })
                        .Select(grp => new
                        {
                            grp.Key.Year,
                            grp.Key.Month,
                            grp.Key.Day,
                            grp.Key.SerieInterna,
                            grp.Key.TipoDocumentoCodigo,
                            grp.Key.MonedaCodigo,
                            MinNumeroInterno = grp.Min(x => x.NumeroInterno),
                            MaxNumeroInterno = grp.Max(x => x.NumeroInterno),
                            MinIDDocumento = grp.Min(x => x.IDDocumento),
                            TotalFinalIVAIncl = grp.Sum(x => x.TotalFinalIVAIncl * x.ValorCotizacion),
                            TotalImpuestos = grp.Sum(x => x.TotalImpuestos * x.ValorCotizacion),
                            MinCotizacion = grp.Min(x => x.ValorCotizacion),
                            LineasImpuestos = grp
                                                .SelectMany(g => g.Lineas, (g, l) => new { g, l })
                                                .GroupBy(h => h.l.Impuesto, h => h.l)
                                                .Select(lineasImpuestosGroup => new
                                                {
                                                    Impuesto = lineasImpuestosGroup.Key,
                                                    TotalLineasConDtoDoc = lineasImpuestosGroup.Sum(x => (double)x.TotalLinea * (1 - x.Factura.DescuentoTotalPorcentaje / 100.0))
                                                }),


                        }).ToList();

                    // A group whose lowest and highest NumeroInterno are equal covers one invoice
                    // number. Its MinIDDocumento is collected here so that invoice is reported
                    // individually instead of as a daily total. The grouped loop later skips the
                    // same groups with the same test.
                    List<long> idsdocumentosBAReportarUnitario = queryFacturasNoRetailGrouped
                        .Where(x => x.MinNumeroInterno == x.MaxNumeroInterno)
                        .Select(x => x.MinIDDocumento)
                        .ToList();


                    // The same company, suspension, date and branch filters as the grouped query
                    // apply here. The ID list becomes part of the database query, which pulls in
                    // the single-number invoices left out of the daily totals.
                    var querFacturasRetail = ctx.EmptyFacturaSet.Where(f =>
                    (f.TipoDocumento.tCondicionIVA == (int)(MileLio.Entities.Enums.EnumCondicionIVAFiscal.ConsumidorFinal) || f.TipoDocumento.EsDevolucion == true || idsdocumentosBAReportarUnitario.Contains(f.IDDocumento))
                    && f.IDEmpresa == Empresa.IDEmpresa
                    && f.Suspendida == false
                    && f.FechaDocumento >= desde && f.FechaDocumento <= hasta
                    && f.Sucursal.tTipoSucursal != (int)MileLio.Entities.Enums.EnumTipoSucursal.Fabrica
                    );



                    // The projection brings back only what the records need. LineasImpuestos sums
                    // the line totals for each tax rate with no discount and no exchange rate
                    // applied, and each voucher amount stays null when the invoice has none.
                    var querFacturasRetailSelect = querFacturasRetail
                    .Select(f => new
                    {
                        f.FechaDocumento,
                        TipoDocumentoCodigo = f.TipoDocumento.Codigo,
                        f.SerieInterna,
                        f.NumeroInterno,
                        f.NumRegImpositivo,
                        f.EmpresaCliente,
                        f.TotalFinalIVAIncl,
                        f.TotalImpuestos,
                        f.Recargo,
                        f.Redondeo,
                        MonedaCodigo = f.Moneda.Codigo,
                        f.ValorCotizacion,
                        f.IDCliente, // Cliente (MAYORISTA)
                        LineasImpuestos = f.Lineas.GroupBy(x => x.Impuesto).Select(i => new { Impuesto = i.Key, TotalLineas = i.Sum(l => (decimal?)l.TotalLinea) }),
                        ValeVendidoTotal = (decimal?)f.ValeVendido.MontoIVAInc,
                        ValeAutogeneradoTotal = (decimal?)f.ValeAutoGenerado.MontoIVAInc,
                        ValesCobradosTotal = (decimal?)f.MediosPago.Where(v => v.ValeIDDocumento != null).Sum(v => v.Monto),
                        f.DescuentoTotalPorcentaje,

                    }
                    );
                    var docsRetail = querFacturasRetailSelect.ToList();

                    // Client IDs are collected once and without duplicates, so clients are fetched
                    // in a single query instead of one per document.
                    var idsClientes = docsRetail.Where(x => x.IDCliente.HasValue).Select(x => x.IDCliente.Value).Distinct().ToList();


                    var queryClientesRetail = ctx.EmptyClienteRetailSet.Where(c => idsClientes.Contains(c.IDCliente))
                        .Select(c => new ClienteFinalRetailSelectionData()
                        {
                            ID = c.IDCliente,
                            Nombre = c.Nombre,
                            Apellido = c.Apellido,
                            DocumentoIdentidad = c.DocumentoIdentidad
                        });
                    // Keyed by client ID, so each document can look up its client in memory inside
                    // the loop.
                    var idToCliente = queryClientesRetail.ToDictionary(x => x.ID);




                    foreach (var doc in docsRetail)
                    {

                        // The record is filled slot by slot in the order of documentosFieldLength.
                        // Slot 19 is filled in later by the rate logic.
                        var docValores = new Object[22];

                        ClienteFinalRetailSelectionData cliente = null;

                        // TryGetValue leaves cliente null when the ID is missing or not found,
                        // which sends the document down the unidentified branches below.
                        if (doc.IDCliente != null) idToCliente.TryGetValue(doc.IDCliente.Value, out cliente);



                        docValores[0] = doc.FechaDocumento; // Fecha de comprobante
                        docValores[1] = GetMapeoSistemaExterno(mapeosCodigosSistema, MapeCodigosSistemaTipoEntidad.TIPO_DOCUMENTO, doc.TipoDocumentoCodigo, true); // Tipo de comprobante
                        // int.Parse throws for a series that isn't numeric. That exception ends
                        // the whole export through the outer catch, so no files are written.
                        docValores[2] = int.Parse(doc.SerieInterna); // Punto de Venta 
                        docValores[3] = doc.NumeroInterno; // Número de Comprobante Desde
                        docValores[4] = doc.NumeroInterno; // Número de Comprobante Hasta

                        
                        // A blank NumRegImpositivo marks the buyer as a final consumer. Any value
                        // at all is treated as a registered taxpayer number.
                        if (  StringUtils.IsNullOrWhiteSpace(doc.NumRegImpositivo) )
                        {
                            docValores[5] = "96"; //  Condicion Cliente Documento Consumidor Final
                            if (cliente == null || StringUtils.IsNullOrWhiteSpace(cliente.DocumentoIdentidad)) { //Sin identificacion
                                docValores[6] = 12345678; //(1) Sin Identificar
                            }
                            else {
                                try
                                {
                                    // The client's identity document is parsed after
                                    // QuitSpaces_Dots_Dash. If the result still isn't a valid
                                    // long, the catch falls back to a fixed placeholder instead of
                                    // stopping the export.
                                    docValores[6] = long.Parse(StringUtils.QuitSpaces_Dots_Dash(cliente.DocumentoIdentidad));
                                }
                                catch (Exception ex)
                                {
                                    docValores[6] = 1111111; //(1) Sin Identificar
                                }
                            }
                        } else {
                            docValores[5] = "80"; //  Condicion Cliente Mayorista Responsable Inscripto
                            // This parse has no local catch, so a malformed tax number stops the
                            // entire export.
                            docValores[6] = long.Parse(StringUtils.QuitSpaces_Dots_Dash(doc.NumRegImpositivo)); //  Numero de CUIT 
                        }

                        // The company name on the invoice wins, then the retail client's name,
                        // then a fixed label, so field 7 is never empty.
                        if (!StringUtils.IsNullOrWhiteSpace(doc.EmpresaCliente)) docValores[7] = StringUtils.ToUniversalCharacters(doc.EmpresaCliente);
                        else if (cliente != null) docValores[7] = cliente.NombreApellido;
                        else docValores[7] = "CONSUMIDOR FINAL";
                        
                        // The total is converted to local currency by multiplying it by the
                        // invoice's exchange rate.
                        docValores[8] = doc.TotalFinalIVAIncl * doc.ValorCotizacion; // Importe total de la operación incluído IVA.
                        // This is the converted total of zero-rate lines. The null-coalescing
                        // gives 0 when the invoice has no zero-rate group, and also when that
                        // group's sum is null.
                        docValores[9] = (doc.LineasImpuestos.Where(x => x.Impuesto == 0).Select(x => x.TotalLineas).FirstOrDefault() ?? 0) * doc.ValorCotizacion; //cambio de pedido del cliente, unitario impuestos 0 
                        docValores[10] = 0; // Percepción a no Categorizado.
                        docValores[11] = 0; // Importe de operaciones Exentas o No Gravadas
                        docValores[12] = 0; // Importe de Impuestos Nacionales.
                        docValores[13] = 0; // Importe de Impuestos Provinciales (Ingresos Brutos).
                        docValores[14] = 0; // Importe de Impuestos de la Tasa Municipal.
                        docValores[15] = 0; // Importe de Impuestos Internos.
                        docValores[16] = GetMapeoSistemaExterno(mapeosCodigosSistema, MapeCodigosSistemaTipoEntidad.MONEDA, doc.MonedaCodigo, true);
                        docValores[17] = StringUtils.ToExportStringFormat(doc.ValorCotizacion, 10, 6, culture: culturaStandart);
                        // This is the number of distinct tax rates on the invoice. An invoice with
                        // no lines would report 0, so it is raised to 1 to match the single main
                        // rate row that is always written.
                        docValores[18] = doc.LineasImpuestos.Count(); // Cantidad de Alícuotas de IVA.
                        if ((int)docValores[18] == 0) docValores[18] = 1;
                        // The blank is the default operation code. The rate loops below may
                        // overwrite it with "E" or "C".
                        docValores[19] = " ";
                        docValores[20] = 0; // Campo en Blanco para 'Otros Tributos'. 
                        // Document types mapped to "017" or "018" carry the document date again in
                        // field 21; all others carry 0. The cast needs the mapping to return a
                        // string.
                        if(((String)docValores[1]).Equals("017") || ((String)docValores[1]).Equals("018"))
                            docValores[21] = doc.FechaDocumento;
                        else
                            docValores[21] = 0;
                        documentos.Add(docValores);



                        // Rate rows for this one document are collected here first, so they can be
                        // checked against the document totals before they join the shared list.
                        var alicuotasValores = new List<Object[]>();

                        // This is the main row for the company's own rate. It copies type, series
                        // and number from the record so each rate row can be linked to its
                        // document.
                        var lineaAlicuota = new Object[6];
                        lineaAlicuota[0] = docValores[1];
                        lineaAlicuota[1] = docValores[2];
                        lineaAlicuota[2] = docValores[3];

                        var queryLineaAlicuota = doc.LineasImpuestos.Where(x => x.Impuesto == alicuotaLocal).FirstOrDefault();


                        // Vouchers sold or generated on the invoice increase the taxable amount,
                        // and vouchers used as payment decrease it. Each missing voucher counts as
                        // zero.
                        decimal valeMontoTotal = doc.ValeAutogeneradoTotal.GetValueOrDefault() + doc.ValeVendidoTotal.GetValueOrDefault() - doc.ValesCobradosTotal.GetValueOrDefault();

                        // The voucher balance is added to the local-rate line total, or to 0 when
                        // the invoice has no local-rate lines. The main row therefore still gets a
                        // value when only vouchers are present.
                        var lineaImporteNetoGravadoNeto = (valeMontoTotal + (queryLineaAlicuota != null ? queryLineaAlicuota.TotalLineas : 0)).Value;

                        // The discount is applied first, then surcharge and rounding are added,
                        // then the amount is converted by the exchange rate and the VAT is removed.
                        // For example, at a 21% rate and an exchange rate of 1 with 121 in lines, a
                        // 10% discount and no vouchers or surcharge: 121 × 0.9 = 108.9, and 108.9
                        // / 1.21 = 90.00.
                        decimal lineaAlicuotaImporteNetoGravado = Math.Round((lineaImporteNetoGravadoNeto * (decimal.One - (decimal)(doc.DescuentoTotalPorcentaje / 100)) + doc.Recargo + doc.Redondeo) * doc.ValorCotizacion / (decimal.One + alicuotaLocal / 100), 2);
                        // Tax is worked out from the rounded net, so with the figures above it is
                        // 90.00 × 0.21 = 18.90.
                        decimal lineaAlicuotaImpuestoLiquidado = Math.Round((lineaAlicuotaImporteNetoGravado) * (alicuotaLocal / 100), 2);

                        lineaAlicuota[3] = lineaAlicuotaImporteNetoGravado;
                        lineaAlicuota[4] = ConvertCodAlicuotaAFIP(alicuotaLocal);
                        lineaAlicuota[5] = lineaAlicuotaImpuestoLiquidado;

                        // Each rate other than the company's own gets its own row. These rows keep
                        // their unrounded net and tax, unlike the main row.
                        foreach (var l in doc.LineasImpuestos.Where(x => x.Impuesto != alicuotaLocal))
                        {
                            var lineaAlicuotaExcento = new Object[6];
                            lineaAlicuotaExcento[0] = docValores[1];
                            lineaAlicuotaExcento[1] = docValores[2];
                            lineaAlicuotaExcento[2] = docValores[3];

                            // A zero-rate group yields a net of 0, because its amount is already
                            // reported in document field 9. Otherwise the amount is converted by the
                            // exchange rate, the discount is applied and the VAT removed. For example,
                            // 110.5 at 10.5% with no discount and an exchange rate of 1 gives 100.
                            lineaAlicuotaExcento[3] = l.Impuesto == 0 ? (decimal?)0 : (l.TotalLineas * doc.ValorCotizacion * (decimal.One - (decimal)(doc.DescuentoTotalPorcentaje / 100))) / (decimal.One + l.Impuesto / 100);
                            lineaAlicuotaExcento[4] = ConvertCodAlicuotaAFIP(l.Impuesto);
                            lineaAlicuotaExcento[5] = (decimal)lineaAlicuotaExcento[3] * (l.Impuesto / 100);

                            alicuotasValores.Add(lineaAlicuotaExcento);

                            // A zero rate marks the whole operation "E", and that takes priority.
                            // After it is set, later rows with near-zero tax no longer switch the
                            // operation to "C" or change their own code.
                            if (l.Impuesto == 0) docValores[19] = "E"; // Si hay alícuotas 0 seteamos a Exento
                            else if (!docValores[19].Equals("E"))
                            {
                                // A non-zero rate whose computed tax is below one cent sets the
                                // operation to "C" and gives this row the code for rate 0, unless
                                // "E" has already been set.
                                decimal impuestoLiquidado = (decimal)lineaAlicuotaExcento[5];
                                if (impuestoLiquidado < 0.01M)
                                {
                                    docValores[19] = "C"; // Asegurarnos de que ninguna alícuota tenga impuestos liquidados menores a 1 centavo, en caso de tenerlos, setear operacion como C y la alicuota a 0 (exento)
                                    lineaAlicuotaExcento[4] = ConvertCodAlicuotaAFIP(0);
                                }
                            }
                        }


                        // The same below-one-cent test runs on the main row after all other rates,
                        // so an invoice with no local-rate lines and no vouchers gets a zero-tax
                        // main row and turns "C" unless it is already "E".
                        if (!docValores[19].Equals("E"))
                        {
                            decimal impuestoLiquidado = lineaAlicuotaImpuestoLiquidado;
                            if (impuestoLiquidado < 0.01M)
                            {
                                docValores[19] = "C"; // Asegurarnos de que ninguna alícuota tenga impuestos liquidados menores a 1 centavo, en caso de tenerlos, setear operacion como C y la alicuota a 0 (exento)
                                lineaAlicuota[4] = ConvertCodAlicuotaAFIP(0);
                            }
                        }


                        // The main row is always appended last, even when it is zero, so each
                        // document written by this loop has at least one rate row.
                        alicuotasValores.Add(lineaAlicuota);


                        // The rate rows' tax is compared with the invoice's stored TotalImpuestos,
                        // converted by its exchange rate like the rows. A difference above 0.10 only
                        // adds a message to the log; the rows are still exported.
                        if (Math.Abs(alicuotasValores.Sum(x => (decimal)x[5]) - doc.TotalImpuestos * doc.ValorCotizacion) > 0.1M) logLineas.Add(StringUtils.FormatString("Error al validar Impuestos de Alícuotas. Documento {0}-{1} (Contiene {2} documentos) .TotalImpuestos: {3}, Suma de Alicuotas: {4}. Diferencia: {5} ", doc.SerieInterna, doc.NumeroInterno, 1, doc.TotalImpuestos * doc.ValorCotizacion, alicuotasValores.Sum(x => (decimal)x[5]), Math.Abs(alicuotasValores.Sum(x => (decimal)x[5]) - doc.TotalImpuestos * doc.ValorCotizacion)));


                        // Each row's net plus tax, added to the zero-rate amount in field 9,
                        // should equal the converted total in field 8 to within 0.50. A larger gap
                        // is logged, not corrected.
                        decimal alicuotasImporteTotal = alicuotasValores.Sum(x => (decimal)x[5] + (decimal)x[3]);
                        if (Math.Abs(alicuotasImporteTotal + (decimal)docValores[9] - (decimal)docValores[8]) > 0.5M) logLineas.Add(StringUtils.FormatString("Error al validar las Alicuotas: Documento {0}-{1} (Contiene {2} documentos), Total Doc Iva Inc: {3}, Suma Lineas Iva Inc {4}, Importes Excentos {5}. Diferencia: {6} ", doc.SerieInterna, doc.NumeroInterno, 1, doc.TotalFinalIVAIncl, alicuotasImporteTotal, docValores[9], Math.Abs(alicuotasImporteTotal + (decimal)docValores[9] - (decimal)docValores[8])));

                        // Rows reach the shared list only after both checks have run, so log
                        // messages refer to rows that are exported exactly as they were checked.
                        alicuotas.AddRange(alicuotasValores);
                    }//fin docsretail para documentos y alicuotas retail




                    //Crear documentos sin retail
                    foreach (var queryFacturaNoRetailGrouped in queryFacturasNoRetailGrouped)
                    {
                        // Single-number groups were already written one by one through the ID
                        // list. Skipping them here keeps each of those invoices from being
                        // reported twice.
                        if (queryFacturaNoRetailGrouped.MinNumeroInterno == queryFacturaNoRetailGrouped.MaxNumeroInterno) continue; //omitiendo documentos unitarios que serán tratados en el resultado anterior


                        var docValores = new Object[22];

                        // Grouping was by calendar day, so the time of day is lost and the record
                        // carries midnight of that day.
                        var fecha = new DateTime(queryFacturaNoRetailGrouped.Year, queryFacturaNoRetailGrouped.Month, queryFacturaNoRetailGrouped.Day);

                        docValores[0] = fecha;
                        docValores[1] = GetMapeoSistemaExterno(mapeosCodigosSistema, MapeCodigosSistemaTipoEntidad.TIPO_DOCUMENTO, queryFacturaNoRetailGrouped.TipoDocumentoCodigo, true); // Tipo de comprobante del grupo
                        docValores[2] = int.Parse(queryFacturaNoRetailGrouped.SerieInterna);// Serie inrtena del grupo identidica unívocamente un punto de venta
                        // The record covers the whole range of numbers from the group's lowest to
                        // its highest; it does not list each number.
                        docValores[3] = queryFacturaNoRetailGrouped.MinNumeroInterno; /// //Numero mínimo
                        docValores[4] = queryFacturaNoRetailGrouped.MaxNumeroInterno;/// ///Numero máximo
                        // A daily total has no single buyer, so code "99" goes with a zero
                        // document number and a fixed name.
                        docValores[5] = "99"; // Sin Identificar/ Venta Global Diaria
                        docValores[6] = 0; // Sin Identificar/ Venta Global Diaria
                        docValores[7] = "VENTA GLOBAL DIARIA";
                        // This total was already converted to local currency, invoice by invoice,
                        // in the database.
                        docValores[8] = queryFacturaNoRetailGrouped.TotalFinalIVAIncl;


                        // The discounted zero-rate sum is converted with the group's lowest
                        // exchange rate, not each invoice's own rate. FirstOrDefault gives 0 when
                        // the group has no zero-rate lines.
                        docValores[9] = (decimal)queryFacturaNoRetailGrouped.LineasImpuestos.Where(x => x.Impuesto == 0).Select(x => x.TotalLineasConDtoDoc).FirstOrDefault() * queryFacturaNoRetailGrouped.MinCotizacion;//cambio de pedido del cliente, unitario impuestos 0


                        docValores[10] = 0;
                        docValores[11] = 0;
                        docValores[12] = 0;
                        docValores[13] = 0;
                        docValores[14] = 0;
                        docValores[15] = 0;
                        docValores[16] = GetMapeoSistemaExterno(mapeosCodigosSistema, MapeCodigosSistemaTipoEntidad.MONEDA, queryFacturaNoRetailGrouped.MonedaCodigo, true);
                        // A group may mix invoices with different exchange rates; the lowest one
                        // is the rate reported.
                        docValores[17] = StringUtils.ToExportStringFormat(queryFacturaNoRetailGrouped.MinCotizacion, 10, 6, culture: culturaStandart);
                        docValores[18] = queryFacturaNoRetailGrouped.LineasImpuestos.Count();
                        if ((int)docValores[18] == 0) docValores[18] = 1;
                        docValores[19] = " ";
                        docValores[20] = 0;
                        docValores[21] = 0;
                        documentos.Add(docValores);


                        // Rate rows for one group are collected locally, so the group-level checks
                        // below cover only this group.
                        var alicuotasGroup = new List<Object[]>();

                        // This starts from the group's rounded, converted tax total. Other rates
                        // are subtracted from it one by one, and whatever remains is assigned to
                        // the company's own rate.
                        var totalImpuestos = Math.Round(queryFacturaNoRetailGrouped.TotalImpuestos, 2);
                        foreach (var l in queryFacturaNoRetailGrouped.LineasImpuestos.Where(x => x.Impuesto != alicuotaLocal))
                        {
                            var lineaAlicuotaExcento = new Object[6];
                            lineaAlicuotaExcento[0] = docValores[1];
                            lineaAlicuotaExcento[1] = docValores[2];
                            lineaAlicuotaExcento[2] = docValores[3];

                            // Unlike the one-by-one path, the net amount is rounded here. For
                            // example, 221 at 10.5% gives 221 / 1.105 = 200.00.
                            lineaAlicuotaExcento[3] = l.Impuesto == 0 ? decimal.Zero : Math.Round((decimal)l.TotalLineasConDtoDoc / (1 + l.Impuesto / 100), 2);
                            lineaAlicuotaExcento[4] = ConvertCodAlicuotaAFIP(l.Impuesto);
                            lineaAlicuotaExcento[5] = Math.Round((decimal)lineaAlicuotaExcento[3] * (l.Impuesto / 100), 2);

                            alicuotasGroup.Add(lineaAlicuotaExcento);

                            // Subtracting each rounded tax leaves exactly the amount still owed to
                            // the local-rate row. For example, 250.00 minus 21.00 leaves 229.00.
                            totalImpuestos -= (decimal)lineaAlicuotaExcento[5];

                            if (l.Impuesto == 0) docValores[19] = "E"; // Si hay alícuotas 0 seteamos a Exento
                            else if (!docValores[19].Equals("E"))
                            {
                                decimal impuestoLiquidado = (decimal)lineaAlicuotaExcento[5];
                                if (impuestoLiquidado < 0.01M)
                                {
                                    docValores[19] = "C"; // Asegurarnos de que ninguna alícuota tenga impuestos liquidados menores a 1 centavo, en caso de tenerlos, setear operacion como C y la alicuota a 0 (exento)
                                    lineaAlicuotaExcento[4] = ConvertCodAlicuotaAFIP(0);
                                }
                            }
                        }



                        // The main row is written only when some tax remains. A group with only
                        // zero-rate or other-rate lines that use up the whole tax gets no
                        // local-rate row, and the total check inside this block is skipped for it.
                        if (totalImpuestos != 0)
                        {
                            var lineaAlicuota = new Object[6];
                            lineaAlicuota[0] = docValores[1];
                            lineaAlicuota[1] = docValores[2];
                            lineaAlicuota[2] = docValores[3];

                            // The net amount is worked back from the remaining tax rather than
                            // from the line sums. For example, 229.00 / 0.21 = 1090.476…, which
                            // rounds to 1090.48.
                            lineaAlicuota[3] = Math.Round(totalImpuestos / (alicuotaLocal / 100), 2);
                            lineaAlicuota[4] = ConvertCodAlicuotaAFIP(alicuotaLocal);
                            lineaAlicuota[5] = totalImpuestos;

                            alicuotasGroup.Add(lineaAlicuota);
                            // The remainder is assigned in full to this row, so after this step
                            // totalImpuestos is 0.
                            totalImpuestos -= (decimal)lineaAlicuota[5];

                            // A negative remainder, which happens when other rates' rounded taxes
                            // exceed the group's total, is also below one cent. It turns the
                            // operation "C" and gives the row the code for rate 0, unless "E" is
                            // already set.
                            if (!docValores[19].Equals("E"))
                            {
                                decimal impuestoLiquidado = (decimal)lineaAlicuota[5];
                                if (impuestoLiquidado < 0.01M)
                                {
                                    docValores[19] = "C"; // Asegurarnos de que ninguna alícuota tenga impuestos liquidados menores a 1 centavo, en caso de tenerlos, setear operacion como C y la alicuota a 0 (exento)
                                    lineaAlicuota[4] = ConvertCodAlicuotaAFIP(0);
                                }
                            }

                            decimal alicuotasImporteTotal = alicuotasGroup.Sum(x => (decimal)x[5] + (decimal)x[3]);



                            // The message gives the first number of the range and the count of
                            // numbers from lowest to highest as the document count. The check
                            // itself compares against the group total in field 8.
                            if (Math.Abs(alicuotasImporteTotal + (decimal)docValores[9] - (decimal)docValores[8]) > 0.5M) logLineas.Add(StringUtils.FormatString("Error al validar las Alicuotas: Documento {0}-{1} (Contiene {2} documentos), Total Doc Iva Inc: {3}, Suma Lineas Iva Inc {4}, Importes Excentos {5}. Diferencia: {6}", queryFacturaNoRetailGrouped.SerieInterna, queryFacturaNoRetailGrouped.MinNumeroInterno, queryFacturaNoRetailGrouped.MaxNumeroInterno - queryFacturaNoRetailGrouped.MinNumeroInterno + 1, queryFacturaNoRetailGrouped.TotalFinalIVAIncl, alicuotasImporteTotal, docValores[9], Math.Abs(alicuotasImporteTotal + (decimal)docValores[9] - (decimal)docValores[8])));



                        }


                        if (totalImpuestos > 0.01M) logLineas.Add(StringUtils.FormatString("Error al validar las Alicuotas: Documento {0}-{1} (Contiene {2} documentos), Importe pendiente de asingar: {3}", queryFacturaNoRetailGrouped.SerieInterna, queryFacturaNoRetailGrouped.MinNumeroInterno, queryFacturaNoRetailGrouped.MaxNumeroInterno - queryFacturaNoRetailGrouped.MinNumeroInterno + 1, totalImpuestos));
                        // This matches the per-document tax check, but against the group's
                        // unrounded converted tax total, with the same 0.10 tolerance.
                        if (Math.Abs(alicuotasGroup.Sum(x => (decimal)x[5]) - queryFacturaNoRetailGrouped.TotalImpuestos) > 0.1M) logLineas.Add(StringUtils.FormatString("Error al validar Impuestos de Alícuotas. Documento {0}-{1} (Contiene {2} documentos) .TotalImpuestos: {3}, Suma de Alicuotas: {4}. Diferencia: {5} ", queryFacturaNoRetailGrouped.SerieInterna, queryFacturaNoRetailGrouped.MinNumeroInterno, queryFacturaNoRetailGrouped.MaxNumeroInterno - queryFacturaNoRetailGrouped.MinNumeroInterno + 1, queryFacturaNoRetailGrouped.TotalImpuestos, alicuotasGroup.Sum(x => (decimal)x[5]), Math.Abs(alicuotasGroup.Sum(x => (decimal)x[5]) - queryFacturaNoRetailGrouped.TotalImpuestos)));






                        // The group's rows are added after its record, so the rate file keeps the
                        // order in which the records were created.
                        alicuotas.AddRange(alicuotasGroup);

                    }//fin docsretail queryFacturaNoRetailGrouped

                    //Final de la crecion de documentos y alicuotas sin retail*****************************************************************


                }//Using NewContext


                //Validar tipos Codigo Alicuota de Operaciones Exentas

                var dataExcentos = alicuotas.FirstOrDefault(x => (int)x[4] != 3 && (decimal)x[5] < 0.01M);
                // Only the first rate row from either path whose tax is under one cent and whose
                // code is not 3 is logged, so a single message may stand for several such rows.
                if (dataExcentos != null) logLineas.Add(StringUtils.FormatString("Error al validar el Código de Alicuota: El Documento Documento {0}-{1} Debe tener codigo de alicuota 3", dataExcentos[1], dataExcentos[2]));


                // Each record is padded to the widths in documentosFieldLength, with 2 decimals
                // and dates formatted as yyyyMMdd. Field 0, and field 21 for types 017 and 018,
                // are the DateTime values affected.
                List<String> listDocumentosFormatString = documentos.Select(docValores => StringUtils.ToExportStringFormat(docValores, documentosFieldLength, (char?)null, 2, "yyyyMMdd")).ToList();

                // Rate rows are padded to the widths in alicuotasFieldLength with 2 decimals.
                // Because the list is built as an object array, the rounded and unrounded amounts
                // from the two paths share this one formatting.
                List<String> listAlicuotasFormatString = alicuotas.Select(alicuotaValores => StringUtils.ToExportStringFormat(alicuotaValores, alicuotasFieldLength, (char?)null, 2, "dd/MM/yyyy}")).ToList();


                // WriteAllLines creates or overwrites each file. A failure partway through leaves
                // earlier files in place, and those are not removed by the catch.
                File.WriteAllLines(Path.Combine(outputDirectory, nombreArchivoDocumentos + ".TXT"), listDocumentosFormatString);
                File.WriteAllLines(Path.Combine(outputDirectory, nombreArchivoAlicuotas + ".TXT"), listAlicuotasFormatString);




                // The CSV files hold the same values as the text files, joined by semicolons
                // instead of padded to fixed widths.
                List<String> listDocumentosCSVString = documentos.Select(docValores => StringUtils.Flatten(docValores, ";")).ToList();
                List<String> listAlicuotasCSVString = alicuotas.Select(alicuotaValores => StringUtils.Flatten(alicuotaValores, ";")).ToList();


                File.WriteAllLines(Path.Combine(outputDirectory, nombreArchivoDocumentos + ".CSV"), listDocumentosCSVString);
                File.WriteAllLines(Path.Combine(outputDirectory, nombreArchivoAlicuotas + ".CSV"), listAlicuotasCSVString);

                // The log file is always written, even when it is empty, so an empty file means
                // every check passed.
                File.WriteAllLines(Path.Combine(outputDirectory, nombreArchivoErrores + ".TXT"), logLineas);


            }
            catch (Exception ex)
            {
                // Exceptions from queries, parsing, casts and file writes all leave the method
                // through BLExceptionHandler, never in their raw form.
                throw BLExceptionHandler.HandleException(ex);
            }

        }
    }



}
