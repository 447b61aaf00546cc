/*
 * Works out a sales invoice's totals in place and builds retail invoice lines from SKUs.
 * CalculateFacturaTotals makes one pass over every real line, summing pre-tax and tax-inclusive
 * subtotals, tax, and discounts from line-level and invoice-level user and promo-rule percentages;
 * voucher payment lines are converted into the invoice currency. It then adds card-plan surcharges
 * and financial promo discounts, applies the cash rounding chosen by GetTipoRedondeoMonedaFactura,
 * and writes totals, tax and the overall discount percentage back onto the Factura. The
 * calculateMedioPagoVale flag switches modes: when true, voucher payment lines count and no
 * rounding is applied; when false, they are skipped and rounding applies. The client/price-list
 * overload of CreateLineaFacturaRetail looks up the price and delegates to the explicit-price
 * overload, which fills tax, image, cost, text, total and a combo component comment.
 */
namespace MileLio.Common.BL
{
    using MileLio.Commons;
    using MileLio.Commons.Exceptions;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Properties;
    using MileLio.Commons.Utils;
    using MileLio.Entities;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    public partial class FacturacionCommonMgr : BLManager
    {

        /// <summary>
        /// Mutates the given factura and returns without change when it is null. Every accumulator
        /// starts at zero, and Recargo is rebuilt from scratch, so the method can be called again
        /// after lines or payments change.
        /// </summary>
        public void CalculateFacturaTotals(Factura factura, bool calculateMedioPagoVale = true)
        {
            if (factura == null) return;

            // The invoice's own Empresa takes precedence over the manager's. impuesto is its IVA
            // rate, or 0 when none is set, and is used only for the fallback pre-tax conversions
            // and for the tax inside the rounding amount.
            Empresa empresaAplicada = factura.Empresa ?? this.Empresa;

            double impuesto = (empresaAplicada != null && empresaAplicada.ImpuestoIVA != null) ? empresaAplicada.ImpuestoIVA.Tasa : 0;
            bool calculaImpuestos = true;
            // Taxes are computed by default and are switched off only when a document type is
            // present and says so.
            if (factura.TipoDocumento != null) calculaImpuestos = factura.TipoDocumento.CalculaImpuestos;

            ProductoCommonMgr prodMgr = new ProductoCommonMgr(Context, CallerUser, this.Empresa, this.Sucursal);

            decimal subTotalsSinIVA = 0;
            decimal subTotalConImpuestos = 0;
            decimal cantidadImpuestos = 0;
            decimal subTotalImpuestos = 0;

            decimal totalDescuentoUsuarioSinIVA = 0;
            decimal totalDescuentoUsuarioIVAIncl = 0;
            decimal totalDescuentoLineasUsuarioIVAIncl = 0;
            decimal totalDescuentoPromoSinIVA = 0;
            decimal totalDescuentoPromoIVAIncl = 0;
            decimal totalDescuentoLineasPromoIVAIncl = 0;
            decimal totalDescuentosFacturaSinIVA = 0;
            decimal totalImpuestosPlanPago = 0;
            decimal totalDtosPromoFinancierasIVAInc = 0;

            // The invoice currency comes from the loaded Moneda, or else from IDMoneda;
            // IDMoneda.Value throws when both are missing.
            EntityID<Moneda> monedaFacturaID = IDsHelper.GetEntityID(factura.Moneda);
            if (monedaFacturaID == null) monedaFacturaID = new EntityID<Moneda>(factura.IDMoneda.Value);

            decimal totalTemporalDescuentoLibreDeLineasFactura = 0;
            if (calculateMedioPagoVale && factura.TotalPagoVales > 0 && factura.ValeAutoGenerado != null)
            {
                if ((factura.DescuentoUsuarioYPromoReglas > 0) && !factura.Observaciones.Contains("<<DESCUENTO ENVIADO A LINEAS |"))
                {
                    totalTemporalDescuentoLibreDeLineasFactura = factura.DescuentoUsuarioYPromoReglas;
                    factura.AddObservaciones(StringUtils.FormatString("<<DESCUENTO ENVIADO A LINEAS | Libre:{0}% y Promos:{1}%>>", factura.Descuento, factura.DescuentoPromoReglas));
                    factura.Descuento = 0.0;
                    factura.DescuentoPromoReglas = 0.0;
                }
            }

            decimal valePrecioUnitarioDescontado, valeMonto;

            foreach (IFacturaLinea linea in factura.LineasReales)
            {
                if (linea.IsValeMedioPago)
                {
                    if (calculateMedioPagoVale)
                    {
                        // Voucher payment lines are cast to FacturaMedioPago, so any line flagged
                        // IsValeMedioPago must be one.
                        FacturaMedioPago facMP = (FacturaMedioPago)linea;
                        EntityID<Moneda> vMonID = IDsHelper.GetEntityID(facMP.Moneda);
                        if (vMonID == null) vMonID = new EntityID<Moneda>(facMP.IDMoneda.Value);


                        // The voucher's amounts are converted from the voucher currency into the
                        // invoice currency and multiplied by quantity; the pre-tax amount feeds
                        // subTotalsSinIVA and the tax-inclusive amount feeds subTotalConImpuestos.
                        valeMonto = prodMgr.ConvertPrecio(facMP.Vale.MontoSinIVA, vMonID, monedaFacturaID);
                        subTotalsSinIVA += valeMonto * (decimal)linea.Cantidad;

                        valePrecioUnitarioDescontado = prodMgr.ConvertPrecio(facMP.Vale.MontoIVAInc, vMonID, monedaFacturaID);
                        subTotalConImpuestos += valePrecioUnitarioDescontado * (decimal)linea.Cantidad;

                        // Tax is the pre-tax amount × rate/100 × quantity, and it is added both to
                        // the full tax count and to the tax subtotal. Example: MontoSinIVA 100,
                        // Impuesto 22, Cantidad 1 gives 22.
                        decimal dtoLinea = valeMonto * (linea.Impuesto / 100) * (decimal)linea.Cantidad;
                        cantidadImpuestos += dtoLinea;
                        subTotalImpuestos += dtoLinea;
                    }
                }
                else
                {
                    // redondear
                    decimal precioLineaImpuestoInc = Math.Round(linea.ImporteLinea, 2);
                    decimal precioLinea = Math.Round(linea.PrecioLineaImpuestoInc, 2);


                    subTotalConImpuestos += precioLinea;

                    if (!linea.IsValeAutoGenerado)
                    {
                        // A non-voucher line's own percentage is combined with the percentage
                        // moved off the invoice above.
                        if (!linea.IsVale) linea.Descuento = Factura.MultipicarDescuentos(linea.Descuento, totalTemporalDescuentoLibreDeLineasFactura);

                        // Line promo is applied first and the line user discount is applied to
                        // what remains. Example: precioLinea 122, promo 10%, Descuento 5% gives
                        // promo 12.2, user (122 − 12.2) × 0.05 = 5.49, and precioLinea 104.31. The
                        // pre-tax amount gets the same treatment.
                        decimal itemDescuentoPromoReglasDinero = precioLinea * ((decimal)linea.DescuentoPromoReglas / 100);
                        decimal itemAmountSinIVAReglasDinero = precioLineaImpuestoInc * ((decimal)linea.DescuentoPromoReglas / 100);
                        decimal dtoUsuarioTotal = (precioLinea - itemDescuentoPromoReglasDinero) * ((decimal)linea.Descuento / 100);
                        decimal dtoUsuarioTotalSinIVA = (precioLineaImpuestoInc - itemAmountSinIVAReglasDinero) * ((decimal)linea.Descuento / 100);

                        totalDescuentoLineasPromoIVAIncl += itemDescuentoPromoReglasDinero;
                        totalDescuentoLineasUsuarioIVAIncl += dtoUsuarioTotal;
                        precioLinea = precioLinea - itemDescuentoPromoReglasDinero - dtoUsuarioTotal;
                        precioLineaImpuestoInc = precioLineaImpuestoInc - itemAmountSinIVAReglasDinero - dtoUsuarioTotalSinIVA;

                        // Invoice-level promo is applied to the line after its line discounts. It
                        // is rounded to 2 decimals on the tax-inclusive side and to 4 on the
                        // pre-tax side.
                        totalDescuentoPromoIVAIncl += Math.Round(precioLinea * ((decimal)factura.DescuentoPromoReglas / 100), 2);
                        decimal itemDescuentoPromoReglasSKUPromoSinIVA = Math.Round(precioLineaImpuestoInc * ((decimal)factura.DescuentoPromoReglas / 100), 4);
                        totalDescuentoPromoSinIVA += itemDescuentoPromoReglasSKUPromoSinIVA;

                        // The invoice user discount is applied after the invoice promo and is left
                        // unrounded. Example: on 104.31 with promo 10% and user 5%, promo is 10.43
                        // and user is 104.31 × 0.9 × 0.05 = 4.69395.
                        totalDescuentoUsuarioIVAIncl += precioLinea * (1 - (decimal)factura.DescuentoPromoReglas / 100) * (decimal)factura.Descuento / 100;
                        decimal itemDescuentoUsuarioSKUPromoSinIVA = precioLineaImpuestoInc * (1 - (decimal)factura.DescuentoPromoReglas / 100) * (decimal)factura.Descuento / 100;
                        totalDescuentoUsuarioSinIVA += itemDescuentoUsuarioSKUPromoSinIVA;
                        // Only the invoice-level pre-tax discounts are collected here, because
                        // line-level discounts are already out of the pre-tax subtotal; TotalNeto
                        // subtracts this sum.
                        totalDescuentosFacturaSinIVA += itemDescuentoUsuarioSKUPromoSinIVA + itemDescuentoPromoReglasSKUPromoSinIVA;

                    }

                    // TotalLinea holds the tax-inclusive amount after line discounts but before
                    // invoice-level discounts.
                    linea.TotalLinea = precioLinea;

                    // Line tax is the difference between the two discounted amounts.
                    // cantidadImpuestos keeps it whole for the discount-percentage denominator,
                    // while subTotalImpuestos shrinks it by the combined invoice percentage when
                    // invoice discounts apply.
                    decimal combinedCalculatedImpuesto = precioLinea - precioLineaImpuestoInc;
                    cantidadImpuestos += combinedCalculatedImpuesto;
                    if (!linea.IsValeAutoGenerado && (factura.Descuento > 0 || factura.DescuentoPromoReglas > 0))
                        subTotalImpuestos += combinedCalculatedImpuesto * (1 - factura.DescuentoUsuarioYPromoReglas / 100);
                    else
                        subTotalImpuestos += combinedCalculatedImpuesto;

                    subTotalsSinIVA += precioLineaImpuestoInc;
                }
            }

            // Reset before summing card surcharges so that repeated calls do not accumulate.
            factura.Recargo = 0;
            foreach (FacturaMedioPago fpaga in factura.GetMediosPagoTarjeta())
            {
                // The temporary promo and plan, when set, override the ones stored on the card
                // payment; the plan must be present because it is dereferenced next.
                PromocionFinanciera promoToApply = fpaga.PromocionFinancieraTemp ?? fpaga.TarjetaCreditoPromocionFinanciera;
                PlanPagos planPago = fpaga.PlanPagosTemp ?? fpaga.TarjetaCreditoPlanPagos;

                if (planPago.ImpuestoIvaInteres == null)
                    throw new ErrorDeProgramacionException("No está cargado el ImpuestoIVAInteres del Plan de Pagos");

                double ivaTasa = planPago.ImpuestoIvaInteres.Tasa;

                double indexPorcentajeDescuento = 0;
                double interesCliente = 0;
                if (promoToApply != null)
                {
                    interesCliente = promoToApply.InteresPagaCliente;
                    indexPorcentajeDescuento = promoToApply.DescuentoEnFactura.GetValueOrDefault(); ;
                }
                else
                    interesCliente = planPago.InteresPagaCliente;

                EntityID<Moneda> infoFacturaMonedaID = IDsHelper.GetEntityID(fpaga.Moneda);
                if (infoFacturaMonedaID == null) infoFacturaMonedaID = new EntityID<Moneda>(fpaga.IDMoneda.Value);

                // The financial promo discount amount is converted into the invoice currency, with
                // null counted as 0.
                totalDtosPromoFinancierasIVAInc += prodMgr.ConvertPrecio(fpaga.TarjetaCreditoMontoDtoFactura ?? 0, infoFacturaMonedaID, monedaFacturaID);

                // The client's interest amount is converted, rounded to cents and added to
                // Recargo, which later raises the final total.
                decimal intAbsCliente = prodMgr.ConvertPrecio(fpaga.TarjetaCreditoMontoAbsInteresCliente, infoFacturaMonedaID, monedaFacturaID);

                intAbsCliente = Math.Round(intAbsCliente, 2);
                factura.Recargo += intAbsCliente;

                // This is the tax share inside a tax-inclusive amount, rate/(100 + rate). At 22%
                // it is 0.22 / 1.22 ≈ 0.1803, so a 12.20 surcharge carries 2.20 of tax. It is
                // added only when the document computes taxes.
                double trueAMount = 1.0 / (1 + ivaTasa / 100) * (ivaTasa / 100);
                if (calculaImpuestos) totalImpuestosPlanPago += (intAbsCliente * (decimal)trueAMount);
            }

            valePrecioUnitarioDescontado = factura.ValeAutoGenerado?.MontoIVAInc ?? 0;
            valeMonto = factura.ValeAutoGenerado?.PrecioUnitario ?? 0;

            // Voucher mode never rounds; otherwise the mode comes from the invoice's currency and
            // its exceptions.
            TipoRedondeo tipoRedondeo = calculateMedioPagoVale ? TipoRedondeo.NONE : GetTipoRedondeoMonedaFactura(factura);

            factura.DescuentoTotalPromoReglasSinIVA = Math.Round(totalDescuentoPromoSinIVA, 2);
            factura.DescuentoTotalPromoReglasIVAInc = Math.Round(totalDescuentoPromoIVAIncl, 2);
            factura.DescuentoTotalPromoFinancierasIVAInc = Math.Round(totalDtosPromoFinancierasIVAInc, 2);

            // Monto is the pre-tax subtotal after line discounts but before invoice-level
            // discounts. In voucher mode, a small negative value between −0.9 and 0 is forced to
            // 0.
            factura.Monto = Math.Round(subTotalsSinIVA, 2);
            if (calculateMedioPagoVale && factura.Monto < 0 && factura.Monto > -0.9M)
            {
                // Si el monto es negativo pero muy chiquito igualmente lo dejamos en cero. Poner el original en la linea de por los vuentos 
                factura.Monto = 0;
            }
            factura.DescuentoTotalUsuarioSinIVA = totalDescuentoUsuarioSinIVA;

            // totalTemporal gathers the commercial discounts, both line and invoice level.
            // Financial promos and then points payments are layered on top to form
            // TotalDescuentos.
            decimal totalTemporal = totalDescuentoUsuarioIVAIncl + factura.DescuentoTotalPromoReglasIVAInc + totalDescuentoLineasPromoIVAIncl + totalDescuentoLineasUsuarioIVAIncl;
            decimal totalTemporal2 = totalTemporal + factura.DescuentoTotalPromoFinancierasIVAInc;
            decimal totalTemporal3 = totalTemporal2 + (factura.DescuentoTotalPuntosIVAInc ?? 0);
            factura.TotalDescuentos = Math.Round(totalTemporal3, 2);
            // This tax figure is provisional; it is scaled down for financial and points discounts
            // and then raised by the surcharge tax below.
            factura.TotalImpuestos = subTotalImpuestos;

            // This is the gross tax-inclusive subtotal minus commercial discounts, excluding
            // financial and points discounts. Of RoundDecimal's result, element 0 is used as the
            // rounded amount and element 1 as the rounding difference.
            decimal subTotalConIvaConDescuento = subTotalConImpuestos - totalTemporal;
            decimal[] aRedondear = MathUtils.RoundDecimal(subTotalConIvaConDescuento, tipoRedondeo);

            // When rounding applies, the new difference is stored. Without rounding, the Redondeo
            // already on the factura is added, so an earlier rounding carries through a
            // voucher-mode pass.
            if (tipoRedondeo != TipoRedondeo.NONE)
            {
                factura.Redondeo = Math.Round(aRedondear[1], 2);
            }
            else
            {
                aRedondear[0] += factura.Redondeo;
            }

            // Example: rounded subtotal 100.00, financial discount 5, no points, Recargo 3 gives a
            // final total of 98.00.
            factura.TotalFinalIVAIncl = Math.Round(aRedondear[0], 2) - (factura.DescuentoTotalPromoFinancierasIVAInc + (factura.DescuentoTotalPuntosIVAInc ?? 0)) + factura.Recargo;

            if (factura.TotalFinalIVAIncl != 0)
            {
                // Cuidado, los descuentos financieros y otros descuentos ANTES de redondear están "contaminando" el cálculo.
                // Este cálculo (horrible) lo que intenta es calcular cual sería el impuesto si la factura NO hubiese tenido los descuentos financieros Y TENIENDO EN CUENTA el redondeo ESTÁ MAL??
                decimal dtoIvaTemp1 =
                    ((factura.DescuentoTotalPuntosIVAInc ?? 0) * 100) // esto es el pago con puntos
                    / (factura.TotalFinalIVAIncl + factura.DescuentoTotalPromoFinancierasIVAInc - factura.Recargo + (factura.DescuentoTotalPuntosIVAInc ?? 0));

                decimal dtoFinancieroTotal =
                    factura.DescuentoTotalPromoFinancierasIVAInc / (factura.TotalFinalIVAIncl - factura.Recargo + factura.DescuentoTotalPromoFinancierasIVAInc) * 100;
                decimal dtoIvaTemp2 = Factura.MultipicarDescuentos(dtoFinancieroTotal, dtoIvaTemp1);
                factura.TotalImpuestos = factura.TotalImpuestos * (1 - dtoIvaTemp2 / 100);
            }

            // The surcharge tax is added after the scaling so that discounts do not reduce it.
            factura.TotalImpuestos += totalImpuestosPlanPago;
            factura.TotalImpuestos = Math.Round(factura.TotalImpuestos, 2);

            if (subTotalConIvaConDescuento != 0)
            {
                // The pre-tax share of the discounted subtotal is estimated as (subtotal −
                // tax)/subtotal. Example: 122 with tax 22 gives ≈ 0.8197, so a 12.20 financial
                // discount becomes 10.00 pre-tax. With a zero subtotal, the company rate is used
                // instead.
                decimal porcIGVSubtotal = (subTotalConIvaConDescuento - subTotalImpuestos) / subTotalConIvaConDescuento;
                factura.DescuentoTotalPromoFinancierasSinIVA = Math.Round(factura.DescuentoTotalPromoFinancierasIVAInc * porcIGVSubtotal, 2);
            }
            else
            {
                factura.DescuentoTotalPromoFinancierasSinIVA = Math.Round(factura.DescuentoTotalPromoFinancierasIVAInc / (1 + (calculaImpuestos ? (decimal)impuesto : 0) / 100), 2);
            }

            // This is the points amount without IVA at the company rate.
            decimal ivaDtoPuntos = (factura.DescuentoTotalPuntosIVAInc ?? 0) / (1 + (decimal)impuesto / 100);

            // TotalNeto subtracts only invoice-level, financial and points discounts, because line
            // discounts are already out of subTotalsSinIVA. TotalDescuentosSinIVA sums the same
            // kinds.
            factura.TotalNeto = Math.Round(subTotalsSinIVA - totalDescuentosFacturaSinIVA - factura.DescuentoTotalPromoFinancierasSinIVA - ivaDtoPuntos, 2);
            factura.TotalDescuentosSinIVA = Math.Round(totalDescuentoPromoSinIVA + totalDescuentoUsuarioSinIVA + factura.DescuentoTotalPromoFinancierasSinIVA + ivaDtoPuntos, 2);

            // The voucher-mode percentage is computed only when |Monto| exceeds 0.1. It is 0 when
            // there are no invoice, financial or points discounts.
            if (calculateMedioPagoVale)
            {
                // No tiene sentido que quede un porcentaje de descuento cuando la factura es cero.
                if (Math.Abs(factura.Monto) > 0.1M)
                {
                    if ((factura.Descuento == 0) && (factura.DescuentoPromoReglas == 0) && factura.DescuentoTotalPromoFinancierasIVAInc == 0 && (factura.DescuentoTotalPuntosIVAInc ?? 0) == 0)
                    {
                        factura.DescuentoTotalPorcentaje = 0.0;
                    }
                    else
                    {
                        // The percentage is 1 − (discounted subtotal − financial − points)/(Monto
                        // + full tax), where the denominator is the tax-inclusive subtotal after
                        // line discounts. Example: Monto 100, tax 22, discounted subtotal 109.8
                        // gives 1 − 109.8/122 = 10%.
                        factura.DescuentoTotalPorcentaje = Math.Round(((double)(1 - ((subTotalConIvaConDescuento - (factura.DescuentoTotalPromoFinancierasIVAInc + (factura.DescuentoTotalPuntosIVAInc ?? 0))) / (factura.Monto + cantidadImpuestos)))) * 100, 2);

                        // A value between 100 and 102 breaks into an attached debugger and is
                        // clamped to 100. A value above 102 is reported with the branch name and
                        // thrown as a BusinessException.
                        if (factura.DescuentoTotalPorcentaje > 100 && factura.DescuentoTotalPorcentaje <= 102)
                        {
                            if (Debugger.IsAttached) Debugger.Break();
                            factura.DescuentoTotalPorcentaje = 100;
                        }
                        if (factura.DescuentoTotalPorcentaje > 100)
                        {
                            if (Debugger.IsAttached) Debugger.Break();
                            BusinessException bex = new BusinessException(StringUtils.FormatString("Error en calculo de descuentos: Descuento total = {0}", factura.DescuentoTotalPorcentaje), ExceptionType.BUSINESS);
                            ErrorReporter.ReportError(StringUtils.FormatString("Factura.DescuentoTotalPorcentaje > 100 en línea 868 FacturacionCommonMgr. Descuento{0} ", factura.DescuentoTotalPorcentaje) + bex.StackTrace,
                                StringUtils.FormatString("Descuento > 100 en {0}", Sucursal?.Nombre));
                            throw bex;
                        }
                    }
                }
            }
            else
            {
                // Outside voucher mode, the percentages are composed multiplicatively: 1 − (1 −
                // financial share)(1 − user)(1 − promo). Example: user 10% and promo 10% with no
                // financial discount gives 1 − 0.81 = 19%. The financial share stays 0 when its
                // denominator is 0.
                decimal numeradorToSubsctract = 1;
                if (factura.DescuentoTotalPromoFinancierasIVAInc + factura.TotalFinalIVAIncl != 0)
                    numeradorToSubsctract = 1 - (factura.DescuentoTotalPromoFinancierasIVAInc / (factura.DescuentoTotalPromoFinancierasIVAInc + factura.TotalFinalIVAIncl));
                factura.DescuentoTotalPorcentaje = (double)((1 - numeradorToSubsctract * (1 - ((decimal)factura.Descuento / 100)) * (1 - ((decimal)factura.DescuentoPromoReglas / 100))) * 100);
                if (factura.DescuentoTotalPorcentaje > 100 && factura.DescuentoTotalPorcentaje <= 102)
                    factura.DescuentoTotalPorcentaje = 100;
            }

            factura.DescuentoTotalPorcentaje = Math.Round(factura.DescuentoTotalPorcentaje, 2);

            // After rounding, anything below 0.1, negatives included, becomes 0.
            if (factura.DescuentoTotalPorcentaje < 0.1) factura.DescuentoTotalPorcentaje = 0;

            if (calculateMedioPagoVale)
            {
                // In voucher mode, any negative total zeroes the final total, net, rounding, tax
                // and Monto together.
                if (factura.TotalFinalSinIVA < 0 || factura.TotalFinalIVAIncl < 0 || factura.TotalImpuestos < 0)
                {
                    factura.TotalFinalIVAIncl = factura.TotalNeto = factura.Redondeo = factura.TotalImpuestos = factura.Monto = 0;
                }
            }

            // A zero total on an invoice with lines receives the REDONDEO_WHEN_ZERO parameter
            // value. It is read for the branch, else the company, else the first commercial group,
            // and added to both Redondeo and the final total.
            if (factura.TotalFinalIVAIncl == 0 && factura.LineasReales.Count > 0)
            {
                ISTEntity entityForRedondeo = Sucursal ?? (ISTEntity)Empresa ?? Context.EmptyGrupoComercialSet.First();

                ConfiguracionCommonMgr cfgMgr = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal);
                ParametroInst paramToAdd = cfgMgr.GetValorParametroInDatabase(entityForRedondeo, ParametrosCodes.REDONDEO_WHEN_ZERO, true);
                decimal valorRedondeo = paramToAdd != null ? paramToAdd.GetDecimal() : 0;
                factura.Redondeo += valorRedondeo;
                factura.TotalFinalIVAIncl = Math.Round(factura.TotalFinalIVAIncl + valorRedondeo, 2);
            }
            // The tax inside the rounding amount is Redondeo × rate/(100 + rate). Example: 0.50 at
            // 22% adds ≈ 0.0902, left unrounded.
            if (factura.Redondeo != 0 & calculaImpuestos) factura.TotalImpuestos += factura.Redondeo * (1 - 1 / (1 + (decimal)impuesto / 100));
        }

