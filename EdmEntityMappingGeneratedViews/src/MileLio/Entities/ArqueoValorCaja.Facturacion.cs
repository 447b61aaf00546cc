/*
 * Differences between counted and theoretical amounts of a counted value (not mapped).
 */
namespace MileLio.Entities
{
    public partial class ArqueoValorCaja
    {
        /// <summary>Counted minus theoretical amount, e.g. 980 counted of 1000 gives -20.</summary>
        public decimal Diferencia
        {
            get { return MontoReal - MontoTeorico; }
        }

        /// <summary>The same difference in local currency.</summary>
        public decimal DiferenciaML
        {
            get { return MontoRealML - MontoTeoricoML; }
        }
    }
}
