/*
 * Computes a customer's balance within the current company, keyed by branch and currency. Two
 * database queries group pending invoices and unassigned receipts by currency and branch, and both
 * stay deferred until the loops enumerate them. Branch and currency IDs are then resolved to the
 * selection objects returned by the other managers. Invoice totals seed the result, and receipt
 * amounts are subtracted from them.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

#endregion

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        public Dictionary<Tuple<SucursalSelectionData, MonedaSelectionData>, decimal> GetSaldoClientePorSucursal(
            EntityID<Cliente> idCliente)
        {
            // The guard runs before idCliente.ID is read inside the query expressions.
            if (idCliente == null) throw new ArgumentNullException("idCliente");
            var facturasPendientes = from x in Context.EmptyFacturaSet
                                     where x.ImportePendiente != 0 &&
                                           x.IDCliente == idCliente.ID && //pendientes de cobro
                                           x.Suspendida == false &&
                                           x.IDEmpresa == Empresa.IDEmpresa //y que no sean suspendidas
                                     select new
                                     {
                                         x.IDMoneda,
                                         x.IDSucursal,
                                         x.ImportePendiente,
                                         x.TipoDocumento.EsDevolucion,
                                     };

            var groupFactPorSucursalYMoneda = from x in facturasPendientes
                                              group x by new
                                              {
                                                  x.IDMoneda,
                                                  x.IDSucursal,
                                              } into gfac
                                              select new
                                              {
                                                  gfac.Key.IDMoneda,
                                                  gfac.Key.IDSucursal,
                                                  TotalPendiente = gfac.Sum(f => f.ImportePendiente*(f.EsDevolucion ? -1 : 1))
                                              };

            var recibosPendientes = from x in Context.EmptyReciboSet
                                    where x.MontoPendienteAsignar != 0 &&
                                          x.IDCliente == idCliente.ID && //pendientes de Asignar
                                          x.IDEmpresa == Empresa.IDEmpresa
                                    select new
                                    {
                                        x.IDMoneda,
                                        x.IDSucursal,
                                        x.MontoPendienteAsignar,
                                    };

            var groupRecPorSucursalYMoneda = from x in recibosPendientes
                                             group x by new
                                             {
                                                 x.IDMoneda,
                                                 x.IDSucursal,
                                             } into gfac
                                             select new
                                             {
                                                 gfac.Key.IDMoneda,
                                                 gfac.Key.IDSucursal,
                                                 MontoPendienteAsignar = gfac.Sum(f => f.MontoPendienteAsignar)
                                             };

            // These lists turn the grouped IDs into key objects, and First throws if a grouped
            // branch or currency ID is not in them.
            var monedas = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetMonedasByFilters();
            var sucs = new SucursalCommonMgr(Context, CallerUser, Empresa, Sucursal).SearchSucursales();
            var ret = new Dictionary<Tuple<SucursalSelectionData, MonedaSelectionData>, decimal>();
            // ToList runs the grouped query once. Each currency and branch pair forms a single
            // group, so Add meets no duplicate key here. The sum is nullable, so a null total is
            // stored as 0.
            foreach (var item in groupFactPorSucursalYMoneda.ToList())
            {
                var suc = sucs.First(s => item.IDSucursal == s.ID);
                var mon = monedas.First(m => item.IDMoneda == m.ID);
                var key = new Tuple<SucursalSelectionData, MonedaSelectionData>(suc, mon);
                ret.Add(key, item.TotalPendiente ?? 0);
            }

            // Keys reuse the same branch and currency instances as the invoice loop, so Tuple
            // equality matches them. A pending 110 with 50 unassigned leaves 60, and a pair with
            // only receipts gets a negative balance such as -50.
            foreach (var item in groupRecPorSucursalYMoneda.ToList())
            {
                var suc = sucs.First(s => item.IDSucursal == s.ID);
                var mon = monedas.First(m => item.IDMoneda == m.ID);
                var key = new Tuple<SucursalSelectionData, MonedaSelectionData>(suc, mon);
                if (ret.TryGetValue(key, out decimal total))
                    ret[key] = total - item.MontoPendienteAsignar;
                else
                    ret.Add(key, -item.MontoPendienteAsignar);
            }

            // Pairs with neither pending invoices nor unassigned receipts are absent from the
            // result rather than stored as zero.
            return ret;
        }
    }
}