        /// <summary>
        /// No rounding applies to document types whose name contains RESGUARDO in any case, to work
        /// orders, to one specific VersionApp value, or to clients whose CondicionesFacturacion
        /// carries the no-rounding marker. Otherwise the currency's TipoRedondeo is used, loaded by
        /// IDMoneda when Moneda is not loaded; First throws if no currency matches.
        /// </summary>
        private TipoRedondeo GetTipoRedondeoMonedaFactura(Factura factura)
        {
            if (factura.TipoDocumento != null && factura.TipoDocumento.Nombre.ToUpper().Contains("RESGUARDO"))
                return TipoRedondeo.NONE;
            if (factura.TipoDocumento != null && factura.TipoDocumento.Tipo == TipoDoc.ORDEN_DE_TRABAJO)
                return TipoRedondeo.NONE;
            if (StringUtils.EqualsIgnoreCase(factura.VersionApp, "FenicioAPI"))
                return TipoRedondeo.NONE;
            if (factura.Cliente != null && factura.Cliente.CondicionesFacturacion != null &&
                factura.Cliente.CondicionesFacturacion.Contains("*NO_REDONDEAR*"))
                return TipoRedondeo.NONE;
            return factura.Moneda != null ? factura.Moneda.TipoRedondeo : (TipoRedondeo)Context.EmptyMonedaSet
                .Where(x => x.IDMoneda == factura.IDMoneda).Select(x => x.tTipoRedondeo).First();
        }

