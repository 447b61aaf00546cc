/*
 * The internal bar code of a company SKU: the one of its codes marked EsInterno (null while the
 * codes are not loaded or none is internal).
 */
using System.Linq;

namespace MileLio.Entities
{
    public partial class SKUEmpresa
    {
        public CodigoBarra CodigoInterno
        {
            get { return CodigosBarras.FirstOrDefault(x => x.EsInterno); }
        }
    }
}
