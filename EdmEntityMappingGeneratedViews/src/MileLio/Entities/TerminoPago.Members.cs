/*
 * Miembros calculados de TerminoPago (no mapeados).
 */

namespace MileLio.Entities
{
    public partial class TerminoPago
    {
        /// <summary>Vencimientos mensuales a fin de mes (DiasVencimientoFactura = -1: 30 días fijos hasta fin de mes).</summary>
        public bool EsMensualidades
        {
            get { return DiasVencimientoFactura == -1; }
        }
    }
}
