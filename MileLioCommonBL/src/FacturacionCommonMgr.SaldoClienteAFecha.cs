/*
 * Works out each client's balance per currency over an inclusive date range, scoped to the
 * facade's Empresa. The balance is invoice totals minus receipt totals, and a document whose type
 * is a return counts with a negative sign. Suspended invoices and cash document types are left
 * out. The database sums the amounts per client and currency, and the loop then merges them in
 * memory into one ImporteMoneda list per requested ID. The single-client overload wraps the list
 * version.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System.Net.Http;
using System.Net.NetworkInformation;
using MileLio.Common;
using MileLio.Entities.PresentationModelDefinitions;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {

        public List<ImporteMoneda> GetSaldoClienteAFechaPorMoneda(EntityID<Cliente> idCliente, DateTime desde, DateTime hasta)
        {
            if (idCliente == null)
                throw new ArgumentNullException("idCliente");
            // The dictionary always holds an entry for every requested ID, even when that entry is
            // an empty list, so this indexing finds the key.
            return GetSaldoClientesAFechaPorMoneda(new List<long>() { idCliente.ID }, desde, hasta)[idCliente.ID];
        }



        public Dictionary<long, List<ImporteMoneda>> GetSaldoClientesAFechaPorMoneda(List<long> idsClientes, DateTime desde, DateTime hasta)
        {
            if (idsClientes == null)
                throw new ArgumentNullException("idsClientes");

            var facturasQuery = Context.EmptyFacturaSet.Where(x => x.Suspendida == false && x.IDEmpresa == Empresa.IDEmpresa && x.TipoDocumento.EsContado == false && x.FechaDocumento >= desde && x.FechaDocumento <= hasta && x.IDCliente != null);

            // Under 500 IDs the client filter goes into the SQL through Contains. At 500 or more
            // IDs, every client of the company is grouped and the result is filtered in memory
            // after ToList.
            bool pocosIDsClientes = idsClientes.Count < 500;
            if (pocosIDsClientes)
                facturasQuery = facturasQuery.Where(x => idsClientes.Contains(x.IDCliente.Value));

            var facturasMontos = facturasQuery.Select(x => new { x.IDCliente, IDMoneda = x.IDMoneda.Value, x.TotalFinalIVAIncl, EsDevolucion = x.TipoDocumento.EsDevolucion });
            // Returns are subtracted from the total: an invoice of 100 and a return of 30 in the
            // same currency give a TotalFacturado of 70.
            var facturasMontosPorClienteMoneda = facturasMontos.GroupBy(x => new { x.IDCliente, x.IDMoneda }).Select(x =>
                new { IDCliente = x.Key.IDCliente.Value, IDMoneda = x.Key.IDMoneda, TotalFacturado = x.Sum(f => f.TotalFinalIVAIncl * (f.EsDevolucion ? -1 : 1)) }).ToList();

            var facturasMontos2 = facturasMontosPorClienteMoneda.ToList();
            if (!pocosIDsClientes)
                facturasMontos2 = facturasMontos2.Where(x => idsClientes.Contains(x.IDCliente)).ToList();

            var recibosQuery = Context.EmptyReciboSet.Where(x => x.IDEmpresa == Empresa.IDEmpresa && x.FechaDocumento >= desde && x.FechaDocumento <= hasta && x.IDCliente != null);
            if (pocosIDsClientes)
                recibosQuery = recibosQuery.Where(x => idsClientes.Contains(x.IDCliente.Value));

            var recibosMontos = recibosQuery.Select(x => new { x.IDCliente, IDMoneda = x.IDMoneda.Value, x.MontoTotal, EsDevolucion = x.TipoDocumento.EsDevolucion });
            var recibosMontosPorClienteMoneda = recibosMontos.GroupBy(x => new { x.IDCliente, x.IDMoneda }).Select(x =>
                new { IDCliente = x.Key.IDCliente.Value, IDMoneda = x.Key.IDMoneda, TotalRecibos = x.Sum(f => f.MontoTotal * (f.EsDevolucion ? -1 : 1)) }).ToList();

            var recibosMontos2 = recibosMontosPorClienteMoneda.ToList();
            if (!pocosIDsClientes)
                recibosMontos2 = recibosMontos2.Where(x => idsClientes.Contains(x.IDCliente)).ToList();

            // A duplicate ID in idsClientes makes the Add below throw ArgumentException.
            var saldosPorCliente = new Dictionary<long, List<ImporteMoneda>>(idsClientes.Count);

            foreach (var idCliente in idsClientes)//iterar sobre los IDs de clientes aqui evita hacer q la BD busque con un Contains() para saber si cada fila pertenece a la lista de IDs de clientes, lo cual enlentece la consulta enormemente
            {
                var saldosPorMoneda = new List<ImporteMoneda>();
                // Grouping leaves at most one row per client and currency, so the seeded list
                // holds each currency only once.
                saldosPorMoneda.AddRange(facturasMontos2.Where(x => x.IDCliente == idCliente).Select(x => new ImporteMoneda() { IDMoneda = x.IDMoneda, Importe = x.TotalFacturado }));
                foreach (var r in recibosMontos2.Where(x => x.IDCliente == idCliente))
                {
                    // A receipt reduces the matching currency's entry, so 70 invoiced minus 50
                    // received gives 20. A currency that has receipts but no invoices gets a new
                    // negative entry, such as -50.
                    var importeMoneda = saldosPorMoneda.Where(x => x.IDMoneda == r.IDMoneda).FirstOrDefault();
                    if (importeMoneda != null)
                        importeMoneda.Importe -= r.TotalRecibos;
                    else
                        saldosPorMoneda.Add(new ImporteMoneda() { IDMoneda = r.IDMoneda, Importe = -r.TotalRecibos });//la moneda no se encuentra en el grupo de facturas, hay que crear un nodo por moneda
                }
                // A client with no documents in the range gets an empty list.
                saldosPorCliente.Add(idCliente, saldosPorMoneda);
            }
            return saldosPorCliente;
        }
    }
}
