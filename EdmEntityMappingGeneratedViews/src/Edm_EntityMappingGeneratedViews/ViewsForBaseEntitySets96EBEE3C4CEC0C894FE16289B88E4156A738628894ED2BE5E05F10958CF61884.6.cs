/*
 * Supplies Entity SQL view definitions that tell how each entity set of the MileLioEntities
 * container is read from its table in MileLioModelStoreContainer. Each private GetViewNNN method
 * returns a pair: the key is the qualified entity set name and the value is the query text. The
 * methods share no state and can be called in any order. Each query has the same shape: an inner
 * SELECT renames every store column to an Entity_Property alias, and the outer SELECT VALUE passes
 * those aliases by position to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Views for the base entity sets and extents
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets96EBEE3C4CEC0C894FE16289B88E4156A738628894ED2BE5E05F10958CF61884 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for UnidadSet, read from table Unidad. The key joins container name and
        /// set name with a dot, so it must match that set's name exactly. The value starts with
        /// "\r\n" and indentation; that whitespace is part of the text but does not change what the
        /// query selects.
        /// </summary>
        private KeyValuePair<string, string> GetView413()
        {
            // In Entity SQL "--" starts a comment that runs to the end of the line, so the \r\n
            // after "Constructing UnidadSet" is what ends it. Without that line break the
            // constructor call and the rest of the query would become comment text. Constructor
            // arguments are positional: T1.Unidad_IDUnidad fills the first member of
            // MileLioModel.Unidad and T1.Unidad_CantDecimales the fifteenth, so adding or moving a
            // column means following the type's member order.
            return new KeyValuePair<string, string>("MileLioEntities.UnidadSet", 
"\r\n    SELECT VALUE -- Constructing UnidadSet\r\n        [MileLioModel.Unidad](T1.Unidad_IDUnidad, T1.Unidad_Codigo, T1.Unidad_Nombre, T1.Unidad_UsrCreacion, T1.Unidad_FechaCreacion, T1.Unidad_UsrModificacion, T1.Unidad_FechaModificacion, T1.Unidad_Dato1, T1.Unidad_Dato2, T1.Unidad_Dato3, T1.Unidad_Dato4, T1.Unidad_Dato5, T1.Unidad_Dato6, T1.Unidad_RowVersion, T1.Unidad_CantDecimales)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Unidad AS Unidad_IDUnidad, \r\n            T.Codigo AS Unidad_Codigo, \r\n            T.Nombre AS Unidad_Nombre, \r\n            T.Usr_Creacion AS Unidad_UsrCreacion, \r\n            T.Fecha_Creacion AS Unidad_FechaCreacion, \r\n            T.Usr_Modificacion AS Unidad_UsrModificacion, \r\n            T.Fecha_Modificacion AS Unidad_FechaModificacion, \r\n            T.Dato1 AS Unidad_Dato1, \r\n            T.Dato2 AS Unidad_Dato2, \r\n            T.Dato3 AS Unidad_Dato3, \r\n            T.Dato4 AS Unidad_Dato4, \r\n            T.Dato5 AS Unidad_Dato5, \r\n            T.Dato6 AS Unidad_Dato6, \r\n            T.Row_Version AS Unidad_RowVersion, \r\n            T.Cant_Decimales AS Unidad_CantDecimales, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Unidad AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for UnidadFisicaSet, read from table Unidad_Fisica. It uses the same
        /// single-table pattern with 21 constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView414()
        {
            // Each alias is written twice, once in the inner SELECT and once as T1.alias in the
            // constructor. For example, T.ID_Unidad_Fisica becomes UnidadFisica_IDUnidadFisica and
            // then the first argument, so a rename must change both spellings or the name no
            // longer resolves.
            return new KeyValuePair<string, string>("MileLioEntities.UnidadFisicaSet", 
"\r\n    SELECT VALUE -- Constructing UnidadFisicaSet\r\n        [MileLioModel.UnidadFisica](T1.UnidadFisica_IDUnidadFisica, T1.UnidadFisica_NumeroSerie, T1.UnidadFisica_RFID, T1.UnidadFisica_StockRestante, T1.UnidadFisica_StockInicial, T1.UnidadFisica_IDSKUEmpresa, T1.UnidadFisica_IDProveedor, T1.UnidadFisica_IDDepositoUbicacion, T1.UnidadFisica_IDLote, T1.UnidadFisica_UsrCreacion, T1.UnidadFisica_FechaCreacion, T1.UnidadFisica_UsrModificacion, T1.UnidadFisica_FechaModificacion, T1.UnidadFisica_Dato1, T1.UnidadFisica_Dato2, T1.UnidadFisica_Dato3, T1.UnidadFisica_Dato4, T1.UnidadFisica_Dato5, T1.UnidadFisica_Dato6, T1.UnidadFisica_RowVersion, T1.UnidadFisica_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Unidad_Fisica AS UnidadFisica_IDUnidadFisica, \r\n            T.Numero_Serie AS UnidadFisica_NumeroSerie, \r\n            T.RFID AS UnidadFisica_RFID, \r\n            T.Stock_Restante AS UnidadFisica_StockRestante, \r\n            T.Stock_Inicial AS UnidadFisica_StockInicial, \r\n            T.ID_SKU_Empresa AS UnidadFisica_IDSKUEmpresa, \r\n            T.ID_Proveedor AS UnidadFisica_IDProveedor, \r\n            T.ID_Deposito_Ubicacion AS UnidadFisica_IDDepositoUbicacion, \r\n            T.ID_Lote AS UnidadFisica_IDLote, \r\n            T.Usr_Creacion AS UnidadFisica_UsrCreacion, \r\n            T.Fecha_Creacion AS UnidadFisica_FechaCreacion, \r\n            T.Usr_Modificacion AS UnidadFisica_UsrModificacion, \r\n            T.Fecha_Modificacion AS UnidadFisica_FechaModificacion, \r\n            T.Dato1 AS UnidadFisica_Dato1, \r\n            T.Dato2 AS UnidadFisica_Dato2, \r\n            T.Dato3 AS UnidadFisica_Dato3, \r\n            T.Dato4 AS UnidadFisica_Dato4, \r\n            T.Dato5 AS UnidadFisica_Dato5, \r\n            T.Dato6 AS UnidadFisica_Dato6, \r\n            T.Row_Version AS UnidadFisica_RowVersion, \r\n            T.Borrado AS UnidadFisica_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Unidad_Fisica AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for UnidadGestionSet. This one is built from fixed-width fragments
        /// instead of one literal, but the resulting query has the same shape as the others.
        /// </summary>
        private KeyValuePair<string, string> GetView415()
        {
            // The 2701 is only the builder's starting capacity. If the appended text is longer the
            // builder grows, and if it is shorter the spare room is unused, so the returned string
            // is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2701);
            // Fragments are cut at fixed widths, often in the middle of a name. For example,
            // "[MileLioModel.Unidad" plus "Gestion](" gives "[MileLioModel.UnidadGestion](". The
            // Append calls must stay in this order with every character kept, or names such as
            // "UnidadGest" + "ion_Nombre" break apart.
            builder.Append("\r\n    SELECT VALUE -- Constructing UnidadGestionSet\r\n        [MileLioModel.Unidad");
            builder.Append("Gestion](T1.UnidadGestion_IDUnidadGestion, T1.UnidadGestion_Nivel, T1.UnidadGest");
            builder.Append("ion_Nombre, T1.UnidadGestion_Codigo, T1.UnidadGestion_Descripcion, T1.UnidadGest");
            builder.Append("ion_UsaTalles, T1.UnidadGestion_EsAbstracta, T1.UnidadGestion_LargoMaxCodProd, T");
            builder.Append("1.UnidadGestion_LargoMaxTalle, T1.UnidadGestion_LargoMaxCalidad, T1.UnidadGestio");
            builder.Append("n_LargoMaxCodTemporada, T1.UnidadGestion_IDUnidadGestionPadre, T1.UnidadGestion_");
            builder.Append("IDUnidadMedidaDefault, T1.UnidadGestion_IDTipoProductoDefault, T1.UnidadGestion_");
            builder.Append("UsrCreacion, T1.UnidadGestion_FechaCreacion, T1.UnidadGestion_UsrModificacion, T");
            builder.Append("1.UnidadGestion_FechaModificacion, T1.UnidadGestion_Dato1, T1.UnidadGestion_Dato");
            builder.Append("2, T1.UnidadGestion_Dato3, T1.UnidadGestion_Dato4, T1.UnidadGestion_Dato5, T1.Un");
            builder.Append("idadGestion_Dato6, T1.UnidadGestion_RowVersion, T1.UnidadGestion_CodigoProducoAu");
            // The ")" here closes the constructor's argument list, which holds 27 arguments from
            // IDUnidadGestion through IDImpuestoDefault. The inner SELECT that follows supplies
            // the same 27 aliases plus _from0.
            builder.Append("tomatico, T1.UnidadGestion_IDImpuestoDefault)\r\n    FROM (\r\n        SELECT \r\n    ");
            builder.Append("        T.ID_Unidad_Gestion AS UnidadGestion_IDUnidadGestion, \r\n            T.Ni");
            builder.Append("vel AS UnidadGestion_Nivel, \r\n            T.Nombre AS UnidadGestion_Nombre, \r\n  ");
            builder.Append("          T.Codigo AS UnidadGestion_Codigo, \r\n            T.Descripcion AS Unida");
            builder.Append("dGestion_Descripcion, \r\n            T.Usa_Talles AS UnidadGestion_UsaTalles, \r\n ");
            builder.Append("           T.Es_Abstracta AS UnidadGestion_EsAbstracta, \r\n            T.Largo_Ma");
            builder.Append("x_Cod_Prod AS UnidadGestion_LargoMaxCodProd, \r\n            T.Largo_Max_Talle AS ");
            builder.Append("UnidadGestion_LargoMaxTalle, \r\n            T.Largo_Max_Calidad AS UnidadGestion_");
            builder.Append("LargoMaxCalidad, \r\n            T.Largo_Max_Cod_Temporada AS UnidadGestion_LargoM");
            builder.Append("axCodTemporada, \r\n            T.ID_Unidad_Gestion_Padre AS UnidadGestion_IDUnida");
            builder.Append("dGestionPadre, \r\n            T.ID_Unidad_Medida_Default AS UnidadGestion_IDUnida");
            builder.Append("dMedidaDefault, \r\n            T.ID_Tipo_Producto_Default AS UnidadGestion_IDTipo");
            builder.Append("ProductoDefault, \r\n            T.Usr_Creacion AS UnidadGestion_UsrCreacion, \r\n  ");
            builder.Append("          T.Fecha_Creacion AS UnidadGestion_FechaCreacion, \r\n            T.Usr_M");
            builder.Append("odificacion AS UnidadGestion_UsrModificacion, \r\n            T.Fecha_Modificacion");
            builder.Append(" AS UnidadGestion_FechaModificacion, \r\n            T.Dato1 AS UnidadGestion_Dato");
            builder.Append("1, \r\n            T.Dato2 AS UnidadGestion_Dato2, \r\n            T.Dato3 AS Unidad");
            builder.Append("Gestion_Dato3, \r\n            T.Dato4 AS UnidadGestion_Dato4, \r\n            T.Dat");
            builder.Append("o5 AS UnidadGestion_Dato5, \r\n            T.Dato6 AS UnidadGestion_Dato6, \r\n     ");
            builder.Append("       T.Row_Version AS UnidadGestion_RowVersion, \r\n            T.Cod_Prod_Autom");
            // Store column Cod_Prod_Automatico is exposed as
            // UnidadGestion_CodigoProducoAutomatico. The alias is spelled this way in both the
            // constructor call and here, so the two spellings must stay identical.
            builder.Append("atico AS UnidadGestion_CodigoProducoAutomatico, \r\n            T.ID_Impuesto_Defa");
            // "True AS _from0" adds a constant flag column next to the mapped ones. With a single
            // source table it is true on every row.
            builder.Append("ult AS UnidadGestion_IDImpuestoDefault, \r\n            True AS _from0\r\n        FR");
            builder.Append("OM MileLioModelStoreContainer.Unidad_Gestion AS T\r\n    ) AS T1");
            // ToString runs once, after every fragment has been appended. The set name in the key
            // is given separately, so it appears in the query text only inside the "--
            // Constructing" comment.
            return new KeyValuePair<string, string>("MileLioEntities.UnidadGestionSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for UsuarioSet. Besides the plain columns, it carries the
        /// Usuario_Empledado_FK association through the table's ID_Cliente column.
        /// </summary>
        private KeyValuePair<string, string> GetView416()
        {
            // WITH RELATIONSHIP attaches to each Usuario a reference to an Empleado entity in
            // ClienteSet, keyed by that row's ID_Cliente, with Usuario as the from role and
            // Empleado as the to role. The inner SELECT exposes ID_Cliente under a bracketed
            // alias, and the brackets are needed because the name contains dots. That column is
            // not a constructor argument, so the key reaches the model only through this
            // reference. For example, a row with ID_Cliente 7 yields a reference to the Empleado
            // whose key is 7.
            return new KeyValuePair<string, string>("MileLioEntities.UsuarioSet", 
"\r\n    SELECT VALUE -- Constructing UsuarioSet\r\n        [MileLioModel.Usuario](T1.Usuario_IDUsuario, T1.Usuario_NombreUsuario, T1.Usuario_Password, T1.Usuario_IDFoto, T1.Usuario_TopeDescuentoLineaFactura, T1.Usuario_TopeDescuentoTotalFactura, T1.Usuario_UsrCreacion, T1.Usuario_FechaCreacion, T1.Usuario_UsrModificacion, T1.Usuario_FechaModificacion, T1.Usuario_Dato1, T1.Usuario_Dato2, T1.Usuario_Dato3, T1.Usuario_Dato4, T1.Usuario_Dato5, T1.Usuario_Dato6, T1.Usuario_RowVersion, T1.Usuario_Borrado, T1.Usuario_CodigoBarras) WITH \r\n        RELATIONSHIP(CREATEREF(MileLioEntities.ClienteSet, ROW(T1.[Usuario_Empledado_FK.Empleado.IDCliente]),[MileLioModel.Empleado]),[MileLioModel.Usuario_Empledado_FK],Usuario,Empleado) \r\n    FROM (\r\n        SELECT \r\n            T.ID_Usuario AS Usuario_IDUsuario, \r\n            T.Nombre_Usuario AS Usuario_NombreUsuario, \r\n            T.Password AS Usuario_Password, \r\n            T.ID_Foto AS Usuario_IDFoto, \r\n            T.Tope_Descuento_Linea_Factura AS Usuario_TopeDescuentoLineaFactura, \r\n            T.Tope_Descuento_Total_Factura AS Usuario_TopeDescuentoTotalFactura, \r\n            T.Usr_Creacion AS Usuario_UsrCreacion, \r\n            T.Fecha_Creacion AS Usuario_FechaCreacion, \r\n            T.Usr_Modificacion AS Usuario_UsrModificacion, \r\n            T.Fecha_Modificacion AS Usuario_FechaModificacion, \r\n            T.Dato1 AS Usuario_Dato1, \r\n            T.Dato2 AS Usuario_Dato2, \r\n            T.Dato3 AS Usuario_Dato3, \r\n            T.Dato4 AS Usuario_Dato4, \r\n            T.Dato5 AS Usuario_Dato5, \r\n            T.Dato6 AS Usuario_Dato6, \r\n            T.Row_Version AS Usuario_RowVersion, \r\n            T.Borrado AS Usuario_Borrado, \r\n            T.Codigo_Barras AS Usuario_CodigoBarras, \r\n            True AS _from0, \r\n            T.ID_Cliente AS [Usuario_Empledado_FK.Empleado.IDCliente]\r\n        FROM MileLioModelStoreContainer.Usuario AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for UsuarioMinutiaeSet, read from table Usuario_Minutiae. ID_Usuario is
        /// mapped as an ordinary property here, with no WITH RELATIONSHIP clause.
        /// </summary>
        private KeyValuePair<string, string> GetView417()
        {
            // Because arguments are positional, their order follows the type's members rather than
            // the key. UsuarioMinutiae_IDUsuarioMinutiae is the tenth and last argument, after
            // NroDedo, while IDUsuario comes first.
            return new KeyValuePair<string, string>("MileLioEntities.UsuarioMinutiaeSet", 
"\r\n    SELECT VALUE -- Constructing UsuarioMinutiaeSet\r\n        [MileLioModel.UsuarioMinutiae](T1.UsuarioMinutiae_IDUsuario, T1.UsuarioMinutiae_Valor, T1.UsuarioMinutiae_Version, T1.UsuarioMinutiae_UsrCreacion, T1.UsuarioMinutiae_FechaCreacion, T1.UsuarioMinutiae_UsrModificacion, T1.UsuarioMinutiae_FechaModificacion, T1.UsuarioMinutiae_RowVersion, T1.UsuarioMinutiae_NroDedo, T1.UsuarioMinutiae_IDUsuarioMinutiae)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Usuario AS UsuarioMinutiae_IDUsuario, \r\n            T.Valor AS UsuarioMinutiae_Valor, \r\n            T.Version AS UsuarioMinutiae_Version, \r\n            T.Usr_Creacion AS UsuarioMinutiae_UsrCreacion, \r\n            T.Fecha_Creacion AS UsuarioMinutiae_FechaCreacion, \r\n            T.Usr_Modificacion AS UsuarioMinutiae_UsrModificacion, \r\n            T.Fecha_Modificacion AS UsuarioMinutiae_FechaModificacion, \r\n            T.Row_Version AS UsuarioMinutiae_RowVersion, \r\n            T.NroDedo AS UsuarioMinutiae_NroDedo, \r\n            T.ID_Usuario_Minutiae AS UsuarioMinutiae_IDUsuarioMinutiae, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Usuario_Minutiae AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ValorCategoriaSet, read from table Valor_Categoria, with 18
        /// constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView418()
        {
            // Store and model names differ by more than underscores. T.ID_Categoria_Producto feeds
            // ValorCategoria_IDCategoria, T.ID_Valor_Categoria_Padre feeds
            // ValorCategoria_IDValorPadre, and the upper-case T.COLOR_RGB feeds
            // ValorCategoria_ColorRGB. A column rename therefore can't be applied by pattern; each
            // pair has to be checked.
            return new KeyValuePair<string, string>("MileLioEntities.ValorCategoriaSet", 
"\r\n    SELECT VALUE -- Constructing ValorCategoriaSet\r\n        [MileLioModel.ValorCategoria](T1.ValorCategoria_IDValorCategoria, T1.ValorCategoria_Codigo, T1.ValorCategoria_ColorRGB, T1.ValorCategoria_Valor, T1.ValorCategoria_IDCategoria, T1.ValorCategoria_IDValorPadre, T1.ValorCategoria_UsrCreacion, T1.ValorCategoria_FechaCreacion, T1.ValorCategoria_UsrModificacion, T1.ValorCategoria_FechaModificacion, T1.ValorCategoria_Dato1, T1.ValorCategoria_Dato2, T1.ValorCategoria_Dato3, T1.ValorCategoria_Dato4, T1.ValorCategoria_Dato5, T1.ValorCategoria_Dato6, T1.ValorCategoria_RowVersion, T1.ValorCategoria_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Valor_Categoria AS ValorCategoria_IDValorCategoria, \r\n            T.Codigo AS ValorCategoria_Codigo, \r\n            T.COLOR_RGB AS ValorCategoria_ColorRGB, \r\n            T.Valor AS ValorCategoria_Valor, \r\n            T.ID_Categoria_Producto AS ValorCategoria_IDCategoria, \r\n            T.ID_Valor_Categoria_Padre AS ValorCategoria_IDValorPadre, \r\n            T.Usr_Creacion AS ValorCategoria_UsrCreacion, \r\n            T.Fecha_Creacion AS ValorCategoria_FechaCreacion, \r\n            T.Usr_Modificacion AS ValorCategoria_UsrModificacion, \r\n            T.Fecha_Modificacion AS ValorCategoria_FechaModificacion, \r\n            T.Dato1 AS ValorCategoria_Dato1, \r\n            T.Dato2 AS ValorCategoria_Dato2, \r\n            T.Dato3 AS ValorCategoria_Dato3, \r\n            T.Dato4 AS ValorCategoria_Dato4, \r\n            T.Dato5 AS ValorCategoria_Dato5, \r\n            T.Dato6 AS ValorCategoria_Dato6, \r\n            T.Row_Version AS ValorCategoria_RowVersion, \r\n            T.Borrado AS ValorCategoria_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Valor_Categoria AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for VariableNegocioSet, assembled with a StringBuilder in the same way
        /// as the UnidadGestionSet view.
        /// </summary>
        private KeyValuePair<string, string> GetView419()
        {
            // 2053 is again only a starting capacity. The output does not depend on it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2053);
            // The type name is split as "[MileLioModel.Vari" + "ableNegocio](", so fragments must
            // be concatenated unchanged and in order.
            builder.Append("\r\n    SELECT VALUE -- Constructing VariableNegocioSet\r\n        [MileLioModel.Vari");
            builder.Append("ableNegocio](T1.VariableNegocio_IDVariableNegocio, T1.VariableNegocio_Nombre, T1");
            builder.Append(".VariableNegocio_ValorStr, T1.VariableNegocio_ValorNum, T1.VariableNegocio_Valid");
            builder.Append("oDesde, T1.VariableNegocio_ValidoHasta, T1.VariableNegocio_UltimoUso, T1.Variabl");
            builder.Append("eNegocio_IDEmpresa, T1.VariableNegocio_UsrCreacion, T1.VariableNegocio_FechaCrea");
            builder.Append("cion, T1.VariableNegocio_UsrModificacion, T1.VariableNegocio_FechaModificacion, ");
            builder.Append("T1.VariableNegocio_Dato1, T1.VariableNegocio_Dato2, T1.VariableNegocio_Dato3, T1");
            builder.Append(".VariableNegocio_Dato4, T1.VariableNegocio_Dato5, T1.VariableNegocio_Dato6, T1.V");
            builder.Append("ariableNegocio_RowVersion, T1.VariableNegocio_Borrado, T1.VariableNegocio_ValorF");
            // "echa)" completes VariableNegocio_ValorFecha and closes the argument list.
            // ValorFecha is the 21st and last argument, matching its position after Borrado in the
            // inner SELECT.
            builder.Append("echa)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Variable_Negocio AS Variabl");
            builder.Append("eNegocio_IDVariableNegocio, \r\n            T.Nombre AS VariableNegocio_Nombre, \r\n");
            builder.Append("            T.Valor_Str AS VariableNegocio_ValorStr, \r\n            T.Valor_Num A");
            builder.Append("S VariableNegocio_ValorNum, \r\n            T.Valido_Desde AS VariableNegocio_Vali");
            builder.Append("doDesde, \r\n            T.Valido_Hasta AS VariableNegocio_ValidoHasta, \r\n        ");
            builder.Append("    T.Ultimo_Uso AS VariableNegocio_UltimoUso, \r\n            T.ID_Empresa AS Var");
            builder.Append("iableNegocio_IDEmpresa, \r\n            T.Usr_Creacion AS VariableNegocio_UsrCreac");
            builder.Append("ion, \r\n            T.Fecha_Creacion AS VariableNegocio_FechaCreacion, \r\n        ");
            builder.Append("    T.Usr_Modificacion AS VariableNegocio_UsrModificacion, \r\n            T.Fecha");
            builder.Append("_Modificacion AS VariableNegocio_FechaModificacion, \r\n            T.Dato1 AS Var");
            builder.Append("iableNegocio_Dato1, \r\n            T.Dato2 AS VariableNegocio_Dato2, \r\n          ");
            builder.Append("  T.Dato3 AS VariableNegocio_Dato3, \r\n            T.Dato4 AS VariableNegocio_Dat");
            builder.Append("o4, \r\n            T.Dato5 AS VariableNegocio_Dato5, \r\n            T.Dato6 AS Var");
            builder.Append("iableNegocio_Dato6, \r\n            T.Row_Version AS VariableNegocio_RowVersion, \r");
            // The line break after the RowVersion alias is split across two calls: the previous
            // fragment ends with "\r" and this one starts with "\n". Together they form one \r\n,
            // and dropping either half would change the text.
            builder.Append("\n            T.Borrado AS VariableNegocio_Borrado, \r\n            T.Valor_Fecha A");
            builder.Append("S VariableNegocio_ValorFecha, \r\n            True AS _from0\r\n        FROM MileLioM");
            builder.Append("odelStoreContainer.Variable_Negocio AS T\r\n    ) AS T1");
            // Pairs the assembled text with "MileLioEntities.VariableNegocioSet". The key is
            // independent of the builder, so a typo here changes which set the view is registered
            // under, not the query.
            return new KeyValuePair<string, string>("MileLioEntities.VariableNegocioSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for VendedorMayoristaSet. It uses the same reference pattern as
        /// UsuarioSet, through association Vendedor_May_Emp_FK.
        /// </summary>
        private KeyValuePair<string, string> GetView420()
        {
            // The table's ID_Cliente becomes a reference to an Empleado in ClienteSet, with
            // Vendedor_Mayorista as the from role and Empleado as the to role. ID_Zona, by
            // contrast, is passed as a plain constructor argument, VendedorMayorista_IDZona, and
            // builds no relationship in this view.
            return new KeyValuePair<string, string>("MileLioEntities.VendedorMayoristaSet", 
"\r\n    SELECT VALUE -- Constructing VendedorMayoristaSet\r\n        [MileLioModel.VendedorMayorista](T1.VendedorMayorista_IDVendedorMayorista, T1.VendedorMayorista_AplicarCuota, T1.VendedorMayorista_FechaLiberacioncuota, T1.VendedorMayorista_IDZona, T1.VendedorMayorista_UsrCreacion, T1.VendedorMayorista_FechaCreacion, T1.VendedorMayorista_UsrModificacion, T1.VendedorMayorista_FechaModificacion, T1.VendedorMayorista_Dato1, T1.VendedorMayorista_Dato2, T1.VendedorMayorista_Dato3, T1.VendedorMayorista_Dato4, T1.VendedorMayorista_Dato5, T1.VendedorMayorista_Dato6, T1.VendedorMayorista_RowVersion, T1.VendedorMayorista_Borrado) WITH \r\n        RELATIONSHIP(CREATEREF(MileLioEntities.ClienteSet, ROW(T1.[Vendedor_May_Emp_FK.Empleado.IDCliente]),[MileLioModel.Empleado]),[MileLioModel.Vendedor_May_Emp_FK],Vendedor_Mayorista,Empleado) \r\n    FROM (\r\n        SELECT \r\n            T.ID_Vendedor_Mayorista AS VendedorMayorista_IDVendedorMayorista, \r\n            T.Aplicar_Cuota AS VendedorMayorista_AplicarCuota, \r\n            T.Fecha_Liberacion_cuota AS VendedorMayorista_FechaLiberacioncuota, \r\n            T.ID_Zona AS VendedorMayorista_IDZona, \r\n            T.Usr_Creacion AS VendedorMayorista_UsrCreacion, \r\n            T.Fecha_Creacion AS VendedorMayorista_FechaCreacion, \r\n            T.Usr_Modificacion AS VendedorMayorista_UsrModificacion, \r\n            T.Fecha_Modificacion AS VendedorMayorista_FechaModificacion, \r\n            T.Dato1 AS VendedorMayorista_Dato1, \r\n            T.Dato2 AS VendedorMayorista_Dato2, \r\n            T.Dato3 AS VendedorMayorista_Dato3, \r\n            T.Dato4 AS VendedorMayorista_Dato4, \r\n            T.Dato5 AS VendedorMayorista_Dato5, \r\n            T.Dato6 AS VendedorMayorista_Dato6, \r\n            T.Row_Version AS VendedorMayorista_RowVersion, \r\n            T.Borrado AS VendedorMayorista_Borrado, \r\n            True AS _from0, \r\n            T.ID_Cliente AS [Vendedor_May_Emp_FK.Empleado.IDCliente]\r\n        FROM MileLioModelStoreContainer.Vendedor_Mayorista AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ZonaSet, read from table Zona. It has 15 constructor arguments:
        /// key, name, code, four audit columns, Dato1 to Dato6, RowVersion and Borrado.
        /// </summary>
        private KeyValuePair<string, string> GetView421()
        {
            // Every alias uses the Zona_ prefix and follows the type's member order. A new column
            // needs an inner alias and a constructor argument placed at the matching position.
            return new KeyValuePair<string, string>("MileLioEntities.ZonaSet", 
"\r\n    SELECT VALUE -- Constructing ZonaSet\r\n        [MileLioModel.Zona](T1.Zona_IDZona, T1.Zona_Nombre, T1.Zona_Codigo, T1.Zona_UsrCreacion, T1.Zona_FechaCreacion, T1.Zona_UsrModificacion, T1.Zona_FechaModificacion, T1.Zona_Dato1, T1.Zona_Dato2, T1.Zona_Dato3, T1.Zona_Dato4, T1.Zona_Dato5, T1.Zona_Dato6, T1.Zona_RowVersion, T1.Zona_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Zona AS Zona_IDZona, \r\n            T.Nombre AS Zona_Nombre, \r\n            T.Codigo AS Zona_Codigo, \r\n            T.Usr_Creacion AS Zona_UsrCreacion, \r\n            T.Fecha_Creacion AS Zona_FechaCreacion, \r\n            T.Usr_Modificacion AS Zona_UsrModificacion, \r\n            T.Fecha_Modificacion AS Zona_FechaModificacion, \r\n            T.Dato1 AS Zona_Dato1, \r\n            T.Dato2 AS Zona_Dato2, \r\n            T.Dato3 AS Zona_Dato3, \r\n            T.Dato4 AS Zona_Dato4, \r\n            T.Dato5 AS Zona_Dato5, \r\n            T.Dato6 AS Zona_Dato6, \r\n            T.Row_Version AS Zona_RowVersion, \r\n            T.Borrado AS Zona_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Zona AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Autorizacion set. Its key has no "Set" suffix, unlike the
        /// others, so the key must be the set's actual name and not a name built by pattern.
        /// </summary>
        private KeyValuePair<string, string> GetView422()
        {
            // Unlike most views here, this one has no Usr_Creacion, Fecha_Creacion, Dato or
            // Row_Version columns; its 12 arguments come straight from table Autorizacion. For
            // example, T.ID_POS is exposed as Autorizacion_IDPos.
            return new KeyValuePair<string, string>("MileLioEntities.Autorizacion", 
"\r\n    SELECT VALUE -- Constructing Autorizacion\r\n        [MileLioModel.Autorizacion](T1.Autorizacion_IDAutorizacion, T1.Autorizacion_Entidad, T1.Autorizacion_IDEntidad, T1.Autorizacion_IDUsuarioAutorizaAccion, T1.Autorizacion_IDUsuarioAutorizaSistema, T1.Autorizacion_TextoAutorizacion, T1.Autorizacion_Fecha, T1.Autorizacion_TextoAutorizacionUsuario, T1.Autorizacion_IDPos, T1.Autorizacion_EstadoAuditoria, T1.Autorizacion_ComentariosAuditoria, T1.Autorizacion_IDUsuarioAuditoria)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Autorizacion AS Autorizacion_IDAutorizacion, \r\n            T.Entidad AS Autorizacion_Entidad, \r\n            T.ID_Entidad AS Autorizacion_IDEntidad, \r\n            T.ID_Usuario_Autoriza_Accion AS Autorizacion_IDUsuarioAutorizaAccion, \r\n            T.ID_Usuario_Autoriza_Sistema AS Autorizacion_IDUsuarioAutorizaSistema, \r\n            T.Texto_Autorizacion AS Autorizacion_TextoAutorizacion, \r\n            T.Fecha AS Autorizacion_Fecha, \r\n            T.Texto_Autorizacion_Usuario AS Autorizacion_TextoAutorizacionUsuario, \r\n            T.ID_POS AS Autorizacion_IDPos, \r\n            T.Estado_Auditoria AS Autorizacion_EstadoAuditoria, \r\n            T.Comentarios_Auditoria AS Autorizacion_ComentariosAuditoria, \r\n            T.ID_Usuario_Auditoria AS Autorizacion_IDUsuarioAuditoria, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Autorizacion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ConfiguracionContableEmpresaSet. Its table name,
        /// Conf_Contable_Empresa, is shorter than the entity name, so the two can't be derived from
        /// each other.
        /// </summary>
        private KeyValuePair<string, string> GetView423()
        {
            // The upper-case store column T.ID_EMPRESA feeds the first argument,
            // ConfiguracionContableEmpresa_IDEmpresa. The only non-audit column beside it is
            // Nombre_Auxiliar_Sucursales, which is the thirteenth and last argument.
            return new KeyValuePair<string, string>("MileLioEntities.ConfiguracionContableEmpresaSet", 
"\r\n    SELECT VALUE -- Constructing ConfiguracionContableEmpresaSet\r\n        [MileLioModel.ConfiguracionContableEmpresa](T1.ConfiguracionContableEmpresa_IDEmpresa, T1.ConfiguracionContableEmpresa_UsrCreacion, T1.ConfiguracionContableEmpresa_FechaCreacion, T1.ConfiguracionContableEmpresa_UsrModificacion, T1.ConfiguracionContableEmpresa_FechaModificacion, T1.ConfiguracionContableEmpresa_Dato1, T1.ConfiguracionContableEmpresa_Dato2, T1.ConfiguracionContableEmpresa_Dato3, T1.ConfiguracionContableEmpresa_Dato4, T1.ConfiguracionContableEmpresa_Dato5, T1.ConfiguracionContableEmpresa_Dato6, T1.ConfiguracionContableEmpresa_RowVersion, T1.ConfiguracionContableEmpresa_NombreAuxiliarSucursales)\r\n    FROM (\r\n        SELECT \r\n            T.ID_EMPRESA AS ConfiguracionContableEmpresa_IDEmpresa, \r\n            T.Usr_Creacion AS ConfiguracionContableEmpresa_UsrCreacion, \r\n            T.Fecha_Creacion AS ConfiguracionContableEmpresa_FechaCreacion, \r\n            T.Usr_Modificacion AS ConfiguracionContableEmpresa_UsrModificacion, \r\n            T.Fecha_Modificacion AS ConfiguracionContableEmpresa_FechaModificacion, \r\n            T.Dato1 AS ConfiguracionContableEmpresa_Dato1, \r\n            T.Dato2 AS ConfiguracionContableEmpresa_Dato2, \r\n            T.Dato3 AS ConfiguracionContableEmpresa_Dato3, \r\n            T.Dato4 AS ConfiguracionContableEmpresa_Dato4, \r\n            T.Dato5 AS ConfiguracionContableEmpresa_Dato5, \r\n            T.Dato6 AS ConfiguracionContableEmpresa_Dato6, \r\n            T.Row_Version AS ConfiguracionContableEmpresa_RowVersion, \r\n            T.Nombre_Auxiliar_Sucursales AS ConfiguracionContableEmpresa_NombreAuxiliarSucursales, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Conf_Contable_Empresa AS T\r\n    ) AS T1");
        }
    }
}
