/*
 * The internal series and number of a document as one text ("A-1234"), as documents are shown
 * and referred to (not mapped).
 */

namespace MileLio.Entities
{
    public partial class Documento
    {
        /// <summary>Series and number joined by a hyphen: "A" and 1234 give "A-1234"; without a series, just the number.</summary>
        public static string GetSerieYNumero(string serie, long numero)
        {
            return string.IsNullOrEmpty(serie) ? numero.ToString() : serie + "-" + numero;
        }

        public string SerieYNroInterno
        {
            get { return GetSerieYNumero(SerieInterna, NumeroInterno); }
        }
    }
}
