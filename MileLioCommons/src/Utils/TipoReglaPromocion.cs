/*
 * Promotion rule kinds numbered implicitly: DESCUENTO is 0 and REGALO is 1.
 */
namespace MileLio.Commons.Utils
{
    public enum TipoReglaPromocion
    {
        DESCUENTO,
        REGALO
    }
}
