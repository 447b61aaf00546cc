/*
 * Supplies Entity Framework with ready-made Entity SQL views, one per store table of the
 * point-of-sale model, which the EntityViewContainer base type hands to the runtime instead of
 * having it compute them. Each GetView method returns a pair whose key is a store-container extent
 * name and whose value is a query that rebuilds rows of that table from the conceptual entity
 * sets. Most views project one entity set and rename its properties to the table's column names.
 * The user and wholesale-seller views also join an association set to obtain the client foreign
 * key. The methods share no state, can run in any order, and build a new string on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Usuario table. The ID_Cliente column is not stored on the user
        /// entity, so the view reads it from the Usuario_Empledado_FK association and joins that
        /// association to UsuarioSet on the user key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView166()
        {
            // The capacity of 2720 is sized for the appended text so the builder rarely needs to
            // grow. A longer query would still build correctly and only cost a reallocation.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2720);
            // The positional arguments of the Usuario constructor must follow the member order of
            // the store type. Swapping two columns here would put each value into the wrong
            // column, and nothing in this method would report it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Usuario\r\n        [MileLioModel.Store.Usuario](");
            builder.Append("T3.[Usuario.ID_Usuario], T3.[Usuario.Nombre_Usuario], T3.Usuario_Password, T3.[U");
            builder.Append("suario.ID_Foto], T3.[Usuario.Tope_Descuento_Linea_Factura], T3.[Usuario.Tope_Des");
            builder.Append("cuento_Total_Factura], T3.[Usuario.ID_Cliente], T3.[Usuario.Usr_Creacion], T3.[U");
            builder.Append("suario.Fecha_Creacion], T3.[Usuario.Usr_Modificacion], T3.[Usuario.Fecha_Modific");
            builder.Append("acion], T3.[Usuario.Row_Version], T3.Usuario_Dato1, T3.Usuario_Dato2, T3.Usuario");
            builder.Append("_Dato3, T3.Usuario_Dato4, T3.Usuario_Dato5, T3.Usuario_Dato6, T3.Usuario_Borrado");
            // The outer T3 projection carries both _from0 and _from1 flags. They record which
            // source contributed the row, but the constructor above uses neither.
            builder.Append(", T3.[Usuario.Codigo_Barras])\r\n    FROM (\r\n        SELECT T1.[Usuario.ID_Usuario");
            builder.Append("], T2.[Usuario.Nombre_Usuario], T2.Usuario_Password, T2.[Usuario.ID_Foto], T2.[U");
            builder.Append("suario.Tope_Descuento_Linea_Factura], T2.[Usuario.Tope_Descuento_Total_Factura],");
            builder.Append(" T1.[Usuario.ID_Cliente], T2.[Usuario.Usr_Creacion], T2.[Usuario.Fecha_Creacion]");
            builder.Append(", T2.[Usuario.Usr_Modificacion], T2.[Usuario.Fecha_Modificacion], T2.[Usuario.Ro");
            builder.Append("w_Version], T2.Usuario_Dato1, T2.Usuario_Dato2, T2.Usuario_Dato3, T2.Usuario_Dat");
            builder.Append("o4, T2.Usuario_Dato5, T2.Usuario_Dato6, T2.Usuario_Borrado, T2.[Usuario.Codigo_B");
            // Names containing a dot, such as Usuario.ID_Usuario, must be bracketed in Entity SQL.
            // Simple ones such as Usuario_Password are not. Each alias only has to match where T3
            // reads it.
            builder.Append("arras], T2._from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n            ");
            // Key(T.Usuario) and Key(T.Empleado) read the key values of the two association ends.
            // The Empleado end's IDCliente becomes the table's ID_Cliente foreign key.
            builder.Append("    Key(T.Usuario).IDUsuario AS [Usuario.ID_Usuario], \r\n                Key(T.Em");
            builder.Append("pleado).IDCliente AS [Usuario.ID_Cliente], \r\n                True AS _from1\r\n   ");
            // Because the join is INNER, a user only yields a store row when the association set
            // also has an entry for it. A user missing from Usuario_Empledado_FK produces no
            // Usuario row.
            builder.Append("         FROM MileLioEntities.Usuario_Empledado_FK AS T) AS T1\r\n            INNER");
            builder.Append(" JOIN (\r\n            SELECT \r\n                T.IDUsuario AS [Usuario.ID_Usuario");
            builder.Append("], \r\n                T.NombreUsuario AS [Usuario.Nombre_Usuario], \r\n            ");
            // Conceptual properties map to differently spelled columns. For example,
            // TopeDescuentoLineaFactura fills Tope_Descuento_Linea_Factura, and Password surfaces
            // as the unbracketed alias Usuario_Password.
            builder.Append("    T.Password AS Usuario_Password, \r\n                T.IDFoto AS [Usuario.ID_Fo");
            builder.Append("to], \r\n                T.TopeDescuentoLineaFactura AS [Usuario.Tope_Descuento_Li");
            builder.Append("nea_Factura], \r\n                T.TopeDescuentoTotalFactura AS [Usuario.Tope_Des");
            builder.Append("cuento_Total_Factura], \r\n                T.UsrCreacion AS [Usuario.Usr_Creacion]");
            builder.Append(", \r\n                T.FechaCreacion AS [Usuario.Fecha_Creacion], \r\n             ");
            builder.Append("   T.UsrModificacion AS [Usuario.Usr_Modificacion], \r\n                T.FechaMod");
            builder.Append("ificacion AS [Usuario.Fecha_Modificacion], \r\n                T.RowVersion AS [Us");
            builder.Append("uario.Row_Version], \r\n                T.Dato1 AS Usuario_Dato1, \r\n              ");
            builder.Append("  T.Dato2 AS Usuario_Dato2, \r\n                T.Dato3 AS Usuario_Dato3, \r\n      ");
            builder.Append("          T.Dato4 AS Usuario_Dato4, \r\n                T.Dato5 AS Usuario_Dato5, ");
            builder.Append("\r\n                T.Dato6 AS Usuario_Dato6, \r\n                T.Borrado AS Usuar");
            builder.Append("io_Borrado, \r\n                T.CodigoBarras AS [Usuario.Codigo_Barras], \r\n     ");
            builder.Append("           True AS _from0\r\n            FROM MileLioEntities.UsuarioSet AS T) AS T2");
            // The join condition pairs the association row and the entity row through the shared
            // user key. ID_Usuario is therefore taken from T1, and every other column comes from
            // T2.
            builder.Append("\r\n            ON T1.[Usuario.ID_Usuario] = T2.[Usuario.ID_Usuario]\r\n    ) AS T3");
            builder.Append("");
            // The key must name the extent exactly as MileLioModelStoreContainer.Usuario, because
            // the runtime matches each view to its table by this string.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Usuario", builder.ToString());
        }

        /// <summary>
        /// Builds the Usuario_Minutiae view from UsuarioMinutiaeSet alone. Unlike the Usuario view,
        /// it reads ID_Usuario straight from the entity's IDUsuario property, so no association
        /// join is needed. NroDedo, Valor and Version pass through unchanged. ID_Usuario_Minutiae
        /// sits last in the constructor, which matches the store type's member order rather than
        /// the key-first order of the other tables.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView167()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Usuario_Minutiae", "\r\n    SELECT VALUE -- Constructing Usuario_Minutiae\r\n        [MileLioModel.Store.Usuario_Minutiae](T1.[Usuario_Minutiae.ID_Usuario], T1.[Usuario_Minutiae.Valor], T1.[Usuario_Minutiae.Version], T1.[Usuario_Minutiae.Usr_Creacion], T1.[Usuario_Minutiae.Fecha_Creacion], T1.[Usuario_Minutiae.Usr_Modificacion], T1.[Usuario_Minutiae.Fecha_Modificacion], T1.[Usuario_Minutiae.Row_Version], T1.[Usuario_Minutiae.NroDedo], T1.[Usuario_Minutiae.ID_Usuario_Minutiae])\r\n    FROM (\r\n        SELECT \r\n            T.IDUsuario AS [Usuario_Minutiae.ID_Usuario], \r\n            T.Valor AS [Usuario_Minutiae.Valor], \r\n            T.Version AS [Usuario_Minutiae.Version], \r\n            T.UsrCreacion AS [Usuario_Minutiae.Usr_Creacion], \r\n            T.FechaCreacion AS [Usuario_Minutiae.Fecha_Creacion], \r\n            T.UsrModificacion AS [Usuario_Minutiae.Usr_Modificacion], \r\n            T.FechaModificacion AS [Usuario_Minutiae.Fecha_Modificacion], \r\n            T.RowVersion AS [Usuario_Minutiae.Row_Version], \r\n            T.NroDedo AS [Usuario_Minutiae.NroDedo], \r\n            T.IDUsuarioMinutiae AS [Usuario_Minutiae.ID_Usuario_Minutiae], \r\n            True AS _from0\r\n        FROM MileLioEntities.UsuarioMinutiaeSet AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the Valor_Categoria view as a single projection of ValorCategoriaSet. The
        /// category link and the parent value are both plain scalar properties: IDCategoria fills
        /// ID_Categoria_Producto and IDValorPadre fills ID_Valor_Categoria_Padre. No association
        /// set is involved. ColorRGB is renamed to the upper-case COLOR_RGB column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView168()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Valor_Categoria", "\r\n    SELECT VALUE -- Constructing Valor_Categoria\r\n        [MileLioModel.Store.Valor_Categoria](T1.[Valor_Categoria.ID_Valor_Categoria], T1.[Valor_Categoria.Codigo], T1.[Valor_Categoria.COLOR_RGB], T1.[Valor_Categoria.Valor], T1.[Valor_Categoria.ID_Categoria_Producto], T1.[Valor_Categoria.ID_Valor_Categoria_Padre], T1.[Valor_Categoria.Usr_Creacion], T1.[Valor_Categoria.Fecha_Creacion], T1.[Valor_Categoria.Usr_Modificacion], T1.[Valor_Categoria.Fecha_Modificacion], T1.[Valor_Categoria.Row_Version], T1.[Valor_Categoria.Dato1], T1.[Valor_Categoria.Dato2], T1.[Valor_Categoria.Dato3], T1.[Valor_Categoria.Dato4], T1.[Valor_Categoria.Dato5], T1.[Valor_Categoria.Dato6], T1.[Valor_Categoria.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDValorCategoria AS [Valor_Categoria.ID_Valor_Categoria], \r\n            T.Codigo AS [Valor_Categoria.Codigo], \r\n            T.ColorRGB AS [Valor_Categoria.COLOR_RGB], \r\n            T.Valor AS [Valor_Categoria.Valor], \r\n            T.IDCategoria AS [Valor_Categoria.ID_Categoria_Producto], \r\n            T.IDValorPadre AS [Valor_Categoria.ID_Valor_Categoria_Padre], \r\n            T.UsrCreacion AS [Valor_Categoria.Usr_Creacion], \r\n            T.FechaCreacion AS [Valor_Categoria.Fecha_Creacion], \r\n            T.UsrModificacion AS [Valor_Categoria.Usr_Modificacion], \r\n            T.FechaModificacion AS [Valor_Categoria.Fecha_Modificacion], \r\n            T.RowVersion AS [Valor_Categoria.Row_Version], \r\n            T.Dato1 AS [Valor_Categoria.Dato1], \r\n            T.Dato2 AS [Valor_Categoria.Dato2], \r\n            T.Dato3 AS [Valor_Categoria.Dato3], \r\n            T.Dato4 AS [Valor_Categoria.Dato4], \r\n            T.Dato5 AS [Valor_Categoria.Dato5], \r\n            T.Dato6 AS [Valor_Categoria.Dato6], \r\n            T.Borrado AS [Valor_Categoria.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.ValorCategoriaSet AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the Variable_Negocio view, copying each VariableNegocioSet property into its
        /// underscore-named column. The string, number and date value columns, the validity bounds
        /// and Ultimo_Uso all come straight from the entity with no conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView169()
        {
            // The capacity of 2189 covers the appended text below. As in the Usuario view,
            // exceeding it would only cause the builder to grow.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2189);
            // The table's ID_Empresa comes from the entity's scalar IDEmpresa. Unlike Usuario and
            // Vendedor_Mayorista, this view needs no join.
            builder.Append("\r\n    SELECT VALUE -- Constructing Variable_Negocio\r\n        [MileLioModel.Store.");
            builder.Append("Variable_Negocio](T1.[Variable_Negocio.ID_Variable_Negocio], T1.[Variable_Negoci");
            builder.Append("o.Nombre], T1.[Variable_Negocio.Valor_Str], T1.[Variable_Negocio.Valor_Num], T1.");
            builder.Append("[Variable_Negocio.Valor_Fecha], T1.[Variable_Negocio.Valido_Desde], T1.[Variable");
            builder.Append("_Negocio.Valido_Hasta], T1.[Variable_Negocio.Ultimo_Uso], T1.[Variable_Negocio.I");
            builder.Append("D_Empresa], T1.[Variable_Negocio.Usr_Creacion], T1.[Variable_Negocio.Fecha_Creac");
            builder.Append("ion], T1.[Variable_Negocio.Usr_Modificacion], T1.[Variable_Negocio.Fecha_Modific");
            builder.Append("acion], T1.[Variable_Negocio.Row_Version], T1.[Variable_Negocio.Dato1], T1.[Vari");
            builder.Append("able_Negocio.Dato2], T1.[Variable_Negocio.Dato3], T1.[Variable_Negocio.Dato4], T");
            builder.Append("1.[Variable_Negocio.Dato5], T1.[Variable_Negocio.Dato6], T1.[Variable_Negocio.Bo");
            builder.Append("rrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDVariableNegocio AS [Variab");
            builder.Append("le_Negocio.ID_Variable_Negocio], \r\n            T.Nombre AS [Variable_Negocio.Nom");
            builder.Append("bre], \r\n            T.ValorStr AS [Variable_Negocio.Valor_Str], \r\n            T.");
            builder.Append("ValorNum AS [Variable_Negocio.Valor_Num], \r\n            T.ValorFecha AS [Variabl");
            builder.Append("e_Negocio.Valor_Fecha], \r\n            T.ValidoDesde AS [Variable_Negocio.Valido_");
            builder.Append("Desde], \r\n            T.ValidoHasta AS [Variable_Negocio.Valido_Hasta], \r\n      ");
            builder.Append("      T.UltimoUso AS [Variable_Negocio.Ultimo_Uso], \r\n            T.IDEmpresa AS");
            builder.Append(" [Variable_Negocio.ID_Empresa], \r\n            T.UsrCreacion AS [Variable_Negocio");
            builder.Append(".Usr_Creacion], \r\n            T.FechaCreacion AS [Variable_Negocio.Fecha_Creacio");
            builder.Append("n], \r\n            T.UsrModificacion AS [Variable_Negocio.Usr_Modificacion], \r\n  ");
            builder.Append("          T.FechaModificacion AS [Variable_Negocio.Fecha_Modificacion], \r\n      ");
            builder.Append("      T.RowVersion AS [Variable_Negocio.Row_Version], \r\n            T.Dato1 AS [");
            builder.Append("Variable_Negocio.Dato1], \r\n            T.Dato2 AS [Variable_Negocio.Dato2], \r\n  ");
            builder.Append("          T.Dato3 AS [Variable_Negocio.Dato3], \r\n            T.Dato4 AS [Variabl");
            builder.Append("e_Negocio.Dato4], \r\n            T.Dato5 AS [Variable_Negocio.Dato5], \r\n         ");
            builder.Append("   T.Dato6 AS [Variable_Negocio.Dato6], \r\n            T.Borrado AS [Variable_Neg");
            builder.Append("ocio.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.Variabl");
            // The query ends with the T1 alias that the outer SELECT VALUE reads from. Every
            // column reference above uses that alias.
            builder.Append("eNegocioSet AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Variable_Negocio", builder.ToString());
        }

        /// <summary>
        /// Builds the Vendedor_Mayorista view in the same shape as the Usuario view. The
        /// Vendedor_May_Emp_FK association supplies ID_Cliente from its Empleado end, and
        /// VendedorMayoristaSet supplies the remaining columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView170()
        {
            // The capacity of 3073 is the largest in this class because this query lists its
            // columns three times: in the constructor, the outer select and the inner select.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(3073);
            builder.Append("\r\n    SELECT VALUE -- Constructing Vendedor_Mayorista\r\n        [MileLioModel.Stor");
            builder.Append("e.Vendedor_Mayorista](T3.[Vendedor_Mayorista.ID_Vendedor_Mayorista], T3.[Vendedo");
            builder.Append("r_Mayorista.ID_Cliente], T3.[Vendedor_Mayorista.Aplicar_Cuota], T3.[Vendedor_May");
            builder.Append("orista.Fecha_Liberacion_cuota], T3.[Vendedor_Mayorista.ID_Zona], T3.[Vendedor_Ma");
            builder.Append("yorista.Usr_Creacion], T3.[Vendedor_Mayorista.Fecha_Creacion], T3.[Vendedor_Mayo");
            builder.Append("rista.Usr_Modificacion], T3.[Vendedor_Mayorista.Fecha_Modificacion], T3.[Vendedo");
            builder.Append("r_Mayorista.Row_Version], T3.[Vendedor_Mayorista.Dato1], T3.[Vendedor_Mayorista.");
            builder.Append("Dato2], T3.[Vendedor_Mayorista.Dato3], T3.[Vendedor_Mayorista.Dato4], T3.[Vended");
            builder.Append("or_Mayorista.Dato5], T3.[Vendedor_Mayorista.Dato6], T3.[Vendedor_Mayorista.Borra");
            // As in the Usuario view, the seller key is read from the association side T1. Only
            // the payload columns, including ID_Zona, come from T2.
            builder.Append("do])\r\n    FROM (\r\n        SELECT T1.[Vendedor_Mayorista.ID_Vendedor_Mayorista], ");
            builder.Append("T1.[Vendedor_Mayorista.ID_Cliente], T2.[Vendedor_Mayorista.Aplicar_Cuota], T2.[V");
            builder.Append("endedor_Mayorista.Fecha_Liberacion_cuota], T2.[Vendedor_Mayorista.ID_Zona], T2.[");
            builder.Append("Vendedor_Mayorista.Usr_Creacion], T2.[Vendedor_Mayorista.Fecha_Creacion], T2.[Ve");
            builder.Append("ndedor_Mayorista.Usr_Modificacion], T2.[Vendedor_Mayorista.Fecha_Modificacion], ");
            builder.Append("T2.[Vendedor_Mayorista.Row_Version], T2.[Vendedor_Mayorista.Dato1], T2.[Vendedor");
            builder.Append("_Mayorista.Dato2], T2.[Vendedor_Mayorista.Dato3], T2.[Vendedor_Mayorista.Dato4],");
            builder.Append(" T2.[Vendedor_Mayorista.Dato5], T2.[Vendedor_Mayorista.Dato6], T2.[Vendedor_Mayo");
            builder.Append("rista.Borrado], T2._from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n    ");
            builder.Append("            Key(T.Vendedor_Mayorista).IDVendedorMayorista AS [Vendedor_Mayorista");
            builder.Append(".ID_Vendedor_Mayorista], \r\n                Key(T.Empleado).IDCliente AS [Vendedo");
            builder.Append("r_Mayorista.ID_Cliente], \r\n                True AS _from1\r\n            FROM MileLio");
            // INNER JOIN keeps only sellers that also appear in Vendedor_May_Emp_FK. A seller
            // without that association entry yields no table row.
            builder.Append("Entities.Vendedor_May_Emp_FK AS T) AS T1\r\n            INNER JOIN (\r\n          ");
            builder.Append("  SELECT \r\n                T.IDVendedorMayorista AS [Vendedor_Mayorista.ID_Vende");
            builder.Append("dor_Mayorista], \r\n                T.AplicarCuota AS [Vendedor_Mayorista.Aplicar_");
            builder.Append("Cuota], \r\n                T.FechaLiberacioncuota AS [Vendedor_Mayorista.Fecha_Li");
            // The zone link is a scalar on the entity (IDZona to ID_Zona), not an association.
            // That is why only the client key needs the join.
            builder.Append("beracion_cuota], \r\n                T.IDZona AS [Vendedor_Mayorista.ID_Zona], \r\n ");
            builder.Append("               T.UsrCreacion AS [Vendedor_Mayorista.Usr_Creacion], \r\n           ");
            builder.Append("     T.FechaCreacion AS [Vendedor_Mayorista.Fecha_Creacion], \r\n                T");
            builder.Append(".UsrModificacion AS [Vendedor_Mayorista.Usr_Modificacion], \r\n                T.F");
            builder.Append("echaModificacion AS [Vendedor_Mayorista.Fecha_Modificacion], \r\n                T");
            builder.Append(".RowVersion AS [Vendedor_Mayorista.Row_Version], \r\n                T.Dato1 AS [V");
            builder.Append("endedor_Mayorista.Dato1], \r\n                T.Dato2 AS [Vendedor_Mayorista.Dato2");
            builder.Append("], \r\n                T.Dato3 AS [Vendedor_Mayorista.Dato3], \r\n                T.");
            builder.Append("Dato4 AS [Vendedor_Mayorista.Dato4], \r\n                T.Dato5 AS [Vendedor_Mayo");
            builder.Append("rista.Dato5], \r\n                T.Dato6 AS [Vendedor_Mayorista.Dato6], \r\n       ");
            builder.Append("         T.Borrado AS [Vendedor_Mayorista.Borrado], \r\n                True AS _f");
            builder.Append("rom0\r\n            FROM MileLioEntities.VendedorMayoristaSet AS T) AS T2\r\n        ");
            builder.Append("    ON T1.[Vendedor_Mayorista.ID_Vendedor_Mayorista] = T2.[Vendedor_Mayorista.ID");
            builder.Append("_Vendedor_Mayorista]\r\n    ) AS T3");
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Vendedor_Mayorista", builder.ToString());
        }

        /// <summary>
        /// Builds the Zona view by direct projection of ZonaSet. Several aliases are unbracketed
        /// because they contain no dot, for example Nombre as Zona_Nombre and Borrado as
        /// Zona_Borrado. Each alias is consumed under the same spelling in the constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView171()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Zona", "\r\n    SELECT VALUE -- Constructing Zona\r\n        [MileLioModel.Store.Zona](T1.[Zona.ID_Zona], T1.Zona_Nombre, T1.Zona_Codigo, T1.[Zona.Usr_Creacion], T1.[Zona.Fecha_Creacion], T1.[Zona.Usr_Modificacion], T1.[Zona.Fecha_Modificacion], T1.[Zona.Row_Version], T1.Zona_Dato1, T1.Zona_Dato2, T1.Zona_Dato3, T1.Zona_Dato4, T1.Zona_Dato5, T1.Zona_Dato6, T1.Zona_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.IDZona AS [Zona.ID_Zona], \r\n            T.Nombre AS Zona_Nombre, \r\n            T.Codigo AS Zona_Codigo, \r\n            T.UsrCreacion AS [Zona.Usr_Creacion], \r\n            T.FechaCreacion AS [Zona.Fecha_Creacion], \r\n            T.UsrModificacion AS [Zona.Usr_Modificacion], \r\n            T.FechaModificacion AS [Zona.Fecha_Modificacion], \r\n            T.RowVersion AS [Zona.Row_Version], \r\n            T.Dato1 AS Zona_Dato1, \r\n            T.Dato2 AS Zona_Dato2, \r\n            T.Dato3 AS Zona_Dato3, \r\n            T.Dato4 AS Zona_Dato4, \r\n            T.Dato5 AS Zona_Dato5, \r\n            T.Dato6 AS Zona_Dato6, \r\n            T.Borrado AS Zona_Borrado, \r\n            True AS _from0\r\n        FROM MileLioEntities.ZonaSet AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the Autorizacion view. It reads from the set named MileLioEntities.Autorizacion,
        /// which lacks the Set suffix the other views use, so the two names must not be aligned by
        /// pattern. The table has no audit-trail, Dato or Borrado columns. It carries the
        /// authorizing users, the two authorization texts, the POS id and the audit status,
        /// comments and user, each copied one-to-one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView172()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Autorizacion", "\r\n    SELECT VALUE -- Constructing Autorizacion\r\n        [MileLioModel.Store.Autorizacion](T1.[Autorizacion.ID_Autorizacion], T1.Autorizacion_Entidad, T1.[Autorizacion.ID_Entidad], T1.[Autorizacion.ID_Usuario_Autoriza_Accion], T1.[Autorizacion.ID_Usuario_Autoriza_Sistema], T1.[Autorizacion.Texto_Autorizacion], T1.[Autorizacion.Texto_Autorizacion_Usuario], T1.Autorizacion_Fecha, T1.[Autorizacion.ID_POS], T1.[Autorizacion.Estado_Auditoria], T1.[Autorizacion.Comentarios_Auditoria], T1.[Autorizacion.ID_Usuario_Auditoria])\r\n    FROM (\r\n        SELECT \r\n            T.IDAutorizacion AS [Autorizacion.ID_Autorizacion], \r\n            T.Entidad AS Autorizacion_Entidad, \r\n            T.IDEntidad AS [Autorizacion.ID_Entidad], \r\n            T.IDUsuarioAutorizaAccion AS [Autorizacion.ID_Usuario_Autoriza_Accion], \r\n            T.IDUsuarioAutorizaSistema AS [Autorizacion.ID_Usuario_Autoriza_Sistema], \r\n            T.TextoAutorizacion AS [Autorizacion.Texto_Autorizacion], \r\n            T.TextoAutorizacionUsuario AS [Autorizacion.Texto_Autorizacion_Usuario], \r\n            T.Fecha AS Autorizacion_Fecha, \r\n            T.IDPos AS [Autorizacion.ID_POS], \r\n            T.EstadoAuditoria AS [Autorizacion.Estado_Auditoria], \r\n            T.ComentariosAuditoria AS [Autorizacion.Comentarios_Auditoria], \r\n            T.IDUsuarioAuditoria AS [Autorizacion.ID_Usuario_Auditoria], \r\n            True AS _from0\r\n        FROM MileLioEntities.Autorizacion AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the Conf_Contable_Empresa view from ConfiguracionContableEmpresaSet. The entity's
        /// IDEmpresa fills the upper-case ID_EMPRESA key column. This table has no Borrado column,
        /// so its constructor takes thirteen arguments and ends at Dato6.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView173()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Conf_Contable_Empresa", "\r\n    SELECT VALUE -- Constructing Conf_Contable_Empresa\r\n        [MileLioModel.Store.Conf_Contable_Empresa](T1.[Conf_Contable_Empresa.ID_EMPRESA], T1.[Conf_Contable_Empresa.Nombre_Auxiliar_Sucursales], T1.[Conf_Contable_Empresa.Usr_Creacion], T1.[Conf_Contable_Empresa.Fecha_Creacion], T1.[Conf_Contable_Empresa.Usr_Modificacion], T1.[Conf_Contable_Empresa.Fecha_Modificacion], T1.[Conf_Contable_Empresa.Row_Version], T1.[Conf_Contable_Empresa.Dato1], T1.[Conf_Contable_Empresa.Dato2], T1.[Conf_Contable_Empresa.Dato3], T1.[Conf_Contable_Empresa.Dato4], T1.[Conf_Contable_Empresa.Dato5], T1.[Conf_Contable_Empresa.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDEmpresa AS [Conf_Contable_Empresa.ID_EMPRESA], \r\n            T.NombreAuxiliarSucursales AS [Conf_Contable_Empresa.Nombre_Auxiliar_Sucursales], \r\n            T.UsrCreacion AS [Conf_Contable_Empresa.Usr_Creacion], \r\n            T.FechaCreacion AS [Conf_Contable_Empresa.Fecha_Creacion], \r\n            T.UsrModificacion AS [Conf_Contable_Empresa.Usr_Modificacion], \r\n            T.FechaModificacion AS [Conf_Contable_Empresa.Fecha_Modificacion], \r\n            T.RowVersion AS [Conf_Contable_Empresa.Row_Version], \r\n            T.Dato1 AS [Conf_Contable_Empresa.Dato1], \r\n            T.Dato2 AS [Conf_Contable_Empresa.Dato2], \r\n            T.Dato3 AS [Conf_Contable_Empresa.Dato3], \r\n            T.Dato4 AS [Conf_Contable_Empresa.Dato4], \r\n            T.Dato5 AS [Conf_Contable_Empresa.Dato5], \r\n            T.Dato6 AS [Conf_Contable_Empresa.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.ConfiguracionContableEmpresaSet AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the Conf_Contable_TC view from ConfiguracionContableTarjetaCreditoSet. The long
        /// property IDConfiguracionContableTarjetaCredito fills the short key column
        /// ID_Conf_Contable_TC. The card, account, company and currency ids are copied as scalars,
        /// so no association join is needed here either.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView174()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Conf_Contable_TC", "\r\n    SELECT VALUE -- Constructing Conf_Contable_TC\r\n        [MileLioModel.Store.Conf_Contable_TC](T1.[Conf_Contable_TC.ID_Conf_Contable_TC], T1.[Conf_Contable_TC.ID_Tarjeta_Credito], T1.[Conf_Contable_TC.ID_Cuenta_Contable], T1.[Conf_Contable_TC.ID_Empresa], T1.[Conf_Contable_TC.ID_Moneda], T1.[Conf_Contable_TC.Usr_Creacion], T1.[Conf_Contable_TC.Fecha_Creacion], T1.[Conf_Contable_TC.Usr_Modificacion], T1.[Conf_Contable_TC.Fecha_Modificacion], T1.[Conf_Contable_TC.Row_Version], T1.[Conf_Contable_TC.Dato1], T1.[Conf_Contable_TC.Dato2], T1.[Conf_Contable_TC.Dato3], T1.[Conf_Contable_TC.Dato4], T1.[Conf_Contable_TC.Dato5], T1.[Conf_Contable_TC.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDConfiguracionContableTarjetaCredito AS [Conf_Contable_TC.ID_Conf_Contable_TC], \r\n            T.IDTarjetaCredito AS [Conf_Contable_TC.ID_Tarjeta_Credito], \r\n            T.IDCuentaContable AS [Conf_Contable_TC.ID_Cuenta_Contable], \r\n            T.IDEmpresa AS [Conf_Contable_TC.ID_Empresa], \r\n            T.IDMoneda AS [Conf_Contable_TC.ID_Moneda], \r\n            T.UsrCreacion AS [Conf_Contable_TC.Usr_Creacion], \r\n            T.FechaCreacion AS [Conf_Contable_TC.Fecha_Creacion], \r\n            T.UsrModificacion AS [Conf_Contable_TC.Usr_Modificacion], \r\n            T.FechaModificacion AS [Conf_Contable_TC.Fecha_Modificacion], \r\n            T.RowVersion AS [Conf_Contable_TC.Row_Version], \r\n            T.Dato1 AS [Conf_Contable_TC.Dato1], \r\n            T.Dato2 AS [Conf_Contable_TC.Dato2], \r\n            T.Dato3 AS [Conf_Contable_TC.Dato3], \r\n            T.Dato4 AS [Conf_Contable_TC.Dato4], \r\n            T.Dato5 AS [Conf_Contable_TC.Dato5], \r\n            T.Dato6 AS [Conf_Contable_TC.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.ConfiguracionContableTarjetaCreditoSet AS T\r\n    ) AS T1");
        }
    }
}
