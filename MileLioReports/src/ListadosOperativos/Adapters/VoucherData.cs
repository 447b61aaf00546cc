/*
 * Datos que imprime VoucherTCReport: la factura (IFactura) y el medio de pago con tarjeta que se cobró en
 * ella (IFacturaMedioPagoTC); el reporte los lee por nombre de campo.
 */
namespace MileLio.Reports.ListadosOperativos.Adapters
{
    public class VoucherData
    {
        public VoucherData(object factura, object medioPagoTC)
        {
            Factura = factura;
            MedioPagoTC = medioPagoTC;
        }

        public object Factura { get; private set; }

        public object MedioPagoTC { get; private set; }
    }
}
