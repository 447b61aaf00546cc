/*
 * One form copy of a document, given by form number, copy number, series and number with an
 * optional form ID; ToString formats series and number.
 */
using MileLio.Entities;

namespace MileLio.Common.BL.ParamObjects
{
    public class SerieNumero
    {
        public int NumeroFormulario { get; set; }
        public int NumeroVia { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public long? IDFormulario { get; set; }

        public override string ToString()
        {
            return Documento.GetSerieYNumero(this.Serie, this.Numero);
        }
    }
}
