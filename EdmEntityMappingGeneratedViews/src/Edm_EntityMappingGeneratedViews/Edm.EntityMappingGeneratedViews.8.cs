/*
 * Maps four entity sets between the conceptual container MileLioEntities and the store container
 * MileLioModelStoreContainer, in both directions, as Entity SQL text. Each private method returns
 * a pair. Its key names one extent, and its value is a query that builds that extent's rows from
 * the matching extent on the other side. GetView549 to GetView551 and GetView555 build store
 * extents from conceptual sets, while GetView552 to GetView554 and GetView556 build the conceptual
 * sets from store extents. The methods share no state, can be called in any order, and each
 * returns a new pair. Renaming a property or column therefore means editing both queries of its
 * pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    #region Contenedor de vistas
    
    /// <summary>
    /// Contenedor de vistas de entidad para los conjuntos de entidades base del contenedor 'MileLioEntities'.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store extent Archivo from the conceptual set ArchivoSet and mirrors
        /// GetView552. The conceptual names without underscores, such as IDArchivo and
        /// FechaBorrado, are read and aliased toward the store column names with underscores,
        /// ID_Archivo and Fecha_Borrado. Nombre, Descripcion, Borrado and Dato1 to Dato6 keep the
        /// same name on both sides.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView549()
        {
            // Entity SQL passes constructor arguments by position, so the 16 T1 fields must stay
            // in the order of the members of MileLioModel.Store.Archivo. Swapping two of them
            // would assign values to the wrong members. Aliases holding a dot, such as
            // [Archivo.Usr_Creacion], need brackets both in the inner AS clause and in the outer
            // T1 reference, while underscore aliases like Archivo_Nombre do not.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Archivo", "\r\n" +
            "    SELECT VALUE -- Constructing Archivo\r\n" +
            "        [MileLioModel.Store.Archivo](T1.[Archivo.ID_Archivo], T1.Archivo_Nombre, T1.Ar" +
            "chivo_Descripcion, T1.Archivo_Borrado, T1.[Archivo.Fecha_Borrado], T1.[Archivo.Usr" +
            "_Creacion], T1.[Archivo.Fecha_Creacion], T1.[Archivo.Usr_Modificacion], T1.[Archiv" +
            "o.Fecha_Modificacion], T1.[Archivo.Row_Version], T1.Archivo_Dato1, T1.Archivo_Dato" +
            "2, T1.Archivo_Dato3, T1.Archivo_Dato4, T1.Archivo_Dato5, T1.Archivo_Dato6)\r\n" +
            "    FROM (\r\n" +
            "        SELECT \r\n" +
            "            T.IDArchivo AS [Archivo.ID_Archivo], \r\n" +
            "            T.Nombre AS Archivo_Nombre, \r\n" +
            "            T.Descripcion AS Archivo_Descripcion, \r\n" +
            "            T.Borrado AS Archivo_Borrado, \r\n" +
            "            T.FechaBorrado AS [Archivo.Fecha_Borrado], \r\n" +
            "            T.UsrCreacion AS [Archivo.Usr_Creacion], \r\n" +
            "            T.FechaCreacion AS [Archivo.Fecha_Creacion], \r\n" +
            "            T.UsrModificacion AS [Archivo.Usr_Modificacion], \r\n" +
            "            T.FechaModificacion AS [Archivo.Fecha_Modificacion], \r\n" +
            "            T.RowVersion AS [Archivo.Row_Version], \r\n" +
            "            T.Dato1 AS Archivo_Dato1, \r\n" +
            "            T.Dato2 AS Archivo_Dato2, \r\n" +
            "            T.Dato3 AS Archivo_Dato3, \r\n" +
            "            T.Dato4 AS Archivo_Dato4, \r\n" +
            "            T.Dato5 AS Archivo_Dato5, \r\n" +
            "            T.Dato6 AS Archivo_Dato6, \r\n" +
            "            True AS _from0\r\n" +
            "        FROM MileLioEntities.ArchivoSet AS T\r\n" +
            "    ) AS T1");
        }

        /// <summary>
        /// Builds the store extent Entidad_Archivo_Adjunto from EntidadArchivoAdjuntoSet and
        /// mirrors GetView553. It carries only three identifier columns, and each conceptual name
        /// gains underscores on the store side; for example, IDTipoEntidad becomes ID_Tipo_Entidad.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView550()
        {
            // The literal pieces break inside identifiers, as in ID_Ar followed by chivo, and only
            // rejoin through concatenation. An edit must keep both halves intact, because a space
            // or line break at the seam would split ID_Archivo into two tokens.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Entidad_Archivo_Adjunto", "\r\n" +
            "    SELECT VALUE -- Constructing Entidad_Archivo_Adjunto\r\n" +
            "        [MileLioModel.Store.Entidad_Archivo_Adjunto](T1.[Entidad_Archivo_Adjunto.ID_Ar" +
            "chivo], T1.[Entidad_Archivo_Adjunto.ID_Entidad], T1.[Entidad_Archivo_Adjunto.ID_Tip" +
            "o_Entidad])\r\n" +
            "    FROM (\r\n" +
            "        SELECT \r\n" +
            "            T.IDArchivo AS [Entidad_Archivo_Adjunto.ID_Archivo], \r\n" +
            "            T.IDEntidad AS [Entidad_Archivo_Adjunto.ID_Entidad], \r\n" +
            "            T.IDTipoEntidad AS [Entidad_Archivo_Adjunto.ID_Tipo_Entidad], \r\n" +
            "            True AS _from0\r\n" +
            "        FROM MileLioEntities.EntidadArchivoAdjuntoSet AS T\r\n" +
            "    ) AS T1");
        }

        /// <summary>
        /// Builds the store extent Tipo_Entidad from TipoEntidadSet, with 13 columns, and mirrors
        /// GetView554. Unlike GetView549, every alias here, Dato1 to Dato6 included, takes the
        /// bracketed dotted form, so each outer T1 reference must repeat that exact bracketed
        /// spelling.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView551()
        {
            // In each query the text after -- is a comment that lasts until the next line break.
            // The \r\n right after Constructing Tipo_Entidad is what keeps the constructor call on
            // the next line live; removing it would comment out the constructor.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Tipo_Entidad", "\r\n" +
            "    SELECT VALUE -- Constructing Tipo_Entidad\r\n" +
            "        [MileLioModel.Store.Tipo_Entidad](T1.[Tipo_Entidad.ID_Tipo_Entidad], T1.[Tipo_" +
            "Entidad.Nombre_Entidad], T1.[Tipo_Entidad.Usr_Creacion], T1.[Tipo_Entidad.Fecha_Cr" +
            "eacion], T1.[Tipo_Entidad.Usr_Modificacion], T1.[Tipo_Entidad.Fecha_Modificacion]," +
            " T1.[Tipo_Entidad.Row_Version], T1.[Tipo_Entidad.Dato1], T1.[Tipo_Entidad.Dato2], " +
            "T1.[Tipo_Entidad.Dato3], T1.[Tipo_Entidad.Dato4], T1.[Tipo_Entidad.Dato5], T1.[Tip" +
            "o_Entidad.Dato6])\r\n" +
            "    FROM (\r\n" +
            "        SELECT \r\n" +
            "            T.IDTipoEntidad AS [Tipo_Entidad.ID_Tipo_Entidad], \r\n" +
            "            T.NombreEntidad AS [Tipo_Entidad.Nombre_Entidad], \r\n" +
            "            T.UsrCreacion AS [Tipo_Entidad.Usr_Creacion], \r\n" +
            "            T.FechaCreacion AS [Tipo_Entidad.Fecha_Creacion], \r\n" +
            "            T.UsrModificacion AS [Tipo_Entidad.Usr_Modificacion], \r\n" +
            "            T.FechaModificacion AS [Tipo_Entidad.Fecha_Modificacion], \r\n" +
            "            T.RowVersion AS [Tipo_Entidad.Row_Version], \r\n" +
            "            T.Dato1 AS [Tipo_Entidad.Dato1], \r\n" +
            "            T.Dato2 AS [Tipo_Entidad.Dato2], \r\n" +
            "            T.Dato3 AS [Tipo_Entidad.Dato3], \r\n" +
            "            T.Dato4 AS [Tipo_Entidad.Dato4], \r\n" +
            "            T.Dato5 AS [Tipo_Entidad.Dato5], \r\n" +
            "            T.Dato6 AS [Tipo_Entidad.Dato6], \r\n" +
            "            True AS _from0\r\n" +
            "        FROM MileLioEntities.TipoEntidadSet AS T\r\n" +
            "    ) AS T1");
        }

        /// <summary>
        /// Builds the conceptual set ArchivoSet from the store extent Archivo, the reverse of
        /// GetView549. The store names with underscores are aliased to Archivo_-prefixed conceptual
        /// names; for example, T.Fecha_Borrado becomes Archivo_FechaBorrado, which fills the fifth
        /// slot of the MileLioModel.Archivo constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView552()
        {
            // Every alias here uses the unbracketed underscore form. An alias is only a name
            // inside the subquery, so renaming one means changing both its AS clause and its T1
            // reference, while the constructor still matches values by position.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.ArchivoSet", "\r\n" +
            "    SELECT VALUE -- Constructing ArchivoSet\r\n" +
            "        [MileLioModel.Archivo](T1.Archivo_IDArchivo, T1.Archivo_Nombre, T1.Archivo_Desc" +
            "ripcion, T1.Archivo_Borrado, T1.Archivo_FechaBorrado, T1.Archivo_UsrCreacion, T1.Ar" +
            "chivo_FechaCreacion, T1.Archivo_UsrModificacion, T1.Archivo_FechaModificacion, T1.A" +
            "rchivo_RowVersion, T1.Archivo_Dato1, T1.Archivo_Dato2, T1.Archivo_Dato3, T1.Archiv" +
            "o_Dato4, T1.Archivo_Dato5, T1.Archivo_Dato6)\r\n" +
            "    FROM (\r\n" +
            "        SELECT \r\n" +
            "            T.ID_Archivo AS Archivo_IDArchivo, \r\n" +
            "            T.Nombre AS Archivo_Nombre, \r\n" +
            "            T.Descripcion AS Archivo_Descripcion, \r\n" +
            "            T.Borrado AS Archivo_Borrado, \r\n" +
            "            T.Fecha_Borrado AS Archivo_FechaBorrado, \r\n" +
            "            T.Usr_Creacion AS Archivo_UsrCreacion, \r\n" +
            "            T.Fecha_Creacion AS Archivo_FechaCreacion, \r\n" +
            "            T.Usr_Modificacion AS Archivo_UsrModificacion, \r\n" +
            "            T.Fecha_Modificacion AS Archivo_FechaModificacion, \r\n" +
            "            T.Row_Version AS Archivo_RowVersion, \r\n" +
            "            T.Dato1 AS Archivo_Dato1, \r\n" +
            "            T.Dato2 AS Archivo_Dato2, \r\n" +
            "            T.Dato3 AS Archivo_Dato3, \r\n" +
            "            T.Dato4 AS Archivo_Dato4, \r\n" +
            "            T.Dato5 AS Archivo_Dato5, \r\n" +
            "            T.Dato6 AS Archivo_Dato6, \r\n" +
            "            True AS _from0\r\n" +
            "        FROM MileLioModelStoreContainer.Archivo AS T\r\n" +
            "    ) AS T1");
        }

        /// <summary>
        /// Builds EntidadArchivoAdjuntoSet from the store extent Entidad_Archivo_Adjunto, reversing
        /// GetView550. The three ID_ columns map back to IDArchivo, IDEntidad and IDTipoEntidad, in
        /// that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView553()
        {
            // The key names a conceptual set, so the query reads FROM the store container. The
            // store-keyed methods read FROM MileLioEntities instead, and this pairing of key and
            // source holds for every method in the class.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.EntidadArchivoAdjuntoSet", "\r\n" +
            "    SELECT VALUE -- Constructing EntidadArchivoAdjuntoSet\r\n" +
            "        [MileLioModel.EntidadArchivoAdjunto](T1.EntidadArchivoAdjunto_IDArchivo, T1.En" +
            "tidadArchivoAdjunto_IDEntidad, T1.EntidadArchivoAdjunto_IDTipoEntidad)\r\n" +
            "    FROM (\r\n" +
            "        SELECT \r\n" +
            "            T.ID_Archivo AS EntidadArchivoAdjunto_IDArchivo, \r\n" +
            "            T.ID_Entidad AS EntidadArchivoAdjunto_IDEntidad, \r\n" +
            "            T.ID_Tipo_Entidad AS EntidadArchivoAdjunto_IDTipoEntidad, \r\n" +
            "            True AS _from0\r\n" +
            "        FROM MileLioModelStoreContainer.Entidad_Archivo_Adjunto AS T\r\n" +
            "    ) AS T1");
        }

        /// <summary>
        /// Builds TipoEntidadSet from the store extent Tipo_Entidad, reversing GetView551. For
        /// example, store Nombre_Entidad is aliased TipoEntidad_NombreEntidad and lands in the
        /// second constructor slot, so it fills the second member of MileLioModel.TipoEntidad.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView554()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.TipoEntidadSet", "\r\n" +
            "    SELECT VALUE -- Constructing TipoEntidadSet\r\n" +
            "        [MileLioModel.TipoEntidad](T1.TipoEntidad_IDTipoEntidad, T1.TipoEntidad_Nombr" +
            "eEntidad, T1.TipoEntidad_UsrCreacion, T1.TipoEntidad_FechaCreacion, T1.TipoEntidad" +
            "_UsrModificacion, T1.TipoEntidad_FechaModificacion, T1.TipoEntidad_RowVersion, T1.T" +
            "ipoEntidad_Dato1, T1.TipoEntidad_Dato2, T1.TipoEntidad_Dato3, T1.TipoEntidad_Dato4," +
            " T1.TipoEntidad_Dato5, T1.TipoEntidad_Dato6)\r\n" +
            "    FROM (\r\n" +
            "        SELECT \r\n" +
            "            T.ID_Tipo_Entidad AS TipoEntidad_IDTipoEntidad, \r\n" +
            "            T.Nombre_Entidad AS TipoEntidad_NombreEntidad, \r\n" +
            "            T.Usr_Creacion AS TipoEntidad_UsrCreacion, \r\n" +
            "            T.Fecha_Creacion AS TipoEntidad_FechaCreacion, \r\n" +
            "            T.Usr_Modificacion AS TipoEntidad_UsrModificacion, \r\n" +
            "            T.Fecha_Modificacion AS TipoEntidad_FechaModificacion, \r\n" +
            "            T.Row_Version AS TipoEntidad_RowVersion, \r\n" +
            "            T.Dato1 AS TipoEntidad_Dato1, \r\n" +
            "            T.Dato2 AS TipoEntidad_Dato2, \r\n" +
            "            T.Dato3 AS TipoEntidad_Dato3, \r\n" +
            "            T.Dato4 AS TipoEntidad_Dato4, \r\n" +
            "            T.Dato5 AS TipoEntidad_Dato5, \r\n" +
            "            T.Dato6 AS TipoEntidad_Dato6, \r\n" +
            "            True AS _from0\r\n" +
            "        FROM MileLioModelStoreContainer.Tipo_Entidad AS T\r\n" +
            "    ) AS T1");
        }

        /// <summary>
        /// Builds the store extent VW_LOG_ORDENES_ECOMMERCE_PANEL from
        /// VWLogOrdenesEcommercePanelSet and mirrors GetView556. All 22 columns, from INTERFAZ to
        /// Web_Origen, keep the same name on both sides, so the query only repackages rows. Unlike
        /// the earlier single concatenated expressions, this text is assembled piece by piece in a
        /// StringBuilder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView555()
        {
            // The 2839 is only an initial capacity. If the appended text runs longer the builder
            // grows, so editing the query never requires changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2839);
            builder.Append("\r\n    SELECT VALUE -- Constructing VW_LOG_ORDENES_ECOMMERCE_PANEL\r\n        [MileLio");
            // The Append calls join with no separator, and the pieces split words: the previous
            // piece ends with [MileLio and this one starts with Model.Store, giving
            // [MileLioModel.Store.VW_LOG_ORDENES_ECOMMERCE_PANEL]. The order of the calls is the
            // order of the text and cannot be rearranged.
            builder.Append("Model.Store.VW_LOG_ORDENES_ECOMMERCE_PANEL](T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL");
            builder.Append(".INTERFAZ], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.IdDocumento], T1.[VW_LOG_ORDENES_");
            builder.Append("ECOMMERCE_PANEL.IdOrden], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.Sucursal], T1.[VW_L");
            builder.Append("OG_ORDENES_ECOMMERCE_PANEL.IDSucursal], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.Serie");
            builder.Append("], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.Numero], T1.[VW_LOG_ORDENES_ECOMMERCE_PANE");
            builder.Append("L.Entidad], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.LogDate], T1.[VW_LOG_ORDENES_ECOM");
            builder.Append("MERCE_PANEL.FechaDocumento], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.Mensaje], T1.[VW");
            builder.Append("_LOG_ORDENES_ECOMMERCE_PANEL.LogJSON], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.CanalV");
            builder.Append("enta], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.Cliente], T1.[VW_LOG_ORDENES_ECOMMERCE");
            builder.Append("_PANEL.Total], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.TipoPedido], T1.[VW_LOG_ORDENE");
            builder.Append("S_ECOMMERCE_PANEL.Observaciones], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.LogCode], T");
            builder.Append("1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.Estado], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.Al");
            builder.Append("ias], T1.[VW_LOG_ORDENES_ECOMMERCE_PANEL.Etiqueta], T1.[VW_LOG_ORDENES_ECOMMERCE");
            // This piece closes the constructor's argument list and opens the subquery. Since
            // Entity SQL passes the 22 T1 fields by position, they must stay in the member order
            // of the store type.
            builder.Append("_PANEL.Web_Origen])\r\n    FROM (\r\n        SELECT \r\n            T.INTERFAZ AS [VW_");
            builder.Append("LOG_ORDENES_ECOMMERCE_PANEL.INTERFAZ], \r\n            T.IdDocumento AS [VW_LOG_OR");
            builder.Append("DENES_ECOMMERCE_PANEL.IdDocumento], \r\n            T.IdOrden AS [VW_LOG_ORDENES_E");
            builder.Append("COMMERCE_PANEL.IdOrden], \r\n            T.Sucursal AS [VW_LOG_ORDENES_ECOMMERCE_P");
            builder.Append("ANEL.Sucursal], \r\n            T.IDSucursal AS [VW_LOG_ORDENES_ECOMMERCE_PANEL.ID");
            builder.Append("Sucursal], \r\n            T.Serie AS [VW_LOG_ORDENES_ECOMMERCE_PANEL.Serie], \r\n  ");
            builder.Append("          T.Numero AS [VW_LOG_ORDENES_ECOMMERCE_PANEL.Numero], \r\n            T.E");
            builder.Append("ntidad AS [VW_LOG_ORDENES_ECOMMERCE_PANEL.Entidad], \r\n            T.LogDate AS [");
            builder.Append("VW_LOG_ORDENES_ECOMMERCE_PANEL.LogDate], \r\n            T.FechaDocumento AS [VW_L");
            builder.Append("OG_ORDENES_ECOMMERCE_PANEL.FechaDocumento], \r\n            T.Mensaje AS [VW_LOG_O");
            builder.Append("RDENES_ECOMMERCE_PANEL.Mensaje], \r\n            T.LogJSON AS [VW_LOG_ORDENES_ECOM");
            builder.Append("MERCE_PANEL.LogJSON], \r\n            T.CanalVenta AS [VW_LOG_ORDENES_ECOMMERCE_PA");
            builder.Append("NEL.CanalVenta], \r\n            T.Cliente AS [VW_LOG_ORDENES_ECOMMERCE_PANEL.Clie");
            builder.Append("nte], \r\n            T.Total AS [VW_LOG_ORDENES_ECOMMERCE_PANEL.Total], \r\n       ");
            builder.Append("     T.TipoPedido AS [VW_LOG_ORDENES_ECOMMERCE_PANEL.TipoPedido], \r\n            ");
            builder.Append("T.Observaciones AS [VW_LOG_ORDENES_ECOMMERCE_PANEL.Observaciones], \r\n           ");
            builder.Append(" T.LogCode AS [VW_LOG_ORDENES_ECOMMERCE_PANEL.LogCode], \r\n            T.Estado A");
            builder.Append("S [VW_LOG_ORDENES_ECOMMERCE_PANEL.Estado], \r\n            T.Alias AS [VW_LOG_ORDE");
            builder.Append("NES_ECOMMERCE_PANEL.Alias], \r\n            T.Etiqueta AS [VW_LOG_ORDENES_ECOMMERC");
            builder.Append("E_PANEL.Etiqueta], \r\n            T.Web_Origen AS [VW_LOG_ORDENES_ECOMMERCE_PANEL");
            // The FROM source, the conceptual set, is split across two appends:
            // MileLioEntities.VWLogOrd followed by enesEcommercePanelSet.
            builder.Append(".Web_Origen], \r\n            True AS _from0\r\n        FROM MileLioEntities.VWLogOrd");
            builder.Append("enesEcommercePanelSet AS T\r\n    ) AS T1");
            // ToString runs only after every piece is appended, and the key names the store extent
            // that this query builds.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.VW_LOG_ORDENES_ECOMMERCE_PANEL", builder.ToString());
        }

        /// <summary>
        /// Builds the conceptual set VWLogOrdenesEcommercePanelSet from the store view extent, the
        /// reverse of GetView555, with the same 22 columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView556()
        {
            // As in GetView555, 2580 only presets the capacity, and the query text is free to
            // differ in length from it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2580);
            builder.Append("\r\n    SELECT VALUE -- Constructing VWLogOrdenesEcommercePanelSet\r\n        [MileLio");
            builder.Append("Model.VWLogOrdenesEcommercePanel](T1.VWLogOrdenesEcommercePanel_INTERFAZ, T1.VW");
            builder.Append("LogOrdenesEcommercePanel_IdDocumento, T1.VWLogOrdenesEcommercePanel_IdOrden, T1.");
            builder.Append("VWLogOrdenesEcommercePanel_Sucursal, T1.VWLogOrdenesEcommercePanel_IDSucursal, T");
            builder.Append("1.VWLogOrdenesEcommercePanel_Serie, T1.VWLogOrdenesEcommercePanel_Numero, T1.VWL");
            builder.Append("ogOrdenesEcommercePanel_Entidad, T1.VWLogOrdenesEcommercePanel_LogDate, T1.VWLog");
            builder.Append("OrdenesEcommercePanel_FechaDocumento, T1.VWLogOrdenesEcommercePanel_Mensaje, T1.");
            builder.Append("VWLogOrdenesEcommercePanel_LogJSON, T1.VWLogOrdenesEcommercePanel_CanalVenta, T1");
            builder.Append(".VWLogOrdenesEcommercePanel_Cliente, T1.VWLogOrdenesEcommercePanel_Total, T1.VWL");
            builder.Append("ogOrdenesEcommercePanel_TipoPedido, T1.VWLogOrdenesEcommercePanel_Observaciones,");
            builder.Append(" T1.VWLogOrdenesEcommercePanel_LogCode, T1.VWLogOrdenesEcommercePanel_Estado, T1");
            // Web_Origen is the only column here whose alias takes the bracketed dotted form,
            // [VWLogOrdenesEcommercePanel.Web_Origen], split across this piece and the next. The
            // other 21 columns use underscore aliases.
            builder.Append(".VWLogOrdenesEcommercePanel_Alias, T1.VWLogOrdenesEcommercePanel_Etiqueta, T1.[V");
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
            // This AS clause defines the bracketed alias that the constructor's last argument
            // reads, so the two spellings must change together.
            builder.Append("      T.Web_Origen AS [VWLogOrdenesEcommercePanel.Web_Origen], \r\n            Tru");
            builder.Append("e AS _from0\r\n        FROM MileLioModelStoreContainer.VW_LOG_ORDENES_ECOMMERCE_PAN");
            builder.Append("EL AS T\r\n    ) AS T1");
            // Returns the pair keyed by the conceptual set name, with the fully assembled query as
            // its value.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.VWLogOrdenesEcommercePanelSet", builder.ToString());
        }
    }
    #endregion
}
