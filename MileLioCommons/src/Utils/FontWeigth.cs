/*
 * Three font weights with NORMAL fixed at 0, NEGRITA 1, NEGRITA_DOBLE_ALTO 2.
 */
namespace MileLio.Commons.Utils
{
    public enum FontWeigth
    {
        NORMAL = 0,
        NEGRITA,
        NEGRITA_DOBLE_ALTO
    }
}
