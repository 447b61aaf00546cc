/*
 * Exercises FacturacionCommonMgr against the SQLite test database: it converts amounts to local
 * currency with interbank rates, queries pending purchase invoices, deletes a purchase invoice
 * together with its cash reversals, creates vouchers by hand or from CSV rows, moves gift-card
 * codes between vouchers and splits a payment term into instalments. Each test seeds its own rows
 * with _db.Sql on top of the company, branches and currencies that CommonBLTestDb inserts, then
 * works through one MileLioEntities context. Where writes must be checked, the test saves and
 * opens a second context, so assertions read persisted rows rather than tracked objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.PresentationModelDefinitions;
using Xunit;

namespace MileLio.Tests.CommonBL
{
    /// <summary>
    /// Facturas de compra y vales (FacturacionCommonMgr.EliminacionFacturaCompraYVales/.CotizacionYVencimientosRecibo): importes pasados a moneda local con la
    /// cotización interbancaria, la baja de una factura de compra con sus extornos, y la creación de
    /// vales (a mano, por CSV) y su código de gift card.
    /// </summary>
    [Collection("CommonBL")]
    public class ComprasValesTests : CommonBLTests
    {
        public ComprasValesTests()
        {
            // This runs before every test, since xUnit creates a new instance per test. The
            // voucher net amount (122 → 100) and IDImpuestoIVA 1 depend on this 22% rate being the
            // company's tax.
            _db.Sql("INSERT INTO Impuesto (ID_Impuesto, Nombre, Tasa) VALUES (1, 'IVA', 22)");
            _db.Sql("UPDATE Empresa SET ID_ImpuestoIVA = 1");
        }

        /// <summary>
        /// Builds a manager bound to ctx, with company 1 and branch 1 loaded through that same
        /// context; the second constructor argument is null in every test here.
        /// </summary>
        private FacturacionCommonMgr Mgr(MileLioEntities ctx)
        {
            return new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
        }

        [Fact]
        public void Los_importes_pasan_a_moneda_local_con_la_cotizacion_interbancaria_mas_reciente_a_la_fecha()
        {
            // Three interbank rates for currency 2: 38 ten days back, 40 three days back and 45
            // tomorrow. A lookup for yesterday must pick 40 and skip the future one.
            _db.Sql("INSERT INTO Cotizacion_Interbancaria (ID_Cotizacion_Interbancaria, ID_MONEDA, FECHA, VALOR) VALUES (1, 2, {0}, 38), (2, 2, {1}, 40), (3, 2, {2}, 45)",
                Hoy.AddDays(-10), Hoy.AddDays(-3), Hoy.AddDays(1));
            using (MileLioEntities ctx = _db.Context())
            {
                var importes = new List<ImporteMoneda>
                {
                    new ImporteMoneda { IDMoneda = 1, Importe = 100 },
                    new ImporteMoneda { IDMoneda = 2, Importe = 10 },
                    new ImporteMoneda { IDMoneda = 2, Importe = 5 }
                };

                // The conversion date is yesterday, so the most recent rate on or before it is 40,
                // from three days back.
                List<ImporteMoneda> enPesos = Mgr(ctx).ConvertirImportesAMonedaLocalCotizacionInterbancaria(Hoy.AddDays(-1), importes);

                // 100 pesos stay 100, while 10 × 40 = 400 and 5 × 40 = 200, in the same order as
                // the input list.
                Assert.Equal(new[] { 100m, 400m, 200m }, enPesos.Select(x => x.Importe));
                // Every result carries local currency 1, including the amounts that started in
                // currency 2.
                Assert.All(enPesos, x => Assert.Equal(1L, x.IDMoneda));
                // Sin cotización a la fecha no se convierte.
                Assert.Throws<BusinessException>(() => Mgr(ctx).ConvertirImportesAMonedaLocalCotizacionInterbancaria(Hoy.AddDays(-20), importes));
            }
        }

        [Fact]
        public void La_consulta_de_facturas_de_compra_pendientes_trae_las_del_proveedor_con_sus_cuotas_y_el_iva_de_la_empresa()
        {
            _db.Sql("INSERT INTO Impuesto (ID_Impuesto, Nombre, Tasa) VALUES (3, 'IVA mínimo', 10)");
            // Switches the company tax to 3 at 10%, so ImpuestoEmpresaID and ImpuestoEmpresaTasa
            // must come from the company and not from tax 1 seeded by the constructor.
            _db.Sql("UPDATE Empresa SET ID_ImpuestoIVA = 3");
            _db.Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Nombre, Es_Contado) VALUES (5, 'Factura Compra Crédito', 0)");
            _db.Sql("INSERT INTO Proveedor (ID_Proveedor, Nombre, Num_Reg_Impositivo) VALUES (7, 'Telas SA', '2107'), (8, 'Otro', '2108')");
            // Invoice 50 is in currency 2 (USD), while 51 and 52 are in local currency; all three
            // share type 5, company 1 and branch 1.
            _db.Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision) VALUES (50, {0}, 5, 1, 2, 1), (51, {0}, 5, 1, 1, 1), (52, {0}, 5, 1, 1, 1)", Hoy);
            _db.Sql("INSERT INTO C_Factura_Compra (ID_Documento, Total_Final_Iva_Incl, Importe_Pendiente, ID_Proveedor) VALUES (50, 1000, 300, 7), (51, 500, 0, 7), (52, 800, 800, 8)");
            _db.Sql("INSERT INTO C_FACTURA_COMPRA_VENCIMIENTO (ID_FACTURA_COMPRA_VENCIMIENTO, ID_Factura_Compra, CUOTA, TOTAL_CUOTAS, Monto, Monto_Pago, FECHA_VENCIMIENTO) VALUES (1, 50, 1, 2, 500, 500, {0}), (2, 50, 2, 2, 500, 200, {1})", Hoy, Hoy.AddDays(30));
            // The view rows mirror the three invoices and carry their totals; invoice 50 has taxes
            // of 180 on a total of 1000.
            _db.Sql("INSERT INTO VW_Facturas_Compra (IDDocumento, FechaDocumento, IDMoneda, SerieInterna, NumeroInterno, IDTipoDocumento, TotalImpuestos, TotalFinalIVAInc, ImportePendiente, IDProveedor, ProveedorNombre) VALUES " +
                    "(50, {0}, 2, 'A', 1, 5, 180, 1000, 300, 7, 'Telas SA'), (51, {0}, 1, 'A', 2, 5, 90, 500, 0, 7, 'Telas SA'), (52, {0}, 1, 'A', 3, 5, 144, 800, 800, 8, 'Otro')", Hoy);
            using (MileLioEntities ctx = _db.Context())
            {
                // Only the provider argument and one true flag are set. Provider 7 owns 50 and 51,
                // yet only 50, with 300 still pending, is expected; 51 is fully paid.
                List<FacturaCompraSelectionData> facturas = Mgr(ctx).GetFacturasCompra(null, null, null, null, null, null, null, null, null, new EntityID<Proveedor>(7), true, null);

                FacturaCompraSelectionData f = Assert.Single(facturas);
                Assert.Equal(50L, f.ID);
                Assert.Equal("Telas SA", f.ProveedorNombre);
                // ProveedorRUT holds the provider's Num_Reg_Impositivo.
                Assert.Equal("2107", f.ProveedorRUT);
                Assert.Equal("USD", f.MonedaCodigo);
                Assert.Equal(1000m, f.TotalFinalIVAIncl);
                // 820 = total 1000 minus the 180 of taxes in the view row.
                Assert.Equal(820m, f.TotalNeto);
                Assert.Equal(300m, f.ImportePendiente);
                // The pending amount of each instalment is Monto − Monto_Pago: 500 − 500 = 0 for
                // instalment 1 and 500 − 200 = 300 for instalment 2, matching the invoice's 300.
                Assert.Equal(new[] { 0m, 300m }, f.Vencimientos.OrderBy(x => x.Cuota).Select(x => x.ImportePendiente));
                Assert.Equal(3L, f.ImpuestoEmpresaID);
                Assert.Equal(10d, f.ImpuestoEmpresaTasa);
            }
        }

        /// <summary>Factura de compra 50 de 1000 con una línea, un pago en efectivo, una cuota y su movimiento de caja, en la caja abierta del POS 1.</summary>
        private void FacturaCompra(decimal pendiente)
        {
            _db.Sql("INSERT INTO Caja (ID_Caja, Nombre_caja, ID_Sucursal) VALUES (1, 'Caja 1', 1)");
            _db.Sql("INSERT INTO POS (ID_POS, Numero, Descripcion, ID_Sucursal, ID_Caja_Acumula) VALUES (1, '1', 'POS 1', 1, 1)");
            // An Inicial count with no Cierre leaves cash box 1 open; the invoice and its movement
            // reference this count as their opening.
            _db.Sql("INSERT INTO Arqueo_Caja (ID_Arqueo_Caja, Fecha, Tipo_Arqueo, ID_Caja) VALUES (1, {0}, {1}, 1)", Hoy, (int)TipoArqueo.Inicial);
            _db.Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, ID_POS, Serie_Interna, Numero_Interno) VALUES (50, {0}, 5, 1, 1, 1, 1, 'A', 7)", Hoy);
            _db.Sql("INSERT INTO C_Factura_Compra (ID_Documento, Monto, Total_Final_Iva_Incl, Importe_Pendiente, ID_ARQUEO_APERTURA) VALUES (50, 820, 1000, {0}, 1)", pendiente);
            _db.Sql("INSERT INTO C_Factura_Compra_Linea (ID_Factura_C_Linea, ID_Factura_Compra, ID_SKU_Empresa, Cantidad, Precio_Unitario, Total_Linea) VALUES (1, 50, 1000, 1, 820, 1000)");
            _db.Sql("INSERT INTO C_Factura_Compra_Medio_Pago (ID_Factura_C_Medio_pago, Monto, ID_Factura_Compra, ID_Moneda, ID_Tipo_Medio_Pago, Descripcion) VALUES (1, 400, 50, 1, 1, 'Efectivo')");
            // Monto_Pago is 1000 − pendiente: pendiente 1000 gives an unpaid instalment, while 600
            // means 400 is already paid.
            _db.Sql("INSERT INTO C_FACTURA_COMPRA_VENCIMIENTO (ID_FACTURA_COMPRA_VENCIMIENTO, ID_Factura_Compra, CUOTA, TOTAL_CUOTAS, Monto, Monto_Pago, FECHA_VENCIMIENTO) VALUES (1, 50, 1, 1, 1000, {0}, {1})", 1000 - pendiente, Hoy.AddDays(30));
            // The −400 cash movement matches the 400 cash payment, and deleting the invoice has to
            // offset it.
            _db.Sql("INSERT INTO Movimiento_Caja (ID_Movimiento_Caja, Descripcion, Fecha_Hora, Monto, ID_Caja, ID_Moneda, ID_Documento, ID_Tipo_Movimiento_Caja, Cotizacion, ID_Arqueo_Apertura) VALUES (1, 'Pago', {0}, -400, 1, 1, 50, 1, 1, 1)", Hoy);
        }

        [Fact]
        public void Borrar_una_factura_de_compra_impaga_extorna_su_caja_y_borra_la_factura_con_sus_lineas_pagos_y_cuotas()
        {
            FacturaCompra(1000);
            using (MileLioEntities ctx = _db.Context())
            {
                // The deletion only stages changes. SaveChanges persists them, and the fresh
                // context below reads back from the database.
                Mgr(ctx).EliminarFacturaCompra(new EntityID<FacturaCompra>(50));
                ctx.SaveChanges();
            }
            using (MileLioEntities ctx = _db.Context())
            {
                Assert.False(ctx.EmptyFacturaCompraSet.Any(x => x.IDDocumento == 50));
                Assert.False(ctx.EmptyFacturaCompraVencimientoSet.Any());
                Assert.False(ctx.EmptyFacturaCompraLineaSet.Any());
                Assert.False(ctx.EmptyFacturaCompraMedioPagoSet.Any());
                List<MovimientoCaja> movs = ctx.EmptyMovimientoCajaSet.OrderBy(x => x.IDMovimientoCaja).ToList();
                // The original movement stays and one reversal is added: −400 and +400 sum to
                // zero.
                Assert.Equal(2, movs.Count);
                Assert.Equal(0m, movs.Sum(x => x.Monto));
                // The original movement's description gets the invoice reference appended, built
                // from Serie_Interna A and Numero_Interno 7.
                Assert.Equal("Pago(* Compra A-7)", movs[0].Descripcion);
                Assert.StartsWith("(Extorno Compra) ", movs[1].Descripcion);
                // The reversal is booked against opening count 1, the one the invoice was paid
                // under.
                Assert.Equal(1L, movs[1].IDArqueoApertura);
            }
        }

        [Fact]
        public void Una_factura_de_compra_con_pagos_recibidos_o_sin_caja_abierta_no_se_borra()
        {
            // Pendiente 600 means part of the invoice was paid, which blocks the deletion.
            FacturaCompra(600);
            using (MileLioEntities ctx = _db.Context())
            {
                Assert.Throws<BusinessException>(() => Mgr(ctx).EliminarFacturaCompra(new EntityID<FacturaCompra>(50)));
            }
            // Impaga pero con la caja cerrada: sus pagos no pueden extornarse.
            _db.Sql("UPDATE C_Factura_Compra SET Importe_Pendiente = 1000");
            _db.Sql("UPDATE C_FACTURA_COMPRA_VENCIMIENTO SET Monto_Pago = 0");
            // A Cierre count tied to opening 1 closes the box, so the cash movement can no longer
            // be reversed even though nothing is paid.
            _db.Sql("INSERT INTO Arqueo_Caja (ID_Arqueo_Caja, Fecha, Tipo_Arqueo, ID_Caja, ID_Apertura_Caja) VALUES (2, {0}, {1}, 1, 1)", Hoy.AddHours(1), (int)TipoArqueo.Cierre);
            using (MileLioEntities ctx = _db.Context())
            {
                Assert.Throws<BusinessException>(() => Mgr(ctx).EliminarFacturaCompra(new EntityID<FacturaCompra>(50)));
            }
            // After both failed attempts, the invoice and its single original movement are still
            // in place.
            using (MileLioEntities ctx = _db.Context())
            {
                Assert.True(ctx.EmptyFacturaCompraSet.Any(x => x.IDDocumento == 50));
                Assert.Equal(1, ctx.EmptyMovimientoCajaSet.Count());
            }
        }

        [Fact]
        public void Un_vale_guarda_su_neto_sin_iva_y_vence_segun_su_tipo_de_documento()
        {
            // Type 5 calculates taxes and expires after 15 days; type 6 does neither and has 0
            // days.
            _db.Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Nombre, Calcula_Impuestos, Dias_Vencimiento) VALUES (5, 'Vale con IVA', 1, 15), (6, 'Vale', 0, 0)");
            using (MileLioEntities ctx = _db.Context())
            {
                FacturacionCommonMgr mgr = Mgr(ctx);
                // 122 includes the company's 22% IVA; the voucher goes to branch code S1 with
                // gift-card code GC1.
                mgr.CrearVale(null, new EntityID<Moneda>(1), 122m, new EntityID<TipoDocumento>(5), "con IVA", "S1", null, null, 1, "GC1");
                mgr.CrearVale(null, new EntityID<Moneda>(1), 50m, new EntityID<TipoDocumento>(6), "sin IVA", "S2", null, null, 1, null);
                mgr.CrearVale(null, new EntityID<Moneda>(1), 50m, new EntityID<TipoDocumento>(6), "con fecha", "S1", null, Hoy.AddDays(3), 1, null);
                ctx.SaveChanges();
            }
            using (MileLioEntities ctx = _db.Context())
            {
                // Vouchers are keyed by Comentarios, so each created voucher needs a distinct
                // comment.
                Dictionary<string, Vale> vales = ctx.EmptyValeSet.ToList().ToDictionary(x => x.Comentarios);
                // 122 / 1.22 = 100, rounded to two decimals before comparing.
                Assert.Equal(100m, Math.Round(vales["con IVA"].MontoSinIVA, 2));
                Assert.Equal(Hoy.AddDays(15), vales["con IVA"].Vencimiento);
                Assert.Equal(1L, vales["con IVA"].IDImpuestoIVA);
                Assert.Equal(50m, vales["sin IVA"].MontoSinIVA);
                // With no explicit date and a type of 0 days, the voucher expires 30 days out.
                Assert.Equal(Hoy.AddDays(30), vales["sin IVA"].Vencimiento);
                // Branch code S2 resolves to branch 2, not the manager's branch 1.
                Assert.Equal(2L, vales["sin IVA"].IDSucursal);
                // An explicit expiry date takes precedence over the type's days.
                Assert.Equal(Hoy.AddDays(3), vales["con fecha"].Vencimiento);
            }
        }

        [Fact]
        public void Los_vales_por_csv_van_al_cliente_minorista_o_mayorista_de_ese_documento()
        {
            _db.Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Nombre, Calcula_Impuestos, Dias_Vencimiento) VALUES (6, 'Vale', 0, 0)");
            // Client 10 is retail with identity document 123. Clients 11 and 12 are wholesale with
            // tax numbers 2100 and 123, so 123 matches one client of each kind.
            _db.Sql("INSERT INTO Cliente (ID_Cliente, Nombre, Numero_Registro_Impositivo, ID_Empresa) VALUES (10, 'Ana', NULL, 1), (11, 'Comercial SA', '2100', 1), (12, 'Otra SA', '123', 1)");
            _db.Sql("INSERT INTO Cliente_Retail (ID_Cliente, Documento_Identidad) VALUES (10, '123')");
            _db.Sql("INSERT INTO Cliente_Mayorista (ID_Cliente) VALUES (11), (12)");
            var filas = new List<ValeSelectionData>
            {
                new ValeSelectionData { ClienteDocumento = "123", MontoIVAInc = 10, Comentarios = "minorista", SucursalCodigo = "S1", Vencimiento = Hoy.AddDays(5) },
                new ValeSelectionData { ClienteDocumento = "2100", MontoIVAInc = 20, Comentarios = "mayorista", SucursalCodigo = "S1", Vencimiento = Hoy.AddDays(5) }
            };
            using (MileLioEntities ctx = _db.Context())
            {
                // Each row names its client by ClienteDocumento and its branch by SucursalCodigo;
                // currency 1 and type 6 apply to all rows.
                Mgr(ctx).CrearValesPorCSV(filas, new EntityID<Moneda>(1), new EntityID<TipoDocumento>(6));
                ctx.SaveChanges();
            }
            using (MileLioEntities ctx = _db.Context())
            {
                Dictionary<string, Vale> vales = ctx.EmptyValeSet.ToList().ToDictionary(x => x.Comentarios);
                // "123" es documento de un minorista y RUT de un mayorista: gana el minorista.
                Assert.Equal(10L, vales["minorista"].IDCliente);
                // 2100 matches only wholesale client 11.
                Assert.Equal(11L, vales["mayorista"].IDCliente);
            }
            using (MileLioEntities ctx = _db.Context())
            {
                // A document that belongs to no client is rejected with BusinessException.
                var desconocido = new List<ValeSelectionData> { new ValeSelectionData { ClienteDocumento = "999", MontoIVAInc = 1, SucursalCodigo = "S1", Vencimiento = Hoy } };
                Assert.Throws<BusinessException>(() => Mgr(ctx).CrearValesPorCSV(desconocido, new EntityID<Moneda>(1), new EntityID<TipoDocumento>(6)));
            }
        }

        [Fact]
        public void Un_codigo_de_gift_card_pasa_al_vale_si_ningun_vale_vigente_lo_tiene()
        {
            _db.Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision) VALUES (61, {0}, 6, 1, 1, 1), (62, {0}, 6, 1, 1, 1), (63, {0}, 6, 1, 1, 1)", Hoy);
            // Voucher 61 is used (Fecha_Uso set) and holds GC1, 62 has no code, and 63 is unused
            // and holds GC2.
            _db.Sql("INSERT INTO Vale (ID_Documento, Monto, Monto_Sin_IVA, Fecha_Uso, Codigo_GiftCard) VALUES (61, 10, 10, {0}, 'GC1'), (62, 10, 10, NULL, NULL), (63, 10, 10, NULL, 'GC2')", Hoy);
            using (MileLioEntities ctx = _db.Context())
            {
                FacturacionCommonMgr mgr = Mgr(ctx);
                // GC1 is held only by a used voucher, so it may move to 62.
                mgr.AsociarGiftCardVale(new EntityID<Vale>(62), "GC1");
                ctx.SaveChanges();
                // GC2 lo tiene un vale sin usar ni cancelar.
                Assert.Throws<BusinessException>(() => mgr.AsociarGiftCardVale(new EntityID<Vale>(62), "GC2"));
            }
            using (MileLioEntities ctx = _db.Context())
            {
                Dictionary<long, string> codigos = ctx.EmptyValeSet.ToList().ToDictionary(x => x.IDDocumento, x => x.CodigoGiftCard);
                // The used voucher keeps its old code with an asterisk appended, so GC1 itself is
                // left on a single voucher.
                Assert.Equal("GC1*", codigos[61]);
                Assert.Equal("GC1", codigos[62]);
                // The rejected call neither took GC2 from 63 nor replaced 62's GC1.
                Assert.Equal("GC2", codigos[63]);
            }
        }

        [Fact]
        public void Un_termino_con_porcentaje_contado_genera_la_entrega_y_reparte_el_resto_en_cuotas()
        {
            // Two due dates within 60 days, with 20% paid in cash at the invoice date.
            _db.Sql("INSERT INTO Termino_Pago (ID_Termino_Pago, Cant_Vencimientos, Dias_Vencimiento_Factura, Ptaje_Pago_Contado) VALUES (1, 2, 60, 20)");
            using (MileLioEntities ctx = _db.Context())
            {
                var compra = new FacturaCompra { TotalFinalIvaIncl = 1000, FechaDocumento = Hoy };

                // Works on an unsaved FacturaCompra and checks only its Vencimientos collection,
                // so nothing is saved.
                Mgr(ctx).GenerarVencimientosFacturaCompra(compra, new EntityID<TerminoPago>(1));

                // 20% de 1000 se paga el día de la factura; los 800 restantes en dos cuotas.
                Assert.Equal(new[] { 200m, 400m, 400m }, compra.Vencimientos.OrderBy(x => x.Cuota).Select(x => x.Monto).ToArray());
                // The cash share is due on the document date itself.
                Assert.Equal(Hoy, compra.Vencimientos.Single(x => x.Cuota == 1).FechaVencimiento);
            }
        }
    }
}
