/*
 * Builds the Entity SQL query text that maps one entity set onto a store view, and returns it
 * paired with the set's container-qualified name. GetView548 appends the query in fragments to one
 * StringBuilder, then wraps the finished text and the set name in a KeyValuePair. An inner SELECT
 * renames each store column with an entity-prefixed alias, and an outer SELECT VALUE passes those
 * aliases to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Implementación de vistas de conjuntos de entidades para 'MileLioEntities'
    /// </summary>
    public sealed class ViewsForBaseEntitySetsEDB1EF57EBF204F55AFCD6BFA0E2249F5B3E44D0C856938DBA68D552FC7D7F49 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Método para conjuntos de entidades 'VWLogOrdenesEcommercePanelSet' y tipo de base de datos 'VW_LOG_ORDENES_ECOMMERCE_PANEL'
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView548()
        {
            // The 2580 is only an initial capacity; the builder grows if the appended text is
            // longer, so a wrong value affects allocation, not the returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2580);
            // Entity SQL type constructors take arguments by position, so the order of the T1
            // columns listed from here on must match the property order of the entity type, not
            // just the set of names.
            builder.Append("\r\n    SELECT VALUE -- Constructing VWLogOrdenesEcommercePanelSet\r\n        [IPoi" +
                    "ntModel.VWLogOrdenesEcommercePanel](T1.VWLogOrdenesEcommercePanel_INTERFAZ,");
            // Each alias read here as T1.X must be defined in the inner SELECT below, e.g.
            // T.IdOrden AS VWLogOrdenesEcommercePanel_IdOrden is read back as
            // T1.VWLogOrdenesEcommercePanel_IdOrden. Renaming one side alone breaks the query. The
            // Web_Origen alias contains a dot, so it is bracket-quoted in both places. The _from0
            // column is projected but never passed to the constructor.
            builder.Append(" T1.VWLogOrdenesEcommercePanel_IdDocumento, T1.VWLogOrdenesEcommercePanel" +
                    "_IdOrden, T1.VWLogOrdenesEcommercePanel_Sucursal, T1.VWLogOrdenesEcommercePanel_ID" +
                    "Sucursal, T1.VWLogOrdenesEcommercePanel_Serie, T1.VWLogOrdenesEcommercePanel_Numer" +
                    "o, T1.VWLogOrdenesEcommercePanel_Entidad, T1.VWLogOrdenesEcommercePanel_LogDate, T" +
                    "1.VWLogOrdenesEcommercePanel_FechaDocumento, T1.VWLogOrdenesEcommercePanel_Mensaje," +
                    " T1.VWLogOrdenesEcommercePanel_LogJSON, T1.VWLogOrdenesEcommercePanel_CanalVenta, T1" +
                    ".VWLogOrdenesEcommercePanel_Cliente, T1.VWLogOrdenesEcommercePanel_Total, T1.VWLogOr" +
                    "denesEcommercePanel_TipoPedido, T1.VWLogOrdenesEcommercePanel_Observaciones, T1.VWLo" +
                    "gOrdenesEcommercePanel_LogCode, T1.VWLogOrdenesEcommercePanel_Estado, T1.VWLogOrdene" +
                    "sEcommercePanel_Alias, T1.VWLogOrdenesEcommercePanel_Etiqueta, T1.[VWLogOrdenesEcomm" +
                    "ercePanel.Web_Origen])\r\n    FROM (\r\n        SELECT \r\n            T.INTERFAZ AS" +
                    " VWLogOrdenesEcommercePanel_INTERFAZ, \r\n            T.IdDocumento AS VWLogOrdenesE" +
                    "commercePanel_IdDocumento, \r\n            T.IdOrden AS VWLogOrdenesEcommercePane" +
                    "l_IdOrden, \r\n            T.Sucursal AS VWLogOrdenesEcommercePanel_Sucursal, \r\n      " +
                    "      T.IDSucursal AS VWLogOrdenesEcommercePanel_IDSucursal, \r\n            T.Serie" +
                    " AS VWLogOrdenesEcommercePanel_Serie, \r\n            T.Numero AS VWLogOrdenesEcomme" +
                    "rcePanel_Numero, \r\n            T.Entidad AS VWLogOrdenesEcommercePanel_Entidad, \r\n " +
                    "           T.LogDate AS VWLogOrdenesEcommercePanel_LogDate, \r\n            T.FechaDo" +
                    "cumento AS VWLogOrdenesEcommercePanel_FechaDocumento, \r\n            T.Mensaje AS VWLo" +
                    "gOrdenesEcommercePanel_Mensaje, \r\n            T.LogJSON AS VWLogOrdenesEcommercePanel" +
                    "_LogJSON, \r\n            T.CanalVenta AS VWLogOrdenesEcommercePanel_CanalVenta, \r\n      " +
                    "      T.Cliente AS VWLogOrdenesEcommercePanel_Cliente, \r\n            T.Total AS VWL" +
                    "ogOrdenesEcommercePanel_Total, \r\n            T.TipoPedido AS VWLogOrdenesEcommercePa" +
                    "nel_TipoPedido, \r\n            T.Observaciones AS VWLogOrdenesEcommercePanel_Observaci" +
                    "ones, \r\n            T.LogCode AS VWLogOrdenesEcommercePanel_LogCode, \r\n            T.Esta" +
                    "do AS VWLogOrdenesEcommercePanel_Estado, \r\n            T.Alias AS VWLogOrdenesEcommerce" +
                    "Panel_Alias, \r\n            T.Etiqueta AS VWLogOrdenesEcommercePanel_Etiqueta, \r\n      " +
                    "      T.Web_Origen AS [VWLogOrdenesEcommercePanel.Web_Origen], \r\n            True AS _" +
                    "from0\r\n        FROM MileLioModelStoreContainer.VW_LOG_ORDENES_ECOMMERCE_PANEL AS T\r\n    ) A" +
                    "S T1");
            // The key must equal the entity set's name qualified by its container; the value is
            // the complete query text assembled above.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.VWLogOrdenesEcommercePanelSet", builder.ToString());
        }
    }
}
