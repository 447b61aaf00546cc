/*
 * Four message recipient kinds numbered 0 to 3, from USUARIO to EMPRESA.
 */
namespace MileLio.Commons.Utils
{
    public enum TipoDestinatarioMensaje
    {
        USUARIO,
        SUCURSAL,
        AREA_SUCURSAL,
        EMPRESA
    }
}
