/*
 * Supplies one precompiled Entity Framework mapping view as text. It maps the store view
 * VW_LOG_ORDENES_ECOMMERCE_PANEL onto the conceptual entity type
 * MileLioModel.VWLogOrdenesEcommercePanel, and the result is paired with the name of the entity
 * set it serves. The class is partial and derives from EntityViewContainer, and its method is
 * private, so only code in other parts of the same class can reach it. No state is shared: each
 * call builds a new string from constant fragments, so calls may come in any order and any number
 * of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets128DF51D2099D95E4993EC864EFDE04557E5815BA98105EE396561073323542E : EntityViewContainer
    {
        /// <summary>
        /// Returns the pair (entity set name, Entity SQL view text). Every row of the store view
        /// becomes one entity instance, and each property is filled by a column of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView544()
        {
            // The capacity of 2580 is only a size hint for the appended fragments. If the text
            // grows past it, the builder enlarges itself, so adding columns does not require
            // changing this number for the result to be correct.
            StringBuilder builder = new StringBuilder(2580);
            // 
            //     SELECT VALUE -- Constructing VWLogOrdenesEcommercePanelSet
            //         [MileLioModel.VWLogOrdenesEcommercePanel](T1.VWLogOrdenesEcommercePanel_INTERFAZ, T1.VWLogOrdenesEcommercePanel_IdDocumento, T1.VWLogOrdenesEcommercePanel_IdOrden, T1.VWLogOrdenesEcommercePanel_Sucursal, T1.VWLogOrdenesEcommercePanel_IDSucursal, T1.VWLogOrdenesEcommercePanel_Serie, T1.VWLogOrdenesEcommercePanel_Numero, T1.VWLogOrdenesEcommercePanel_Entidad, T1.VWLogOrdenesEcommercePanel_LogDate, T1.VWLogOrdenesEcommercePanel_FechaDocumento, T1.VWLogOrdenesEcommercePanel_Mensaje, T1.VWLogOrdenesEcommercePanel_LogJSON, T1.VWLogOrdenesEcommercePanel_CanalVenta, T1.VWLogOrdenesEcommercePanel_Cliente, T1.VWLogOrdenesEcommercePanel_Total, T1.VWLogOrdenesEcommercePanel_TipoPedido, T1.VWLogOrdenesEcommercePanel_Observaciones, T1.VWLogOrdenesEcommercePanel_LogCode, T1.VWLogOrdenesEcommercePanel_Estado, T1.VWLogOrdenesEcommercePanel_Alias, T1.VWLogOrdenesEcommercePanel_Etiqueta, T1.[VWLogOrdenesEcommercePanel.Web_Origen])
            //     FROM (
            //         SELECT 
            //             T.INTERFAZ AS VWLogOrdenesEcommercePanel_INTERFAZ, 
            //             T.IdDocumento AS VWLogOrdenesEcommercePanel_IdDocumento, 
            //             T.IdOrden AS VWLogOrdenesEcommercePanel_IdOrden, 
            //             T.Sucursal AS VWLogOrdenesEcommercePanel_Sucursal, 
            //             T.IDSucursal AS VWLogOrdenesEcommercePanel_IDSucursal, 
            //             T.Serie AS VWLogOrdenesEcommercePanel_Serie, 
            //             T.Numero AS VWLogOrdenesEcommercePanel_Numero, 
            //             T.Entidad AS VWLogOrdenesEcommercePanel_Entidad, 
            //             T.LogDate AS VWLogOrdenesEcommercePanel_LogDate, 
            //             T.FechaDocumento AS VWLogOrdenesEcommercePanel_FechaDocumento, 
            //             T.Mensaje AS VWLogOrdenesEcommercePanel_Mensaje, 
            //             T.LogJSON AS VWLogOrdenesEcommercePanel_LogJSON, 
            //             T.CanalVenta AS VWLogOrdenesEcommercePanel_CanalVenta, 
            //             T.Cliente AS VWLogOrdenesEcommercePanel_Cliente, 
            //             T.Total AS VWLogOrdenesEcommercePanel_Total, 
            //             T.TipoPedido AS VWLogOrdenesEcommercePanel_TipoPedido, 
            //             T.Observaciones AS VWLogOrdenesEcommercePanel_Observaciones, 
            //             T.LogCode AS VWLogOrdenesEcommercePanel_LogCode, 
            //             T.Estado AS VWLogOrdenesEcommercePanel_Estado, 
            //             T.Alias AS VWLogOrdenesEcommercePanel_Alias, 
            //             T.Etiqueta AS VWLogOrdenesEcommercePanel_Etiqueta, 
            //             T.Web_Origen AS [VWLogOrdenesEcommercePanel.Web_Origen], 
            //             True AS _from0
            //         FROM MileLioModelStoreContainer.VW_LOG_ORDENES_ECOMMERCE_PANEL AS T
            //     ) AS T1
            builder.Append("\r\n");
            // The appended fragments reproduce the query shown in the comment above, including its
            // CRLF breaks and indentation. The single CRLF appended just before this line matches
            // that comment's empty first line.
            builder.Append("    SELECT VALUE -- Constructing VWLogOrdenesEcommercePanelSet\r\n");
            // The type constructor takes its 22 arguments by position, not by name. Their order is
            // therefore significant: moving or dropping one here without the same change to the
            // entity type would place values in the wrong properties or fail.
            builder.Append("        [MileLioModel.VWLogOrdenesEcommercePanel](");
            builder.Append("T1.VWLogOrdenesEcommercePanel_INTERFAZ, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_IdDocumento, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_IdOrden, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_Sucursal, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_IDSucursal, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_Serie, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_Numero, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_Entidad, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_LogDate, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_FechaDocumento, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_Mensaje, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_LogJSON, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_CanalVenta, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_Cliente, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_Total, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_TipoPedido, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_Observaciones, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_LogCode, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_Estado, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_Alias, ");
            builder.Append("T1.VWLogOrdenesEcommercePanel_Etiqueta, ");
            // The last argument is a bracketed identifier that contains a dot, and it must match
            // the alias given in the inner SELECT character for character. The brackets make the
            // dot part of the name instead of a member access, so both spellings must change
            // together.
            builder.Append("T1.[VWLogOrdenesEcommercePanel.Web_Origen])\r\n");
            builder.Append("    FROM (\r\n");
            // The inner SELECT gives each store column a VWLogOrdenesEcommercePanel_ prefixed
            // alias, and the outer constructor reads from T1 only through those aliases. Renaming
            // an alias here therefore requires renaming it in the outer argument list as well.
            builder.Append("        SELECT \r\n");
            builder.Append("            T.INTERFAZ AS VWLogOrdenesEcommercePanel_INTERFAZ, \r\n");
            builder.Append("            T.IdDocumento AS VWLogOrdenesEcommercePanel_IdDocumento, \r\n");
            builder.Append("            T.IdOrden AS VWLogOrdenesEcommercePanel_IdOrden, \r\n");
            builder.Append("            T.Sucursal AS VWLogOrdenesEcommercePanel_Sucursal, \r\n");
            builder.Append("            T.IDSucursal AS VWLogOrdenesEcommercePanel_IDSucursal, \r\n");
            builder.Append("            T.Serie AS VWLogOrdenesEcommercePanel_Serie, \r\n");
            builder.Append("            T.Numero AS VWLogOrdenesEcommercePanel_Numero, \r\n");
            builder.Append("            T.Entidad AS VWLogOrdenesEcommercePanel_Entidad, \r\n");
            builder.Append("            T.LogDate AS VWLogOrdenesEcommercePanel_LogDate, \r\n");
            builder.Append("            T.FechaDocumento AS VWLogOrdenesEcommercePanel_FechaDocumento, \r\n");
            builder.Append("            T.Mensaje AS VWLogOrdenesEcommercePanel_Mensaje, \r\n");
            builder.Append("            T.LogJSON AS VWLogOrdenesEcommercePanel_LogJSON, \r\n");
            builder.Append("            T.CanalVenta AS VWLogOrdenesEcommercePanel_CanalVenta, \r\n");
            builder.Append("            T.Cliente AS VWLogOrdenesEcommercePanel_Cliente, \r\n");
            builder.Append("            T.Total AS VWLogOrdenesEcommercePanel_Total, \r\n");
            builder.Append("            T.TipoPedido AS VWLogOrdenesEcommercePanel_TipoPedido, \r\n");
            builder.Append("            T.Observaciones AS VWLogOrdenesEcommercePanel_Observaciones, \r\n");
            builder.Append("            T.LogCode AS VWLogOrdenesEcommercePanel_LogCode, \r\n");
            builder.Append("            T.Estado AS VWLogOrdenesEcommercePanel_Estado, \r\n");
            builder.Append("            T.Alias AS VWLogOrdenesEcommercePanel_Alias, \r\n");
            builder.Append("            T.Etiqueta AS VWLogOrdenesEcommercePanel_Etiqueta, \r\n");
            builder.Append("            T.Web_Origen AS [VWLogOrdenesEcommercePanel.Web_Origen], \r\n");
            // _from0 is the constant True for every row, because all rows come from the single
            // store view aliased T.
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM MileLioModelStoreContainer.VW_LOG_ORDENES_ECOMMERCE_PANEL AS T\r\n");
            // No CRLF follows the closing alias, so the finished text ends exactly at "AS T1".
            builder.Append("    ) AS T1");
            // The key names the set this view defines in the MileLioEntities container, so it has
            // to match that set's name exactly. ToString produces the whole assembled query in one
            // step.
            return new KeyValuePair<string, string>("MileLioEntities.VWLogOrdenesEcommercePanelSet", builder.ToString());
        }
    }
}
