/*
 * Turns a cash register closing into accounting journal entry lines that are added to the entry's
 * Lines list. GenerarLineasRecibosEliminados and AgregarLineasDifCambio append lines directly. The
 * discount, discount VAT and voucher helpers return a single line for the caller to add. Every
 * account lookup goes through GetCuentaGen or a tax or voucher configuration list, and a missing
 * account raises a BusinessException that names the currency. Each line carries its amount in
 * original currency (ImporteMO) and in local currency (ImporteML), plus the rate used between
 * them.
 */
using MileLio.AsientosCommon;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using MileLio.Commons;

namespace MileLio.Common.BL
{
    partial class AsientosMgr : BLManager
    {
        // --- No hay que seguir nada de lo de facturas porq los recibos no se ven como otras facturas en los asientos.
        private void GenerarLineasRecibosEliminados(List<Moneda> Monedas, ConfiguracionContableEmpresa confContEmpresa,
            List<ConfContableEmpresaGen> confContEmpresaGen, ArqueoCaja cierreCaja, AsientoContable asiento, List<MovimientoCaja> allMovCaja,
            Dictionary<long, ClienteMayorista> clientesMayoristasRecibos, Dictionary<long, Empleado> empleadosRecibos)
        {
            // Only movements with a non-blank Dato6 are processed; that field holds the serialized
            // receipt.
            var movEliminaciones = allMovCaja.Where(x => !string.IsNullOrWhiteSpace(x.Dato6)).ToList(); // Es la información guardada del recibo.
            var recibosEliminados = new List<ReciboXML>();
            foreach (var mov in movEliminaciones)
            {
                // A Dato6 value that fails to deserialize rethrows the error, so no receipt
                // is left without a line. The debugger break only fires when a debugger is attached.
                try
                {
                    var rXML = ReciboXML.XmlDeserializeFromString(mov.Dato6);
                    // The rate comes from the cash movement, not from the serialized receipt, so
                    // ImporteML uses the rate of the movement that carried it.
                    rXML.ValorCotizacion = mov.Cotizacion;
                    rXML.MontoTotal = rXML.MontoTotal;
                    // A negative signed amount marks the deletion movement; a positive one marks
                    // the receipt itself. Both kinds are kept as separate entries.
                    rXML.EsMovimientoEliminacion = mov.MontoConSigno < 0;
                    // Duplicates are judged by ReciboXML's own equality, so the same receipt
                    // reached through two movements is added once under that definition.
                    if (!recibosEliminados.Contains(rXML))
                        recibosEliminados.Add(rXML);
                }
                catch
                {
                    if (Debugger.IsAttached) Debugger.Break();
                    throw;
                }
            }

            var idsClientesRecibosElim = recibosEliminados.Select(x => x.IDCliente).Distinct().ToList();

            Dictionary<long, ClienteMayorista> allClientes = Context.EmptyClienteMayoristaSet.Where(x => idsClientesRecibosElim.Contains(x.IDCliente)).ToDictionary(x => x.IDCliente);
            Dictionary<long, Empleado> allEmpleados = Context.EmptyEmpleadoSet.Where(x => idsClientesRecibosElim.Contains(x.IDCliente)).ToDictionary(x => x.IDCliente);

            // Each kept receipt produces exactly one line on a debtor account in the receipt's
            // currency.
            foreach (var recibo in recibosEliminados)
            {
                // First throws if the receipt's currency is not in Monedas.
                Moneda MonedaVenta = Monedas.Where(x => x.IDMoneda == recibo.IDMoneda).First();

                var lineaAC = new AsientoContableLN();
                TipoCuentaContableGeneral tipoCuentaCliente;
                ClienteMayorista cliMayorista = null;
                Empleado cliEmpleado = null;
                // The customers and employees loaded above for these receipts decide the account type. Wholesale customers are
                // checked first, then employees, and any other ID falls to the retail debtor
                // account.
                if (allClientes.TryGetValue(recibo.IDCliente, out cliMayorista))
                    tipoCuentaCliente = TipoCuentaContableGeneral.DeudoresVariosMayorista;
                else if (allEmpleados.TryGetValue(recibo.IDCliente, out cliEmpleado))
                    tipoCuentaCliente = TipoCuentaContableGeneral.DeudoresVariosEmpleado;
                else// Ya no existe más.
                    tipoCuentaCliente = TipoCuentaContableGeneral.DeudoresVariosRetail;

                // GetCuentaGen throws a BusinessException if no debtor account of the chosen type
                // exists for this currency.
                var cuentaCliente = GetCuentaGen(confContEmpresaGen, tipoCuentaCliente, MonedaVenta);
                SetCuentaToAsientoLinea(lineaAC, cierreCaja.Caja.Sucursal, cuentaCliente, confContEmpresa.NombreAuxiliarSucursales);

                // The cost-center field gets the wholesale customer's accounting number or the
                // employee number, plus their tax registration number. Retail lines leave both
                // untouched.
                if (cliMayorista != null)
                {
                    lineaAC.CC = cliMayorista.NroClienteContabilidad;
                    lineaAC.NumRegImpositivo = cliMayorista.NumeroRegistroImpositivo;
                }
                else if (cliEmpleado != null)
                {
                    lineaAC.CC = cliEmpleado.NumeroEmpleado + "";
                    lineaAC.NumRegImpositivo = cliEmpleado.NumeroRegistroImpositivo;
                }

                // An account whose cost center is SIN_APERTURA gets an empty CC, even if a
                // customer or employee number was set just above.
                if (StringUtils.EqualsIgnoreCaseTrimmed(cuentaCliente.NumeroCentroCostos, "SIN_APERTURA"))
                    lineaAC.CC = "";


                lineaAC.Comentarios = (recibo.EsMovimientoEliminacion ? "ELIMINACION Recibo " : "(Recibo) ") + Documento.GetSerieYNumero(recibo.SerieInterna, recibo.NumeroInterno) + " " + (cliMayorista != null ? cliMayorista.EmpresaCliente : "CLIENTE RETAIL");
                // A deletion line debits the debtor account, and the receipt line credits it, so
                // the pair offsets.
                lineaAC.EsDebe = recibo.EsMovimientoEliminacion;
                lineaAC.CodMoneda = MonedaVenta.Codigo;
                lineaAC.ImporteMO = recibo.MontoTotal;
                // Example: MontoTotal 100 at a movement rate of 40 gives ImporteML 4000.
                lineaAC.ImporteML = recibo.MontoTotal * recibo.ValorCotizacion;
                lineaAC.Cotizacion = recibo.ValorCotizacion;
                asiento.Lineas.Add(lineaAC);
            }
        }

