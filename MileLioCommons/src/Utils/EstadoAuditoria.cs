/*
 * Five audit states numbered 0 to 4, with OK as the default.
 */
namespace MileLio.Commons.Utils
{
    public enum EstadoAuditoria
    {
        OK,
        PENDIENTE_AUDITAR,
        AUDITADO,
        PENDIENTE_CON_DIF,
        Aguardando
    }
}
