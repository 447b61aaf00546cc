/*
 * Datos que imprime VoucherTCReport: la factura y el medio de pago con tarjeta que se cobró en ella.
 */
using MileLio.Entities;

namespace MileLio.Reports.ListadosOperativos.Adapters
{
    public class VoucherData
    {
        public VoucherData(IFactura factura, IFacturaMedioPagoTC medioPagoTC)
        {
            Factura = factura;
            MedioPagoTC = medioPagoTC;
        }

        public IFactura Factura { get; private set; }

        public IFacturaMedioPagoTC MedioPagoTC { get; private set; }
    }
}
