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
    }
}
