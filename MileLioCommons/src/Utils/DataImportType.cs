/*
 * Lists kinds of data import with implicit values 0 to 18 in declaration order, so inserting or
 * reordering members renumbers every later member.
 */
namespace MileLio.Commons.Utils
{
    public enum DataImportType
    {
        INVENTARIO,
        REMITO_LINEAS,
        PEDIDO,
        REMITO_COMPLETO,
        IMPORT_PRODUCTOS,
        PRECIOS_PRODUCTOS,
        PLAN_DIARIO,
        CHEQUES,
        FACTURA_LINEAS,
        VALES_CLIENTES,
        ORDEN_COMPLETA,
        EMPLEADO,
        PROPIEDADES_PRODUCTO,
        PRECIOS_SKU,
        CATEGORIAS_WEB_PRODUCTO,
        CATEGORIAS_WEB_SKU,
        LIMITES_EMPLEADOS,
        STOCK_MINIMO_PRODUCTO,
        STOCK_MINIMO_SKU
    }
}