        /// <summary>
        /// Without a format, the branch's TXT_LIN_FACTURA parameter is read. The method throws
        /// ArgumentNullException when no branch is given either, and a warning BusinessException
        /// when the parameter is undefined.
        /// </summary>
        public FacturaLinea CreateLineaFacturaRetail(SKUEmpresa sku, double cantidad, Moneda moneda, decimal precioUnitarioSinImpuestos, decimal precioUnitarioListaSinImpuestos, Sucursal sucursalFactura,
            string formatoTextoFacturaLinea, List<CategoriaProducto> allCategorias, bool tipoDocumentoCalculaImpuestos, string codigoEscaneado, Dictionary<Tuple<long, long?>, Imagen> imagenData = null,
            decimal descuento = 0, long? cantDispCambio = null, bool loadImageIfNotFoud = true, bool CargarComentarioConComponentes = true)
        {
            if (formatoTextoFacturaLinea == null)
            {
                if (sucursalFactura == null)
                    throw new ArgumentNullException("sucursalFactura y formatoTexto");


                ConfiguracionCommonMgr cfgMgr = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, sucursalFactura);

                ParametroInst pFormatoNombreProd = cfgMgr.GetValorParametroInDatabase(sucursalFactura, ParametrosCodes.TXT_LIN_FACTURA, true);
                if (pFormatoNombreProd == null)
                    throw new BusinessException(ExceptionsMsgs.TXT_LIN_FACTURA_NotDefinedException, ExceptionType.WARNING);


                formatoTextoFacturaLinea = pFormatoNombreProd.GetString();
            }


