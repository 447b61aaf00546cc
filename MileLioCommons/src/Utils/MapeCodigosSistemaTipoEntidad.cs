/*
 * Fourteen entity kinds for code mapping, implicitly numbered 0 to 13 in declaration order;
 * inserting a member renumbers all later ones.
 */
namespace MileLio.Commons.Utils
{
    public enum MapeCodigosSistemaTipoEntidad
    {
        TARJETA_CREDITO,
        TIPO_MEDIO_PAGO,
        TIPO_DOCUMENTO,
        MONEDA,
        BANCO,
        SUCURSAL,
        MAPEO_RUBRO,
        MOVIMIENTO_CAJA,
        MOVIMIENTO_STOCK,
        DEPOSITO,
        PROVINCIA,
        TIPO_DOCUMENTO_CLIENTE,
        IMPUESTO,
        PUNTO_DE_VENTA_Y_TIPO_DOCUMENTO
    }
}
