/*
 * Exercises the cash-box side of FacturacionCommonMgr against a test database that the constructor
 * seeds. The seed holds a buy/sell rate of 39/40 for currency 2 dated yesterday, two cash boxes,
 * four payment-method types, and an opening count for box 1 with a check line and a cash line.
 * Each test opens a fresh context and builds a manager with a null user, plus a POS whose
 * IDCajaAcumula points at box 1. It then checks the movements or print data the manager produces.
 * Some tests first insert a closing count that references opening 1, either to close the box or to
 * give a closing to print.
 */
using System;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.CommonBL
{
    /// <summary>
    /// Movimientos de caja: FacturacionCommonMgr.CreateMovimientoCaja los ata a la apertura
    /// abierta de la caja del POS (GetAperturaCajaActual) y les pone la cotización; el impreso del arqueo
    /// (CreateCierreCajaDataForPrintArqueo) de la apertura de la caja 1 con efectivo y cheques.
    /// </summary>
    [Collection("CommonBL")]
    public class MovimientosCajaTests : CommonBLTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so these inserts run before each one.
        /// Opening count 1 for box 1 has no closing yet. Its check line is counted at 500 against
        /// an expected 600, while cash matches at 1000; the print test turns these into differences
        /// of -100 and 0.
        /// </summary>
        public MovimientosCajaTests()
        {
            // The rate row is dated a day before today. The first test expects the buy value 39,
            // not the sell value 40, to be taken for currency 2 when no rate is passed in.
            _db.Sql("INSERT INTO Moneda_Cotizacion (ID_Moneda_Cotizacion, Fecha, Compra, Venta, ID_Moneda, ID_Sucursal) VALUES (1, {0}, 39, 40, 2, 1)", Hoy.AddDays(-1));
            _db.Sql("INSERT INTO Caja (ID_Caja, Nombre_caja, ID_Sucursal) VALUES (1, 'Caja 1', 1), (2, 'Caja 2', 1)");
            // Medio_Pago stores the TipoMPago enum values, so rows can be told apart as cash,
            // card, voucher and check. ID 1 is cash, which is the method the zero-amount movement
            // is expected to use.
            _db.Sql("INSERT INTO Tipo_Medio_Pago (ID_Tipo_Medio_Pago, Nombre, Medio_Pago) VALUES (1, 'Efectivo', {0}), (2, 'Tarjeta', {1}), (3, 'Vale', {2}), (4, 'Cheque', {3})",
                (int)TipoMPago.EFECTIVO, (int)TipoMPago.TARJETA, (int)TipoMPago.VALE, (int)TipoMPago.CHEQUE);
            _db.Sql("INSERT INTO Arqueo_Caja (ID_Arqueo_Caja, Fecha, Tipo_Arqueo, ID_Caja) VALUES (1, {0}, {1}, 1)", Hoy, (int)TipoArqueo.Inicial);
            _db.Sql("INSERT INTO Arqueo_Valor_Caja (ID_Valor_Caja, Monto_Real, Monto_Teorico, Monto_Real_ML, Monto_Teorico_ML, ID_Arqueo_Caja, ID_Moneda, ID_Tipo_Medio_Pago, Nombre) VALUES " +
                    "(1, 500, 600, 500, 600, 1, 1, 4, 'Cheque'), (2, 1000, 1000, 1000, 1000, 1, 1, 1, 'Efectivo')");
        }

        /// <summary>
        /// Builds an unsaved movement of amount 10 for box 1 in the given currency. Callers pass 2
        /// for the currency with a seeded rate and 1 for the currency that is expected to be local.
        /// </summary>
        private static MovimientoCaja Movimiento(long idMoneda)
        {
            return new MovimientoCaja { IDCaja = 1, IDMoneda = idMoneda, Monto = 10, FechaHora = DateTime.Now, IDTipoMovimientoCaja = 1, Descripcion = "Venta Contado" };
        }

        [Fact]
        public void El_movimiento_va_a_la_apertura_de_la_caja_del_pos_con_la_cotizacion_de_compra()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                // The user argument is null; the cash-movement calls in these tests run without a
                // caller user.
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                var pos = new POS { IDCajaAcumula = 1, Descripcion = "POS 1" };

                // With no rate argument, a currency-2 movement is expected to attach itself to
                // opening count 1 and take the stored buy rate 39.
                MovimientoCaja enDolares = Movimiento(2);
                mgr.CreateMovimientoCaja(enDolares, pos);
                Assert.Equal(1L, enDolares.IDArqueoApertura);
                Assert.Equal(1L, enDolares.IDCaja);
                Assert.Equal(39m, enDolares.Cotizacion);

                MovimientoCaja conCotizacionDelPago = Movimiento(2);
                // A rate passed as the last argument (41 here) is expected to win over the stored
                // rate for a foreign currency.
                mgr.CreateMovimientoCaja(conCotizacionDelPago, pos, false, false, 41m);
                Assert.Equal(41m, conCotizacionDelPago.Cotizacion);

                // La moneda local va siempre a 1, aunque se pase otra cotización.
                MovimientoCaja enPesos = Movimiento(1);
                mgr.CreateMovimientoCaja(enPesos, pos, false, false, 41m);
                Assert.Equal(1m, enPesos.Cotizacion);

                // Un movimiento de otra caja no entra en la apertura de este POS.
                MovimientoCaja otraCaja = Movimiento(1);
                // Box 2 is not the POS's box 1. The manager is expected to refuse with a
                // programming-error exception rather than a business exception.
                otraCaja.IDCaja = 2;
                Assert.Throws<ErrorDeProgramacionException>(() => mgr.CreateMovimientoCaja(otraCaja, pos));
            }
        }

        [Fact]
        public void Con_la_caja_cerrada_no_hay_apertura_y_no_se_crean_movimientos()
        {
            // A closing count dated an hour later, linked to opening 1 through ID_Apertura_Caja.
            // With it, box 1 no longer has a current opening.
            _db.Sql("INSERT INTO Arqueo_Caja (ID_Arqueo_Caja, Fecha, Tipo_Arqueo, ID_Caja, ID_Apertura_Caja) VALUES (2, {0}, {1}, 1, 1)", Hoy.AddHours(1), (int)TipoArqueo.Cierre);
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                var pos = new POS { IDCajaAcumula = 1, Descripcion = "POS 1" };

                Assert.Null(mgr.GetAperturaCajaActual(pos));
                // With no current opening, creating any movement is expected to fail with a
                // BusinessException.
                Assert.Throws<BusinessException>(() => mgr.CreateMovimientoCaja(Movimiento(1), pos));
            }
        }

        [Fact]
        public void Cada_pago_de_la_factura_deja_un_movimiento_y_sin_pagos_queda_uno_en_cero_en_efectivo()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                var pos = new POS { IDCajaAcumula = 1, Descripcion = "POS 1" };
                // IDTipoMovimientoCaja 7 on the document type is expected to be copied onto every
                // movement generated for the invoice.
                var tipoDoc = new TipoDocumento { Nombre = "Factura Contado", tTipo = (int)TipoDoc.VENTA, EsContado = true, IDTipoMovimientoCaja = 7 };

                var factura = new Factura { IDMoneda = 1, IDSucursal = 1 };
                factura.MediosPago.Add(new FacturaMedioPago { Monto = 100, IDMoneda = 1, IDTipoMedioPago = 1, TipoMedioPago = new TipoMedioPago { IDTipoMedioPago = 1, tMedioPago = (int)TipoMPago.EFECTIVO }, Descripcion = "Efectivo" });
                factura.MediosPago.Add(new FacturaMedioPago { Monto = 50, IDMoneda = 1, IDTipoMedioPago = 2, TipoMedioPago = new TipoMedioPago { IDTipoMedioPago = 2, tMedioPago = (int)TipoMPago.TARJETA }, Descripcion = "Tarjeta" });
                // Only the voucher payment carries a Vale. Its document type 9 is expected to end
                // up in the movement's IDTipoDocVale, while the card movement keeps null.
                factura.MediosPago.Add(new FacturaMedioPago { Monto = 20, IDMoneda = 1, IDTipoMedioPago = 3, TipoMedioPago = new TipoMedioPago { IDTipoMedioPago = 3, tMedioPago = (int)TipoMPago.VALE }, Descripcion = "Vale", Vale = new Vale { IDTipoDocumento = 9 } });

                mgr.GenerateMovimientosDeCajaFactura(factura, pos, tipoDoc, 0, 0);

                // Nothing is saved, so the generated movements are read from the context's Added
                // entries. They are sorted by payment-method ID so that indexes 0, 1 and 2 are
                // cash (100), card (50) and voucher (20).
                var movimientos = ctx.ObjectStateManager.GetObjectStateEntries(System.Data.EntityState.Added)
                    .Select(x => x.Entity).OfType<MovimientoCaja>().OrderBy(x => x.IDTipoMedioPago).ToList();
                Assert.Equal(new[] { 100m, 50m, 20m }, movimientos.Select(x => x.Monto).ToArray());
                Assert.All(movimientos, x => Assert.Equal(7L, x.IDTipoMovimientoCaja));
                Assert.All(movimientos, x => Assert.Equal(1L, x.IDArqueoApertura));
                Assert.Equal(9L, movimientos[2].IDTipoDocVale);
                Assert.Null(movimientos[1].IDTipoDocVale);
            }
            // A second context keeps the first invoice's Added movements out of the Single()
            // lookup below.
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                var tipoDoc = new TipoDocumento { Nombre = "Factura Contado", tTipo = (int)TipoDoc.VENTA, EsContado = true, IDTipoMovimientoCaja = 7 };

                // An invoice with no payments is expected to yield exactly one movement: amount 0,
                // payment method 1 (cash), described as 'Venta Contado'.
                mgr.GenerateMovimientosDeCajaFactura(new Factura { IDMoneda = 1, IDSucursal = 1 }, new POS { IDCajaAcumula = 1, Descripcion = "POS 1" }, tipoDoc, 0, 0);

                MovimientoCaja enCero = ctx.ObjectStateManager.GetObjectStateEntries(System.Data.EntityState.Added)
                    .Select(x => x.Entity).OfType<MovimientoCaja>().Single();
                Assert.Equal(0m, enCero.Monto);
                Assert.Equal(1L, enCero.IDTipoMedioPago);
                Assert.Equal("Venta Contado", enCero.Descripcion);
            }
        }

        [Fact]
        public void El_impreso_de_una_apertura_lista_los_valores_con_el_efectivo_primero_y_sus_diferencias()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));

                // Count 1 is the seeded opening, so the print data should be flagged as an opening
                // and not as a closing.
                var datos = mgr.CreateCierreCajaDataForPrintArqueo(new EntityID<ArqueoCaja>(1));

                Assert.True(datos.IsApertura);
                Assert.False(datos.IsCierre);
                // Cash is expected first even though the check row has the lower ID.
                Assert.Equal(new[] { "Efectivo", "Cheque" }, datos.ValoresArqueados.Select(x => x.NombreValorArqueo).ToArray());
                // Difference is the real amount minus the expected amount: check 500 - 600 = -100,
                // cash 1000 - 1000 = 0.
                Assert.Equal(-100m, datos.ValoresArqueados[1].Diferencia);
                Assert.Equal(0m, datos.ValoresArqueados[0].Diferencia);
                // An unknown count ID 99 is expected to raise EntityNotFoundException.
                Assert.Throws<EntityNotFoundException>(() => mgr.CreateCierreCajaDataForPrintArqueo(new EntityID<ArqueoCaja>(99)));
            }
        }

        [Fact]
        public void El_impreso_de_un_cierre_lista_los_movimientos_de_su_apertura()
        {
            // Closing 2 points at opening 1, and both movements carry ID_Arqueo_Apertura 1.
            // Printing the closing is therefore expected to list both.
            _db.Sql("INSERT INTO Arqueo_Caja (ID_Arqueo_Caja, Fecha, Tipo_Arqueo, ID_Caja, ID_Apertura_Caja) VALUES (2, {0}, {1}, 1, 1)", Hoy.AddHours(2), (int)TipoArqueo.Cierre);
            _db.Sql("INSERT INTO Movimiento_Caja (ID_Movimiento_Caja, ID_Caja, Descripcion, Fecha_Hora, Monto, ID_Moneda, ID_Arqueo_Apertura) VALUES (1, 1, 'Venta Contado', {0}, 10, 1, 1), (2, 1, 'Gasto', {0}, 5, 1, 1)", Hoy.AddHours(1));
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));

                var datos = mgr.CreateCierreCajaDataForPrintArqueo(new EntityID<ArqueoCaja>(2));

                Assert.True(datos.IsCierre);
                Assert.Contains(datos.Movimientos, x => x.Descripcion == "Venta Contado" && x.Monto == 10);
                Assert.Contains(datos.Movimientos, x => x.Descripcion == "Gasto" && x.Monto == 5);
            }
        }

        [Fact]
        public void El_impreso_de_un_cierre_sin_formularios_preimpresos_resume_igual_sus_ventas()
        {
            // VAT at 22% becomes the company's IVA tax. It is used by the sales and IVA summaries
            // of the print.
            _db.Sql("INSERT INTO Impuesto (ID_Impuesto, Nombre, Tasa) VALUES (1, 'IVA', 22)");
            _db.Sql("UPDATE Empresa SET ID_ImpuestoIVA = 1");
            _db.Sql("INSERT INTO Arqueo_Caja (ID_Arqueo_Caja, Fecha, Tipo_Arqueo, ID_Caja, ID_Apertura_Caja) VALUES (2, {0}, {1}, 1, 1)", Hoy.AddHours(2), (int)TipoArqueo.Cierre);
            _db.Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Tipo, Nombre, Es_Contado, Es_Devolucion) VALUES (1, {0}, 'Factura Contado', 1, 0)", (int)TipoDoc.VENTA);
            _db.Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Serie_Interna, Numero_Interno, Borrado) VALUES (50, {0}, 1, 1, 1, 1, 'A', 50, 0)", Hoy.AddHours(1));
            // Invoice 50 is tied to opening 1 through ID_ARQUEO_APERTURA, which is how closing 2
            // reaches it. Its total of 122 includes 22 of tax, giving a taxed sale of 122 - 22 =
            // 100.
            _db.Sql("INSERT INTO Factura (ID_Documento, Total_Final_Iva_Incl, Total_Impuestos, ID_ARQUEO_APERTURA) VALUES (50, 122, 22, 1)");
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));

                var datos = mgr.CreateCierreCajaDataForPrintArqueo(new EntityID<ArqueoCaja>(2));

                // La venta no tiene formulario preimpreso: el control de formularios queda vacío, los resúmenes no.
                Assert.Empty(datos.ControlFormulatrios);
                Assert.Equal(100m, Assert.Single(datos.ResumenVentaContado).VentaGravada);
                Assert.Equal(22m, Assert.Single(datos.ResumenIVA).IVA);
            }
        }
    }
}
