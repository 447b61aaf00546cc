/*
 * Runs FacturacionCommonMgr.CalculateFacturaTotals on in-memory Factura objects that are never
 * added to the context, so only the computed fields are asserted. Each invoice builds its Moneda,
 * Empresa, TipoDocumento, lines and payments inline. The second argument switches voucher mode, in
 * which payments made with a voucher are taken off the totals. Several tests recalculate to show
 * that results do not accumulate, or that an earlier rounding is kept.
 */
using System;
using MileLio.Common.BL;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.CommonBL
{
    /// <summary>
    /// Totales de una factura (FacturacionCommonMgr.CalculateFacturaTotals): descuentos de línea
    /// y de factura, impuestos, redondeo del efectivo y vales cobrados como medio de pago.
    /// </summary>
    [Collection("CommonBL")]
    public class FacturaTotalesTests : CommonBLTests
    {
        /// <summary>Una línea de 100 + 22% con 10% de promo y 5% de descuento de línea, y 10% de descuento de factura.</summary>
        private static Factura FacturaConDescuentos(TipoRedondeo redondeo)
        {
            // Moneda carries the rounding kind under test, Empresa supplies the 22% IVA and
            // TipoDocumento calculates taxes.
            var factura = new Factura
            {
                IDMoneda = 1,
                Moneda = new Moneda { IDMoneda = 1, tTipoRedondeo = (int)redondeo },
                Empresa = new Empresa { IDEmpresa = 1, ImpuestoIVA = new Impuesto { Tasa = 22 } },
                TipoDocumento = new TipoDocumento { Nombre = "Factura Contado", CalculaImpuestos = true, tTipo = (int)TipoDoc.VENTA },
                Observaciones = "",
                Descuento = 10,
            };
            factura.Lineas.Add(new FacturaLinea { Cantidad = 1, PrecioUnitario = 100, Impuesto = 22, DescuentoPromoReglas = 10, Descuento = 5 });
            return factura;
        }

        [Fact]
        public void Los_descuentos_de_linea_van_antes_que_los_de_factura_y_neto_mas_impuestos_da_el_total()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                Factura factura = FacturaConDescuentos(TipoRedondeo.NONE);

                mgr.CalculateFacturaTotals(factura, false);

                // 122 − promo 12.20 − línea 5% de 109.80 = 104.31; la factura quita 10% de eso.
                Assert.Equal(104.31m, factura.Lineas[0].TotalLinea);
                // Monto is the line total without tax: 104.31 / 1.22 = 85.50.
                Assert.Equal(85.50m, factura.Monto);
                // 122 − 93.88 = 28.12, covering the promo, line and invoice discounts together.
                Assert.Equal(28.12m, factura.TotalDescuentos);
                // 104.31 less 10% (10.431) is 93.879, rounded to 93.88.
                Assert.Equal(93.88m, factura.TotalFinalIVAIncl);
                // 85.50 less 10% is 76.95, and taxes are the difference 93.88 − 76.95 = 16.93.
                Assert.Equal(76.95m, factura.TotalNeto);
                Assert.Equal(16.93m, factura.TotalImpuestos);
                Assert.Equal(factura.TotalFinalIVAIncl, factura.TotalNeto + factura.TotalImpuestos);
                // The invoice's discount of 10 is reported unchanged as the total percentage.
                Assert.Equal(10d, factura.DescuentoTotalPorcentaje);

                // Recalcular no acumula.
                mgr.CalculateFacturaTotals(factura, false);
                Assert.Equal(93.88m, factura.TotalFinalIVAIncl);
            }
        }

        [Fact]
        public void El_redondeo_de_la_moneda_lleva_el_total_a_la_unidad_y_su_impuesto_se_suma()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                Factura factura = FacturaConDescuentos(TipoRedondeo.UNIDAD);

                mgr.CalculateFacturaTotals(factura, false);

                // 93.88 rounded to the unit is 94, and the 0.12 difference is stored as Redondeo.
                Assert.Equal(94m, factura.TotalFinalIVAIncl);
                Assert.Equal(0.12m, factura.Redondeo);
                // 16.93 + 0.12 × 22/122
                Assert.Equal(16.95m, Math.Round(factura.TotalImpuestos, 2));

                // Con vales (modo vale) no se redondea: el redondeo ya calculado se mantiene.
                mgr.CalculateFacturaTotals(factura, true);
                Assert.Equal(94m, factura.TotalFinalIVAIncl);
            }
        }

        [Fact]
        public void Un_vale_cobrado_resta_su_importe_y_su_impuesto_de_la_factura()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                var moneda = new Moneda { IDMoneda = 1 };
                // No Empresa is set here; the line's own Impuesto of 22 gives 200 + 44 = 244.
                var factura = new Factura
                {
                    IDMoneda = 1,
                    Moneda = moneda,
                    TipoDocumento = new TipoDocumento { Nombre = "Factura Contado", CalculaImpuestos = true },
                    Observaciones = "",
                };
                factura.Lineas.Add(new FacturaLinea { Cantidad = 1, PrecioUnitario = 200, Impuesto = 22 });
                // A voucher worth 122 (100 net plus 22 tax) pays half of the invoice.
                factura.MediosPago.Add(new FacturaMedioPago
                {
                    Monto = 122,
                    IDMoneda = 1,
                    TipoMedioPago = new TipoMedioPago { tMedioPago = (int)TipoMPago.VALE },
                    Vale = new Vale { MontoSinIVA = 100, MontoIVAInc = 122 },
                });

                mgr.CalculateFacturaTotals(factura, true);

                // 200 of the line minus the voucher's 100 net.
                Assert.Equal(100m, factura.Monto);
                // 244 − 122 = 122, of which taxes are 44 − 22 = 22 and net is 100.
                Assert.Equal(122m, factura.TotalFinalIVAIncl);
                Assert.Equal(22m, factura.TotalImpuestos);
                Assert.Equal(100m, factura.TotalNeto);

                // Sin modo vale el cobro con vale no entra en los totales.
                mgr.CalculateFacturaTotals(factura, false);
                // The full 244 of the line comes back.
                Assert.Equal(244m, factura.TotalFinalIVAIncl);
            }
        }

        [Fact]
        public void El_interes_de_la_tarjeta_que_paga_el_cliente_es_recargo_y_su_iva_se_suma_al_impuesto()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                var factura = new Factura
                {
                    IDMoneda = 1,
                    Moneda = new Moneda { IDMoneda = 1 },
                    TipoDocumento = new TipoDocumento { Nombre = "Factura Contado", CalculaImpuestos = true },
                    Observaciones = "",
                };
                factura.Lineas.Add(new FacturaLinea { Cantidad = 1, PrecioUnitario = 100, Impuesto = 22 });
                // A card payment of 134.20 = 122 for the line plus the interest the client bears.
                factura.MediosPago.Add(new FacturaMedioPago
                {
                    Monto = 134.2m,
                    IDMoneda = 1,
                    TipoMedioPago = new TipoMedioPago { tMedioPago = (int)TipoMPago.TARJETA },
                    TarjetaCreditoPlanPagos = new PlanPagos { ImpuestoIvaInteres = new Impuesto { Tasa = 22 } },
                    // 14.40 de interés, 2.20 los absorbe la empresa: el cliente paga 12.20.
                    TarjetaCreditoMontoInteres = 14.4m,
                    TarjetaCreditoMontoAbsInteresEmpresa = 2.2m,
                });

                mgr.CalculateFacturaTotals(factura, false);

                // Recargo = 14.40 − 2.20 = 12.20: the interest minus the part the company absorbs.
                Assert.Equal(12.2m, factura.Recargo);
                // 122 + 12.20 = 134.20, equal to the card payment.
                Assert.Equal(134.2m, factura.TotalFinalIVAIncl);
                // 22 de la línea + 12.20 × 22/122
                Assert.Equal(24.2m, factura.TotalImpuestos);

                // Recalcular no acumula el recargo.
                mgr.CalculateFacturaTotals(factura, false);
                Assert.Equal(12.2m, factura.Recargo);
            }
        }

        [Fact]
        public void Con_tasa_de_impuesto_cero_el_pago_con_puntos_baja_el_neto_por_su_importe()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                var factura = new Factura
                {
                    IDMoneda = 1,
                    Moneda = new Moneda { IDMoneda = 1 },
                    Empresa = new Empresa { IDEmpresa = 1, ImpuestoIVA = new Impuesto { Tasa = 0 } },
                    TipoDocumento = new TipoDocumento { Nombre = "Factura Contado", CalculaImpuestos = true },
                    Observaciones = "",
                    DescuentoTotalPuntosIVAInc = 20,
                };
                // At 0% the tax-included and net amounts coincide, so 20 in points comes off both:
                // 100 − 20 = 80.
                factura.Lineas.Add(new FacturaLinea { Cantidad = 1, PrecioUnitario = 100, Impuesto = 0 });

                mgr.CalculateFacturaTotals(factura, false);

                Assert.Equal(80m, factura.TotalFinalIVAIncl);
                Assert.Equal(80m, factura.TotalNeto);
                // The 20 in points is recorded as a discount without IVA, equal to its face value
                // at a 0% rate.
                Assert.Equal(20m, factura.TotalDescuentosSinIVA);
            }
        }
    }
}
