/*
 * Typed view of the cash movement type's sign code tSigno (not mapped; queries filter on the
 * t-column), like the views in EntityEnumProperties.cs.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class TipoMovimientoCaja
    {
        public Signo Signo { get { return (Signo)tSigno; } set { tSigno = (int)value; } }
    }
}
