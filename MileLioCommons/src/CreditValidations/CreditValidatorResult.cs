/*
 * Mutable result object that callers fill through its settable properties. Only Aprobado gets an
 * explicit starting value, false, so a result nobody marks reads Aprobado as false.
 */
namespace MileLio.Commons.CreditValidations
{
    public class CreditValidatorResult
    {
        /// <summary>
        /// Every other member keeps its type default: null strings, zero amounts, zero Cuotas and
        /// TransactionId, and false flags.
        /// </summary>
        public CreditValidatorResult()
        {
            this.Aprobado = false;
        }
        public decimal Monto { get; set; }
        public bool Aprobado { get; set; }
        public string NroAutorizacion { get; set; }
        public string MileLioTarjetaCode { get; set; }
        public string MileLioMonedaCode { get; set; }
        public string Tarjeta { get; set; }
        public string NroTarjeta { get; set; }
        public string TarjetaBin { get; set; }
        public string TitularTarjeta { get; set; }
        public string DocumentoIdentidad { get; set; }
        public string CodComercio { get; set; }
        public string IDTerminal { get; set; }
        public int Operacion { get; set; }
        public string Respuesta { get; set; }
        public string CodRespuesta { get; set; }
        public string Lote { get; set; }
        public string DevIVATexto { get; set; }
        public string NroTicket { get; set; }
        public string NroDocOriginal { get; set; }
        public bool LecturaManual { get; set; }
        public bool AutorizacionManual { get; set; }
        /// <summary>
        /// Cuotas is a short, so it cannot hold values above 32767.
        /// </summary>
        public short Cuotas { get; set; }
        public string VencimientoTarjeta { get; set; }
        public bool EsDebito { get; set; }
        public string MileLioBancoCode { get; set; }
        public bool ErrorInterno { get; set; }
        public decimal MontoReintegroImp { get; set; }
        public string TextoReintegroImp { get; set; }

        public string TipoCuenta { get; set; }

        /// <summary>
        /// TransactionId is a long and stays 0 when never assigned, the same value a real id of 0
        /// would have.
        /// </summary>
        public long TransactionId { get; set; }

        public bool QRInput { get; set; }
    }
}
