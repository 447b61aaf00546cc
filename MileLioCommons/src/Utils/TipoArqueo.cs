/*
 * Four arqueo kinds numbered 0 to 3, paired with labels by TipoArqueoLabelConverter.
 */
namespace MileLio.Commons.Utils
{
    public enum TipoArqueo
    {
        Inicial,
        Corte,
        PorCajero,
        Cierre
    }
}
