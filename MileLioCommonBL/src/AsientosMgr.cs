/*
 * Turns cash-register closings into accounting entries written as CSV files. Each GenerarAsientos
 * overload builds a list of closings: one takes a company and an optional day, the other takes a
 * single closing id. Both pass the list to GenerarAsientosPrivate. That method loads the company's
 * accounting setup and reference lists once. For each closing it then loads the opening, picks an
 * entry type, calls GenerarAsiento and writes every entry it returns. Failures are caught per
 * closing, so one bad closing does not stop the batch. The caller gets a tuple of closings
 * processed, closings failed and a text summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System.IO;
using MileLio.Commons.Exceptions;
using MileLio.Commons;
using MileLio.AsientosCommon;

namespace MileLio.Common.BL
{
    internal partial class AsientosMgr : BLManager
    {
        private const int CIFRAS_REDONDEO = 2;
        private const string PREFIX_DOCUMENTO = "DOC";
        private const string PREFIX_MOV_MANUAL = "MOV";

        [System.Diagnostics.DebuggerStepThrough]
        internal AsientosMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
        /// <summary>
        /// Selects the company's closings (tTipoArqueo Cierre) and returns GenerarAsientosPrivate's
        /// tuple: closings processed, closings failed, error summary.
        /// </summary>
        internal Tuple<int, int, string> GenerarAsientos(EntityID<Empresa> idEmpresa, DateTime? fechaProcesar, bool forzarRegeneracion, string outputDir, string logFile, bool actualizarFechaPasajeContabilidad, char fieldSeparator,
            bool incluirFiltaRotulos, int maxDifRedondeoInternoAutomatico, bool eliminarAsientosVacios)
        {
            // A given day changes two things: it narrows the query by opening date, and it makes
            // closings already passed to accounting eligible again, the same as
            // forzarRegeneracion.
            bool procesarPorFecha = fechaProcesar.HasValue;

            var arqueosIds = Context.ArqueoCajaSet
                .Include(x => x.Valores[0].PlanPagos.TarjetaCredito)
                .Where(x => x.tTipoArqueo == (int)TipoArqueo.Cierre &&
                    x.Caja.Sucursal.IDEmpresa == idEmpresa.ID &&
                    (x.FechaPasajeContabilidad == null || procesarPorFecha || forzarRegeneracion));
            
            if (procesarPorFecha)
            {
                DateTime fechaDesde = fechaProcesar.GetDateFloorOrMinDate();
                DateTime fechaHasta = fechaProcesar.GetDateCeilingOrMaxDate();
                // The lower bound is inclusive and the upper bound strict, so a closing is kept
                // when its opening's Fecha lies from the first bound up to before the second.
                arqueosIds = arqueosIds.Where(x => x.AperturaCaja.Fecha >= fechaDesde && x.AperturaCaja.Fecha < fechaHasta);
            }

            // Entries are generated, logged and written in this order: by opening date, then by
            // branch name.
            var cierresCaja = arqueosIds.OrderBy(x => x.AperturaCaja.Fecha).ThenBy(x => x.Caja.Sucursal.Nombre).ToList();

            return GenerarAsientosPrivate(cierresCaja, idEmpresa.ID, outputDir, logFile, actualizarFechaPasajeContabilidad, fieldSeparator, incluirFiltaRotulos, maxDifRedondeoInternoAutomatico, null, eliminarAsientosVacios);
        }

        /// <summary>
        /// Handles a single closing. It returns null, not a tuple, when the id is not a closing or
        /// the closing was already passed to accounting and forzarRegeneracion is false. In both
        /// cases only a log line is written.
        /// </summary>
        internal Tuple<int, int, string> GenerarAsientos(EntityID<ArqueoCaja> idArqueo, bool forzarRegeneracion, string outputDir, string logFile, bool actualizarFechaPasajeContabilidad, char fieldSeparator,
            bool incluirFiltaRotulos, int maxDifRedondeoInternoAutomatico, long? idDocumentoGenerar, bool eliminarAsientosVacios)
        {
            var cierres = Context.ArqueoCajaSet
                .Include(x => x.Valores[0].PlanPagos.TarjetaCredito)
                .Where(x => x.tTipoArqueo == (int)TipoArqueo.Cierre && x.IDArqueoCaja == idArqueo.ID)
                    .ToList();
            ArqueoCaja arq = cierres.FirstOrDefault();
            if (arq == null)
            {
                LogLine(StringUtils.FormatString("No se encontró el cierre de caja [{0}]", idArqueo.ID), logFile);
                return null;
            }
            else if (arq.FechaPasajeContabilidad.HasValue && !forzarRegeneracion)
            {
                LogLine(StringUtils.FormatString("El cierre de caja [{0}] ya ha sido pasado a contabilidad. " +
                    "Ingrese ForzarRegeneracion para volver a generarlo de todas formas.", idArqueo.ID), logFile);
                return null;
            }

            // Replaces the manager's Empresa with the company that owns the closing's branch, and
            // that company's id is passed on below.
            Empresa = Context.EmptyArqueoCajaSet.Where(x => x.IDArqueoCaja == arq.IDArqueoCaja).Select(x => x.Caja.Sucursal.Empresa).First();

            return GenerarAsientosPrivate(cierres, Empresa.IDEmpresa, outputDir, logFile, actualizarFechaPasajeContabilidad, fieldSeparator, incluirFiltaRotulos, maxDifRedondeoInternoAutomatico, idDocumentoGenerar, eliminarAsientosVacios);
        }

        private Tuple<int, int, string> GenerarAsientosPrivate(List<ArqueoCaja> cierres, long idEmpresa, string outputDir, string logFile, bool actualizarFechaPasajeContabilidad,
            char fieldSeparator, bool incluirFiltaRotulos, int maxDifRedondeoInternoAutomatico, long? idDocumentoGenerar, bool eliminarAsientosVacios)
        {
            // A missing output folder stops the run before any file is written or any closing is
            // stamped.
            if (!Directory.Exists(outputDir))
                throw new BusinessException("No se encontró el directorio: " + outputDir, ExceptionType.UserReadableException);

            // The lists and settings below are read once and shared by every closing in the loop.
            // Changes to them during the run are not seen.
            List<Moneda> monedas = Context._EmptyMonedaSet.ToList();
            List<CuentaContable> cuentasContables = Context._EmptyCuentaContableSet.ToList();
            List<Caja> cajas = Context._EmptyCajaSet.Include(x => x.Sucursal).ToList();
            List<Sucursal> sucursales = cajas.Select(x => x.Sucursal).Distinct().ToList();
            List<TipoMedioPago> tiposMedioPagos = Context._EmptyTipoMedioPagoSet.ToList();
            List<TipoMovimientoCaja> tipoMovimientosCaja = Context._EmptyTipoMovimientoCajaSet.ToList();
            List<TipoDocumento> tiposDocumentos = Context._EmptyTipoDocumentoSet.ToList();
            // Single throws when the company has no accounting configuration or more than one.
            // This happens outside the per-closing try, so the whole call fails.
            ConfiguracionContableEmpresa confEmpresa = Context.ConfiguracionContableEmpresaSet.Where(x => x.IDEmpresa == idEmpresa).Single();
            var confGenerales = Context.ConfContableEmpresaGenSet.Where(x => x.IDEmpresa == idEmpresa).ToList();
            var confsTarjetaCreditoEmpresa = Context.ConfiguracionContableTarjetaCreditoSet.Where(x => x.IDEmpresa == idEmpresa).ToList();
            var configuracionesUnidadGestion = Context.ConfiguracionContableUnidadGestionSet.Where(x => x.IDEmpresa == idEmpresa).ToList();
            var tipoMovCajaEmpresa = Context.TipoMovimientoCajaEmpresaSet.Where(x => x.IDEmpresa == idEmpresa).ToList();
            var tiposMedioPagoEmpresa = Context.TipoMedioPagoEmpresaSet.Where(x => x.IDEmpresa == idEmpresa).ToList();
            var confsVales = Context.ConfiguracionContableValeSet.Where(x => x.IDEmpresa == idEmpresa).ToList();
            var impuestosEmpresa = Context.ImpuestoEmpresaSet.Where(x => x.IDEmpresa == idEmpresa).ToList();
            
            Moneda monedaEmpresa = Context.EmptyEmpresaSet.Where(x => x.IDEmpresa == idEmpresa).Select(x => x.Moneda).First();
            Impuesto impuestoEmpresa = Context.EmptyEmpresaSet.Where(x => x.IDEmpresa == idEmpresa).Select(x => x.ImpuestoIVA).First();
            List<UnidadGestion> unidadesGestion = Context.EmptyUnidadGestionSet.ToList();
            // Holds the codes of this company's accounts flagged NetearCuenta. GenerarAsiento
            // receives this list.
            List<string> cuentasNetear = Context.EmptyCuentaContableSet.Where(X => X.IDEmpresa == idEmpresa && X.NetearCuenta == true).Select(x => x.Codigo).ToList();

            List<AsientoContable> asientosContables = new List<AsientoContable>();
            int cantErrores = 0;
            int cantOk = 0;
            string detalleErrores = "";
            // Entries that do not balance are still written, but into this subfolder of outputDir.
            // The subfolder is created on first use.
            var dirNoBalanceados = Path.Combine(outputDir, "No_Balancean");
            if (!Directory.Exists(dirNoBalanceados))
                Directory.CreateDirectory(dirNoBalanceados);

            foreach (var cierreCaja in cierres)
            {
                try
                {
                    // First throws when the opening is missing. The catch below then counts the
                    // closing as an error and moves on.
                    ArqueoCaja aperturaCaja = Context.ArqueoCajaSet.Include(x => x.Valores).Where(x => x.IDArqueoCaja == cierreCaja.IDAperturaCaja).First();
                    LogLine(StringUtils.FormatString("Procesando: {0}, {1}, {2}. ID [{3}]", cierreCaja.Caja.Sucursal.Nombre, cierreCaja.Caja.NombreCaja, aperturaCaja.Fecha, cierreCaja.IDArqueoCaja), logFile);
                    // A document id of 0 is treated as none. The parameter itself is cleared, so
                    // this holds for every later closing too.
                    if (idDocumentoGenerar == 0)
                        idDocumentoGenerar = null;
                    TipoAsientoGenerar tipo;
                    // A document id always forces a detailed entry. Otherwise a branch named
                    // exactly "Fabrica Central" gets DocumentosRegistradosPOS, and any other
                    // branch follows its Caja's GenerarAsientoResumido flag.
                    if (idDocumentoGenerar != null)
                        tipo = TipoAsientoGenerar.Detallado;
                    else if (cierreCaja.Caja.Sucursal.Nombre.Equals("Fabrica Central"))
                        tipo = TipoAsientoGenerar.DocumentosRegistradosPOS;
                    else
                        tipo = cierreCaja.Caja.GenerarAsientoResumido ? TipoAsientoGenerar.Resumido : TipoAsientoGenerar.Detallado;

                    // One closing can yield several entries, and each one is checked and written
                    // on its own below.
                    var asientosContablesGenerar = GenerarAsiento(monedas, confEmpresa, confsTarjetaCreditoEmpresa, 
                        configuracionesUnidadGestion, tipoMovCajaEmpresa, tiposMedioPagoEmpresa, confsVales, impuestosEmpresa, confGenerales, impuestoEmpresa, unidadesGestion, cierreCaja,
                        aperturaCaja, cuentasNetear, monedaEmpresa, maxDifRedondeoInternoAutomatico, tipo, logFile, idDocumentoGenerar, eliminarAsientosVacios);

                    foreach (AsientoContable asientoContable in asientosContablesGenerar)
                    {
                        bool balancea = asientoContable.AsientoBalancea();
                        var dirDest = balancea ? outputDir : dirNoBalanceados;
                        string fileName;
                        // The entry type sets the file name. For example, a CIERRE_CAJA entry
                        // for closing 57 becomes asiento_<SucursalPath>_<yyyyMMdd>_57.csv. A
                        // document entry with IDDocumento 812 ends in _DOC_812.csv. MES
                        // puts MES where the id goes, so its name depends only on branch path and
                        // day.
                        switch (asientoContable.TipoAsiento)
                        {
                            case TipoAsiento.CIERRE_CAJA: fileName = Path.Combine(dirDest, string.Format("asiento_{0}_{1:yyyyMMdd}_{2}.csv", asientoContable.SucursalPath, asientoContable.Fecha, asientoContable.IDCierreCaja)); break;
                            case TipoAsiento.MES: fileName = Path.Combine(dirDest, string.Format("asiento_{0}_{1:yyyyMMdd}_{2}.csv", asientoContable.SucursalPath, asientoContable.Fecha, "MES")); break;
                            case TipoAsiento.DOCUMENTO_VENTA:
                            case TipoAsiento.DOCUMENTO_COMPRA: fileName = Path.Combine(dirDest, string.Format("asiento_{0}_{1:yyyyMMdd}_{2}_{3}.csv", asientoContable.SucursalPath, asientoContable.Fecha, PREFIX_DOCUMENTO, asientoContable.IDDocumento)); break;
                            case TipoAsiento.MOVIMIENTOS: fileName = Path.Combine(dirDest, string.Format("asiento_{0}_{1:yyyyMMdd}_{2}_{3}.csv", asientoContable.SucursalPath, asientoContable.Fecha, asientoContable.IDCierreCaja, "MOVS")); break;
                            // An unknown entry type aborts this closing through the catch, but the
                            // files of entries written before it stay on disk.
                            default: throw new ErrorDeProgramacionException(StringUtils.FormatString("Case no definido para el Tipo de Asientos {0}", asientoContable.TipoAsiento));
                        }
                        LogLine(fileName, logFile);

                        asientoContable.ExportToFile(fileName, fieldSeparator, incluirFiltaRotulos);

                        // For an unbalanced entry, the log shows the debit/credit difference from
                        // DiferenciaDebeHaber as currency with two decimals.
                        LogLine(balancea ? "- OK - " : StringUtils.FormatString("** NO BALANCEA. Importe Dif: {0:C2}**", asientoContable.DiferenciaDebeHaber()), logFile);

                        // An imbalance only adds lines to the summary. It does not count as an
                        // error, and the closing still counts as processed.
                        if (!balancea)
                        {
                            detalleErrores += StringUtils.FormatString("NO BALANCEA: Cierre: {0} del {1}. Caja: {2}. ID [{3}] [{4} {5}] \n", cierreCaja.Caja.Sucursal.Nombre, cierreCaja.Fecha, 
                                cierreCaja.Caja.NombreCaja, cierreCaja.IDArqueoCaja, asientoContable.TipoAsiento, asientoContable.IDDocumento);
                            detalleErrores += StringUtils.FormatString("   Asiento {0} NO Balancea\n", fileName);
                        }
                    }
                    // The stamp is saved right after each closing, so closings stamped earlier
                    // keep their stamp if a later one fails. A closing whose processing threw is
                    // never stamped.
                    if (actualizarFechaPasajeContabilidad)
                    {
                        cierreCaja.FechaPasajeContabilidad = DateTime.Now;
                        Context.ApplyChanges(cierreCaja);
                        Context.SaveChanges();
                    }
                    // Reached only when every entry of the closing was written without an
                    // exception, balanced or not.
                    cantOk++;
                }
                catch (Exception ex)
                {
                    cantErrores++;
                    LogLine(StringUtils.FormatString("Error Procesando el Cierre: {0} del {1}. Caja: {2}. ID [{3}] \n{4}\n", cierreCaja.Caja.Sucursal.Nombre, cierreCaja.Fecha,
                                  cierreCaja.Caja.NombreCaja, cierreCaja.IDArqueoCaja, ex.Message), logFile);
                    detalleErrores += StringUtils.FormatString("Error Procesando el Cierre: {0} del {1}. Caja: {2}. ID [{3}] \n   {4}\n", cierreCaja.Caja.Sucursal.Nombre, cierreCaja.Fecha,
                                  cierreCaja.Caja.NombreCaja, cierreCaja.IDArqueoCaja, ex.Message);
                    // A stack trace is logged only for exceptions other than BusinessException.
                    // Business errors get their message alone.
                    if (!(ex is BusinessException))
                        LogLine(ex.StackTrace, logFile);
                    LogLine("\n", logFile);
                }
            }
            // Counts are per closing, not per entry. With three closings where one throws and one
            // has an unbalanced entry, the result is (2, 1, summary with both cases).
            var ret = new Tuple<int, int, string>(cantOk, cantErrores, detalleErrores);
            return ret;
        }
    }
}
