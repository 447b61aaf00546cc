/*
 * Four notification entity kinds; MANUAL is 0 and therefore the default.
 */
namespace MileLio.Commons.Utils
{
    public enum EntidadNotificacion
    {
        MANUAL,
        PEDIDO,
        REMITO,
        ARQUEO_CAJA
    }
}
