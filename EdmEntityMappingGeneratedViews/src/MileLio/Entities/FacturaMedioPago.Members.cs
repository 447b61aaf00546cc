/*
 * A payment of a sales invoice: its kind (TipoMPago of its TipoMedioPago), the plan and promotion
 * chosen at the till before they are stored, and, for a voucher used as payment, the line it
 * makes in the invoice total: one voucher taken off (quantity −1; +1 when the payment amount is
 * negative, as in a credit note). Not mapped.
 */
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using System.Runtime.Serialization;

namespace MileLio.Entities
{
    public partial class FacturaMedioPago : IFacturaLinea, IFacturaMedioPagoTC
    {
        /// <summary>The kind of payment, NO_VALIDO while the TipoMedioPago is not loaded.</summary>
        public TipoMPago TipoMPago
        {
            get { return TipoMedioPago != null ? TipoMedioPago.TipoMPago : TipoMPago.NO_VALIDO; }
        }

        /// <summary>A payment with a voucher.</summary>
        public bool IsVale { get { return TipoMPago == TipoMPago.VALE; } }

        public bool IsValeMedioPago { get { return IsVale; } }

        bool IFacturaLinea.IsValeAutoGenerado { get { return false; } }

        /// <summary>The card plan chosen at the till; it takes precedence over TarjetaCreditoPlanPagos.</summary>
        public PlanPagos PlanPagosTemp { get; set; }

        /// <summary>The financial promotion chosen at the till; it takes precedence over TarjetaCreditoPromocionFinanciera.</summary>
        public PromocionFinanciera PromocionFinancieraTemp { get; set; }

        /// <summary>The voucher of a voucher payment with its client and document type loaded, kept for the till.</summary>
        public Vale ValeTemp { get; set; }

        /// <summary>
        /// The card interest amount the client pays: the interest less what the company and the bank
        /// absorb. CalculateFacturaTotals adds it to the invoice's Recargo.
        /// </summary>
        public decimal TarjetaCreditoMontoAbsInteresCliente
        {
            get { return TarjetaCreditoMontoInteres - TarjetaCreditoMontoAbsInteresEmpresa - TarjetaCreditoMontoAbsInteresBanco; }
        }

        double IFacturaLinea.Cantidad { get { return Monto < 0 ? 1 : -1; } }

        decimal IFacturaLinea.Impuesto
        {
            get { return Vale == null || Vale.MontoSinIVA == 0 ? 0 : (Vale.MontoIVAInc - Vale.MontoSinIVA) * 100 / Vale.MontoSinIVA; }
        }

        decimal IFacturaLinea.ImporteLinea
        {
            get { return (Vale != null ? Vale.MontoSinIVA : 0) * (decimal)((IFacturaLinea)this).Cantidad; }
        }

        decimal IFacturaLinea.PrecioLineaImpuestoInc
        {
            get { return (Vale != null ? Vale.MontoIVAInc : 0) * (decimal)((IFacturaLinea)this).Cantidad; }
        }

        private decimal _descuentoLinea;
        decimal IFacturaLinea.Descuento { get { return _descuentoLinea; } set { _descuentoLinea = value; } }

        double IFacturaLinea.DescuentoPromoReglas { get { return 0; } }

        private decimal? _totalLinea;
        /// <summary>The line amount with taxes, until CalculateFacturaTotals sets it.</summary>
        decimal IFacturaLinea.TotalLinea { get { return _totalLinea ?? ((IFacturaLinea)this).PrecioLineaImpuestoInc; } set { _totalLinea = value; } }

        /// <summary>El vale de este pago se obtuvo consultando al servidor (no estaba en la base de la sucursal).</summary>
        [DataMember]
        public bool IsValeViaConsulta { get; set; }

        /// <summary>
        /// Kind of card authorization of a voucher, by the same precedence as the cash report groups:
        /// manual, else external, else integrated (externa false); "" when neither flag is known.
        /// </summary>
        public static string GetTipoVoucherTC(bool? autorizacionExterna, bool? autorizacionManual)
        {
            if (autorizacionManual == true) return "Manual";
            if (autorizacionExterna == true) return "Externa";
            if (autorizacionExterna == false) return "Integrada";
            return "";
        }
    }
}
