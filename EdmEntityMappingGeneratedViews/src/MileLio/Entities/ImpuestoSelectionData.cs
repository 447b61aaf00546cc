/*
 * Flat display view of a tax: raw amount and rate, plus two read-only strings built from them.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public class ImpuestoSelectionData
    {
        public long IdImpuesto { get; set; }

        public decimal Importe { get; set; }

        public decimal Tasa { get; set; }

        public string Nombre { get; set; }

        public string Codigo { get; set; }

        public string Moneda { get; set; }

        public string ImporteConMoneda => Moneda + " " + StringUtils.FormatString("{0:0,0.00}", Importe);

        /// <summary>
        /// Trailing zeros are dropped, so rate 16.50 shows as 16.5 % and 16 shows as 16 %.
        /// </summary>
        public string TasaPorcentaje => Tasa.ToString("0.##") + " %";

        public string DatosAdicionales { get; set; }
    }
}
