/*
 * Builds one row per retail client that is neither deleted nor suspended, for a campaign send,
 * then adds sales totals, debt, and last purchase and payment dates.
 * GetClientesParaEnvioCampaniaPorSailbot loads the clients into a dictionary keyed by client ID.
 * Each private helper then runs its own grouped query and writes into the matching entries. That
 * dictionary is the only shared state, and every helper skips IDs missing from it. The helpers set
 * separate fields, so their call order does not change the result.
 */
using MileLio.Common.BL;
using MileLio.Commons;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.PresentationModelDefinitions;
using System;
using System.Collections.Generic;
using System.Linq;


namespace MileLio.Server.BL
{
    class CampaniaMarketingMgr : ServerBLManager
    {
        public CampaniaMarketingMgr(MileLioEntities context, Usuario usuario, Empresa empresa, Sucursal sucursal)
            : base(context, usuario, empresa, sucursal)
        {

        }
        public List<EnvioCampaniaSelectionData> GetClientesParaEnvioCampaniaPorSailbot()
        {
            try
            {
                // The first Select runs in the database. AsEnumerable moves the second Select into
                // memory, where Enum.GetName and the null-conditional address access run as .NET
                // code. Only the first address supplies Ciudad and Departamento (from Estado). The
                // category name is kept only when the category is enabled.
                var dataQuery = Context
                    .EmptyClienteRetailSet
                    .Where(x => x.Borrado == false)
                    .Where(x => x.Suspendido == false)
                    .Include(x => x.Direcciones)
                    .Include(x => x.CategoriaCliente)
                    .Select(x => new
                    {
                        x.IDCliente,
                        x.DocumentoIdentidad,
                        x.Nombre,
                        x.Apellido,
                        x.Email,
                        x.Telefono1,
                        x.Telefono2,
                        x.Celular,
                        x.FechaNacimiento,
                        x.tSexo,
                        x.Suspendido,
                        x.CondicionesFacturacion,
                        x.tEstadoAvisos,
                        x.CategoriaCliente,
                        Direccion = x.Direcciones.FirstOrDefault()

                    })
                    .AsEnumerable()
                    .Select(x => new EnvioCampaniaSelectionData()
                    {
                        IdCliente = x.IDCliente,
                        DocumentoIdentidad = x.DocumentoIdentidad,
                        Nombre = x.Nombre,
                        Apellido = x.Apellido,
                        Email = x.Email,
                        Telefono1 = x.Telefono1,
                        Telefono2 = x.Telefono2,
                        Celular = x.Celular,
                        FechaNacimiento = x.FechaNacimiento,
                        Sexo = Enum.GetName(typeof(Sexo), x.tSexo),
                        Suspendido = x.Suspendido,
                        EstadoAvisos = Enum.GetName(typeof(ClienteEstadoAvisos), x.tEstadoAvisos),
                        CategoriaCliente =  (x.CategoriaCliente != null && x.CategoriaCliente.Habilitado == true) ? x.CategoriaCliente.Nombre : null,
                        Ciudad = x.Direccion?.Ciudad,
                        Departamento = x.Direccion?.Estado,
                        CondicionesFacturacion = x.CondicionesFacturacion
                    });

                // ToDictionary requires each IdCliente to be distinct. The helpers below use this
                // dictionary to look up clients by ID.
                var clientes = dataQuery.ToDictionary(crs => crs.IdCliente);

                //ventas 30
                AsignarVentasPorRangoDias(clientes, 30, (idCliente, total) =>
                {
                    // Each lambda picks the field one window fills, so one helper serves all four
                    // windows. The windows overlap, so a sale from 20 days ago counts in all four
                    // totals.
                    clientes[idCliente].VentaUltimos30Dias = total;
                });
                //ventas 90
                AsignarVentasPorRangoDias(clientes, 90, (idCliente, total) =>
                {
                    clientes[idCliente].VentaUltimos90Dias = total;
                });
                //ventas 180
                AsignarVentasPorRangoDias(clientes, 180, (idCliente, total) =>
                {
                    clientes[idCliente].VentaUltimos180Dias = total;
                });
                //ventas 365
                AsignarVentasPorRangoDias(clientes, 365, (idCliente, total) =>
                {
                    clientes[idCliente].VentaUltimos365Dias = total;
                });
                //Deudas clientes
                CargarDeudaClientes(clientes);
                //Fechas ultima compra
                CargarUltimaFechaComrpa(clientes);
                //Fechas ultimo pago
                CargarUltimaFechaPago(clientes);
                return clientes.Values.ToList();
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original stack trace; the catch adds no
                // other handling.
                throw;
            }


        }

        /// <summary>
        /// Converts each client's per-currency balances into one debt figure, dividing amounts in
        /// currency 3 by a rate for that currency.
        /// </summary>
        private void CargarDeudaClientes(Dictionary<long, EnvioCampaniaSelectionData> clientes)
        {
            var idClientes = clientes.Keys.ToList();
            var actionMgr = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal);

