using System.Windows;

namespace MileLio.Commons.CreditValidations
{
    /// <summary>
    /// Datos de una transacción que se envía al validador de crédito.
    /// </summary>
    public class CreditValidatorParams
    {
        /// <summary>
        /// Operación pedida al terminal; cada validador compara con la suya (Torterel Autorización,
        /// Clover Pago, PosNet BUY) y trata las demás como anulación/devolución.
        /// </summary>
        public enum TipoOperacion
        {
            Autorización,
            Pago,
            BUY,
            Anulación
        }

        public TipoOperacion Operacion { get; set; }
        public decimal Monto { get; set; }
        public decimal MontoIVA { get; set; }
        public int Cuotas { get; set; }
        public string MileLioMonedaCode { get; set; }
        public string TarjetaCod { get; set; }
        public bool EsDebito { get; set; }
        public bool Online { get; set; }
        public string NroDGI { get; set; }
        public string NroDocOriginal { get; set; }
        public string NroTicketOriginal { get; set; }
        public string PaymentID { get; set; }
        public UIElement MainControl { get; set; }
    }
}
