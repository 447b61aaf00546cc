/*
 * Comprobante (voucher) de un pago con tarjeta, impreso dos veces por FacturacionCommonMgr.ImprimirVoucherTC:
 * una copia para el cliente (EsCliente = true) y otra para el comercio. Su fuente de datos es una lista
 * de VoucherData.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace MileLio.Reports.Documentos
{
    public class VoucherTCReport : XtraReport
    {
        public Parameter EsCliente { get; private set; }

        public VoucherTCReport()
        {
            EsCliente = new Parameter() { Name = "EsCliente", Value = true };
            Parameters.Add(EsCliente);
        }
    }
}
