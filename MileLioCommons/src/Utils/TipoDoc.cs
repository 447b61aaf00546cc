namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Clase de un tipo de documento (TipoDocumento.tTipo): venta, compra, registro, orden de trabajo,
    /// recibo de pago a proveedor.
    /// </summary>
    public enum TipoDoc
    {
        VENTA,
        COMPRA,
        REGISTRO_P,
        ORDEN_DE_TRABAJO,
        ADMINRECIBOPAGO
    }
}
