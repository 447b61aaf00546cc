/*
 * Supplies Entity SQL mapping views for a series of entity sets, one private method per set. Each
 * method returns a pair whose key is the container-qualified entity set name and whose value is a
 * query over one store table. The query's inner SELECT renames each store column to an alias
 * prefixed with the entity name, and the outer SELECT VALUE builds the model entity from those
 * aliases. No method reads or writes any field, so they share no state and can be called in any
 * order. The class derives from EntityViewContainer, the Entity Framework base type for holding
 * views like these.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents the view generation output from Entity Framework 6 Tools for Visual Studio.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets4E61D860AB1A198AA1BF419B9C1A3B7B20F488ECCD3FE9E5F67DDB11E1167114 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for ListaPrecioSet from the Lista_Precio table. It fills a StringBuilder
        /// fragment by fragment and returns the finished text paired with the set name. The result
        /// is the same on every call, because nothing here depends on input or state.
        /// </summary>
        private KeyValuePair<string, string> GetView330()
        {
            // The number is only a starting capacity. If the appended text is longer, the builder
            // grows on its own, so a wrong figure costs an extra allocation but never changes the
            // query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2394);
            // Fragments are cut in the middle of identifiers: "ListaPreci" here ends in "o" on the
            // next Append. The query is valid only after every Append has run in this order, so an
            // edit that spans a cut must change both fragments together. The "--" starts an Entity
            // SQL line comment, and the line break after "ListaPrecioSet" ends it. Without that
            // break, the constructor call would become part of the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing ListaPrecioSet\r\n        [MileLioModel.ListaPreci");
            builder.Append("o](T1.ListaPrecio_IDListaPrecio, T1.ListaPrecio_Nombre, T1.ListaPrecio_Descripci");
            builder.Append("on, T1.ListaPrecio_IDEmpresa, T1.ListaPrecio_tEstado, T1.ListaPrecio_tTipoLista, ");
            builder.Append("T1.ListaPrecio_tTipoPrecios, T1.ListaPrecio_tTipoRedondeo, T1.ListaPrecio_ColorF");
            builder.Append("uente, T1.ListaPrecio_ColorFondo, T1.ListaPrecio_IDListaBase, T1.ListaPrecio_IDM");
            builder.Append("oneda, T1.ListaPrecio_IDTemporada, T1.ListaPrecio_UsrCreacion, T1.ListaPrecio_Fe");
            builder.Append("chaCreacion, T1.ListaPrecio_UsrModificacion, T1.ListaPrecio_FechaModificacion, T");
            builder.Append("1.ListaPrecio_Dato1, T1.ListaPrecio_Dato2, T1.ListaPrecio_Dato3, T1.ListaPrecio_D");
            builder.Append("ato4, T1.ListaPrecio_Dato5, T1.ListaPrecio_Dato6, T1.ListaPrecio_RowVersion, T1.L");
            // This closes the constructor argument list. The arguments are positional, so their
            // order must match the property order of MileLioModel.ListaPrecio. Inserting, dropping
            // or swapping one shifts every later value onto the wrong property.
            builder.Append("istaPrecio_Borrado, T1.ListaPrecio_ActiveForReplication, T1.ListaPrecio_Activa)\r\n    F");
            // The inner SELECT gives each store column the alias that the outer list reads through
            // T1. For example, T.Estado becomes ListaPrecio_tEstado, and the outer call reads
            // T1.ListaPrecio_tEstado. Renaming the alias on one side only makes the outer
            // reference fail to resolve.
            builder.Append("ROM (\r\n        SELECT \r\n            T.ID_Lista_Precio AS ListaPrecio_IDListaPrecio, ");
            builder.Append("\r\n            T.Nombre AS ListaPrecio_Nombre, \r\n            T.Descripcion AS ListaPrecio_Desc");
            builder.Append("ripcion, \r\n            T.ID_Empresa AS ListaPrecio_IDEmpresa, \r\n            T.Estado AS ListaPrecio_");
            builder.Append("tEstado, \r\n            T.Tipo_Lista AS ListaPrecio_tTipoLista, \r\n            T.Tipo_Precios AS ListaPre");
            builder.Append("cio_tTipoPrecios, \r\n            T.Tipo_Redondeo AS ListaPrecio_tTipoRedondeo, \r\n            T.Color_Fuen");
            builder.Append("te AS ListaPrecio_ColorFuente, \r\n            T.Color_Fondo AS ListaPrecio_ColorFondo, \r\n            T.ID_Li");
            // Store and model names do not always follow the same pattern. Here
            // ID_Lista_Precio_Base feeds the property IDListaBase, and the alias is the only link
            // between the two names.
            builder.Append("sta_Precio_Base AS ListaPrecio_IDListaBase, \r\n            T.ID_Moneda AS ListaPrecio_IDMoneda, \r\n      ");
            builder.Append("      T.ID_Temporada AS ListaPrecio_IDTemporada, \r\n            T.Usr_Creacion AS ListaPrecio_UsrCreacio");
            builder.Append("n, \r\n            T.Fecha_Creacion AS ListaPrecio_FechaCreacion, \r\n            T.Usr_Modificacion AS ListaP");
            builder.Append("recio_UsrModificacion, \r\n            T.Fecha_Modificacion AS ListaPrecio_FechaModificacion, \r\n            T");
            builder.Append(".Dato1 AS ListaPrecio_Dato1, \r\n            T.Dato2 AS ListaPrecio_Dato2, \r\n            T.Dato3 AS ListaPrecio_D");
            builder.Append("ato3, \r\n            T.Dato4 AS ListaPrecio_Dato4, \r\n            T.Dato5 AS ListaPrecio_Dato5, \r\n            T");
            builder.Append(".Dato6 AS ListaPrecio_Dato6, \r\n            T.Row_Version AS ListaPrecio_RowVersion, \r\n            T.Borrado");
            // ACTIVE_FOR_REPLICATION is upper case in the store, while its alias uses the model's
            // mixed case. Each side must keep its own spelling.
            builder.Append(" AS ListaPrecio_Borrado, \r\n            T.ACTIVE_FOR_REPLICATION AS ListaPrecio_ActiveForReplication, \r\n ");
            builder.Append("           T.Activa AS ListaPrecio_Activa, \r\n            True AS _from0\r\n        FROM MileLioModelStor");
            // The source is named through the store container,
            // MileLioModelStoreContainer.Lista_Precio. The closing ") AS T1" names the derived
            // table that every outer T1 reference points at.
            builder.Append("eContainer.Lista_Precio AS T\r\n    ) AS T1");
            // The key ties this query to the set it defines. It uses the container-qualified form
            // "MileLioEntities.ListaPrecioSet", the same form every method here uses.
            return new KeyValuePair<string, string>("MileLioEntities.ListaPrecioSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for ListaPrecioBaseSet, read from the Lista_Precio_Base table. It
        /// copies ID_Lista_Precio_Base and ID_Lista_Precio as plain scalar properties, with no join
        /// to Lista_Precio.
        /// </summary>
        private KeyValuePair<string, string> GetView331()
        {
            // The literals joined with + form one constant string, so the method returns fixed
            // text without a builder. As in the builder version, the cuts fall mid-identifier
            // ("Lis" + "taPrecioBase_..."), so the pieces must stay contiguous. Unlike
            // ListaPrecio, this entity has no Borrado column.
            return new KeyValuePair<string, string>("MileLioEntities.ListaPrecioBaseSet", "\r\n    SELECT VALUE -- Constructing ListaPrecioBaseSet\r\n        [MileLioModel.ListaPrecioBase](T1.Lis" +
                    "taPrecioBase_IDListaPrecioBase, T1.ListaPrecioBase_IDListaPrecio, T1.ListaPrecioBase_UsrCrea" +
                    "cion, T1.ListaPrecioBase_FechaCreacion, T1.ListaPrecioBase_UsrModificacion, T1.ListaPrecioB" +
                    "ase_FechaModificacion, T1.ListaPrecioBase_Dato1, T1.ListaPrecioBase_Dato2, T1.ListaPrecioBa" +
                    "se_Dato3, T1.ListaPrecioBase_Dato4, T1.ListaPrecioBase_Dato5, T1.ListaPrecioBase_Dato6, T1.L" +
                    "istaPrecioBase_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Lista_Precio_Base AS" +
                    " ListaPrecioBase_IDListaPrecioBase, \r\n            T.ID_Lista_Precio AS ListaPrecioBase_IDListaPreci" +
                    "o, \r\n            T.Usr_Creacion AS ListaPrecioBase_UsrCreacion, \r\n            T.Fecha_Creacion AS L" +
                    "istaPrecioBase_FechaCreacion, \r\n            T.Usr_Modificacion AS ListaPrecioBase_UsrModificacion, " +
                    "\r\n            T.Fecha_Modificacion AS ListaPrecioBase_FechaModificacion, \r\n            T.Dato1 AS L" +
                    "istaPrecioBase_Dato1, \r\n            T.Dato2 AS ListaPrecioBase_Dato2, \r\n            T.Dato3 AS Lista" +
                    "PrecioBase_Dato3, \r\n            T.Dato4 AS ListaPrecioBase_Dato4, \r\n            T.Dato5 AS ListaPreci" +
                    "oBase_Dato5, \r\n            T.Dato6 AS ListaPrecioBase_Dato6, \r\n            T.Row_Version AS ListaPre" +
                    "cioBase_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Lista_Precio_Base AS " +
                    "T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ListaPrecioSucursalSet, read from Lista_Precio_Sucursal. Besides
        /// the shared audit and DatoN columns, it carries the validity range Vigencia_Desde and
        /// Vigencia_Hasta, plus ID_Lista_Precio and ID_Sucursal as scalar values.
        /// </summary>
        private KeyValuePair<string, string> GetView332()
        {
            // Orden_busqueda maps to Ordenbusqueda, with a lower-case "b" on both sides, so the
            // alias must keep exactly that spelling. The constructor arguments follow the same
            // positional rule, and their order here matches the inner SELECT column by column.
            return new KeyValuePair<string, string>("MileLioEntities.ListaPrecioSucursalSet", "\r\n    SELECT VALUE -- Constructing ListaPrecioSucursalSet\r\n        [MileLioModel.ListaPrecioSucur" +
                    "sal](T1.ListaPrecioSucursal_IDListaPrecioSucursal, T1.ListaPrecioSucursal_VigenciaDesde, T" +
                    "1.ListaPrecioSucursal_VigenciaHasta, T1.ListaPrecioSucursal_IDListaPrecio, T1.ListaPrecioSu" +
                    "cursal_IDSucursal, T1.ListaPrecioSucursal_Ordenbusqueda, T1.ListaPrecioSucursal_UsrCreacion," +
                    " T1.ListaPrecioSucursal_FechaCreacion, T1.ListaPrecioSucursal_UsrModificacion, T1.ListaPreci" +
                    "oSucursal_FechaModificacion, T1.ListaPrecioSucursal_Dato1, T1.ListaPrecioSucursal_Dato2, T1." +
                    "ListaPrecioSucursal_Dato3, T1.ListaPrecioSucursal_Dato4, T1.ListaPrecioSucursal_Dato5, T1.Li" +
                    "staPrecioSucursal_Dato6, T1.ListaPrecioSucursal_RowVersion)\r\n    FROM (\r\n        SELECT \r\n     " +
                    "       T.ID_Lista_Precio_Sucursal AS ListaPrecioSucursal_IDListaPrecioSucursal, \r\n            T.Vi" +
                    "gencia_Desde AS ListaPrecioSucursal_VigenciaDesde, \r\n            T.Vigencia_Hasta AS ListaPrecioSucurs" +
                    "al_VigenciaHasta, \r\n            T.ID_Lista_Precio AS ListaPrecioSucursal_IDListaPrecio, \r\n            T." +
                    "ID_Sucursal AS ListaPrecioSucursal_IDSucursal, \r\n            T.Orden_busqueda AS ListaPrecioSucursa" +
                    "l_Ordenbusqueda, \r\n            T.Usr_Creacion AS ListaPrecioSucursal_UsrCreacion, \r\n            T.Fecha" +
                    "_Creacion AS ListaPrecioSucursal_FechaCreacion, \r\n            T.Usr_Modificacion AS ListaPrecioSucur" +
                    "sal_UsrModificacion, \r\n            T.Fecha_Modificacion AS ListaPrecioSucursal_FechaModificacion, \r\n" +
                    "            T.Dato1 AS ListaPrecioSucursal_Dato1, \r\n            T.Dato2 AS ListaPrecioSucursal_Dato2, \r\n" +
                    "            T.Dato3 AS ListaPrecioSucursal_Dato3, \r\n            T.Dato4 AS ListaPrecioSucursal_Dato4, \r\n            " +
                    "T.Dato5 AS ListaPrecioSucursal_Dato5, \r\n            T.Dato6 AS ListaPrecioSucursal_Dato6, \r\n            T.Row" +
                    "_Version AS ListaPrecioSucursal_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Lis" +
                    "ta_Precio_Sucursal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ListaPrecioUsrsAutSet, read from Lista_Precio_Usrs_Aut. Unlike the
        /// other views here, it begins with two identifier columns, ID_Lista_Precio and ID_Usuario,
        /// rather than one ID column named after the table.
        /// </summary>
        private KeyValuePair<string, string> GetView333()
        {
            // Autorizado and Comentarios sit between the two IDs and the audit columns. Moving
            // them in either list would break the positional match with the
            // MileLioModel.ListaPrecioUsrsAut constructor.
            return new KeyValuePair<string, string>("MileLioEntities.ListaPrecioUsrsAutSet", "\r\n    SELECT VALUE -- Constructing ListaPrecioUsrsAutSet\r\n        [MileLioModel.ListaPrecioUsr" +
                    "sAut](T1.ListaPrecioUsrsAut_IDListaPrecio, T1.ListaPrecioUsrsAut_IDUsuario, T1.ListaPrecio" +
                    "UsrsAut_Autorizado, T1.ListaPrecioUsrsAut_Comentarios, T1.ListaPrecioUsrsAut_UsrCreacion, T" +
                    "1.ListaPrecioUsrsAut_FechaCreacion, T1.ListaPrecioUsrsAut_UsrModificacion, T1.ListaPrecioUsr" +
                    "sAut_FechaModificacion, T1.ListaPrecioUsrsAut_Dato1, T1.ListaPrecioUsrsAut_Dato2, T1.ListaPr" +
                    "ecioUsrsAut_Dato3, T1.ListaPrecioUsrsAut_Dato4, T1.ListaPrecioUsrsAut_Dato5, T1.ListaPrecioU" +
                    "srsAut_Dato6, T1.ListaPrecioUsrsAut_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Lis" +
                    "ta_Precio AS ListaPrecioUsrsAut_IDListaPrecio, \r\n            T.ID_Usuario AS ListaPrecioUsrsAut_IDU" +
                    "suario, \r\n            T.Autorizado AS ListaPrecioUsrsAut_Autorizado, \r\n            T.Comentarios AS ListaP" +
                    "recioUsrsAut_Comentarios, \r\n            T.Usr_Creacion AS ListaPrecioUsrsAut_UsrCreacion, \r\n            " +
                    "T.Fecha_Creacion AS ListaPrecioUsrsAut_FechaCreacion, \r\n            T.Usr_Modificacion AS ListaPrecioUsrs" +
                    "Aut_UsrModificacion, \r\n            T.Fecha_Modificacion AS ListaPrecioUsrsAut_FechaModificacion, \r\n            " +
                    "T.Dato1 AS ListaPrecioUsrsAut_Dato1, \r\n            T.Dato2 AS ListaPrecioUsrsAut_Dato2, \r\n            T.Dato3 AS" +
                    " ListaPrecioUsrsAut_Dato3, \r\n            T.Dato4 AS ListaPrecioUsrsAut_Dato4, \r\n            T.Dato5 AS ListaPr" +
                    "ecioUsrsAut_Dato5, \r\n            T.Dato6 AS ListaPrecioUsrsAut_Dato6, \r\n            T.Row_Version AS Lista" +
                    "PrecioUsrsAut_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Lista_Precio_Usrs_Aut" +
                    " AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for LoteSet, read from the Lote table. It maps Numero,
        /// Fecha_Vencimiento and Cantidad, followed by the audit, DatoN and row version columns.
        /// </summary>
        private KeyValuePair<string, string> GetView334()
        {
            // Fecha_Vencimiento becomes Lote_FechaVencimiento: the underscore between words is
            // dropped and the entity prefix is added. All other columns in this view follow the
            // same pattern.
            return new KeyValuePair<string, string>("MileLioEntities.LoteSet", "\r\n    SELECT VALUE -- Constructing LoteSet\r\n        [MileLioModel.Lote](T1.Lote_IDLote" +
                    ", T1.Lote_Numero, T1.Lote_FechaVencimiento, T1.Lote_Cantidad, T1.Lote_UsrCreacion, T1.Lote_F" +
                    "echaCreacion, T1.Lote_UsrModificacion, T1.Lote_FechaModificacion, T1.Lote_Dato1, T1.Lote_Dat" +
                    "o2, T1.Lote_Dato3, T1.Lote_Dato4, T1.Lote_Dato5, T1.Lote_Dato6, T1.Lote_RowVersion)\r\n    FROM " +
                    "(\r\n        SELECT \r\n            T.ID_Lote AS Lote_IDLote, \r\n            T.Numero AS Lote_Numero, \r" +
                    "\n            T.Fecha_Vencimiento AS Lote_FechaVencimiento, \r\n            T.Cantidad AS Lote_Cantidad," +
                    " \r\n            T.Usr_Creacion AS Lote_UsrCreacion, \r\n            T.Fecha_Creacion AS Lote_FechaCreaci" +
                    "on, \r\n            T.Usr_Modificacion AS Lote_UsrModificacion, \r\n            T.Fecha_Modificacion AS" +
                    " Lote_FechaModificacion, \r\n            T.Dato1 AS Lote_Dato1, \r\n            T.Dato2 AS Lote_Dato2, \r\n" +
                    "            T.Dato3 AS Lote_Dato3, \r\n            T.Dato4 AS Lote_Dato4, \r\n            T.Dato5 AS Lote" +
                    "_Dato5, \r\n            T.Dato6 AS Lote_Dato6, \r\n            T.Row_Version AS Lote_RowVersion, \r\n      " +
                    "      True AS _from0\r\n        FROM MileLioModelStoreContainer.Lote AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for LugarExhibicionSet, read from Lugar_Exhibicion. Borrado is the last
        /// property, after RowVersion, in both the inner and outer lists.
        /// </summary>
        private KeyValuePair<string, string> GetView335()
        {
            // The leading fragment ends right after the "-- Constructing LugarExhibicionSet"
            // comment, and the next fragment opens with the line break. Joining them without that
            // break would turn the whole constructor call into comment text.
            return new KeyValuePair<string, string>("MileLioEntities.LugarExhibicionSet", "\r\n    SELECT VALUE -- Constructing LugarExhibicionSet" +
                    "\r\n        [MileLioModel.LugarExhibicion](T1.LugarExhibicion_IDLugarExhibicion, T1.LugarE" +
                    "xhibicion_Nombre, T1.LugarExhibicion_Descripcion, T1.LugarExhibicion_UsrCreacion, T1.LugarE" +
                    "xhibicion_FechaCreacion, T1.LugarExhibicion_UsrModificacion, T1.LugarExhibicion_FechaModific" +
                    "acion, T1.LugarExhibicion_Dato1, T1.LugarExhibicion_Dato2, T1.LugarExhibicion_Dato3, T1.Lugar" +
                    "Exhibicion_Dato4, T1.LugarExhibicion_Dato5, T1.LugarExhibicion_Dato6, T1.LugarExhibicion_RowV" +
                    "ersion, T1.LugarExhibicion_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Lugar_Exhibic" +
                    "ion AS LugarExhibicion_IDLugarExhibicion, \r\n            T.Nombre AS LugarExhibicion_Nombre, \r\n        " +
                    "    T.Descripcion AS LugarExhibicion_Descripcion, \r\n            T.Usr_Creacion AS LugarExhibicion" +
                    "_UsrCreacion, \r\n            T.Fecha_Creacion AS LugarExhibicion_FechaCreacion, \r\n            T.Usr_Modif" +
                    "icacion AS LugarExhibicion_UsrModificacion, \r\n            T.Fecha_Modificacion AS LugarExhibicion_Fec" +
                    "haModificacion, \r\n            T.Dato1 AS LugarExhibicion_Dato1, \r\n            T.Dato2 AS LugarExhibicion" +
                    "_Dato2, \r\n            T.Dato3 AS LugarExhibicion_Dato3, \r\n            T.Dato4 AS LugarExhibicion_Dato4, " +
                    "\r\n            T.Dato5 AS LugarExhibicion_Dato5, \r\n            T.Dato6 AS LugarExhibicion_Dato6, \r\n      " +
                    "      T.Row_Version AS LugarExhibicion_RowVersion, \r\n            T.Borrado AS LugarExhibicion_Borrado, " +
                    "\r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Lugar_Exhibicion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MailingSet, read from the Mailing table. Besides Nombre and
        /// Descripcion, it carries Destinatarios_Adicionales, Fecha, Mail_Body,
        /// ID_Campana_Publicitaria and ID_Empresa.
        /// </summary>
        private KeyValuePair<string, string> GetView336()
        {
            // Mail_Body maps to MailBody, and Destinatarios_Adicionales maps to
            // DestinatariosAdicionales. The identifier columns are copied as scalar values; no
            // related table is read.
            return new KeyValuePair<string, string>("MileLioEntities.MailingSet", "\r\n    SELECT VALUE -- Constructing MailingSet\r\n        [MileLioMod" +
                    "el.Mailing](T1.Mailing_IDMailing, T1.Mailing_Nombre, T1.Mailing_Descripcion, T1.Mailing_Des" +
                    "tinatariosAdicionales, T1.Mailing_Fecha, T1.Mailing_MailBody, T1.Mailing_IDCampanaPublicita" +
                    "ria, T1.Mailing_IDEmpresa, T1.Mailing_UsrCreacion, T1.Mailing_FechaCreacion, T1.Mailing_UsrM" +
                    "odificacion, T1.Mailing_FechaModificacion, T1.Mailing_Dato1, T1.Mailing_Dato2, T1.Mailing_Da" +
                    "to3, T1.Mailing_Dato4, T1.Mailing_Dato5, T1.Mailing_Dato6, T1.Mailing_RowVersion)\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.ID_Mailing AS Mailing_IDMailing, \r\n            T.Nombre AS Mailing_" +
                    "Nombre, \r\n            T.Descripcion AS Mailing_Descripcion, \r\n            T.Destinatarios_Adicionales" +
                    " AS Mailing_DestinatariosAdicionales, \r\n            T.Fecha AS Mailing_Fecha, \r\n            T.Mail_Body AS" +
                    " Mailing_MailBody, \r\n            T.ID_Campana_Publicitaria AS Mailing_IDCampanaPublicitaria, \r\n            T" +
                    ".ID_Empresa AS Mailing_IDEmpresa, \r\n            T.Usr_Creacion AS Mailing_UsrCreacion, \r\n            T.Fech" +
                    "a_Creacion AS Mailing_FechaCreacion, \r\n            T.Usr_Modificacion AS Mailing_UsrModificacion, \r\n      " +
                    "      T.Fecha_Modificacion AS Mailing_FechaModificacion, \r\n            T.Dato1 AS Mailing_Dato1, \r\n   " +
                    "         T.Dato2 AS Mailing_Dato2, \r\n            T.Dato3 AS Mailing_Dato3, \r\n            T.Dato4 AS Maili" +
                    "ng_Dato4, \r\n            T.Dato5 AS Mailing_Dato5, \r\n            T.Dato6 AS Mailing_Dato6, \r\n          " +
                    "  T.Row_Version AS Mailing_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Mai" +
                    "ling AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ModificacionPrecioSKUSet, read from Modificacion_Precio_SKU. Unlike
        /// most views here, it has no Dato1 to Dato6 columns. RowVersion follows directly after
        /// FechaModificacion.
        /// </summary>
        private KeyValuePair<string, string> GetView337()
        {
            // Valor_Nuevo and Valor_Anterior map to ValorNuevo and ValorAnterior. ID_SKU_Empresa
            // and ID_Lista_Precio come next, and the outer order must match the entity's
            // properties position by position.
            return new KeyValuePair<string, string>("MileLioEntities.ModificacionPrecioSKUSet", "" +
                    "\r\n    SELECT VALUE -- Constructing ModificacionPrecioSKUSet\r\n        [MileLioModel." +
                    "ModificacionPrecioSKU](T1.ModificacionPrecioSKU_IDModificacionPrecioSKU, T1.ModificacionPre" +
                    "cioSKU_Descripcion, T1.ModificacionPrecioSKU_ValorNuevo, T1.ModificacionPrecioSKU_ValorAnter" +
                    "ior, T1.ModificacionPrecioSKU_IDSKUEmpresa, T1.ModificacionPrecioSKU_IDListaPrecio, T1.Modif" +
                    "icacionPrecioSKU_UsrCreacion, T1.ModificacionPrecioSKU_FechaCreacion, T1.ModificacionPrecioS" +
                    "KU_UsrModificacion, T1.ModificacionPrecioSKU_FechaModificacion, T1.ModificacionPrecioSKU_Row" +
                    "Version)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Modificacion_Precio_SKU AS Modificac" +
                    "ionPrecioSKU_IDModificacionPrecioSKU, \r\n            T.Descripcion AS ModificacionPrecioSKU_Descripcio" +
                    "n, \r\n            T.Valor_Nuevo AS ModificacionPrecioSKU_ValorNuevo, \r\n            T.Valor_Anterior AS Modi" +
                    "ficacionPrecioSKU_ValorAnterior, \r\n            T.ID_SKU_Empresa AS ModificacionPrecioSKU_IDSKUEmpresa, \r\n    " +
                    "        T.ID_Lista_Precio AS ModificacionPrecioSKU_IDListaPrecio, \r\n            T.Usr_Creacion AS Modifica" +
                    "cionPrecioSKU_UsrCreacion, \r\n            T.Fecha_Creacion AS ModificacionPrecioSKU_FechaCreacion, \r\n          " +
                    "  T.Usr_Modificacion AS ModificacionPrecioSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS Modificac" +
                    "ionPrecioSKU_FechaModificacion, \r\n            T.Row_Version AS ModificacionPrecioSKU_RowVersion, \r\n            T" +
                    "rue AS _from0\r\n        FROM MileLioModelStoreContainer.Modificacion_Precio_SKU AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MonedaSet, read from the Moneda table. It covers Nombre, Simbolo,
        /// Codigo and Tipo_Redondeo, followed by the audit, DatoN, RowVersion and Borrado columns.
        /// </summary>
        private KeyValuePair<string, string> GetView338()
        {
            // Tipo_Redondeo maps to tTipoRedondeo, with the same lower-case "t" prefix that
            // ListaPrecio uses for its type-like columns. The alias and the outer reference must
            // both carry that prefix.
            return new KeyValuePair<string, string>("MileLioEntities.MonedaSet", "\r\n    SELECT VALUE -- Constructing MonedaSet\r\n" +
                    "        [MileLioModel.Moneda](T1.Moneda_IDMoneda, T1.Moneda_Nombre, T1.Moneda_Simbolo, T1.Moneda" +
                    "_Codigo, T1.Moneda_tTipoRedondeo, T1.Moneda_UsrCreacion, T1.Moneda_FechaCreacion, T1.Moneda_U" +
                    "srModificacion, T1.Moneda_FechaModificacion, T1.Moneda_Dato1, T1.Moneda_Dato2, T1.Moneda_Dato" +
                    "3, T1.Moneda_Dato4, T1.Moneda_Dato5, T1.Moneda_Dato6, T1.Moneda_RowVersion, T1.Moneda_Borrado" +
                    ")\r\n    FROM (\r\n        SELECT \r\n            T.ID_Moneda AS Moneda_IDMoneda, \r\n            T.Nombre AS" +
                    " Moneda_Nombre, \r\n            T.Simbolo AS Moneda_Simbolo, \r\n            T.Codigo AS Moneda_Codigo, " +
                    "\r\n            T.Tipo_Redondeo AS Moneda_tTipoRedondeo, \r\n            T.Usr_Creacion AS Moneda_UsrCreac" +
                    "ion, \r\n            T.Fecha_Creacion AS Moneda_FechaCreacion, \r\n            T.Usr_Modificacion AS Moneda" +
                    "_UsrModificacion, \r\n            T.Fecha_Modificacion AS Moneda_FechaModificacion, \r\n            T.Dato1 AS" +
                    " Moneda_Dato1, \r\n            T.Dato2 AS Moneda_Dato2, \r\n            T.Dato3 AS Moneda_Dato3, \r\n            T." +
                    "Dato4 AS Moneda_Dato4, \r\n            T.Dato5 AS Moneda_Dato5, \r\n            T.Dato6 AS Moneda_Dato6, \r\n      " +
                    "      T.Row_Version AS Moneda_RowVersion, \r\n            T.Borrado AS Moneda_Borrado, \r\n            True AS" +
                    " _from0\r\n        FROM MileLioModelStoreContainer.Moneda AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MonedaCotizacionSet, read from Moneda_Cotizacion. It maps Fecha,
        /// Compra and Venta along with ID_Moneda and ID_Sucursal, which are copied as scalar
        /// values.
        /// </summary>
        private KeyValuePair<string, string> GetView339()
        {
            // The name Fecha on its own maps to MonedaCotizacion_Fecha and is separate from the
            // audit columns FechaCreacion and FechaModificacion. A change to one must not be
            // applied to the others.
            return new KeyValuePair<string, string>("MileLioEntities.MonedaCotizacionSet", "\r\n    " +
                    "SELECT VALUE -- Constructing MonedaCotizacionSet\r\n        [MileLioModel.MonedaCotizacion](" +
                    "T1.MonedaCotizacion_IDMonedaCotizacion, T1.MonedaCotizacion_Fecha, T1.MonedaCotizacion_Compr" +
                    "a, T1.MonedaCotizacion_Venta, T1.MonedaCotizacion_IDMoneda, T1.MonedaCotizacion_IDSucursal, " +
                    "T1.MonedaCotizacion_UsrCreacion, T1.MonedaCotizacion_FechaCreacion, T1.MonedaCotizacion_UsrM" +
                    "odificacion, T1.MonedaCotizacion_FechaModificacion, T1.MonedaCotizacion_Dato1, T1.MonedaCoti" +
                    "zacion_Dato2, T1.MonedaCotizacion_Dato3, T1.MonedaCotizacion_Dato4, T1.MonedaCotizacion_Dato5" +
                    ", T1.MonedaCotizacion_Dato6, T1.MonedaCotizacion_RowVersion)\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.ID_Moneda_Cotizacion AS MonedaCotizacion_IDMonedaCotizacion, \r\n            T.Fe" +
                    "cha AS MonedaCotizacion_Fecha, \r\n            T.Compra AS MonedaCotizacion_Compra, \r\n            T.Ve" +
                    "nta AS MonedaCotizacion_Venta, \r\n            T.ID_Moneda AS MonedaCotizacion_IDMoneda, \r\n            T" +
                    ".ID_Sucursal AS MonedaCotizacion_IDSucursal, \r\n            T.Usr_Creacion AS MonedaCotizacion_Usr" +
                    "Creacion, \r\n            T.Fecha_Creacion AS MonedaCotizacion_FechaCreacion, \r\n            T.Usr_Modi" +
                    "ficacion AS MonedaCotizacion_UsrModificacion, \r\n            T.Fecha_Modificacion AS MonedaCotizaci" +
                    "on_FechaModificacion, \r\n            T.Dato1 AS MonedaCotizacion_Dato1, \r\n            T.Dato2 AS Moned" +
                    "aCotizacion_Dato2, \r\n            T.Dato3 AS MonedaCotizacion_Dato3, \r\n            T.Dato4 AS MonedaCot" +
                    "izacion_Dato4, \r\n            T.Dato5 AS MonedaCotizacion_Dato5, \r\n            T.Dato6 AS MonedaCotizaci" +
                    "on_Dato6, \r\n            T.Row_Version AS MonedaCotizacion_RowVersion, \r\n            True AS _fro" +
                    "m0\r\n        FROM MileLioModelStoreContainer.Moneda_Cotizacion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MotivoReimpresionDocumentoSet, read from
        /// Motivo_Reimpresion_Documento. Its ID column ID_Motivo_Reimp_Doc maps to
        /// IDMotivoReimpDoc, a shortened form of the entity name.
        /// </summary>
        private KeyValuePair<string, string> GetView340()
        {
            // Here the "-- Constructing" comment is itself cut across two fragments. The line
            // break that ends it comes after "ReimpresionDocumentoSet" in the second fragment, so
            // the constructor call still starts on a new line.
            return new KeyValuePair<string, string>("MileLioEntities.MotivoReimpresionDocumentoSet", "\r\n    SELECT VALUE -- Constructing Motivo" +
                    "ReimpresionDocumentoSet\r\n        [MileLioModel.MotivoReimpresionDocumento](T1.MotivoReimp" +
                    "resionDocumento_IDMotivoReimpDoc, T1.MotivoReimpresionDocumento_Motivo, T1.MotivoReimpresion" +
                    "Documento_Descripcion, T1.MotivoReimpresionDocumento_UsrCreacion, T1.MotivoReimpresionDocumen" +
                    "to_FechaCreacion, T1.MotivoReimpresionDocumento_UsrModificacion, T1.MotivoReimpresionDocument" +
                    "o_FechaModificacion, T1.MotivoReimpresionDocumento_Dato1, T1.MotivoReimpresionDocumento_Dato2" +
                    ", T1.MotivoReimpresionDocumento_Dato3, T1.MotivoReimpresionDocumento_Dato4, T1.MotivoReimpres" +
                    "ionDocumento_Dato5, T1.MotivoReimpresionDocumento_Dato6, T1.MotivoReimpresionDocumento_RowVe" +
                    "rsion, T1.MotivoReimpresionDocumento_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Moti" +
                    "vo_Reimp_Doc AS MotivoReimpresionDocumento_IDMotivoReimpDoc, \r\n            T.Motivo AS MotivoReimp" +
                    "resionDocumento_Motivo, \r\n            T.Descripcion AS MotivoReimpresionDocumento_Descripcion, \r\n   " +
                    "         T.Usr_Creacion AS MotivoReimpresionDocumento_UsrCreacion, \r\n            T.Fecha_Creacion AS Mot" +
                    "ivoReimpresionDocumento_FechaCreacion, \r\n            T.Usr_Modificacion AS MotivoReimpresionDocumento_Usr" +
                    "Modificacion, \r\n            T.Fecha_Modificacion AS MotivoReimpresionDocumento_FechaModificacion, \r\n  " +
                    "          T.Dato1 AS MotivoReimpresionDocumento_Dato1, \r\n            T.Dato2 AS MotivoReimpresionDocum" +
                    "ento_Dato2, \r\n            T.Dato3 AS MotivoReimpresionDocumento_Dato3, \r\n            T.Dato4 AS MotivoR" +
                    "eimpresionDocumento_Dato4, \r\n            T.Dato5 AS MotivoReimpresionDocumento_Dato5, \r\n            T." +
                    "Dato6 AS MotivoReimpresionDocumento_Dato6, \r\n            T.Row_Version AS MotivoReimpresionDocumento" +
                    "_RowVersion, \r\n            T.Borrado AS MotivoReimpresionDocumento_Borrado, \r\n            True AS _f" +
                    "rom0\r\n        FROM MileLioModelStoreContainer.Motivo_Reimpresion_Documento AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for MovimientoCajaSet from Movimiento_Caja. This is the widest entity
        /// here: after the shared columns it adds Manual, Extornado, Cotizacion, several ID links
        /// and Nro_Comprobante.
        /// </summary>
        private KeyValuePair<string, string> GetView341()
        {
            // The initial capacity is only a sizing hint. The builder expands if the text runs
            // longer, so the number does not affect the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2805);
            // The + joins make one constant argument, so this single Append puts the whole query
            // into the builder. Every cut mid-identifier (for example "MovimientoCa" + "ja") must
            // stay contiguous.
            builder.Append("\r\n    SELECT VALUE -- Constructing MovimientoCajaSet\r\n        [MileLioModel.MovimientoCa" +
                    "ja](T1.MovimientoCaja_IDMovimientoCaja, T1.MovimientoCaja_Descripcion, T1.MovimientoCaja_Fe" +
                    "chaHora, T1.MovimientoCaja_Monto, T1.MovimientoCaja_IDCaja, T1.MovimientoCaja_IDTipoMovimien" +
                    "toCaja, T1.MovimientoCaja_IDTipoMedioPago, T1.MovimientoCaja_IDMoneda, T1.MovimientoCaja_IDDo" +
                    "cumento, T1.MovimientoCaja_UsrCreacion, T1.MovimientoCaja_FechaCreacion, T1.MovimientoCaja_Us" +
                    "rModificacion, T1.MovimientoCaja_FechaModificacion, T1.MovimientoCaja_Dato1, T1.MovimientoCaj" +
                    "a_Dato2, T1.MovimientoCaja_Dato3, T1.MovimientoCaja_Dato4, T1.MovimientoCaja_Dato5, T1.Movimi" +
                    "entoCaja_Dato6, T1.MovimientoCaja_RowVersion, T1.MovimientoCaja_Manual, T1.MovimientoCaja_Ext" +
                    "ornado, T1.MovimientoCaja_Cotizacion, T1.MovimientoCaja_IDArqueoApertura, T1.MovimientoCaja_I" +
                    "DPlanPagos, T1.MovimientoCaja_IDTipoDocVale, T1.MovimientoCaja_BatchID, T1.MovimientoCaja_IDFa" +
                    "cturaMedioPago, T1.MovimientoCaja_NroComprobante)\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".ID_Movimiento_Caja AS MovimientoCaja_IDMovimientoCaja, \r\n            T.Descripcion AS MovimientoC" +
                    "aja_Descripcion, \r\n            T.Fecha_Hora AS MovimientoCaja_FechaHora, \r\n            T.Monto AS Mo" +
                    "vimientoCaja_Monto, \r\n            T.ID_Caja AS MovimientoCaja_IDCaja, \r\n            T.ID_Tipo_Movimiento_C" +
                    "aja AS MovimientoCaja_IDTipoMovimientoCaja, \r\n            T.ID_Tipo_Medio_Pago AS MovimientoCaja_IDTipoMedioP" +
                    "ago, \r\n            T.ID_Moneda AS MovimientoCaja_IDMoneda, \r\n            T.ID_Documento AS MovimientoCaja_IDD" +
                    "ocumento, \r\n            T.Usr_Creacion AS MovimientoCaja_UsrCreacion, \r\n            T.Fecha_Creacion AS Mov" +
                    "imientoCaja_FechaCreacion, \r\n            T.Usr_Modificacion AS MovimientoCaja_UsrModificacion, \r\n            T" +
                    ".Fecha_Modificacion AS MovimientoCaja_FechaModificacion, \r\n            T.Dato1 AS MovimientoCaja_Dato1, \r" +
                    "\n            T.Dato2 AS MovimientoCaja_Dato2, \r\n            T.Dato3 AS MovimientoCaja_Dato3, \r\n          " +
                    "  T.Dato4 AS MovimientoCaja_Dato4, \r\n            T.Dato5 AS MovimientoCaja_Dato5, \r\n            T.Dato6 AS" +
                    " MovimientoCaja_Dato6, \r\n            T.Row_Version AS MovimientoCaja_RowVersion, \r\n            T.Manua" +
                    "l AS MovimientoCaja_Manual, \r\n            T.Extornado AS MovimientoCaja_Extornado, \r\n            T.Cotiz" +
                    "acion AS MovimientoCaja_Cotizacion, \r\n            T.ID_Arqueo_Apertura AS MovimientoCaja_IDArqueoAp" +
                    "ertura, \r\n            T.ID_Plan_Pagos AS MovimientoCaja_IDPlanPagos, \r\n            T.ID_Tipo_Doc_Vale" +
                    " AS MovimientoCaja_IDTipoDocVale, \r\n            T.Bach_ID AS MovimientoCaja_BatchID, \r\n            T" +
                    ".ID_Factura_Medio_Pago AS MovimientoCaja_IDFacturaMedioPago, \r\n            T.Nro_Comprobante AS Mo" +
                    "vimientoCaja_NroComprobante, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Movimiento_" +
                    "Caja AS T\r\n    ) AS T1");
            // The key uses the same container-qualified form as the other views. The value is the
            // text the builder collected, which is fixed because nothing appended depends on
            // input.
            return new KeyValuePair<string, string>("MileLioEntities.MovimientoCajaSet", builder.ToString());
        }
    }
}
