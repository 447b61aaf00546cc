/*
 * Computes a supplier's balance per currency over a date range, and lists invoice IDs for a branch
 * that have no CFEData. The balance sums credit purchase invoices, subtracts receipts per
 * currency, and records currencies that have only receipts as negative balances. The invoice
 * listing filters by date, missing CFEData, suspension and branch, then by document mode according
 * to the contingency flag.
 */
using MileLio.Entities.PresentationModelDefinitions;
using MileLio.Entities;
using MileLio.Commons.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr  : BLManager
    {
        public List<ImporteMoneda> GetSaldoProveedorAFechaPorMoneda(EntityID<Proveedor> idProveedor, DateTime desde, DateTime hasta)
        {
            if (idProveedor == null) throw new ArgumentNullException("idProveedor");

            // Only non-cash invoices of the current company count, with both date bounds
            // inclusive.
            var facturas = Context.EmptyFacturaCompraSet.Where(x => x.IDProveedor == idProveedor.ID && x.IDEmpresa == Empresa.IDEmpresa 
                            && x.TipoDocumento.EsContado == false && x.FechaDocumento >= desde && x.FechaDocumento <= hasta);
            // Return documents are negated before summing, so an invoice of 100 and a return of 30
            // in one currency net to 70.
            var resultados = facturas.Select(x => new { IDMoneda = x.IDMoneda.Value, x.TotalFinalIvaIncl, x.TipoDocumento.EsDevolucion })
                                    .GroupBy(x => new { x.IDMoneda })
                                    .Select(x => new { IDMoneda = x.Key.IDMoneda, TotalFacturado = x.Sum(f => f.TotalFinalIvaIncl * (f.EsDevolucion ? -1 : 1)) })
                                    .ToList();

            // Receipts are not filtered by EsContado, unlike invoices.
            var recibos = Context.EmptyReciboSet.Where(x => x.IDProveedor == idProveedor.ID && x.IDEmpresa == Empresa.IDEmpresa
                            && x.FechaDocumento >= desde && x.FechaDocumento <= hasta);

            var resultadosR = recibos.Select(x => new { x.IDMoneda, x.MontoTotal, x.TipoDocumento.EsDevolucion })
                                    .GroupBy(x => new { IDMoneda = x.IDMoneda.Value })
                                    .Select(x => new { IDMoneda = x.Key.IDMoneda, TotalRecibos = x.Sum(f => f.MontoTotal * (f.EsDevolucion ? -1 : 1)) })
                                    .ToList();

            var result = new List<ImporteMoneda>();
            // Invoice totals seed the result, so receipts are applied against them per currency.
            result.AddRange(resultados.Select(x => new ImporteMoneda() { IDMoneda = x.IDMoneda, Importe = x.TotalFacturado }));
            foreach(var r in resultadosR)
            {
                // With 70 invoiced and 50 received the balance becomes 20; a currency with only 40
                // in receipts gets its own entry of -40.
                var res = result.Where(x => x.IDMoneda == r.IDMoneda).FirstOrDefault();
                if (res != null)
                {
                    res.Importe -= r.TotalRecibos;
                }
                else
                {
                    result.Add(new ImporteMoneda() { IDMoneda = r.IDMoneda, Importe = r.TotalRecibos * -1 });
                }
            }
            return result;
        }

        internal List<long> GetFacturasSinFirma(DateTime? fechaDesde, DateTime? fechaHasta, bool facturasDeContingencia, EntityID<Sucursal> idSucursal)
        {
            // A null bound is replaced by the extreme date, leaving that side of the range open.
            fechaDesde = fechaDesde ?? DateTimeUtil.GetMinDate();
            fechaHasta = fechaHasta ?? DateTimeUtil.GetMaxDate();
            var idSuc = idSucursal.ID;
            var query = Context.EmptyFacturaSet
                .Where(f => f.FechaDocumento >= fechaDesde && f.FechaDocumento <= fechaHasta && f.CFEData == null && f.Suspendida == false && f.IDSucursal == idSuc);

            // The contingency flag picks the two Tipo_Cfe modes; otherwise only the two DGI modes
            // qualify.
            if (facturasDeContingencia)
                query = query.Where(f => f.TipoDocumento.tModo == TipoDocumento.Modo.Tipo_Cfe_con_iva || f.TipoDocumento.tModo == TipoDocumento.Modo.Tipo_Cfe_sin_iva);
            else
                query = query.Where(f => f.TipoDocumento.tModo == TipoDocumento.Modo.Tipo_Cfe_DGI_Normal || f.TipoDocumento.tModo == TipoDocumento.Modo.Tipo_Cfe_DGI_Ninterno);
            return query.Select(f => f.IDDocumento).ToList();
        }
    }
}
