/*
 * Runs read-only queries over card and check payments attached to invoices and receipts, and works
 * out when a card payment will be collected. Each query method reads through the shared Context
 * and, where it filters by company, uses this.Empresa. Filter IDs arrive as EntityID values and
 * are turned into longs, where -1 switches that filter off. Results are first loaded with ToList,
 * so every navigation property a projection reads must be named in an Include. Invoice rows and
 * receipt rows come from two separate queries and are merged into one list, invoice rows first,
 * with a flag telling them apart.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.Stock;
using MileLio.Common.BL.ParamObjects;
using System.Linq.Expressions;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        /// <summary>
        /// Reports whether any card payment still waits for its promotional VAT refund document:
        /// the invoice is not suspended, belongs to the current company, the payment has no
        /// TarjetaCreditoIDDocDevIVAPromo yet, has a positive statement discount amount, and its
        /// financial promotion absorbs a positive percentage.
        /// </summary>
        internal bool ExistenDevolucionesIVAPromoPendientes(EntityID<ArqueoCaja> aperturaID)
        {
            // A null opening gives -1, which the query reads as any opening of this company rather
            // than one cash count.
            long idArqueoCaja = aperturaID.GetIDOrMenos1IfNull();

            // The query starts from EmptyFacturaMedioPagoSet and builds the whole filter as one
            // expression, so it runs in the database; a payment whose promotion has a zero or
            // negative absorption percentage is never counted.
            var q = Context.EmptyFacturaMedioPagoSet.Where(fmp => (idArqueoCaja == -1 || fmp.Factura.IDArqueoApertura == idArqueoCaja)
                                                                && fmp.Factura.Suspendida == false
                                                                && fmp.Factura.Empresa.IDEmpresa == this.Empresa.ID
                                                                && fmp.TarjetaCreditoIDDocDevIVAPromo == null
                                                                && fmp.TarjetaCreditoMontoDtoEstadoCta > 0
                                                                && fmp.TarjetaCreditoPromocionFinanciera.PorcentajeAbosrcionPromo > 0);
            // Count is run in the database, and any value above zero means at least one refund is
            // pending.
            return q.Count() > 0;

        }
        /// <summary>
        /// Lists post-dated checks received from one client, or from all clients when the ID is
        /// null, found through both invoice and receipt payments. A check is post-dated only when
        /// its date is strictly after today, so a check dated today or without a date is left out.
        /// </summary>
        internal List<MileLio.Entities.Stock.ChequeDiferidoClienteMayorista> GetChequesDiferidos(EntityID<MileLio.Entities.Cliente> cliente)
        {
            // -1 turns off the client condition in both queries below.
            long idCliente = cliente.GetIDOrMenos1IfNull();
            // Checks tied to an invoice payment; the Includes load the payment, its invoice, bank
            // and currency, which the in-memory mapping below reads.
            List<ChequeRecibido> chequesRecibidosFactura = Context.ChequesRecibidosSet
                                                                  .Include(x => x.FacturaMedioPagoRecepcion)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion.Factura)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion.ChequeBanco)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion.Moneda)
                                                                  .Where(t => (t.FacturaMedioPagoRecepcion != null && (idCliente == -1 || t.FacturaMedioPagoRecepcion.Factura.IDCliente == idCliente))
                                                                        && (t.ChequeFecha.HasValue && t.ChequeFecha.Value > DateTime.Today))
                                                                  .ToList();
            // Same query for checks tied to a receipt payment; a check linked to neither kind of
            // payment is in neither list.
            List<ChequeRecibido> chequesRecibidosRecibo = Context.ChequesRecibidosSet
                                                                  .Include(x => x.ReciboMedioPagoRecepcion)
                                                                  .Include(x => x.ReciboMedioPagoRecepcion.Recibo)
                                                                  .Include(x => x.ReciboMedioPagoRecepcion.ChequeBanco)
                                                                  .Include(x => x.ReciboMedioPagoRecepcion.Moneda)
                                                                  .Where(t => (t.ReciboMedioPagoRecepcion != null && (idCliente == -1 || t.ReciboMedioPagoRecepcion.Recibo.IDCliente == idCliente))
                                                                        && (t.ChequeFecha.HasValue && t.ChequeFecha.Value > DateTime.Today))
                                                                  .ToList();
            // Invoice checks are mapped with esFactura true and idFacturaMedioPago set, leaving
            // idReciboMedioPago unset; the amount comes from the payment row, not from the check.
            var cheques = chequesRecibidosFactura.Select(fmp => new ChequeDiferidoClienteMayorista()
            {
                esFactura = true,
                idDocumento = fmp.FacturaMedioPagoRecepcion.Factura.IDDocumento,
                idFacturaMedioPago = fmp.IDFacturaMedioPago,
                moneda = fmp.FacturaMedioPagoRecepcion.Moneda,
                fecha = fmp.ChequeFecha.Value,
                numero = fmp.ChequeNumero,
                serie = fmp.ChequeSerie,
                titular = fmp.ChequeTitular,
                banco = fmp.FacturaMedioPagoRecepcion.ChequeBanco.Nombre,
                monto = fmp.FacturaMedioPagoRecepcion.Monto
            }).ToList();

            // Receipt checks follow the invoice ones with esFactura false and only
            // idReciboMedioPago set, so callers must read the flag to know which ID field holds
            // the link.
            cheques.AddRange(chequesRecibidosRecibo.Select(fmp => new ChequeDiferidoClienteMayorista()
                {
                    esFactura = false,
                    idDocumento = fmp.ReciboMedioPagoRecepcion.Recibo.IDDocumento,
                    idReciboMedioPago = fmp.IDReciboMedioPago,
                    moneda = fmp.ReciboMedioPagoRecepcion.Moneda,
                    fecha = fmp.ChequeFecha.Value,
                    numero = fmp.ChequeNumero,
                    serie = fmp.ChequeSerie,
                    titular = fmp.ChequeTitular,
                    banco = fmp.ReciboMedioPagoRecepcion.ChequeBanco.Nombre,
                    monto = fmp.ReciboMedioPagoRecepcion.Monto
                }).ToList());

            // No sorting is applied; the order is invoice checks then receipt checks, each in the
            // order the database returned them.
            return cheques;
        }
        /// <summary>
        /// Lists received checks created between FechaDesde and FechaHasta, both inclusive,
        /// optionally narrowed to one cash box, currency and client. Because FechaCreacion is
        /// compared with full timestamps, a FechaHasta at midnight keeps only checks created up to
        /// that instant, not the rest of that day.
        /// </summary>
        internal List<ConsultaMediosPagoData> GetChequesRecibidos(DateTime FechaDesde, DateTime FechaHasta, EntityID<MileLio.Entities.Caja> caja, EntityID<MileLio.Entities.Moneda> moneda, EntityID<MileLio.Entities.Cliente> cliente)
        {

            // Each null filter becomes -1, and every condition below is written as equal to the ID
            // or the ID is -1.
            long idCaja = caja.GetIDOrMenos1IfNull();
            long idMoneda = moneda.GetIDOrMenos1IfNull();
            long idCliente = cliente.GetIDOrMenos1IfNull();

            // Only checks with no purchase invoice, no cash movement and no Dato4 are kept. The
            // cash box is matched through the POS's accumulating box, and the currency through the
            // payment row, not the invoice.
            List<ChequeRecibido> chequesRecibidosFactura = Context.ChequesRecibidosSet
                                                                  .Include(x => x.FacturaMedioPagoRecepcion)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion.TipoMedioPago)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion.Factura)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion.Factura.Moneda)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion.Factura.Sucursal)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion.Factura.POS)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion.Factura.POS.CajaAcumula)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion.ChequeBanco)
                                                                  .Include(x => x.FacturaMedioPagoRecepcion.Moneda)
                                                                  .Where(x => x.IDFacturaCompra == null && x.IDMovimientoCaja == null && x.Dato4 == null).Where(t => (t.FacturaMedioPagoRecepcion != null && (t.FacturaMedioPagoRecepcion.Factura.POS.IDCajaAcumula == idCaja || idCaja == -1)
                                                                        && (t.FacturaMedioPagoRecepcion.IDMoneda == idMoneda || idMoneda == -1) && t.FechaCreacion >= FechaDesde && t.FechaCreacion <= FechaHasta && (idCliente == -1 || t.FacturaMedioPagoRecepcion.Factura.IDCliente == idCliente))).ToList();
            // The receipt query applies the same conditions through the receipt, its POS and the
            // receipt payment, so both halves of the result follow one set of rules.
            List<ChequeRecibido> chequesRecibidosRecibo = Context.ChequesRecibidosSet
                                                                  .Include(x => x.ReciboMedioPagoRecepcion)
                                                                  .Include(x => x.ReciboMedioPagoRecepcion.Recibo)
                                                                  .Include(x => x.ReciboMedioPagoRecepcion.TipoMedioPago)
                                                                  .Include(x => x.ReciboMedioPagoRecepcion.Recibo.Moneda)
                                                                  .Include(x => x.ReciboMedioPagoRecepcion.Recibo.Sucursal)
                                                                  .Include(x => x.ReciboMedioPagoRecepcion.Recibo.POS)
                                                                  .Include(x => x.ReciboMedioPagoRecepcion.Recibo.POS.CajaAcumula)
                                                                  .Include(x => x.ReciboMedioPagoRecepcion.ChequeBanco)
                                                                  .Include(x => x.ReciboMedioPagoRecepcion.Moneda)
                                                                  .Where(x => x.IDFacturaCompra == null && x.IDMovimientoCaja == null && x.Dato4 == null).Where(t => (t.ReciboMedioPagoRecepcion != null && (t.ReciboMedioPagoRecepcion.Recibo.POS.IDCajaAcumula == idCaja || idCaja == -1)
                                                                        && (t.ReciboMedioPagoRecepcion.IDMoneda == idMoneda || idMoneda == -1) && t.FechaCreacion >= FechaDesde && t.FechaCreacion <= FechaHasta && (idCliente == -1 || t.ReciboMedioPagoRecepcion.Recibo.IDCliente == idCliente))).ToList();

            // The mapping runs in memory after ToList, so it relies on the Includes above; Fecha
            // is the document date while the date filter used the check's creation date.
            List<ConsultaMediosPagoData> recibidos = chequesRecibidosFactura.Select(fmp => new ConsultaMediosPagoData()
            {
                EsFactura = true,
                IDFacturaMedioPago = fmp.FacturaMedioPagoRecepcion.IDFacturaMediopago,
                IDDocumento = fmp.FacturaMedioPagoRecepcion.Factura.IDDocumento,
                DocumentoNro = fmp.FacturaMedioPagoRecepcion.Factura.NumeroInterno,
                DocumentoSerie = fmp.FacturaMedioPagoRecepcion.Factura.SerieInterna,
                Sucursal = fmp.FacturaMedioPagoRecepcion.Factura.Sucursal.Nombre,
                IDSucursal = fmp.FacturaMedioPagoRecepcion.Factura.IDSucursal,
                Caja = fmp.FacturaMedioPagoRecepcion.Factura.POS.CajaAcumula.NombreCaja,
                Moneda = fmp.FacturaMedioPagoRecepcion.Moneda.Simbolo,
                TipoMedioPago = fmp.FacturaMedioPagoRecepcion.TipoMedioPago.Nombre,
                TipoMedioPagoTipo = (TipoMPago)fmp.FacturaMedioPagoRecepcion.TipoMedioPago.tMedioPago,
                VentaSinSigno = fmp.FacturaMedioPagoRecepcion.Monto,
                Fecha = fmp.FacturaMedioPagoRecepcion.Factura.FechaDocumento,
                IDMoneda = fmp.FacturaMedioPagoRecepcion.IDMoneda.Value,
                ChequeVencimiento = fmp.ChequeFecha.GetValueOrDefault(),
                ChequeNumero = fmp.ChequeNumero,
                ChequeSerie = fmp.ChequeSerie,
                ChequeTitular = fmp.ChequeTitular,
                IDBancoCheque = fmp.ChequeIDBanco.Value,
                ChequeBancoNombre = fmp.FacturaMedioPagoRecepcion.ChequeBanco.Nombre,
            }).ToList();
            // Receipt rows reuse the IDFacturaMedioPago field to hold the receipt payment ID, so
            // EsFactura false is the only way to tell the two kinds of ID apart.
            recibidos.AddRange(chequesRecibidosRecibo.Select(fmp => new ConsultaMediosPagoData()
                                                                    {
                                                                        EsFactura = false,
                                                                        IDFacturaMedioPago = fmp.ReciboMedioPagoRecepcion.IDReciboMedioPago,
                                                                        IDDocumento = fmp.ReciboMedioPagoRecepcion.Recibo.IDDocumento,
                                                                        DocumentoNro = fmp.ReciboMedioPagoRecepcion.Recibo.NumeroInterno,
                                                                        DocumentoSerie = fmp.ReciboMedioPagoRecepcion.Recibo.SerieInterna,
                                                                        Sucursal = fmp.ReciboMedioPagoRecepcion.Recibo.Sucursal.Nombre,
                                                                        IDSucursal = fmp.ReciboMedioPagoRecepcion.Recibo.IDSucursal,
                                                                        Caja = fmp.ReciboMedioPagoRecepcion.Recibo.POS.CajaAcumula.NombreCaja,
                                                                        Moneda = fmp.ReciboMedioPagoRecepcion.Moneda.Simbolo,
                                                                        TipoMedioPago = fmp.ReciboMedioPagoRecepcion.TipoMedioPago.Nombre,
                                                                        TipoMedioPagoTipo = (TipoMPago)fmp.ReciboMedioPagoRecepcion.TipoMedioPago.tMedioPago,
                                                                        VentaSinSigno = fmp.ReciboMedioPagoRecepcion.Monto,
                                                                        Fecha = fmp.ReciboMedioPagoRecepcion.Recibo.FechaDocumento,
                                                                        IDMoneda = fmp.ReciboMedioPagoRecepcion.IDMoneda.Value,
                                                                        ChequeVencimiento = fmp.ChequeFecha.GetValueOrDefault(),
                                                                        ChequeNumero = fmp.ChequeNumero,
                                                                        ChequeSerie = fmp.ChequeSerie,
                                                                        ChequeTitular = fmp.ChequeTitular,
                                                                        IDBancoCheque = fmp.ChequeIDBanco.Value,
                                                                        ChequeBancoNombre = fmp.ReciboMedioPagoRecepcion.ChequeBanco.Nombre,
                                                                    }).ToList());

            // As in GetChequesDiferidos, the list is unsorted with invoice rows first.
            return recibidos;
        }
        /// <summary>
        /// Loads one receipt payment together with the receipt's client, POS, branch address and
        /// company, the payment type, currency, card bank, and the payment plan with its card, so
        /// card data for the receipt can be read without further queries.
        /// </summary>
        internal ReciboMedioPago GetMedioPagoTarjetaCreditoFromRecibo(EntityID<ReciboMedioPago> id)
        {
            // FirstOrDefault reads at most one row matching the given ID.
            var p = Context.EmptyReciboMedioPagoSet.Include(x => x.Recibo.Cliente)
                .Include(x => x.Recibo.POS)
                .Include(x => x.Recibo.Sucursal.Direccion)
                .Include(x => x.Recibo.Sucursal.Empresa)
                .Include(x => x.TipoMedioPago)
                .Include(x => x.Moneda)
                .Include(x => x.TarjetaCreditoBanco)
                .Include(x => x.TarjetaCreditoPlanPagos.TarjetaCredito)
                .Where(x => x.IDReciboMedioPago == id.ID).FirstOrDefault();

            // The receipt's series and internal number are copied into TarjetaCreditoNroDGI on the
            // loaded entity before it is returned, so callers read that value from the payment
            // itself.
            p.TarjetaCreditoNroDGI = p.Recibo.SerieYNroInterno;

            return p;
        }
        /// <summary>
        /// Works out the date a card payment will be collected as today plus a number of days. A
        /// temporary payment plan takes precedence over the stored one, and a promotion's own
        /// collection days take precedence over the plan's. For example, a promotion with
        /// DiasParaCobro 30 gives today plus 30 days whatever the plan says, while a promotion
        /// without a value and a plan with 45 gives today plus 45.
        /// </summary>
        internal DateTime GetFechaCobroMedioPagoTarjeta(FacturaMedioPago fmp)
        {
            //Si dias para cobro de la promo es nulo o no esta configurada usamos los de la tarjeta
            var planPagos = fmp.PlanPagosTemp ?? fmp.TarjetaCreditoPlanPagos;
            // Starts at zero and is always replaced by one of the two branches below.
            int diasParaCobro = 0;
            // With no plan at all there is nothing to count from, so the case is reported as
            // information and the collection date falls back to today.
            if (planPagos == null)
            {
                // The message carries the payment and invoice IDs so the affected rows can be
                // located.
                MileLio.Commons.ErrorReporter.ReportError("ID MP: " + fmp.ID.ToString() + "ID Factura: " + fmp.IDFactura.ToString(), "INFO:Plan pagos es NULL en FacturacionMgr ln: 1657");
                return DateTime.Today;
            }
            // HasValue is what decides here, so a promotion set to 0 days still overrides the plan
            // and gives today.
            if (fmp.TarjetaCreditoPromocionFinanciera != null && fmp.TarjetaCreditoPromocionFinanciera.DiasParaCobro.HasValue) diasParaCobro = fmp.TarjetaCreditoPromocionFinanciera.DiasParaCobro.Value;
            else diasParaCobro = planPagos.DiasParaCobro;

            // The date counts from the day of the call, not from the invoice date, so calling it
            // again on a later day gives a later collection date.
            return DateTime.Today.AddDays(diasParaCobro);
        }
    }
}
