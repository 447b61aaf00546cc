/*
 * Computed fields of a form control row (not mapped): sortable series-and-number keys and the
 * kind of record. The view has no kind column, so a row without a document type is a voided
 * form and every other row a created document.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class VWControlFormularios
    {
        /// <summary>Pre-printed series and zero-padded number, e.g. "A-0000000100", so that ordering follows the printed range.</summary>
        public string SerieYNumeroPreImpreso
        {
            get { return (SeriePreImpresa ?? "") + "-" + NumeroPreImpreso.ToString("D10"); }
        }

        /// <summary>Internal series and zero-padded number of the document.</summary>
        public string SerieYNumeroInterno
        {
            get { return (SerieInterna ?? "") + "-" + (NumeroInterno ?? 0).ToString("D19"); }
        }

        public TipoRegistroControl TipoRegistro
        {
            get { return IDTipoDocumento == null ? TipoRegistroControl.Anulado : TipoRegistroControl.Creado; }
        }
    }
}
