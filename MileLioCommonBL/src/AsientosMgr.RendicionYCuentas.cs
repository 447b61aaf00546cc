/*
 * Builds accounting-entry lines from a cash register's opening and closing counts and includes
 * helpers for account lookup and logging. Each counted value becomes one line on the entry, with
 * an amount in its own currency, a local-currency amount, a debit or credit side and an account.
 * The account comes from per-currency configuration chosen by payment type (card, voucher or
 * other) or by manual cash-movement type. SetCuentaToAsientoLinea then fills in cost center and
 * auxiliary from the branch. Missing configuration raises BusinessException, and lines already
 * added to the entry stay there.
 */
using MileLio.AsientosCommon;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;





namespace MileLio.Common.BL
{
    /// <summary>
    /// Clase que facilita la generación del asiento contable para exportar a un sistema contable.
    /// </summary>
    internal partial class AsientosMgr : BLManager
    {
        /// <summary>
        /// Private holder for a web order, an internal series and number, and a type value; its
        /// setters are reachable only inside the assembly.
        /// </summary>
        private class DocumentoData
        {
            public string OrdenWeb { get; internal set; }
            public string SerieInterna { get; internal set; }
            public long NumeroInterno { get; internal set; }
            public int tTipo { get; internal set; }
        }

        /// <summary>
        /// Posts the opening count first, as non-closing, and then the closing count. Both calls
        /// append to the same asiento.Lineas, so the opening lines come before the closing ones.
        /// </summary>
        private static void AgregarLineasAsientoRendicion(List<ConfiguracionContableTarjetaCredito> confContTC, List<ConfiguracionContableVale> configContVale, List<TipoMedioPagoEmpresa> confContTipoMedioPago, List<TipoMovimientoCajaEmpresa> confContMovCaja, List<ImpuestoEmpresa> confContImpuesto, ArqueoCaja apertura, ArqueoCaja cierreCaja, AsientoContable asiento, ConfiguracionContableEmpresa confContEmpresa, Impuesto ImpuestoIvaLocal)
        {
            AgregarLineasAsientoRendicion(confContTC, configContVale, confContTipoMedioPago, confContMovCaja, confContImpuesto, apertura, false, asiento, confContEmpresa, ImpuestoIvaLocal);
            AgregarLineasAsientoRendicion(confContTC, configContVale, confContTipoMedioPago, confContMovCaja, confContImpuesto, cierreCaja, true, asiento, confContEmpresa, ImpuestoIvaLocal);
        }
        /// <summary>
        /// Appends one line per counted value, plus a VAT line for each voucher value, to
        /// asiento.Lineas. Lookups in the configuration lists match on the value's IDMoneda and
        /// take the first match.
        /// </summary>
        private static void AgregarLineasAsientoRendicion(List<ConfiguracionContableTarjetaCredito> confContTC, List<ConfiguracionContableVale> configContVale, List<TipoMedioPagoEmpresa> confContTipoMedioPago, List<TipoMovimientoCajaEmpresa> confContMovCaja, List<ImpuestoEmpresa> confContImpuesto, ArqueoCaja cierreCaja, bool esArqueoCierre, AsientoContable asiento, ConfiguracionContableEmpresa confContEmpresa, Impuesto ImpuestoIvaLocal)
        {
            // Closing values start on the debit side and opening values on the credit side.
            bool debe = esArqueoCierre;
            foreach (ArqueoValorCaja valorArqueo in cierreCaja.Valores)
            {
                AsientoContableLN linea = new AsientoContableLN();
                asiento.Lineas.Add(linea);

                linea.Comentarios = valorArqueo.Nombre;
                linea.EsDebe = debe;
                linea.CodMoneda = valorArqueo.Moneda.Codigo;
                // Closing lines use the real counted amount and opening lines use the theoretical
                // amount.
                linea.ImporteMO = esArqueoCierre ? valorArqueo.MontoReal : valorArqueo.MontoTeorico;
                // A negative amount is posted as its absolute value on the opposite side, so -50
                // intended as debit becomes a 50 credit.
                if (linea.ImporteMO < 0)
                {
                    linea.EsDebe = !linea.EsDebe;
                    linea.ImporteMO = Math.Abs(linea.ImporteMO);
                }
                // Exchange rate, in order of preference: 1 when the nonzero real local amount
                // equals the real amount; else real local divided by real, e.g. 4000 / 100 = 40;
                // else theoretical local divided by theoretical; else 0.
                decimal cotizacion = valorArqueo.MontoRealML != 0 && valorArqueo.MontoRealML == valorArqueo.MontoReal ? 1 : (valorArqueo.MontoReal != 0 ? valorArqueo.MontoRealML / valorArqueo.MontoReal : (valorArqueo.MontoTeoricoML != 0 ? valorArqueo.MontoTeoricoML / valorArqueo.MontoTeorico : 0));
                
                // The closing local amount is taken directly, while the opening local amount is
                // the theoretical amount converted with the rate above.
                if (esArqueoCierre)
                    linea.ImporteML = Math.Abs(valorArqueo.MontoRealML);
                else
                    linea.ImporteML = Math.Abs(valorArqueo.MontoTeorico) * cotizacion;

                // Read only after both amounts are set. The voucher branch reads it again once it
                // changes them.
                linea.Cotizacion = linea.CalcularCotizacionImporteMLImporteMO;
                if (valorArqueo.TipoValorArqueo == TipoValorArqueo.ValorCobroComprobante)
                {
                    // Card values need a payment plan, because the account is keyed by the plan's
                    // card together with the currency.
                    if (valorArqueo.TipoMedioPago.TipoMPago == TipoMPago.TARJETA)
                    {
                        if (valorArqueo.PlanPagos == null)
                            throw new BusinessException(StringUtils.FormatString("El valor arqueo [{0}] no tiene IDPlanPagos", valorArqueo.ID), ExceptionType.BUSINESS);
                        ConfiguracionContableTarjetaCredito confourlCobroCorporativo = confContTC.Where(x => x.IDTarjetaCredito == valorArqueo.PlanPagos.IDTarjetaCredito && x.IDMoneda == valorArqueo.IDMoneda).FirstOrDefault();
                        if (confourlCobroCorporativo == null || confourlCobroCorporativo.CuentaContable == null)
                            throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable para la Tarjeta de Crédito {0} en Moneda {1}", valorArqueo.PlanPagos.TarjetaCredito.Nombre, valorArqueo.Moneda), ExceptionType.BUSINESS);
                        // The line's account and branch fields are filled from the card
                        // configuration.
                        SetCuentaToAsientoLinea(linea, cierreCaja.Caja.Sucursal, confourlCobroCorporativo.CuentaContable, confContEmpresa.NombreAuxiliarSucursales);
                    }
                    else if (valorArqueo.TipoMedioPago.TipoMPago == TipoMPago.VALE)
                    {
                        // Voucher values use the collection account configured for the voucher's
                        // document type and currency.
                        ConfiguracionContableVale confVale = configContVale.Where(x => x.IDTipoDocumento == valorArqueo.IDTipoDocVale && x.IDMoneda == valorArqueo.IDMoneda).FirstOrDefault();
                        if (confVale == null || confVale.CuentaCobro == null)
                            throw new BusinessException(StringUtils.FormatString("No se definió  la cuenta contable de cobro para el Tipo de Documento {0} en Moneda {1}", valorArqueo.TipoMedioPago, valorArqueo.Moneda), ExceptionType.BUSINESS);
                        SetCuentaToAsientoLinea(linea, cierreCaja.Caja.Sucursal, confVale.CuentaCobro, confContEmpresa.NombreAuxiliarSucursales);
                        // The local VAT configuration for this currency is looked up here but
                        // checked for null only after the VAT line has been appended.
                        ImpuestoEmpresa confIva = confContImpuesto.FirstOrDefault(x => x.IDMoneda == valorArqueo.IDMoneda && x.IDImpuesto == ImpuestoIvaLocal.ID);
                        //Ajusto el valor , saco el iva del total
                        linea.ImporteMO = linea.ImporteMO / ( 1 + ((decimal) ImpuestoIvaLocal.Tasa / 100));
                        linea.ImporteML = linea.ImporteML / (1 + ((decimal)ImpuestoIvaLocal.Tasa / 100));
                        // The rate is recomputed because both amounts were just reduced.
                        linea.Cotizacion = linea.CalcularCotizacionImporteMLImporteMO;

                        // asiento para el IVA de las señas
                        AsientoContableLN Lineaiva = new AsientoContableLN();
                        // The VAT line is appended right after its voucher line and sits on the
                        // same debit or credit side.
                        asiento.Lineas.Add(Lineaiva);
                        Lineaiva.Comentarios = "IVA Ventas Señas";
                        Lineaiva.CodMoneda = valorArqueo.Moneda.Codigo;
                        Lineaiva.EsDebe = linea.EsDebe;
                        // VAT is computed on the net amount. Continuing the example, 100 * 22 /
                        // 100 = 22, so the two lines add back up to 122.
                        Lineaiva.ImporteMO = (linea.ImporteMO * (decimal)ImpuestoIvaLocal.Tasa / 100);
                        Lineaiva.ImporteML = (linea.ImporteML * (decimal)ImpuestoIvaLocal.Tasa / 100);
                        Lineaiva.Cotizacion = Lineaiva.CalcularCotizacionImporteMLImporteMO;

                        if (confIva == null)
                            throw new BusinessException(StringUtils.FormatString("No se definió la cuenta contable para el impuesto {0} y la moneda {1}", "IVA URUGUAY", valorArqueo.Moneda.Nombre), ExceptionType.BUSINESS);
                        SetCuentaToAsientoLinea(Lineaiva, cierreCaja.Caja.Sucursal, confIva.CuentaContable, confContEmpresa.NombreAuxiliarSucursales);
                    }
                    else
                    {
                        // Any other payment type is matched by payment-type ID and currency.
                        TipoMedioPagoEmpresa confCobroCorporativo = confContTipoMedioPago.Where(x => x.IDTipoMedioPago == valorArqueo.IDTipoMedioPago && x.IDMoneda == valorArqueo.IDMoneda).FirstOrDefault();
                        if (confCobroCorporativo == null || confCobroCorporativo.CuentaContable == null)
                            throw new BusinessException(StringUtils.FormatString("No se definió  la cuenta contable para el Medio de Pago {0} en Moneda {1}", valorArqueo.TipoMedioPago, valorArqueo.Moneda), ExceptionType.BUSINESS);
                        SetCuentaToAsientoLinea(linea, cierreCaja.Caja.Sucursal, confCobroCorporativo.CuentaContable, confContEmpresa.NombreAuxiliarSucursales);
                    }

                }
                else
                {
                    // Values that are not receipt collections are treated as manual cash movements
                    // and matched by movement type and currency.
                    TipoMovimientoCajaEmpresa confMovCaja = confContMovCaja.Where(x => x.IDTipoMovimientoCaja == valorArqueo.IDTipoMovCajaManual && x.IDMoneda == valorArqueo.IDMoneda).FirstOrDefault();
                    // A value without a movement type fails here, before the missing-account check
                    // that follows.
                    if (valorArqueo.TipoMovCajaManual == null)
                        throw new BusinessException("Error en los datos: El valor arqueo ID [" + valorArqueo.ID.ToString() + "] " + valorArqueo.Nombre + " no tiene seteado el tipo de movimiento de caja", ExceptionType.BUSINESS);
                    if (confMovCaja == null || confMovCaja.CuentaContable == null)
                        throw new BusinessException("No se encontró la cuenta contable para el Tipo de Movimiento de Caja " + valorArqueo.TipoMovCajaManual?.ToString(), ExceptionType.BUSINESS);
                    SetCuentaToAsientoLinea(linea, cierreCaja.Caja.Sucursal, confMovCaja.CuentaContable, confContEmpresa.NombreAuxiliarSucursales);
                }
            }
        }

