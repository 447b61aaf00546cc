/*
 * Six invoice kinds numbered implicitly from RETAIL at 0 to Operativa at 5.
 */
namespace MileLio.Commons.Utils
{
    public enum TipoFactura
    {
        RETAIL,
        MAYORISTA,
        CONTADO,
        Credito,
        VENTA,
        Operativa
    }
}
