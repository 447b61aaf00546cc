/*
 * Supplies a pre-generated Entity Framework mapping view, in a partial class deriving from
 * EntityViewContainer. The single method builds an Entity SQL query that reads every column of the
 * store view VW_LOG_ORDENES_ECOMMERCE_PANEL and constructs MileLioModel.VWLogOrdenesEcommercePanel
 * entities from them. It returns that query paired with the name of the entity set it fills.
 */
using System.Data.Mapping;
using System.Data.Metadata.Edm;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// Implements a compiled view cache for a context.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets4E61D860AB1A198AA1BF419B9C1A3B7B20F488ECCD3FE9E5F67DDB11E1167114 : EntityViewContainer
    {
        
        /// <summary>
        /// Produces the view for one entity set as a key/value pair: the key is the set name
        /// qualified by its entity container, and the value is the query text. Nothing is cached;
        /// every call builds the string again.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView548()
        {
            // 2580 is only the starting capacity, and the builder grows if the appended text is
            // longer.
            StringBuilder builder = new StringBuilder(2580);
            // The inner SELECT gives each store column an alias prefixed with the type name and
            // adds the constant _from0. The outer SELECT VALUE passes those aliases to the type
            // constructor by position, so their order must match the type's properties. The
            // Web_Origen alias is bracketed because it contains a dot.
            builder.Append("\r\n" +
"    SELECT VALUE -- Constructing VWLogOrdenesEcommercePanelSet\r\n" +
"        [MileLioModel.VWLogOrdenesEcommercePanel](T1.VWLogOrdenesEcommercePanel_INTERFAZ, T1.VWLogOrdenesEcommercePanel_IdDocumento, T1.VWLogOrdenesEcommercePanel_IdOrden, T1.VWLogOrdenesEcommercePanel_Sucursal, T1.VWLogOrdenesEcommercePanel_IDSucursal, T1.VWLogOrdenesEcommercePanel_Serie, T1.VWLogOrdenesEcommercePanel_Numero, T1.VWLogOrdenesEcommercePanel_Entidad, T1.VWLogOrdenesEcommercePanel_LogDate, T1.VWLogOrdenesEcommercePanel_FechaDocumento, T1.VWLogOrdenesEcommercePanel_Mensaje, T1.VWLogOrdenesEcommercePanel_LogJSON, T1.VWLogOrdenesEcommercePanel_CanalVenta, T1.VWLogOrdenesEcommercePanel_Cliente, T1.VWLogOrdenesEcommercePanel_Total, T1.VWLogOrdenesEcommercePanel_TipoPedido, T1.VWLogOrdenesEcommercePanel_Observaciones, T1.VWLogOrdenesEcommercePanel_LogCode, T1.VWLogOrdenesEcommercePanel_Estado, T1.VWLogOrdenesEcommercePanel_Alias, T1.VWLogOrdenesEcommercePanel_Etiqueta, T1.[VWLogOrdenesEcommercePanel.Web_Origen])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.INTERFAZ AS VWLogOrdenesEcommercePanel_INTERFAZ, \r\n" +
"            T.IdDocumento AS VWLogOrdenesEcommercePanel_IdDocumento, \r\n" +
"            T.IdOrden AS VWLogOrdenesEcommercePanel_IdOrden, \r\n" +
"            T.Sucursal AS VWLogOrdenesEcommercePanel_Sucursal, \r\n" +
"            T.IDSucursal AS VWLogOrdenesEcommercePanel_IDSucursal, \r\n" +
"            T.Serie AS VWLogOrdenesEcommercePanel_Serie, \r\n" +
"            T.Numero AS VWLogOrdenesEcommercePanel_Numero, \r\n" +
"            T.Entidad AS VWLogOrdenesEcommercePanel_Entidad, \r\n" +
"            T.LogDate AS VWLogOrdenesEcommercePanel_LogDate, \r\n" +
"            T.FechaDocumento AS VWLogOrdenesEcommercePanel_FechaDocumento, \r\n" +
"            T.Mensaje AS VWLogOrdenesEcommercePanel_Mensaje, \r\n" +
"            T.LogJSON AS VWLogOrdenesEcommercePanel_LogJSON, \r\n" +
"            T.CanalVenta AS VWLogOrdenesEcommercePanel_CanalVenta, \r\n" +
"            T.Cliente AS VWLogOrdenesEcommercePanel_Cliente, \r\n" +
"            T.Total AS VWLogOrdenesEcommercePanel_Total, \r\n" +
"            T.TipoPedido AS VWLogOrdenesEcommercePanel_TipoPedido, \r\n" +
"            T.Observaciones AS VWLogOrdenesEcommercePanel_Observaciones, \r\n" +
"            T.LogCode AS VWLogOrdenesEcommercePanel_LogCode, \r\n" +
"            T.Estado AS VWLogOrdenesEcommercePanel_Estado, \r\n" +
"            T.Alias AS VWLogOrdenesEcommercePanel_Alias, \r\n" +
"            T.Etiqueta AS VWLogOrdenesEcommercePanel_Etiqueta, \r\n" +
"            T.Web_Origen AS [VWLogOrdenesEcommercePanel.Web_Origen], \r\n" +
"            True AS _from0\r\n" +
"        FROM MileLioModelStoreContainer.VW_LOG_ORDENES_ECOMMERCE_PANEL AS T\r\n" +
"    ) AS T1");
            // The set name must match the container and set declared in the model, or this view
            // cannot be matched to its set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.VWLogOrdenesEcommercePanelSet", builder.ToString());
        }
    }
}
