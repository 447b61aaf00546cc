/*
 * Two client-issue states; CERRADO is 0, so default(EstadoAsuntoCliente) is CERRADO.
 */
namespace MileLio.Commons.Utils
{
    public enum EstadoAsuntoCliente
    {
        CERRADO,
        ABIERTO
    }
}
