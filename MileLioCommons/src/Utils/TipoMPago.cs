/*
 * Nine payment-method kinds numbered from EFECTIVO at 0 to NO_VALIDO at 8.
 */
namespace MileLio.Commons.Utils
{
    public enum TipoMPago
    {
        EFECTIVO,
        TARJETA,
        CHEQUE,
        VALE,
        TARJETA_FIDELIZACION,
        EXTERNO,
        AUTO,
        TICKET,
        NO_VALIDO
    }
}