        /// <param name="allConfEmpresaGen">One-time read of cuentas contables</param>
        private CuentaContable GetCuentaGen(List<ConfContableEmpresaGen> allConfEmpresaGen, TipoCuentaContableGeneral tipoCuenta, Moneda moneda, bool throwException = true)
        {
            // Takes the first configuration entry matching both account type and currency, so
            // duplicates beyond the first are ignored.
            var retCuenta = allConfEmpresaGen.Where(x => x.TipoCuenta == tipoCuenta && x.IDMoneda == moneda.ID).Select(x => x.CuentaContable).FirstOrDefault();
            // With throwException false a missing account returns null, and the caller must handle
            // it.
            if (retCuenta == null && throwException)
            {
                switch (tipoCuenta)
                {
                    case TipoCuentaContableGeneral.CuentaRedondeos: throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable de REDONDEOS para la moneda {0}", moneda.Nombre));
                    case TipoCuentaContableGeneral.CuentaRecargos: throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable de RECARGOS para la moneda {0}", moneda.Nombre));
                    case TipoCuentaContableGeneral.DeudoresVariosEmpleado: throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable de DEUDORES_VARIOS_EMPLEADOS para la moneda {0}", moneda.Nombre));
                    case TipoCuentaContableGeneral.DeudoresVariosMayorista: throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable de DEUDORES_VARIOS_MAYORISTA para la moneda {0}", moneda.Nombre));
                    case TipoCuentaContableGeneral.DeudoresVariosRetail: throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable de DEUDORES_VARIOS_RETAIL para la moneda {0}", moneda.Nombre));
                    case TipoCuentaContableGeneral.DifCambioGanada: throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable de DIF_CAMBIO_GANADA para la moneda {0}", moneda.Nombre));
                    case TipoCuentaContableGeneral.DifCambioPerdida: throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable de DIF_CAMBIO_PERDIDA para la moneda {0}", moneda.Nombre));
                    case TipoCuentaContableGeneral.AcreedoresVarios: throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable de ACREEDORES_VARIOS para la moneda {0}", moneda.Nombre));
                    // Account types with no message of their own raise
                    // ErrorDeProgramacionException instead of a BusinessException, so adding a new
                    // type needs a case here.
                    default: throw new ErrorDeProgramacionException(StringUtils.FormatString("Falta el error para el tipo de Cuenta {0}", tipoCuenta));
                }
            }
            return retCuenta;
        }