        /// <summary>
        /// Fills Cta, CC, Auxiliar and NombreAuxiliar on a line from an account and a branch. "#"
        /// in the account's cost-center or auxiliary number is replaced by the branch's own number.
        /// A null account throws ArgumentNullException, after breaking into an attached debugger.
        /// </summary>
        private static void SetCuentaToAsientoLinea(AsientoContableLN linea, Sucursal sucursal, CuentaContable cuenta, string NombreAuxiliarSucursales)
        {
            string palabraClave = "#";
            if (cuenta == null)
            {
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                throw new ArgumentNullException(nameof(cuenta));
            }

            // Cta defaults to the account code and is overwritten only when the cost-center number
            // contains placeholders.
            linea.Cta = cuenta.Codigo;

            // A "{" means the cost-center field is a template for the account code itself. In that
            // case CC is left unset.
            if (!StringUtils.IsNullOrWhiteSpace(cuenta.NumeroCentroCostos) && cuenta.NumeroCentroCostos.Contains("{")) //si posee palabras a reemplazar
            {
                linea.Cta = GenerarCuentaConPalabrasClave(cuenta.NumeroCentroCostos, cuenta, sucursal);
            }
            else if (!StringUtils.IsNullOrWhiteSpace(cuenta.NumeroCentroCostos))
                linea.CC = cuenta.NumeroCentroCostos.Replace(palabraClave, sucursal.Cont_Nro_CC);
            else if (cuenta.MuevePorCCSucursal)
                linea.CC = sucursal.Cont_Nro_CC;

            // The auxiliary is resolved independently of the cost center, with the same "#"
            // substitution.
            if (!StringUtils.IsNullOrWhiteSpace(cuenta.NumeroAuxiliar))
            {
                linea.Auxiliar = cuenta.NumeroAuxiliar.Replace(palabraClave, sucursal.Cont_Nro_Aux);
                linea.NombreAuxiliar = cuenta.NombreAuxiliar;
            }
            else if (cuenta.MuevePorAuxSucursal)
            {
                linea.Auxiliar = sucursal.Cont_Nro_Aux;
                // For a branch-derived auxiliary, the name comes from the company-level setting
                // instead of the account.
                linea.NombreAuxiliar = NombreAuxiliarSucursales;
            }
        }

