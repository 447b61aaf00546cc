/*
 * Builds the Entity SQL query view for the VW_EFACTURA_Detalle extent by splicing one fixed column
 * list into both an entity constructor call and the inner projection over the store view, so both
 * parts always list the same columns in the same order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// View type for EntitySetBase Mapping.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the VW_EFACTURA_Detalle extent.
        /// </summary>
        /// <returns>Extent name and its view</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView560()
        {
            // Constructor arguments are positional, so this order must match the property order of
            // the entity type.
            string[] columns = new string[]
            {
                "EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet", "DETIndFact",
                "DETIndAgenteResp", "DETNomItem", "DETDscItem", "DETCantidad", "DETUniMed",
                "DETPrecioUnitario", "DETDescuentoPct", "DETDescuentoMonto", "DETRecargoPct",
                "DETRecargoMnt", "DETMontoItem", "DETNCM", "DETTpoCod", "DETCod"
            };
    
            System.Text.StringBuilder view = new System.Text.StringBuilder(2220);
            view.Append("\r\n    SELECT VALUE -- Constructing VW_EFACTURA_Detalle\r\n        [MileLioModel.VW_EFACTURA_Detalle](");
            for (int i = 0; i < columns.Length; i++)
            {
                // Separators go only between arguments: three columns give "a, b, c" with no
                // trailing comma.
                if (i > 0)
                {
                    view.Append(", ");
                }
                view.Append("T1.[VW_EFACTURA_Detalle." + columns[i] + "]");
            }
            view.Append(")\r\n    FROM (\r\n        SELECT \r\n");
            foreach (string column in columns)
            {
                // Every projected column ends with a comma, which is valid only because the fixed
                // _from0 column is always appended after the loop.
                view.Append("            T." + column + " AS [VW_EFACTURA_Detalle." + column + "], \r\n");
            }
            view.Append("            True AS _from0\r\n        FROM MileLioModelStoreContainer.VW_EFACTURA_Detalle AS T\r\n    ) AS T1");
            // The key is the container-qualified extent name, paired with the query text just
            // built.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.VW_EFACTURA_Detalle", view.ToString());
        }
    }
}
