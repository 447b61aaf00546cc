/*
 * Builds the Entity SQL text that defines how the entity set MileLioEntities.VW_EFACTURA_Detalle
 * is filled from the store view VW_EFACTURA_Detalle, and returns it paired with that set's name.
 * The class derives from EntityViewContainer. Its one method appends fixed lines to a
 * StringBuilder in a set order, so every call yields the same text and no state is shared between
 * calls.
 */
namespace Edm_EntityMappingGeneratedViews {
  public sealed class ViewsForBaseEntitySets96EBEE3C4CEC0C894FE16289B88E4156A738628894ED2BE5E05F10958CF61884 : System.Data.Mapping.EntityViewContainer {

    /// <summary>
    /// Returns the set name as Key and the query as Value. The nested SELECT reads each column of
    /// the store view, and the outer SELECT VALUE then builds one entity per row from those
    /// columns.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView554() {
      // 2220 is only the starting capacity. If the appended text runs longer, the builder grows,
      // so this number limits nothing.
      System.Text.StringBuilder builder = new System.Text.StringBuilder(2220);
      builder.Append("\r\n");
      builder.Append("    SELECT VALUE -- Constructing VW_EFACTURA_Detalle\r\n");
      // The type constructor takes its nineteen arguments by position. They must keep the same
      // order as the entity type's properties. Reordering them would put values into the wrong
      // properties even though every alias still resolves.
      builder.Append("        [MileLioModel.VW_EFACTURA_Detalle](T1.[VW_EFACTURA_Detalle.EmpresaId], T1.[VW_" +
                    "EFACTURA_Detalle.FEFechaAlta], T1.[VW_EFACTURA_Detalle.FECabId], T1.[VW_EFACTURA_D" +
                    "etalle.DETNroLinDet], T1.[VW_EFACTURA_Detalle.DETIndFact], T1.[VW_EFACTURA_Detalle" +
                    ".DETIndAgenteResp], T1.[VW_EFACTURA_Detalle.DETNomItem], T1.[VW_EFACTURA_Detalle.D" +
                    "ETDscItem], T1.[VW_EFACTURA_Detalle.DETCantidad], T1.[VW_EFACTURA_Detalle.DETUniMed" +
                    "], T1.[VW_EFACTURA_Detalle.DETPrecioUnitario], T1.[VW_EFACTURA_Detalle.DETDescuento" +
                    "Pct], T1.[VW_EFACTURA_Detalle.DETDescuentoMonto], T1.[VW_EFACTURA_Detalle.DETRecarg" +
                    "oPct], T1.[VW_EFACTURA_Detalle.DETRecargoMnt], T1.[VW_EFACTURA_Detalle.DETMontoItem" +
                    "], T1.[VW_EFACTURA_Detalle.DETNCM], T1.[VW_EFACTURA_Detalle.DETTpoCod], T1.[VW_EFAC" +
                    "TURA_Detalle.DETCod])\r\n");
      builder.Append("    FROM (\r\n");
      builder.Append("        SELECT \r\n");
      // Each store column is renamed to a bracketed dotted alias so the outer query can reach it
      // as T1.[VW_EFACTURA_Detalle.Name]. An alias changed here must also change in the
      // constructor list above, or that reference no longer resolves.
      builder.Append("            T.EmpresaId AS [VW_EFACTURA_Detalle.EmpresaId], \r\n");
      builder.Append("            T.FEFechaAlta AS [VW_EFACTURA_Detalle.FEFechaAlta], \r\n");
      builder.Append("            T.FECabId AS [VW_EFACTURA_Detalle.FECabId], \r\n");
      builder.Append("            T.DETNroLinDet AS [VW_EFACTURA_Detalle.DETNroLinDet], \r\n");
      builder.Append("            T.DETIndFact AS [VW_EFACTURA_Detalle.DETIndFact], \r\n");
      builder.Append("            T.DETIndAgenteResp AS [VW_EFACTURA_Detalle.DETIndAgenteResp], \r\n");
      builder.Append("            T.DETNomItem AS [VW_EFACTURA_Detalle.DETNomItem], \r\n");
      builder.Append("            T.DETDscItem AS [VW_EFACTURA_Detalle.DETDscItem], \r\n");
      builder.Append("            T.DETCantidad AS [VW_EFACTURA_Detalle.DETCantidad], \r\n");
      builder.Append("            T.DETUniMed AS [VW_EFACTURA_Detalle.DETUniMed], \r\n");
      builder.Append("            T.DETPrecioUnitario AS [VW_EFACTURA_Detalle.DETPrecioUnitario], " +
                    "\r\n");
      builder.Append("            T.DETDescuentoPct AS [VW_EFACTURA_Detalle.DETDescuentoPct], \r\n");
      builder.Append("            T.DETDescuentoMonto AS [VW_EFACTURA_Detalle.DETDescuentoMonto], " +
                    "\r\n");
      builder.Append("            T.DETRecargoPct AS [VW_EFACTURA_Detalle.DETRecargoPct], \r\n");
      builder.Append("            T.DETRecargoMnt AS [VW_EFACTURA_Detalle.DETRecargoMnt], \r\n");
      builder.Append("            T.DETMontoItem AS [VW_EFACTURA_Detalle.DETMontoItem], \r\n");
      builder.Append("            T.DETNCM AS [VW_EFACTURA_Detalle.DETNCM], \r\n");
      builder.Append("            T.DETTpoCod AS [VW_EFACTURA_Detalle.DETTpoCod], \r\n");
      builder.Append("            T.DETCod AS [VW_EFACTURA_Detalle.DETCod], \r\n");
      builder.Append(
                    "            True AS _from0\r\n        FROM MileLioModelStoreContainer.VW_EFA" +
                    "CTURA_Detalle AS T\r\n");
      // The query text ends at the T1 alias with no trailing line break.
      builder.Append("    ) AS T1");
      // The key is the set name qualified by its container, MileLioEntities.
      return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.VW_EFACTURA_Detalle", builder.ToString());
    }
  }
}
