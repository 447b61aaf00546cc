/*
 * Supplies precompiled Entity Framework query mapping views. Each private GetView method returns a
 * pair: the key names an entity set in the MileLioEntities container, and the value is an Entity
 * SQL query that builds that set's entities from one store table. Every query here has two layers.
 * An inner SELECT reads the table with no WHERE or join, renames each column to an Entity_Property
 * alias and adds a constant _from0 column. An outer SELECT VALUE passes those aliases, in order,
 * to the entity type's constructor. The methods keep no state, can be called in any order and
 * return a fresh pair on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets6CCC5F99F1CEB6EB644182C1E08158BC5AF75805B6FE6944D2D0851013E3BA26 : System.Data.Mapping.EntityViewContainer
    {
        #region Accessing of individual views

        /// <summary>
        /// Builds the view for ListaPrecioSet by appending fragments to a StringBuilder instead of
        /// using one constant. The finished text has the same shape as the constant-string views
        /// below. Unlike those, this text is rebuilt on every call, because nothing is cached. Each
        /// call allocates a new builder and a new string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView328()
        {
            // The capacity is only a presizing hint. If the appended text grows past it,
            // StringBuilder reallocates and the result is unchanged. Editing the query does not
            // require editing this number.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2394);
            // The leading CRLF is whitespace to the Entity SQL parser, so the query starts on its
            // own line when the view text is printed or logged.
            c.Append("\r\n");
            // In Entity SQL, "--" starts a comment that runs to the end of the line. The CRLF at
            // the end of this fragment is what ends it. If it were dropped, the constructor call
            // appended next would become part of the comment and the query would no longer parse.
            c.Append("    SELECT VALUE -- Constructing ListaPrecioSet\r\n");
            // Entity SQL type constructors take their arguments by position, in the order the
            // entity type declares its properties, so this list must follow ListaPrecio's property
            // order. The compiler joins the adjacent literals, and several splits fall inside a
            // token. For example, "...T" + "1.ListaPrecio_tTipoLista" becomes
            // T1.ListaPrecio_tTipoLista. Adding a space at a split would break that name.
            c.Append("        [MileLioModel.ListaPrecio](T1.ListaPrecio_IDListaPrecio, T1.ListaPrecio_Nombre" +
                    ", T1.ListaPrecio_Descripcion, T1.ListaPrecio_IDEmpresa, T1.ListaPrecio_tEstado, T" +
                    "1.ListaPrecio_tTipoLista, T1.ListaPrecio_tTipoPrecios, T1.ListaPrecio_tTipoRedond" +
                    "eo, T1.ListaPrecio_ColorFuente, T1.ListaPrecio_ColorFondo, T1.ListaPrecio_IDLista" +
                    "Base, T1.ListaPrecio_IDMoneda, T1.ListaPrecio_IDTemporada, T1.ListaPrecio_UsrCrea" +
                    "cion, T1.ListaPrecio_FechaCreacion, T1.ListaPrecio_UsrModificacion, T1.ListaPreci" +
                    "o_FechaModificacion, T1.ListaPrecio_Dato1, T1.ListaPrecio_Dato2, T1.ListaPrecio_D" +
                    "ato3, T1.ListaPrecio_Dato4, T1.ListaPrecio_Dato5, T1.ListaPrecio_Dato6, T1.ListaPr" +
                    "ecio_RowVersion, T1.ListaPrecio_Borrado, T1.ListaPrecio_ActiveForReplication, T1." +
                    "ListaPrecio_Activa)\r\n");
            // The outer query reads from a derived table, aliased T1 below. The constructor
            // arguments refer to the inner columns by their aliases, not by the store column
            // names.
            c.Append("    FROM (\r\n");
            // The inner SELECT is a plain projection, so the order of its columns does not matter.
            // The outer constructor picks each one by alias. Only the argument order on the
            // constructor line is positional.
            c.Append("        SELECT \r\n");
            // The store key column ID_Lista_Precio becomes the ListaPrecio_IDListaPrecio alias,
            // which is the first constructor argument. Renaming either the column or the alias
            // requires the matching change on the other side.
            c.Append("            T.ID_Lista_Precio AS ListaPrecio_IDListaPrecio, \r\n");
            c.Append("            T.Nombre AS ListaPrecio_Nombre, \r\n");
            c.Append("            T.Descripcion AS ListaPrecio_Descripcion, \r\n");
            c.Append("            T.ID_Empresa AS ListaPrecio_IDEmpresa, \r\n");
            // The tEstado alias is the only link between the Estado column and the constructor
            // argument of that name. The aliases below with a t prefix (tTipoLista, tTipoPrecios,
            // tTipoRedondeo) follow the same pattern. The constructor line reads the prefixed
            // names.
            c.Append("            T.Estado AS ListaPrecio_tEstado, \r\n");
            c.Append("            T.Tipo_Lista AS ListaPrecio_tTipoLista, \r\n");
            c.Append("            T.Tipo_Precios AS ListaPrecio_tTipoPrecios, \r\n");
            c.Append("            T.Tipo_Redondeo AS ListaPrecio_tTipoRedondeo, \r\n");
            c.Append("            T.Color_Fuente AS ListaPrecio_ColorFuente, \r\n");
            c.Append("            T.Color_Fondo AS ListaPrecio_ColorFondo, \r\n");
            // The column ID_Lista_Precio_Base is aliased ListaPrecio_IDListaBase, a shorter name
            // than the column. The constructor reads exactly this alias, so a rename has to change
            // both places.
            c.Append("            T.ID_Lista_Precio_Base AS ListaPrecio_IDListaBase, \r\n");
            c.Append("            T.ID_Moneda AS ListaPrecio_IDMoneda, \r\n");
            c.Append("            T.ID_Temporada AS ListaPrecio_IDTemporada, \r\n");
            c.Append("            T.Usr_Creacion AS ListaPrecio_UsrCreacion, \r\n");
            c.Append("            T.Fecha_Creacion AS ListaPrecio_FechaCreacion, \r\n");
            c.Append("            T.Usr_Modificacion AS ListaPrecio_UsrModificacion, \r\n");
            c.Append("            T.Fecha_Modificacion AS ListaPrecio_FechaModificacion, \r\n");
            c.Append("            T.Dato1 AS ListaPrecio_Dato1, \r\n");
            c.Append("            T.Dato2 AS ListaPrecio_Dato2, \r\n");
            c.Append("            T.Dato3 AS ListaPrecio_Dato3, \r\n");
            c.Append("            T.Dato4 AS ListaPrecio_Dato4, \r\n");
            c.Append("            T.Dato5 AS ListaPrecio_Dato5, \r\n");
            c.Append("            T.Dato6 AS ListaPrecio_Dato6, \r\n");
            c.Append("            T.Row_Version AS ListaPrecio_RowVersion, \r\n");
            c.Append("            T.Borrado AS ListaPrecio_Borrado, \r\n");
            c.Append("            T.ACTIVE_FOR_REPLICATION AS ListaPrecio_ActiveForReplication, \r\n");
            c.Append("            T.Activa AS ListaPrecio_Activa, \r\n");
            // The constant _from0 column is projected for every row, but the outer constructor
            // never reads it. Removing or renaming it does not change which values reach the
            // entity.
            c.Append("            True AS _from0\r\n");
            // The view reads a single store entity set and has no WHERE clause. Every row of
            // Lista_Precio becomes a ListaPrecio, and an empty table yields an empty set rather
            // than an error.
            c.Append("        FROM MileLioModelStoreContainer.Lista_Precio AS T\r\n");
            // The text ends at the closing alias with no trailing newline. The key is attached on
            // the return below.
            c.Append("    ) AS T1");
            // The key must match the container-qualified entity set name that the framework uses
            // to find this view. The value is the finished query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioSet", c.ToString());
        }
        
        /// <summary>
        /// Returns the view for ListaPrecioBaseSet, built from the Lista_Precio_Base table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView329()
        {
            // The adjacent literals are constants, so the compiler folds them into one string.
            // Unlike the StringBuilder views, no text is assembled at run time. The column
            // ID_Lista_Precio_Base becomes ListaPrecioBase_IDListaPrecioBase, which is the first
            // constructor argument, and ID_Lista_Precio follows second. The constructor arguments
            // and the inner aliases follow the same order, but only the constructor's order is
            // binding.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioBaseSet", "\r\n    SELECT VALUE -- Constructing ListaPrecioBaseSet\r\n        [MileLioModel.ListaPrecioBase](T1." +
                    "ListaPrecioBase_IDListaPrecioBase, T1.ListaPrecioBase_IDListaPrecio, T1.ListaPre" +
                    "cioBase_UsrCreacion, T1.ListaPrecioBase_FechaCreacion, T1.ListaPrecioBase_UsrModif" +
                    "icacion, T1.ListaPrecioBase_FechaModificacion, T1.ListaPrecioBase_Dato1, T1.ListaP" +
                    "recioBase_Dato2, T1.ListaPrecioBase_Dato3, T1.ListaPrecioBase_Dato4, T1.ListaPreci" +
                    "oBase_Dato5, T1.ListaPrecioBase_Dato6, T1.ListaPrecioBase_RowVersion)\r\n    FROM (\r" +
                    "\n        SELECT \r\n            T.ID_Lista_Precio_Base AS ListaPrecioBase_IDListaPrecioBase, " +
                    "\r\n            T.ID_Lista_Precio AS ListaPrecioBase_IDListaPrecio, \r\n            T.Us" +
                    "r_Creacion AS ListaPrecioBase_UsrCreacion, \r\n            T.Fecha_Creacion AS ListaPre" +
                    "cioBase_FechaCreacion, \r\n            T.Usr_Modificacion AS ListaPrecioBase_UsrModificaci" +
                    "on, \r\n            T.Fecha_Modificacion AS ListaPrecioBase_FechaModificacion, \r\n    " +
                    "        T.Dato1 AS ListaPrecioBase_Dato1, \r\n            T.Dato2 AS ListaPrecioBase_Da" +
                    "to2, \r\n            T.Dato3 AS ListaPrecioBase_Dato3, \r\n            T.Dato4 AS ListaP" +
                    "recioBase_Dato4, \r\n            T.Dato5 AS ListaPrecioBase_Dato5, \r\n            T.Dato6" +
                    " AS ListaPrecioBase_Dato6, \r\n            T.Row_Version AS ListaPrecioBase_RowVersion, \r" +
                    "\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Lista_Precio_Base AS T\r\n" +
                    "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for ListaPrecioSucursalSet, built from the Lista_Precio_Sucursal table.
        /// It uses the same two-layer projection as the other views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView330()
        {
            // The bracketed type name in the constructor uses a different model namespace prefix
            // from the ListaPrecio views. It is kept exactly as written, because Entity SQL
            // resolves the constructor by this full name. The column Orden_busqueda keeps its
            // lowercase b in the alias ListaPrecioSucursal_Ordenbusqueda, and the constructor
            // reads that exact spelling. The validity dates come from Vigencia_Desde and
            // Vigencia_Hasta and keep their order as the second and third arguments.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioSucursalSet", "\r\n    SELECT VALUE -- Constructing ListaPrecioSucursalSet\r\n        [IP" +
                    "ointModel.ListaPrecioSucursal](T1.ListaPrecioSucursal_IDListaPrecioSucursal, T1.L" +
                    "istaPrecioSucursal_VigenciaDesde, T1.ListaPrecioSucursal_VigenciaHasta, T1.ListaPr" +
                    "ecioSucursal_IDListaPrecio, T1.ListaPrecioSucursal_IDSucursal, T1.ListaPrecioSucur" +
                    "sal_Ordenbusqueda, T1.ListaPrecioSucursal_UsrCreacion, T1.ListaPrecioSucursal_Fecha" +
                    "Creacion, T1.ListaPrecioSucursal_UsrModificacion, T1.ListaPrecioSucursal_FechaModi" +
                    "ficacion, T1.ListaPrecioSucursal_Dato1, T1.ListaPrecioSucursal_Dato2, T1.ListaPreci" +
                    "oSucursal_Dato3, T1.ListaPrecioSucursal_Dato4, T1.ListaPrecioSucursal_Dato5, T1.List" +
                    "aPrecioSucursal_Dato6, T1.ListaPrecioSucursal_RowVersion)\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.ID_Lista_Precio_Sucursal AS ListaPrecioSucursal_IDListaPrecioSucursal, " +
                    "\r\n            T.Vigencia_Desde AS ListaPrecioSucursal_VigenciaDesde, \r\n            T." +
                    "Vigencia_Hasta AS ListaPrecioSucursal_VigenciaHasta, \r\n            T.ID_Lista_Precio A" +
                    "S ListaPrecioSucursal_IDListaPrecio, \r\n            T.ID_Sucursal AS ListaPrecioSucursa" +
                    "l_IDSucursal, \r\n            T.Orden_busqueda AS ListaPrecioSucursal_Ordenbusqueda, " +
                    "\r\n            T.Usr_Creacion AS ListaPrecioSucursal_UsrCreacion, \r\n            T.Fe" +
                    "cha_Creacion AS ListaPrecioSucursal_FechaCreacion, \r\n            T.Usr_Modificacion AS" +
                    " ListaPrecioSucursal_UsrModificacion, \r\n            T.Fecha_Modificacion AS ListaPrec" +
                    "ioSucursal_FechaModificacion, \r\n            T.Dato1 AS ListaPrecioSucursal_Dato1, \r" +
                    "\n            T.Dato2 AS ListaPrecioSucursal_Dato2, \r\n            T.Dato3 AS ListaPrec" +
                    "ioSucursal_Dato3, \r\n            T.Dato4 AS ListaPrecioSucursal_Dato4, \r\n            T." +
                    "Dato5 AS ListaPrecioSucursal_Dato5, \r\n            T.Dato6 AS ListaPrecioSucursal_Dat" +
                    "o6, \r\n            T.Row_Version AS ListaPrecioSucursal_RowVersion, \r\n            Tru" +
                    "e AS _from0\r\n        FROM MileLioModelStoreContainer.Lista_Precio_Sucursal AS T\r\n    ) A" +
                    "S T1");
        }
        
        /// <summary>
        /// Returns the view for ListaPrecioUsrsAutSet, built from the Lista_Precio_Usrs_Aut table.
        /// It uses the same single-table projection as its neighbours.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView331()
        {
            // The first two constructor arguments are the ID_Lista_Precio and ID_Usuario columns.
            // They are followed by Autorizado and Comentarios, and then the shared audit, Dato and
            // Row_Version columns. The constructor again uses a bracketed full type name. A
            // literal split such as "...ListaPreci" + "oUsrsAut_IDUsuario" joins back into one
            // identifier at compile time.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioUsrsAutSet", "\r\n    SELECT VALUE -- Constructing ListaPrecioUsrsAutSet\r\n        [IP" +
                    "ointModel.ListaPrecioUsrsAut](T1.ListaPrecioUsrsAut_IDListaPrecio, T1.ListaPreci" +
                    "oUsrsAut_IDUsuario, T1.ListaPrecioUsrsAut_Autorizado, T1.ListaPrecioUsrsAut_Comenta" +
                    "rios, T1.ListaPrecioUsrsAut_UsrCreacion, T1.ListaPrecioUsrsAut_FechaCreacion, T1.L" +
                    "istaPrecioUsrsAut_UsrModificacion, T1.ListaPrecioUsrsAut_FechaModificacion, T1.Lis" +
                    "taPrecioUsrsAut_Dato1, T1.ListaPrecioUsrsAut_Dato2, T1.ListaPrecioUsrsAut_Dato3, T1" +
                    ".ListaPrecioUsrsAut_Dato4, T1.ListaPrecioUsrsAut_Dato5, T1.ListaPrecioUsrsAut_Dato6" +
                    ", T1.ListaPrecioUsrsAut_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_" +
                    "Lista_Precio AS ListaPrecioUsrsAut_IDListaPrecio, \r\n            T.ID_Usuario AS ListaP" +
                    "recioUsrsAut_IDUsuario, \r\n            T.Autorizado AS ListaPrecioUsrsAut_Autorizado, " +
                    "\r\n            T.Comentarios AS ListaPrecioUsrsAut_Comentarios, \r\n            T.Usr_C" +
                    "reacion AS ListaPrecioUsrsAut_UsrCreacion, \r\n            T.Fecha_Creacion AS ListaPre" +
                    "cioUsrsAut_FechaCreacion, \r\n            T.Usr_Modificacion AS ListaPrecioUsrsAut_UsrMo" +
                    "dificacion, \r\n            T.Fecha_Modificacion AS ListaPrecioUsrsAut_FechaModificac" +
                    "ion, \r\n            T.Dato1 AS ListaPrecioUsrsAut_Dato1, \r\n            T.Dato2 AS ListaP" +
                    "recioUsrsAut_Dato2, \r\n            T.Dato3 AS ListaPrecioUsrsAut_Dato3, \r\n            T" +
                    ".Dato4 AS ListaPrecioUsrsAut_Dato4, \r\n            T.Dato5 AS ListaPrecioUsrsAut_Dato5" +
                    ", \r\n            T.Dato6 AS ListaPrecioUsrsAut_Dato6, \r\n            T.Row_Version AS L" +
                    "istaPrecioUsrsAut_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelS" +
                    "toreContainer.Lista_Precio_Usrs_Aut AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for LoteSet, a direct projection of the Lote table. The table name in
        /// FROM and the entity name are the same here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView332()
        {
            // The Lote-specific columns Numero, Fecha_Vencimiento and Cantidad sit between ID_Lote
            // and the audit columns, both in the constructor and in the inner SELECT.
            // Fecha_Vencimiento loses its underscore in the alias Lote_FechaVencimiento, which is
            // the name the constructor reads.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.LoteSet", "\r\n    SELECT VALUE -- Constructing LoteSet\r\n        [MileLioModel.Lote](T1." +
                    "Lote_IDLote, T1.Lote_Numero, T1.Lote_FechaVencimiento, T1.Lote_Cantidad, T1.Lote_U" +
                    "srCreacion, T1.Lote_FechaCreacion, T1.Lote_UsrModificacion, T1.Lote_FechaModificaci" +
                    "on, T1.Lote_Dato1, T1.Lote_Dato2, T1.Lote_Dato3, T1.Lote_Dato4, T1.Lote_Dato5, T1.Lo" +
                    "te_Dato6, T1.Lote_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Lot" +
                    "e AS Lote_IDLote, \r\n            T.Numero AS Lote_Numero, \r\n            T.Fecha_Venci" +
                    "miento AS Lote_FechaVencimiento, \r\n            T.Cantidad AS Lote_Cantidad, \r\n     " +
                    "       T.Usr_Creacion AS Lote_UsrCreacion, \r\n            T.Fecha_Creacion AS Lote_Fe" +
                    "chaCreacion, \r\n            T.Usr_Modificacion AS Lote_UsrModificacion, \r\n          " +
                    "  T.Fecha_Modificacion AS Lote_FechaModificacion, \r\n            T.Dato1 AS Lote_Dato" +
                    "1, \r\n            T.Dato2 AS Lote_Dato2, \r\n            T.Dato3 AS Lote_Dato3, \r\n     " +
                    "       T.Dato4 AS Lote_Dato4, \r\n            T.Dato5 AS Lote_Dato5, \r\n            T.D" +
                    "ato6 AS Lote_Dato6, \r\n            T.Row_Version AS Lote_RowVersion, \r\n            T" +
                    "rue AS _from0\r\n        FROM MileLioModelStoreContainer.Lote AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for LugarExhibicionSet, built from the Lugar_Exhibicion table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView333()
        {
            // Borrado is the last constructor argument, after RowVersion, and the inner SELECT
            // lists it in the same place. Because the constructor is positional, adding a property
            // to the entity type means inserting its argument at the matching position on the
            // constructor line, not just adding an alias to the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.LugarExhibicionSet", "\r\n    SELECT VALUE -- Constructing LugarExhibicionSet\r\n        [IPoin" +
                    "tModel.LugarExhibicion](T1.LugarExhibicion_IDLugarExhibicion, T1.LugarExhibicion_N" +
                    "ombre, T1.LugarExhibicion_Descripcion, T1.LugarExhibicion_UsrCreacion, T1.LugarExhi" +
                    "bicion_FechaCreacion, T1.LugarExhibicion_UsrModificacion, T1.LugarExhibicion_FechaM" +
                    "odificacion, T1.LugarExhibicion_Dato1, T1.LugarExhibicion_Dato2, T1.LugarExhibicion" +
                    "_Dato3, T1.LugarExhibicion_Dato4, T1.LugarExhibicion_Dato5, T1.LugarExhibicion_Dato6" +
                    ", T1.LugarExhibicion_RowVersion, T1.LugarExhibicion_Borrado)\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.ID_Lugar_Exhibicion AS LugarExhibicion_IDLugarExhibicion, \r\n   " +
                    "         T.Nombre AS LugarExhibicion_Nombre, \r\n            T.Descripcion AS Lugar" +
                    "Exhibicion_Descripcion, \r\n            T.Usr_Creacion AS LugarExhibicion_UsrCreacion" +
                    ", \r\n            T.Fecha_Creacion AS LugarExhibicion_FechaCreacion, \r\n            T.Us" +
                    "r_Modificacion AS LugarExhibicion_UsrModificacion, \r\n            T.Fecha_Modificacio" +
                    "n AS LugarExhibicion_FechaModificacion, \r\n            T.Dato1 AS LugarExhibicion_Dat" +
                    "o1, \r\n            T.Dato2 AS LugarExhibicion_Dato2, \r\n            T.Dato3 AS Lugar" +
                    "Exhibicion_Dato3, \r\n            T.Dato4 AS LugarExhibicion_Dato4, \r\n            T.Dat" +
                    "o5 AS LugarExhibicion_Dato5, \r\n            T.Dato6 AS LugarExhibicion_Dato6, \r\n      " +
                    "      T.Row_Version AS LugarExhibicion_RowVersion, \r\n            T.Borrado AS LugarExh" +
                    "ibicion_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContain" +
                    "er.Lugar_Exhibicion AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for MailingSet, a projection of the Mailing table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView334()
        {
            // Several columns lose their underscores in the alias, for example
            // Destinatarios_Adicionales becomes Mailing_DestinatariosAdicionales and Mail_Body
            // becomes Mailing_MailBody. The foreign-key style columns ID_Campana_Publicitaria and
            // ID_Empresa come just before the audit columns. All of these pass through unchanged,
            // with no conversion or filtering in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MailingSet", "\r\n    SELECT VALUE -- Constructing MailingSet\r\n        [MileLioMode" +
                    "l.Mailing](T1.Mailing_IDMailing, T1.Mailing_Nombre, T1.Mailing_Descripcion, T1.Mail" +
                    "ing_DestinatariosAdicionales, T1.Mailing_Fecha, T1.Mailing_MailBody, T1.Mailing_IDC" +
                    "ampanaPublicitaria, T1.Mailing_IDEmpresa, T1.Mailing_UsrCreacion, T1.Mailing_FechaCr" +
                    "eacion, T1.Mailing_UsrModificacion, T1.Mailing_FechaModificacion, T1.Mailing_Dato1, " +
                    "T1.Mailing_Dato2, T1.Mailing_Dato3, T1.Mailing_Dato4, T1.Mailing_Dato5, T1.Mailing_" +
                    "Dato6, T1.Mailing_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Ma" +
                    "iling AS Mailing_IDMailing, \r\n            T.Nombre AS Mailing_Nombre, \r\n            T" +
                    ".Descripcion AS Mailing_Descripcion, \r\n            T.Destinatarios_Adicionales AS Mai" +
                    "ling_DestinatariosAdicionales, \r\n            T.Fecha AS Mailing_Fecha, \r\n            " +
                    "T.Mail_Body AS Mailing_MailBody, \r\n            T.ID_Campana_Publicitaria AS Mailing_ID" +
                    "CampanaPublicitaria, \r\n            T.ID_Empresa AS Mailing_IDEmpresa, \r\n          " +
                    "  T.Usr_Creacion AS Mailing_UsrCreacion, \r\n            T.Fecha_Creacion AS Mailing_" +
                    "FechaCreacion, \r\n            T.Usr_Modificacion AS Mailing_UsrModificacion, \r\n       " +
                    "     T.Fecha_Modificacion AS Mailing_FechaModificacion, \r\n            T.Dato1 AS Mail" +
                    "ing_Dato1, \r\n            T.Dato2 AS Mailing_Dato2, \r\n            T.Dato3 AS Mailing_Da" +
                    "to3, \r\n            T.Dato4 AS Mailing_Dato4, \r\n            T.Dato5 AS Mailing_Dato5, " +
                    "\r\n            T.Dato6 AS Mailing_Dato6, \r\n            T.Row_Version AS Mailing_RowVer" +
                    "sion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Mailing A" +
                    "S T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for ModificacionPrecioSKUSet, built from the Modificacion_Precio_SKU
        /// table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView335()
        {
            // This view carries no Dato columns, so RowVersion follows directly after
            // FechaModificacion in both the constructor and the inner SELECT. Valor_Nuevo comes
            // before Valor_Anterior, and that order has to match the entity's property order
            // because the constructor binds by position.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ModificacionPrecioSKUSet", "\r\n    SELECT VALUE -- Constructing ModificacionPrecioSKUSet\r\n " +
                    "       [MileLioModel.ModificacionPrecioSKU](T1.ModificacionPrecioSKU_IDModificacionPre" +
                    "cioSKU, T1.ModificacionPrecioSKU_Descripcion, T1.ModificacionPrecioSKU_ValorNuevo, " +
                    "T1.ModificacionPrecioSKU_ValorAnterior, T1.ModificacionPrecioSKU_IDSKUEmpresa, T1.M" +
                    "odificacionPrecioSKU_IDListaPrecio, T1.ModificacionPrecioSKU_UsrCreacion, T1.Modifi" +
                    "cacionPrecioSKU_FechaCreacion, T1.ModificacionPrecioSKU_UsrModificacion, T1.Modifica" +
                    "cionPrecioSKU_FechaModificacion, T1.ModificacionPrecioSKU_RowVersion)\r\n    FROM (\r\n" +
                    "        SELECT \r\n            T.ID_Modificacion_Precio_SKU AS ModificacionPrecioSKU_" +
                    "IDModificacionPrecioSKU, \r\n            T.Descripcion AS ModificacionPrecioSKU_Descr" +
                    "ipcion, \r\n            T.Valor_Nuevo AS ModificacionPrecioSKU_ValorNuevo, \r\n        " +
                    "    T.Valor_Anterior AS ModificacionPrecioSKU_ValorAnterior, \r\n            T.ID_SKU_E" +
                    "mpresa AS ModificacionPrecioSKU_IDSKUEmpresa, \r\n            T.ID_Lista_Precio AS Modi" +
                    "ficacionPrecioSKU_IDListaPrecio, \r\n            T.Usr_Creacion AS ModificacionPrecioSK" +
                    "U_UsrCreacion, \r\n            T.Fecha_Creacion AS ModificacionPrecioSKU_FechaCreacion, \r" +
                    "\n            T.Usr_Modificacion AS ModificacionPrecioSKU_UsrModificacion, \r\n         " +
                    "   T.Fecha_Modificacion AS ModificacionPrecioSKU_FechaModificacion, \r\n            T.R" +
                    "ow_Version AS ModificacionPrecioSKU_RowVersion, \r\n            True AS _from0\r\n        F" +
                    "ROM MileLioModelStoreContainer.Modificacion_Precio_SKU AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for MonedaSet, a projection of the Moneda table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView336()
        {
            // The whole query is one literal with no concatenation, so it can be edited as a
            // single string. Tipo_Redondeo is aliased Moneda_tTipoRedondeo, following the same
            // t-prefix pattern as the ListaPrecio view. The column Simbolo comes before Codigo in
            // both layers.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MonedaSet", "\r\n    SELECT VALUE -- Constructing MonedaSet\r\n        [MileLioModel.Moneda](T1.Moneda_IDMoneda, T1.Moneda_Nombre, T1.Moneda_Simbolo, T1.Moneda_Codigo, T1.Moneda_tTipoRedondeo, T1.Moneda_UsrCreacion, T1.Moneda_FechaCreacion, T1.Moneda_UsrModificacion, T1.Moneda_FechaModificacion, T1.Moneda_Dato1, T1.Moneda_Dato2, T1.Moneda_Dato3, T1.Moneda_Dato4, T1.Moneda_Dato5, T1.Moneda_Dato6, T1.Moneda_RowVersion, T1.Moneda_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Moneda AS Moneda_IDMoneda, \r\n            T.Nombre AS Moneda_Nombre, \r\n            T.Simbolo AS Moneda_Simbolo, \r\n            T.Codigo AS Moneda_Codigo, \r\n            T.Tipo_Redondeo AS Moneda_tTipoRedondeo, \r\n            T.Usr_Creacion AS Moneda_UsrCreacion, \r\n            T.Fecha_Creacion AS Moneda_FechaCreacion, \r\n            T.Usr_Modificacion AS Moneda_UsrModificacion, \r\n            T.Fecha_Modificacion AS Moneda_FechaModificacion, \r\n            T.Dato1 AS Moneda_Dato1, \r\n            T.Dato2 AS Moneda_Dato2, \r\n            T.Dato3 AS Moneda_Dato3, \r\n            T.Dato4 AS Moneda_Dato4, \r\n            T.Dato5 AS Moneda_Dato5, \r\n            T.Dato6 AS Moneda_Dato6, \r\n            T.Row_Version AS Moneda_RowVersion, \r\n            T.Borrado AS Moneda_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Moneda AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for MonedaCotizacionSet, built from the Moneda_Cotizacion table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView337()
        {
            // The constructor order is key, Fecha, Compra, Venta, then the IDMoneda and IDSucursal
            // references, then the audit columns. Compra and Venta are separate columns passed
            // through as they are, and the query computes nothing from them.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MonedaCotizacionSet", "\r\n    SELECT VALUE -- Constructing MonedaCotizacionSet\r\n        [MileLioModel.MonedaCotizacion](T1.MonedaCotizacion_IDMonedaCotizacion, T1.MonedaCotizacion_Fecha, T1.MonedaCotizacion_Compra, T1.MonedaCotizacion_Venta, T1.MonedaCotizacion_IDMoneda, T1.MonedaCotizacion_IDSucursal, T1.MonedaCotizacion_UsrCreacion, T1.MonedaCotizacion_FechaCreacion, T1.MonedaCotizacion_UsrModificacion, T1.MonedaCotizacion_FechaModificacion, T1.MonedaCotizacion_Dato1, T1.MonedaCotizacion_Dato2, T1.MonedaCotizacion_Dato3, T1.MonedaCotizacion_Dato4, T1.MonedaCotizacion_Dato5, T1.MonedaCotizacion_Dato6, T1.MonedaCotizacion_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Moneda_Cotizacion AS MonedaCotizacion_IDMonedaCotizacion, \r\n            T.Fecha AS MonedaCotizacion_Fecha, \r\n            T.Compra AS MonedaCotizacion_Compra, \r\n            T.Venta AS MonedaCotizacion_Venta, \r\n            T.ID_Moneda AS MonedaCotizacion_IDMoneda, \r\n            T.ID_Sucursal AS MonedaCotizacion_IDSucursal, \r\n            T.Usr_Creacion AS MonedaCotizacion_UsrCreacion, \r\n            T.Fecha_Creacion AS MonedaCotizacion_FechaCreacion, \r\n            T.Usr_Modificacion AS MonedaCotizacion_UsrModificacion, \r\n            T.Fecha_Modificacion AS MonedaCotizacion_FechaModificacion, \r\n            T.Dato1 AS MonedaCotizacion_Dato1, \r\n            T.Dato2 AS MonedaCotizacion_Dato2, \r\n            T.Dato3 AS MonedaCotizacion_Dato3, \r\n            T.Dato4 AS MonedaCotizacion_Dato4, \r\n            T.Dato5 AS MonedaCotizacion_Dato5, \r\n            T.Dato6 AS MonedaCotizacion_Dato6, \r\n            T.Row_Version AS MonedaCotizacion_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Moneda_Cotizacion AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for MotivoReimpresionDocumentoSet, built from the
        /// Motivo_Reimpresion_Documento table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView338()
        {
            // The key column ID_Motivo_Reimp_Doc keeps its abbreviated form in the alias
            // MotivoReimpresionDocumento_IDMotivoReimpDoc. As in the other views, Borrado follows
            // RowVersion as the final argument. The "--" comment at the start again relies on the
            // CRLF that follows it to end before the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MotivoReimpresionDocumentoSet", "\r\n    SELECT VALUE -- Constructing MotivoReimpresionDocumentoSet\r" +
                    "\n        [MileLioModel.MotivoReimpresionDocumento](T1.MotivoReimpresionDocumento_ID" +
                    "MotivoReimpDoc, T1.MotivoReimpresionDocumento_Motivo, T1.MotivoReimpresionDocument" +
                    "o_Descripcion, T1.MotivoReimpresionDocumento_UsrCreacion, T1.MotivoReimpresionDocum" +
                    "ento_FechaCreacion, T1.MotivoReimpresionDocumento_UsrModificacion, T1.MotivoReimpre" +
                    "sionDocumento_FechaModificacion, T1.MotivoReimpresionDocumento_Dato1, T1.MotivoReim" +
                    "presionDocumento_Dato2, T1.MotivoReimpresionDocumento_Dato3, T1.MotivoReimpresionDoc" +
                    "umento_Dato4, T1.MotivoReimpresionDocumento_Dato5, T1.MotivoReimpresionDocumento_Dat" +
                    "o6, T1.MotivoReimpresionDocumento_RowVersion, T1.MotivoReimpresionDocumento_Borrado)" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.ID_Motivo_Reimp_Doc AS MotivoReimpresi" +
                    "onDocumento_IDMotivoReimpDoc, \r\n            T.Motivo AS MotivoReimpresionDocumento_Moti" +
                    "vo, \r\n            T.Descripcion AS MotivoReimpresionDocumento_Descripcion, \r\n        " +
                    "    T.Usr_Creacion AS MotivoReimpresionDocumento_UsrCreacion, \r\n            T.Fecha_" +
                    "Creacion AS MotivoReimpresionDocumento_FechaCreacion, \r\n            T.Usr_Modificacion" +
                    " AS MotivoReimpresionDocumento_UsrModificacion, \r\n            T.Fecha_Modificacion AS " +
                    "MotivoReimpresionDocumento_FechaModificacion, \r\n            T.Dato1 AS MotivoReimpresi" +
                    "onDocumento_Dato1, \r\n            T.Dato2 AS MotivoReimpresionDocumento_Dato2, \r\n      " +
                    "      T.Dato3 AS MotivoReimpresionDocumento_Dato3, \r\n            T.Dato4 AS Motivo" +
                    "ReimpresionDocumento_Dato4, \r\n            T.Dato5 AS MotivoReimpresionDocumento_Dato5" +
                    ", \r\n            T.Dato6 AS MotivoReimpresionDocumento_Dato6, \r\n            T.Row_Ver" +
                    "sion AS MotivoReimpresionDocumento_RowVersion, \r\n            T.Borrado AS MotivoReimpre" +
                    "sionDocumento_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreCont" +
                    "ainer.Motivo_Reimpresion_Documento AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for MovimientoCajaSet with a StringBuilder, like GetView328. The text is
        /// assembled on each call from one fragment per line.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView339()
        {
            // The capacity is presizing only. If the query text exceeds it, the builder grows and
            // the result does not change.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2805);
            c.Append("\r\n");
            c.Append("    SELECT VALUE -- Constructing MovimientoCajaSet\r\n");
            // The whole constructor call is one fragment. Its arguments follow MovimientoCaja's
            // property order, not the order of the store table. The fields added after RowVersion
            // (from Manual to NroComprobante) must stay in this position to line up with their
            // properties.
            c.Append("        [MileLioModel.MovimientoCaja](T1.MovimientoCaja_IDMovimientoCaja, T1.MovimientoCaja_Descripcion, T1.MovimientoCaja_FechaHora, T1.MovimientoCaja_Monto, T1.MovimientoCaja_IDCaja, T1.MovimientoCaja_IDTipoMovimientoCaja, T1.MovimientoCaja_IDTipoMedioPago, T1.MovimientoCaja_IDMoneda, T1.MovimientoCaja_IDDocumento, T1.MovimientoCaja_UsrCreacion, T1.MovimientoCaja_FechaCreacion, T1.MovimientoCaja_UsrModificacion, T1.MovimientoCaja_FechaModificacion, T1.MovimientoCaja_Dato1, T1.MovimientoCaja_Dato2, T1.MovimientoCaja_Dato3, T1.MovimientoCaja_Dato4, T1.MovimientoCaja_Dato5, T1.MovimientoCaja_Dato6, T1.MovimientoCaja_RowVersion, T1.MovimientoCaja_Manual, T1.MovimientoCaja_Extornado, T1.MovimientoCaja_Cotizacion, T1.MovimientoCaja_IDArqueoApertura, T1.MovimientoCaja_IDPlanPagos, T1.MovimientoCaja_IDTipoDocVale, T1.MovimientoCaja_BatchID, T1.MovimientoCaja_IDFacturaMedioPago, T1.MovimientoCaja_NroComprobante)\r\n");
            c.Append("    FROM (\r\n");
            c.Append("        SELECT \r\n");
            // From here on, each Append adds one column with its alias. Each fragment ends in a
            // comma and CRLF, except the last one (_from0) before FROM.
            c.Append("            T.ID_Movimiento_Caja AS MovimientoCaja_IDMovimientoCaja, \r\n");
            c.Append("            T.Descripcion AS MovimientoCaja_Descripcion, \r\n");
            c.Append("            T.Fecha_Hora AS MovimientoCaja_FechaHora, \r\n");
            c.Append("            T.Monto AS MovimientoCaja_Monto, \r\n");
            c.Append("            T.ID_Caja AS MovimientoCaja_IDCaja, \r\n");
            c.Append("            T.ID_Tipo_Movimiento_Caja AS MovimientoCaja_IDTipoMovimientoCaja, \r\n");
            c.Append("            T.ID_Tipo_Medio_Pago AS MovimientoCaja_IDTipoMedioPago, \r\n");
            c.Append("            T.ID_Moneda AS MovimientoCaja_IDMoneda, \r\n");
            c.Append("            T.ID_Documento AS MovimientoCaja_IDDocumento, \r\n");
            c.Append("            T.Usr_Creacion AS MovimientoCaja_UsrCreacion, \r\n");
            c.Append("            T.Fecha_Creacion AS MovimientoCaja_FechaCreacion, \r\n");
            c.Append("            T.Usr_Modificacion AS MovimientoCaja_UsrModificacion, \r\n");
            c.Append("            T.Fecha_Modificacion AS MovimientoCaja_FechaModificacion, \r\n");
            c.Append("            T.Dato1 AS MovimientoCaja_Dato1, \r\n");
            c.Append("            T.Dato2 AS MovimientoCaja_Dato2, \r\n");
            c.Append("            T.Dato3 AS MovimientoCaja_Dato3, \r\n");
            c.Append("            T.Dato4 AS MovimientoCaja_Dato4, \r\n");
            c.Append("            T.Dato5 AS MovimientoCaja_Dato5, \r\n");
            c.Append("            T.Dato6 AS MovimientoCaja_Dato6, \r\n");
            c.Append("            T.Row_Version AS MovimientoCaja_RowVersion, \r\n");
            // Manual, Extornado and Cotizacion follow Row_Version in the inner SELECT as well.
            // Keeping both layers in the same order makes it easy to check them side by side,
            // although the inner order itself is not binding.
            c.Append("            T.Manual AS MovimientoCaja_Manual, \r\n");
            c.Append("            T.Extornado AS MovimientoCaja_Extornado, \r\n");
            c.Append("            T.Cotizacion AS MovimientoCaja_Cotizacion, \r\n");
            c.Append("            T.ID_Arqueo_Apertura AS MovimientoCaja_IDArqueoApertura, \r\n");
            c.Append("            T.ID_Plan_Pagos AS MovimientoCaja_IDPlanPagos, \r\n");
            c.Append("            T.ID_Tipo_Doc_Vale AS MovimientoCaja_IDTipoDocVale, \r\n");
            // The store column Bach_ID feeds the alias MovimientoCaja_BatchID, which is the name
            // the constructor reads. A change to the table's column name only needs to touch the
            // left side of this AS.
            c.Append("            T.Bach_ID AS MovimientoCaja_BatchID, \r\n");
            c.Append("            T.ID_Factura_Medio_Pago AS MovimientoCaja_IDFacturaMedioPago, \r\n");
            c.Append("            T.Nro_Comprobante AS MovimientoCaja_NroComprobante, \r\n");
            // As in the other views, the constant _from0 column is projected but the outer
            // constructor never reads it.
            c.Append("            True AS _from0\r\n");
            // The query reads only Movimiento_Caja with no filter, so every row becomes a
            // MovimientoCaja.
            c.Append("        FROM MileLioModelStoreContainer.Movimiento_Caja AS T\r\n");
            c.Append("    ) AS T1");
            // The key pairs this text with MovimientoCajaSet. The builder is used once and
            // discarded after ToString.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MovimientoCajaSet", c.ToString());
        }

        #endregion
    }
}