            // Takes balances dated from 1900 through 100 days past now, per client and per
            // currency.
            var clienteSaldos = actionMgr.GetSaldoClientesAFechaPorMoneda(idClientes, new DateTime(1900, 1, 1), DateTime.Now.AddDays(100));
            var cotizacionMgr = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal);
            // Uses today's interbank rate for currency 3 if there is one. Otherwise it falls back
            // to the branch's own buy rate (Compra), wrapped in a CotizacionInterbancaria so the
            // code below reads it the same way.
            var cotizacionUSD = cotizacionMgr.GetCotizacionInterbancaria(new EntityID<Moneda>(3), DateTime.Today, false);
            if (cotizacionUSD == null)
            {
                var cotizacionInterna = cotizacionMgr.GetCotizacionMoneda(IDsHelper.GetEntityID(Sucursal), new EntityID<Moneda>(3), DateTime.Today);
                if (cotizacionInterna != null)
                {
                    cotizacionUSD = new CotizacionInterbancaria { Valor = cotizacionInterna.Compra };
                }
            }
            foreach (var clienteSaldo in clienteSaldos)
            {
                clientes.TryGetValue(clienteSaldo.Key, out EnvioCampaniaSelectionData crs);
                // Deuda is set only when the client is in the dictionary and either a rate was
                // found or the client has no balance in currency 3. Otherwise Deuda is left unset.
                if (crs != null && (cotizacionUSD != null || !clienteSaldo.Value.Any(x => x.IDMoneda == 3)))
                {
                    // Example: balances of 500 in another currency and 1000 in currency 3 at a
                    // rate of 40 give 500 + 1000/40 = 525.
                    clientes[clienteSaldo.Key].Deuda = clienteSaldo.Value.SumIfAny(x => x.Importe / (x.IDMoneda == 3 ? cotizacionUSD.Valor : 1));
                }
            }
        }

        private void CargarUltimaFechaPago(Dictionary<long, EnvioCampaniaSelectionData> clientes)
        {
            // Finds the latest receipt date per client. Receipts are not filtered by any suspended
            // flag here. Receipts without a client fall into a null key, which is skipped below.
            var fechaUltimoPago = Context.EmptyReciboSet
                .GroupBy(x => x.IDCliente)
                .Select(x => new
                {
                    idCliente = x.Key,
                    UltimoPago = x.Max(y => y.FechaDocumento)
                }).ToList();

            foreach (var cto in fechaUltimoPago)
            {
                if (cto.idCliente.HasValue)
                {
                    clientes.TryGetValue(cto.idCliente.Value, out EnvioCampaniaSelectionData crs);
                    if (crs != null)
                    {
                        clientes[cto.idCliente.Value].FechaUltimoPago = cto.UltimoPago;
                    }
                }
            }
        }

        private void CargarUltimaFechaComrpa(Dictionary<long, EnvioCampaniaSelectionData> clientes)
        {
            // Counts only invoices that are not suspended and have a client when picking the
            // latest purchase date.
            var fechaUltimaFactura = Context.EmptyFacturaSet
                 .Where(x => x.Suspendida == false)
                 .Where(x => x.IDCliente != null)
                 .GroupBy(x => x.IDCliente)
                 .Select(x => new
                 {
                     idCliente = x.Key,
                     UltimaCompra = x.Max(y => y.FechaDocumento)
                 }).ToList();

            foreach (var cto in fechaUltimaFactura)
            {
                if (cto.idCliente.HasValue)
                {
                    clientes.TryGetValue(cto.idCliente.Value, out EnvioCampaniaSelectionData crs);
                    if (crs != null)
                    {
                        clientes[cto.idCliente.Value].FechaUltimaCompra = cto.UltimaCompra;
                    }
                }
            }
        }

        /// <summary>
        /// Sums each client's sales from the view over the last dias days and hands each total to
        /// asignarVenta, which decides the target field.
        /// </summary>
        private void AsignarVentasPorRangoDias(Dictionary<long, EnvioCampaniaSelectionData> clientes, int dias, Action<long, decimal> asignarVenta)
        {
            // The start is midnight today minus dias. Because the filter below is strict, a sale
            // dated exactly at fechaInicio is excluded.
            var fechaInicio = DateTime.Today.AddDays(-dias);

            var dataQuery = Context.VW_VENTAS_POR_DOCUMENTO
                    .Where(x => x.Fecha_Documento > fechaInicio)
                    .GroupBy(x => x.ID_Cliente)
                    .Select(x => new
                    {
                        idCliente = x.Key,
                        Total = x.Sum(y => y.Total_Final_Iva_Incl_ML)

                    }).ToList();

            foreach (var ventas in dataQuery)
            {
                if (ventas.idCliente.HasValue)
                {
                    clientes.TryGetValue(ventas.idCliente.Value, out EnvioCampaniaSelectionData crs);
                    if (crs != null)
                    {
                        // Passes the summed total for the client to the caller's lambda.
                        asignarVenta(crs.IdCliente, ventas.Total.Value);
                    }
                }
            }
        }
    }

}
