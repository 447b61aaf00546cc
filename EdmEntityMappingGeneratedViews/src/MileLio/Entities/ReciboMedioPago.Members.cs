/*
 * The kind of a receipt payment (TipoMPago of its TipoMedioPago). Not mapped.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class ReciboMedioPago
    {
        /// <summary>The kind of payment, NO_VALIDO while the TipoMedioPago is not loaded.</summary>
        public TipoMPago TipoMPago
        {
            get { return TipoMedioPago != null ? TipoMedioPago.TipoMPago : TipoMPago.NO_VALIDO; }
        }

        /// <summary>Cuotas del plan de pagos de la tarjeta (0 sin plan cargado).</summary>
        public int TarjetaCreditoCuotas
        {
            get { return TarjetaCreditoPlanPagos != null ? TarjetaCreditoPlanPagos.Cuotas : 0; }
        }

        /// <summary>Código de la tarjeta del plan de pagos.</summary>
        public string TarjetaCreditoCodigo
        {
            get { return TarjetaCreditoPlanPagos != null && TarjetaCreditoPlanPagos.TarjetaCredito != null ? TarjetaCreditoPlanPagos.TarjetaCredito.Codigo : null; }
        }

        /// <summary>Nombre de la tarjeta del plan de pagos.</summary>
        public string TarjetaCreditoNombre
        {
            get { return TarjetaCreditoPlanPagos != null && TarjetaCreditoPlanPagos.TarjetaCredito != null ? TarjetaCreditoPlanPagos.TarjetaCredito.Nombre : null; }
        }

        /// <summary>Pagado con tarjeta de débito (tTarjetaCreditoTipoTarjeta, código de TipoTarjeta).</summary>
        public bool TarjetaCreditoEsDebito
        {
            get { return tTarjetaCreditoTipoTarjeta == (int)TipoTarjeta.DEBITO; }
        }

        /// <summary>Serie y número del recibo, para el voucher de la tarjeta (no se guarda).</summary>
        public string TarjetaCreditoNroDGI { get; set; }
    }
}
