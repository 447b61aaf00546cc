/*
 * GenerarAsiento: the step that GenerarAsientosPrivate (AsientosMgr.cs) calls for each closing and
 * that no file of the first commit holds. It joins the line builders of the other AsientosMgr files
 * into the closing's entries. The closing entry (CIERRE_CAJA, dated at the opening) gets the values
 * counted at opening and closing, the cash movements of the opening, the exchange difference and the
 * deleted receipts; with MISMO_DIA the movements go into one entry per document or day instead. For
 * one document (idDocumentoGenerar) only that document's movements are used, in a document entry.
 * Each entry is then summarized (Resumido, netting the NetearCuenta accounts), rounded, and gets its
 * internal rounding line.
 */
using System.Collections.Generic;
using System.Linq;
using MileLio.AsientosCommon;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    partial class AsientosMgr
    {
        private List<AsientoContable> GenerarAsiento(List<Moneda> monedas, ConfiguracionContableEmpresa confContEmpresa, List<ConfiguracionContableTarjetaCredito> confContTC,
            List<ConfiguracionContableUnidadGestion> confContUG, List<TipoMovimientoCajaEmpresa> confContMovCaja, List<TipoMedioPagoEmpresa> confContTipoMedioPago,
            List<ConfiguracionContableVale> confContVale, List<ImpuestoEmpresa> confContImpuesto, List<ConfContableEmpresaGen> confContEmpresaGen, Impuesto impuestoIvaLocal,
            List<UnidadGestion> unidadesGestion, ArqueoCaja cierreCaja, ArqueoCaja aperturaCaja, List<string> cuentasNetear, Moneda monedaLocal,
            int maxDifRedondeoInternoAutomatico, TipoAsientoGenerar tipo, string logFile, long? idDocumentoGenerar, bool eliminarAsientosVacios)
        {
            List<MovimientoCaja> movimientos = Context.MovimientoCajaSet.Where(x => x.IDArqueoApertura == aperturaCaja.IDArqueoCaja).ToList();
            string codigoSucursal = cierreCaja.Caja.Sucursal.Codigo;

            AsientoContable asiento;
            if (idDocumentoGenerar.HasValue)
            {
                long idDocumento = idDocumentoGenerar.Value;
                movimientos = movimientos.Where(x => x.IDDocumento == idDocumento).ToList();
                bool esCompra = Context.EmptyDocumentoSet.Where(x => x.IDDocumento == idDocumento).Select(x => x.TipoDocumento.tTipo).FirstOrDefault() == (int)TipoDoc.COMPRA;
                asiento = new AsientoContable(cierreCaja.IDArqueoCaja, idDocumento, aperturaCaja.Fecha, codigoSucursal, esCompra);
            }
            else
                asiento = new AsientoContable(cierreCaja.IDArqueoCaja, aperturaCaja.Fecha, codigoSucursal);

            var asientos = new Dictionary<string, AsientoContable> { { "CIERRE", asiento } };
            if (!idDocumentoGenerar.HasValue)
                AgregarLineasAsientoRendicion(confContTC, confContVale, confContTipoMedioPago, confContMovCaja, confContImpuesto, aperturaCaja, cierreCaja, asiento, confContEmpresa, impuestoIvaLocal);
            AgregarLineasMovimientosDeCaja(asientos, movimientos, confContTC, confContVale, confContTipoMedioPago, confContMovCaja, confContImpuesto, confContEmpresa, impuestoIvaLocal, cierreCaja, tipo);
            if (!idDocumentoGenerar.HasValue)
            {
                AgregarLineasDifCambio(aperturaCaja, cierreCaja, asiento, movimientos, confContEmpresa, monedaLocal, confContEmpresaGen);
                GenerarLineasRecibosEliminados(monedas, confContEmpresa, confContEmpresaGen, cierreCaja, asiento, movimientos,
                    new Dictionary<long, ClienteMayorista>(), new Dictionary<long, Empleado>());
            }

            List<AsientoContable> ret = asientos.Values.ToList();
            foreach (AsientoContable asientoContable in ret)
            {
                if (tipo == TipoAsientoGenerar.Resumido)
                    asientoContable.SumarizarLineas(cuentasNetear);
                asientoContable.RedondearLineas(CIFRAS_REDONDEO);
                asientoContable.EliminarLineasEnCero();
                asientoContable.EliminarLineasConCuentaContableCeroSiValorTotalEsCero();
                AgregarLineasDeRedondeoInternoSiNecesita(confContEmpresa, confContEmpresaGen, cierreCaja, monedaLocal, maxDifRedondeoInternoAutomatico, asientoContable);
            }
            if (eliminarAsientosVacios)
                ret.RemoveAll(x => !x.Lineas.Any());
            return ret;
        }
    }
}
