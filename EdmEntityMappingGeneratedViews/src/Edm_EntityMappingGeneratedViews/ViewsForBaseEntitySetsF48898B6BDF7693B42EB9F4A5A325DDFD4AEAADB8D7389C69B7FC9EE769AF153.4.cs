/*
 * Supplies the mapping views for twelve entity sets of the MileLioEntities container, each as a
 * pair of entity set name and Entity SQL text. Every GetView method here reads exactly one table
 * of MileLioModelStoreContainer, with no filter or join. An inner SELECT renames each store column
 * to an alias, and an outer SELECT VALUE passes those aliases, by position, into the entity type's
 * constructor. The methods share no state, can be called in any order and build a fresh pair on
 * each call. The class is partial and derives from EntityViewContainer, so these private methods
 * make up one slice of that container's views.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySetsF48898B6BDF7693B42EB9F4A5A325DDFD4AEAADB8D7389C69B7FC9EE769AF153 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Builds the view for LiquidacionProductoSet. Every row of Liquidacion_Producto becomes
        /// one LiquidacionProducto entity, because the query has no WHERE clause. The nine
        /// constructor arguments are matched by position, not by alias name, so their order must
        /// follow the entity type's property order. If two aliases of the same type were swapped,
        /// the query would still be valid but would fill the wrong properties. Adding a column
        /// therefore means changing the inner SELECT and the constructor list together, in matching
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView330() {
            // The key is the container-qualified entity set name. The value is a verbatim string,
            // so its line breaks and indentation are part of the query text. A double quote inside
            // it would have to be written twice.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioEntities.LiquidacionProductoSet", @"
    SELECT VALUE -- Constructing LiquidacionProductoSet
        [MileLioModel.LiquidacionProducto](T1.LiquidacionProducto_IDLiquidacionProducto, T1.LiquidacionProducto_Presupuesto, T1.LiquidacionProducto_IDProducto, T1.LiquidacionProducto_IDLiquidacion, T1.LiquidacionProducto_UsrCreacion, T1.LiquidacionProducto_FechaCreacion, T1.LiquidacionProducto_UsrModificacion, T1.LiquidacionProducto_FechaModificacion, T1.LiquidacionProducto_RowVersion)
    FROM (
        SELECT 
            T.ID_Liquidacion_Producto AS LiquidacionProducto_IDLiquidacionProducto, 
            T.Presupuesto AS LiquidacionProducto_Presupuesto, 
            T.ID_Producto AS LiquidacionProducto_IDProducto, 
            T.ID_Liquidacion AS LiquidacionProducto_IDLiquidacion, 
            T.Usr_Creacion AS LiquidacionProducto_UsrCreacion, 
            T.Fecha_Creacion AS LiquidacionProducto_FechaCreacion, 
            T.Usr_Modificacion AS LiquidacionProducto_UsrModificacion, 
            T.Fecha_Modificacion AS LiquidacionProducto_FechaModificacion, 
            T.Row_Version AS LiquidacionProducto_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Liquidacion_Producto AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for LiquidacionSKUSet from Liquidacion_SKU, with 15 constructor
        /// arguments. To trace one value: the store column T.ID_Liquidacion_Producto is aliased as
        /// LiquidacionSKU_IDLiquidacionProducto, and that alias is the third constructor argument.
        /// It therefore fills the third property of LiquidacionSKU. The Dato1 through Dato6 columns
        /// keep their names apart from the LiquidacionSKU_ prefix.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView331() {
            // The outer SELECT VALUE reads only the aliased columns it lists. The constant True AS
            // _from0 column in the inner SELECT therefore does not reach the constructed entity.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioEntities.LiquidacionSKUSet", @"
    SELECT VALUE -- Constructing LiquidacionSKUSet
        [MileLioModel.LiquidacionSKU](T1.LiquidacionSKU_IDLiquidacionSKU, T1.LiquidacionSKU_Precio, T1.LiquidacionSKU_IDLiquidacionProducto, T1.LiquidacionSKU_IDSKUEmpresa, T1.LiquidacionSKU_UsrCreacion, T1.LiquidacionSKU_FechaCreacion, T1.LiquidacionSKU_UsrModificacion, T1.LiquidacionSKU_FechaModificacion, T1.LiquidacionSKU_Dato1, T1.LiquidacionSKU_Dato2, T1.LiquidacionSKU_Dato3, T1.LiquidacionSKU_Dato4, T1.LiquidacionSKU_Dato5, T1.LiquidacionSKU_Dato6, T1.LiquidacionSKU_RowVersion)
    FROM (
        SELECT 
            T.ID_Liquidacion_SKU AS LiquidacionSKU_IDLiquidacionSKU, 
            T.Precio AS LiquidacionSKU_Precio, 
            T.ID_Liquidacion_Producto AS LiquidacionSKU_IDLiquidacionProducto, 
            T.ID_SKU_Empresa AS LiquidacionSKU_IDSKUEmpresa, 
            T.Usr_Creacion AS LiquidacionSKU_UsrCreacion, 
            T.Fecha_Creacion AS LiquidacionSKU_FechaCreacion, 
            T.Usr_Modificacion AS LiquidacionSKU_UsrModificacion, 
            T.Fecha_Modificacion AS LiquidacionSKU_FechaModificacion, 
            T.Dato1 AS LiquidacionSKU_Dato1, 
            T.Dato2 AS LiquidacionSKU_Dato2, 
            T.Dato3 AS LiquidacionSKU_Dato3, 
            T.Dato4 AS LiquidacionSKU_Dato4, 
            T.Dato5 AS LiquidacionSKU_Dato5, 
            T.Dato6 AS LiquidacionSKU_Dato6, 
            T.Row_Version AS LiquidacionSKU_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Liquidacion_SKU AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for ListaPrecioSet, whose constructor takes 27 arguments, more than any
        /// other view here. The text is assembled by appending chunks instead of one verbatim
        /// literal, but the resulting query has the same two-level shape as the other methods. Two
        /// aliases do not simply follow the store column name. ID_Lista_Precio_Base becomes
        /// ListaPrecio_IDListaBase, and the upper-case ACTIVE_FOR_REPLICATION becomes
        /// ListaPrecio_ActiveForReplication. Both must stay in the same positions in the inner
        /// SELECT and the constructor list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView332() {
            // Reserves 2394 characters up front for 30 appends of at most about 80 characters
            // each. If edits push the text past this capacity, StringBuilder grows on its own. The
            // number only affects allocation, never the returned query.
            System.Text.StringBuilder eSQL = new System.Text.StringBuilder(2394);
            // The chunks are cut at a fixed width, not at token boundaries. For example,
            // "ListaPre" here and "cio" on the next line join into ListaPrecio. Any edit must keep
            // the concatenated text correct as a whole, not each piece on its own. Line breaks
            // come from explicit \r\n escapes, where the verbatim strings in the other methods
            // carry them literally.
            eSQL.Append("\r\n    SELECT VALUE -- Constructing ListaPrecioSet\r\n        [MileLioModel.ListaPre");
            eSQL.Append("cio](T1.ListaPrecio_IDListaPrecio, T1.ListaPrecio_Nombre, T1.ListaPrecio_Descrip");
            eSQL.Append("cion, T1.ListaPrecio_IDEmpresa, T1.ListaPrecio_tEstado, T1.ListaPrecio_tTipoList");
            eSQL.Append("a, T1.ListaPrecio_tTipoPrecios, T1.ListaPrecio_tTipoRedondeo, T1.ListaPrecio_Col");
            eSQL.Append("orFuente, T1.ListaPrecio_ColorFondo, T1.ListaPrecio_IDListaBase, T1.ListaPrecio_");
            eSQL.Append("IDMoneda, T1.ListaPrecio_IDTemporada, T1.ListaPrecio_UsrCreacion, T1.ListaPrecio");
            eSQL.Append("_FechaCreacion, T1.ListaPrecio_UsrModificacion, T1.ListaPrecio_FechaModificacion");
            eSQL.Append(", T1.ListaPrecio_Dato1, T1.ListaPrecio_Dato2, T1.ListaPrecio_Dato3, T1.ListaPrec");
            eSQL.Append("io_Dato4, T1.ListaPrecio_Dato5, T1.ListaPrecio_Dato6, T1.ListaPrecio_RowVersion,");
            eSQL.Append(" T1.ListaPrecio_Borrado, T1.ListaPrecio_ActiveForReplication, T1.ListaPrecio_Act");
            eSQL.Append("iva)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Lista_Precio AS ListaPrecio_");
            eSQL.Append("IDListaPrecio, \r\n            T.Nombre AS ListaPrecio_Nombre, \r\n            T.Des");
            eSQL.Append("cripcion AS ListaPrecio_Descripcion, \r\n            T.ID_Empresa AS ListaPrecio_I");
            eSQL.Append("DEmpresa, \r\n            T.Estado AS ListaPrecio_tEstado, \r\n            T.Tipo_Li");
            eSQL.Append("sta AS ListaPrecio_tTipoLista, \r\n            T.Tipo_Precios AS ListaPrecio_tTipo");
            eSQL.Append("Precios, \r\n            T.Tipo_Redondeo AS ListaPrecio_tTipoRedondeo, \r\n         ");
            eSQL.Append("   T.Color_Fuente AS ListaPrecio_ColorFuente, \r\n            T.Color_Fondo AS Lis");
            eSQL.Append("taPrecio_ColorFondo, \r\n            T.ID_Lista_Precio_Base AS ListaPrecio_IDLista");
            eSQL.Append("Base, \r\n            T.ID_Moneda AS ListaPrecio_IDMoneda, \r\n            T.ID_Temp");
            eSQL.Append("orada AS ListaPrecio_IDTemporada, \r\n            T.Usr_Creacion AS ListaPrecio_Us");
            eSQL.Append("rCreacion, \r\n            T.Fecha_Creacion AS ListaPrecio_FechaCreacion, \r\n      ");
            eSQL.Append("      T.Usr_Modificacion AS ListaPrecio_UsrModificacion, \r\n            T.Fecha_M");
            eSQL.Append("odificacion AS ListaPrecio_FechaModificacion, \r\n            T.Dato1 AS ListaPrec");
            eSQL.Append("io_Dato1, \r\n            T.Dato2 AS ListaPrecio_Dato2, \r\n            T.Dato3 AS L");
            eSQL.Append("istaPrecio_Dato3, \r\n            T.Dato4 AS ListaPrecio_Dato4, \r\n            T.Da");
            eSQL.Append("to5 AS ListaPrecio_Dato5, \r\n            T.Dato6 AS ListaPrecio_Dato6, \r\n        ");
            eSQL.Append("    T.Row_Version AS ListaPrecio_RowVersion, \r\n            T.Borrado AS ListaPre");
            eSQL.Append("cio_Borrado, \r\n            T.ACTIVE_FOR_REPLICATION AS ListaPrecio_ActiveForRepl");
            eSQL.Append("ication, \r\n            T.Activa AS ListaPrecio_Activa, \r\n            True AS _fr");
            eSQL.Append("om0\r\n        FROM MileLioModelStoreContainer.Lista_Precio AS T\r\n    ) AS T1");
            // ToString runs once, after all 30 appends, so the value holds the complete query. The
            // key follows the same MileLioEntities.<Set> form as the verbatim keys in the other
            // methods, though here it is an ordinary string literal.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioSet", eSQL.ToString());
        }
        
        /// <summary>
        /// Builds the view for ListaPrecioBaseSet from Lista_Precio_Base, with 13 constructor
        /// arguments. The first two arguments come from ID_Lista_Precio_Base and ID_Lista_Precio,
        /// in that order. These two similar column names map to ListaPrecioBase_IDListaPrecioBase
        /// and ListaPrecioBase_IDListaPrecio, so reordering them would exchange the two identifiers
        /// on every entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView333() {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioEntities.ListaPrecioBaseSet", @"
    SELECT VALUE -- Constructing ListaPrecioBaseSet
        [MileLioModel.ListaPrecioBase](T1.ListaPrecioBase_IDListaPrecioBase, T1.ListaPrecioBase_IDListaPrecio, T1.ListaPrecioBase_UsrCreacion, T1.ListaPrecioBase_FechaCreacion, T1.ListaPrecioBase_UsrModificacion, T1.ListaPrecioBase_FechaModificacion, T1.ListaPrecioBase_Dato1, T1.ListaPrecioBase_Dato2, T1.ListaPrecioBase_Dato3, T1.ListaPrecioBase_Dato4, T1.ListaPrecioBase_Dato5, T1.ListaPrecioBase_Dato6, T1.ListaPrecioBase_RowVersion)
    FROM (
        SELECT 
            T.ID_Lista_Precio_Base AS ListaPrecioBase_IDListaPrecioBase, 
            T.ID_Lista_Precio AS ListaPrecioBase_IDListaPrecio, 
            T.Usr_Creacion AS ListaPrecioBase_UsrCreacion, 
            T.Fecha_Creacion AS ListaPrecioBase_FechaCreacion, 
            T.Usr_Modificacion AS ListaPrecioBase_UsrModificacion, 
            T.Fecha_Modificacion AS ListaPrecioBase_FechaModificacion, 
            T.Dato1 AS ListaPrecioBase_Dato1, 
            T.Dato2 AS ListaPrecioBase_Dato2, 
            T.Dato3 AS ListaPrecioBase_Dato3, 
            T.Dato4 AS ListaPrecioBase_Dato4, 
            T.Dato5 AS ListaPrecioBase_Dato5, 
            T.Dato6 AS ListaPrecioBase_Dato6, 
            T.Row_Version AS ListaPrecioBase_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Lista_Precio_Base AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for ListaPrecioSucursalSet from Lista_Precio_Sucursal, with 17
        /// constructor arguments. Vigencia_Desde, Vigencia_Hasta and Orden_busqueda are passed
        /// through unchanged as the second, third and sixth arguments. The query has no WHERE
        /// clause, so every row is returned, whatever its Vigencia values. Any filtering by date or
        /// ordering by Orden_busqueda has to happen in the queries that run against this set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView334() {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioEntities.ListaPrecioSucursalSet", @"
    SELECT VALUE -- Constructing ListaPrecioSucursalSet
        [MileLioModel.ListaPrecioSucursal](T1.ListaPrecioSucursal_IDListaPrecioSucursal, T1.ListaPrecioSucursal_VigenciaDesde, T1.ListaPrecioSucursal_VigenciaHasta, T1.ListaPrecioSucursal_IDListaPrecio, T1.ListaPrecioSucursal_IDSucursal, T1.ListaPrecioSucursal_Ordenbusqueda, T1.ListaPrecioSucursal_UsrCreacion, T1.ListaPrecioSucursal_FechaCreacion, T1.ListaPrecioSucursal_UsrModificacion, T1.ListaPrecioSucursal_FechaModificacion, T1.ListaPrecioSucursal_Dato1, T1.ListaPrecioSucursal_Dato2, T1.ListaPrecioSucursal_Dato3, T1.ListaPrecioSucursal_Dato4, T1.ListaPrecioSucursal_Dato5, T1.ListaPrecioSucursal_Dato6, T1.ListaPrecioSucursal_RowVersion)
    FROM (
        SELECT 
            T.ID_Lista_Precio_Sucursal AS ListaPrecioSucursal_IDListaPrecioSucursal, 
            T.Vigencia_Desde AS ListaPrecioSucursal_VigenciaDesde, 
            T.Vigencia_Hasta AS ListaPrecioSucursal_VigenciaHasta, 
            T.ID_Lista_Precio AS ListaPrecioSucursal_IDListaPrecio, 
            T.ID_Sucursal AS ListaPrecioSucursal_IDSucursal, 
            T.Orden_busqueda AS ListaPrecioSucursal_Ordenbusqueda, 
            T.Usr_Creacion AS ListaPrecioSucursal_UsrCreacion, 
            T.Fecha_Creacion AS ListaPrecioSucursal_FechaCreacion, 
            T.Usr_Modificacion AS ListaPrecioSucursal_UsrModificacion, 
            T.Fecha_Modificacion AS ListaPrecioSucursal_FechaModificacion, 
            T.Dato1 AS ListaPrecioSucursal_Dato1, 
            T.Dato2 AS ListaPrecioSucursal_Dato2, 
            T.Dato3 AS ListaPrecioSucursal_Dato3, 
            T.Dato4 AS ListaPrecioSucursal_Dato4, 
            T.Dato5 AS ListaPrecioSucursal_Dato5, 
            T.Dato6 AS ListaPrecioSucursal_Dato6, 
            T.Row_Version AS ListaPrecioSucursal_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Lista_Precio_Sucursal AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for ListaPrecioUsrsAutSet from Lista_Precio_Usrs_Aut, with 15
        /// constructor arguments. Unlike the other views here, there is no ID column for the row
        /// itself. The first two arguments are ID_Lista_Precio and ID_Usuario, followed by
        /// Autorizado and Comentarios. The Usr/Fecha, Dato and Row_Version columns come after them,
        /// in the same order as elsewhere.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView335() {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioEntities.ListaPrecioUsrsAutSet", @"
    SELECT VALUE -- Constructing ListaPrecioUsrsAutSet
        [MileLioModel.ListaPrecioUsrsAut](T1.ListaPrecioUsrsAut_IDListaPrecio, T1.ListaPrecioUsrsAut_IDUsuario, T1.ListaPrecioUsrsAut_Autorizado, T1.ListaPrecioUsrsAut_Comentarios, T1.ListaPrecioUsrsAut_UsrCreacion, T1.ListaPrecioUsrsAut_FechaCreacion, T1.ListaPrecioUsrsAut_UsrModificacion, T1.ListaPrecioUsrsAut_FechaModificacion, T1.ListaPrecioUsrsAut_Dato1, T1.ListaPrecioUsrsAut_Dato2, T1.ListaPrecioUsrsAut_Dato3, T1.ListaPrecioUsrsAut_Dato4, T1.ListaPrecioUsrsAut_Dato5, T1.ListaPrecioUsrsAut_Dato6, T1.ListaPrecioUsrsAut_RowVersion)
    FROM (
        SELECT 
            T.ID_Lista_Precio AS ListaPrecioUsrsAut_IDListaPrecio, 
            T.ID_Usuario AS ListaPrecioUsrsAut_IDUsuario, 
            T.Autorizado AS ListaPrecioUsrsAut_Autorizado, 
            T.Comentarios AS ListaPrecioUsrsAut_Comentarios, 
            T.Usr_Creacion AS ListaPrecioUsrsAut_UsrCreacion, 
            T.Fecha_Creacion AS ListaPrecioUsrsAut_FechaCreacion, 
            T.Usr_Modificacion AS ListaPrecioUsrsAut_UsrModificacion, 
            T.Fecha_Modificacion AS ListaPrecioUsrsAut_FechaModificacion, 
            T.Dato1 AS ListaPrecioUsrsAut_Dato1, 
            T.Dato2 AS ListaPrecioUsrsAut_Dato2, 
            T.Dato3 AS ListaPrecioUsrsAut_Dato3, 
            T.Dato4 AS ListaPrecioUsrsAut_Dato4, 
            T.Dato5 AS ListaPrecioUsrsAut_Dato5, 
            T.Dato6 AS ListaPrecioUsrsAut_Dato6, 
            T.Row_Version AS ListaPrecioUsrsAut_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Lista_Precio_Usrs_Aut AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for LoteSet from the Lote table, which has the same name as the entity
        /// type. There are 15 constructor arguments. Numero, Fecha_Vencimiento and Cantidad are
        /// passed unchanged as the second to fourth arguments, with no conversion or default
        /// applied here. A null in the store column arrives as a null argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView336() {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioEntities.LoteSet", @"
    SELECT VALUE -- Constructing LoteSet
        [MileLioModel.Lote](T1.Lote_IDLote, T1.Lote_Numero, T1.Lote_FechaVencimiento, T1.Lote_Cantidad, T1.Lote_UsrCreacion, T1.Lote_FechaCreacion, T1.Lote_UsrModificacion, T1.Lote_FechaModificacion, T1.Lote_Dato1, T1.Lote_Dato2, T1.Lote_Dato3, T1.Lote_Dato4, T1.Lote_Dato5, T1.Lote_Dato6, T1.Lote_RowVersion)
    FROM (
        SELECT 
            T.ID_Lote AS Lote_IDLote, 
            T.Numero AS Lote_Numero, 
            T.Fecha_Vencimiento AS Lote_FechaVencimiento, 
            T.Cantidad AS Lote_Cantidad, 
            T.Usr_Creacion AS Lote_UsrCreacion, 
            T.Fecha_Creacion AS Lote_FechaCreacion, 
            T.Usr_Modificacion AS Lote_UsrModificacion, 
            T.Fecha_Modificacion AS Lote_FechaModificacion, 
            T.Dato1 AS Lote_Dato1, 
            T.Dato2 AS Lote_Dato2, 
            T.Dato3 AS Lote_Dato3, 
            T.Dato4 AS Lote_Dato4, 
            T.Dato5 AS Lote_Dato5, 
            T.Dato6 AS Lote_Dato6, 
            T.Row_Version AS Lote_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Lote AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for LugarExhibicionSet from Lugar_Exhibicion, with 15 constructor
        /// arguments. Borrado is the last argument, after RowVersion. This differs from the views
        /// that end with RowVersion, so copying another method's column list would shift it. With
        /// no WHERE clause, rows are returned whatever their Borrado value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView337() {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioEntities.LugarExhibicionSet", @"
    SELECT VALUE -- Constructing LugarExhibicionSet
        [MileLioModel.LugarExhibicion](T1.LugarExhibicion_IDLugarExhibicion, T1.LugarExhibicion_Nombre, T1.LugarExhibicion_Descripcion, T1.LugarExhibicion_UsrCreacion, T1.LugarExhibicion_FechaCreacion, T1.LugarExhibicion_UsrModificacion, T1.LugarExhibicion_FechaModificacion, T1.LugarExhibicion_Dato1, T1.LugarExhibicion_Dato2, T1.LugarExhibicion_Dato3, T1.LugarExhibicion_Dato4, T1.LugarExhibicion_Dato5, T1.LugarExhibicion_Dato6, T1.LugarExhibicion_RowVersion, T1.LugarExhibicion_Borrado)
    FROM (
        SELECT 
            T.ID_Lugar_Exhibicion AS LugarExhibicion_IDLugarExhibicion, 
            T.Nombre AS LugarExhibicion_Nombre, 
            T.Descripcion AS LugarExhibicion_Descripcion, 
            T.Usr_Creacion AS LugarExhibicion_UsrCreacion, 
            T.Fecha_Creacion AS LugarExhibicion_FechaCreacion, 
            T.Usr_Modificacion AS LugarExhibicion_UsrModificacion, 
            T.Fecha_Modificacion AS LugarExhibicion_FechaModificacion, 
            T.Dato1 AS LugarExhibicion_Dato1, 
            T.Dato2 AS LugarExhibicion_Dato2, 
            T.Dato3 AS LugarExhibicion_Dato3, 
            T.Dato4 AS LugarExhibicion_Dato4, 
            T.Dato5 AS LugarExhibicion_Dato5, 
            T.Dato6 AS LugarExhibicion_Dato6, 
            T.Row_Version AS LugarExhibicion_RowVersion, 
            T.Borrado AS LugarExhibicion_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Lugar_Exhibicion AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for MailingSet from the Mailing table, with 19 constructor arguments.
        /// Destinatarios_Adicionales, Fecha and Mail_Body are the fourth to sixth arguments.
        /// ID_Campana_Publicitaria and ID_Empresa are the seventh and eighth, and they are carried
        /// as plain values alongside the rest.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView338() {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioEntities.MailingSet", @"
    SELECT VALUE -- Constructing MailingSet
        [MileLioModel.Mailing](T1.Mailing_IDMailing, T1.Mailing_Nombre, T1.Mailing_Descripcion, T1.Mailing_DestinatariosAdicionales, T1.Mailing_Fecha, T1.Mailing_MailBody, T1.Mailing_IDCampanaPublicitaria, T1.Mailing_IDEmpresa, T1.Mailing_UsrCreacion, T1.Mailing_FechaCreacion, T1.Mailing_UsrModificacion, T1.Mailing_FechaModificacion, T1.Mailing_Dato1, T1.Mailing_Dato2, T1.Mailing_Dato3, T1.Mailing_Dato4, T1.Mailing_Dato5, T1.Mailing_Dato6, T1.Mailing_RowVersion)
    FROM (
        SELECT 
            T.ID_Mailing AS Mailing_IDMailing, 
            T.Nombre AS Mailing_Nombre, 
            T.Descripcion AS Mailing_Descripcion, 
            T.Destinatarios_Adicionales AS Mailing_DestinatariosAdicionales, 
            T.Fecha AS Mailing_Fecha, 
            T.Mail_Body AS Mailing_MailBody, 
            T.ID_Campana_Publicitaria AS Mailing_IDCampanaPublicitaria, 
            T.ID_Empresa AS Mailing_IDEmpresa, 
            T.Usr_Creacion AS Mailing_UsrCreacion, 
            T.Fecha_Creacion AS Mailing_FechaCreacion, 
            T.Usr_Modificacion AS Mailing_UsrModificacion, 
            T.Fecha_Modificacion AS Mailing_FechaModificacion, 
            T.Dato1 AS Mailing_Dato1, 
            T.Dato2 AS Mailing_Dato2, 
            T.Dato3 AS Mailing_Dato3, 
            T.Dato4 AS Mailing_Dato4, 
            T.Dato5 AS Mailing_Dato5, 
            T.Dato6 AS Mailing_Dato6, 
            T.Row_Version AS Mailing_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Mailing AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for ModificacionPrecioSKUSet from Modificacion_Precio_SKU, with 11
        /// constructor arguments. This is one of two views here without any Dato columns.
        /// Valor_Nuevo comes third and Valor_Anterior fourth. Swapping them would reverse every
        /// recorded price change without any error.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView339() {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioEntities.ModificacionPrecioSKUSet", @"
    SELECT VALUE -- Constructing ModificacionPrecioSKUSet
        [MileLioModel.ModificacionPrecioSKU](T1.ModificacionPrecioSKU_IDModificacionPrecioSKU, T1.ModificacionPrecioSKU_Descripcion, T1.ModificacionPrecioSKU_ValorNuevo, T1.ModificacionPrecioSKU_ValorAnterior, T1.ModificacionPrecioSKU_IDSKUEmpresa, T1.ModificacionPrecioSKU_IDListaPrecio, T1.ModificacionPrecioSKU_UsrCreacion, T1.ModificacionPrecioSKU_FechaCreacion, T1.ModificacionPrecioSKU_UsrModificacion, T1.ModificacionPrecioSKU_FechaModificacion, T1.ModificacionPrecioSKU_RowVersion)
    FROM (
        SELECT 
            T.ID_Modificacion_Precio_SKU AS ModificacionPrecioSKU_IDModificacionPrecioSKU, 
            T.Descripcion AS ModificacionPrecioSKU_Descripcion, 
            T.Valor_Nuevo AS ModificacionPrecioSKU_ValorNuevo, 
            T.Valor_Anterior AS ModificacionPrecioSKU_ValorAnterior, 
            T.ID_SKU_Empresa AS ModificacionPrecioSKU_IDSKUEmpresa, 
            T.ID_Lista_Precio AS ModificacionPrecioSKU_IDListaPrecio, 
            T.Usr_Creacion AS ModificacionPrecioSKU_UsrCreacion, 
            T.Fecha_Creacion AS ModificacionPrecioSKU_FechaCreacion, 
            T.Usr_Modificacion AS ModificacionPrecioSKU_UsrModificacion, 
            T.Fecha_Modificacion AS ModificacionPrecioSKU_FechaModificacion, 
            T.Row_Version AS ModificacionPrecioSKU_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Modificacion_Precio_SKU AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for MonedaSet from the Moneda table, with 17 constructor arguments.
        /// Tipo_Redondeo is aliased as Moneda_tTipoRedondeo and passed fifth, just as
        /// ListaPrecioSet maps its own Tipo_Redondeo to ListaPrecio_tTipoRedondeo. Borrado is again
        /// the final argument, after RowVersion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView340() {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioEntities.MonedaSet", @"
    SELECT VALUE -- Constructing MonedaSet
        [MileLioModel.Moneda](T1.Moneda_IDMoneda, T1.Moneda_Nombre, T1.Moneda_Simbolo, T1.Moneda_Codigo, T1.Moneda_tTipoRedondeo, T1.Moneda_UsrCreacion, T1.Moneda_FechaCreacion, T1.Moneda_UsrModificacion, T1.Moneda_FechaModificacion, T1.Moneda_Dato1, T1.Moneda_Dato2, T1.Moneda_Dato3, T1.Moneda_Dato4, T1.Moneda_Dato5, T1.Moneda_Dato6, T1.Moneda_RowVersion, T1.Moneda_Borrado)
    FROM (
        SELECT 
            T.ID_Moneda AS Moneda_IDMoneda, 
            T.Nombre AS Moneda_Nombre, 
            T.Simbolo AS Moneda_Simbolo, 
            T.Codigo AS Moneda_Codigo, 
            T.Tipo_Redondeo AS Moneda_tTipoRedondeo, 
            T.Usr_Creacion AS Moneda_UsrCreacion, 
            T.Fecha_Creacion AS Moneda_FechaCreacion, 
            T.Usr_Modificacion AS Moneda_UsrModificacion, 
            T.Fecha_Modificacion AS Moneda_FechaModificacion, 
            T.Dato1 AS Moneda_Dato1, 
            T.Dato2 AS Moneda_Dato2, 
            T.Dato3 AS Moneda_Dato3, 
            T.Dato4 AS Moneda_Dato4, 
            T.Dato5 AS Moneda_Dato5, 
            T.Dato6 AS Moneda_Dato6, 
            T.Row_Version AS Moneda_RowVersion, 
            T.Borrado AS Moneda_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Moneda AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for MonedaCotizacionSet from Moneda_Cotizacion, with 17 constructor
        /// arguments. Fecha, Compra and Venta are the second to fourth arguments and are returned
        /// as stored, with no rounding or conversion. ID_Moneda and ID_Sucursal follow as the fifth
        /// and sixth arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView341() {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioEntities.MonedaCotizacionSet", @"
    SELECT VALUE -- Constructing MonedaCotizacionSet
        [MileLioModel.MonedaCotizacion](T1.MonedaCotizacion_IDMonedaCotizacion, T1.MonedaCotizacion_Fecha, T1.MonedaCotizacion_Compra, T1.MonedaCotizacion_Venta, T1.MonedaCotizacion_IDMoneda, T1.MonedaCotizacion_IDSucursal, T1.MonedaCotizacion_UsrCreacion, T1.MonedaCotizacion_FechaCreacion, T1.MonedaCotizacion_UsrModificacion, T1.MonedaCotizacion_FechaModificacion, T1.MonedaCotizacion_Dato1, T1.MonedaCotizacion_Dato2, T1.MonedaCotizacion_Dato3, T1.MonedaCotizacion_Dato4, T1.MonedaCotizacion_Dato5, T1.MonedaCotizacion_Dato6, T1.MonedaCotizacion_RowVersion)
    FROM (
        SELECT 
            T.ID_Moneda_Cotizacion AS MonedaCotizacion_IDMonedaCotizacion, 
            T.Fecha AS MonedaCotizacion_Fecha, 
            T.Compra AS MonedaCotizacion_Compra, 
            T.Venta AS MonedaCotizacion_Venta, 
            T.ID_Moneda AS MonedaCotizacion_IDMoneda, 
            T.ID_Sucursal AS MonedaCotizacion_IDSucursal, 
            T.Usr_Creacion AS MonedaCotizacion_UsrCreacion, 
            T.Fecha_Creacion AS MonedaCotizacion_FechaCreacion, 
            T.Usr_Modificacion AS MonedaCotizacion_UsrModificacion, 
            T.Fecha_Modificacion AS MonedaCotizacion_FechaModificacion, 
            T.Dato1 AS MonedaCotizacion_Dato1, 
            T.Dato2 AS MonedaCotizacion_Dato2, 
            T.Dato3 AS MonedaCotizacion_Dato3, 
            T.Dato4 AS MonedaCotizacion_Dato4, 
            T.Dato5 AS MonedaCotizacion_Dato5, 
            T.Dato6 AS MonedaCotizacion_Dato6, 
            T.Row_Version AS MonedaCotizacion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Moneda_Cotizacion AS T
    ) AS T1");
        }
    }
}
