/*
 * Product temporalities numbered 0 to 2: BASICO, MODA and MODA_CONTINUO.
 */
namespace MileLio.Commons.Utils
{
    public enum TemporalidadProducto
    {
        BASICO,
        MODA,
        MODA_CONTINUO
    }
}
