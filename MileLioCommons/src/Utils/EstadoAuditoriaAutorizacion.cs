/*
 * Three authorization-audit outcomes; PENDIENTE_AUDITAR is 0 and therefore the default.
 */
namespace MileLio.Commons.Utils
{
    public enum EstadoAuditoriaAutorizacion
    {
        PENDIENTE_AUDITAR,
        AUDITADO_OK,
        AUDITADO_NO_AUTORIZADO
    }
}