        private void AgregarLineasDifCambio(
            ArqueoCaja apertura,
            ArqueoCaja cierreCaja,
            AsientoContable asiento,
            List<MovimientoCaja> movimientosCaja,
            ConfiguracionContableEmpresa confContEmpresa,
            Moneda MonedaLocal,
            List<ConfContableEmpresaGen> confConbtableEmpresaGen
            )
        {
            // Candidate currencies are those moved at a rate other than 1, plus those whose
            // opening theoretical local amount differs from the original amount. The union is then
            // de-duplicated.
            var monedas = movimientosCaja.Where(x => x.Cotizacion != 1).Select(x => x.Moneda).Distinct().ToList();
            monedas.AddRange(apertura.Valores.Where(x => x.MontoTeoricoML != x.MontoTeorico).Select(x => x.Moneda).Distinct());
            monedas = monedas.Distinct().ToList();

            foreach (var moneda in monedas)
            {
                try
                {
                    // SumIfAny is used on per-currency sums of real opening amounts that may have
                    // no rows.
                    var sumMontoRealMOApertura = apertura.Valores.Where(x => x.IDMoneda == moneda.ID).SumIfAny(x => x.MontoReal);
                    var sumMontoRealMLApertura = apertura.Valores.Where(x => x.IDMoneda == moneda.ID).SumIfAny(x => x.MontoRealML);

                    decimal cotizacionApertura = 0;
                    // The opening rate is the average implied by the real opening balances. With
                    // no opening balance it falls back to the earliest movement's rate. That First
                    // throws InvalidOperationException when the currency has no movements, which
                    // the catch below rewraps.
                    if (sumMontoRealMOApertura != 0) cotizacionApertura = sumMontoRealMLApertura / sumMontoRealMOApertura;
                    else cotizacionApertura = movimientosCaja.OrderBy(x => x.FechaCreacion).First(x => x.IDMoneda == moneda.ID).Cotizacion;

                    var sumMontoRealMO = cierreCaja.Valores.Where(x => x.IDMoneda == moneda.ID).SumIfAny(x => x.MontoReal);
                    var sumMontoRealML = cierreCaja.Valores.Where(x => x.IDMoneda == moneda.ID).SumIfAny(x => x.MontoRealML);

                    decimal cotizacionCierre = 0;
                    // The closing rate is derived the same way from the closing balances, falling
                    // back to the latest movement's rate.
                    if (sumMontoRealMO != 0) cotizacionCierre = sumMontoRealML / sumMontoRealMO;
                    else cotizacionCierre = movimientosCaja.OrderByDescending(x => x.FechaCreacion).First(x => x.IDMoneda == moneda.ID).Cotizacion;

                    decimal difCambio = cotizacionCierre - cotizacionApertura;
                    // Only movements whose rate equals the opening rate exactly are summed, using
                    // their signed amounts.
                    decimal sumMontoMovsMO = movimientosCaja.Where(x => x.IDMoneda == moneda.ID).Where(x => x.Cotizacion == cotizacionApertura).Sum(x => x.MontoConSigno);
                    // Example: an opening balance of 100 at rate 40 and movements of +50 at rate
                    // 40 give 150. A closing rate of 42 gives a difference of 2, so movsOverCaja
                    // is 300, a gain.
                    var movsOverCaja = (sumMontoRealMOApertura + sumMontoMovsMO) * difCambio;

                    if (movsOverCaja != 0)
                    {
                        var lineaAC = new AsientoContableLN();

                        // A positive result goes to the DifCambioGanada account and a negative one
                        // to DifCambioPerdida. Either lookup throws if the account is missing for
                        // this currency.
                        CuentaContable cuentaContable = movsOverCaja > 0 ? GetCuentaGen(confConbtableEmpresaGen, TipoCuentaContableGeneral.DifCambioGanada, moneda)
                            : GetCuentaGen(confConbtableEmpresaGen, TipoCuentaContableGeneral.DifCambioPerdida, moneda);
                        SetCuentaToAsientoLinea(lineaAC, cierreCaja.Caja.Sucursal, cuentaContable, confContEmpresa.NombreAuxiliarSucursales);

                        lineaAC.Comentarios = StringUtils.FormatString("DIF. CAMBIO {0}", movsOverCaja > 0 ? "GANADA" : "PERDIDA");
                        // A gain is credited and a loss is debited.
                        lineaAC.EsDebe = movsOverCaja < 0;
                        // The amount is already in local currency, so the line is posted in the
                        // local currency with equal absolute original and local amounts.
                        lineaAC.CodMoneda = MonedaLocal.Codigo;
                        lineaAC.ImporteMO = Math.Abs(movsOverCaja);
                        lineaAC.ImporteML = Math.Abs(movsOverCaja);
                        lineaAC.Cotizacion = lineaAC.CalcularCotizacionImporteMLImporteMO;
                        asiento.Lineas.Add(lineaAC);
                    }
                }
                catch (InvalidOperationException ex)
                {
                    // The InvalidOperationException is rewrapped with the currency name and the
                    // movement count, keeping the original as the inner exception.
                    throw new Exception(StringUtils.FormatString("Error al intentar obtener la Cotización de la moneda {0}. Es posible que esto se deba a que aún faltan movimientos de caja por sincronizar. Cantidad de Movimientos de Caja ahora {1}", moneda.Nombre, movimientosCaja.Count), ex);
                }
            }
        }

