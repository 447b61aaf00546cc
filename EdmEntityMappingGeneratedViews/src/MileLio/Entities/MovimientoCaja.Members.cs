/*
 * A cash movement's amount with the sign of its movement type (not mapped): movements of a
 * NEGATIVO type take money out of the register.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class MovimientoCaja
    {
        /// <summary>
        /// Monto, negated when the movement type is NEGATIVO: 150 of a withdrawal type gives −150, and
        /// the reversal (−150) of a sale movement gives −150. Needs TipoMovimientoCaja loaded; without
        /// it the amount is taken as it is.
        /// </summary>
        public decimal MontoConSigno
        {
            get { return TipoMovimientoCaja != null && TipoMovimientoCaja.Signo == Signo.NEGATIVO ? -Monto : Monto; }
        }
    }
}
