/*
 * Supplies Entity Framework with Entity SQL views for eight store tables, one private method per
 * table. Each method returns a pair: the key is the store entity set name under
 * MileLioModelStoreContainer, and the value is the query text. Every query reads one model entity
 * set from MileLioEntities and renames each model property to its table column in an inner SELECT.
 * An outer SELECT VALUE then passes those columns, in a fixed order, to the store row type
 * constructor. The methods share no state, can be called in any order, and build a fresh string on
 * every call.
 */
namespace Edm_EntityMappingGeneratedViews {
    #line 1 "ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75.mappingview"
    
    #line default
    #line hidden
    
    #line 5 "ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75.mappingview"
    using System.Data.Mapping;
    
    #line default
    #line hidden
    
    #line 7 "ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75.mappingview"
    using System.Data.Common;
    
    #line default
    #line hidden
    
    #line 9 "ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75.mappingview"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 10 "ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75.mappingview"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 11 "ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75.mappingview"
    using System.Text;
    
    #line default
    #line hidden

    /// <summary>
    /// This class contains Entity SQL views to implement mapping closures for container 'MileLioModelStoreContainer'
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer {
        
        /// <summary>
        /// Builds the view for the voucher accounting settings table Conf_Contable_Vale. The outer
        /// constructor takes its 18 arguments by position, so they must stay in the same order as
        /// the store type's columns. Renaming an inner alias needs the matching change in the outer
        /// argument list, or the name no longer resolves.
        /// </summary>
        private KeyValuePair<string, string> GetView183() {
            // The capacity is only a starting size for the buffer. If the query text runs past
            // 2097 characters the builder grows, so the number does not have to match the
            // literal's length.
            StringBuilder builder = new StringBuilder(2097);
            // Model property names differ from column names in places: IDConfiguracionContableVale
            // feeds ID_Conf_Contable_Vale, and IDCuentaDescuentos feeds ID_CUENTA_DESCUENTOS. The
            // brackets make each dotted alias one identifier, so [Conf_Contable_Vale.ID_Moneda] is
            // a single name, not a member access.
            builder.Append(@"
    SELECT VALUE -- Constructing Conf_Contable_Vale
        [MileLioModel.Store.Conf_Contable_Vale](T1.[Conf_Contable_Vale.ID_Conf_Contable_Vale], T1.[Conf_Contable_Vale.ID_Tipo_Documento], T1.[Conf_Contable_Vale.ID_Cuenta_Emision], T1.[Conf_Contable_Vale.ID_Cuenta_Cobro], T1.[Conf_Contable_Vale.ID_Empresa], T1.[Conf_Contable_Vale.ID_Moneda], T1.[Conf_Contable_Vale.Usr_Creacion], T1.[Conf_Contable_Vale.Fecha_Creacion], T1.[Conf_Contable_Vale.Usr_Modificacion], T1.[Conf_Contable_Vale.Fecha_Modificacion], T1.[Conf_Contable_Vale.Row_Version], T1.[Conf_Contable_Vale.Dato1], T1.[Conf_Contable_Vale.Dato2], T1.[Conf_Contable_Vale.Dato3], T1.[Conf_Contable_Vale.Dato4], T1.[Conf_Contable_Vale.Dato5], T1.[Conf_Contable_Vale.Dato6], T1.[Conf_Contable_Vale.ID_CUENTA_DESCUENTOS])
    FROM (
        SELECT 
            T.IDConfiguracionContableVale AS [Conf_Contable_Vale.ID_Conf_Contable_Vale], 
            T.IDTipoDocumento AS [Conf_Contable_Vale.ID_Tipo_Documento], 
            T.IDCuentaEmision AS [Conf_Contable_Vale.ID_Cuenta_Emision], 
            T.IDCuentaCobro AS [Conf_Contable_Vale.ID_Cuenta_Cobro], 
            T.IDEmpresa AS [Conf_Contable_Vale.ID_Empresa], 
            T.IDMoneda AS [Conf_Contable_Vale.ID_Moneda], 
            T.UsrCreacion AS [Conf_Contable_Vale.Usr_Creacion], 
            T.FechaCreacion AS [Conf_Contable_Vale.Fecha_Creacion], 
            T.UsrModificacion AS [Conf_Contable_Vale.Usr_Modificacion], 
            T.FechaModificacion AS [Conf_Contable_Vale.Fecha_Modificacion], 
            T.RowVersion AS [Conf_Contable_Vale.Row_Version], 
            T.Dato1 AS [Conf_Contable_Vale.Dato1], 
            T.Dato2 AS [Conf_Contable_Vale.Dato2], 
            T.Dato3 AS [Conf_Contable_Vale.Dato3], 
            T.Dato4 AS [Conf_Contable_Vale.Dato4], 
            T.Dato5 AS [Conf_Contable_Vale.Dato5], 
            T.Dato6 AS [Conf_Contable_Vale.Dato6], 
            T.IDCuentaDescuentos AS [Conf_Contable_Vale.ID_CUENTA_DESCUENTOS], 
            True AS _from0
        FROM MileLioEntities.ConfiguracionContableValeSet AS T
    ) AS T1");
            // The key must match the store entity set name exactly, container prefix included,
            // because it is the only thing that ties this query text to the Conf_Contable_Vale
            // set.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Conf_Contable_Vale", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for branch staff assignments, Sucursal_Empleados_Var, which maps each
        /// model entity one to one to a table row with twelve columns. The literal goes straight
        /// into the pair with no builder, and the resulting string is the same as the builder
        /// pattern would produce.
        /// </summary>
        private KeyValuePair<string, string> GetView184() {
            // VigenciaDesde and VigenciaHasta pass through unchanged as Vigencia_Desde and
            // Vigencia_Hasta. The view has no filter, so every entity in SucursalEmpleadosVarSet
            // appears, whatever its validity range.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Sucursal_Empleados_Var", @"
    SELECT VALUE -- Constructing Sucursal_Empleados_Var
        [MileLioModel.Store.Sucursal_Empleados_Var](T1.[Sucursal_Empleados_Var.ID_Sucursal_Empleados_Var], T1.[Sucursal_Empleados_Var.ID_Empleado], T1.[Sucursal_Empleados_Var.ID_Sucursal], T1.[Sucursal_Empleados_Var.ID_Tipo_Empleado], T1.[Sucursal_Empleados_Var.Comentarios], T1.[Sucursal_Empleados_Var.Vigencia_Desde], T1.[Sucursal_Empleados_Var.Vigencia_Hasta], T1.[Sucursal_Empleados_Var.Usr_Creacion], T1.[Sucursal_Empleados_Var.Fecha_Creacion], T1.[Sucursal_Empleados_Var.Usr_Modificacion], T1.[Sucursal_Empleados_Var.Fecha_Modificacion], T1.[Sucursal_Empleados_Var.Row_Version])
    FROM (
        SELECT 
            T.IDSucursalEmpleadosVar AS [Sucursal_Empleados_Var.ID_Sucursal_Empleados_Var], 
            T.IDEmpleado AS [Sucursal_Empleados_Var.ID_Empleado], 
            T.IDSucursal AS [Sucursal_Empleados_Var.ID_Sucursal], 
            T.IDTipoEmpleado AS [Sucursal_Empleados_Var.ID_Tipo_Empleado], 
            T.Comentarios AS [Sucursal_Empleados_Var.Comentarios], 
            T.VigenciaDesde AS [Sucursal_Empleados_Var.Vigencia_Desde], 
            T.VigenciaHasta AS [Sucursal_Empleados_Var.Vigencia_Hasta], 
            T.UsrCreacion AS [Sucursal_Empleados_Var.Usr_Creacion], 
            T.FechaCreacion AS [Sucursal_Empleados_Var.Fecha_Creacion], 
            T.UsrModificacion AS [Sucursal_Empleados_Var.Usr_Modificacion], 
            T.FechaModificacion AS [Sucursal_Empleados_Var.Fecha_Modificacion], 
            T.RowVersion AS [Sucursal_Empleados_Var.Row_Version], 
            True AS _from0
        FROM MileLioEntities.SucursalEmpleadosVarSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for saved SQL queries, Consulta_SQL, with 22 columns. Fifteen follow the
        /// audit-and-Dato layout of the other tables, and seven are specific to this table, from
        /// Habilitada_Sales to Tipo_Conexion.
        /// </summary>
        private KeyValuePair<string, string> GetView185() {
            // As in the other views, the builder gets a single Append, so its content is exactly
            // the literal below.
            StringBuilder builder = new StringBuilder(2110);
            // TipoConexionServidor becomes Tipo_Conexion, dropping a word, and IDInternoR2B
            // becomes ID_INTERNO_R2B. The text held in the Query property is carried only as a
            // column value; this view never executes it.
            builder.Append(@"
    SELECT VALUE -- Constructing Consulta_SQL
        [MileLioModel.Store.Consulta_SQL](T1.[Consulta_SQL.ID_Consulta_SQL], T1.[Consulta_SQL.Nombre], T1.[Consulta_SQL.Descripcion], T1.[Consulta_SQL.Query], T1.[Consulta_SQL.Usr_Creacion], T1.[Consulta_SQL.Fecha_Creacion], T1.[Consulta_SQL.Usr_Modificacion], T1.[Consulta_SQL.Fecha_Modificacion], T1.[Consulta_SQL.Row_Version], T1.[Consulta_SQL.Dato1], T1.[Consulta_SQL.Dato2], T1.[Consulta_SQL.Dato3], T1.[Consulta_SQL.Dato4], T1.[Consulta_SQL.Dato5], T1.[Consulta_SQL.Dato6], T1.[Consulta_SQL.Habilitada_Sales], T1.[Consulta_SQL.Grupo], T1.[Consulta_SQL.Sub_Grupo], T1.[Consulta_SQL.Es_Principal], T1.[Consulta_SQL.Es_Readonly], T1.[Consulta_SQL.ID_INTERNO_R2B], T1.[Consulta_SQL.Tipo_Conexion])
    FROM (
        SELECT 
            T.IDConsultaSQL AS [Consulta_SQL.ID_Consulta_SQL], 
            T.Nombre AS [Consulta_SQL.Nombre], 
            T.Descripcion AS [Consulta_SQL.Descripcion], 
            T.Query AS [Consulta_SQL.Query], 
            T.UsrCreacion AS [Consulta_SQL.Usr_Creacion], 
            T.FechaCreacion AS [Consulta_SQL.Fecha_Creacion], 
            T.UsrModificacion AS [Consulta_SQL.Usr_Modificacion], 
            T.FechaModificacion AS [Consulta_SQL.Fecha_Modificacion], 
            T.RowVersion AS [Consulta_SQL.Row_Version], 
            T.Dato1 AS [Consulta_SQL.Dato1], 
            T.Dato2 AS [Consulta_SQL.Dato2], 
            T.Dato3 AS [Consulta_SQL.Dato3], 
            T.Dato4 AS [Consulta_SQL.Dato4], 
            T.Dato5 AS [Consulta_SQL.Dato5], 
            T.Dato6 AS [Consulta_SQL.Dato6], 
            T.HabilitadaSales AS [Consulta_SQL.Habilitada_Sales], 
            T.Grupo AS [Consulta_SQL.Grupo], 
            T.SubGrupo AS [Consulta_SQL.Sub_Grupo], 
            T.EsPrincipal AS [Consulta_SQL.Es_Principal], 
            T.EsReadonly AS [Consulta_SQL.Es_Readonly], 
            T.IDInternoR2B AS [Consulta_SQL.ID_INTERNO_R2B], 
            T.TipoConexionServidor AS [Consulta_SQL.Tipo_Conexion], 
            True AS _from0
        FROM MileLioEntities.ConsultaSQLSet AS T
    ) AS T1");
            // Consulta_SQL_Param and Consulta_SQL_View below both carry an ID_Consulta_SQL column
            // filled from the model's IDConsultaSQL, the same name as this table's key column.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Consulta_SQL", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for query parameters, Consulta_SQL_Param, with 19 columns. Here
        /// Row_Version comes after Dato6, not before Dato1 as in the other tables, which shows the
        /// argument order is set per table and must not be copied from a neighbouring view.
        /// </summary>
        private KeyValuePair<string, string> GetView186() {
            StringBuilder builder = new StringBuilder(2077);
            // The model property tTipo is stored as Tipo. The t prefix is dropped only in the
            // alias, so the model side must keep the name tTipo for this text to resolve.
            // IsNulleable and Orden pass through unchanged.
            builder.Append(@"
    SELECT VALUE -- Constructing Consulta_SQL_Param
        [MileLioModel.Store.Consulta_SQL_Param](T1.[Consulta_SQL_Param.ID_Consulta_SQL_Param], T1.[Consulta_SQL_Param.Nombre], T1.[Consulta_SQL_Param.Tipo], T1.[Consulta_SQL_Param.Valor_Defecto], T1.[Consulta_SQL_Param.Entidad], T1.[Consulta_SQL_Param.ID_Consulta_SQL], T1.[Consulta_SQL_Param.Usr_Creacion], T1.[Consulta_SQL_Param.Fecha_Creacion], T1.[Consulta_SQL_Param.Usr_Modificacion], T1.[Consulta_SQL_Param.Fecha_Modificacion], T1.[Consulta_SQL_Param.Is_Nulleable], T1.[Consulta_SQL_Param.Dato1], T1.[Consulta_SQL_Param.Dato2], T1.[Consulta_SQL_Param.Dato3], T1.[Consulta_SQL_Param.Dato4], T1.[Consulta_SQL_Param.Dato5], T1.[Consulta_SQL_Param.Dato6], T1.[Consulta_SQL_Param.Row_Version], T1.[Consulta_SQL_Param.Orden])
    FROM (
        SELECT 
            T.IDConsultaSQLParam AS [Consulta_SQL_Param.ID_Consulta_SQL_Param], 
            T.Nombre AS [Consulta_SQL_Param.Nombre], 
            T.tTipo AS [Consulta_SQL_Param.Tipo], 
            T.ValorDefecto AS [Consulta_SQL_Param.Valor_Defecto], 
            T.Entidad AS [Consulta_SQL_Param.Entidad], 
            T.IDConsultaSQL AS [Consulta_SQL_Param.ID_Consulta_SQL], 
            T.UsrCreacion AS [Consulta_SQL_Param.Usr_Creacion], 
            T.FechaCreacion AS [Consulta_SQL_Param.Fecha_Creacion], 
            T.UsrModificacion AS [Consulta_SQL_Param.Usr_Modificacion], 
            T.FechaModificacion AS [Consulta_SQL_Param.Fecha_Modificacion], 
            T.IsNulleable AS [Consulta_SQL_Param.Is_Nulleable], 
            T.Dato1 AS [Consulta_SQL_Param.Dato1], 
            T.Dato2 AS [Consulta_SQL_Param.Dato2], 
            T.Dato3 AS [Consulta_SQL_Param.Dato3], 
            T.Dato4 AS [Consulta_SQL_Param.Dato4], 
            T.Dato5 AS [Consulta_SQL_Param.Dato5], 
            T.Dato6 AS [Consulta_SQL_Param.Dato6], 
            T.RowVersion AS [Consulta_SQL_Param.Row_Version], 
            T.Orden AS [Consulta_SQL_Param.Orden], 
            True AS _from0
        FROM MileLioEntities.ConsultaSQLParamSet AS T
    ) AS T1");
            // Nothing is cached between calls, so each call allocates a new builder and a new
            // string holding the same text.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Consulta_SQL_Param", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for saved query views, Consulta_SQL_View, with 17 columns, including
        /// the layout and the identifier of the owning query.
        /// </summary>
        private KeyValuePair<string, string> GetView187() {
            // tTipoVista maps to Tipo_Vista with the same t-prefix drop as in the parameter view.
            // Layout and IDInternoR2B copy across with only the alias change, the latter becoming
            // ID_INTERNO_R2B.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Consulta_SQL_View", @"
    SELECT VALUE -- Constructing Consulta_SQL_View
        [MileLioModel.Store.Consulta_SQL_View](T1.[Consulta_SQL_View.ID_Consulta_SQL_View], T1.[Consulta_SQL_View.Nombre], T1.[Consulta_SQL_View.Tipo_Vista], T1.[Consulta_SQL_View.Layout], T1.[Consulta_SQL_View.ID_Consulta_SQL], T1.[Consulta_SQL_View.Usr_Creacion], T1.[Consulta_SQL_View.Fecha_Creacion], T1.[Consulta_SQL_View.Usr_Modificacion], T1.[Consulta_SQL_View.Fecha_Modificacion], T1.[Consulta_SQL_View.Row_Version], T1.[Consulta_SQL_View.Dato1], T1.[Consulta_SQL_View.Dato2], T1.[Consulta_SQL_View.Dato3], T1.[Consulta_SQL_View.Dato4], T1.[Consulta_SQL_View.Dato5], T1.[Consulta_SQL_View.Dato6], T1.[Consulta_SQL_View.ID_INTERNO_R2B])
    FROM (
        SELECT 
            T.IDConsultaSQLView AS [Consulta_SQL_View.ID_Consulta_SQL_View], 
            T.Nombre AS [Consulta_SQL_View.Nombre], 
            T.tTipoVista AS [Consulta_SQL_View.Tipo_Vista], 
            T.Layout AS [Consulta_SQL_View.Layout], 
            T.IDConsultaSQL AS [Consulta_SQL_View.ID_Consulta_SQL], 
            T.UsrCreacion AS [Consulta_SQL_View.Usr_Creacion], 
            T.FechaCreacion AS [Consulta_SQL_View.Fecha_Creacion], 
            T.UsrModificacion AS [Consulta_SQL_View.Usr_Modificacion], 
            T.FechaModificacion AS [Consulta_SQL_View.Fecha_Modificacion], 
            T.RowVersion AS [Consulta_SQL_View.Row_Version], 
            T.Dato1 AS [Consulta_SQL_View.Dato1], 
            T.Dato2 AS [Consulta_SQL_View.Dato2], 
            T.Dato3 AS [Consulta_SQL_View.Dato3], 
            T.Dato4 AS [Consulta_SQL_View.Dato4], 
            T.Dato5 AS [Consulta_SQL_View.Dato5], 
            T.Dato6 AS [Consulta_SQL_View.Dato6], 
            T.IDInternoR2B AS [Consulta_SQL_View.ID_INTERNO_R2B], 
            True AS _from0
        FROM MileLioEntities.ConsultaSQLViewSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for customer category terms per branch,
        /// Categoria_Cliente_Retail_Sucursal, with 20 columns. These include Credito_Maximo,
        /// Descuento, the purchase limits by amount and by units, and the price list identifier.
        /// </summary>
        private KeyValuePair<string, string> GetView188() {
            // The capacity of 3012 is the largest in this class, since the long table name repeats
            // in every alias. Like the others, it only presizes the buffer.
            StringBuilder builder = new StringBuilder(3012);
            // Borrado is projected like any other column, and the view has no WHERE clause on it.
            // A model row with Borrado set still maps to a table row.
            builder.Append(@"
    SELECT VALUE -- Constructing Categoria_Cliente_Retail_Sucursal
        [MileLioModel.Store.Categoria_Cliente_Retail_Sucursal](T1.[Categoria_Cliente_Retail_Sucursal.ID_Categoria_Cliente_Retail_Sucursal], T1.[Categoria_Cliente_Retail_Sucursal.ID_Categoria_Cliente_Retail], T1.[Categoria_Cliente_Retail_Sucursal.ID_Sucursal], T1.[Categoria_Cliente_Retail_Sucursal.Credito_Maximo], T1.[Categoria_Cliente_Retail_Sucursal.Descuento], T1.[Categoria_Cliente_Retail_Sucursal.Limite_Compra_Monto], T1.[Categoria_Cliente_Retail_Sucursal.Limite_Compra_Unidades], T1.[Categoria_Cliente_Retail_Sucursal.ID_Lista_Precio], T1.[Categoria_Cliente_Retail_Sucursal.Usr_Creacion], T1.[Categoria_Cliente_Retail_Sucursal.Fecha_Creacion], T1.[Categoria_Cliente_Retail_Sucursal.Usr_Modificacion], T1.[Categoria_Cliente_Retail_Sucursal.Fecha_Modificacion], T1.[Categoria_Cliente_Retail_Sucursal.Row_Version], T1.[Categoria_Cliente_Retail_Sucursal.Dato1], T1.[Categoria_Cliente_Retail_Sucursal.Dato2], T1.[Categoria_Cliente_Retail_Sucursal.Dato3], T1.[Categoria_Cliente_Retail_Sucursal.Dato4], T1.[Categoria_Cliente_Retail_Sucursal.Dato5], T1.[Categoria_Cliente_Retail_Sucursal.Dato6], T1.[Categoria_Cliente_Retail_Sucursal.Borrado])
    FROM (
        SELECT 
            T.IDCategoriaClienteRetailSucursal AS [Categoria_Cliente_Retail_Sucursal.ID_Categoria_Cliente_Retail_Sucursal], 
            T.IDCategoriaClienteRetail AS [Categoria_Cliente_Retail_Sucursal.ID_Categoria_Cliente_Retail], 
            T.IDSucursal AS [Categoria_Cliente_Retail_Sucursal.ID_Sucursal], 
            T.CreditoMaximo AS [Categoria_Cliente_Retail_Sucursal.Credito_Maximo], 
            T.Descuento AS [Categoria_Cliente_Retail_Sucursal.Descuento], 
            T.LimiteCompraMonto AS [Categoria_Cliente_Retail_Sucursal.Limite_Compra_Monto], 
            T.LimiteCompraUnidades AS [Categoria_Cliente_Retail_Sucursal.Limite_Compra_Unidades], 
            T.IDListaPrecio AS [Categoria_Cliente_Retail_Sucursal.ID_Lista_Precio], 
            T.UsrCreacion AS [Categoria_Cliente_Retail_Sucursal.Usr_Creacion], 
            T.FechaCreacion AS [Categoria_Cliente_Retail_Sucursal.Fecha_Creacion], 
            T.UsrModificacion AS [Categoria_Cliente_Retail_Sucursal.Usr_Modificacion], 
            T.FechaModificacion AS [Categoria_Cliente_Retail_Sucursal.Fecha_Modificacion], 
            T.RowVersion AS [Categoria_Cliente_Retail_Sucursal.Row_Version], 
            T.Dato1 AS [Categoria_Cliente_Retail_Sucursal.Dato1], 
            T.Dato2 AS [Categoria_Cliente_Retail_Sucursal.Dato2], 
            T.Dato3 AS [Categoria_Cliente_Retail_Sucursal.Dato3], 
            T.Dato4 AS [Categoria_Cliente_Retail_Sucursal.Dato4], 
            T.Dato5 AS [Categoria_Cliente_Retail_Sucursal.Dato5], 
            T.Dato6 AS [Categoria_Cliente_Retail_Sucursal.Dato6], 
            T.Borrado AS [Categoria_Cliente_Retail_Sucursal.Borrado], 
            True AS _from0
        FROM MileLioEntities.CategoriaClienteRetailSucursalSet AS T
    ) AS T1");
            // The key repeats the full table name that the aliases use, and the two must stay
            // consistent when the table is renamed.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Categoria_Cliente_Retail_Sucursal", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for promotions, Promocion, with 25 columns. The trailing columns run
        /// Color, Tipo_Promocion_Comision, Vigencia_Desde and Vigencia_Hasta, so new columns must
        /// go at the matching position in both SELECT lists.
        /// </summary>
        private KeyValuePair<string, string> GetView189() {
            StringBuilder builder = new StringBuilder(2207);
            // Eleven aliases here are plain identifiers, such as Promocion_Nombre and
            // Promocion_Dato1, not bracketed dotted names, and the outer list uses the same plain
            // names. Because the constructor is positional, alias spelling never reaches the
            // table; only order does. Other renames are IDEmpresa to ID_EMPRESA and
            // tTipoPromocionComision to Tipo_Promocion_Comision.
            builder.Append(@"
    SELECT VALUE -- Constructing Promocion
        [MileLioModel.Store.Promocion](T1.[Promocion.ID_Promocion], T1.[Promocion.ID_EMPRESA], T1.Promocion_Nombre, T1.Promocion_Descripcion, T1.Promocion_Habilitada, T1.[Promocion.Mensaje_Pantalla], T1.[Promocion.Texto_Accion], T1.[Promocion.Texto_CADA], T1.[Promocion.Texto_Condicion], T1.Promocion_Tipo, T1.[Promocion.Usr_Creacion], T1.[Promocion.Fecha_Creacion], T1.[Promocion.Usr_Modificacion], T1.[Promocion.Fecha_Modificacion], T1.[Promocion.Row_Version], T1.Promocion_Dato1, T1.Promocion_Dato2, T1.Promocion_Dato3, T1.Promocion_Dato4, T1.Promocion_Dato5, T1.Promocion_Dato6, T1.Promocion_Color, T1.[Promocion.Tipo_Promocion_Comision], T1.[Promocion.Vigencia_Desde], T1.[Promocion.Vigencia_Hasta])
    FROM (
        SELECT 
            T.IDPromocion AS [Promocion.ID_Promocion], 
            T.IDEmpresa AS [Promocion.ID_EMPRESA], 
            T.Nombre AS Promocion_Nombre, 
            T.Descripcion AS Promocion_Descripcion, 
            T.Habilitada AS Promocion_Habilitada, 
            T.MensajePantalla AS [Promocion.Mensaje_Pantalla], 
            T.TextoAccion AS [Promocion.Texto_Accion], 
            T.TextoCADA AS [Promocion.Texto_CADA], 
            T.TextoCondicion AS [Promocion.Texto_Condicion], 
            T.tTipo AS Promocion_Tipo, 
            T.UsrCreacion AS [Promocion.Usr_Creacion], 
            T.FechaCreacion AS [Promocion.Fecha_Creacion], 
            T.UsrModificacion AS [Promocion.Usr_Modificacion], 
            T.FechaModificacion AS [Promocion.Fecha_Modificacion], 
            T.RowVersion AS [Promocion.Row_Version], 
            T.Dato1 AS Promocion_Dato1, 
            T.Dato2 AS Promocion_Dato2, 
            T.Dato3 AS Promocion_Dato3, 
            T.Dato4 AS Promocion_Dato4, 
            T.Dato5 AS Promocion_Dato5, 
            T.Dato6 AS Promocion_Dato6, 
            T.Color AS Promocion_Color, 
            T.tTipoPromocionComision AS [Promocion.Tipo_Promocion_Comision], 
            T.VigenciaDesde AS [Promocion.Vigencia_Desde], 
            T.VigenciaHasta AS [Promocion.Vigencia_Hasta], 
            True AS _from0
        FROM MileLioEntities.PromocionSet AS T
    ) AS T1");
            // Keys and store type names share the same table name, Promocion, once with the
            // container prefix and once with MileLioModel.Store.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for promotions applied to invoices, Promocion_Aplicada, with 20 columns.
        /// Each row holds a promotion identifier, an invoice and invoice line identifier, and the
        /// values Descuento_Aplicado, Factor_Puntos_Generados and Ptaje_Paga_Tercero.
        /// </summary>
        private KeyValuePair<string, string> GetView190() {
            StringBuilder builder = new StringBuilder(2351);
            // ID_Promocion is filled from the model's IDPromocion, the same property that feeds
            // Promocion.ID_Promocion in the promotion view, so both tables take the identifier
            // straight from the model without any change.
            builder.Append(@"
    SELECT VALUE -- Constructing Promocion_Aplicada
        [MileLioModel.Store.Promocion_Aplicada](T1.[Promocion_Aplicada.ID_Promocion_Aplicada], T1.[Promocion_Aplicada.Descuento_Aplicado], T1.[Promocion_Aplicada.Factor_Puntos_Generados], T1.[Promocion_Aplicada.ID_Promociones_Grupo], T1.[Promocion_Aplicada.ID_Promocion], T1.[Promocion_Aplicada.ID_Factura], T1.[Promocion_Aplicada.ID_Factura_Linea], T1.[Promocion_Aplicada.Ptaje_Paga_Tercero], T1.[Promocion_Aplicada.ID_Tipo_Empleado], T1.[Promocion_Aplicada.Usr_Creacion], T1.[Promocion_Aplicada.Fecha_Creacion], T1.[Promocion_Aplicada.Usr_Modificacion], T1.[Promocion_Aplicada.Fecha_Modificacion], T1.[Promocion_Aplicada.Row_Version], T1.[Promocion_Aplicada.Dato1], T1.[Promocion_Aplicada.Dato2], T1.[Promocion_Aplicada.Dato3], T1.[Promocion_Aplicada.Dato4], T1.[Promocion_Aplicada.Dato5], T1.[Promocion_Aplicada.Dato6])
    FROM (
        SELECT 
            T.IDPromocionAplicada AS [Promocion_Aplicada.ID_Promocion_Aplicada], 
            T.DescuentoAplicado AS [Promocion_Aplicada.Descuento_Aplicado], 
            T.FactorPuntosGenerados AS [Promocion_Aplicada.Factor_Puntos_Generados], 
            T.IDPromocionesGrupo AS [Promocion_Aplicada.ID_Promociones_Grupo], 
            T.IDPromocion AS [Promocion_Aplicada.ID_Promocion], 
            T.IDFactura AS [Promocion_Aplicada.ID_Factura], 
            T.IDFacturaLinea AS [Promocion_Aplicada.ID_Factura_Linea], 
            T.PtajePagaTercero AS [Promocion_Aplicada.Ptaje_Paga_Tercero], 
            T.IDTipoEmpleado AS [Promocion_Aplicada.ID_Tipo_Empleado], 
            T.UsrCreacion AS [Promocion_Aplicada.Usr_Creacion], 
            T.FechaCreacion AS [Promocion_Aplicada.Fecha_Creacion], 
            T.UsrModificacion AS [Promocion_Aplicada.Usr_Modificacion], 
            T.FechaModificacion AS [Promocion_Aplicada.Fecha_Modificacion], 
            T.RowVersion AS [Promocion_Aplicada.Row_Version], 
            T.Dato1 AS [Promocion_Aplicada.Dato1], 
            T.Dato2 AS [Promocion_Aplicada.Dato2], 
            T.Dato3 AS [Promocion_Aplicada.Dato3], 
            T.Dato4 AS [Promocion_Aplicada.Dato4], 
            T.Dato5 AS [Promocion_Aplicada.Dato5], 
            T.Dato6 AS [Promocion_Aplicada.Dato6], 
            True AS _from0
        FROM MileLioEntities.PromocionAplicadaSet AS T
    ) AS T1");
            // Like the other views, this query has no WHERE clause and no join, so rows in the
            // table correspond one for one with entities in PromocionAplicadaSet.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_Aplicada", builder.ToString());
        }
    }
}
