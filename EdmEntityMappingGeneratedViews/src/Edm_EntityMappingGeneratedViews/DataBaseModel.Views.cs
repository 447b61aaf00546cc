/*
 * Supplies Entity Framework with a ready-made Entity SQL view for the store extent
 * ALL_SKU_INFO_CON_CATEGORIAS. It does this through a sealed partial class deriving from
 * EntityViewContainer, the base type the framework reads pregenerated views from. GetView527
 * builds the query text in a StringBuilder from four literal chunks and returns it paired with the
 * extent's qualified name. The query reads every row of the conceptual set
 * MileLioEntities.ALL_SKU_INFO_CON_CATEGORIAS and renames each column to a dotted alias in an inner
 * SELECT. It then builds one store-type instance per row from those aliases; nothing is filtered
 * or joined, and no state is kept between calls.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    
    #region Views
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key is the store extent name and whose value is the Entity SQL
        /// text. Each call creates a new builder and string, so repeated calls return equal but
        /// separate strings. The key has to name the same extent the query constructs,
        /// MileLioModelStoreContainer.ALL_SKU_INFO_CON_CATEGORIAS, because the pair is how the text
        /// is tied to that extent.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView527()
        {
            // The capacity 8874 only presizes the buffer so the appends below need little or no
            // regrowth. If the text ever grows past it, StringBuilder expands on its own and the
            // resulting string is unchanged.
            System.Text.StringBuilder builder459 = new System.Text.StringBuilder(8874);
            // Opens the outer query: SELECT VALUE with a type constructor for the store type
            // MileLioModel.Store.ALL_SKU_INFO_CON_CATEGORIAS. Entity SQL type constructors bind
            // their arguments by position, so the order of the T1.[...] arguments here and in the
            // next chunk must follow the property order of that store type. Reordering them would
            // put values into the wrong properties or fail type checking. The leading CR/LF and
            // spaces only lay out the text.
            builder459.Append("\r\n    SELECT VALUE -- Constructing ALL_SKU_INFO_CON_CATEGORIAS\r\n        [MileLioM" +
                    "odel.Store.ALL_SKU_INFO_CON_CATEGORIAS](T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU_E" +
                    "mpresa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU], T1.[ALL_SKU_INFO_CON_CATEGORIA" +
                    "S.Es_Saldo], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Estado], T1.[ALL_SKU_INFO_CON_CATEG" +
                    "ORIAS.Estadistica_Reportes], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Producto_Empresa" +
                    "], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Empresa], T1.[ALL_SKU_INFO_CON_CATEGORIAS." +
                    "ID_Unidad_Stock], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Venta], T1.[ALL_SKU_" +
                    "INFO_CON_CATEGORIAS.ID_Calidad], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Lote], T1.[A" +
                    "LL_SKU_INFO_CON_CATEGORIAS.Borrado_SKU_EMPRESA], T1.[ALL_SKU_INFO_CON_CATEGORIAS" +
                    ".ID_Producto], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Interno], T1.[ALL_SKU_INFO" +
                    "_CON_CATEGORIAS.Codigo_Origen], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_GTIN_EFAC" +
                    "TURA], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Descripcion], T1.[ALL_SKU_INFO_CON_CATEGO" +
                    "RIAS.Descripcion_Abreviada], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Origen]");
            // Finishes the constructor argument list at ID_COSTO_SKU, then opens the FROM subquery
            // over source alias T. Chunks are split in the middle of identifiers; this one ends
            // inside [ALL_SKU_INFO_CON_CATEGORIAS. and the next starts with ID_Producto]. For that
            // reason the four appends must stay in this order with nothing inserted between them.
            // Each inner alias is the bracketed name ALL_SKU_INFO_CON_CATEGORIAS. plus a property
            // name, and it must match the outer T1.[...] reference exactly, because the
            // constructor reaches the subquery only through these aliases.
            builder459.Append(", T1.[ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Completa], T1.[ALL_SKU_INFO_CON_CA" +
                    "TEGORIAS.Nombre_Producto], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Requiere_Talle], T1.[" +
                    "ALL_SKU_INFO_CON_CATEGORIAS.ID_Talleria_Producto], T1.[ALL_SKU_INFO_CON_CATEGORI" +
                    "AS.ID_Temporada], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Temporalidad], T1.[ALL_SKU_INF" +
                    "O_CON_CATEGORIAS.ID_Tipo_Producto], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Ge" +
                    "stion], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Unidad_Gesion_Codigo], T1.[ALL_SKU_INFO_" +
                    "CON_CATEGORIAS.Unidad_Gestion_Nombre], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Imagen" +
                    "_Principal], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Borrado_Producto], T1.[ALL_SKU_INFO" +
                    "_CON_CATEGORIAS.Val_Cat_PRD_COD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_CO" +
                    "L_RGB], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_CAT_PROD], T1.[ALL_SKU_IN" +
                    "FO_CON_CATEGORIAS.Val_Cat_PRD_ID_VAL_CAT], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_C" +
                    "at_PRD_VALOR], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_COD], T1.[ALL_SKU_INF" +
                    "O_CON_CATEGORIAS.Val_Cat_SKU_COL_RGB], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_S" +
                    "KU_ID_CAT_PROD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID_VAL_CAT], T1.[AL" +
                    "L_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_VALOR], T1.[ALL_SKU_INFO_CON_CATEGORIAS.CA" +
                    "LIDAD_COD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Calidad_Nombre], T1.[ALL_SKU_INFO_CO" +
                    "N_CATEGORIAS.TALLE_COD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL1], T1.[ALL_SK" +
                    "U_INFO_CON_CATEGORIAS.TALLE_VAL2], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL3], " +
                    "T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_Orden], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID" +
                    "_Talle], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Barras], T1.[ALL_SKU_INFO_CON_CA" +
                    "TEGORIAS.ID_Codigo_Barra], T1.[ALL_SKU_INFO_CON_CATEGORIAS.COD_BARRA_ES_INTERNO]" +
                    ", T1.[ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_COD], T1.[ALL_SKU_INFO_CON_CATEGORIA" +
                    "S.TEMPORADA_NOMBRE], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Impuesto], T1.[ALL_SKU_I" +
                    "NFO_CON_CATEGORIAS.Impuesto_Tasa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Impuesto_Nomb" +
                    "re], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Activo], T1.[ALL_SKU_INFO_CON_CATEGORIAS.A_" +
                    "Liquidar], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TAG_ON], T1.[ALL_SKU_INFO_CON_CATEGOR" +
                    "IAS.Importado], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Saldo_Nivel_Producto], T1.[ALL_S" +
                    "KU_INFO_CON_CATEGORIAS.ID_PROVEEDOR], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Fecha_Inic" +
                    "io_Venta], T1.[ALL_SKU_INFO_CON_CATEGORIAS.contabiliza_stock], T1.[ALL_SKU_INFO_" +
                    "CON_CATEGORIAS.ID_COSTO_SKU])\r\n    FROM (\r\n        SELECT \r\n            T.ID_SKU" +
                    "_Empresa AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU_Empresa], \r\n            T.ID_SKU" +
                    " AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU], \r\n            T.Es_Saldo AS [ALL_SKU_I" +
                    "NFO_CON_CATEGORIAS.Es_Saldo], \r\n            T.Estado AS [ALL_SKU_INFO_CON_CATEGO" +
                    "RIAS.Estado], \r\n            T.Estadistica_Reportes AS [ALL_SKU_INFO_CON_CATEGORI" +
                    "AS.Estadistica_Reportes], \r\n            T.ID_Producto_Empresa AS [ALL_SKU_INFO_C" +
                    "ON_CATEGORIAS.ID_Producto_Empresa], \r\n            T.ID_Empresa AS [ALL_SKU_INFO_" +
                    "CON_CATEGORIAS.ID_Empresa], \r\n            T.ID_Unidad_Stock AS [ALL_SKU_INFO_CON" +
                    "_CATEGORIAS.ID_Unidad_Stock], \r\n            T.ID_Unidad_Venta AS [ALL_SKU_INFO_C" +
                    "ON_CATEGORIAS.ID_Unidad_Venta], \r\n            T.ID_Calidad AS [ALL_SKU_INFO_CON_" +
                    "CATEGORIAS.ID_Calidad], \r\n            T.ID_Lote AS [ALL_SKU_INFO_CON_CATEGORIAS." +
                    "ID_Lote], \r\n            T.Borrado_SKU_EMPRESA AS [ALL_SKU_INFO_CON_CATEGORIAS.Bo" +
                    "rrado_SKU_EMPRESA], \r\n            T.ID_Producto AS [ALL_SKU_INFO_CON_CATEGORIAS.");
            // Continues the inner column list. Source member and alias need not share a name: the
            // source member tTemporalidad is exposed as
            // [ALL_SKU_INFO_CON_CATEGORIAS.Temporalidad], which is the name the outer constructor
            // reads. Renaming either side therefore needs the matching change in the other place.
            // Unidad_Gesion_Codigo is spelled the same way on both sides, so it resolves as
            // written.
            builder459.Append("ID_Producto], \r\n            T.Codigo_Interno AS [ALL_SKU_INFO_CON_CATEGORIAS.Cod" +
                    "igo_Interno], \r\n            T.Codigo_Origen AS [ALL_SKU_INFO_CON_CATEGORIAS.Codi" +
                    "go_Origen], \r\n            T.Codigo_GTIN_EFACTURA AS [ALL_SKU_INFO_CON_CATEGORIAS" +
                    ".Codigo_GTIN_EFACTURA], \r\n            T.Descripcion AS [ALL_SKU_INFO_CON_CATEGOR" +
                    "IAS.Descripcion], \r\n            T.Descripcion_Abreviada AS [ALL_SKU_INFO_CON_CAT" +
                    "EGORIAS.Descripcion_Abreviada], \r\n            T.Descripcion_Origen AS [ALL_SKU_I" +
                    "NFO_CON_CATEGORIAS.Descripcion_Origen], \r\n            T.Descripcion_Completa AS " +
                    "[ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Completa], \r\n            T.Nombre_Produ" +
                    "cto AS [ALL_SKU_INFO_CON_CATEGORIAS.Nombre_Producto], \r\n            T.Requiere_T" +
                    "alle AS [ALL_SKU_INFO_CON_CATEGORIAS.Requiere_Talle], \r\n            T.ID_Talleri" +
                    "a_Producto AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Talleria_Producto], \r\n            " +
                    "T.ID_Temporada AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Temporada], \r\n            T.tT" +
                    "emporalidad AS [ALL_SKU_INFO_CON_CATEGORIAS.Temporalidad], \r\n            T.ID_Ti" +
                    "po_Producto AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Tipo_Producto], \r\n            T.I" +
                    "D_Unidad_Gestion AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Gestion], \r\n         " +
                    "   T.Unidad_Gesion_Codigo AS [ALL_SKU_INFO_CON_CATEGORIAS.Unidad_Gesion_Codigo]," +
                    " \r\n            T.Unidad_Gestion_Nombre AS [ALL_SKU_INFO_CON_CATEGORIAS.Unidad_Ge" +
                    "stion_Nombre], \r\n            T.ID_Imagen_Principal AS [ALL_SKU_INFO_CON_CATEGORI" +
                    "AS.ID_Imagen_Principal], \r\n            T.Borrado_Producto AS [ALL_SKU_INFO_CON_C" +
                    "ATEGORIAS.Borrado_Producto], \r\n            T.Val_Cat_PRD_COD AS [ALL_SKU_INFO_CO" +
                    "N_CATEGORIAS.Val_Cat_PRD_COD], \r\n            T.Val_Cat_PRD_COL_RGB AS [ALL_SKU_I" +
                    "NFO_CON_CATEGORIAS.Val_Cat_PRD_COL_RGB], \r\n            T.Val_Cat_PRD_ID_CAT_PROD");
            // Ends the inner list with a constant True column aliased _from0, then names the
            // source as every row of MileLioEntities.ALL_SKU_INFO_CON_CATEGORIAS. There is no WHERE
            // clause, so an empty source yields an empty view rather than an error. The subquery
            // is aliased T1, the qualifier used by every argument of the outer constructor, and
            // the two names must stay in step.
            builder459.Append(" AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_CAT_PROD], \r\n            T.Val_C" +
                    "at_PRD_ID_VAL_CAT AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_VAL_CAT], \r\n   " +
                    "         T.Val_Cat_PRD_VALOR AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_VALOR]," +
                    " \r\n            T.Val_Cat_SKU_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_COD" +
                    "], \r\n            T.Val_Cat_SKU_COL_RGB AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_S" +
                    "KU_COL_RGB], \r\n            T.Val_Cat_SKU_ID_CAT_PROD AS [ALL_SKU_INFO_CON_CATEGO" +
                    "RIAS.Val_Cat_SKU_ID_CAT_PROD], \r\n            T.Val_Cat_SKU_ID_VAL_CAT AS [ALL_SK" +
                    "U_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID_VAL_CAT], \r\n            T.Val_Cat_SKU_VALOR" +
                    " AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_VALOR], \r\n            T.CALIDAD_COD" +
                    " AS [ALL_SKU_INFO_CON_CATEGORIAS.CALIDAD_COD], \r\n            T.Calidad_Nombre AS" +
                    " [ALL_SKU_INFO_CON_CATEGORIAS.Calidad_Nombre], \r\n            T.TALLE_COD AS [ALL" +
                    "_SKU_INFO_CON_CATEGORIAS.TALLE_COD], \r\n            T.TALLE_VAL1 AS [ALL_SKU_INFO" +
                    "_CON_CATEGORIAS.TALLE_VAL1], \r\n            T.TALLE_VAL2 AS [ALL_SKU_INFO_CON_CAT" +
                    "EGORIAS.TALLE_VAL2], \r\n            T.TALLE_VAL3 AS [ALL_SKU_INFO_CON_CATEGORIAS." +
                    "TALLE_VAL3], \r\n            T.TALLE_Orden AS [ALL_SKU_INFO_CON_CATEGORIAS.TALLE_O" +
                    "rden], \r\n            T.ID_Talle AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Talle], \r\n   " +
                    "         T.Codigo_Barras AS [ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Barras], \r\n     " +
                    "       T.ID_Codigo_Barra AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Codigo_Barra], \r\n   " +
                    "         T.COD_BARRA_ES_INTERNO AS [ALL_SKU_INFO_CON_CATEGORIAS.COD_BARRA_ES_INT" +
                    "ERNO], \r\n            T.TEMPORADA_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_C" +
                    "OD], \r\n            T.TEMPORADA_NOMBRE AS [ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_" +
                    "NOMBRE], \r\n            T.ID_Impuesto AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Impuesto" +
                    "], \r\n            T.Impuesto_Tasa AS [ALL_SKU_INFO_CON_CATEGORIAS.Impuesto_Tasa]," +
                    " \r\n            T.Impuesto_Nombre AS [ALL_SKU_INFO_CON_CATEGORIAS.Impuesto_Nombre" +
                    "], \r\n            T.Activo AS [ALL_SKU_INFO_CON_CATEGORIAS.Activo], \r\n           " +
                    " T.A_Liquidar AS [ALL_SKU_INFO_CON_CATEGORIAS.A_Liquidar], \r\n            T.TAG_O" +
                    "N AS [ALL_SKU_INFO_CON_CATEGORIAS.TAG_ON], \r\n            T.Importado AS [ALL_SKU" +
                    "_INFO_CON_CATEGORIAS.Importado], \r\n            T.Saldo_Nivel_Producto AS [ALL_SK" +
                    "U_INFO_CON_CATEGORIAS.Saldo_Nivel_Producto], \r\n            T.ID_PROVEEDOR AS [AL" +
                    "L_SKU_INFO_CON_CATEGORIAS.ID_PROVEEDOR], \r\n            T.Fecha_Inicio_Venta AS [" +
                    "ALL_SKU_INFO_CON_CATEGORIAS.Fecha_Inicio_Venta], \r\n            T.contabiliza_sto" +
                    "ck AS [ALL_SKU_INFO_CON_CATEGORIAS.contabiliza_stock], \r\n            T.ID_COSTO_" +
                    "SKU AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_COSTO_SKU], \r\n            True AS _from0\r" +
                    "\n        FROM MileLioEntities.ALL_SKU_INFO_CON_CATEGORIAS AS T\r\n    ) AS T1");
            // ToString joins all appended chunks into one string. The key, the constructed type
            // and the source set use three distinct qualifiers: MileLioModelStoreContainer for the
            // store extent, MileLioModel.Store for the store type, and MileLioEntities for the
            // conceptual set. Each of them has to match the model's metadata for the view to
            // resolve.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.ALL_SKU_INFO_CON_CATEGORIAS", builder459.ToString());
        }
    }
    #endregion
}
