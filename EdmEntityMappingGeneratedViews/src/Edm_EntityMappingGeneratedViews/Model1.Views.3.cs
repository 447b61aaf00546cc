/*
 * Builds the Entity SQL text of a precomputed mapping view that reads every column of the store
 * view VW_LOG_ORDENES_ECOMMERCE_PANEL and turns each row into an
 * IPointModel.VWLogOrdenesEcommercePanel entity. The text is pasted together from fixed chunks in
 * a StringBuilder and returned paired with the name of the entity set it serves. An inner SELECT
 * renames each store column with a VWLogOrdenesEcommercePanel_ prefix, and an outer SELECT VALUE
 * passes those aliases to the entity type's constructor. No state is kept between calls, so each
 * call rebuilds the same string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    using System.Text;
    
    #region Views
    
    public sealed partial class ViewsForBaseEntitySetsB11D347F20D2B0EA84C997A1B0A7A5424D3434F69EB43707379556AEBDC9B5BA : EntityViewContainer
    {
        /// <summary>
        /// Private, so only members of this partial class can call it.
        /// </summary>
        private KeyValuePair<string, string> GetView544()
        {
            // The capacity is only a sizing hint: if the appended text runs longer, the builder
            // grows, so editing the query does not require changing this number.
            StringBuilder builder = new StringBuilder(2580);
            // Chunk boundaries fall mid-word (for example "[IPoin" + "tModel."), and only the
            // joined text matters, so an edit must keep the pieces continuous.
            builder.Append("\r\n    SELECT VALUE -- Constructing VWLogOrdenesEcommercePanelSet\r\n        [IPoin");
            builder.Append("tModel.VWLogOrdenesEcommercePanel](T1.VWLogOrdenesEcommercePanel_INTERFAZ, T1.VW");
            builder.Append("LogOrdenesEcommercePanel_IdDocumento, T1.VWLogOrdenesEcommercePanel_IdOrden, T1.");
            builder.Append("VWLogOrdenesEcommercePanel_Sucursal, T1.VWLogOrdenesEcommercePanel_IDSucursal, T");
            builder.Append("1.VWLogOrdenesEcommercePanel_Serie, T1.VWLogOrdenesEcommercePanel_Numero, T1.VWL");
            builder.Append("ogOrdenesEcommercePanel_Entidad, T1.VWLogOrdenesEcommercePanel_LogDate, T1.VWLog");
            builder.Append("OrdenesEcommercePanel_FechaDocumento, T1.VWLogOrdenesEcommercePanel_Mensaje, T1.");
            builder.Append("VWLogOrdenesEcommercePanel_LogJSON, T1.VWLogOrdenesEcommercePanel_CanalVenta, T1");
            builder.Append(".VWLogOrdenesEcommercePanel_Cliente, T1.VWLogOrdenesEcommercePanel_Total, T1.VWL");
            builder.Append("ogOrdenesEcommercePanel_TipoPedido, T1.VWLogOrdenesEcommercePanel_Observaciones,");
            builder.Append(" T1.VWLogOrdenesEcommercePanel_LogCode, T1.VWLogOrdenesEcommercePanel_Estado, T1");
            builder.Append(".VWLogOrdenesEcommercePanel_Alias, T1.VWLogOrdenesEcommercePanel_Etiqueta, T1.[V");
            // The constructor arguments are positional, so their order must match the property
            // order of the entity type and the aliases defined in the inner SELECT.
            builder.Append("WLogOrdenesEcommercePanel.Web_Origen])\r\n    FROM (\r\n        SELECT \r\n           ");
            builder.Append(" T.INTERFAZ AS VWLogOrdenesEcommercePanel_INTERFAZ, \r\n            T.IdDocumento ");
            builder.Append("AS VWLogOrdenesEcommercePanel_IdDocumento, \r\n            T.IdOrden AS VWLogOrden");
            builder.Append("esEcommercePanel_IdOrden, \r\n            T.Sucursal AS VWLogOrdenesEcommercePanel");
            builder.Append("_Sucursal, \r\n            T.IDSucursal AS VWLogOrdenesEcommercePanel_IDSucursal, ");
            builder.Append("\r\n            T.Serie AS VWLogOrdenesEcommercePanel_Serie, \r\n            T.Numer");
            builder.Append("o AS VWLogOrdenesEcommercePanel_Numero, \r\n            T.Entidad AS VWLogOrdenesE");
            builder.Append("commercePanel_Entidad, \r\n            T.LogDate AS VWLogOrdenesEcommercePanel_Log");
            builder.Append("Date, \r\n            T.FechaDocumento AS VWLogOrdenesEcommercePanel_FechaDocument");
            builder.Append("o, \r\n            T.Mensaje AS VWLogOrdenesEcommercePanel_Mensaje, \r\n            ");
            builder.Append("T.LogJSON AS VWLogOrdenesEcommercePanel_LogJSON, \r\n            T.CanalVenta AS V");
            builder.Append("WLogOrdenesEcommercePanel_CanalVenta, \r\n            T.Cliente AS VWLogOrdenesEco");
            builder.Append("mmercePanel_Cliente, \r\n            T.Total AS VWLogOrdenesEcommercePanel_Total, ");
            builder.Append("\r\n            T.TipoPedido AS VWLogOrdenesEcommercePanel_TipoPedido, \r\n         ");
            builder.Append("   T.Observaciones AS VWLogOrdenesEcommercePanel_Observaciones, \r\n            T.");
            builder.Append("LogCode AS VWLogOrdenesEcommercePanel_LogCode, \r\n            T.Estado AS VWLogOr");
            builder.Append("denesEcommercePanel_Estado, \r\n            T.Alias AS VWLogOrdenesEcommercePanel_");
            builder.Append("Alias, \r\n            T.Etiqueta AS VWLogOrdenesEcommercePanel_Etiqueta, \r\n      ");
            // The alias contains a dot, so it is bracket-quoted both here and where the outer
            // projection reads it; without brackets it would parse as member access on another
            // alias.
            builder.Append("      T.Web_Origen AS [VWLogOrdenesEcommercePanel.Web_Origen], \r\n            Tru");
            builder.Append("e AS _from0\r\n        FROM MileLioModelStoreContainer.VW_LOG_ORDENES_ECOMMERCE_PAN");
            builder.Append("EL AS T\r\n    ) AS T1");
            // The key names the entity set in the MileLioEntities container and must match the set
            // name the mapping layer looks the view up by.
            return new KeyValuePair<string, string>("MileLioEntities.VWLogOrdenesEcommercePanelSet", builder.ToString());
        }
    }
    #endregion
    
}
