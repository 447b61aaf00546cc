/*
 * Carries a point of sale, a document number and a voucher type, all as integers.
 */
namespace FacturacionElectronica_Teldanex.Model
{
    public class DocumentoData
    {
        public int PuntodeVenta { get; set; }
        public int NumeroDocumento { get; set; }
        public int TipoComprobante { get; set; }
    }
}
