/*
 * Typed view of the currency's rounding code column tTipoRedondeo (not mapped; queries filter on
 * the t-column), like the views in EntityEnumProperties.cs.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class Moneda
    {
        public TipoRedondeo TipoRedondeo { get { return (TipoRedondeo)tTipoRedondeo; } set { tTipoRedondeo = (int)value; } }
    }
}
