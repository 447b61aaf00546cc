/*
 * Supplies Entity SQL view definitions that map tables of MileLioModelStoreContainer to entity
 * sets of the MileLioEntities container, inside a partial class derived from Entity Framework's
 * EntityViewContainer, the base type used to hold pregenerated mapping views. Each GetViewNNN
 * method pairs an entity set name with a query. The query reads one table, renames every column to
 * an Entity_Property alias in a derived table T1, and builds the entity type from those aliases
 * with a positional type constructor. The methods share no state, so they can be called in any
 * order. Some build the text with a presized StringBuilder and others with compile-time string
 * concatenation; both give the same kind of string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Contexts
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps every column of the Variable_Negocio table onto the VariableNegocio entity and
        /// returns the query keyed by MileLioEntities.VariableNegocioSet. The query has no WHERE
        /// clause, so each row of the table becomes one entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView422()
        {
            // The argument is only the builder's starting capacity. If the appended text is
            // longer, the builder grows, so an edited query still builds correctly even if this
            // number is not changed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2053);
            // The "-- Constructing ..." fragment is an Entity SQL line comment that runs to the
            // next \r\n, so that line break must stay. Without it, the type constructor and the
            // rest of the query would become part of the comment. The arguments of
            // [MileLioModel.VariableNegocio] are matched to the type's properties by position, not
            // by alias name.
            builder.Append("\r\n    SELECT VALUE -- Constructing VariableNegocioSet\r\n        [MileLioModel.VariableNegoc");
            // The fragments break in the middle of identifiers, for example "VariableNegoc"
            // followed by "io". Always check an edit against the joined text, and never add
            // separators between the Append calls, because that would split the names.
            builder.Append("io](T1.VariableNegocio_IDVariableNegocio, T1.VariableNegocio_Nombre, T1.Va");
            builder.Append("riableNegocio_ValorStr, T1.VariableNegocio_ValorNum, T1.VariableNegocio_Val");
            builder.Append("idoDesde, T1.VariableNegocio_ValidoHasta, T1.VariableNegocio_UltimoUso, T1.");
            builder.Append("VariableNegocio_IDEmpresa, T1.VariableNegocio_UsrCreacion, T1.VariableNegoc");
            builder.Append("io_FechaCreacion, T1.VariableNegocio_UsrModificacion, T1.VariableNegocio_Fec");
            builder.Append("haModificacion, T1.VariableNegocio_Dato1, T1.VariableNegocio_Dato2, T1.Varia");
            builder.Append("bleNegocio_Dato3, T1.VariableNegocio_Dato4, T1.VariableNegocio_Dato5, T1.Var");
            builder.Append("iableNegocio_Dato6, T1.VariableNegocio_RowVersion, T1.VariableNegocio_Borrado");
            // ValorFecha is the last constructor argument, and the inner SELECT also lists it
            // after Borrado. The constructor depends only on the order of the arguments here; the
            // column order inside T1 only has to supply each alias.
            builder.Append(", T1.VariableNegocio_ValorFecha)\r\n    FROM (\r\n        SELECT \r\n            T.ID_");
            // The inner derived table renames each storage column; for example,
            // ID_Variable_Negocio becomes VariableNegocio_IDVariableNegocio. The outer projection
            // can refer to T1 only by these aliases, so renaming an alias means changing it both
            // here and in the argument list.
            builder.Append("Variable_Negocio AS VariableNegocio_IDVariableNegocio, \r\n            T.Nombre");
            builder.Append(" AS VariableNegocio_Nombre, \r\n            T.Valor_Str AS VariableNegocio_ValorSt");
            builder.Append("r, \r\n            T.Valor_Num AS VariableNegocio_ValorNum, \r\n            T.Valido_D");
            builder.Append("esde AS VariableNegocio_ValidoDesde, \r\n            T.Valido_Hasta AS Variable");
            builder.Append("Negocio_ValidoHasta, \r\n            T.Ultimo_Uso AS VariableNegocio_UltimoUso");
            builder.Append(", \r\n            T.ID_Empresa AS VariableNegocio_IDEmpresa, \r\n            T.Usr_C");
            builder.Append("reacion AS VariableNegocio_UsrCreacion, \r\n            T.Fecha_Creacion AS V");
            builder.Append("ariableNegocio_FechaCreacion, \r\n            T.Usr_Modificacion AS VariableNegoc");
            builder.Append("io_UsrModificacion, \r\n            T.Fecha_Modificacion AS VariableNegocio_");
            builder.Append("FechaModificacion, \r\n            T.Dato1 AS VariableNegocio_Dato1, \r\n            ");
            builder.Append("T.Dato2 AS VariableNegocio_Dato2, \r\n            T.Dato3 AS VariableNegocio_Dato");
            builder.Append("3, \r\n            T.Dato4 AS VariableNegocio_Dato4, \r\n            T.Dato5 AS Varia");
            builder.Append("bleNegocio_Dato5, \r\n            T.Dato6 AS VariableNegocio_Dato6, \r\n            T.");
            builder.Append("Row_Version AS VariableNegocio_RowVersion, \r\n            T.Borrado AS Variable");
            builder.Append("Negocio_Borrado, \r\n            T.Valor_Fecha AS VariableNegocio_ValorFecha,");
            // _from0 is the constant True for every row, because only one table feeds this view.
            // The outer constructor does not take it as an argument.
            builder.Append(" \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Variable_Ne");
            builder.Append("gocio AS T\r\n    ) AS T1");
            // The key is the entity set name qualified by the container name, and the value is the
            // joined query text from the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.VariableNegocioSet", builder.ToString());
        }
        /// <summary>
        /// Maps the Vendedor_Mayorista table onto the VendedorMayorista entity. It also attaches
        /// the Vendedor_May_Emp_FK association through a reference built from the row's ID_Cliente
        /// column, and returns a single concatenated literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView423()
        {
            // WITH RELATIONSHIP takes a reference made by CREATEREF into
            // MileLioEntities.ClienteSet. The reference is keyed by a ROW holding the single
            // ID_Cliente value, typed as MileLioModel.Empleado, and linked from the
            // Vendedor_Mayorista end to the Empleado end. For example, a row with ID_Cliente 7
            // gets a reference to the Empleado whose key is 7. ID_Cliente is therefore not among
            // the constructor's scalar arguments. Its alias contains dots, so it is written in
            // square brackets in both the inner select and the ROW expression.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.VendedorMayoristaSet", "\r\n    SELECT VALUE -- Constructing VendedorMayoristaSet\r\n        [MileLioModel.Vended" +
                    "orMayorista](T1.VendedorMayorista_IDVendedorMayorista, T1.VendedorMayorista_Aplica" +
                    "rCuota, T1.VendedorMayorista_FechaLiberacioncuota, T1.VendedorMayorista_IDZona, T" +
                    "1.VendedorMayorista_UsrCreacion, T1.VendedorMayorista_FechaCreacion, T1.VendedorM" +
                    "ayorista_UsrModificacion, T1.VendedorMayorista_FechaModificacion, T1.VendedorMayo" +
                    "rista_Dato1, T1.VendedorMayorista_Dato2, T1.VendedorMayorista_Dato3, T1.VendedorM" +
                    "ayorista_Dato4, T1.VendedorMayorista_Dato5, T1.VendedorMayorista_Dato6, T1.Vendedo" +
                    "rMayorista_RowVersion, T1.VendedorMayorista_Borrado) WITH \r\n        RELATIONSHIP(" +
                    "CREATEREF(MileLioEntities.ClienteSet, ROW(T1.[Vendedor_May_Emp_FK.Empleado.IDClien" +
                    "te]),[MileLioModel.Empleado]),[MileLioModel.Vendedor_May_Emp_FK],Vendedor_Mayorista" +
                    ",Empleado) \r\n    FROM (\r\n        SELECT \r\n            T.ID_Vendedor_Mayorista AS Ve" +
                    "ndedorMayorista_IDVendedorMayorista, \r\n            T.Aplicar_Cuota AS VendedorMayo" +
                    "rista_AplicarCuota, \r\n            T.Fecha_Liberacion_cuota AS VendedorMayorista_Fecha" +
                    "Liberacioncuota, \r\n            T.ID_Zona AS VendedorMayorista_IDZona, \r\n            T.Usr" +
                    "_Creacion AS VendedorMayorista_UsrCreacion, \r\n            T.Fecha_Creacion AS Vended" +
                    "orMayorista_FechaCreacion, \r\n            T.Usr_Modificacion AS VendedorMayorista_UsrModif" +
                    "icacion, \r\n            T.Fecha_Modificacion AS VendedorMayorista_FechaModificacio" +
                    "n, \r\n            T.Dato1 AS VendedorMayorista_Dato1, \r\n            T.Dato2 AS Vendedo" +
                    "rMayorista_Dato2, \r\n            T.Dato3 AS VendedorMayorista_Dato3, \r\n            T.Dato4" +
                    " AS VendedorMayorista_Dato4, \r\n            T.Dato5 AS VendedorMayorista_Dato5, \r\n    " +
                    "        T.Dato6 AS VendedorMayorista_Dato6, \r\n            T.Row_Version AS VendedorMa" +
                    "yorista_RowVersion, \r\n            T.Borrado AS VendedorMayorista_Borrado, \r\n         " +
                    "   True AS _from0, \r\n            T.ID_Cliente AS [Vendedor_May_Emp_FK.Empleado.IDClie" +
                    "nte]\r\n        FROM MileLioModelStoreContainer.Vendedor_Mayorista AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps the Zona table column by column onto the Zona entity under MileLioEntities.ZonaSet,
        /// using the same alias scheme as the other views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView424()
        {
            // Fifteen aliases are selected apart from _from0, and the same fifteen are passed
            // positionally to [MileLioModel.Zona]. Adding a column requires a new alias in the
            // inner SELECT and a new argument in the matching position. Swapping two arguments of
            // the same type would assign values to the wrong properties without any error.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ZonaSet", "\r\n    SELECT VALUE -- Constructing ZonaSet\r\n        [MileLioModel.Zona](T1.Zona_IDZona, T1" +
                    ".Zona_Nombre, T1.Zona_Codigo, T1.Zona_UsrCreacion, T1.Zona_FechaCreacion, T1.Zona_U" +
                    "srModificacion, T1.Zona_FechaModificacion, T1.Zona_Dato1, T1.Zona_Dato2, T1.Zona_D" +
                    "ato3, T1.Zona_Dato4, T1.Zona_Dato5, T1.Zona_Dato6, T1.Zona_RowVersion, T1.Zona_Bor" +
                    "rado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Zona AS Zona_IDZona, \r\n            " +
                    "T.Nombre AS Zona_Nombre, \r\n            T.Codigo AS Zona_Codigo, \r\n            T.Usr_Crea" +
                    "cion AS Zona_UsrCreacion, \r\n            T.Fecha_Creacion AS Zona_FechaCreacion, \r\n " +
                    "           T.Usr_Modificacion AS Zona_UsrModificacion, \r\n            T.Fecha_Modifica" +
                    "cion AS Zona_FechaModificacion, \r\n            T.Dato1 AS Zona_Dato1, \r\n            T.Dat" +
                    "o2 AS Zona_Dato2, \r\n            T.Dato3 AS Zona_Dato3, \r\n            T.Dato4 AS Zona_Dato" +
                    "4, \r\n            T.Dato5 AS Zona_Dato5, \r\n            T.Dato6 AS Zona_Dato6, \r\n            T" +
                    ".Row_Version AS Zona_RowVersion, \r\n            T.Borrado AS Zona_Borrado, \r\n            " +
                    "True AS _from0\r\n        FROM MileLioModelStoreContainer.Zona AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps the Autorizacion table onto the Autorizacion entity. Unlike the other keys in this
        /// group, this key, MileLioEntities.Autorizacion, has no Set suffix and is used as it
        /// stands.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView425()
        {
            // Twelve properties are built, and this entity has no RowVersion, Borrado or DatoN
            // columns. ID_POS becomes Autorizacion_IDPos, so the case of a store column need not
            // match its property name. The three user ID columns keep their separate aliases even
            // though they share a prefix.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Autorizacion", "\r\n    SELECT VALUE -- Constructing Autorizacion\r\n        [MileLioModel.Autoriz" +
                    "acion](T1.Autorizacion_IDAutorizacion, T1.Autorizacion_Entidad, T1.Autorizacion_ID" +
                    "Entidad, T1.Autorizacion_IDUsuarioAutorizaAccion, T1.Autorizacion_IDUsuarioAutoriz" +
                    "aSistema, T1.Autorizacion_TextoAutorizacion, T1.Autorizacion_Fecha, T1.Autorizacio" +
                    "n_TextoAutorizacionUsuario, T1.Autorizacion_IDPos, T1.Autorizacion_EstadoAuditoria" +
                    ", T1.Autorizacion_ComentariosAuditoria, T1.Autorizacion_IDUsuarioAuditoria)\r\n    FR" +
                    "OM (\r\n        SELECT \r\n            T.ID_Autorizacion AS Autorizacion_IDAutorizacion," +
                    " \r\n            T.Entidad AS Autorizacion_Entidad, \r\n            T.ID_Entidad AS Auto" +
                    "rizacion_IDEntidad, \r\n            T.ID_Usuario_Autoriza_Accion AS Autorizacion_IDUsua" +
                    "rioAutorizaAccion, \r\n            T.ID_Usuario_Autoriza_Sistema AS Autorizacion_IDUsu" +
                    "arioAutorizaSistema, \r\n            T.Texto_Autorizacion AS Autorizacion_TextoAutoriz" +
                    "acion, \r\n            T.Fecha AS Autorizacion_Fecha, \r\n            T.Texto_Autorizacio" +
                    "n_Usuario AS Autorizacion_TextoAutorizacionUsuario, \r\n            T.ID_POS AS Autoriz" +
                    "acion_IDPos, \r\n            T.Estado_Auditoria AS Autorizacion_EstadoAuditoria, \r\n      " +
                    "      T.Comentarios_Auditoria AS Autorizacion_ComentariosAuditoria, \r\n            T" +
                    ".ID_Usuario_Auditoria AS Autorizacion_IDUsuarioAuditoria, \r\n            True AS _f" +
                    "rom0\r\n        FROM MileLioModelStoreContainer.Autorizacion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps the Conf_Contable_Empresa table onto ConfiguracionContableEmpresaSet. The table
        /// name is shortened compared with the entity set name, so the two cannot be matched by
        /// name alone.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView426()
        {
            // ID_EMPRESA is the only ID column and feeds the first constructor argument,
            // IDEmpresa. NombreAuxiliarSucursales comes last, after RowVersion, in both the
            // argument list and the inner select. This entity has no Borrado property.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfiguracionContableEmpresaSet", "\r\n    SELECT VALUE -- Constructing ConfiguracionContableEmpresaSet\r\n        " +
                    "[MileLioModel.ConfiguracionContableEmpresa](T1.ConfiguracionContableEmpresa_IDEmpre" +
                    "sa, T1.ConfiguracionContableEmpresa_UsrCreacion, T1.ConfiguracionContableEmpresa_F" +
                    "echaCreacion, T1.ConfiguracionContableEmpresa_UsrModificacion, T1.ConfiguracionCon" +
                    "tableEmpresa_FechaModificacion, T1.ConfiguracionContableEmpresa_Dato1, T1.Configur" +
                    "acionContableEmpresa_Dato2, T1.ConfiguracionContableEmpresa_Dato3, T1.Configuracio" +
                    "nContableEmpresa_Dato4, T1.ConfiguracionContableEmpresa_Dato5, T1.ConfiguracionCont" +
                    "ableEmpresa_Dato6, T1.ConfiguracionContableEmpresa_RowVersion, T1.ConfiguracionCont" +
                    "ableEmpresa_NombreAuxiliarSucursales)\r\n    FROM (\r\n        SELECT \r\n            T.ID_E" +
                    "MPRESA AS ConfiguracionContableEmpresa_IDEmpresa, \r\n            T.Usr_Creacion AS Con" +
                    "figuracionContableEmpresa_UsrCreacion, \r\n            T.Fecha_Creacion AS Configur" +
                    "acionContableEmpresa_FechaCreacion, \r\n            T.Usr_Modificacion AS Configurac" +
                    "ionContableEmpresa_UsrModificacion, \r\n            T.Fecha_Modificacion AS Configur" +
                    "acionContableEmpresa_FechaModificacion, \r\n            T.Dato1 AS ConfiguracionContableE" +
                    "mpresa_Dato1, \r\n            T.Dato2 AS ConfiguracionContableEmpresa_Dato2, \r\n          " +
                    "  T.Dato3 AS ConfiguracionContableEmpresa_Dato3, \r\n            T.Dato4 AS Configura" +
                    "cionContableEmpresa_Dato4, \r\n            T.Dato5 AS ConfiguracionContableEmpresa_Dat" +
                    "o5, \r\n            T.Dato6 AS ConfiguracionContableEmpresa_Dato6, \r\n            T.Row_Ve" +
                    "rsion AS ConfiguracionContableEmpresa_RowVersion, \r\n            T.Nombre_Auxiliar_Suc" +
                    "ursales AS ConfiguracionContableEmpresa_NombreAuxiliarSucursales, \r\n            Tru" +
                    "e AS _from0\r\n        FROM MileLioModelStoreContainer.Conf_Contable_Empresa AS T\r\n    " +
                    ") AS T1");
        }
        /// <summary>
        /// Maps the Conf_Contable_TC table onto ConfiguracionContableTarjetaCreditoSet. The query
        /// text is passed to the builder in a single Append call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView427()
        {
            // Starting capacity only; appending a longer string still succeeds, because the
            // builder grows as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2387);
            // The compiler joins these literal pieces into one constant before Append runs, so the
            // builder ends up holding exactly that string. Five ID columns, starting with
            // ID_Conf_Contable_TC as IDConfiguracionContableTarjetaCredito, come before the audit
            // fields. There is no Borrado column.
            builder.Append("\r\n    SELECT VALUE -- Constructing ConfiguracionContableTarjetaCreditoSet\r\n" +
                    "        [MileLioModel.ConfiguracionContableTarjetaCredito](T1.ConfiguracionContableTar" +
                    "jetaCredito_IDConfiguracionContableTarjetaCredito, T1.ConfiguracionContableTarje" +
                    "taCredito_IDTarjetaCredito, T1.ConfiguracionContableTarjetaCredito_IDCuentaConta" +
                    "ble, T1.ConfiguracionContableTarjetaCredito_IDEmpresa, T1.ConfiguracionContableT" +
                    "arjetaCredito_IDMoneda, T1.ConfiguracionContableTarjetaCredito_UsrCreacion, T1.C" +
                    "onfiguracionContableTarjetaCredito_FechaCreacion, T1.ConfiguracionContableTarjet" +
                    "aCredito_UsrModificacion, T1.ConfiguracionContableTarjetaCredito_FechaModificaci" +
                    "on, T1.ConfiguracionContableTarjetaCredito_Dato1, T1.ConfiguracionContableTarjet" +
                    "aCredito_Dato2, T1.ConfiguracionContableTarjetaCredito_Dato3, T1.ConfiguracionCo" +
                    "ntableTarjetaCredito_Dato4, T1.ConfiguracionContableTarjetaCredito_Dato5, T1.Con" +
                    "figuracionContableTarjetaCredito_Dato6, T1.ConfiguracionContableTarjetaCredito_R" +
                    "owVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Conf_Contable_TC AS Co" +
                    "nfiguracionContableTarjetaCredito_IDConfiguracionContableTarjetaCredito, \r\n       " +
                    "     T.ID_Tarjeta_Credito AS ConfiguracionContableTarjetaCredito_IDTarjetaCred" +
                    "ito, \r\n            T.ID_Cuenta_Contable AS ConfiguracionContableTarjetaCredito_I" +
                    "DCuentaContable, \r\n            T.ID_Empresa AS ConfiguracionContableTarjetaCredi" +
                    "to_IDEmpresa, \r\n            T.ID_Moneda AS ConfiguracionContableTarjetaCredito_I" +
                    "DMoneda, \r\n            T.Usr_Creacion AS ConfiguracionContableTarjetaCredito_Usr" +
                    "Creacion, \r\n            T.Fecha_Creacion AS ConfiguracionContableTarjetaCredito_" +
                    "FechaCreacion, \r\n            T.Usr_Modificacion AS ConfiguracionContableTarjetaC" +
                    "redito_UsrModificacion, \r\n            T.Fecha_Modificacion AS ConfiguracionConta" +
                    "bleTarjetaCredito_FechaModificacion, \r\n            T.Dato1 AS ConfiguracionConta" +
                    "bleTarjetaCredito_Dato1, \r\n            T.Dato2 AS ConfiguracionContableTarjetaCr" +
                    "edito_Dato2, \r\n            T.Dato3 AS ConfiguracionContableTarjetaCredito_Dato3," +
                    " \r\n            T.Dato4 AS ConfiguracionContableTarjetaCredito_Dato4, \r\n            " +
                    "T.Dato5 AS ConfiguracionContableTarjetaCredito_Dato5, \r\n            T.Dato6 AS Conf" +
                    "iguracionContableTarjetaCredito_Dato6, \r\n            T.Row_Version AS Conf" +
                    "iguracionContableTarjetaCredito_RowVersion, \r\n            True AS _from0\r\n        F" +
                    "ROM MileLioModelStoreContainer.Conf_Contable_TC AS T\r\n    ) AS T1");
            // Pairs the entity set name with the builder's text; ToString produces the finished
            // query.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfiguracionContableTarjetaCreditoSet", builder.ToString());
        }
        /// <summary>
        /// Maps the Conf_Contable_UG table onto ConfiguracionContableUnidadGestionSet. It has
        /// twenty-four constructor arguments, the most of any view here, and also the largest
        /// starting capacity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView428()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3517);
            // Most storage names here are upper case, such as ID_UNIDAD_GESTION and
            // MARKUP_OBJETIVO, while the audit columns keep mixed case. ID_IMPUESTO becomes
            // IDImpuestoIVA, so searching for a property by its column name will miss it. The
            // arguments from EsSaldo through IDCuentaCostoVenta follow RowVersion in the same
            // order as the inner select.
            builder.Append("\r\n    SELECT VALUE -- Constructing ConfiguracionContableUnidadGestionSet\r\n   " +
                    "     [MileLioModel.ConfiguracionContableUnidadGestion](T1.ConfiguracionContableUnida" +
                    "dGestion_IDConfiguracionContableUnidadGestion, T1.ConfiguracionContableUnidadGes" +
                    "tion_IDEmpresa, T1.ConfiguracionContableUnidadGestion_IDUnidadGestion, T1.Config" +
                    "uracionContableUnidadGestion_IDCalidad, T1.ConfiguracionContableUnidadGestion_ID" +
                    "Moneda, T1.ConfiguracionContableUnidadGestion_IDCuentaContable, T1.Configuracion" +
                    "ContableUnidadGestion_UsrCreacion, T1.ConfiguracionContableUnidadGestion_FechaCr" +
                    "eacion, T1.ConfiguracionContableUnidadGestion_UsrModificacion, T1.ConfiguracionC" +
                    "ontableUnidadGestion_FechaModificacion, T1.ConfiguracionContableUnidadGestion_Da" +
                    "to1, T1.ConfiguracionContableUnidadGestion_Dato2, T1.ConfiguracionContableUnidad" +
                    "Gestion_Dato3, T1.ConfiguracionContableUnidadGestion_Dato4, T1.ConfiguracionCont" +
                    "ableUnidadGestion_Dato5, T1.ConfiguracionContableUnidadGestion_Dato6, T1.Configu" +
                    "racionContableUnidadGestion_RowVersion, T1.ConfiguracionContableUnidadGestion_Es" +
                    "Saldo, T1.ConfiguracionContableUnidadGestion_MarkupObjetivo, T1.ConfiguracionCon" +
                    "tableUnidadGestion_IDImpuestoIVA, T1.ConfiguracionContableUnidadGestion_IDCuenta" +
                    "Descuentos, T1.ConfiguracionContableUnidadGestion_IDCuentaContableCompras, T1.Co" +
                    "nfiguracionContableUnidadGestion_IDCuentaDescuentosCompras, T1.ConfiguracionCont" +
                    "ableUnidadGestion_IDCuentaCostoVenta)\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.ID_Conf_Contable_UG AS ConfiguracionContableUnidadGestion_IDConfiguracionConta" +
                    "bleUnidadGestion, \r\n            T.ID_EMPRESA AS ConfiguracionContableUnidadGesti" +
                    "on_IDEmpresa, \r\n            T.ID_UNIDAD_GESTION AS ConfiguracionContableUnidadGe" +
                    "stion_IDUnidadGestion, \r\n            T.ID_CALIDAD AS ConfiguracionContableUnidad" +
                    "Gestion_IDCalidad, \r\n            T.ID_MONEDA AS ConfiguracionContableUnidadGesti" +
                    "on_IDMoneda, \r\n            T.ID_CUENTA_CONTABLE AS ConfiguracionContableUnidadGe" +
                    "stion_IDCuentaContable, \r\n            T.Usr_Creacion AS ConfiguracionContableUni" +
                    "dadGestion_UsrCreacion, \r\n            T.Fecha_Creacion AS ConfiguracionContableU" +
                    "nidadGestion_FechaCreacion, \r\n            T.Usr_Modificacion AS ConfiguracionCon" +
                    "tableUnidadGestion_UsrModificacion, \r\n            T.Fecha_Modificacion AS Config" +
                    "uracionContableUnidadGestion_FechaModificacion, \r\n            T.Dato1 AS Configu" +
                    "racionContableUnidadGestion_Dato1, \r\n            T.Dato2 AS ConfiguracionContabl" +
                    "eUnidadGestion_Dato2, \r\n            T.Dato3 AS ConfiguracionContableUnidadGestio" +
                    "n_Dato3, \r\n            T.Dato4 AS ConfiguracionContableUnidadGestion_Dato4, \r\n  " +
                    "          T.Dato5 AS ConfiguracionContableUnidadGestion_Dato5, \r\n            T.D" +
                    "ato6 AS ConfiguracionContableUnidadGestion_Dato6, \r\n            T.Row_Version AS" +
                    " ConfiguracionContableUnidadGestion_RowVersion, \r\n            T.Es_Saldo AS Conf" +
                    "iguracionContableUnidadGestion_EsSaldo, \r\n            T.MARKUP_OBJETIVO AS Confi" +
                    "guracionContableUnidadGestion_MarkupObjetivo, \r\n            T.ID_IMPUESTO AS Con" +
                    "figuracionContableUnidadGestion_IDImpuestoIVA, \r\n            T.ID_CUENTA_DESCUEN" +
                    "TOS AS ConfiguracionContableUnidadGestion_IDCuentaDescuentos, \r\n            T.ID" +
                    "_CUENTA_CONTABLE_COMPRAS AS ConfiguracionContableUnidadGestion_IDCuentaContableC" +
                    "ompras, \r\n            T.ID_CUENTA_DESCUENTOS_COMPRAS AS ConfiguracionContableUni" +
                    "dadGestion_IDCuentaDescuentosCompras, \r\n            T.ID_CUENTA_COSTO_VENTA AS C" +
                    "onfiguracionContableUnidadGestion_IDCuentaCostoVenta, \r\n            True AS _fro" +
                    "m0\r\n        FROM MileLioModelStoreContainer.Conf_Contable_UG AS T\r\n    ) AS T1");
            // Returns the set name together with the built text; the builder is local, so separate
            // calls never share or append to the same text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfiguracionContableUnidadGestionSet", builder.ToString());
        }
        /// <summary>
        /// Maps the Impuesto_Empresa table onto ImpuestoEmpresaSet. IDCuentaContableCompra is
        /// placed after RowVersion rather than next to IDCuentaContable, and both lists follow that
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView429()
        {
            // The entity has no Borrado property, so the argument list ends at
            // IDCuentaContableCompra. ID_Cuenta_Contable and ID_Cuenta_Contable_Compra have
            // similar names, so check that each alias feeds the right position when editing.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ImpuestoEmpresaSet", "\r\n    SELECT VALUE -- Constructing ImpuestoEmpresaSet\r\n        [MileLioModel.Impuest" +
                    "oEmpresa](T1.ImpuestoEmpresa_IDImpuestoEmpresa, T1.ImpuestoEmpresa_IDImpuesto, T1." +
                    "ImpuestoEmpresa_IDEmpresa, T1.ImpuestoEmpresa_IDMoneda, T1.ImpuestoEmpresa_IDCuent" +
                    "aContable, T1.ImpuestoEmpresa_UsrCreacion, T1.ImpuestoEmpresa_FechaCreacion, T1.Imp" +
                    "uestoEmpresa_UsrModificacion, T1.ImpuestoEmpresa_FechaModificacion, T1.ImpuestoEmpr" +
                    "esa_Dato1, T1.ImpuestoEmpresa_Dato2, T1.ImpuestoEmpresa_Dato3, T1.ImpuestoEmpresa_Da" +
                    "to4, T1.ImpuestoEmpresa_Dato5, T1.ImpuestoEmpresa_Dato6, T1.ImpuestoEmpresa_RowVersio" +
                    "n, T1.ImpuestoEmpresa_IDCuentaContableCompra)\r\n    FROM (\r\n        SELECT \r\n         " +
                    "   T.ID_Impuesto_Empresa AS ImpuestoEmpresa_IDImpuestoEmpresa, \r\n            T.ID_" +
                    "Impuesto AS ImpuestoEmpresa_IDImpuesto, \r\n            T.ID_Empresa AS ImpuestoEmpres" +
                    "a_IDEmpresa, \r\n            T.ID_Moneda AS ImpuestoEmpresa_IDMoneda, \r\n            T." +
                    "ID_Cuenta_Contable AS ImpuestoEmpresa_IDCuentaContable, \r\n            T.Usr_Creacio" +
                    "n AS ImpuestoEmpresa_UsrCreacion, \r\n            T.Fecha_Creacion AS ImpuestoEmpresa_F" +
                    "echaCreacion, \r\n            T.Usr_Modificacion AS ImpuestoEmpresa_UsrModificacion, \r" +
                    "\n            T.Fecha_Modificacion AS ImpuestoEmpresa_FechaModificacion, \r\n         " +
                    "   T.Dato1 AS ImpuestoEmpresa_Dato1, \r\n            T.Dato2 AS ImpuestoEmpresa_Dato2, \r" +
                    "\n            T.Dato3 AS ImpuestoEmpresa_Dato3, \r\n            T.Dato4 AS ImpuestoEm" +
                    "presa_Dato4, \r\n            T.Dato5 AS ImpuestoEmpresa_Dato5, \r\n            T.Dato6 A" +
                    "S ImpuestoEmpresa_Dato6, \r\n            T.Row_Version AS ImpuestoEmpresa_RowVersion, \r\n" +
                    "            T.ID_Cuenta_Contable_Compra AS ImpuestoEmpresa_IDCuentaContableCompra, \r" +
                    "\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Impuesto_Empresa" +
                    " AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps the Tipo_Medio_Pago_Empresa table onto TipoMedioPagoEmpresaSet, building the text
        /// with a presized StringBuilder like the other builder-based views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView430()
        {
            // Starting capacity only; the appended text may differ in length without causing an
            // error.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2092);
            // MensajeCobranza sits between the ID columns and the audit block. RemesaAutomatica is
            // the final argument, after RowVersion. The inner select mirrors both positions, so a
            // property inserted in the entity type must be inserted in the same place in both
            // lists.
            builder.Append("\r\n    SELECT VALUE -- Constructing TipoMedioPagoEmpresaSet\r\n        [MileLioMod" +
                    "el.TipoMedioPagoEmpresa](T1.TipoMedioPagoEmpresa_IDTipoMedioPagoEmpresa, T1.TipoMe" +
                    "dioPagoEmpresa_IDTipoMedioPago, T1.TipoMedioPagoEmpresa_IDEmpresa, T1.TipoMedioP" +
                    "agoEmpresa_IDMoneda, T1.TipoMedioPagoEmpresa_IDCuentaContable, T1.TipoMedioPagoE" +
                    "mpresa_MensajeCobranza, T1.TipoMedioPagoEmpresa_UsrCreacion, T1.TipoMedioPagoEmp" +
                    "resa_FechaCreacion, T1.TipoMedioPagoEmpresa_UsrModificacion, T1.TipoMedioPagoEmp" +
                    "resa_FechaModificacion, T1.TipoMedioPagoEmpresa_Dato1, T1.TipoMedioPagoEmpresa_D" +
                    "ato2, T1.TipoMedioPagoEmpresa_Dato3, T1.TipoMedioPagoEmpresa_Dato4, T1.TipoMedio" +
                    "PagoEmpresa_Dato5, T1.TipoMedioPagoEmpresa_Dato6, T1.TipoMedioPagoEmpresa_RowVer" +
                    "sion, T1.TipoMedioPagoEmpresa_RemesaAutomatica)\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         T.ID_Tipo_Medio_Pago_Empresa AS TipoMedioPagoEmpresa_IDTipoMedioPagoEm" +
                    "presa, \r\n            T.ID_Tipo_Medio_Pago AS TipoMedioPagoEmpresa_IDTipoMedioPag" +
                    "o, \r\n            T.ID_Empresa AS TipoMedioPagoEmpresa_IDEmpresa, \r\n            T" +
                    ".ID_Moneda AS TipoMedioPagoEmpresa_IDMoneda, \r\n            T.ID_Cuenta_Contable " +
                    "AS TipoMedioPagoEmpresa_IDCuentaContable, \r\n            T.Mensaje_Cobranza AS Ti" +
                    "poMedioPagoEmpresa_MensajeCobranza, \r\n            T.Usr_Creacion AS TipoMedioPag" +
                    "oEmpresa_UsrCreacion, \r\n            T.Fecha_Creacion AS TipoMedioPagoEmpresa_Fec" +
                    "haCreacion, \r\n            T.Usr_Modificacion AS TipoMedioPagoEmpresa_UsrModifica" +
                    "cion, \r\n            T.Fecha_Modificacion AS TipoMedioPagoEmpresa_FechaModificaci" +
                    "on, \r\n            T.Dato1 AS TipoMedioPagoEmpresa_Dato1, \r\n            T.Dato2 A" +
                    "S TipoMedioPagoEmpresa_Dato2, \r\n            T.Dato3 AS TipoMedioPagoEmpresa_Dato" +
                    "3, \r\n            T.Dato4 AS TipoMedioPagoEmpresa_Dato4, \r\n            T.Dato5 AS" +
                    " TipoMedioPagoEmpresa_Dato5, \r\n            T.Dato6 AS TipoMedioPagoEmpresa_Dato6" +
                    ", \r\n            T.Row_Version AS TipoMedioPagoEmpresa_RowVersion, \r\n            " +
                    "T.Remesa_Automatica AS TipoMedioPagoEmpresa_RemesaAutomatica, \r\n            True" +
                    " AS _from0\r\n        FROM MileLioModelStoreContainer.Tipo_Medio_Pago_Empresa AS T\r" +
                    "\n    ) AS T1");
            // Keyed by MileLioEntities.TipoMedioPagoEmpresaSet; each call builds a new pair from
            // its own builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoMedioPagoEmpresaSet", builder.ToString());
        }
    }
    #endregion

}
