/*
 * A voucher's state (used, cancelled) and, for a voucher generated as change
 * (Factura.ValeAutoGenerado), the one line it makes in the invoice total: quantity 1 at the
 * voucher's amounts, with no discount. Not mapped.
 */
using MileLio.Commons.Interfaces;
using System;
using System.Runtime.Serialization;

namespace MileLio.Entities
{
    public partial class Vale : IFacturaLinea
    {
        /// <summary>The voucher was used (it has a date of use).</summary>
        public bool Utilizado { get { return FechaUso != null; } }

        /// <summary>The voucher was cancelled (it has a cancellation date).</summary>
        public bool Cancelado { get { return FechaCancelacion != null; } }

        /// <summary>Unit price without taxes: the voucher's amount without taxes.</summary>
        public decimal PrecioUnitario { get { return MontoSinIVA; } }

        double IFacturaLinea.Cantidad { get { return 1; } }

        /// <summary>Tax rate implied by the two amounts: 122 over 100 gives 22.</summary>
        decimal IFacturaLinea.Impuesto { get { return MontoSinIVA == 0 ? 0 : (MontoIVAInc - MontoSinIVA) * 100 / MontoSinIVA; } }

        decimal IFacturaLinea.ImporteLinea { get { return MontoSinIVA; } }

        decimal IFacturaLinea.PrecioLineaImpuestoInc { get { return MontoIVAInc; } }

        private decimal _descuentoLinea;
        decimal IFacturaLinea.Descuento { get { return _descuentoLinea; } set { _descuentoLinea = value; } }

        double IFacturaLinea.DescuentoPromoReglas { get { return 0; } }

        private decimal? _totalLinea;
        /// <summary>The line amount with taxes, until CalculateFacturaTotals sets it.</summary>
        decimal IFacturaLinea.TotalLinea { get { return _totalLinea ?? MontoIVAInc; } set { _totalLinea = value; } }

        bool IFacturaLinea.IsVale { get { return true; } }

        bool IFacturaLinea.IsValeMedioPago { get { return false; } }

        bool IFacturaLinea.IsValeAutoGenerado { get { return true; } }

        /// <summary>Vale con vencimiento anterior a hoy.</summary>
        public bool Vencido
        {
            get { return Vencimiento.HasValue && Vencimiento.Value.Date < DateTime.Today; }
        }

        /// <summary>Usuario que autorizó en el punto de venta el uso de este vale vencido; null si nadie lo autorizó.</summary>
        [DataMember]
        public long? UsoValeVencidoAutorizadoPor { get; set; }

        /// <summary>The voucher's taxes: the amount with VAT less the amount without it (122 and 100 give 22).</summary>
        public decimal MontoImpuestos { get { return MontoIVAInc - MontoSinIVA; } }
    }
}
