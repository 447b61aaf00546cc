/*
 * Seeds one client's credit invoice, credit note, two-instalment invoice, cash invoice and two
 * receipts, then reads them back through FacturacionCommonMgr. The checks cover what each receipt
 * paid, the cash count it belongs to, the receipt filters, the client's pending items on the
 * printable receipt, and the client's post-dated cheques. Every test opens its own context through
 * _db and builds the manager with the Mgr helper. Cheque and cash count rows are inserted only by
 * the tests that need them, on top of the constructor's seed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.CommonBL
{
    /// <summary>
    /// Recibos de cobranza (FacturacionCommonMgr.BusquedaRecibos/.BusquedaValesYDatosRecibo): la consulta de recibos con lo que paga cada
    /// uno (GetRecibosByFilter) y el recibo para imprimir con las facturas, cuotas y recibos que el
    /// cliente tiene pendientes (GetReciboForPrint). Cliente 10 con: factura 50 a crédito (100, pendientes
    /// 40), nota de crédito 51 (30, pendientes 30), factura 52 en dos cuotas de 100 (la 1 saldada), factura
    /// contado 53 (sin pendiente); recibo 60 (paga 60 de la 50, la 51 y la cuota 1 de la 52) y recibo 61 a
    /// cuenta (50, 20 sin asignar).
    /// </summary>
    [Collection("CommonBL")]
    public class RecibosTests : CommonBLTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so this seed runs before every test. Rows are
        /// inserted parents first: document types, clients and documents come before the invoices,
        /// instalments and receipts that reuse their IDs.
        /// </summary>
        public RecibosTests()
        {
            // All three types are sales documents. Only type 2 is marked Es_Devolucion, and the
            // tests expect the credit note's amounts with a negative sign.
            _db.Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Tipo, Nombre, Es_Devolucion) VALUES (1, {0}, 'Factura Crédito', 0), (2, {0}, 'Nota de Crédito', 1), (3, {0}, 'Recibo', 0)", (int)TipoDoc.VENTA);
            _db.Sql("INSERT INTO Cliente (ID_Cliente, Nombre, ID_Empresa) VALUES (10, 'Ana', 1), (11, 'Otro', 1)");
            // Documents 50 to 53 are the invoices and 60 to 61 the receipts. All are dated Hoy and
            // none is Borrado.
            _db.Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Serie_Interna, Numero_Interno, Borrado) VALUES " +
                    "(50, {0}, 1, 1, 1, 1, 'A', 50, 0), (51, {0}, 2, 1, 1, 1, 'A', 51, 0), (52, {0}, 1, 1, 1, 1, 'A', 52, 0), (53, {0}, 1, 1, 1, 1, 'A', 53, 0), " +
                    "(60, {0}, 3, 1, 1, 1, 'R', 60, 0), (61, {0}, 3, 1, 1, 1, 'R', 61, 0)", Hoy);
            // Importe_Pendiente NULL on cash invoice 53 is what the print test expects to keep it
            // off the pending list. Invoice 52's pending 100 equals its unpaid second instalment.
            _db.Sql("INSERT INTO Factura (ID_Documento, ID_Cliente, Total_Final_Iva_Incl, Importe_Pendiente) VALUES (50, 10, 100, 40), (51, 10, 30, 30), (52, 10, 200, 100), (53, 10, 70, NULL)");
            // Instalment 1 is settled (Monto_Pago equals Monto and FECHA_SALDADO is set).
            // Instalment 2 falls due a month later with nothing paid.
            _db.Sql("INSERT INTO FACTURA_VENCIMIENTO (ID_FACTURA_VENCIMIENTO, ID_FACTURA, CUOTA, TOTAL_CUOTAS, Monto, Monto_Pago, FECHA_VENCIMIENTO, FECHA_SALDADO) VALUES " +
                    "(1, 52, 1, 2, 100, 100, {0}, {0}), (2, 52, 2, 2, 100, 0, {1}, NULL)", Hoy, Hoy.AddMonths(1));
            // Receipt 60 totals 60 - 30 + 100 = 130, the sum of its payment rows below, so nothing
            // is left to assign. Receipt 61 keeps 20 of its 50 unassigned.
            _db.Sql("INSERT INTO RECIBO (ID_DOCUMENTO, ID_CLIENTE, ID_ARQUEO_APERTURA, Monto_Total, Monto_Pendiente_Asignar) VALUES (60, 10, 1, 130, 0), (61, 10, 1, 50, 20)");
            // The credit note's payment is stored already negative (-30), not turned negative on
            // read.
            _db.Sql("INSERT INTO RECIBO_DOCUMENTO_PAGO (ID_RECIBO_DOCUMENTO, ID_RECIBO, ID_DOCUMENTO_PAGO, Monto_Pago, Valor_Cotizacion) VALUES (1, 60, 50, 60, 1), (2, 60, 51, -30, 1)");
            // This payment points at instalment row 1, not at an invoice; the test expects it
            // reported under invoice 52.
            _db.Sql("INSERT INTO RECIBO_VENCIMIENTO_PAGO (ID_RECIBO_VENCIMIENTO, ID_RECIBO, ID_VENCIMIENTO, Monto_Pago, Valor_Cotizacion) VALUES (1, 60, 1, 100, 1)");
        }

        /// <summary>
        /// The company and branch are read through the same context the manager will query.
        /// </summary>
        private FacturacionCommonMgr Mgr(MileLioEntities ctx)
        {
            return new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
        }

        [Fact]
        public void El_recibo_lista_los_documentos_que_paga_y_despues_las_cuotas_con_signo()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                // Single() also checks that an ID list of one receipt yields exactly one result.
                ReciboSelectionData recibo = Mgr(ctx).GetRecibosByFilter(new List<long> { 60 }, false).Single();

                Assert.Equal("Ana", recibo.ClienteNombre);
                // Document payments come first and the instalment last, even though its invoice 52
                // sorts after 51 anyway.
                Assert.Equal(new long[] { 50, 51, 52 }, recibo.DocumentosPagos.Select(x => x.DocuemntoPagoID).ToArray());
                Assert.Equal(new[] { false, false, true }, recibo.DocumentosPagos.Select(x => x.EsVencimiento).ToArray());
                // La nota de crédito cuenta en negativo; la cuota es la 1 de 2 de la factura 52.
                Assert.Equal(new[] { 100m, -30m, 100m }, recibo.DocumentosPagos.Select(x => x.MontoTotal).ToArray());
                // MontoPago is what this receipt paid of each item, against MontoTotal above: 60
                // of invoice 50's 100, the whole instalment of 100.
                Assert.Equal(new[] { 60m, -30m, 100m }, recibo.DocumentosPagos.Select(x => x.MontoPago).ToArray());
                // Last() is the instalment because instalments are listed after the document
                // payments.
                var cuota = recibo.DocumentosPagos.Last();
                Assert.Equal(1m, cuota.Cuota);
                Assert.Equal(2m, cuota.TotalCuotas);
            }
        }

        /// <summary>
        /// Receipt 60 carries ID_ARQUEO_APERTURA 1. The closing count is found through the row
        /// whose ID_Apertura_Caja points back at that opening.
        /// </summary>
        [Fact]
        public void El_recibo_de_una_caja_ya_cerrada_trae_el_arqueo_de_cierre()
        {
            // Row 1 is the opening count, with no parent. Row 2 is a Cierre eight hours later on
            // the same cash register, linked to opening 1.
            _db.Sql("INSERT INTO Arqueo_Caja (ID_Arqueo_Caja, Fecha, Tipo_Arqueo, ID_Caja, ID_Apertura_Caja) VALUES (1, {0}, {1}, 1, NULL), (2, {2}, {3}, 1, 1)",
                Hoy, (int)TipoArqueo.Inicial, Hoy.AddHours(8), (int)TipoArqueo.Cierre);
            using (MileLioEntities ctx = _db.Context())
            {
                ReciboSelectionData recibo = Mgr(ctx).GetRecibosByFilter(new List<long> { 60 }, false).Single();

                Assert.Equal(1L, recibo.IDArqueoApertura);
                Assert.Equal(2L, recibo.IDArqueoCierre);
            }
        }

        [Fact]
        public void Los_filtros_de_recibos_eligen_por_factura_pagada_o_por_importe_sin_asignar()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = Mgr(ctx);
                // La factura 52 se paga sólo por una cuota: el recibo 60 la encuentra igual.
                Assert.Equal(new long[] { 60 }, mgr.GetRecibosByFilter(null, false, facturaPagaID: new EntityID<Factura>(52)).Select(x => x.ID).ToArray());
                // Only receipt 61 has a nonzero Monto_Pendiente_Asignar (20); receipt 60's is 0.
                Assert.Equal(new long[] { 61 }, mgr.GetRecibosByFilter(null, false, new EntityID<Cliente>(10), soloConImportesPendientes: true).Select(x => x.ID).ToArray());
                // Client 11 has no receipts, which yields an empty result rather than an
                // exception.
                Assert.Empty(mgr.GetRecibosByFilter(null, false, new EntityID<Cliente>(11)));
                Assert.Throws<ErrorDeProgramacionException>(() => mgr.GetRecibosByFilter(new List<long>(), false));
            }
        }

        [Fact]
        public void El_recibo_para_imprimir_trae_lo_pendiente_del_cliente_facturas_primero()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                // The given null is the pending list, so the manager computes it.
                ReciboSelectionData recibo = Mgr(ctx).GetReciboForPrint(new EntityID<Recibo>(61), false, null);

                List<PagoFacturaSelectionData> pendientes = recibo.FacturasClientePendientesPago;
                // La factura contado (sin pendiente) no está; de la 52 sólo la cuota sin saldar.
                Assert.Equal(new[] { "FACTURA", "FACTURA", "VENCIMIENTO", "RECIBO" }, pendientes.Select(x => x.TipoRegistro).ToArray());
                // The receipt being printed (61) is listed among the pending items itself, under
                // its own ID, because it still has 20 unassigned.
                Assert.Equal(new long[] { 50, 51, 52, 61 }, pendientes.Select(x => x.Data.ID).ToArray());
                // Index 2 is the VENCIMIENTO row: the unsettled instalment 2 of invoice 52.
                Assert.Equal(2m, pendientes[2].Vencimiento.Cuota);

                // Lo que se paga de cada una es su pendiente; la nota de crédito y lo no asignado del recibo restan.
                pendientes.ForEach(x => x.PagarPendiente());
                // Traced from the seed: invoice 50 has 40 pending, the credit note -30, instalment
                // 2 has 100 (Monto 100 minus Monto_Pago 0), and receipt 61's 20 unassigned becomes
                // -20.
                Assert.Equal(new decimal?[] { 40m, -30m, 100m, -20m }, pendientes.Select(x => x.Pagar).ToArray());
            }
        }

        [Fact]
        public void Una_lista_de_pendientes_dada_reemplaza_la_calculada()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = Mgr(ctx);
                var dada = new List<PagoFacturaSelectionData>();
                // Assert.Same checks reference identity: a list passed in is put on the receipt as
                // is, not copied or refilled.
                Assert.Same(dada, mgr.GetReciboForPrint(new EntityID<Recibo>(61), false, dada).FacturasClientePendientesPago);
                // Receipt 99 was never seeded.
                Assert.Throws<EntityNotFoundException>(() => mgr.GetReciboForPrint(new EntityID<Recibo>(99), false, null));
            }
        }

        [Fact]
        public void Los_cheques_diferidos_del_cliente_son_los_de_fecha_futura_de_sus_facturas_y_recibos()
        {
            _db.Sql("INSERT INTO Banco (ID_Banco, Nombre) VALUES (1, 'Banco Uno')");
            // A cheque payment of 70 on cash invoice 53 of client 10.
            _db.Sql("INSERT INTO Factura_Medio_Pago (ID_Factura_Medio_pago, Monto, ID_Factura, ID_Moneda, Cheque_ID_Banco) VALUES (1, 70, 53, 1, 1)");
            _db.Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Borrado) VALUES (54, {0}, 1, 1, 1, 1, 0)", Hoy);
            _db.Sql("INSERT INTO Factura (ID_Documento, ID_Cliente, Total_Final_Iva_Incl) VALUES (54, 11, 80)");
            _db.Sql("INSERT INTO Factura_Medio_Pago (ID_Factura_Medio_pago, Monto, ID_Factura, ID_Moneda, Cheque_ID_Banco) VALUES (2, 80, 54, 1, 1)");
            // Receipt 61 was paid with two cheques, 30 + 20 = 50, its Monto_Total.
            _db.Sql("INSERT INTO Recibo_Medio_Pago (ID_Recibo_Medio_pago, Monto, ID_Recibo, ID_Moneda, Cheque_ID_Banco) VALUES (1, 30, 61, 1, 1), (2, 20, 61, 1, 1)");
            // Cheques 1 to 3 are dated ten days ahead. Cheque 4 is dated Hoy, and the test expects
            // that to count as no longer post-dated.
            _db.Sql("INSERT INTO Cheque_Recibido (ID_Cheque_Recibido, Cheque_Numero, Cheque_Serie, Cheque_Fecha, ID_FACTURA_MEDIO_PAGO, ID_RECIBO_MEDIO_PAGO) VALUES " +
                    "(1, '100', 'A', {0}, 1, NULL), (2, '200', 'A', {0}, 2, NULL), (3, '300', 'B', {0}, NULL, 1), (4, '400', 'B', {1}, NULL, 2)", Hoy.AddDays(10), Hoy);
            using (MileLioEntities ctx = _db.Context())
            {
                // El 200 es de otro cliente y el 400 vence hoy (ya no es diferido).
                var cheques = Mgr(ctx).GetChequesDiferidos(new EntityID<Cliente>(10));
                // The text joins serie and number with a hyphen. Invoice cheques are expected
                // before receipt cheques.
                Assert.Equal(new[] { "A-100", "B-300" }, cheques.Select(x => x.serieYNumero).ToArray());
                Assert.Equal(new[] { true, false }, cheques.Select(x => x.esFactura).ToArray());
                Assert.Equal(new[] { 53L, 61L }, cheques.Select(x => x.idDocumento).ToArray());
                // monto is the payment row's amount: 30 is receipt 61's first payment, not the
                // receipt's 50.
                Assert.Equal(new[] { 70m, 30m }, cheques.Select(x => x.monto).ToArray());
                Assert.All(cheques, x => Assert.Equal("Banco Uno", x.banco));
            }
        }
    }
}
