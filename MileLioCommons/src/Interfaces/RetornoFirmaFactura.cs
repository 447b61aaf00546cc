/*
 * Extends RetornoPrintFactura's Serie and Numero with further fields that a caller fills in; it
 * holds data only and performs no checks.
 */
using MileLio.Commons.Utils;

using System;

namespace MileLio.Commons.Interfaces
{
    public class RetornoFirmaFactura : RetornoPrintFactura
    {
        public string CodSeguridad { get; set; }

        public string URL_QR { get; set; }

        public string XML_GENERADO { get; set; }

        /// <summary>
        /// The date fields are nullable, so an unset value stays null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? Hora_Firmado { get; set; }

        public DateTime? Vencimiento_CAE { get; set; }

        public int Fin_CAE { get; set; }
        public int Inicio_CAE { get; set; }

        public long NumeroAutorizacionCAE
        {
            get;
            set;
        }

        public int TipoCFE { get; set; }

        public EstadoCFE Estado { get; set; }

        /// <summary>
        /// Dato1 to Dato3 are nullable doubles, while Dato4 to Dato6 are strings.
        /// </summary>
        public double? Dato1 { get; set; }   
        public double? Dato2 { get; set; }   
        public double? Dato3 { get; set; }   

        public string Dato4 { get; set; }
        public string Dato5 { get; set; }
        public string Dato6 { get; set; }
    }
}
