/*
 * Three priority levels numbered 0 to 2, from ALTA to BAJA.
 */
namespace MileLio.Commons.Utils
{
    public enum Prioridad
    {
        ALTA,
        MEDIA,
        BAJA
    }
}
