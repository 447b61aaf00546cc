/*
 * Builds the Entity SQL query that maps the rows of the store view VW_LOG_ORDENES_ECOMMERCE_PANEL
 * onto the VWLogOrdenesEcommercePanel entity type, as part of a partial EntityViewContainer class.
 * The query is a single string paired with the name of the entity set it fills. The inner SELECT
 * renames each store column with an entity-prefixed alias, and the outer SELECT VALUE passes those
 * aliases to the type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets6CCC5F99F1CEB6EB644182C1E08158BC5AF75805B6FE6944D2D0851013E3BA26 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the entity set name as the key and the assembled query text as the value; the
        /// text is identical on every call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView544()
        {
            // The capacity only presizes the buffer; longer text makes the builder grow, so this
            // number never changes the output.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2580);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing VWLogOrdenesEcommercePanelSet\r\n");
            // Constructor arguments bind to the entity's members by position, so adding, removing
            // or reordering a column means editing both this list and the matching alias in the
            // inner SELECT.
            builder.Append("        [MileLioModel.VWLogOrdenesEcommercePanel](T1.VWLogOrdenesEcommer" +
                    "cePanel_INTERFAZ, T1.VWLogOrdenesEcommercePanel_IdDocumento, T1.VWLogOrdenesEcom" +
                    "mercePanel_IdOrden, T1.VWLogOrdenesEcommercePanel_Sucursal, T1.VWLogOrdenesEcomme" +
                    "rcePanel_IDSucursal, T1.VWLogOrdenesEcommercePanel_Serie, T1.VWLogOrdenesEcommerc" +
                    "ePanel_Numero, T1.VWLogOrdenesEcommercePanel_Entidad, T1.VWLogOrdenesEcommercePan" +
                    "el_LogDate, T1.VWLogOrdenesEcommercePanel_FechaDocumento, T1.VWLogOrdenesEcommerc" +
                    "ePanel_Mensaje, T1.VWLogOrdenesEcommercePanel_LogJSON, T1.VWLogOrdenesEcommercePa" +
                    "nel_CanalVenta, T1.VWLogOrdenesEcommercePanel_Cliente, T1.VWLogOrdenesEcommercePa" +
                    "nel_Total, T1.VWLogOrdenesEcommercePanel_TipoPedido, T1.VWLogOrdenesEcommercePane" +
                    "l_Observaciones, T1.VWLogOrdenesEcommercePanel_LogCode, T1.VWLogOrdenesEcommerceP" +
                    "anel_Estado, T1.VWLogOrdenesEcommercePanel_Alias, T1.VWLogOrdenesEcommercePanel_E" +
                    "tiqueta, T1.[VWLogOrdenesEcommercePanel.Web_Origen])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.INTERFAZ AS VWLogOrdenesEcommercePanel_INTERFAZ, \r\n");
            // Appending an empty literal adds nothing; the line is only split across two literals.
            builder.Append("            T.IdDocumento AS VWLogOrdenesEcommercePanel_IdDocumento, \r\n" +
                    "");
            builder.Append("            T.IdOrden AS VWLogOrdenesEcommercePanel_IdOrden, \r\n");
            builder.Append("            T.Sucursal AS VWLogOrdenesEcommercePanel_Sucursal, \r\n");
            builder.Append("            T.IDSucursal AS VWLogOrdenesEcommercePanel_IDSucursal, \r\n");
            builder.Append("            T.Serie AS VWLogOrdenesEcommercePanel_Serie, \r\n");
            builder.Append("            T.Numero AS VWLogOrdenesEcommercePanel_Numero, \r\n");
            builder.Append("            T.Entidad AS VWLogOrdenesEcommercePanel_Entidad, \r\n");
            builder.Append("            T.LogDate AS VWLogOrdenesEcommercePanel_LogDate, \r\n");
            builder.Append("            T.FechaDocumento AS VWLogOrdenesEcommercePanel_FechaDocumento," +
                    " \r\n");
            builder.Append("            T.Mensaje AS VWLogOrdenesEcommercePanel_Mensaje, \r\n");
            builder.Append("            T.LogJSON AS VWLogOrdenesEcommercePanel_LogJSON, \r\n");
            builder.Append("            T.CanalVenta AS VWLogOrdenesEcommercePanel_CanalVenta, \r\n" +
                    "");
            builder.Append("            T.Cliente AS VWLogOrdenesEcommercePanel_Cliente, \r\n");
            builder.Append("            T.Total AS VWLogOrdenesEcommercePanel_Total, \r\n");
            builder.Append("            T.TipoPedido AS VWLogOrdenesEcommercePanel_TipoPedido, \r\n");
            builder.Append("            T.Observaciones AS VWLogOrdenesEcommercePanel_Observaciones, " +
                    "\r\n");
            builder.Append("            T.LogCode AS VWLogOrdenesEcommercePanel_LogCode, \r\n");
            builder.Append("            T.Estado AS VWLogOrdenesEcommercePanel_Estado, \r\n");
            builder.Append("            T.Alias AS VWLogOrdenesEcommercePanel_Alias, \r\n");
            builder.Append("            T.Etiqueta AS VWLogOrdenesEcommercePanel_Etiqueta, \r\n");
            // The alias contains a dot, so it is bracketed to stay a single identifier; the
            // constructor call above refers to it with the same brackets.
            builder.Append("            T.Web_Origen AS [VWLogOrdenesEcommercePanel.Web_Origen], \r\n");
            // Every row carries this constant True column, and the outer constructor does not take
            // it as an argument.
            builder.Append("            True AS _from0\r\n");
            // The source is the store-side container's view, aliased T, which every column
            // reference above reads from.
            builder.Append("        FROM MileLioModelStoreContainer.VW_LOG_ORDENES_ECOMMERCE_PANEL A" +
                    "S T\r\n");
            builder.Append("    ) AS T1");
            // The key must match the container-qualified entity set name exactly, because it is
            // the only thing tying this query text to that set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.VWLogOrdenesEcommercePanelSet", builder.ToString());
        }
    }
}