        /// <summary>
        /// Replaces {AUX}, {RUBRO} and {CC}, in any letter case, with the account's auxiliary
        /// number, the account code and the branch cost-center number. A placeholder whose source
        /// value is blank is left in the text. Example: "{RUBRO}-{CC}" with code "4101" and branch
        /// CC "03" gives "4101-03".
        /// </summary>
        private static string GenerarCuentaConPalabrasClave(string input, CuentaContable cuenta, Sucursal sucursal) 
        {
            try
            {
                // The replacements run in this order. A value inserted early that contains a later
                // placeholder would also be replaced.
                if (!StringUtils.IsNullOrWhiteSpace(cuenta.NumeroAuxiliar))
                    input = Regex.Replace(input, "{AUX}", cuenta.NumeroAuxiliar, RegexOptions.IgnoreCase);
                if (!StringUtils.IsNullOrWhiteSpace(cuenta.Codigo))
                    input = Regex.Replace(input, "{RUBRO}", cuenta.Codigo, RegexOptions.IgnoreCase);
                if (!StringUtils.IsNullOrWhiteSpace(sucursal.Cont_Nro_CC))
                    input = Regex.Replace(input, "{CC}", sucursal.Cont_Nro_CC, RegexOptions.IgnoreCase);
                return input;
            }
            catch(Exception e)
            {
                // The exception is rethrown without wrapping.
                throw e;
            }
        }