        private static AsientoContableLN GenerarLineaIVADescuento(Moneda monedaVta, List<ImpuestoEmpresa> confContImpuesto, decimal TotalMontoDescuento, decimal ValorCotizacion, decimal ImpuestoTasa, long IDImpuestoIVA, bool TipoDocumento_EsDevolucion, Sucursal sucursal, string NombreAuxiliarSucursales, string comentarios, bool esVenta)
        {
            // The tax is computed on the absolute discount. Example: a discount of 200 at a rate
            // of 22 gives 44.
            decimal valorImpuesto = Math.Abs(TotalMontoDescuento) * ImpuestoTasa / 100;

            // A zero discount or zero rate returns null, so callers must skip null before adding
            // the line.
            if (valorImpuesto == 0) return null;

            var lineaAC = new AsientoContableLN();

            // The side starts from the discount sign, flips for returns, and flips again for
            // purchases. Example: a sale discount of 200 is a debit, and the same discount on a
            // return is a credit.
            decimal valorDoc = TotalMontoDescuento * (TipoDocumento_EsDevolucion ? -1 : 1);
            lineaAC.EsDebe = valorDoc > 0;
            if (!esVenta) lineaAC.EsDebe = !lineaAC.EsDebe;

            // The tax account must be configured for both this currency and this VAT tax ID.
            ImpuestoEmpresa iEmpresa = confContImpuesto.FirstOrDefault(x => x.IDMoneda == monedaVta.ID && x.IDImpuesto == IDImpuestoIVA);
            if (iEmpresa == null) throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable para el impuesto ID: {0} y la moneda {1}", IDImpuestoIVA, monedaVta.Nombre));

            // Sales use the tax's sales account, and purchases use its purchase account.
            CuentaContable cuentaContable = esVenta ? iEmpresa.CuentaContable : iEmpresa.CuentaContableCompras;

            SetCuentaToAsientoLinea(lineaAC, sucursal, cuentaContable, NombreAuxiliarSucursales);
            if (cuentaContable.Codigo == "0")
            {
                if (Debugger.IsAttached) Debugger.Break();
            }
            lineaAC.Comentarios = comentarios;
            lineaAC.CodMoneda = monedaVta.Codigo;
            lineaAC.ImporteMO = valorImpuesto;
            // ImporteML uses the full rate passed in, as GenerarLineaDescuento does.
            lineaAC.ImporteML = lineaAC.ImporteMO * ValorCotizacion;
            lineaAC.Cotizacion = ValorCotizacion;

            return lineaAC;
        }

        private static AsientoContableLN GenerarLineaDescuento(ConfiguracionContableEmpresa confContEmpresa, CuentaContable cuentaContable, Sucursal sucursal, bool TipoDocumento_EsDevolucion, decimal TotalMontoDescuento, decimal ValorCotizacion, Moneda monedaVta, string comentarios, bool esVenta)
        {
            var lineaAC = new AsientoContableLN();

            // The debit/credit rule is the same as in GenerarLineaIVADescuento: the discount sign,
            // flipped for returns and flipped again for purchases.
            decimal valorDoc = TotalMontoDescuento * (TipoDocumento_EsDevolucion ? -1 : 1);
            lineaAC.EsDebe = valorDoc > 0;
            if (!esVenta) lineaAC.EsDebe = !lineaAC.EsDebe;
            SetCuentaToAsientoLinea(lineaAC, sucursal, cuentaContable, confContEmpresa.NombreAuxiliarSucursales);
            lineaAC.CodMoneda = monedaVta.Codigo;
            lineaAC.ImporteMO = Math.Abs(TotalMontoDescuento);
            // The local amount multiplies by the same unrounded rate that Cotizacion stores.
            // Example: 100 at a rate of 40.456 gives ImporteML 4045.6 with Cotizacion 40.456.
            lineaAC.ImporteML = lineaAC.ImporteMO * ValorCotizacion;
            lineaAC.Cotizacion = ValorCotizacion;
            lineaAC.Comentarios = comentarios;
            return lineaAC;
        }

