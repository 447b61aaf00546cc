/*
 * Six notification actions, numbered implicitly from ASIGNACION at 0 to REAPERTURA at 5.
 */
namespace MileLio.Commons.Utils
{
    public enum TipoAccionNotificacion
    {
        ASIGNACION,
        DESASIGACION,
        MODIFICACION,
        PROCESAMIENTO,
        CERRADO,
        REAPERTURA
    }
}
