/*
 * Typed view of the stock movement type's sign code tSigno (not mapped; queries filter on the
 * t-column): 0 entrada, 1 salida, as the stock queries weigh the quantities.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class TipoMovimientoStock
    {
        public Signo Signo { get { return (Signo)tSigno; } set { tSigno = (int)value; } }
    }
}