            FacturaLinea result = new FacturaLinea();
            Debug.Assert(sku != null, "sku != null");
            result.SKUEmpresa = sku;
            result.Cantidad = cantidad;
            // When the document type does not compute taxes, the rate is 0 and IDImpuestoIVA is
            // null.
            result.Impuesto = tipoDocumentoCalculaImpuestos ? (decimal)sku.ProductoEmpresa.Impuesto.Tasa : decimal.Zero;

            result.IDImpuestoIVA = !tipoDocumentoCalculaImpuestos ? null : sku.ProductoEmpresa.IDImpuesto;
            result.PrecioUnitario = precioUnitarioSinImpuestos;
            result.PrecioUnitarioLista = precioUnitarioListaSinImpuestos;
            result.EsSaldo = sku.EsSaldo;
            result.CodigoEscaneado = codigoEscaneado;
            // Only a positive CantDispCambio is kept; null and non-positive values become 0.
            result.CantDispCambio = cantDispCambio > 0 && cantDispCambio.HasValue? cantDispCambio: 0;
            result.Descuento = descuento;
            Imagen resultImagenDefault;

            string resultImagenUrl;
            // The image cache is keyed by product ID and variant ID (null without a variant); a
            // hit uses the cached image even if it is null. On a miss, the image is loaded only
            // when loadImageIfNotFoud is set. The result is cached even when null so later lines
            // skip the lookup, and its URL is resolved when an image exists.
            if (imagenData != null && imagenData.ContainsKey(new Tuple<long, long?>(sku.SKU.IDProducto, sku.SKU.Variante?.ID)))
            {
                result.ImagenPrincipal = imagenData.GetValue(new Tuple<long, long?>(sku.SKU.IDProducto, sku.SKU.Variante?.ID), null);
            }
            else if (loadImageIfNotFoud)
            {
                resultImagenDefault = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).GetImagenSKU(sku.SKU);
                result.ImagenPrincipal = resultImagenDefault;
                if (imagenData != null)
                {
                    imagenData.Add(new Tuple<long, long?>(sku.SKU.IDProducto, sku.SKU.Variante?.ID), resultImagenDefault);
                }