        /// <summary>
        /// Recursavo para ir obteniendo la UG más cercana a la actual. Acumula las unidades de gestion desde la enviada hasta la primera
        /// que tenga configuración creada (o la raíz)
        /// </summary>
        private static ConfiguracionContableUnidadGestion GetConfiguracionUG(UnidadGestion UG, EntityID<Calidad> idCalidad, EntityID<Impuesto> idImpuestoIVA, bool esSaldo, List<ConfiguracionContableUnidadGestion> confContUGMoneda)
        {
            //Busco exacto
            ConfiguracionContableUnidadGestion confUGExacta = confContUGMoneda.Where(x => x.IDUnidadGestion == UG.ID && x.IDCalidad == idCalidad.ID && x.IDImpuestoIVA == idImpuestoIVA.ID && x.EsSaldo == esSaldo).FirstOrDefault();
            // 1st try: exact match on unit, quality, VAT tax and the balance flag.
            if (confUGExacta != null)
                return confUGExacta;
            //Si no busco UG
            ConfiguracionContableUnidadGestion confUG = confContUGMoneda.Where(x => x.IDUnidadGestion == UG.ID && x.Calidad == null && x.IDImpuestoIVA == idImpuestoIVA.ID && x.EsSaldo == esSaldo).FirstOrDefault();
            // 2nd try: same unit with no quality set, keeping the tax and balance filters.
            if (confUG != null)
                return confUG;
            //Si no tiene UG padre busco configuración sin UG definida
            if (UG.UnidadGestionPadre == null)
            {
                // At the root, the lookup moves on to configurations with no unit: first with the
                // requested quality, then with none.
                ConfiguracionContableUnidadGestion confUGVacia = confContUGMoneda.Where(x => x.UnidadGestion == null && x.IDCalidad == idCalidad.ID && x.IDImpuestoIVA == idImpuestoIVA.ID && x.EsSaldo == esSaldo).FirstOrDefault();
                if (confUGVacia != null)
                    return confUGVacia;
                else
                {
                    ConfiguracionContableUnidadGestion confUGVaciaMaxCalidad = confContUGMoneda.Where(x => x.UnidadGestion == null && x.Calidad == null && x.IDImpuestoIVA == idImpuestoIVA.ID && x.EsSaldo == esSaldo).FirstOrDefault();
                    // Returns null when nothing matches at the root. A caller therefore gets null
                    // only after the whole chain of parent units has been searched.
                    return confUGVaciaMaxCalidad;
                }
            }
            else
                return GetConfiguracionUG(UG.UnidadGestionPadre, idCalidad, idImpuestoIVA, esSaldo, confContUGMoneda);
        }
        
        /// <summary>
        /// Loguea el mensaje por pantalla, y además lo compia a un archivo, si el mismo fue enviado en el segundo argumento.
        /// </summary>
        private static void LogLine(string message, string logFile = null)
        {
            // The message always reaches the console, whether or not a file is given.
            Console.WriteLine(message);

            if (!StringUtils.IsNullOrWhiteSpace(logFile))
            {
                try
                {
                    // AppendText creates the file if it is absent. The using block closes it even
                    // if a write fails.
                    using (System.IO.StreamWriter w = System.IO.File.AppendText(logFile))
                    {
                        w.WriteLine(message);
                        w.Flush();
                        w.Close();
                    }
                }
                catch (Exception ex)
                {
                    // On a write failure the error is reported and the message is printed again,
                    // so it appears twice on the console.
                    Console.WriteLine(StringUtils.FormatString("No se pudo escribir en el archivo {0}" + Environment.NewLine + "{1}", logFile, ex.Message));
                    Console.WriteLine(message);
                }
            }
        }


     


    }

}
