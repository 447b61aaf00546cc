/*
 * Identifies a document to reprint by series and number, with its forms and whether it is a CFE;
 * ToString formats series and number through Documento.GetSerieYNumero.
 */
using MileLio.Entities;
using System.Collections.Generic;

namespace MileLio.Common.BL.ParamObjects
{
    public class DocReimprimir
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public IEnumerable<SerieNumero> Forms { get; set; }
        public override string ToString()
        {
            return Documento.GetSerieYNumero(this.Serie, this.Numero);
        }

        public bool EsCFE { get; set; }
    }
}
