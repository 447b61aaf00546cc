/*
 * The kind of a purchase payment (not mapped): that of its TipoMedioPago once loaded, else the
 * one given when the payment was built.
 */
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class FacturaCompraMedioPago : IFacturaMedioPago
    {
        private TipoMPago? _tipoMPago;

        public TipoMPago TipoMPago
        {
            get { return TipoMedioPago != null ? TipoMedioPago.TipoMPago : (_tipoMPago ?? TipoMPago.NO_VALIDO); }
            set { _tipoMPago = value; }
        }
    }
}
