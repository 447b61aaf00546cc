/*
 * Builds the journal entry lines for a cash register closing. AgregarLineasMovimientosDeCaja turns
 * each cash movement into lines and files them in the shared asientos dictionary, under a key per
 * document or per day when the mode is MISMO_DIA, and into the first entry otherwise. Accounts
 * come from per-currency configuration lists, and a missing setting throws BusinessException.
 * AgregarLineasDeRedondeoInternoSiNecesita balances a finished entry: it adds an adjustment line
 * for the debit/credit difference, then pushes any remaining local-currency difference onto the
 * largest debit line. In modes other than MISMO_DIA the asientos dictionary must already hold an
 * entry, because the code calls First() on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons;
using MileLio.AsientosCommon;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    partial class AsientosMgr : BLManager
    {
        /// <summary>
        /// Balances one entry in two independent steps, and both steps change the entry in place.
        /// The first step adds an AjusteCierreCaja line when the helper check is over the caller's
        /// threshold. The second step runs whatever the first did, using its own fixed threshold of
        /// 5. It touches only the ImporteML of an existing debit line.
        /// </summary>
        private void AgregarLineasDeRedondeoInternoSiNecesita(ConfiguracionContableEmpresa confContEmpresa, List<ConfContableEmpresaGen> confContEmpresaGen, ArqueoCaja cierreCaja, Moneda monedaLocal, int maxDifRedondeoInternoAutomatico, AsientoContable asiento)
        {
            // An entry whose lines all share one currency is checked in original currency (MO). An
            // entry that mixes currencies can only be compared in local currency (ML).
            bool agregarLineasDeRedondeo = asiento.CantidadMonedasEnLineas() == 1 ? asiento.NecesitaAjustarRedondeoMO(2, maxDifRedondeoInternoAutomatico) : asiento.NecesitaAjustarRedondeoML(2, maxDifRedondeoInternoAutomatico);

            if (agregarLineasDeRedondeo)
            {
                AsientoContableLN lineaRedondeoInternoSiNecesita = new AsientoContableLN();
                // The adjustment account is the general AjusteCierreCaja account for the local
                // currency, attached to the closing's branch as auxiliary.
                SetCuentaToAsientoLinea(lineaRedondeoInternoSiNecesita, cierreCaja.Caja.Sucursal, this.GetCuentaGen(confContEmpresaGen, TipoCuentaContableGeneral.AjusteCierreCaja, monedaLocal, true), confContEmpresa.NombreAuxiliarSucursales);
                lineaRedondeoInternoSiNecesita.Comentarios = "Ajuste por redondeos internos";

                decimal diferencia = default(decimal);

                // For a mixed-currency entry the line is written in local currency at rate 1.
                // Otherwise it copies the currency and rate of the first line, so it matches the
                // rest of the single-currency entry.
                if (asiento.CantidadMonedasEnLineas() > 1)
                {
                    diferencia = asiento.DiferenciaDebeHaberML();
                    lineaRedondeoInternoSiNecesita.CodMoneda = monedaLocal.Codigo;
                    lineaRedondeoInternoSiNecesita.Cotizacion = 1;
                }
                else
                {
                    diferencia = asiento.DiferenciaDebeHaberMO();
                    lineaRedondeoInternoSiNecesita.CodMoneda = asiento.Lineas.First().CodMoneda;
                    lineaRedondeoInternoSiNecesita.Cotizacion = asiento.Lineas.First().Cotizacion;
                }

                // A positive difference becomes a debit line and a negative one a credit line. The
                // amounts are stored as absolute values.
                lineaRedondeoInternoSiNecesita.EsDebe = diferencia > 0;
                lineaRedondeoInternoSiNecesita.ImporteMO = Math.Abs(diferencia);
                // ImporteML always comes from the local-currency difference, even when ImporteMO
                // was taken from the original-currency difference.
                lineaRedondeoInternoSiNecesita.ImporteML = Math.Abs(asiento.DiferenciaDebeHaberML());

                // A zero difference adds nothing, so the entry never receives an empty adjustment
                // line.
                if (lineaRedondeoInternoSiNecesita.ImporteMO > 0)
                    asiento.Lineas.Add(lineaRedondeoInternoSiNecesita);
            }

            // The remaining local difference is added as returned to the debit line with the
            // largest ImporteML, and that line's ImporteMO is left unchanged. For example, if
            // DiferenciaDebeHaberML returns 0.03 and the largest debit line is 1000.00, that line
            // becomes 1000.03.
            if (asiento.NecesitaAjustarRedondeoML(2, 5) && asiento.Lineas.Any())
            {
                AsientoContableLN lineaMayorAImporteDebe = asiento.Lineas.Where(x => x.EsDebe).OrderByDescending(x => x.ImporteML).First();
                lineaMayorAImporteDebe.ImporteML += asiento.DiferenciaDebeHaberML();
            }
        }


        /// <summary>
        /// Walks every cash movement and appends lines to the entries in asientos. It creates new
        /// entries only in MISMO_DIA mode. A movement with a document gets one line on the
        /// payment-method account, and a VALE payment gets a second line for IVA. A manual or
        /// DIF_CAJA movement without a document first gets a line on its movement-type account and
        /// then also receives the payment-method line, except in UNICO mode.
        /// </summary>
        private void AgregarLineasMovimientosDeCaja(Dictionary<string, AsientoContable> asientos, List<MovimientoCaja> allMovimientosCaja, List<ConfiguracionContableTarjetaCredito> confContTC, List<ConfiguracionContableVale> confContVale, List<TipoMedioPagoEmpresa> confContTipoMedioPago, List<TipoMovimientoCajaEmpresa> confContMovCaja, List<ImpuestoEmpresa> confContImpuesto, ConfiguracionContableEmpresa confContEmpresa, Impuesto ImpuestoIvaLocal, ArqueoCaja cierreCaja, TipoAsientoGenerar generarUnicoAsientoPorCierre)
        {
            // The distinct document ids let the three lookups below run as one query each instead
            // of one query per movement.
            List<long> idsDocumentos = allMovimientosCaja.Where(x => x.IDDocumento.HasValue).Select(y => y.IDDocumento.Value).Distinct().ToList();
            Dictionary<long, DocumentoData> documentosData = Context.EmptyDocumentoSet
                                                                    .Where(x => idsDocumentos.Contains(x.IDDocumento))
                                                                    .ToDictionary(x => x.IDDocumento, x => new DocumentoData { tTipo = x.TipoDocumento.tTipo, NumeroInterno = x.NumeroInterno, SerieInterna = x.SerieInterna, OrdenWeb = x.Dato5 });

            // Purchase invoice issuers, keyed by document. Their name prefixes the line comment
            // for purchases.
            Dictionary<long, string> facCompraEmisor = Context.EmptyFacturaCompraSet
                                                          .Where(x => idsDocumentos.Contains(x.IDDocumento))
                                                          .ToDictionary(x => x.IDDocumento, x => x.EmisorEmpresa);


            var reciboTiendaOnline = Context.EmptyReciboSet.Where(x => idsDocumentos.Contains(x.IDDocumento));

            // ToList materializes the projection before ToDictionary, so the names are read in one
            // query. The receipt's client name is preferred over its provider name later on.
            var reciboTiendaOnlineCliente = reciboTiendaOnline.Select(x => new { x.IDDocumento, Proveedor = x.Proveedor.Nombre, Cliente = x.Cliente.Nombre })
                                                          .ToList()
                                                          .ToDictionary(x => x.IDDocumento, x => x);


            // Any movement whose document is not in DOCUMENTO aborts the whole run before a line
            // is built. This is what lets the later documentosData indexer lookups assume the key
            // exists.
            IEnumerable<long> missingDocuments = idsDocumentos
                                        .Except(documentosData.Keys.ToList());
            if (missingDocuments.Any())
            {
                throw new BusinessException(StringUtils.FormatString("Los siguientes ID_Documento en movimientos de caja no se encontraron en la tabla DOCUMENTO.\r\n{0}", StringUtils.Flatten(missingDocuments, ",")), ExceptionType.BD_Inexistente);
            }

            foreach (var mov in allMovimientosCaja)
            {
                // REMESA movements and zero-amount movements never produce lines.
                if (mov.TipoMovimientoCaja.Codigo == "REMESA")
                    continue;

                if (mov.Monto == 0)
                    continue;

                // In UNICO mode, positive-sign movements are dropped except DIF_CAJA.
                if (generarUnicoAsientoPorCierre == TipoAsientoGenerar.UNICO && mov.TipoMovimientoCaja.Signo == Signo.POSITIVO && mov.TipoMovimientoCaja.Codigo != "DIF_CAJA")
                {
                    continue;
                }

                // A movement without a document is kept only when it is manual or DIF_CAJA.
                if (!mov.IDDocumento.HasValue && !mov.Manual && mov.TipoMovimientoCaja.Codigo != "DIF_CAJA")
                    continue;

                // The movement-type line takes the side opposite to the payment line added below.
                // This one is a debit when MontoConSigno is negative, and that one is a debit when
                // it is positive, so the pair cancels within the entry.
                if (!mov.IDDocumento.HasValue)
                {
                    AsientoContableLN lineaDeMovimientoManual = new AsientoContableLN();
                    TipoMovimientoCajaEmpresa tipoMovimientoCajaEmpresa = confContMovCaja.Where(x => x.IDTipoMovimientoCaja == mov.IDTipoMovimientoCaja && x.IDMoneda == mov.IDMoneda).FirstOrDefault();

                    if (tipoMovimientoCajaEmpresa == null || tipoMovimientoCajaEmpresa.CuentaContable == null)
                        throw new BusinessException($"No se encontró la cuenta contable para el Tipo de Movimiento de Caja {mov.TipoMovimientoCaja} en Moneda {mov.Moneda}", ExceptionType.ConfigFaltante);

                    SetCuentaToAsientoLinea(lineaDeMovimientoManual, cierreCaja.Caja.Sucursal, tipoMovimientoCajaEmpresa.CuentaContable, confContEmpresa.NombreAuxiliarSucursales);
                    lineaDeMovimientoManual.Comentarios = string.Format("{0} - {1}", mov.Descripcion, mov.TipoMovimientoCaja.Nombre);
                    lineaDeMovimientoManual.EsDebe = mov.MontoConSigno < 0;
                    lineaDeMovimientoManual.CodMoneda = mov.Moneda.Codigo;
                    lineaDeMovimientoManual.ImporteMO = Math.Abs(mov.Monto);
                    lineaDeMovimientoManual.ImporteML = lineaDeMovimientoManual.ImporteMO * mov.Cotizacion;
                    lineaDeMovimientoManual.Cotizacion = mov.Cotizacion;

                    AsientoContable asientoContable = null;

                    // The key is "MOV_" plus the movement's date formatted yyddMM. All
                    // document-less movements of one day therefore share a MOVIMIENTOS entry.
                    string asientoKey = "MOV_" + mov.FechaHora.ToString("yyddMM");

                    // Outside MISMO_DIA, every line goes into whichever entry the dictionary
                    // yields first.
                    if (generarUnicoAsientoPorCierre != TipoAsientoGenerar.MISMO_DIA)
                        asientoContable = asientos.First().Value;
                    else
                        if (!asientos.TryGetValue(asientoKey, out asientoContable))
                    {
                        asientoContable = new AsientoContable(cierreCaja.ID, mov.FechaHora, cierreCaja.Caja.Sucursal.Codigo, TipoAsiento.MOVIMIENTOS);
                        asientos.Add(asientoKey, asientoContable);
                    }
                    if (generarUnicoAsientoPorCierre != TipoAsientoGenerar.MISMO_DIA)
                    {
                        if (lineaDeMovimientoManual.ImporteMO < 0)
                        {
                            continue;
                        }
                    }

                    asientoContable.Lineas.Add(lineaDeMovimientoManual);
                }

                // UNICO mode stops here, so only the movement-type line above is recorded.
                if (generarUnicoAsientoPorCierre == TipoAsientoGenerar.UNICO)
                    continue;

                AsientoContable asiento = null;
                string asientoKeyDoc = null;
                // Movements with a document are grouped per document. Several movements paying the
                // same document land in one entry.
                if (mov.IDDocumento.HasValue)
                    asientoKeyDoc = "DOC_" + mov.IDDocumento.ToString();
                else
                    asientoKeyDoc = "MOV_" + mov.FechaHora.ToString("yyddMM");

                if (generarUnicoAsientoPorCierre != TipoAsientoGenerar.MISMO_DIA)
                    asiento = asientos.First().Value;
                else
                    if (!asientos.TryGetValue(asientoKeyDoc, out asiento))
                {
                    // A new document entry gets the flag true unless the document type is VENTA.
                    // It takes its date from the first movement seen for that document.
                    if (mov.IDDocumento.HasValue)
                    {
                        DocumentoData docData = documentosData[mov.IDDocumento.Value];
                        var esFacturaVenta = docData.tTipo == (int)TipoDoc.VENTA;
                        asiento = new AsientoContable(cierreCaja.ID, mov.IDDocumento.Value, mov.FechaHora, cierreCaja.Caja.Sucursal.Codigo, !esFacturaVenta);
                    }
                    else
                    {
                        asiento = new AsientoContable(cierreCaja.ID, mov.FechaHora, cierreCaja.Caja.Sucursal.Codigo, TipoAsiento.MOVIMIENTOS);
                    }
                    asientos.Add(asientoKeyDoc, asiento);
                }

                AsientoContableLN linea = new AsientoContableLN();
                // The line is added before its fields are set. This is the same object, so later
                // assignments still reach the entry.
                asiento.Lineas.Add(linea);

                //EsDebe Lo unico que interesa es que los dos o todos los documentos que estan en el recibo tengan diferente signo
                linea.EsDebe = mov.MontoConSigno > 0;
                linea.CodMoneda = mov.Moneda.Codigo;
                linea.ImporteMO = Math.Abs(mov.Monto);
                // ImporteML is the absolute product of the amount and its rate. For example, Monto
                // -50 with Cotizacion 40 gives ImporteML 2000 and ImporteMO 50.
                linea.ImporteML = Math.Abs(mov.Monto * mov.Cotizacion);
                linea.Cotizacion = mov.Cotizacion;

                DocumentoData doc = null;
                if (mov.IDDocumento.HasValue)
                {
                    var proveedor = default(string);
                    doc = documentosData[mov.IDDocumento.Value];

                    // The name comes from the purchase invoice issuer first, then from the
                    // receipt's client, and only then from the receipt's provider.
                    if (!facCompraEmisor.TryGetValue(mov.IDDocumento.Value, out proveedor))
                    {
                        if (reciboTiendaOnlineCliente.ContainsKey(mov.IDDocumento.Value))
                        {
                            var clRecibo = reciboTiendaOnlineCliente[mov.IDDocumento.Value];
                            proveedor = clRecibo.Cliente ?? clRecibo.Proveedor;
                        }
                    }

                    // The comment reads as the name followed by the series, a dash and the
                    // internal number.
                    linea.Comentarios += StringUtils.FormatString("{0}{1}-{2}", proveedor, doc.SerieInterna, doc.NumeroInterno);
                }
                else
                {
                    linea.Comentarios += mov.Descripcion + " ";
                }

                CuentaContable cuentaOrdenWeb = null;

                // The account depends on the payment type. Each branch looks up configuration by
                // the movement's currency and throws ConfigFaltante when no account is set.
                switch (mov.TipoMedioPago.TipoMPago)
                {
                    case TipoMPago.TARJETA:
                        // A card payment needs a payment plan, because the card account is found
                        // through the plan's IDTarjetaCredito.
                        if (mov.PlanPagos == null)
                            throw new BusinessException(StringUtils.FormatString("El movimiento [{0}] no tiene IDPlanPagos", mov.ID), ExceptionType.ConfigFaltante);

                        ConfiguracionContableTarjetaCredito confContTarjetaCredito = confContTC.Where(x => x.IDTarjetaCredito == mov.PlanPagos.IDTarjetaCredito && x.IDMoneda == mov.IDMoneda).FirstOrDefault();

                        if (confContTarjetaCredito == null || confContTarjetaCredito.CuentaContable == null)
                            throw new BusinessException($"No se definió la cuenta contable para la Tarjeta de Crédito {mov.PlanPagos.TarjetaCredito.Nombre} en Moneda {mov.Moneda}", ExceptionType.ConfigFaltante);

                        linea.Comentarios += mov.PlanPagos.Nombre;
                        cuentaOrdenWeb = confContTarjetaCredito.CuentaContable;
                        SetCuentaToAsientoLinea(linea, cierreCaja.Caja.Sucursal, confContTarjetaCredito.CuentaContable, confContEmpresa.NombreAuxiliarSucursales);

                        break;

                    // A voucher payment is split into a net line on the voucher's collection
                    // account plus an IVA line on the tax account.
                    case TipoMPago.VALE:

                        ConfiguracionContableVale confContTipoDocVale = confContVale.Where(x => x.IDTipoDocumento == mov.IDTipoDocVale && x.IDMoneda == mov.IDMoneda).FirstOrDefault();


                        if (confContTipoDocVale == null || confContTipoDocVale.CuentaCobro == null)
                            throw new BusinessException($"No se definió  la cuenta contable de cobro para el Tipo de Documento {mov.TipoMedioPago} en Moneda {mov.Moneda}", ExceptionType.ConfigFaltante);

                        linea.Comentarios += "PAGO VALE";
                        cuentaOrdenWeb = confContTipoDocVale.CuentaCobro;
                        SetCuentaToAsientoLinea(linea, cierreCaja.Caja.Sucursal, confContTipoDocVale.CuentaCobro, confContEmpresa.NombreAuxiliarSucursales);

                        //GENERA 2 LINEAS DIFERENTES. QUE ES UNA LINEA EN EL ASIENTO
                        //Linea 1
                        //CUENTA, IMPORTE SIN IVA, SUCURSAL
                        //Linea 2
                        //CUENTA, IMPORTE IVA, SUCURSAL
                        ImpuestoEmpresa impConIVA = confContImpuesto.Where(x => x.IDMoneda == mov.IDMoneda && x.IDImpuesto == ImpuestoIvaLocal.ID).FirstOrDefault();
                        // The gross amount is divided by (1 + rate/100). With a rate of 22 and an
                        // amount of 122, the main line becomes 100.
                        linea.ImporteMO = linea.ImporteMO / (1 + (decimal)ImpuestoIvaLocal.Tasa / 100);
                        linea.ImporteML = linea.ImporteML / (1 + (decimal)ImpuestoIvaLocal.Tasa / 100);
                        // The rate is recomputed from the reduced ML and MO amounts instead of
                        // being copied from the movement.
                        linea.Cotizacion = linea.CalcularCotizacionImporteMLImporteMO;

                        AsientoContableLN lineaImpVale = new AsientoContableLN();
                        asiento.Lineas.Add(lineaImpVale);
                        lineaImpVale.Comentarios = string.Format("IVA PAGO VALE");

                        lineaImpVale.CodMoneda = mov.Moneda.Codigo;
                        // The IVA line stays on the same side as the net line, so the two together
                        // add up to the original amount.
                        lineaImpVale.EsDebe = linea.EsDebe;


                        // IVA is net × rate/100. Continuing the example, 100 × 22 / 100 gives 22,
                        // and 100 + 22 restores 122.
                        lineaImpVale.ImporteMO = linea.ImporteMO * (decimal)ImpuestoIvaLocal.Tasa / 100;
                        lineaImpVale.ImporteML = linea.ImporteML * (decimal)ImpuestoIvaLocal.Tasa / 100;
                        // The IVA line takes the rate computed from the main line's amounts.
                        lineaImpVale.Cotizacion = linea.CalcularCotizacionImporteMLImporteMO;

                        // A missing IVA configuration throws here, after the IVA line has already
                        // been added to the entry. The exception abandons the whole run.
                        if (impConIVA == null)
                            throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable para el impuesto {0} y la moneda {1}", ImpuestoIvaLocal.Nombre, mov.Moneda.Nombre), ExceptionType.ConfigFaltante);

                        cuentaOrdenWeb = confContTipoDocVale.CuentaCobro;
                        SetCuentaToAsientoLinea(lineaImpVale, cierreCaja.Caja.Sucursal, impConIVA.CuentaContable, confContEmpresa.NombreAuxiliarSucursales);

                        break;

                    // Every other payment type uses the account configured for its payment method
                    // and currency.
                    default:
                        linea.Comentarios += mov.TipoMedioPago.Nombre;

                        TipoMedioPagoEmpresa confContTipoMedioPagoEmp = confContTipoMedioPago.Where(x => x.IDTipoMedioPago == mov.IDTipoMedioPago && x.IDMoneda == mov.IDMoneda)
                            .FirstOrDefault();
                        if (confContTipoMedioPagoEmp == null || confContTipoMedioPagoEmp.CuentaContable == null)
                            throw new BusinessException($"No se definió  la cuenta contable para el Medio de Pago {mov.TipoMedioPago} en Moneda {mov.Moneda}", ExceptionType.ConfigFaltante);

                        cuentaOrdenWeb = confContTipoMedioPagoEmp.CuentaContable;
                        SetCuentaToAsientoLinea(linea, cierreCaja.Caja.Sucursal, confContTipoMedioPagoEmp.CuentaContable, confContEmpresa.NombreAuxiliarSucursales);
                        break;
                }

                // When the chosen account is marked "ORDEN_WEB" in Dato4, the comment gains the
                // web order number and the card collection date as dd/MM/yyyy. Each piece is added
                // only when its value is present, and nothing is added for movements without a
                // document.
                if (cuentaOrdenWeb != null && cuentaOrdenWeb.Dato4 == "ORDEN_WEB")
                {
                    if (doc != null)
                        linea.Comentarios += StringUtils.FormatString(" {0} {1}",
                            StringUtils.IsNullOrWhiteSpace(doc.OrdenWeb) ? "" : $"Web:{doc.OrdenWeb}.",
                            mov.FacturaMedioPago?.TarjetaCreditoFechaCobro != null ? $"Vto:{mov.FacturaMedioPago.TarjetaCreditoFechaCobro.Value:dd/MM/yyyy}." : "");
                }
            }
        }
    }
}
