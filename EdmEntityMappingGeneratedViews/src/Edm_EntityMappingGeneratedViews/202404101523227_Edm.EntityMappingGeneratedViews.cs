/*
 * Supplies fixed Entity SQL mapping views so that Entity Framework has the view text for two
 * entity sets ready as strings. Each private method builds one view and returns it paired with the
 * qualified name of the set that view serves. The SKU catalogue view reads the store set and
 * constructs conceptual entities, which is the direction used when querying. The cash-movement
 * view reads the conceptual set and constructs store-type rows, which is the direction used when
 * saving. Both views are plain one-to-one projections with no filter, join or computed column, so
 * each source row yields exactly one target row. The methods share no state and do not depend on
 * being called in any particular order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Contextes

    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75
        : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the SKU catalogue set and returns it keyed by the conceptual
        /// set name. Every column of the store-side ALL_SKU_INFO_CON_CATEGORIAS set is copied
        /// unchanged into one MileLioModel.ALL_SKU_INFO_CON_CATEGORIAS instance. So a store row with
        /// ID_SKU_Empresa 7 surfaces as an entity whose first constructor argument is 7. The result
        /// depends only on the literal text, so repeated calls return equal pairs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView528()
        {
            // The constructor argument is only an initial buffer capacity. If the appended text is
            // longer, the builder grows, so this number affects allocation but never the resulting
            // view string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8880);
            // The inner SELECT renames each store column to a dotted alias, and the outer SELECT
            // VALUE passes those aliases to the type constructor. Entity SQL type constructors
            // take their arguments by position, so the order of the outer list must match the
            // property order of MileLioModel.ALL_SKU_INFO_CON_CATEGORIAS. The alias text does not
            // decide which property a value fills. For example, store column Temporalidad is
            // aliased tTemporalidad and lands in whichever property sits at that position. To add
            // or remove a column, change the inner SELECT and the constructor list together, at
            // the same position, or values shift into the wrong properties. The constant True AS
            // _from0 is emitted for every row, and the outer projection never reads it.
            builder.Append("\r\n    SELECT VALUE -- Constructing ALL_SKU_INFO_CON_CATEGORIAS\r\n        [MileLioModel.ALL_SKU_INFO_CON_CATEGORIAS](" +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU_Empresa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Es_Saldo], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Estado], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Producto_Empresa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Empresa], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Stock], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Venta], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Calidad], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Lote], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Borrado_SKU_EMPRESA], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Producto], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Interno], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Origen], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Descripcion], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Origen], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Completa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Nombre_Producto], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Requiere_Talle], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Talleria_Producto], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Temporada], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Tipo_Producto], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Gestion], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Imagen_Principal], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Borrado_Producto], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_COD], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_COL_RGB], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_CAT_PROD], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_VAL_CAT], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_VALOR], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_COD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_COL_RGB], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID_CAT_PROD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID_VAL_CAT], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_VALOR], T1.[ALL_SKU_INFO_CON_CATEGORIAS.CALIDAD_COD], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_COD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL1], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL2], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL3], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Talle], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Barras], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.COD_BARRA_ES_INTERNO], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_COD], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_NOMBRE], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Calidad_Nombre], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Impuesto], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Impuesto_Tasa], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Impuesto_Nombre], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Activo], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Codigo_Barra], T1.[ALL_SKU_INFO_CON_CATEGORIAS.A_Liquidar], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Saldo_Nivel_Producto], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Unidad_Gesion_Codigo], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Abreviada], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TAG_ON], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Importado], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_Orden], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.tTemporalidad], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_PROVEEDOR], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Fecha_Inicio_Venta], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_COSTO_SKU], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.contabiliza_stock], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Unidad_Gestion_Nombre], " +
                "T1.[ALL_SKU_INFO_CON_CATEGORIAS.Estadistica_Reportes], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_GTIN_EFACTURA])" +
                "\r\n    FROM (\r\n        SELECT \r\n" +
                "            T.ID_SKU_Empresa AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU_Empresa], \r\n" +
                "            T.ID_SKU AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU], \r\n" +
                "            T.Es_Saldo AS [ALL_SKU_INFO_CON_CATEGORIAS.Es_Saldo], \r\n" +
                "            T.Estado AS [ALL_SKU_INFO_CON_CATEGORIAS.Estado], \r\n" +
                "            T.ID_Producto_Empresa AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Producto_Empresa], \r\n" +
                "            T.ID_Empresa AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Empresa], \r\n" +
                "            T.ID_Unidad_Stock AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Stock], \r\n" +
                "            T.ID_Unidad_Venta AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Venta], \r\n" +
                "            T.ID_Calidad AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Calidad], \r\n" +
                "            T.ID_Lote AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Lote], \r\n" +
                "            T.Borrado_SKU_EMPRESA AS [ALL_SKU_INFO_CON_CATEGORIAS.Borrado_SKU_EMPRESA], \r\n" +
                "            T.ID_Producto AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Producto], \r\n" +
                "            T.Codigo_Interno AS [ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Interno], \r\n" +
                "            T.Codigo_Origen AS [ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Origen], \r\n" +
                "            T.Descripcion AS [ALL_SKU_INFO_CON_CATEGORIAS.Descripcion], \r\n" +
                "            T.Descripcion_Origen AS [ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Origen], \r\n" +
                "            T.Descripcion_Completa AS [ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Completa], \r\n" +
                "            T.Nombre_Producto AS [ALL_SKU_INFO_CON_CATEGORIAS.Nombre_Producto], \r\n" +
                "            T.Requiere_Talle AS [ALL_SKU_INFO_CON_CATEGORIAS.Requiere_Talle], \r\n" +
                "            T.ID_Talleria_Producto AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Talleria_Producto], \r\n" +
                "            T.ID_Temporada AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Temporada], \r\n" +
                "            T.ID_Tipo_Producto AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Tipo_Producto], \r\n" +
                "            T.ID_Unidad_Gestion AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Gestion], \r\n" +
                "            T.ID_Imagen_Principal AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Imagen_Principal], \r\n" +
                "            T.Borrado_Producto AS [ALL_SKU_INFO_CON_CATEGORIAS.Borrado_Producto], \r\n" +
                "            T.Val_Cat_PRD_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_COD], \r\n" +
                "            T.Val_Cat_PRD_COL_RGB AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_COL_RGB], \r\n" +
                "            T.Val_Cat_PRD_ID_CAT_PROD AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_CAT_PROD], \r\n" +
                "            T.Val_Cat_PRD_ID_VAL_CAT AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_VAL_CAT], \r\n" +
                "            T.Val_Cat_PRD_VALOR AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_VALOR], \r\n" +
                "            T.Val_Cat_SKU_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_COD], \r\n" +
                "            T.Val_Cat_SKU_COL_RGB AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_COL_RGB], \r\n" +
                "            T.Val_Cat_SKU_ID_CAT_PROD AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID_CAT_PROD], \r\n" +
                "            T.Val_Cat_SKU_ID_VAL_CAT AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID_VAL_CAT], \r\n" +
                "            T.Val_Cat_SKU_VALOR AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_VALOR], \r\n" +
                "            T.CALIDAD_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.CALIDAD_COD], \r\n" +
                "            T.TALLE_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.TALLE_COD], \r\n" +
                "            T.TALLE_VAL1 AS [ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL1], \r\n" +
                "            T.TALLE_VAL2 AS [ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL2], \r\n" +
                "            T.TALLE_VAL3 AS [ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL3], \r\n" +
                "            T.ID_Talle AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Talle], \r\n" +
                "            T.Codigo_Barras AS [ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Barras], \r\n" +
                "            T.COD_BARRA_ES_INTERNO AS [ALL_SKU_INFO_CON_CATEGORIAS.COD_BARRA_ES_INTERNO], \r\n" +
                "            T.TEMPORADA_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_COD], \r\n" +
                "            T.TEMPORADA_NOMBRE AS [ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_NOMBRE], \r\n" +
                "            T.Calidad_Nombre AS [ALL_SKU_INFO_CON_CATEGORIAS.Calidad_Nombre], \r\n" +
                "            T.ID_Impuesto AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Impuesto], \r\n" +
                "            T.Impuesto_Tasa AS [ALL_SKU_INFO_CON_CATEGORIAS.Impuesto_Tasa], \r\n" +
                "            T.Impuesto_Nombre AS [ALL_SKU_INFO_CON_CATEGORIAS.Impuesto_Nombre], \r\n" +
                "            T.Activo AS [ALL_SKU_INFO_CON_CATEGORIAS.Activo], \r\n" +
                "            T.ID_Codigo_Barra AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Codigo_Barra], \r\n" +
                "            T.A_Liquidar AS [ALL_SKU_INFO_CON_CATEGORIAS.A_Liquidar], \r\n" +
                "            T.Saldo_Nivel_Producto AS [ALL_SKU_INFO_CON_CATEGORIAS.Saldo_Nivel_Producto], \r\n" +
                "            T.Unidad_Gesion_Codigo AS [ALL_SKU_INFO_CON_CATEGORIAS.Unidad_Gesion_Codigo], \r\n" +
                "            T.Descripcion_Abreviada AS [ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Abreviada], \r\n" +
                "            T.TAG_ON AS [ALL_SKU_INFO_CON_CATEGORIAS.TAG_ON], \r\n" +
                "            T.Importado AS [ALL_SKU_INFO_CON_CATEGORIAS.Importado], \r\n" +
                "            T.TALLE_Orden AS [ALL_SKU_INFO_CON_CATEGORIAS.TALLE_Orden], \r\n" +
                "            T.Temporalidad AS [ALL_SKU_INFO_CON_CATEGORIAS.tTemporalidad], \r\n" +
                "            T.ID_PROVEEDOR AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_PROVEEDOR], \r\n" +
                "            T.Fecha_Inicio_Venta AS [ALL_SKU_INFO_CON_CATEGORIAS.Fecha_Inicio_Venta], \r\n" +
                "            T.ID_COSTO_SKU AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_COSTO_SKU], \r\n" +
                "            T.contabiliza_stock AS [ALL_SKU_INFO_CON_CATEGORIAS.contabiliza_stock], \r\n" +
                "            T.Unidad_Gestion_Nombre AS [ALL_SKU_INFO_CON_CATEGORIAS.Unidad_Gestion_Nombre], \r\n" +
                "            T.Estadistica_Reportes AS [ALL_SKU_INFO_CON_CATEGORIAS.Estadistica_Reportes], \r\n" +
                "            T.Codigo_GTIN_EFACTURA AS [ALL_SKU_INFO_CON_CATEGORIAS.Codigo_GTIN_EFACTURA], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.ALL_SKU_INFO_CON_CATEGORIAS AS T\r\n    ) AS T1");
            // The key is the conceptual set MileLioEntities.ALL_SKU_INFO_CON_CATEGORIAS, while the
            // FROM clause above reads MileLioModelStoreContainer. This pairing marks the text as
            // the view for reading entities out of the store. The key must name the same set that
            // the mapping maps to this store set, or the view will not line up with its extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ALL_SKU_INFO_CON_CATEGORIAS", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the cash-register movement set in the opposite direction from the
        /// catalogue view. It reads conceptual MileLioEntities.VW_Movimientos_Caja and constructs
        /// MileLioModel.Store.VW_Movimientos_Caja rows. The result is keyed by the store-container
        /// set name, so it describes how store rows are derived from entities. Like the catalogue
        /// view, it is a straight column-for-column copy with no filter, so each entity maps to
        /// exactly one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView529()
        {
            // As in the catalogue view, this is only a starting capacity for the builder. A longer
            // view string still builds correctly, with extra reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4309);
            // The constructor builds a store type, MileLioModel.Store, from properties of the
            // conceptual set, so each argument's position must follow the store type's property
            // order. Several aliases differ from their source property. Tipo_Mov_Caja_Codigo,
            // Tipo_Mov_Caja_Nombre and Tipo_Mov_Caja_Signo are labelled Timpo_Mov_Caja_Codigo,
            // Timpo_Mov_Caja_Nombre and Timpo_Mov_Caja_Signo, and Batch_ID is labelled Bach_ID.
            // Because binding is positional, these labels only need to match between the inner
            // SELECT and the outer list. For example, the value read from T.Batch_ID fills the
            // thirty-fifth constructor argument. Renaming a property on either side means editing
            // both the T.<name> reference and, if kept consistent, its alias in both places.
            builder.Append("\r\n    SELECT VALUE -- Constructing VW_Movimientos_Caja\r\n        [MileLioModel.Store.VW_Movimientos_Caja](" +
                "T1.[VW_Movimientos_Caja.ID_Movimiento_Caja], T1.[VW_Movimientos_Caja.ID_Caja], " +
                "T1.[VW_Movimientos_Caja.ID_Tipo_Movimiento_Caja], T1.[VW_Movimientos_Caja.Descripcion], " +
                "T1.[VW_Movimientos_Caja.Fecha_Hora], T1.[VW_Movimientos_Caja.Monto], " +
                "T1.[VW_Movimientos_Caja.Cotizacion], T1.[VW_Movimientos_Caja.Extornado], " +
                "T1.[VW_Movimientos_Caja.ID_Tipo_Medio_Pago], T1.[VW_Movimientos_Caja.ID_Moneda], " +
                "T1.[VW_Movimientos_Caja.ID_Documento], T1.[VW_Movimientos_Caja.ID_Arqueo_Apertura], " +
                "T1.[VW_Movimientos_Caja.ID_Plan_Pagos], T1.[VW_Movimientos_Caja.Nro_Comprobante], " +
                "T1.[VW_Movimientos_Caja.ID_Factura_Medio_Pago], T1.[VW_Movimientos_Caja.Timpo_Mov_Caja_Codigo], " +
                "T1.[VW_Movimientos_Caja.Timpo_Mov_Caja_Nombre], T1.[VW_Movimientos_Caja.Timpo_Mov_Caja_Signo], " +
                "T1.[VW_Movimientos_Caja.Documento_Serie], T1.[VW_Movimientos_Caja.Documento_Numero], " +
                "T1.[VW_Movimientos_Caja.Serie_Pre_Imp], T1.[VW_Movimientos_Caja.Numero_Pre_Imp], " +
                "T1.[VW_Movimientos_Caja.Manual], T1.[VW_Movimientos_Caja.Tipo_Medio_Pago_Medio_Pago], " +
                "T1.[VW_Movimientos_Caja.Tipo_Medio_Pago_Nombre], T1.[VW_Movimientos_Caja.Moneda], " +
                "T1.[VW_Movimientos_Caja.Moneda_Simbolo], T1.[VW_Movimientos_Caja.Tipo_Documento_Nombre], " +
                "T1.[VW_Movimientos_Caja.Tipo_Documento_Prefijo], T1.[VW_Movimientos_Caja.Tipo_Documento_Manual], " +
                "T1.[VW_Movimientos_Caja.ID_Tipo_Documento_Vale], T1.[VW_Movimientos_Caja.Plan_Pagos_Nombre], " +
                "T1.[VW_Movimientos_Caja.Bach_ID], T1.[VW_Movimientos_Caja.Tarjeta_Credito], " +
                "T1.[VW_Movimientos_Caja.UsuarioCreacion])" +
                "\r\n    FROM (\r\n        SELECT \r\n" +
                "            T.ID_Movimiento_Caja AS [VW_Movimientos_Caja.ID_Movimiento_Caja], \r\n" +
                "            T.ID_Caja AS [VW_Movimientos_Caja.ID_Caja], \r\n" +
                "            T.ID_Tipo_Movimiento_Caja AS [VW_Movimientos_Caja.ID_Tipo_Movimiento_Caja], \r\n" +
                "            T.Descripcion AS [VW_Movimientos_Caja.Descripcion], \r\n" +
                "            T.Fecha_Hora AS [VW_Movimientos_Caja.Fecha_Hora], \r\n" +
                "            T.Monto AS [VW_Movimientos_Caja.Monto], \r\n" +
                "            T.Cotizacion AS [VW_Movimientos_Caja.Cotizacion], \r\n" +
                "            T.Extornado AS [VW_Movimientos_Caja.Extornado], \r\n" +
                "            T.ID_Tipo_Medio_Pago AS [VW_Movimientos_Caja.ID_Tipo_Medio_Pago], \r\n" +
                "            T.ID_Moneda AS [VW_Movimientos_Caja.ID_Moneda], \r\n" +
                "            T.ID_Documento AS [VW_Movimientos_Caja.ID_Documento], \r\n" +
                "            T.ID_Arqueo_Apertura AS [VW_Movimientos_Caja.ID_Arqueo_Apertura], \r\n" +
                "            T.ID_Plan_Pagos AS [VW_Movimientos_Caja.ID_Plan_Pagos], \r\n" +
                "            T.Nro_Comprobante AS [VW_Movimientos_Caja.Nro_Comprobante], \r\n" +
                "            T.ID_Factura_Medio_Pago AS [VW_Movimientos_Caja.ID_Factura_Medio_Pago], \r\n" +
                "            T.Tipo_Mov_Caja_Codigo AS [VW_Movimientos_Caja.Timpo_Mov_Caja_Codigo], \r\n" +
                "            T.Tipo_Mov_Caja_Nombre AS [VW_Movimientos_Caja.Timpo_Mov_Caja_Nombre], \r\n" +
                "            T.Tipo_Mov_Caja_Signo AS [VW_Movimientos_Caja.Timpo_Mov_Caja_Signo], \r\n" +
                "            T.Documento_Serie AS [VW_Movimientos_Caja.Documento_Serie], \r\n" +
                "            T.Documento_Numero AS [VW_Movimientos_Caja.Documento_Numero], \r\n" +
                "            T.Serie_Pre_Imp AS [VW_Movimientos_Caja.Serie_Pre_Imp], \r\n" +
                "            T.Numero_Pre_Imp AS [VW_Movimientos_Caja.Numero_Pre_Imp], \r\n" +
                "            T.Manual AS [VW_Movimientos_Caja.Manual], \r\n" +
                "            T.Tipo_Medio_Pago_Medio_Pago AS [VW_Movimientos_Caja.Tipo_Medio_Pago_Medio_Pago], \r\n" +
                "            T.Tipo_Medio_Pago_Nombre AS [VW_Movimientos_Caja.Tipo_Medio_Pago_Nombre], \r\n" +
                "            T.Moneda AS [VW_Movimientos_Caja.Moneda], \r\n" +
                "            T.Moneda_Simbolo AS [VW_Movimientos_Caja.Moneda_Simbolo], \r\n" +
                "            T.Tipo_Documento_Nombre AS [VW_Movimientos_Caja.Tipo_Documento_Nombre], \r\n" +
                "            T.Tipo_Documento_Prefijo AS [VW_Movimientos_Caja.Tipo_Documento_Prefijo], \r\n" +
                "            T.Tipo_Documento_Manual AS [VW_Movimientos_Caja.Tipo_Documento_Manual], \r\n" +
                "            T.ID_Tipo_Documento_Vale AS [VW_Movimientos_Caja.ID_Tipo_Documento_Vale], \r\n" +
                "            T.Plan_Pagos_Nombre AS [VW_Movimientos_Caja.Plan_Pagos_Nombre], \r\n" +
                "            T.Batch_ID AS [VW_Movimientos_Caja.Bach_ID], \r\n" +
                "            T.Tarjeta_Credito AS [VW_Movimientos_Caja.Tarjeta_Credito], \r\n" +
                "            T.UsuarioCreacion AS [VW_Movimientos_Caja.UsuarioCreacion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.VW_Movimientos_Caja AS T\r\n    ) AS T1");
            // The key MileLioModelStoreContainer.VW_Movimientos_Caja names the store-side set,
            // while the FROM clause reads the conceptual set. This reversed pairing is what
            // distinguishes this view from the catalogue one. Swapping the key to the conceptual
            // name would attach the text to the wrong extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.VW_Movimientos_Caja", builder.ToString());
        }
    }

    #endregion    
}
