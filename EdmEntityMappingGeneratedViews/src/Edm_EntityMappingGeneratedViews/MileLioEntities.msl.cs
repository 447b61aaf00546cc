    /*
     * Supplies Entity Framework with ready-made Entity SQL query views for ten entity sets, so
     * each set's rows can be read from one store table without the mapping being worked out at run
     * time. Every private method is independent and keeps no state: it returns a pair whose key
     * names the entity set in the MileLioEntities container and whose value is the view text, with
     * nothing cached between calls. Each view reads one table of MileLioModelStoreContainer with no
     * filter. An inner SELECT renames every column to an entity-prefixed alias, and an outer
     * SELECT VALUE passes those aliases by position to the entity type's constructor. Some views
     * are assembled with a StringBuilder and others are written as one verbatim literal; both
     * produce the same shape of query.
     */
    namespace Edm_EntityMappingGeneratedViews
    {
        public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
        {
            /// <summary>
            /// 
            /// SELECT VALUE -- Constructing TipoMovimientoCajaEmpresaSet
            ///     [MileLioModel.TipoMovimientoCajaEmpresa](T1.TipoMovimientoCajaEmpresa_IDTipoMovimientoCajaEmpresa, T1.TipoMovimientoCajaEmpresa_IDTipoMovimientoCaja, T1.TipoMovimientoCajaEmpresa_IDEmpresa, T1.TipoMovimientoCajaEmpresa_IDMoneda, T1.TipoMovimientoCajaEmpresa_IDCuentaContable, T1.TipoMovimientoCajaEmpresa_UsrCreacion, T1.TipoMovimientoCajaEmpresa_FechaCreacion, T1.TipoMovimientoCajaEmpresa_UsrModificacion, T1.TipoMovimientoCajaEmpresa_FechaModificacion, T1.TipoMovimientoCajaEmpresa_Dato1, T1.TipoMovimientoCajaEmpresa_Dato2, T1.TipoMovimientoCajaEmpresa_Dato3, T1.TipoMovimientoCajaEmpresa_Dato4, T1.TipoMovimientoCajaEmpresa_Dato5, T1.TipoMovimientoCajaEmpresa_Dato6, T1.TipoMovimientoCajaEmpresa_RowVersion)
            ///     FROM (
            ///         SELECT 
            ///             T.ID_Tipo_Movimiento_Caja_Empresa AS TipoMovimientoCajaEmpresa_IDTipoMovimientoCajaEmpresa, 
            ///             T.ID_Tipo_Movimiento_Caja AS TipoMovimientoCajaEmpresa_IDTipoMovimientoCaja, 
            ///             T.ID_Empresa AS TipoMovimientoCajaEmpresa_IDEmpresa, 
            ///             T.ID_Moneda AS TipoMovimientoCajaEmpresa_IDMoneda, 
            ///             T.ID_Cuenta_Contable AS TipoMovimientoCajaEmpresa_IDCuentaContable, 
            ///             T.Usr_Creacion AS TipoMovimientoCajaEmpresa_UsrCreacion, 
            ///             T.Fecha_Creacion AS TipoMovimientoCajaEmpresa_FechaCreacion, 
            ///             T.Usr_Modificacion AS TipoMovimientoCajaEmpresa_UsrModificacion, 
            ///             T.Fecha_Modificacion AS TipoMovimientoCajaEmpresa_FechaModificacion, 
            ///             T.Dato1 AS TipoMovimientoCajaEmpresa_Dato1, 
            ///             T.Dato2 AS TipoMovimientoCajaEmpresa_Dato2, 
            ///             T.Dato3 AS TipoMovimientoCajaEmpresa_Dato3, 
            ///             T.Dato4 AS TipoMovimientoCajaEmpresa_Dato4, 
            ///             T.Dato5 AS TipoMovimientoCajaEmpresa_Dato5, 
            ///             T.Dato6 AS TipoMovimientoCajaEmpresa_Dato6, 
            ///             T.Row_Version AS TipoMovimientoCajaEmpresa_RowVersion, 
            ///             True AS _from0
            ///         FROM MileLioModelStoreContainer.Tipo_Movimiento_Caja_Empresa AS T
            ///     ) AS T1
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView431()
            {
                // Starts the TipoMovimientoCajaEmpresaSet view. The capacity argument only
                // presizes the buffer. If the appended text turns out longer, StringBuilder grows
                // on its own, so editing the query never requires changing this number for the
                // result to be correct.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(2064);
                builder.Append("");
                // The view text opens with a line break, like the verbatim-literal views further
                // down, which start with a newline right after the opening quote. Leading
                // whitespace has no effect on how Entity SQL parses the query.
                builder.Append("\r\n");
                // The -- comment runs to the end of its line, so the trailing \r\n here is
                // required. Without it, the constructor call and FROM clause appended next would
                // be swallowed by the comment and the view would have no projection.
                builder.Append("    SELECT VALUE -- Constructing TipoMovimientoCajaEmpresaSet\r\n");
                // The constructor takes its sixteen arguments by position, in the order of the
                // entity type's properties. Reordering aliases here would assign values to the
                // wrong properties even if every name stayed valid. SELECT VALUE returns the
                // constructed entity itself rather than a row wrapping it.
                builder.Append("        [MileLioModel.TipoMovimientoCajaEmpresa](T1.TipoMovimientoCajaEmpresa_IDTipoMovimientoCaja");
                // Pieces are cut at fixed widths, not at token boundaries. The previous piece ends
                // with TipoMovimientoCajaEmpresa_IDTipoMovimientoCaja and this one starts with
                // Empresa, which together form the key alias. Always edit the joined text, never
                // one fragment alone.
                builder.Append("Empresa, T1.TipoMovimientoCajaEmpresa_IDTipoMovimientoCaja, T1.TipoMovimientoC");
                builder.Append("ajaEmpresa_IDEmpresa, T1.TipoMovimientoCajaEmpresa_IDMoneda, T1.TipoMovimientoCa");
                builder.Append("jaEmpresa_IDCuentaContable, T1.TipoMovimientoCajaEmpresa_UsrCreacion, T1.TipoMov");
                // Any property rename has to change its alias in two places: in this constructor
                // list and in the inner SELECT that produces it. Otherwise the outer query refers
                // to a column T1 does not have.
                builder.Append("imientoCajaEmpresa_FechaCreacion, T1.TipoMovimientoCajaEmpresa_UsrModificacion, ");
                builder.Append("T1.TipoMovimientoCajaEmpresa_FechaModificacion, T1.TipoMovimientoCajaEmpresa_Dat");
                builder.Append("o1, T1.TipoMovimientoCajaEmpresa_Dato2, T1.TipoMovimientoCajaEmpresa_Dato3, T1.T");
                builder.Append("ipoMovimientoCajaEmpresa_Dato4, T1.TipoMovimientoCajaEmpresa_Dato5, T1.TipoMovim");
                // The closing parenthesis ends the argument list after RowVersion, the sixteenth
                // value. The inner SELECT yields seventeen columns; the extra one, _from0, is
                // never passed to the constructor.
                builder.Append("ientoCajaEmpresa_Dato6, T1.TipoMovimientoCajaEmpresa_RowVersion)\r\n");
                // FROM wraps a derived table that the final append aliases T1. The outer
                // projection reads only through T1, so every value it uses must be given an alias
                // inside.
                builder.Append("    FROM (\r\n");
                builder.Append("        SELECT \r\n");
                // Store column names use underscores, while aliases are the entity type name plus
                // the property name. ID_Tipo_Movimiento_Caja_Empresa becomes
                // TipoMovimientoCajaEmpresa_IDTipoMovimientoCajaEmpresa, again split across two
                // appends (...Ca here and jaEmpresa next).
                builder.Append("            T.ID_Tipo_Movimiento_Caja_Empresa AS TipoMovimientoCajaEmpresa_IDTipoMovimientoCa");
                builder.Append("jaEmpresa, \r\n");
                // Each select item ends with a comma and \r\n. Adding or removing a column means
                // keeping exactly one comma between items and none after the last item, _from0.
                builder.Append("            T.ID_Tipo_Movimiento_Caja AS TipoMovimientoCajaEmpresa_IDTipoMovimientoCaja, \r\n");
                builder.Append("            T.ID_Empresa AS TipoMovimientoCajaEmpresa_IDEmpresa, \r\n");
                builder.Append("            T.ID_Moneda AS TipoMovimientoCajaEmpresa_IDMoneda, \r\n");
                // ID_Empresa, ID_Moneda and ID_Cuenta_Contable are copied as plain values. The
                // view performs no join, so this query neither checks nor loads the rows they
                // refer to.
                builder.Append("            T.ID_Cuenta_Contable AS TipoMovimientoCajaEmpresa_IDCuentaContable, \r\n");
                // Usr_Creacion through Fecha_Modificacion and Dato1 to Dato6 pass through
                // unchanged. The view applies no conversion, so each property receives the column
                // value exactly as stored.
                builder.Append("            T.Usr_Creacion AS TipoMovimientoCajaEmpresa_UsrCreacion, \r\n");
                builder.Append("            T.Fecha_Creacion AS TipoMovimientoCajaEmpresa_FechaCreacion, \r\n");
                builder.Append("            T.Usr_Modificacion AS TipoMovimientoCajaEmpresa_UsrModificacion, \r\n");
                builder.Append("            T.Fecha_Modificacion AS TipoMovimientoCajaEmpresa_FechaModificacion, \r\n");
                builder.Append("            T.Dato1 AS TipoMovimientoCajaEmpresa_Dato1, \r\n");
                builder.Append("            T.Dato2 AS TipoMovimientoCajaEmpresa_Dato2, \r\n");
                builder.Append("            T.Dato3 AS TipoMovimientoCajaEmpresa_Dato3, \r\n");
                builder.Append("            T.Dato4 AS TipoMovimientoCajaEmpresa_Dato4, \r\n");
                builder.Append("            T.Dato5 AS TipoMovimientoCajaEmpresa_Dato5, \r\n");
                builder.Append("            T.Dato6 AS TipoMovimientoCajaEmpresa_Dato6, \r\n");
                // Row_Version is read like any other column; nothing in this view compares or
                // changes it.
                builder.Append("            T.Row_Version AS TipoMovimientoCajaEmpresa_RowVersion, \r\n");
                // _from0 is the constant True on every row. It is produced in the inner query but
                // left out of the constructor, so it never reaches the entity.
                builder.Append("            True AS _from0\r\n");
                // The table is named through the store container. With no WHERE clause, every row
                // becomes one TipoMovimientoCajaEmpresa: a table of 50 rows yields a set of 50
                // entities, and an empty table yields an empty set.
                builder.Append("        FROM MileLioModelStoreContainer.Tipo_Movimiento_Caja_Empresa AS T\r\n");
                // No \r\n follows, so the returned text ends exactly at ") AS T1" with no trailing
                // line break.
                builder.Append("    ) AS T1");
                // The key is the container name, a dot, and the set name. It ties this query text
                // to TipoMovimientoCajaEmpresaSet, so it has to change together with the set's
                // name in the model.
                return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoMovimientoCajaEmpresaSet", builder.ToString());
            }
            /// <summary>
            /// 
            /// SELECT VALUE -- Constructing PaisSet
            ///     [MileLioModel.Pais](T1.Pais_IDPais, T1.Pais_Nombre, T1.Pais_UsrCreacion, T1.Pais_FechaCreacion, T1.Pais_UsrModificacion, T1.Pais_FechaModificacion, T1.Pais_Dato1, T1.Pais_Dato2, T1.Pais_Dato3, T1.Pais_Dato4, T1.Pais_Dato5, T1.Pais_Dato6, T1.Pais_RowVersion)
            ///     FROM (
            ///         SELECT 
            ///             T.ID_Pais AS Pais_IDPais, 
            ///             T.Nombre AS Pais_Nombre, 
            ///             T.Usr_Creacion AS Pais_UsrCreacion, 
            ///             T.Fecha_Creacion AS Pais_FechaCreacion, 
            ///             T.Usr_Modificacion AS Pais_UsrModificacion, 
            ///             T.Fecha_Modificacion AS Pais_FechaModificacion, 
            ///             T.Dato1 AS Pais_Dato1, 
            ///             T.Dato2 AS Pais_Dato2, 
            ///             T.Dato3 AS Pais_Dato3, 
            ///             T.Dato4 AS Pais_Dato4, 
            ///             T.Dato5 AS Pais_Dato5, 
            ///             T.Dato6 AS Pais_Dato6, 
            ///             T.Row_Version AS Pais_RowVersion, 
            ///             True AS _from0
            ///         FROM MileLioModelStoreContainer.Pais AS T
            ///     ) AS T1
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView432()
            {
                // Returns the PaisSet view as one verbatim literal instead of appended pieces.
                // Line breaks inside the literal become part of the string. That matters for the
                // -- comment on the first query line: the constructor call has to stay on a new
                // line after it. Thirteen properties, IDPais through RowVersion, are passed by
                // position, and Nombre is the only column besides the audit, Dato and Row_Version
                // fields. Inside a @ literal the only escape is writing two quote characters for
                // one, so any quoted text added here must follow that rule.
                return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PaisSet", @"
    SELECT VALUE -- Constructing PaisSet
        [MileLioModel.Pais](T1.Pais_IDPais, T1.Pais_Nombre, T1.Pais_UsrCreacion, T1.Pais_FechaCreacion, T1.Pais_UsrModificacion, T1.Pais_FechaModificacion, T1.Pais_Dato1, T1.Pais_Dato2, T1.Pais_Dato3, T1.Pais_Dato4, T1.Pais_Dato5, T1.Pais_Dato6, T1.Pais_RowVersion)
    FROM (
        SELECT 
            T.ID_Pais AS Pais_IDPais, 
            T.Nombre AS Pais_Nombre, 
            T.Usr_Creacion AS Pais_UsrCreacion, 
            T.Fecha_Creacion AS Pais_FechaCreacion, 
            T.Usr_Modificacion AS Pais_UsrModificacion, 
            T.Fecha_Modificacion AS Pais_FechaModificacion, 
            T.Dato1 AS Pais_Dato1, 
            T.Dato2 AS Pais_Dato2, 
            T.Dato3 AS Pais_Dato3, 
            T.Dato4 AS Pais_Dato4, 
            T.Dato5 AS Pais_Dato5, 
            T.Dato6 AS Pais_Dato6, 
            T.Row_Version AS Pais_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Pais AS T
    ) AS T1");
            }
            /// <summary>
            /// 
            /// SELECT VALUE -- Constructing IdentificacionTarjetaBancoSet
            ///     [MileLioModel.IdentificacionTarjetaBanco](T1.IdentificacionTarjetaBanco_IDIdentificacionTarjetaBanco, T1.IdentificacionTarjetaBanco_BINTarjeta, T1.IdentificacionTarjetaBanco_LargoNumero, T1.IdentificacionTarjetaBanco_IDTarjetaCredito, T1.IdentificacionTarjetaBanco_IDBanco, T1.IdentificacionTarjetaBanco_IDPais, T1.IdentificacionTarjetaBanco_UsrCreacion, T1.IdentificacionTarjetaBanco_FechaCreacion, T1.IdentificacionTarjetaBanco_UsrModificacion, T1.IdentificacionTarjetaBanco_FechaModificacion, T1.IdentificacionTarjetaBanco_Dato1, T1.IdentificacionTarjetaBanco_Dato2, T1.IdentificacionTarjetaBanco_Dato3, T1.IdentificacionTarjetaBanco_Dato4, T1.IdentificacionTarjetaBanco_Dato5, T1.IdentificacionTarjetaBanco_Dato6, T1.IdentificacionTarjetaBanco_RowVersion)
            ///     FROM (
            ///         SELECT 
            ///             T.ID_Identificacion_Tarjeta_Banco AS IdentificacionTarjetaBanco_IDIdentificacionTarjetaBanco, 
            ///             T.BIN_Tarjeta AS IdentificacionTarjetaBanco_BINTarjeta, 
            ///             T.Largo_Numero AS IdentificacionTarjetaBanco_LargoNumero, 
            ///             T.ID_Tarjeta AS IdentificacionTarjetaBanco_IDTarjetaCredito, 
            ///             T.ID_Banco AS IdentificacionTarjetaBanco_IDBanco, 
            ///             T.ID_Pais AS IdentificacionTarjetaBanco_IDPais, 
            ///             T.Usr_Creacion AS IdentificacionTarjetaBanco_UsrCreacion, 
            ///             T.Fecha_Creacion AS IdentificacionTarjetaBanco_FechaCreacion, 
            ///             T.Usr_Modificacion AS IdentificacionTarjetaBanco_UsrModificacion, 
            ///             T.Fecha_Modificacion AS IdentificacionTarjetaBanco_FechaModificacion, 
            ///             T.Dato1 AS IdentificacionTarjetaBanco_Dato1, 
            ///             T.Dato2 AS IdentificacionTarjetaBanco_Dato2, 
            ///             T.Dato3 AS IdentificacionTarjetaBanco_Dato3, 
            ///             T.Dato4 AS IdentificacionTarjetaBanco_Dato4, 
            ///             T.Dato5 AS IdentificacionTarjetaBanco_Dato5, 
            ///             T.Dato6 AS IdentificacionTarjetaBanco_Dato6, 
            ///             T.Row_Version AS IdentificacionTarjetaBanco_RowVersion, 
            ///             True AS _from0
            ///         FROM MileLioModelStoreContainer.Identificacion_Tarjeta_Banco AS T
            ///     ) AS T1
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView433()
            {
                // Starts the IdentificacionTarjetaBancoSet view. As in the other builders, the
                // capacity only presizes the buffer and has no effect on the returned text.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(2163);
                builder.Append("");
                builder.Append("\r\n");
                // The \r\n closes the -- comment, so the constructor on the following appends
                // stays live query text.
                builder.Append("    SELECT VALUE -- Constructing IdentificacionTarjetaBancoSet\r\n");
                // Seventeen constructor arguments follow, cut at fixed widths. The key alias
                // IdentificacionTarjetaBanco_IDIdentificacionTarjetaBanco is formed by joining
                // "...IDIdentif" here with "icacionTarjetaBanco" on the next append.
                builder.Append("        [MileLioModel.IdentificacionTarjetaBanco](T1.IdentificacionTarjetaBanco_IDIdentif");
                builder.Append("icacionTarjetaBanco, T1.IdentificacionTarjetaBanco_BINTarjeta, T1.IdentificacionTarjeta");
                // IDTarjetaCredito is the fourth argument and IDBanco the fifth. Their positions
                // follow the entity type's property order, not the order of columns in the store
                // table.
                builder.Append("Banco_LargoNumero, T1.IdentificacionTarjetaBanco_IDTarjetaCredito, T1.Identific");
                builder.Append("acionTarjetaBanco_IDBanco, T1.IdentificacionTarjetaBanco_IDPais, T1.Identificaci");
                builder.Append("onTarjetaBanco_UsrCreacion, T1.IdentificacionTarjetaBanco_FechaCreacion, T1.Iden");
                builder.Append("tificacionTarjetaBanco_UsrModificacion, T1.IdentificacionTarjetaBanco_FechaModif");
                builder.Append("icacion, T1.IdentificacionTarjetaBanco_Dato1, T1.IdentificacionTarjetaBanco_Dato");
                builder.Append("2, T1.IdentificacionTarjetaBanco_Dato3, T1.IdentificacionTarjetaBanco_Dato4, T1.");
                builder.Append("IdentificacionTarjetaBanco_Dato5, T1.IdentificacionTarjetaBanco_Dato6, T1.Identi");
                // RowVersion is the seventeenth and last argument. The inner SELECT still adds
                // _from0 after it, which the constructor ignores.
                builder.Append("ficacionTarjetaBanco_RowVersion)\r\n");
                builder.Append("    FROM (\r\n");
                builder.Append("        SELECT \r\n");
                // The key alias is split again, with
                // IdentificacionTarjetaBanco_IDIdentificacionTarje on this piece and taBanco on
                // the next; the two only make a valid name when joined.
                builder.Append("            T.ID_Identificacion_Tarjeta_Banco AS IdentificacionTarjetaBanco_IDIdentificacionTarje");
                builder.Append("taBanco, \r\n");
                // BIN_Tarjeta and Largo_Numero are read as stored. The view matches no card number
                // against them; it only exposes their values on each entity.
                builder.Append("            T.BIN_Tarjeta AS IdentificacionTarjetaBanco_BINTarjeta, \r\n");
                builder.Append("            T.Largo_Numero AS IdentificacionTarjetaBanco_LargoNumero, \r\n");
                // The store column ID_Tarjeta feeds the property IDTarjetaCredito. Because the
                // names differ, this alias is the only link between them: searching the store
                // schema for IDTarjetaCredito finds nothing.
                builder.Append("            T.ID_Tarjeta AS IdentificacionTarjetaBanco_IDTarjetaCredito, \r\n");
                builder.Append("            T.ID_Banco AS IdentificacionTarjetaBanco_IDBanco, \r\n");
                // ID_Pais is copied as a value. PaisSet above reads the Pais table, but this view
                // makes no join to it.
                builder.Append("            T.ID_Pais AS IdentificacionTarjetaBanco_IDPais, \r\n");
                builder.Append("            T.Usr_Creacion AS IdentificacionTarjetaBanco_UsrCreacion, \r\n");
                builder.Append("            T.Fecha_Creacion AS IdentificacionTarjetaBanco_FechaCreacion, \r\n");
                builder.Append("            T.Usr_Modificacion AS IdentificacionTarjetaBanco_UsrModificacion, \r\n");
                builder.Append("            T.Fecha_Modificacion AS IdentificacionTarjetaBanco_FechaModificacion, \r\n");
                builder.Append("            T.Dato1 AS IdentificacionTarjetaBanco_Dato1, \r\n");
                builder.Append("            T.Dato2 AS IdentificacionTarjetaBanco_Dato2, \r\n");
                builder.Append("            T.Dato3 AS IdentificacionTarjetaBanco_Dato3, \r\n");
                builder.Append("            T.Dato4 AS IdentificacionTarjetaBanco_Dato4, \r\n");
                builder.Append("            T.Dato5 AS IdentificacionTarjetaBanco_Dato5, \r\n");
                builder.Append("            T.Dato6 AS IdentificacionTarjetaBanco_Dato6, \r\n");
                builder.Append("            T.Row_Version AS IdentificacionTarjetaBanco_RowVersion, \r\n");
                builder.Append("            True AS _from0\r\n");
                // There is no WHERE clause, so every row of Identificacion_Tarjeta_Banco becomes
                // an entity, including rows whose ID_Banco or ID_Pais match nothing elsewhere.
                builder.Append("        FROM MileLioModelStoreContainer.Identificacion_Tarjeta_Banco AS T\r\n");
                builder.Append("    ) AS T1");
                // The key ties this text to IdentificacionTarjetaBancoSet in MileLioEntities and
                // must track that set's name.
                return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.IdentificacionTarjetaBancoSet", builder.ToString());
            }
            /// <summary>
            /// 
            /// SELECT VALUE -- Constructing AnulacionFormularioSet
            ///     [MileLioModel.AnulacionFormulario](T1.AnulacionFormulario_IDAnulacionFormulario, T1.AnulacionFormulario_FechaHora, T1.AnulacionFormulario_SeriePreImpOriginal, T1.AnulacionFormulario_NumeroPreImpOriginal, T1.AnulacionFormulario_IDMotivoReimpresionDocumento, T1.AnulacionFormulario_Comentario, T1.AnulacionFormulario_UsrCreacion, T1.AnulacionFormulario_FechaCreacion, T1.AnulacionFormulario_UsrModificacion, T1.AnulacionFormulario_FechaModificacion, T1.AnulacionFormulario_Dato1, T1.AnulacionFormulario_Dato2, T1.AnulacionFormulario_Dato3, T1.AnulacionFormulario_Dato4, T1.AnulacionFormulario_Dato5, T1.AnulacionFormulario_Dato6, T1.AnulacionFormulario_RowVersion, T1.AnulacionFormulario_IDPOS, T1.AnulacionFormulario_IDArqueoApertura, T1.AnulacionFormulario_IDFormulario)
            ///     FROM (
            ///         SELECT 
            ///             T.ID_Anulacion_Formulario AS AnulacionFormulario_IDAnulacionFormulario, 
            ///             T.Fecha_Hora AS AnulacionFormulario_FechaHora, 
            ///             T.Serie_Pre_Imp_Original AS AnulacionFormulario_SeriePreImpOriginal, 
            ///             T.Numero_Pre_Imp_Original AS AnulacionFormulario_NumeroPreImpOriginal, 
            ///             T.ID_Motivo_Reimp_Doc AS AnulacionFormulario_IDMotivoReimpresionDocumento, 
            ///             T.comentario AS AnulacionFormulario_Comentario, 
            ///             T.Usr_Creacion AS AnulacionFormulario_UsrCreacion, 
            ///             T.Fecha_Creacion AS AnulacionFormulario_FechaCreacion, 
            ///             T.Usr_Modificacion AS AnulacionFormulario_UsrModificacion, 
            ///             T.Fecha_Modificacion AS AnulacionFormulario_FechaModificacion, 
            ///             T.Dato1 AS AnulacionFormulario_Dato1, 
            ///             T.Dato2 AS AnulacionFormulario_Dato2, 
            ///             T.Dato3 AS AnulacionFormulario_Dato3, 
            ///             T.Dato4 AS AnulacionFormulario_Dato4, 
            ///             T.Dato5 AS AnulacionFormulario_Dato5, 
            ///             T.Dato6 AS AnulacionFormulario_Dato6, 
            ///             T.Row_Version AS AnulacionFormulario_RowVersion, 
            ///             T.ID_POS AS AnulacionFormulario_IDPOS, 
            ///             T.ID_ARQUEO_APERTURA AS AnulacionFormulario_IDArqueoApertura, 
            ///             T.ID_Impresora AS AnulacionFormulario_IDFormulario, 
            ///             True AS _from0
            ///         FROM MileLioModelStoreContainer.Anulacion_Formulario AS T
            ///     ) AS T1
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView434()
            {
                // Starts the AnulacionFormularioSet view. The buffer is presized as in the other
                // builders, and its capacity does not limit the text.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(2292);
                builder.Append("");
                builder.Append("\r\n");
                // The -- comment line has to end with \r\n, or the rest of the query would become
                // comment text.
                builder.Append("    SELECT VALUE -- Constructing AnulacionFormularioSet\r\n");
                // Twenty arguments are passed. Unlike most sets here, IDPOS, IDArqueoApertura and
                // IDFormulario come after RowVersion, so the audit and Dato values are not last.
                // Any alias moved in the inner SELECT must still appear here at its property's
                // position.
                builder.Append("        [MileLioModel.AnulacionFormulario](T1.AnulacionFormulario_IDAnulacionFormulario, T1.AnulacionF");
                builder.Append("ormulario_FechaHora, T1.AnulacionFormulario_SeriePreImpOriginal, T1.AnulacionFor");
                // The alias IDMotivoReimpresionDocumento is split as "...Document" and "o" across
                // two appends, so a search for the whole name in this source fails.
                builder.Append("mulario_NumeroPreImpOriginal, T1.AnulacionFormulario_IDMotivoReimpresionDocument");
                builder.Append("o, T1.AnulacionFormulario_Comentario, T1.AnulacionFormulario_UsrCreacion, T1.Anu");
                builder.Append("lacionFormulario_FechaCreacion, T1.AnulacionFormulario_UsrModificacion, T1.Anula");
                builder.Append("cionFormulario_FechaModificacion, T1.AnulacionFormulario_Dato1, T1.AnulacionForm");
                builder.Append("ulario_Dato2, T1.AnulacionFormulario_Dato3, T1.AnulacionFormulario_Dato4, T1.Anu");
                // RowVersion is also split, as "Row" and "Version" across these appends.
                builder.Append("lacionFormulario_Dato5, T1.AnulacionFormulario_Dato6, T1.AnulacionFormulario_Row");
                builder.Append("Version, T1.AnulacionFormulario_IDPOS, T1.AnulacionFormulario_IDArqueoApertura, ");
                // IDFormulario, the twentieth argument, closes the list and ends the constructor
                // line with \r\n.
                builder.Append("T1.AnulacionFormulario_IDFormulario)\r\n");
                builder.Append("    FROM (\r\n");
                builder.Append("        SELECT \r\n");
                // This alias and all that follow are single appends, so each select item can be
                // edited as one line.
                builder.Append("            T.ID_Anulacion_Formulario AS AnulacionFormulario_IDAnulacionFormulario, \r\n");
                builder.Append("            T.Fecha_Hora AS AnulacionFormulario_FechaHora, \r\n");
                // Serie_Pre_Imp_Original and Numero_Pre_Imp_Original are carried separately; the
                // view does not combine them into one value.
                builder.Append("            T.Serie_Pre_Imp_Original AS AnulacionFormulario_SeriePreImpOriginal, \r\n");
                builder.Append("            T.Numero_Pre_Imp_Original AS AnulacionFormulario_NumeroPreImpOriginal, \r\n");
                // The store column ID_Motivo_Reimp_Doc is shorter than its property name,
                // IDMotivoReimpresionDocumento; this alias is the only place the two are linked.
                builder.Append("            T.ID_Motivo_Reimp_Doc AS AnulacionFormulario_IDMotivoReimpresionDocumento, \r\n");
                // The column is spelled comentario in lower case and is copied to the Comentario
                // property as written.
                builder.Append("            T.comentario AS AnulacionFormulario_Comentario, \r\n");
                builder.Append("            T.Usr_Creacion AS AnulacionFormulario_UsrCreacion, \r\n");
                builder.Append("            T.Fecha_Creacion AS AnulacionFormulario_FechaCreacion, \r\n");
                builder.Append("            T.Usr_Modificacion AS AnulacionFormulario_UsrModificacion, \r\n");
                builder.Append("            T.Fecha_Modificacion AS AnulacionFormulario_FechaModificacion, \r\n");
                builder.Append("            T.Dato1 AS AnulacionFormulario_Dato1, \r\n");
                builder.Append("            T.Dato2 AS AnulacionFormulario_Dato2, \r\n");
                builder.Append("            T.Dato3 AS AnulacionFormulario_Dato3, \r\n");
                builder.Append("            T.Dato4 AS AnulacionFormulario_Dato4, \r\n");
                builder.Append("            T.Dato5 AS AnulacionFormulario_Dato5, \r\n");
                builder.Append("            T.Dato6 AS AnulacionFormulario_Dato6, \r\n");
                builder.Append("            T.Row_Version AS AnulacionFormulario_RowVersion, \r\n");
                // ID_POS and ID_ARQUEO_APERTURA are upper-case store names mapped to IDPOS and
                // IDArqueoApertura.
                builder.Append("            T.ID_POS AS AnulacionFormulario_IDPOS, \r\n");
                builder.Append("            T.ID_ARQUEO_APERTURA AS AnulacionFormulario_IDArqueoApertura, \r\n");
                // The store column ID_Impresora feeds the property IDFormulario. Anyone tracing
                // IDFormulario back to the database has to look for ID_Impresora.
                builder.Append("            T.ID_Impresora AS AnulacionFormulario_IDFormulario, \r\n");
                builder.Append("            True AS _from0\r\n");
                // Every row of Anulacion_Formulario is returned, with no filter on date, POS or
                // opening.
                builder.Append("        FROM MileLioModelStoreContainer.Anulacion_Formulario AS T\r\n");
                builder.Append("    ) AS T1");
                // The key ties this text to AnulacionFormularioSet in MileLioEntities.
                return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.AnulacionFormularioSet", builder.ToString());
            }
            /// <summary>
            /// 
            /// SELECT VALUE -- Constructing CajaFondoFijoSet
            ///     [MileLioModel.CajaFondoFijo](T1.CajaFondoFijo_IDCajaFondoFijo, T1.CajaFondoFijo_Monto, T1.CajaFondoFijo_IDCaja, T1.CajaFondoFijo_IDMoneda, T1.CajaFondoFijo_UsrCreacion, T1.CajaFondoFijo_FechaCreacion, T1.CajaFondoFijo_UsrModificacion, T1.CajaFondoFijo_FechaModificacion, T1.CajaFondoFijo_Dato1, T1.CajaFondoFijo_Dato2, T1.CajaFondoFijo_Dato3, T1.CajaFondoFijo_Dato4, T1.CajaFondoFijo_Dato5, T1.CajaFondoFijo_Dato6, T1.CajaFondoFijo_RowVersion, T1.CajaFondoFijo_Borrado)
            ///     FROM (
            ///         SELECT 
            ///             T.ID_Caja_Fondo_Fijo AS CajaFondoFijo_IDCajaFondoFijo, 
            ///             T.Monto AS CajaFondoFijo_Monto, 
            ///             T.ID_Caja AS CajaFondoFijo_IDCaja, 
            ///             T.ID_Moneda AS CajaFondoFijo_IDMoneda, 
            ///             T.Usr_Creacion AS CajaFondoFijo_UsrCreacion, 
            ///             T.Fecha_Creacion AS CajaFondoFijo_FechaCreacion, 
            ///             T.Usr_Modificacion AS CajaFondoFijo_UsrModificacion, 
            ///             T.Fecha_Modificacion AS CajaFondoFijo_FechaModificacion, 
            ///             T.Dato1 AS CajaFondoFijo_Dato1, 
            ///             T.Dato2 AS CajaFondoFijo_Dato2, 
            ///             T.Dato3 AS CajaFondoFijo_Dato3, 
            ///             T.Dato4 AS CajaFondoFijo_Dato4, 
            ///             T.Dato5 AS CajaFondoFijo_Dato5, 
            ///             T.Dato6 AS CajaFondoFijo_Dato6, 
            ///             T.Row_Version AS CajaFondoFijo_RowVersion, 
            ///             T.Borrado AS CajaFondoFijo_Borrado, 
            ///             True AS _from0
            ///         FROM MileLioModelStoreContainer.Caja_Fondo_Fijo AS T
            ///     ) AS T1
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView435()
            {
                // Returns the CajaFondoFijoSet view as a verbatim literal with sixteen positional
                // arguments. Monto, ID_Caja and ID_Moneda are copied as plain values with no join.
                // Borrado closes the list after RowVersion and is an ordinary property. Because
                // the view has no WHERE on it, rows with any Borrado value are all in the set, and
                // a query that wants only some of them has to filter on Borrado itself.
                return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CajaFondoFijoSet", @"
    SELECT VALUE -- Constructing CajaFondoFijoSet
        [MileLioModel.CajaFondoFijo](T1.CajaFondoFijo_IDCajaFondoFijo, T1.CajaFondoFijo_Monto, T1.CajaFondoFijo_IDCaja, T1.CajaFondoFijo_IDMoneda, T1.CajaFondoFijo_UsrCreacion, T1.CajaFondoFijo_FechaCreacion, T1.CajaFondoFijo_UsrModificacion, T1.CajaFondoFijo_FechaModificacion, T1.CajaFondoFijo_Dato1, T1.CajaFondoFijo_Dato2, T1.CajaFondoFijo_Dato3, T1.CajaFondoFijo_Dato4, T1.CajaFondoFijo_Dato5, T1.CajaFondoFijo_Dato6, T1.CajaFondoFijo_RowVersion, T1.CajaFondoFijo_Borrado)
    FROM (
        SELECT 
            T.ID_Caja_Fondo_Fijo AS CajaFondoFijo_IDCajaFondoFijo, 
            T.Monto AS CajaFondoFijo_Monto, 
            T.ID_Caja AS CajaFondoFijo_IDCaja, 
            T.ID_Moneda AS CajaFondoFijo_IDMoneda, 
            T.Usr_Creacion AS CajaFondoFijo_UsrCreacion, 
            T.Fecha_Creacion AS CajaFondoFijo_FechaCreacion, 
            T.Usr_Modificacion AS CajaFondoFijo_UsrModificacion, 
            T.Fecha_Modificacion AS CajaFondoFijo_FechaModificacion, 
            T.Dato1 AS CajaFondoFijo_Dato1, 
            T.Dato2 AS CajaFondoFijo_Dato2, 
            T.Dato3 AS CajaFondoFijo_Dato3, 
            T.Dato4 AS CajaFondoFijo_Dato4, 
            T.Dato5 AS CajaFondoFijo_Dato5, 
            T.Dato6 AS CajaFondoFijo_Dato6, 
            T.Row_Version AS CajaFondoFijo_RowVersion, 
            T.Borrado AS CajaFondoFijo_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Caja_Fondo_Fijo AS T
    ) AS T1");
            }
            /// <summary>
            /// 
            /// SELECT VALUE -- Constructing ConfiguracionContableValeSet
            ///     [MileLioModel.ConfiguracionContableVale](T1.ConfiguracionContableVale_IDConfiguracionContableVale, T1.ConfiguracionContableVale_IDTipoDocumento, T1.ConfiguracionContableVale_IDCuentaEmision, T1.ConfiguracionContableVale_IDCuentaCobro, T1.ConfiguracionContableVale_IDEmpresa, T1.ConfiguracionContableVale_IDMoneda, T1.ConfiguracionContableVale_UsrCreacion, T1.ConfiguracionContableVale_FechaCreacion, T1.ConfiguracionContableVale_UsrModificacion, T1.ConfiguracionContableVale_FechaModificacion, T1.ConfiguracionContableVale_Dato1, T1.ConfiguracionContableVale_Dato2, T1.ConfiguracionContableVale_Dato3, T1.ConfiguracionContableVale_Dato4, T1.ConfiguracionContableVale_Dato5, T1.ConfiguracionContableVale_Dato6, T1.ConfiguracionContableVale_RowVersion, T1.ConfiguracionContableVale_IDCuentaDescuentos)
            ///     FROM (
            ///         SELECT 
            ///             T.ID_Conf_Contable_Vale AS ConfiguracionContableVale_IDConfiguracionContableVale, 
            ///             T.ID_Tipo_Documento AS ConfiguracionContableVale_IDTipoDocumento, 
            ///             T.ID_Cuenta_Emision AS ConfiguracionContableVale_IDCuentaEmision, 
            ///             T.ID_Cuenta_Cobro AS ConfiguracionContableVale_IDCuentaCobro, 
            ///             T.ID_Empresa AS ConfiguracionContableVale_IDEmpresa, 
            ///             T.ID_Moneda AS ConfiguracionContableVale_IDMoneda, 
            ///             T.Usr_Creacion AS ConfiguracionContableVale_UsrCreacion, 
            ///             T.Fecha_Creacion AS ConfiguracionContableVale_FechaCreacion, 
            ///             T.Usr_Modificacion AS ConfiguracionContableVale_UsrModificacion, 
            ///             T.Fecha_Modificacion AS ConfiguracionContableVale_FechaModificacion, 
            ///             T.Dato1 AS ConfiguracionContableVale_Dato1, 
            ///             T.Dato2 AS ConfiguracionContableVale_Dato2, 
            ///             T.Dato3 AS ConfiguracionContableVale_Dato3, 
            ///             T.Dato4 AS ConfiguracionContableVale_Dato4, 
            ///             T.Dato5 AS ConfiguracionContableVale_Dato5, 
            ///             T.Dato6 AS ConfiguracionContableVale_Dato6, 
            ///             T.Row_Version AS ConfiguracionContableVale_RowVersion, 
            ///             T.ID_CUENTA_DESCUENTOS AS ConfiguracionContableVale_IDCuentaDescuentos, 
            ///             True AS _from0
            ///         FROM MileLioModelStoreContainer.Conf_Contable_Vale AS T
            ///     ) AS T1
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView436()
            {
                // Starts the ConfiguracionContableValeSet view. The capacity only presizes the
                // buffer; longer text still builds correctly.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(2280);
                builder.Append("");
                builder.Append("\r\n");
                // The trailing \r\n ends the -- comment so the constructor after it is parsed.
                builder.Append("    SELECT VALUE -- Constructing ConfiguracionContableValeSet\r\n");
                // Eighteen arguments follow. "...IDConfigura" here and "cionContableVale" next
                // form the key alias ConfiguracionContableVale_IDConfiguracionContableVale.
                builder.Append("        [MileLioModel.ConfiguracionContableVale](T1.ConfiguracionContableVale_IDConfigura");
                builder.Append("cionContableVale, T1.ConfiguracionContableVale_IDTipoDocumento, T1.ConfiguracionCont");
                builder.Append("ableVale_IDCuentaEmision, T1.ConfiguracionContableVale_IDCuentaCobro, T1.Configurac");
                builder.Append("ionContableVale_IDEmpresa, T1.ConfiguracionContableVale_IDMoneda, T1.Configuraci");
                builder.Append("onContableVale_UsrCreacion, T1.ConfiguracionContableVale_FechaCreacion, T1.Confi");
                builder.Append("guracionContableVale_UsrModificacion, T1.ConfiguracionContableVale_FechaModifica");
                // A piece may start with the dot of a T1 reference, as the next one does. The
                // split runs through T1.ConfiguracionContableVale_Dato3, which only parses once
                // joined.
                builder.Append("cion, T1.ConfiguracionContableVale_Dato1, T1.ConfiguracionContableVale_Dato2, T1");
                builder.Append(".ConfiguracionContableVale_Dato3, T1.ConfiguracionContableVale_Dato4, T1.Configu");
                builder.Append("racionContableVale_Dato5, T1.ConfiguracionContableVale_Dato6, T1.ConfiguracionCo");
                // IDCuentaDescuentos is the eighteenth and last argument, after RowVersion. It has
                // to stay last unless the entity type's property order changes with it.
                builder.Append("ntableVale_RowVersion, T1.ConfiguracionContableVale_IDCuentaDescuentos)\r\n");
                builder.Append("    FROM (\r\n");
                builder.Append("        SELECT \r\n");
                // The table Conf_Contable_Vale and its key column ID_Conf_Contable_Vale are both
                // shorter than the entity names. The key alias is split as "...Contab" and
                // "leVale".
                builder.Append("            T.ID_Conf_Contable_Vale AS ConfiguracionContableVale_IDConfiguracionContab");
                builder.Append("leVale, \r\n");
                builder.Append("            T.ID_Tipo_Documento AS ConfiguracionContableVale_IDTipoDocumento, \r\n");
                // ID_Cuenta_Emision, ID_Cuenta_Cobro and, further down, ID_CUENTA_DESCUENTOS each
                // go to their own property. No join to an account table is made.
                builder.Append("            T.ID_Cuenta_Emision AS ConfiguracionContableVale_IDCuentaEmision, \r\n");
                builder.Append("            T.ID_Cuenta_Cobro AS ConfiguracionContableVale_IDCuentaCobro, \r\n");
                // ID_Tipo_Documento, ID_Empresa and ID_Moneda are passed through as values. The
                // view does not enforce that a combination of them occurs only once, so duplicates
                // in the table appear as separate entities.
                builder.Append("            T.ID_Empresa AS ConfiguracionContableVale_IDEmpresa, \r\n");
                builder.Append("            T.ID_Moneda AS ConfiguracionContableVale_IDMoneda, \r\n");
                builder.Append("            T.Usr_Creacion AS ConfiguracionContableVale_UsrCreacion, \r\n");
                builder.Append("            T.Fecha_Creacion AS ConfiguracionContableVale_FechaCreacion, \r\n");
                builder.Append("            T.Usr_Modificacion AS ConfiguracionContableVale_UsrModificacion, \r\n");
                builder.Append("            T.Fecha_Modificacion AS ConfiguracionContableVale_FechaModificacion, \r\n");
                builder.Append("            T.Dato1 AS ConfiguracionContableVale_Dato1, \r\n");
                builder.Append("            T.Dato2 AS ConfiguracionContableVale_Dato2, \r\n");
                builder.Append("            T.Dato3 AS ConfiguracionContableVale_Dato3, \r\n");
                builder.Append("            T.Dato4 AS ConfiguracionContableVale_Dato4, \r\n");
                builder.Append("            T.Dato5 AS ConfiguracionContableVale_Dato5, \r\n");
                builder.Append("            T.Dato6 AS ConfiguracionContableVale_Dato6, \r\n");
                builder.Append("            T.Row_Version AS ConfiguracionContableVale_RowVersion, \r\n");
                // The upper-case column ID_CUENTA_DESCUENTOS is aliased to IDCuentaDescuentos, the
                // property passed last to the constructor.
                builder.Append("            T.ID_CUENTA_DESCUENTOS AS ConfiguracionContableVale_IDCuentaDescuentos, \r\n");
                builder.Append("            True AS _from0\r\n");
                // There is no WHERE clause, so every row of Conf_Contable_Vale is returned.
                builder.Append("        FROM MileLioModelStoreContainer.Conf_Contable_Vale AS T\r\n");
                builder.Append("    ) AS T1");
                // The key ties this text to ConfiguracionContableValeSet in MileLioEntities.
                return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfiguracionContableValeSet", builder.ToString());
            }
            /// <summary>
            /// 
            /// SELECT VALUE -- Constructing SucursalEmpleadosVarSet
            ///     [MileLioModel.SucursalEmpleadosVar](T1.SucursalEmpleadosVar_IDSucursalEmpleadosVar, T1.SucursalEmpleadosVar_IDEmpleado, T1.SucursalEmpleadosVar_IDSucursal, T1.SucursalEmpleadosVar_IDTipoEmpleado, T1.SucursalEmpleadosVar_Comentarios, T1.SucursalEmpleadosVar_UsrCreacion, T1.SucursalEmpleadosVar_VigenciaDesde, T1.SucursalEmpleadosVar_VigenciaHasta, T1.SucursalEmpleadosVar_FechaCreacion, T1.SucursalEmpleadosVar_UsrModificacion, T1.SucursalEmpleadosVar_FechaModificacion, T1.SucursalEmpleadosVar_RowVersion)
            ///     FROM (
            ///         SELECT 
            ///             T.ID_Sucursal_Empleados_Var AS SucursalEmpleadosVar_IDSucursalEmpleadosVar, 
            ///             T.ID_Empleado AS SucursalEmpleadosVar_IDEmpleado, 
            ///             T.ID_Sucursal AS SucursalEmpleadosVar_IDSucursal, 
            ///             T.ID_Tipo_Empleado AS SucursalEmpleadosVar_IDTipoEmpleado, 
            ///             T.Comentarios AS SucursalEmpleadosVar_Comentarios, 
            ///             T.Usr_Creacion AS SucursalEmpleadosVar_UsrCreacion, 
            ///             T.Vigencia_Desde AS SucursalEmpleadosVar_VigenciaDesde, 
            ///             T.Vigencia_Hasta AS SucursalEmpleadosVar_VigenciaHasta, 
            ///             T.Fecha_Creacion AS SucursalEmpleadosVar_FechaCreacion, 
            ///             T.Usr_Modificacion AS SucursalEmpleadosVar_UsrModificacion, 
            ///             T.Fecha_Modificacion AS SucursalEmpleadosVar_FechaModificacion, 
            ///             T.Row_Version AS SucursalEmpleadosVar_RowVersion, 
            ///             True AS _from0
            ///         FROM MileLioModelStoreContainer.Sucursal_Empleados_Var AS T
            ///     ) AS T1
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView437()
            {
                // Returns the SucursalEmpleadosVarSet view as a verbatim literal with twelve
                // positional arguments. This set has no Dato1 to Dato6 columns. VigenciaDesde and
                // VigenciaHasta sit between UsrCreacion and FechaCreacion in the argument order,
                // which must match the property order. There is no date filter, so rows whose
                // Vigencia range has ended, or not yet begun, still appear. ID_Empleado,
                // ID_Sucursal and ID_Tipo_Empleado are copied without joins.
                return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalEmpleadosVarSet", @"
    SELECT VALUE -- Constructing SucursalEmpleadosVarSet
        [MileLioModel.SucursalEmpleadosVar](T1.SucursalEmpleadosVar_IDSucursalEmpleadosVar, T1.SucursalEmpleadosVar_IDEmpleado, T1.SucursalEmpleadosVar_IDSucursal, T1.SucursalEmpleadosVar_IDTipoEmpleado, T1.SucursalEmpleadosVar_Comentarios, T1.SucursalEmpleadosVar_UsrCreacion, T1.SucursalEmpleadosVar_VigenciaDesde, T1.SucursalEmpleadosVar_VigenciaHasta, T1.SucursalEmpleadosVar_FechaCreacion, T1.SucursalEmpleadosVar_UsrModificacion, T1.SucursalEmpleadosVar_FechaModificacion, T1.SucursalEmpleadosVar_RowVersion)
    FROM (
        SELECT 
            T.ID_Sucursal_Empleados_Var AS SucursalEmpleadosVar_IDSucursalEmpleadosVar, 
            T.ID_Empleado AS SucursalEmpleadosVar_IDEmpleado, 
            T.ID_Sucursal AS SucursalEmpleadosVar_IDSucursal, 
            T.ID_Tipo_Empleado AS SucursalEmpleadosVar_IDTipoEmpleado, 
            T.Comentarios AS SucursalEmpleadosVar_Comentarios, 
            T.Usr_Creacion AS SucursalEmpleadosVar_UsrCreacion, 
            T.Vigencia_Desde AS SucursalEmpleadosVar_VigenciaDesde, 
            T.Vigencia_Hasta AS SucursalEmpleadosVar_VigenciaHasta, 
            T.Fecha_Creacion AS SucursalEmpleadosVar_FechaCreacion, 
            T.Usr_Modificacion AS SucursalEmpleadosVar_UsrModificacion, 
            T.Fecha_Modificacion AS SucursalEmpleadosVar_FechaModificacion, 
            T.Row_Version AS SucursalEmpleadosVar_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Sucursal_Empleados_Var AS T
    ) AS T1");
            }
            /// <summary>
            /// 
            /// SELECT VALUE -- Constructing ConsultaSQLSet
            ///     [MileLioModel.ConsultaSQL](T1.ConsultaSQL_IDConsultaSQL, T1.ConsultaSQL_Nombre, T1.ConsultaSQL_Descripcion, T1.ConsultaSQL_Query, T1.ConsultaSQL_UsrCreacion, T1.ConsultaSQL_FechaCreacion, T1.ConsultaSQL_UsrModificacion, T1.ConsultaSQL_FechaModificacion, T1.ConsultaSQL_Dato1, T1.ConsultaSQL_Dato2, T1.ConsultaSQL_Dato3, T1.ConsultaSQL_Dato4, T1.ConsultaSQL_Dato5, T1.ConsultaSQL_Dato6, T1.ConsultaSQL_RowVersion, T1.ConsultaSQL_HabilitadaSales, T1.ConsultaSQL_Grupo, T1.ConsultaSQL_SubGrupo, T1.ConsultaSQL_EsPrincipal, T1.ConsultaSQL_EsReadonly, T1.ConsultaSQL_IDInternoR2B, T1.ConsultaSQL_TipoConexionServidor)
            ///     FROM (
            ///         SELECT 
            ///             T.ID_Consulta_SQL AS ConsultaSQL_IDConsultaSQL, 
            ///             T.Nombre AS ConsultaSQL_Nombre, 
            ///             T.Descripcion AS ConsultaSQL_Descripcion, 
            ///             T.Query AS ConsultaSQL_Query, 
            ///             T.Usr_Creacion AS ConsultaSQL_UsrCreacion, 
            ///             T.Fecha_Creacion AS ConsultaSQL_FechaCreacion, 
            ///             T.Usr_Modificacion AS ConsultaSQL_UsrModificacion, 
            ///             T.Fecha_Modificacion AS ConsultaSQL_FechaModificacion, 
            ///             T.Dato1 AS ConsultaSQL_Dato1, 
            ///             T.Dato2 AS ConsultaSQL_Dato2, 
            ///             T.Dato3 AS ConsultaSQL_Dato3, 
            ///             T.Dato4 AS ConsultaSQL_Dato4, 
            ///             T.Dato5 AS ConsultaSQL_Dato5, 
            ///             T.Dato6 AS ConsultaSQL_Dato6, 
            ///             T.Row_Version AS ConsultaSQL_RowVersion, 
            ///             T.Habilitada_Sales AS ConsultaSQL_HabilitadaSales, 
            ///             T.Grupo AS ConsultaSQL_Grupo, 
            ///             T.Sub_Grupo AS ConsultaSQL_SubGrupo, 
            ///             T.Es_Principal AS ConsultaSQL_EsPrincipal, 
            ///             T.Es_Readonly AS ConsultaSQL_EsReadonly, 
            ///             T.ID_INTERNO_R2B AS ConsultaSQL_IDInternoR2B, 
            ///             T.Tipo_Conexion AS ConsultaSQL_TipoConexionServidor, 
            ///             True AS _from0
            ///         FROM MileLioModelStoreContainer.Consulta_SQL AS T
            ///     ) AS T1
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView438()
            {
                // Returns the ConsultaSQLSet view as a verbatim literal with twenty-two positional
                // arguments, the longest list here. The Query column is text handed to the entity
                // as stored; this view only reads it and never runs it. Habilitada_Sales,
                // Es_Principal and Es_Readonly are plain properties with no filter, so disabled or
                // read-only rows are included. Tipo_Conexion maps to TipoConexionServidor and
                // ID_INTERNO_R2B to IDInternoR2B, names that differ between store and entity.
                return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConsultaSQLSet", @"
    SELECT VALUE -- Constructing ConsultaSQLSet
        [MileLioModel.ConsultaSQL](T1.ConsultaSQL_IDConsultaSQL, T1.ConsultaSQL_Nombre, T1.ConsultaSQL_Descripcion, T1.ConsultaSQL_Query, T1.ConsultaSQL_UsrCreacion, T1.ConsultaSQL_FechaCreacion, T1.ConsultaSQL_UsrModificacion, T1.ConsultaSQL_FechaModificacion, T1.ConsultaSQL_Dato1, T1.ConsultaSQL_Dato2, T1.ConsultaSQL_Dato3, T1.ConsultaSQL_Dato4, T1.ConsultaSQL_Dato5, T1.ConsultaSQL_Dato6, T1.ConsultaSQL_RowVersion, T1.ConsultaSQL_HabilitadaSales, T1.ConsultaSQL_Grupo, T1.ConsultaSQL_SubGrupo, T1.ConsultaSQL_EsPrincipal, T1.ConsultaSQL_EsReadonly, T1.ConsultaSQL_IDInternoR2B, T1.ConsultaSQL_TipoConexionServidor)
    FROM (
        SELECT 
            T.ID_Consulta_SQL AS ConsultaSQL_IDConsultaSQL, 
            T.Nombre AS ConsultaSQL_Nombre, 
            T.Descripcion AS ConsultaSQL_Descripcion, 
            T.Query AS ConsultaSQL_Query, 
            T.Usr_Creacion AS ConsultaSQL_UsrCreacion, 
            T.Fecha_Creacion AS ConsultaSQL_FechaCreacion, 
            T.Usr_Modificacion AS ConsultaSQL_UsrModificacion, 
            T.Fecha_Modificacion AS ConsultaSQL_FechaModificacion, 
            T.Dato1 AS ConsultaSQL_Dato1, 
            T.Dato2 AS ConsultaSQL_Dato2, 
            T.Dato3 AS ConsultaSQL_Dato3, 
            T.Dato4 AS ConsultaSQL_Dato4, 
            T.Dato5 AS ConsultaSQL_Dato5, 
            T.Dato6 AS ConsultaSQL_Dato6, 
            T.Row_Version AS ConsultaSQL_RowVersion, 
            T.Habilitada_Sales AS ConsultaSQL_HabilitadaSales, 
            T.Grupo AS ConsultaSQL_Grupo, 
            T.Sub_Grupo AS ConsultaSQL_SubGrupo, 
            T.Es_Principal AS ConsultaSQL_EsPrincipal, 
            T.Es_Readonly AS ConsultaSQL_EsReadonly, 
            T.ID_INTERNO_R2B AS ConsultaSQL_IDInternoR2B, 
            T.Tipo_Conexion AS ConsultaSQL_TipoConexionServidor, 
            True AS _from0
        FROM MileLioModelStoreContainer.Consulta_SQL AS T
    ) AS T1");
            }
            /// <summary>
            /// 
            /// SELECT VALUE -- Constructing ConsultaSQLParamSet
            ///     [MileLioModel.ConsultaSQLParam](T1.ConsultaSQLParam_IDConsultaSQLParam, T1.ConsultaSQLParam_Nombre, T1.ConsultaSQLParam_tTipo, T1.ConsultaSQLParam_ValorDefecto, T1.ConsultaSQLParam_Entidad, T1.ConsultaSQLParam_IDConsultaSQL, T1.ConsultaSQLParam_UsrCreacion, T1.ConsultaSQLParam_FechaCreacion, T1.ConsultaSQLParam_UsrModificacion, T1.ConsultaSQLParam_FechaModificacion, T1.ConsultaSQLParam_Dato1, T1.ConsultaSQLParam_Dato2, T1.ConsultaSQLParam_Dato3, T1.ConsultaSQLParam_Dato4, T1.ConsultaSQLParam_Dato5, T1.ConsultaSQLParam_Dato6, T1.ConsultaSQLParam_RowVersion, T1.ConsultaSQLParam_IsNulleable, T1.ConsultaSQLParam_Orden)
            ///     FROM (
            ///         SELECT 
            ///             T.ID_Consulta_SQL_Param AS ConsultaSQLParam_IDConsultaSQLParam, 
            ///             T.Nombre AS ConsultaSQLParam_Nombre, 
            ///             T.Tipo AS ConsultaSQLParam_tTipo, 
            ///             T.Valor_Defecto AS ConsultaSQLParam_ValorDefecto, 
            ///             T.Entidad AS ConsultaSQLParam_Entidad, 
            ///             T.ID_Consulta_SQL AS ConsultaSQLParam_IDConsultaSQL, 
            ///             T.Usr_Creacion AS ConsultaSQLParam_UsrCreacion, 
            ///             T.Fecha_Creacion AS ConsultaSQLParam_FechaCreacion, 
            ///             T.Usr_Modificacion AS ConsultaSQLParam_UsrModificacion, 
            ///             T.Fecha_Modificacion AS ConsultaSQLParam_FechaModificacion, 
            ///             T.Dato1 AS ConsultaSQLParam_Dato1, 
            ///             T.Dato2 AS ConsultaSQLParam_Dato2, 
            ///             T.Dato3 AS ConsultaSQLParam_Dato3, 
            ///             T.Dato4 AS ConsultaSQLParam_Dato4, 
            ///             T.Dato5 AS ConsultaSQLParam_Dato5, 
            ///             T.Dato6 AS ConsultaSQLParam_Dato6, 
            ///             T.Row_Version AS ConsultaSQLParam_RowVersion, 
            ///             T.Is_Nulleable AS ConsultaSQLParam_IsNulleable, 
            ///             T.Orden AS ConsultaSQLParam_Orden, 
            ///             True AS _from0
            ///         FROM MileLioModelStoreContainer.Consulta_SQL_Param AS T
            ///     ) AS T1
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView439()
            {
                // Returns the ConsultaSQLParamSet view with nineteen positional arguments. The
                // column Tipo feeds the property tTipo. ID_Consulta_SQL is copied as a value that
                // matches a row of ConsultaSQLSet by IDConsultaSQL, but no join is made. With no
                // ORDER BY, Orden is only a value on each entity, and the rows come back in no
                // guaranteed order. Is_Nulleable and Valor_Defecto are likewise just read.
                return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConsultaSQLParamSet", @"
    SELECT VALUE -- Constructing ConsultaSQLParamSet
        [MileLioModel.ConsultaSQLParam](T1.ConsultaSQLParam_IDConsultaSQLParam, T1.ConsultaSQLParam_Nombre, T1.ConsultaSQLParam_tTipo, T1.ConsultaSQLParam_ValorDefecto, T1.ConsultaSQLParam_Entidad, T1.ConsultaSQLParam_IDConsultaSQL, T1.ConsultaSQLParam_UsrCreacion, T1.ConsultaSQLParam_FechaCreacion, T1.ConsultaSQLParam_UsrModificacion, T1.ConsultaSQLParam_FechaModificacion, T1.ConsultaSQLParam_Dato1, T1.ConsultaSQLParam_Dato2, T1.ConsultaSQLParam_Dato3, T1.ConsultaSQLParam_Dato4, T1.ConsultaSQLParam_Dato5, T1.ConsultaSQLParam_Dato6, T1.ConsultaSQLParam_RowVersion, T1.ConsultaSQLParam_IsNulleable, T1.ConsultaSQLParam_Orden)
    FROM (
        SELECT 
            T.ID_Consulta_SQL_Param AS ConsultaSQLParam_IDConsultaSQLParam, 
            T.Nombre AS ConsultaSQLParam_Nombre, 
            T.Tipo AS ConsultaSQLParam_tTipo, 
            T.Valor_Defecto AS ConsultaSQLParam_ValorDefecto, 
            T.Entidad AS ConsultaSQLParam_Entidad, 
            T.ID_Consulta_SQL AS ConsultaSQLParam_IDConsultaSQL, 
            T.Usr_Creacion AS ConsultaSQLParam_UsrCreacion, 
            T.Fecha_Creacion AS ConsultaSQLParam_FechaCreacion, 
            T.Usr_Modificacion AS ConsultaSQLParam_UsrModificacion, 
            T.Fecha_Modificacion AS ConsultaSQLParam_FechaModificacion, 
            T.Dato1 AS ConsultaSQLParam_Dato1, 
            T.Dato2 AS ConsultaSQLParam_Dato2, 
            T.Dato3 AS ConsultaSQLParam_Dato3, 
            T.Dato4 AS ConsultaSQLParam_Dato4, 
            T.Dato5 AS ConsultaSQLParam_Dato5, 
            T.Dato6 AS ConsultaSQLParam_Dato6, 
            T.Row_Version AS ConsultaSQLParam_RowVersion, 
            T.Is_Nulleable AS ConsultaSQLParam_IsNulleable, 
            T.Orden AS ConsultaSQLParam_Orden, 
            True AS _from0
        FROM MileLioModelStoreContainer.Consulta_SQL_Param AS T
    ) AS T1");
            }
            /// <summary>
            /// 
            /// SELECT VALUE -- Constructing ConsultaSQLViewSet
            ///     [MileLioModel.ConsultaSQLView](T1.ConsultaSQLView_IDConsultaSQLView, T1.ConsultaSQLView_Nombre, T1.ConsultaSQLView_tTipoVista, T1.ConsultaSQLView_Layout, T1.ConsultaSQLView_IDConsultaSQL, T1.ConsultaSQLView_UsrCreacion, T1.ConsultaSQLView_FechaCreacion, T1.ConsultaSQLView_UsrModificacion, T1.ConsultaSQLView_FechaModificacion, T1.ConsultaSQLView_Dato1, T1.ConsultaSQLView_Dato2, T1.ConsultaSQLView_Dato3, T1.ConsultaSQLView_Dato4, T1.ConsultaSQLView_Dato5, T1.ConsultaSQLView_Dato6, T1.ConsultaSQLView_RowVersion, T1.ConsultaSQLView_IDInternoR2B)
            ///     FROM (
            ///         SELECT 
            ///             T.ID_Consulta_SQL_View AS ConsultaSQLView_IDConsultaSQLView, 
            ///             T.Nombre AS ConsultaSQLView_Nombre, 
            ///             T.Tipo_Vista AS ConsultaSQLView_tTipoVista, 
            ///             T.Layout AS ConsultaSQLView_Layout, 
            ///             T.ID_Consulta_SQL AS ConsultaSQLView_IDConsultaSQL, 
            ///             T.Usr_Creacion AS ConsultaSQLView_UsrCreacion, 
            ///             T.Fecha_Creacion AS ConsultaSQLView_FechaCreacion, 
            ///             T.Usr_Modificacion AS ConsultaSQLView_UsrModificacion, 
            ///             T.Fecha_Modificacion AS ConsultaSQLView_FechaModificacion, 
            ///             T.Dato1 AS ConsultaSQLView_Dato1, 
            ///             T.Dato2 AS ConsultaSQLView_Dato2, 
            ///             T.Dato3 AS ConsultaSQLView_Dato3, 
            ///             T.Dato4 AS ConsultaSQLView_Dato4, 
            ///             T.Dato5 AS ConsultaSQLView_Dato5, 
            ///             T.Dato6 AS ConsultaSQLView_Dato6, 
            ///             T.Row_Version AS ConsultaSQLView_RowVersion, 
            ///             T.ID_INTERNO_R2B AS ConsultaSQLView_IDInternoR2B, 
            ///             True AS _from0
            ///         FROM MileLioModelStoreContainer.Consulta_SQL_View AS T
            ///     ) AS T1
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView440()
            {
                // Returns the ConsultaSQLViewSet view with seventeen positional arguments.
                // Tipo_Vista feeds tTipoVista and Layout is read as stored. ID_Consulta_SQL links
                // each row by value to a ConsultaSQLSet entry without a join. ID_INTERNO_R2B,
                // aliased to IDInternoR2B, comes after RowVersion as the last argument. Every row
                // of Consulta_SQL_View is returned.
                return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConsultaSQLViewSet", @"
    SELECT VALUE -- Constructing ConsultaSQLViewSet
        [MileLioModel.ConsultaSQLView](T1.ConsultaSQLView_IDConsultaSQLView, T1.ConsultaSQLView_Nombre, T1.ConsultaSQLView_tTipoVista, T1.ConsultaSQLView_Layout, T1.ConsultaSQLView_IDConsultaSQL, T1.ConsultaSQLView_UsrCreacion, T1.ConsultaSQLView_FechaCreacion, T1.ConsultaSQLView_UsrModificacion, T1.ConsultaSQLView_FechaModificacion, T1.ConsultaSQLView_Dato1, T1.ConsultaSQLView_Dato2, T1.ConsultaSQLView_Dato3, T1.ConsultaSQLView_Dato4, T1.ConsultaSQLView_Dato5, T1.ConsultaSQLView_Dato6, T1.ConsultaSQLView_RowVersion, T1.ConsultaSQLView_IDInternoR2B)
    FROM (
        SELECT 
            T.ID_Consulta_SQL_View AS ConsultaSQLView_IDConsultaSQLView, 
            T.Nombre AS ConsultaSQLView_Nombre, 
            T.Tipo_Vista AS ConsultaSQLView_tTipoVista, 
            T.Layout AS ConsultaSQLView_Layout, 
            T.ID_Consulta_SQL AS ConsultaSQLView_IDConsultaSQL, 
            T.Usr_Creacion AS ConsultaSQLView_UsrCreacion, 
            T.Fecha_Creacion AS ConsultaSQLView_FechaCreacion, 
            T.Usr_Modificacion AS ConsultaSQLView_UsrModificacion, 
            T.Fecha_Modificacion AS ConsultaSQLView_FechaModificacion, 
            T.Dato1 AS ConsultaSQLView_Dato1, 
            T.Dato2 AS ConsultaSQLView_Dato2, 
            T.Dato3 AS ConsultaSQLView_Dato3, 
            T.Dato4 AS ConsultaSQLView_Dato4, 
            T.Dato5 AS ConsultaSQLView_Dato5, 
            T.Dato6 AS ConsultaSQLView_Dato6, 
            T.Row_Version AS ConsultaSQLView_RowVersion, 
            T.ID_INTERNO_R2B AS ConsultaSQLView_IDInternoR2B, 
            True AS _from0
        FROM MileLioModelStoreContainer.Consulta_SQL_View AS T
    ) AS T1");
            }
        }
    }