        #region Valores

        /// <summary>
        /// Builds the voucher issuance line for the net amount, excluding VAT, on the issuance
        /// account configured for the voucher's document type and currency.
        /// </summary>
        private static AsientoContableLN GetLineaAsientoVale(Vale vale, List<Moneda> monedas, List<ConfiguracionContableVale> configContVale, Sucursal sucursal,
            decimal valorCotizacion, ConfiguracionContableEmpresa confContEmpresa, bool esDevolucion)
        {
            // First throws if the voucher's currency is not in the list.
            var monedaVale = monedas.Where(x => x.IDMoneda == vale.IDMoneda).First();
            ConfiguracionContableVale cuentasVale = configContVale.Where(x => x.IDTipoDocumento == vale.IDTipoDocumento && x.IDMoneda == vale.IDMoneda).FirstOrDefault();
            // Both a missing configuration and a configuration without an issuance account are
            // reported as the same business error.
            if (cuentasVale == null || cuentasVale.CuentaEmision == null)
                throw new BusinessException(StringUtils.FormatString("No se definió  la cuenta contable de emisión para el Tipo de Vale {0} en Moneda {1}", vale.TipoDocumento, monedaVale));

            var lineaAC = new AsientoContableLN();
            SetCuentaToAsientoLinea(lineaAC, sucursal, cuentasVale.CuentaEmision, confContEmpresa.NombreAuxiliarSucursales);
            lineaAC.Comentarios = vale.TipoDocumento.Nombre;
            // A negative net amount is a debit, and a return flips the side.
            lineaAC.EsDebe = vale.MontoSinIVA < 0;
            if (esDevolucion) lineaAC.EsDebe = !lineaAC.EsDebe;
            lineaAC.CodMoneda = monedaVale.Codigo;
            lineaAC.ImporteMO = Math.Abs(vale.MontoSinIVA);
            lineaAC.ImporteML = lineaAC.ImporteMO * valorCotizacion;
            lineaAC.Cotizacion = valorCotizacion;

            return lineaAC;
        }

        /// <summary>
        /// Builds the companion VAT line for a voucher's tax amount. It always uses the tax's sales
        /// account, even on returns.
        /// </summary>
        private static AsientoContableLN GetLineaAsientoValeIVA(Vale vale, List<Moneda> monedas, List<ImpuestoEmpresa> confContImpuesto, Sucursal sucursal, decimal valorCotizacion, ConfiguracionContableEmpresa confContEmpresa, bool esDevolucion)
        {
            var lineaAC = new AsientoContableLN();

            var monedaVale = monedas.Where(x => x.IDMoneda == vale.IDMoneda).First();
            ImpuestoEmpresa iEmpresa = confContImpuesto.FirstOrDefault(x => x.IDMoneda == vale.IDMoneda && x.IDImpuesto == vale.IDImpuestoIVA);
            // The error message looks the currency up with Single, which itself throws if the
            // currency is absent or listed twice.
            if (iEmpresa == null) throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable para el impuesto {0} y la moneda {1}", vale.ImpuestoIVA.Nombre, monedas.Single(x => x.ID == vale.IDMoneda).Nombre));

            SetCuentaToAsientoLinea(lineaAC, sucursal, iEmpresa.CuentaContable, confContEmpresa.NombreAuxiliarSucursales);
            lineaAC.Comentarios = "IVA Ventas Señas";
            // The side follows the tax amount's sign and flips on returns, mirroring
            // GetLineaAsientoVale so that both voucher lines fall on the same side.
            lineaAC.EsDebe = vale.MontoImpuestos < 0;
            if (esDevolucion) lineaAC.EsDebe = !lineaAC.EsDebe;
            lineaAC.CodMoneda = monedaVale.Codigo;
            // Example: MontoImpuestos -22 at a rate of 40 gives a debit with ImporteMO 22 and
            // ImporteML 880, or a credit on a return.
            lineaAC.ImporteMO = Math.Abs(vale.MontoImpuestos);
            lineaAC.ImporteML = lineaAC.ImporteMO * valorCotizacion;
            lineaAC.Cotizacion = valorCotizacion;

            return lineaAC;
        }

        #endregion
    }
}
