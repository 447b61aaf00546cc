/*
 * Supplies a precomputed mapping view for one entity set, as part of a partial view container
 * class. GetView548 builds an Entity SQL query that reads every column of the store view
 * VW_LOG_ORDENES_ECOMMERCE_PANEL and builds a VWLogOrdenesEcommercePanel entity from each row. It
 * returns that query paired with the name of the entity set it serves.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    /// <summary>
    /// Represents an Entity Framework view container. This class cannot be inherited.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2C883A5BEC5513265AD41FDFB71F80F33B33EB17C5DA937B6A653C5EE3E71C32 : EntityViewContainer
    {
        /// <summary>
        /// The key is the set name and the value is the query text. The method takes no input and
        /// holds no state, so every call returns an equal pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView548()
        {
            // The capacity only presizes the buffer for the single append below; longer text would
            // still grow the builder.
            System.Text.StringBuilder representation = new System.Text.StringBuilder(2580);
            // The inner query gives each store column an entity-prefixed alias, and the outer
            // constructor takes those aliases by position, so their order must follow the entity
            // type's property order. Web_Origen's alias contains a dot, so it is bracketed where
            // it is defined and where it is read.
            representation.Append(@"
    SELECT VALUE -- Constructing VWLogOrdenesEcommercePanelSet
        [MileLioModel.VWLogOrdenesEcommercePanel](T1.VWLogOrdenesEcommercePanel_INTERFAZ, T1.VWLogOrdenesEcommercePanel_IdDocumento, T1.VWLogOrdenesEcommercePanel_IdOrden, T1.VWLogOrdenesEcommercePanel_Sucursal, T1.VWLogOrdenesEcommercePanel_IDSucursal, T1.VWLogOrdenesEcommercePanel_Serie, T1.VWLogOrdenesEcommercePanel_Numero, T1.VWLogOrdenesEcommercePanel_Entidad, T1.VWLogOrdenesEcommercePanel_LogDate, T1.VWLogOrdenesEcommercePanel_FechaDocumento, T1.VWLogOrdenesEcommercePanel_Mensaje, T1.VWLogOrdenesEcommercePanel_LogJSON, T1.VWLogOrdenesEcommercePanel_CanalVenta, T1.VWLogOrdenesEcommercePanel_Cliente, T1.VWLogOrdenesEcommercePanel_Total, T1.VWLogOrdenesEcommercePanel_TipoPedido, T1.VWLogOrdenesEcommercePanel_Observaciones, T1.VWLogOrdenesEcommercePanel_LogCode, T1.VWLogOrdenesEcommercePanel_Estado, T1.VWLogOrdenesEcommercePanel_Alias, T1.VWLogOrdenesEcommercePanel_Etiqueta, T1.[VWLogOrdenesEcommercePanel.Web_Origen])
    FROM (
        SELECT 
            T.INTERFAZ AS VWLogOrdenesEcommercePanel_INTERFAZ, 
            T.IdDocumento AS VWLogOrdenesEcommercePanel_IdDocumento, 
            T.IdOrden AS VWLogOrdenesEcommercePanel_IdOrden, 
            T.Sucursal AS VWLogOrdenesEcommercePanel_Sucursal, 
            T.IDSucursal AS VWLogOrdenesEcommercePanel_IDSucursal, 
            T.Serie AS VWLogOrdenesEcommercePanel_Serie, 
            T.Numero AS VWLogOrdenesEcommercePanel_Numero, 
            T.Entidad AS VWLogOrdenesEcommercePanel_Entidad, 
            T.LogDate AS VWLogOrdenesEcommercePanel_LogDate, 
            T.FechaDocumento AS VWLogOrdenesEcommercePanel_FechaDocumento, 
            T.Mensaje AS VWLogOrdenesEcommercePanel_Mensaje, 
            T.LogJSON AS VWLogOrdenesEcommercePanel_LogJSON, 
            T.CanalVenta AS VWLogOrdenesEcommercePanel_CanalVenta, 
            T.Cliente AS VWLogOrdenesEcommercePanel_Cliente, 
            T.Total AS VWLogOrdenesEcommercePanel_Total, 
            T.TipoPedido AS VWLogOrdenesEcommercePanel_TipoPedido, 
            T.Observaciones AS VWLogOrdenesEcommercePanel_Observaciones, 
            T.LogCode AS VWLogOrdenesEcommercePanel_LogCode, 
            T.Estado AS VWLogOrdenesEcommercePanel_Estado, 
            T.Alias AS VWLogOrdenesEcommercePanel_Alias, 
            T.Etiqueta AS VWLogOrdenesEcommercePanel_Etiqueta, 
            T.Web_Origen AS [VWLogOrdenesEcommercePanel.Web_Origen], 
            True AS _from0
        FROM MileLioModelStoreContainer.VW_LOG_ORDENES_ECOMMERCE_PANEL AS T
    ) AS T1");
            // The key is the container-qualified set name, so renaming the set or its container
            // means changing this string too.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.VWLogOrdenesEcommercePanelSet", representation.ToString());
        }
    }
}
