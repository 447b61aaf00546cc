/*
 * Ten notification kinds numbered from MENSAJE at 0, including six REMITO steps, to AUDITORIA_HOLD
 * at 9.
 */
namespace MileLio.Commons.Utils
{
    public enum TipoNotificacion
    {
        MENSAJE,
        PEDIDO,
        ENVIAR_REMITO,
        ENTREGAR_REMITO,
        RECEP_REMITO,
        VER_REMITO,
        RESOLVER_DIF_REMITO,
        DIF_REMITO_RESULTAS,
        DIF_APERTURA_CIERRE_CAJA,
        AUDITORIA_HOLD
    }
}
