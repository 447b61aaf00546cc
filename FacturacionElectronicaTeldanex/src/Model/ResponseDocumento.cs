/*
 * Result of an invoice request: voucher type, series, number, an authorization code with its due
 * date, the document date and the esCAE flag.
 */
using System;

namespace FacturacionElectronica_Teldanex.Model
{
    public class ResponseDocumento
    {
        public string TipodeComprobante { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string CodigoAutorizacion { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public DateTime FechaDocumento { get; set; }
        public bool esCAE { get; set; }

    }
}
