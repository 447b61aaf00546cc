/*
 * Fields of a log entry. Fecha has no backing field and returns the current local time on every
 * read, not the time the entry was created.
 */
using System;

namespace FacturacionElectronica_Teldanex.Model
{
    public class LogData
    {
        public DateTime Fecha => DateTime.Now;
        public string Codigo { get; set; }
        public string Servicio { get; set; }
        public string ID_Documento { get; set; }
        public string Mensaje { get; set; }
        public string Request { get; set; }
        public string Response { get; set; }
    }
}
