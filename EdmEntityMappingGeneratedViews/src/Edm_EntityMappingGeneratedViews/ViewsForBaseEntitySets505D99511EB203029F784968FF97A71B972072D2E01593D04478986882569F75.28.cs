/*
 * Supplies two Entity SQL view definitions for the ALL_SKU_INFO item set, one for each direction
 * between the storage container MileLioModelStoreContainer and the model container MileLioEntities.
 * GetView525 defines the storage set in terms of model entities, which is the direction Entity
 * Framework uses when model changes are written back. GetView526 defines the model set in terms of
 * storage rows, which is the direction used when reading. Each method builds its query in a
 * StringBuilder and returns it paired with the fully qualified name of the set it defines. The
 * methods share no state, but they must stay mirror images: every property copied one way has to
 * be copied back the other way under the matching name.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Text;
    
    /// <summary>
    /// Represents a mapping between model and storage.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for the ALL_SKU_INFO set in storage.
        /// </summary>
        /// <returns>The name of the set and its view.</returns>
        private KeyValuePair<string, string> GetView525()
        {
            // The capacity is only a starting size for the buffer. If the appended text is longer,
            // the builder grows on its own, so an outdated number costs an extra reallocation and
            // never truncates the query.
            StringBuilder builder = new StringBuilder(5706);
            // The outer SELECT VALUE calls the store type constructor
            // MileLioModel.Store.ALL_SKU_INFO with one argument per column. Entity SQL matches
            // these arguments by position, not by name, so their order must follow the declared
            // property order of that store type. Swapping two arguments of the same type would put
            // each value into the other column without any error. The line break right after the
            // "--" remark ends that Entity SQL comment; without it, the rest of the query would be
            // commented out. The literal pieces are cut mid-identifier (for example
            // "MileLioModel.S" then "tore"), so any edit must keep the joined text intact.
            builder.Append("\r\n    SELECT VALUE -- Constructing ALL_SKU_INFO\r\n        [MileLioModel.S" +
                    "tore.ALL_SKU_INFO](T1.[ALL_SKU_INFO.ID_SKU_Empresa], T1.[ALL_SKU_INFO.ID_SKU]" +
                    ", T1.[ALL_SKU_INFO.Es_Saldo], T1.[ALL_SKU_INFO.Estado], T1.[ALL_SKU_INFO.Estad" +
                    "istica_Reportes], T1.[ALL_SKU_INFO.ID_Producto_Empresa], T1.[ALL_SKU_INFO.ID_E" +
                    "mpresa], T1.[ALL_SKU_INFO.ID_Unidad_Stock], T1.[ALL_SKU_INFO.ID_Unidad_Venta]," +
                    " T1.[ALL_SKU_INFO.ID_Calidad], T1.[ALL_SKU_INFO.ID_Lote], T1.[ALL_SKU_INFO.Bor" +
                    "rado_SKU_EMPRESA], T1.[ALL_SKU_INFO.ID_Producto], T1.[ALL_SKU_INFO.Codigo_Inter" +
                    "no], T1.[ALL_SKU_INFO.Codigo_Origen], T1.[ALL_SKU_INFO.Codigo_GTIN_EFACTURA], " +
                    "T1.[ALL_SKU_INFO.Descripcion], T1.[ALL_SKU_INFO.Descripcion_Abreviada], T1.[ALL" +
                    "_SKU_INFO.Descripcion_Origen], T1.[ALL_SKU_INFO.Descripcion_Completa], T1.[ALL_" +
                    "SKU_INFO.Nombre_Producto], T1.[ALL_SKU_INFO.Requiere_Talle], T1.[ALL_SKU_INFO.I" +
                    "D_Talleria_Producto], T1.[ALL_SKU_INFO.ID_Temporada], T1.[ALL_SKU_INFO.Tempora" +
                    "lidad], T1.[ALL_SKU_INFO.ID_Tipo_Producto], T1.[ALL_SKU_INFO.ID_Unidad_Gestion]" +
                    ", T1.[ALL_SKU_INFO.Unidad_Gestion_Codigo], T1.[ALL_SKU_INFO.Unidad_Gestion_Nomb" +
                    "re], T1.[ALL_SKU_INFO.ID_Imagen_Principal], T1.[ALL_SKU_INFO.Borrado_Producto],");
            // Finishes the constructor argument list, then opens the inner SELECT that reads from
            // the model set. Each inner column gets a bracketed alias such as
            // [ALL_SKU_INFO.ID_SKU]. The brackets are required because the alias contains a dot.
            // The outer query refers to exactly these aliases through T1, so renaming one side
            // without the other breaks the view.
            builder.Append(" T1.[ALL_SKU_INFO.CALIDAD_COD], T1.[ALL_SKU_INFO.Calidad_Nombre], T1.[A" +
                    "LL_SKU_INFO.TALLE_COD], T1.[ALL_SKU_INFO.TALLE_VAL1], T1.[ALL_SKU_INFO.TALLE_VA" +
                    "L2], T1.[ALL_SKU_INFO.TALLE_VAL3], T1.[ALL_SKU_INFO.TALLE_Orden], T1.[ALL_SKU_I" +
                    "NFO.ID_Talle], T1.[ALL_SKU_INFO.Codigo_Barras], T1.[ALL_SKU_INFO.ID_Codigo_Barr" +
                    "a], T1.[ALL_SKU_INFO.COD_BARRA_ES_INTERNO], T1.[ALL_SKU_INFO.TEMPORADA_COD], T1" +
                    ".[ALL_SKU_INFO.TEMPORADA_NOMBRE], T1.[ALL_SKU_INFO.ID_Impuesto], T1.[ALL_SKU_IN" +
                    "FO.Impuesto_Tasa], T1.[ALL_SKU_INFO.Impuesto_Nombre], T1.[ALL_SKU_INFO.Activo]," +
                    " T1.[ALL_SKU_INFO.A_Liquidar], T1.[ALL_SKU_INFO.TAG_ON], T1.[ALL_SKU_INFO.Impor" +
                    "tado], T1.[ALL_SKU_INFO.Saldo_Nivel_Producto], T1.[ALL_SKU_INFO.ID_PROVEEDOR], " +
                    "T1.[ALL_SKU_INFO.Fecha_Inicio_Venta], T1.[ALL_SKU_INFO.contabiliza_stock], T1.[" +
                    "ALL_SKU_INFO.ID_COSTO_SKU])\r\n    FROM (\r\n        SELECT \r\n            T.ID_SKU_E" +
                    "mpresa AS [ALL_SKU_INFO.ID_SKU_Empresa], \r\n            T.ID_SKU AS [ALL_SKU_INFO." +
                    "ID_SKU], \r\n            T.Es_Saldo AS [ALL_SKU_INFO.Es_Saldo], \r\n            T.Esta" +
                    "do AS [ALL_SKU_INFO.Estado], \r\n            T.Estadistica_Reportes AS [ALL_SKU_I" +
                    "NFO.Estadistica_Reportes], \r\n            T.ID_Producto_Empresa AS [ALL_SKU_INFO.I" +
                    "D_Producto_Empresa], \r\n            T.ID_Empresa AS [ALL_SKU_INFO.ID_Empresa], \r\n ");
            // Columns are copied one to one, with no conversion, filter or join. Every entity in
            // MileLioEntities.ALL_SKU_INFO yields exactly one store row with the same values, and a
            // null property reaches its store column as null.
            builder.Append("           T.ID_Unidad_Stock AS [ALL_SKU_INFO.ID_Unidad_Stock], \r\n       " +
                    "     T.ID_Unidad_Venta AS [ALL_SKU_INFO.ID_Unidad_Venta], \r\n            T.ID_Cali" +
                    "dad AS [ALL_SKU_INFO.ID_Calidad], \r\n            T.ID_Lote AS [ALL_SKU_INFO.ID_Lo" +
                    "te], \r\n            T.Borrado_SKU_EMPRESA AS [ALL_SKU_INFO.Borrado_SKU_EMPRESA]" +
                    ", \r\n            T.ID_Producto AS [ALL_SKU_INFO.ID_Producto], \r\n            T.Codigo" +
                    "_Interno AS [ALL_SKU_INFO.Codigo_Interno], \r\n            T.Codigo_Origen AS [AL" +
                    "L_SKU_INFO.Codigo_Origen], \r\n            T.Codigo_GTIN_EFACTURA AS [ALL_SKU_INFO.C" +
                    "odigo_GTIN_EFACTURA], \r\n            T.Descripcion AS [ALL_SKU_INFO.Descripcion], " +
                    "\r\n            T.Descripcion_Abreviada AS [ALL_SKU_INFO.Descripcion_Abreviada], \r\n" +
                    "            T.Descripcion_Origen AS [ALL_SKU_INFO.Descripcion_Origen], \r\n         " +
                    "   T.Descripcion_Completa AS [ALL_SKU_INFO.Descripcion_Completa], \r\n            T.");
            // Here the model property tTemporalidad is read into the alias for the store column
            // Temporalidad. This is the only place in the projection where the two sides use
            // different names, and GetView526 maps it back the other way. Changing either name
            // means updating both views.
            builder.Append("Nombre_Producto AS [ALL_SKU_INFO.Nombre_Producto], \r\n            T.Requiere_" +
                    "Talle AS [ALL_SKU_INFO.Requiere_Talle], \r\n            T.ID_Talleria_Producto AS [A" +
                    "LL_SKU_INFO.ID_Talleria_Producto], \r\n            T.ID_Temporada AS [ALL_SKU_INFO" +
                    ".ID_Temporada], \r\n            T.tTemporalidad AS [ALL_SKU_INFO.Temporalidad], \r\n    " +
                    "        T.ID_Tipo_Producto AS [ALL_SKU_INFO.ID_Tipo_Producto], \r\n            T.ID_" +
                    "Unidad_Gestion AS [ALL_SKU_INFO.ID_Unidad_Gestion], \r\n            T.Unidad_Gestion" +
                    "_Codigo AS [ALL_SKU_INFO.Unidad_Gestion_Codigo], \r\n            T.Unidad_Gestion_No" +
                    "mbre AS [ALL_SKU_INFO.Unidad_Gestion_Nombre], \r\n            T.ID_Imagen_Principal " +
                    "AS [ALL_SKU_INFO.ID_Imagen_Principal], \r\n            T.Borrado_Producto AS [ALL_" +
                    "SKU_INFO.Borrado_Producto], \r\n            T.CALIDAD_COD AS [ALL_SKU_INFO.CALIDAD_C" +
                    "OD], \r\n            T.Calidad_Nombre AS [ALL_SKU_INFO.Calidad_Nombre], \r\n            T" +
                    ".TALLE_COD AS [ALL_SKU_INFO.TALLE_COD], \r\n            T.TALLE_VAL1 AS [ALL_SKU_IN" +
                    "FO.TALLE_VAL1], \r\n            T.TALLE_VAL2 AS [ALL_SKU_INFO.TALLE_VAL2], \r\n          " +
                    "  T.TALLE_VAL3 AS [ALL_SKU_INFO.TALLE_VAL3], \r\n            T.TALLE_Orden AS [ALL_S" +
                    "KU_INFO.TALLE_Orden], \r\n            T.ID_Talle AS [ALL_SKU_INFO.ID_Talle], \r\n    ");
            // The last columns, ending with ID_COSTO_SKU, complete the projection. The FROM clause
            // names the model set MileLioEntities.ALL_SKU_INFO as the source, so this view
            // expresses storage rows in terms of model entities. The inner query is wrapped as T1
            // so the outer constructor can refer to its aliases.
            builder.Append("        T.Codigo_Barras AS [ALL_SKU_INFO.Codigo_Barras], \r\n            T.ID" +
                    "_Codigo_Barra AS [ALL_SKU_INFO.ID_Codigo_Barra], \r\n            T.COD_BARRA_ES_INTER" +
                    "NO AS [ALL_SKU_INFO.COD_BARRA_ES_INTERNO], \r\n            T.TEMPORADA_COD AS [ALL_" +
                    "SKU_INFO.TEMPORADA_COD], \r\n            T.TEMPORADA_NOMBRE AS [ALL_SKU_INFO.TEMPORAD" +
                    "A_NOMBRE], \r\n            T.ID_Impuesto AS [ALL_SKU_INFO.ID_Impuesto], \r\n            " +
                    "T.Impuesto_Tasa AS [ALL_SKU_INFO.Impuesto_Tasa], \r\n            T.Impuesto_Nombre AS" +
                    " [ALL_SKU_INFO.Impuesto_Nombre], \r\n            T.Activo AS [ALL_SKU_INFO.Activo], \r\n " +
                    "           T.A_Liquidar AS [ALL_SKU_INFO.A_Liquidar], \r\n            T.TAG_ON AS [AL" +
                    "L_SKU_INFO.TAG_ON], \r\n            T.Importado AS [ALL_SKU_INFO.Importado], \r\n       " +
                    "     T.Saldo_Nivel_Producto AS [ALL_SKU_INFO.Saldo_Nivel_Producto], \r\n            T" +
                    ".ID_PROVEEDOR AS [ALL_SKU_INFO.ID_PROVEEDOR], \r\n            T.Fecha_Inicio_Venta AS " +
                    "[ALL_SKU_INFO.Fecha_Inicio_Venta], \r\n            T.contabiliza_stock AS [ALL_SKU_IN" +
                    "FO.contabiliza_stock], \r\n            T.ID_COSTO_SKU AS [ALL_SKU_INFO.ID_COSTO_SKU]," +
                    " \r\n            True AS _from0\r\n        FROM MileLioEntities.ALL_SKU_INFO AS T\r\n    ) A" +
                    "S T1");
            // The key is the set this view defines, written as container name then set name; here
            // it is the storage set. The value is the joined query text.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.ALL_SKU_INFO", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view for the ALL_SKU_INFO set in the model.
        /// </summary>
        /// <returns>The name of the set and its view.</returns>
        private KeyValuePair<string, string> GetView526()
        {
            // As in GetView525, this capacity is only a starting size; the builder grows past it
            // if the query is longer, and the returned text is the same either way.
            StringBuilder builder = new StringBuilder(5712);
            // Builds each model entity with the MileLioModel.ALL_SKU_INFO constructor. Its
            // positional argument order follows the model type, which differs from the store type.
            // For example, Estadistica_Reportes and Codigo_GTIN_EFACTURA come last here but early
            // in GetView525, so one argument list cannot be copied into the other view. The line
            // break after the "--" remark again keeps the rest of the query out of that comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing ALL_SKU_INFO\r\n        [MileLioModel.A" +
                    "LL_SKU_INFO](T1.[ALL_SKU_INFO.ID_SKU_Empresa], T1.[ALL_SKU_INFO.ID_SKU], T1.[A" +
                    "LL_SKU_INFO.Es_Saldo], T1.[ALL_SKU_INFO.Estado], T1.[ALL_SKU_INFO.ID_Producto_E" +
                    "mpresa], T1.[ALL_SKU_INFO.ID_Empresa], T1.[ALL_SKU_INFO.ID_Unidad_Stock], T1.[A" +
                    "LL_SKU_INFO.ID_Unidad_Venta], T1.[ALL_SKU_INFO.ID_Calidad], T1.[ALL_SKU_INFO.ID" +
                    "_Lote], T1.[ALL_SKU_INFO.Borrado_SKU_EMPRESA], T1.[ALL_SKU_INFO.ID_Producto], T1" +
                    ".[ALL_SKU_INFO.Codigo_Interno], T1.[ALL_SKU_INFO.Codigo_Origen], T1.[ALL_SKU_INF" +
                    "O.Descripcion], T1.[ALL_SKU_INFO.Descripcion_Origen], T1.[ALL_SKU_INFO.Descripci" +
                    "on_Completa], T1.[ALL_SKU_INFO.Nombre_Producto], T1.[ALL_SKU_INFO.Requiere_Talle" +
                    "], T1.[ALL_SKU_INFO.ID_Talleria_Producto], T1.[ALL_SKU_INFO.ID_Temporada], T1.[A" +
                    "LL_SKU_INFO.ID_Tipo_Producto], T1.[ALL_SKU_INFO.ID_Unidad_Gestion], T1.[ALL_SKU_" +
                    "INFO.ID_Imagen_Principal], T1.[ALL_SKU_INFO.Borrado_Producto], T1.[ALL_SKU_INFO.C" +
                    "ALIDAD_COD], T1.[ALL_SKU_INFO.TALLE_COD], T1.[ALL_SKU_INFO.TALLE_VAL1], T1.[ALL_S" +
                    "KU_INFO.TALLE_VAL2], T1.[ALL_SKU_INFO.TALLE_VAL3], T1.[ALL_SKU_INFO.ID_Talle], T1" +
                    ".[ALL_SKU_INFO.Codigo_Barras], T1.[ALL_SKU_INFO.COD_BARRA_ES_INTERNO], T1.[ALL_SK" +
                    "U_INFO.TEMPORADA_COD],");
            // Further constructor arguments. Temporalidad appears here under the model's name,
            // tTemporalidad. The list ends with Codigo_GTIN_EFACTURA, and then the inner SELECT
            // begins reading storage columns.
            builder.Append(" T1.[ALL_SKU_INFO.TEMPORADA_NOMBRE], T1.[ALL_SKU_INFO.Calidad_Nombre], " +
                    "T1.[ALL_SKU_INFO.ID_Impuesto], T1.[ALL_SKU_INFO.Impuesto_Tasa], T1.[ALL_SKU_INFO" +
                    ".Impuesto_Nombre], T1.[ALL_SKU_INFO.Activo], T1.[ALL_SKU_INFO.ID_Codigo_Barra], " +
                    "T1.[ALL_SKU_INFO.A_Liquidar], T1.[ALL_SKU_INFO.Saldo_Nivel_Producto], T1.[ALL_SKU" +
                    "_INFO.Unidad_Gestion_Codigo], T1.[ALL_SKU_INFO.Unidad_Gestion_Nombre], T1.[ALL_SKU" +
                    "_INFO.Descripcion_Abreviada], T1.[ALL_SKU_INFO.TAG_ON], T1.[ALL_SKU_INFO.Importa" +
                    "do], T1.[ALL_SKU_INFO.TALLE_Orden], T1.[ALL_SKU_INFO.tTemporalidad], T1.[ALL_SKU_" +
                    "INFO.ID_PROVEEDOR], T1.[ALL_SKU_INFO.ID_COSTO_SKU], T1.[ALL_SKU_INFO.Fecha_Inicio" +
                    "_Venta], T1.[ALL_SKU_INFO.contabiliza_stock], T1.[ALL_SKU_INFO.Estadistica_Reporte" +
                    "s], T1.[ALL_SKU_INFO.Codigo_GTIN_EFACTURA])\r\n    FROM (\r\n        SELECT \r\n           " +
                    " T.ID_SKU_Empresa AS [ALL_SKU_INFO.ID_SKU_Empresa], \r\n            T.ID_SKU AS [ALL" +
                    "_SKU_INFO.ID_SKU], \r\n            T.Es_Saldo AS [ALL_SKU_INFO.Es_Saldo], \r\n            T" +
                    ".Estado AS [ALL_SKU_INFO.Estado], \r\n            T.ID_Producto_Empresa AS [ALL_SKU_IN" +
                    "FO.ID_Producto_Empresa], \r\n            T.ID_Empresa AS [ALL_SKU_INFO.ID_Empresa], \r" +
                    "\n            T.ID_Unidad_Stock AS [ALL_SKU_INFO.ID_Unidad_Stock], \r\n            T.ID" +
                    "_Unidad_Venta AS [ALL_SKU_INFO.ID_Unidad_Venta], \r\n            T.ID_Calidad AS [ALL" +
                    "_SKU_INFO.ID_Calidad], \r\n            T.ID_Lote AS [ALL_SKU_INFO.ID_Lote], \r\n       " +
                    "     T.Borrado_SKU_EMPRESA AS [ALL_SKU_INFO.Borrado_SKU_EMPRESA], \r\n           " +
                    " T.ID_Producto AS [ALL_SKU_INFO.ID_Producto], \r\n            T.Codigo_Interno AS [A" +
                    "LL_SKU_INFO.Codigo_Interno], \r\n            T.Codigo_Origen AS [ALL_SKU_INFO.Codigo_" +
                    "Origen], \r\n            T.Descripcion AS [ALL_SKU_INFO.Descripcion], \r\n            T.");
            // The inner projection reads each storage column under the alias the outer constructor
            // expects. Because the outer query picks columns by alias rather than by position, the
            // order of the inner columns does not affect the result. They are kept in the same
            // order as the constructor arguments.
            builder.Append("Descripcion_Origen AS [ALL_SKU_INFO.Descripcion_Origen], \r\n            T.Des" +
                    "cripcion_Completa AS [ALL_SKU_INFO.Descripcion_Completa], \r\n            T.Nombre_P" +
                    "roducto AS [ALL_SKU_INFO.Nombre_Producto], \r\n            T.Requiere_Talle AS [ALL_" +
                    "SKU_INFO.Requiere_Talle], \r\n            T.ID_Talleria_Producto AS [ALL_SKU_INFO.ID_" +
                    "Talleria_Producto], \r\n            T.ID_Temporada AS [ALL_SKU_INFO.ID_Temporada], \r\n" +
                    "            T.ID_Tipo_Producto AS [ALL_SKU_INFO.ID_Tipo_Producto], \r\n            T.ID_" +
                    "Unidad_Gestion AS [ALL_SKU_INFO.ID_Unidad_Gestion], \r\n            T.ID_Imagen_Principa" +
                    "l AS [ALL_SKU_INFO.ID_Imagen_Principal], \r\n            T.Borrado_Producto AS [ALL_S" +
                    "KU_INFO.Borrado_Producto], \r\n            T.CALIDAD_COD AS [ALL_SKU_INFO.CALIDAD_COD]" +
                    ", \r\n            T.TALLE_COD AS [ALL_SKU_INFO.TALLE_COD], \r\n            T.TALLE_VAL1 A" +
                    "S [ALL_SKU_INFO.TALLE_VAL1], \r\n            T.TALLE_VAL2 AS [ALL_SKU_INFO.TALLE_VAL2]," +
                    " \r\n            T.TALLE_VAL3 AS [ALL_SKU_INFO.TALLE_VAL3], \r\n            T.ID_Talle AS" +
                    " [ALL_SKU_INFO.ID_Talle], \r\n            T.Codigo_Barras AS [ALL_SKU_INFO.Codigo_Barr" +
                    "as], \r\n            T.COD_BARRA_ES_INTERNO AS [ALL_SKU_INFO.COD_BARRA_ES_INTERNO],");
            // Storage columns such as Calidad_Nombre, ID_Codigo_Barra and Descripcion_Abreviada
            // come later here than in the store view because the order follows the model type.
            // Each value still passes through unchanged.
            builder.Append(" \r\n            T.TEMPORADA_COD AS [ALL_SKU_INFO.TEMPORADA_COD], \r\n           " +
                    " T.TEMPORADA_NOMBRE AS [ALL_SKU_INFO.TEMPORADA_NOMBRE], \r\n            T.Calidad_Nomb" +
                    "re AS [ALL_SKU_INFO.Calidad_Nombre], \r\n            T.ID_Impuesto AS [ALL_SKU_INFO." +
                    "ID_Impuesto], \r\n            T.Impuesto_Tasa AS [ALL_SKU_INFO.Impuesto_Tasa], \r\n     " +
                    "       T.Impuesto_Nombre AS [ALL_SKU_INFO.Impuesto_Nombre], \r\n            T.Activo A" +
                    "S [ALL_SKU_INFO.Activo], \r\n            T.ID_Codigo_Barra AS [ALL_SKU_INFO.ID_Codigo" +
                    "_Barra], \r\n            T.A_Liquidar AS [ALL_SKU_INFO.A_Liquidar], \r\n            T.S" +
                    "aldo_Nivel_Producto AS [ALL_SKU_INFO.Saldo_Nivel_Producto], \r\n            T.Unidad_" +
                    "Gestion_Codigo AS [ALL_SKU_INFO.Unidad_Gestion_Codigo], \r\n            T.Unidad_Gesti" +
                    "on_Nombre AS [ALL_SKU_INFO.Unidad_Gestion_Nombre], \r\n            T.Descripcion_Abrev" +
                    "iada AS [ALL_SKU_INFO.Descripcion_Abreviada], \r\n            T.TAG_ON AS [ALL_SKU_IN" +
                    "FO.TAG_ON], \r\n            T.Importado AS [ALL_SKU_INFO.Importado], \r\n            T.");
            // The store column Temporalidad is read into the model alias tTemporalidad, the
            // reverse of the rename in GetView525. The FROM clause takes the storage set
            // MileLioModelStoreContainer.ALL_SKU_INFO. With no WHERE clause, every stored row
            // becomes exactly one model entity.
            builder.Append("TALLE_Orden AS [ALL_SKU_INFO.TALLE_Orden], \r\n            T.Temporalidad AS [A" +
                    "LL_SKU_INFO.tTemporalidad], \r\n            T.ID_PROVEEDOR AS [ALL_SKU_INFO.ID_PROVEEDO" +
                    "R], \r\n            T.ID_COSTO_SKU AS [ALL_SKU_INFO.ID_COSTO_SKU], \r\n            T.Fec" +
                    "ha_Inicio_Venta AS [ALL_SKU_INFO.Fecha_Inicio_Venta], \r\n            T.contabiliza_sto" +
                    "ck AS [ALL_SKU_INFO.contabiliza_stock], \r\n            T.Estadistica_Reportes AS [AL" +
                    "L_SKU_INFO.Estadistica_Reportes], \r\n            T.Codigo_GTIN_EFACTURA AS [ALL_SKU_I" +
                    "NFO.Codigo_GTIN_EFACTURA], \r\n            True AS _from0\r\n        FROM MileLioModelSto" +
                    "reContainer.ALL_SKU_INFO AS T\r\n    ) AS T1");
            // Returns the view keyed by the model set MileLioEntities.ALL_SKU_INFO. This is the
            // opposite pairing to GetView525, whose key is the storage set and whose source is
            // this model set.
            return new KeyValuePair<string, string>("MileLioEntities.ALL_SKU_INFO", builder.ToString());
        }
    }
}
