/*
 * Computes a customer's balance in the company's local currency, plus the total of cheques dated
 * after today that the customer paid with. Open invoices of the current company are summed in the
 * database, weighted by their exchange rate and negated for return documents. Unapplied receipts
 * are summed per currency and subtracted after each sum is converted. Cheque payment lines from
 * invoices and receipts are merged and converted one by one. Conversion goes through
 * ProductoCommonMgr.ConvertPrecio with the same branch for every call, taken from the current
 * branch or from the exchange-rate table.
 */
using System;
using System.Data.Objects;
using System.Linq;
using MileLio.Entities;

using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {

        /// <summary>
        /// Devuelve el saldo de una cuenta cliente y el saldo de cheques diferidos.
        ///  Los saldos pueden ser positivos o negativos.
        /// </summary>
        public Tuple<decimal, decimal> GetSaldoClienteML(EntityID<Cliente> idCliente)
        {
            #region Asserts
            // The customer ID is checked before any query runs.
            if (idCliente == null) throw new ArgumentNullException("idCliente");
            #endregion

            // Calculo el saldo de saldo cuenta cliente
            ObjectQuery<Factura> _facturas = base.Context.EmptyFacturaSet;
            var facturas = _facturas
                .Where(x => x.ImportePendiente != (decimal)0
                    && x.IDCliente == idCliente.ID
                    && !x.Suspendida
                    && x.IDEmpresa == this.Empresa.ID);

            // The sum runs in the database, with each term signed by its document type, so a
            // return with 100 pending at rate 2 adds -200.
            decimal? saldoCliente = facturas.Sum(f => f.ImportePendiente * f.ValorCotizacion * (f.TipoDocumento.EsDevolucion ? -1 : 1));

            // A null sum, as when no invoice matches, counts as zero.
            decimal saldoClientes = saldoCliente ?? 0;

            // Calculo el saldo de recibos no aplicados en cuenta corriente cliente
            ObjectQuery<Recibo> _recibos = base.Context.EmptyReciboSet;
            var recibos = _recibos
                .Where(x => x.MontoPendienteAsignar != 0m
                    && x.IDCliente == idCliente.ID
                    && x.IDEmpresa == this.Empresa.ID);

            // Grouping by currency means one conversion per currency, so receipts of 50 and 30 in
            // the same currency are converted once, as 80.
            var saldosRecibosPorMK = recibos
                .Select(x => new
                                 {
                                     x.IDMoneda,
                                     x.MontoPendienteAsignar
                                 })
                .GroupBy(x => x.IDMoneda)
                .Select(x => new
                                 {
                                     IDMoneda = x.Key,
                                     MontoPendienteAsignar = x.Sum(f => f.MontoPendienteAsignar)
                                 })
                .ToList();
            var lMonedaLocal = this.Empresa.IDMonedaLocal;
            // The manager is built from this manager's context, user, company and branch, and it
            // serves both conversion loops.
            var cm = new ProductoCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal);

            // The branch ID is passed to every conversion.
            long idSuc;
            // With no current branch, the first branch found in the exchange-rate set is used, and
            // First throws if that set is empty.
            if (this.Sucursal != null)
                idSuc = this.Sucursal.ID;
            else
                idSuc = Context.EmptyMonedaCotizacionSet.Select(x => x.IDSucursal).First();

            foreach (var k in saldosRecibosPorMK)
            {
                // Each converted receipt total lowers the balance, and IDMoneda.Value throws if a
                // group has no currency.
                saldoClientes -= cm.ConvertPrecio(k.MontoPendienteAsignar, new EntityID<Moneda>(k.IDMoneda.Value), new EntityID<Moneda>(lMonedaLocal.Value), false, new EntityID<Sucursal>(idSuc));
            }

            // Calculmos saldo de cheques diferidos

            //FacturaMedioPago
            var itemsFMP = base.Context.EmptyFacturaMedioPagoSet
                .Where(x => x.Factura.IDCliente == idCliente.ID
                    && x.ChequeFecha != null
                    && x.ChequeFecha > DateTime.Today
                    && x.Factura.IDEmpresa == this.Empresa.ID);

            var saldosFactMedios = itemsFMP.Select(x => new
                                                            {
                                                                x.Monto,
                                                                x.IDMoneda
                                                            }
                                        );



            //ReciboMedioPago
            var itemCob = base.Context.EmptyReciboMedioPagoSet
                .Where(x => x.Recibo.IDCliente == idCliente.ID
                    && x.ChequeFecha != null
                    && x.ChequeFecha > DateTime.Today
                    && x.Recibo.IDEmpresa == this.Empresa.ID);
            var saldosRecibMedios = itemCob.Select(x => new
                                                            {
                                                                x.Monto,
                                                                x.IDMoneda
                                                            }
                                        );


            // El total de saldo en cheques diferidos.
            decimal totalChequesDiferidos = 0;

            // Both projections have the same shape, so they can be concatenated. ToList loads the
            // rows because ConvertPrecio runs in memory, once per cheque line.
            var listaSaldos = saldosFactMedios.Concat(saldosRecibMedios).ToList();
            foreach (var k in listaSaldos)
            {
                totalChequesDiferidos += cm.ConvertPrecio(k.Monto, new EntityID<Moneda>(k.IDMoneda.Value), new EntityID<Moneda>(lMonedaLocal.Value), false, new EntityID<Sucursal>(idSuc));
            }

            /* Creo el Tuple de retorno */
            Tuple<decimal, decimal> t = new Tuple<decimal, decimal>(saldoClientes, totalChequesDiferidos);
            // Item1 is the account balance and Item2 is the deferred cheque total, both in local
            // currency.
            return t;
        }
    }
}