                if (resultImagenDefault !=null)
                {
                    resultImagenUrl = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal)
                    .GetURLImages(new List<EntityID<Imagen>>() { IDsHelper.GetEntityID(resultImagenDefault) })
                    .Values.FirstOrDefault(); 

                    result.ImagenPrincipal.ImageURL = resultImagenUrl;
                }

            }

            Costo skuCosto = null;
            // Cost comes from the product when CostoNivelProducto is set, else from the SKU. It is
            // converted at the interbank rate into the line currency, and CostoSKU stays unset
            // when there is no cost.
            if (sku.ProductoEmpresa.CostoNivelProducto)
                skuCosto = sku.ProductoEmpresa.Costo;
            else
                skuCosto = sku.Costo;

            if (skuCosto != null)
                result.CostoSKU = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).ConvertPrecioCotizInterbancaria(skuCosto.CostoValor,
                        IDsHelper.GetReferenceEntityID(skuCosto, x => x.Moneda), IDsHelper.GetEntityID(moneda));

            // TextoLineaOriginal keeps the generated text.
            result.TextoLinea = CreateTextoLineaFactura(result, formatoTextoFacturaLinea);
            result.TextoLineaOriginal = result.TextoLinea;
            result.UnidadVenta = result.SKUEmpresa.UnidadVentas;
            // Example: tax-inclusive unit price 12.20 × 3 = 36.60, and a 10% discount gives 32.94.
            decimal totalLinea = decimal.Round(decimal.Multiply(result.PrecioUnitarioImpuestoInc, new decimal(result.Cantidad)), 2);
            if (result.Descuento > decimal.Zero)
            {
                totalLinea *= decimal.One - result.Descuento / 100;
            }
            result.TotalLinea = decimal.Round(totalLinea, 2);

            //No es Stockeable por defecto y tiene Componentes(Ej. Combos)
            if (CargarComentarioConComponentes && !sku.ProductoEmpresa.Producto.ContabilizaStockDefecto && sku.Componentes.Any() )
            {
                foreach(SKUComponente comp in sku.Componentes)
                {
                    result.Comentario += StringUtils.FormatString("{0} - {1}, Cant {2}", comp.Componente.CodigoInterno, comp.Componente.SKU.Producto.Nombre, comp.Cantidad * cantidad) + Environment.NewLine;
                }
            }
            // Rule properties are set for each category only when a category list is passed.
            if (allCategorias != null)
                allCategorias.ForEach(x => result.SetValorCategoriaPropertiesForRules(x));

            result.AddPropiedadesProductoPropertiesForRules();
            result.ProductoPropiedades = sku.Propiedades.Flatten("-");
            return result;
        }

        /// <summary>
        /// The price is looked up with the client ID (null when there is no client), currency,
        /// override list and branch, and is passed as both the unit price and the list price.
        /// </summary>
        public FacturaLinea CreateLineaFacturaRetail(SKUEmpresa sku, double cantidad, Cliente cliente, Moneda moneda, ListaPrecio listaOverride, Sucursal sucursalFactura, string formatoTextoFacturaLinea, 
            List<CategoriaProducto> allCategorias, bool tipoDocumentoCalculaImpuestos,  string codigoEscaneado, Dictionary<Tuple<long, long?>, Imagen> imagenData = null,
            decimal descuento = 0, long? cantDispCambio = null, bool loadImageIfNotFoud = true, bool CargarComentarioConComponentes = true)
        {
            ProductoCommonMgr prdMgr = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal);
            decimal precioUnitarioSinImpuestos = prdMgr.GetPrecioSKUEmpresaForFacturacion(sku.ID, cliente?.ID, moneda, listaOverride, sucursalFactura);
            return CreateLineaFacturaRetail(sku, cantidad, moneda, precioUnitarioSinImpuestos, precioUnitarioSinImpuestos, sucursalFactura, formatoTextoFacturaLinea, 
                allCategorias, tipoDocumentoCalculaImpuestos, codigoEscaneado, imagenData, descuento, cantDispCambio, loadImageIfNotFoud, CargarComentarioConComponentes);
        }
    }
}
