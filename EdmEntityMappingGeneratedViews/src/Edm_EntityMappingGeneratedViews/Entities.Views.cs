/*
 * Supplies Entity Framework with precomputed query views: each private GetView method pairs an
 * entity set name in the MileLioEntities container with an Entity SQL query that builds that set's
 * entities from one table of MileLioModelStoreContainer. Every query has the same shape: an inner
 * SELECT reads one table, renames each column to a Type_Property alias and adds a constant True
 * column named _from0, and an outer SELECT VALUE passes those aliases to the entity type's
 * constructor. The methods share no state and need no call order. Warning 1591 about missing XML
 * documentation is switched off here and restored after the namespace.
 */
#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    /// <summary>
    /// Um mapeamento entre um tipo de coleção de entidade CSDL e um tipo de coleção de entidade SSDL (também chamado de visão de mapeamento/entidade associada).
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
    
        /// <summary>
        /// Maps DocumentoFormularioSet onto the Documento_Formulario table. There is no filter or
        /// join, so each stored row yields exactly one DocumentoFormulario entity. The set name is
        /// returned as the Key and the query text as the Value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView301()
        {
            // 2182 is only the builder's starting capacity. If the appended text is longer, the
            // builder grows; if it is shorter, the spare room is left unused. Editing the query
            // therefore never requires touching this number for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2182);
            // Arguments to the type constructor in the outer SELECT VALUE are positional and must
            // follow the property order of MileLioModel.DocumentoFormulario. Adding a column means
            // adding an alias in the inner SELECT and an argument at the matching position. For
            // example, T.Nro_Via AS DocumentoFormulario_NroVia links the store column to the third
            // argument. The _from0 column is projected but never read by the constructor.
            builder.Append(@"
    SELECT VALUE -- Constructing DocumentoFormularioSet
        [MileLioModel.DocumentoFormulario](T1.DocumentoFormulario_IDDocumentoFormulario, T1.DocumentoFormulario_IDDocumento, T1.DocumentoFormulario_NroVia, T1.DocumentoFormulario_NroHoja, T1.DocumentoFormulario_TotalMonto, T1.DocumentoFormulario_SeriePreImp, T1.DocumentoFormulario_NumeroPreImp, T1.DocumentoFormulario_UsrCreacion, T1.DocumentoFormulario_FechaCreacion, T1.DocumentoFormulario_UsrModificacion, T1.DocumentoFormulario_FechaModificacion, T1.DocumentoFormulario_Dato1, T1.DocumentoFormulario_Dato2, T1.DocumentoFormulario_Dato3, T1.DocumentoFormulario_Dato4, T1.DocumentoFormulario_Dato5, T1.DocumentoFormulario_Dato6, T1.DocumentoFormulario_RowVersion, T1.DocumentoFormulario_IDFormulario, T1.DocumentoFormulario_Renumerando)
    FROM (
        SELECT 
            T.ID_Documento_Formulario AS DocumentoFormulario_IDDocumentoFormulario, 
            T.ID_Documento AS DocumentoFormulario_IDDocumento, 
            T.Nro_Via AS DocumentoFormulario_NroVia, 
            T.Nro_Hoja AS DocumentoFormulario_NroHoja, 
            T.Total_Monto AS DocumentoFormulario_TotalMonto, 
            T.Serie_Pre_Imp AS DocumentoFormulario_SeriePreImp, 
            T.Numero_Pre_Imp AS DocumentoFormulario_NumeroPreImp, 
            T.Usr_Creacion AS DocumentoFormulario_UsrCreacion, 
            T.Fecha_Creacion AS DocumentoFormulario_FechaCreacion, 
            T.Usr_Modificacion AS DocumentoFormulario_UsrModificacion, 
            T.Fecha_Modificacion AS DocumentoFormulario_FechaModificacion, 
            T.Dato1 AS DocumentoFormulario_Dato1, 
            T.Dato2 AS DocumentoFormulario_Dato2, 
            T.Dato3 AS DocumentoFormulario_Dato3, 
            T.Dato4 AS DocumentoFormulario_Dato4, 
            T.Dato5 AS DocumentoFormulario_Dato5, 
            T.Dato6 AS DocumentoFormulario_Dato6, 
            T.Row_Version AS DocumentoFormulario_RowVersion, 
            T.ID_Impresora AS DocumentoFormulario_IDFormulario, 
            T.Renumerando AS DocumentoFormulario_Renumerando, 
            True AS _from0
        FROM MileLioModelStoreContainer.Documento_Formulario AS T
    ) AS T1");
            
    // The key names the set as container.set, here MileLioEntities.DocumentoFormularioSet.
    // ToString turns the builder's single appended literal into the Value string, so the builder
    // is not used after this point.
    return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.DocumentoFormularioSet", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for EmpresaSet from the Empresa table. It is the widest of these views:
        /// 34 constructor arguments fed by 34 aliases plus _from0. As elsewhere, rows are not
        /// filtered.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView302()
        {
            // Initial capacity hint only. The text appended below, not this number, determines the
            // returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3049);
            // Alias names are just labels that tie the inner SELECT to the outer constructor list,
            // and several do not mirror their columns. For example, Cod_Valid_TC becomes
            // Empresa_CodigoValidacionTC, and Tipo_Calculo_Cuota_Vendedores becomes
            // Empresa_tTipoCalculoCuotaVendedores. What binds a value to a property is its
            // position in the constructor list. So if a store column is renamed, only its T.column
            // reference here needs to change.
            builder.Append(@"
    SELECT VALUE -- Constructing EmpresaSet
        [MileLioModel.Empresa](T1.Empresa_IDEmpresa, T1.Empresa_Codigo, T1.Empresa_Nombre, T1.Empresa_RazonSocial, T1.Empresa_Descripcion, T1.Empresa_EsFranquicia, T1.Empresa_UsaPresupuestoLiquidacion, T1.Empresa_tTipoCalculoCuotaVendedores, T1.Empresa_IDDireccion, T1.Empresa_IDListaPrecioValSaldos, T1.Empresa_IDGrupoComercial, T1.Empresa_IDImagen, T1.Empresa_IDMonedaLocal, T1.Empresa_IDImpuestoIVA, T1.Empresa_ImplGadgetCotizaciones, T1.Empresa_UsrCreacion, T1.Empresa_FechaCreacion, T1.Empresa_UsrModificacion, T1.Empresa_FechaModificacion, T1.Empresa_Dato1, T1.Empresa_Dato2, T1.Empresa_Dato3, T1.Empresa_Dato4, T1.Empresa_Dato5, T1.Empresa_Dato6, T1.Empresa_RowVersion, T1.Empresa_Borrado, T1.Empresa_NroRegImpositivo, T1.Empresa_CodigoValidacionTC, T1.Empresa_IDPais, T1.Empresa_tTipoDocumentoRegImpositivoDefault, T1.Empresa_IDTipoDocumentoIdentidadDefault, T1.Empresa_IDTerminoPagoDefault, T1.Empresa_MarkupObjetivo)
    FROM (
        SELECT 
            T.ID_Empresa AS Empresa_IDEmpresa, 
            T.Codigo AS Empresa_Codigo, 
            T.Nombre AS Empresa_Nombre, 
            T.Razon_Social AS Empresa_RazonSocial, 
            T.Descripcion AS Empresa_Descripcion, 
            T.Es_Franquicia AS Empresa_EsFranquicia, 
            T.Usa_Presupuesto_Liquidacion AS Empresa_UsaPresupuestoLiquidacion, 
            T.Tipo_Calculo_Cuota_Vendedores AS Empresa_tTipoCalculoCuotaVendedores, 
            T.ID_Direccion AS Empresa_IDDireccion, 
            T.ID_Lista_Precio_Val_Saldos AS Empresa_IDListaPrecioValSaldos, 
            T.ID_Grupo_Comercial AS Empresa_IDGrupoComercial, 
            T.ID_Imagen AS Empresa_IDImagen, 
            T.ID_Moneda_Local AS Empresa_IDMonedaLocal, 
            T.ID_ImpuestoIVA AS Empresa_IDImpuestoIVA, 
            T.Impl_Gadget_Cotizaciones AS Empresa_ImplGadgetCotizaciones, 
            T.Usr_Creacion AS Empresa_UsrCreacion, 
            T.Fecha_Creacion AS Empresa_FechaCreacion, 
            T.Usr_Modificacion AS Empresa_UsrModificacion, 
            T.Fecha_Modificacion AS Empresa_FechaModificacion, 
            T.Dato1 AS Empresa_Dato1, 
            T.Dato2 AS Empresa_Dato2, 
            T.Dato3 AS Empresa_Dato3, 
            T.Dato4 AS Empresa_Dato4, 
            T.Dato5 AS Empresa_Dato5, 
            T.Dato6 AS Empresa_Dato6, 
            T.Row_Version AS Empresa_RowVersion, 
            T.Borrado AS Empresa_Borrado, 
            T.Nro_Reg_Impositivo AS Empresa_NroRegImpositivo, 
            T.Cod_Valid_TC AS Empresa_CodigoValidacionTC, 
            T.ID_Pais AS Empresa_IDPais, 
            T.Tipo_Documento_Reg_Impositivo_Default AS Empresa_tTipoDocumentoRegImpositivoDefault, 
            T.ID_Tipo_Documento_Id_Default AS Empresa_IDTipoDocumentoIdentidadDefault, 
            T.ID_Termino_Pago_Default AS Empresa_IDTerminoPagoDefault, 
            T.MARKUP_OBJETIVO AS Empresa_MarkupObjetivo, 
            True AS _from0
        FROM MileLioModelStoreContainer.Empresa AS T
    ) AS T1");
            
    // Returns the pair keyed MileLioEntities.EmpresaSet. The Value is the whole verbatim query,
    // and its leading newline and indentation are just whitespace to the Entity SQL parser.
    return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.EmpresaSet", builder.ToString());
        }
        
        
        
        
        
        
        
        /// <summary>
        /// Returns the verbatim literal directly rather than building it in a StringBuilder. The
        /// resulting pair has the same form as the builder-based methods, so either style produces
        /// an equivalent view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView303()
        {
    // This constructor list puts Encuesta_FechaCreacion last, after Encuesta_RowVersion.
    // DocumentoFormulario, by contrast, places FechaCreacion right after UsrCreacion. Argument
    // order follows each entity type's own property order, so an order must never be copied from
    // one view to another.
    return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.EncuestaSet", @"
    SELECT VALUE -- Constructing EncuestaSet
        [MileLioModel.Encuesta](T1.Encuesta_IDEncuesta, T1.Encuesta_PorProducto, T1.Encuesta_Nombre, T1.Encuesta_Descripcion, T1.Encuesta_Fecha, T1.Encuesta_UsrCreacion, T1.Encuesta_UsrModificacion, T1.Encuesta_FechaModificacion, T1.Encuesta_RowVersion, T1.Encuesta_FechaCreacion)
    FROM (
        SELECT 
            T.ID_Encuesta AS Encuesta_IDEncuesta, 
            T.Por_Producto AS Encuesta_PorProducto, 
            T.Nombre AS Encuesta_Nombre, 
            T.Descripcion AS Encuesta_Descripcion, 
            T.Fecha AS Encuesta_Fecha, 
            T.Usr_Creacion AS Encuesta_UsrCreacion, 
            T.Usr_Modificacion AS Encuesta_UsrModificacion, 
            T.Fecha_Modificacion AS Encuesta_FechaModificacion, 
            T.Row_Version AS Encuesta_RowVersion, 
            T.Fecha_Creacion AS Encuesta_FechaCreacion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Encuesta AS T
    ) AS T1");
}

/// <summary>
/// Maps EncuestaPregRespuestaSet onto the Encuesta_Preg_Respuesta table, one entity per row,
/// without a filter or join.
/// </summary>
private System.Collections.Generic.KeyValuePair<string, string> GetView304()
{
    // The store column ID_Enc_Tipo_Pregunta supplies the argument aliased
    // EncuestaPregRespuesta_IDTipoPregunta. The constructor takes nine arguments, and the inner
    // SELECT supplies exactly nine aliases besides _from0. Keep that one-to-one match whenever
    // columns are added or removed.
    return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.EncuestaPregRespuestaSet", @"
    SELECT VALUE -- Constructing EncuestaPregRespuestaSet
        [MileLioModel.EncuestaPregRespuesta](T1.EncuestaPregRespuesta_IDEncPregRespuesta, T1.EncuestaPregRespuesta_Valor, T1.EncuestaPregRespuesta_Orden, T1.EncuestaPregRespuesta_IDTipoPregunta, T1.EncuestaPregRespuesta_UsrCreacion, T1.EncuestaPregRespuesta_UsrModificacion, T1.EncuestaPregRespuesta_FechaModificacion, T1.EncuestaPregRespuesta_RowVersion, T1.EncuestaPregRespuesta_FechaCreacion)
    FROM (
        SELECT 
            T.ID_Enc_Preg_Respuesta AS EncuestaPregRespuesta_IDEncPregRespuesta, 
            T.Valor AS EncuestaPregRespuesta_Valor, 
            T.Orden AS EncuestaPregRespuesta_Orden, 
            T.ID_Enc_Tipo_Pregunta AS EncuestaPregRespuesta_IDTipoPregunta, 
            T.Usr_Creacion AS EncuestaPregRespuesta_UsrCreacion, 
            T.Usr_Modificacion AS EncuestaPregRespuesta_UsrModificacion, 
            T.Fecha_Modificacion AS EncuestaPregRespuesta_FechaModificacion, 
            T.Row_Version AS EncuestaPregRespuesta_RowVersion, 
            T.Fecha_Creacion AS EncuestaPregRespuesta_FechaCreacion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Encuesta_Preg_Respuesta AS T
    ) AS T1");
}

/// <summary>
/// Maps EncuestaPreguntaSet onto the Encuesta_Pregunta table, one entity per row.
/// </summary>
private System.Collections.Generic.KeyValuePair<string, string> GetView305()
{
    // ID_Enc_Tipo_Pregunta and ID_Encuesta are passed through as plain column values. The query
    // reads only Encuesta_Pregunta and joins no other table, so building these entities never
    // touches the tables those columns refer to.
    return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.EncuestaPreguntaSet", @"
    SELECT VALUE -- Constructing EncuestaPreguntaSet
        [MileLioModel.EncuestaPregunta](T1.EncuestaPregunta_IDEncPregunta, T1.EncuestaPregunta_Pregunta, T1.EncuestaPregunta_IDTipoPregunta, T1.EncuestaPregunta_IDEncuesta, T1.EncuestaPregunta_UsrCreacion, T1.EncuestaPregunta_UsrModificacion, T1.EncuestaPregunta_FechaModificacion, T1.EncuestaPregunta_RowVersion, T1.EncuestaPregunta_FechaCreacion)
    FROM (
        SELECT 
            T.ID_Enc_Pregunta AS EncuestaPregunta_IDEncPregunta, 
            T.Pregunta AS EncuestaPregunta_Pregunta, 
            T.ID_Enc_Tipo_Pregunta AS EncuestaPregunta_IDTipoPregunta, 
            T.ID_Encuesta AS EncuestaPregunta_IDEncuesta, 
            T.Usr_Creacion AS EncuestaPregunta_UsrCreacion, 
            T.Usr_Modificacion AS EncuestaPregunta_UsrModificacion, 
            T.Fecha_Modificacion AS EncuestaPregunta_FechaModificacion, 
            T.Row_Version AS EncuestaPregunta_RowVersion, 
            T.Fecha_Creacion AS EncuestaPregunta_FechaCreacion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Encuesta_Pregunta AS T
    ) AS T1");
}

/// <summary>
/// Maps EncuestaResultPregSet onto the Encuesta_Result_Preg table. There are eleven constructor
/// arguments and no filter.
/// </summary>
private System.Collections.Generic.KeyValuePair<string, string> GetView306()
{
    // Several aliases are shorter than their store columns. ID_Enc_Resultado becomes
    // EncuestaResultPreg_IDResultado, ID_Enc_Pregunta becomes EncuestaResultPreg_IDPregunta, and
    // ID_Enc_Preg_Respuesta becomes EncuestaResultPreg_IDRespuesta. The short forms exist only in
    // these aliases and the matching constructor positions.
    return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.EncuestaResultPregSet", @"
    SELECT VALUE -- Constructing EncuestaResultPregSet
        [MileLioModel.EncuestaResultPreg](T1.EncuestaResultPreg_IDEncResultPreg, T1.EncuestaResultPreg_IDResultado, T1.EncuestaResultPreg_IDPregunta, T1.EncuestaResultPreg_IDRespuesta, T1.EncuestaResultPreg_IDProducto, T1.EncuestaResultPreg_Comentarios, T1.EncuestaResultPreg_UsrCreacion, T1.EncuestaResultPreg_UsrModificacion, T1.EncuestaResultPreg_FechaModificacion, T1.EncuestaResultPreg_RowVersion, T1.EncuestaResultPreg_FechaCreacion)
    FROM (
        SELECT 
            T.ID_Enc_Result_Preg AS EncuestaResultPreg_IDEncResultPreg, 
            T.ID_Enc_Resultado AS EncuestaResultPreg_IDResultado, 
            T.ID_Enc_Pregunta AS EncuestaResultPreg_IDPregunta, 
            T.ID_Enc_Preg_Respuesta AS EncuestaResultPreg_IDRespuesta, 
            T.ID_Producto AS EncuestaResultPreg_IDProducto, 
            T.Comentarios AS EncuestaResultPreg_Comentarios, 
            T.Usr_Creacion AS EncuestaResultPreg_UsrCreacion, 
            T.Usr_Modificacion AS EncuestaResultPreg_UsrModificacion, 
            T.Fecha_Modificacion AS EncuestaResultPreg_FechaModificacion, 
            T.Row_Version AS EncuestaResultPreg_RowVersion, 
            T.Fecha_Creacion AS EncuestaResultPreg_FechaCreacion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Encuesta_Result_Preg AS T
    ) AS T1");
}

/// <summary>
/// Maps EncuestaResultadoSet onto the Encuesta_Resultado table. There are eleven constructor
/// arguments, one entity per row.
/// </summary>
private System.Collections.Generic.KeyValuePair<string, string> GetView307()
{
    // The query has no WHERE clause, so rows are not filtered on Finalizada, Fecha or any other
    // column, and every stored row appears in the set. Restricting the set would mean adding a
    // predicate to the inner SELECT.
    return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.EncuestaResultadoSet", @"
    SELECT VALUE -- Constructing EncuestaResultadoSet
        [MileLioModel.EncuestaResultado](T1.EncuestaResultado_IDEncResultado, T1.EncuestaResultado_IDEncuesta, T1.EncuestaResultado_IDUsuario, T1.EncuestaResultado_IDSucursal, T1.EncuestaResultado_Fecha, T1.EncuestaResultado_Finalizada, T1.EncuestaResultado_UsrCreacion, T1.EncuestaResultado_UsrModificacion, T1.EncuestaResultado_FechaModificacion, T1.EncuestaResultado_RowVersion, T1.EncuestaResultado_FechaCreacion)
    FROM (
        SELECT 
            T.ID_Enc_Resultado AS EncuestaResultado_IDEncResultado, 
            T.ID_Encuesta AS EncuestaResultado_IDEncuesta, 
            T.ID_Usuario AS EncuestaResultado_IDUsuario, 
            T.ID_Sucursal AS EncuestaResultado_IDSucursal, 
            T.Fecha AS EncuestaResultado_Fecha, 
            T.Finalizada AS EncuestaResultado_Finalizada, 
            T.Usr_Creacion AS EncuestaResultado_UsrCreacion, 
            T.Usr_Modificacion AS EncuestaResultado_UsrModificacion, 
            T.Fecha_Modificacion AS EncuestaResultado_FechaModificacion, 
            T.Row_Version AS EncuestaResultado_RowVersion, 
            T.Fecha_Creacion AS EncuestaResultado_FechaCreacion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Encuesta_Resultado AS T
    ) AS T1");
}

/// <summary>
/// Maps EncuestaTipoPreguntaSet onto the Encuesta_Tipo_Pregunta table. It is the smallest of these
/// views, with seven constructor arguments.
/// </summary>
private System.Collections.Generic.KeyValuePair<string, string> GetView308()
{
    // Like the other Encuesta views, this list ends with RowVersion followed by FechaCreacion. The
    // inner SELECT lists the columns in that same order, although only the outer argument order
    // has to match the entity type.
    return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.EncuestaTipoPreguntaSet", @"
    SELECT VALUE -- Constructing EncuestaTipoPreguntaSet
        [MileLioModel.EncuestaTipoPregunta](T1.EncuestaTipoPregunta_IDEncTipoPregunta, T1.EncuestaTipoPregunta_Tipo, T1.EncuestaTipoPregunta_UsrCreacion, T1.EncuestaTipoPregunta_UsrModificacion, T1.EncuestaTipoPregunta_FechaModificacion, T1.EncuestaTipoPregunta_RowVersion, T1.EncuestaTipoPregunta_FechaCreacion)
    FROM (
        SELECT 
            T.ID_Enc_Tipo_Pregunta AS EncuestaTipoPregunta_IDEncTipoPregunta, 
            T.Tipo AS EncuestaTipoPregunta_Tipo, 
            T.Usr_Creacion AS EncuestaTipoPregunta_UsrCreacion, 
            T.Usr_Modificacion AS EncuestaTipoPregunta_UsrModificacion, 
            T.Fecha_Modificacion AS EncuestaTipoPregunta_FechaModificacion, 
            T.Row_Version AS EncuestaTipoPregunta_RowVersion, 
            T.Fecha_Creacion AS EncuestaTipoPregunta_FechaCreacion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Encuesta_Tipo_Pregunta AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for EntradaSalidaSet from the Entrada_Salida table through a
        /// StringBuilder. The constructor takes 21 arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView309()
        {
            // Starting capacity only; the builder grows as needed, so the number does not limit
            // the query's length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2064);
            // After RowVersion, six more values follow in a fixed order: ActiveForReplication,
            // IDTipoEmpleado, ComentariosRegistro, ComentariosAuditoria, Entrada and Salida. Each
            // must keep its position to land in the right property. The upper-case store column
            // ACTIVE_FOR_REPLICATION is referenced exactly as the store model spells it.
            builder.Append(@"
    SELECT VALUE -- Constructing EntradaSalidaSet
        [MileLioModel.EntradaSalida](T1.EntradaSalida_IDEntradaSalida, T1.EntradaSalida_FechaHora, T1.EntradaSalida_IDSucursal, T1.EntradaSalida_IDUsuario, T1.EntradaSalida_UsrCreacion, T1.EntradaSalida_FechaCreacion, T1.EntradaSalida_UsrModificacion, T1.EntradaSalida_FechaModificacion, T1.EntradaSalida_Dato1, T1.EntradaSalida_Dato2, T1.EntradaSalida_Dato3, T1.EntradaSalida_Dato4, T1.EntradaSalida_Dato5, T1.EntradaSalida_Dato6, T1.EntradaSalida_RowVersion, T1.EntradaSalida_ActiveForReplication, T1.EntradaSalida_IDTipoEmpleado, T1.EntradaSalida_ComentariosRegistro, T1.EntradaSalida_ComentariosAuditoria, T1.EntradaSalida_Entrada, T1.EntradaSalida_Salida)
    FROM (
        SELECT 
            T.ID_Entrada_Salida AS EntradaSalida_IDEntradaSalida, 
            T.Fecha_Hora AS EntradaSalida_FechaHora, 
            T.ID_Sucursal AS EntradaSalida_IDSucursal, 
            T.ID_Usuario AS EntradaSalida_IDUsuario, 
            T.Usr_Creacion AS EntradaSalida_UsrCreacion, 
            T.Fecha_Creacion AS EntradaSalida_FechaCreacion, 
            T.Usr_Modificacion AS EntradaSalida_UsrModificacion, 
            T.Fecha_Modificacion AS EntradaSalida_FechaModificacion, 
            T.Dato1 AS EntradaSalida_Dato1, 
            T.Dato2 AS EntradaSalida_Dato2, 
            T.Dato3 AS EntradaSalida_Dato3, 
            T.Dato4 AS EntradaSalida_Dato4, 
            T.Dato5 AS EntradaSalida_Dato5, 
            T.Dato6 AS EntradaSalida_Dato6, 
            T.Row_Version AS EntradaSalida_RowVersion, 
            T.ACTIVE_FOR_REPLICATION AS EntradaSalida_ActiveForReplication, 
            T.ID_Tipo_Empleado AS EntradaSalida_IDTipoEmpleado, 
            T.Comentarios_Registro AS EntradaSalida_ComentariosRegistro, 
            T.Comentarios_Auditoria AS EntradaSalida_ComentariosAuditoria, 
            T.Entrada AS EntradaSalida_Entrada, 
            T.Salida AS EntradaSalida_Salida, 
            True AS _from0
        FROM MileLioModelStoreContainer.Entrada_Salida AS T
    ) AS T1");
            
            // Returns MileLioEntities.EntradaSalidaSet paired with the built query text.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.EntradaSalidaSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the EnvioVentaSet view as a direct literal over the Envio_Venta table, one
        /// entity per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView310()
        {
    // ID_Direccion_Envio and ID_Direccion_Facturacion feed neighbouring constructor arguments.
    // Because binding is positional, swapping their places in the outer list could still build the
    // entity if the two properties share a type, but each value would land in the other property.
    // The same holds for any adjacent pair of same-typed arguments.
    return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.EnvioVentaSet", @"
    SELECT VALUE -- Constructing EnvioVentaSet
        [MileLioModel.EnvioVenta](T1.EnvioVenta_IDEnvio, T1.EnvioVenta_tEstado, T1.EnvioVenta_EstimadoEntrega, T1.EnvioVenta_Fecha, T1.EnvioVenta_Notas, T1.EnvioVenta_IDDireccionEnvio, T1.EnvioVenta_IDDireccionFacturacion, T1.EnvioVenta_UsrCreacion, T1.EnvioVenta_FechaCreacion, T1.EnvioVenta_UsrModificacion, T1.EnvioVenta_FechaModificacion, T1.EnvioVenta_Dato1, T1.EnvioVenta_Dato2, T1.EnvioVenta_Dato3, T1.EnvioVenta_Dato4, T1.EnvioVenta_Dato5, T1.EnvioVenta_Dato6, T1.EnvioVenta_RowVersion, T1.EnvioVenta_Etiquetas)
    FROM (
        SELECT 
            T.ID_Envio AS EnvioVenta_IDEnvio, 
            T.Estado AS EnvioVenta_tEstado, 
            T.Estimado_Entrega AS EnvioVenta_EstimadoEntrega, 
            T.Fecha AS EnvioVenta_Fecha, 
            T.Notas AS EnvioVenta_Notas, 
            T.ID_Direccion_Envio AS EnvioVenta_IDDireccionEnvio, 
            T.ID_Direccion_Facturacion AS EnvioVenta_IDDireccionFacturacion, 
            T.Usr_Creacion AS EnvioVenta_UsrCreacion, 
            T.Fecha_Creacion AS EnvioVenta_FechaCreacion, 
            T.Usr_Modificacion AS EnvioVenta_UsrModificacion, 
            T.Fecha_Modificacion AS EnvioVenta_FechaModificacion, 
            T.Dato1 AS EnvioVenta_Dato1, 
            T.Dato2 AS EnvioVenta_Dato2, 
            T.Dato3 AS EnvioVenta_Dato3, 
            T.Dato4 AS EnvioVenta_Dato4, 
            T.Dato5 AS EnvioVenta_Dato5, 
            T.Dato6 AS EnvioVenta_Dato6, 
            T.Row_Version AS EnvioVenta_RowVersion, 
            T.Etiquetas AS EnvioVenta_Etiquetas, 
            True AS _from0
        FROM MileLioModelStoreContainer.Envio_Venta AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for EstructuraUnidadGestionSet from the Estructura_Unidad_Gestion table
        /// via a StringBuilder. There are 19 constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView311()
        {
            // Capacity hint only; it has no effect on the text returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2327);
            // ID_Categoria_Producto feeds EstructuraUnidadGestion_IDCategoria and
            // ID_Valor_Categoria_Defecto feeds EstructuraUnidadGestion_IDValorDefecto, so the
            // property names differ from the store columns. Requerido is the last argument and
            // must stay last to match the entity type.
            builder.Append(@"
    SELECT VALUE -- Constructing EstructuraUnidadGestionSet
        [MileLioModel.EstructuraUnidadGestion](T1.EstructuraUnidadGestion_IDEstructuraUnidadGestion, T1.EstructuraUnidadGestion_DefineSKU, T1.EstructuraUnidadGestion_TodosValores, T1.EstructuraUnidadGestion_OrdenDespliegue, T1.EstructuraUnidadGestion_IDCategoria, T1.EstructuraUnidadGestion_IDValorDefecto, T1.EstructuraUnidadGestion_IDUnidadGestion, T1.EstructuraUnidadGestion_UsrCreacion, T1.EstructuraUnidadGestion_FechaCreacion, T1.EstructuraUnidadGestion_UsrModificacion, T1.EstructuraUnidadGestion_FechaModificacion, T1.EstructuraUnidadGestion_Dato1, T1.EstructuraUnidadGestion_Dato2, T1.EstructuraUnidadGestion_Dato3, T1.EstructuraUnidadGestion_Dato4, T1.EstructuraUnidadGestion_Dato5, T1.EstructuraUnidadGestion_Dato6, T1.EstructuraUnidadGestion_RowVersion, T1.EstructuraUnidadGestion_Requerido)
    FROM (
        SELECT 
            T.ID_Estructura_Unidad_Gestion AS EstructuraUnidadGestion_IDEstructuraUnidadGestion, 
            T.Define_SKU AS EstructuraUnidadGestion_DefineSKU, 
            T.Todos_Valores AS EstructuraUnidadGestion_TodosValores, 
            T.Orden_Despliegue AS EstructuraUnidadGestion_OrdenDespliegue, 
            T.ID_Categoria_Producto AS EstructuraUnidadGestion_IDCategoria, 
            T.ID_Valor_Categoria_Defecto AS EstructuraUnidadGestion_IDValorDefecto, 
            T.ID_Unidad_Gestion AS EstructuraUnidadGestion_IDUnidadGestion, 
            T.Usr_Creacion AS EstructuraUnidadGestion_UsrCreacion, 
            T.Fecha_Creacion AS EstructuraUnidadGestion_FechaCreacion, 
            T.Usr_Modificacion AS EstructuraUnidadGestion_UsrModificacion, 
            T.Fecha_Modificacion AS EstructuraUnidadGestion_FechaModificacion, 
            T.Dato1 AS EstructuraUnidadGestion_Dato1, 
            T.Dato2 AS EstructuraUnidadGestion_Dato2, 
            T.Dato3 AS EstructuraUnidadGestion_Dato3, 
            T.Dato4 AS EstructuraUnidadGestion_Dato4, 
            T.Dato5 AS EstructuraUnidadGestion_Dato5, 
            T.Dato6 AS EstructuraUnidadGestion_Dato6, 
            T.Row_Version AS EstructuraUnidadGestion_RowVersion, 
            T.Requerido AS EstructuraUnidadGestion_Requerido, 
            True AS _from0
        FROM MileLioModelStoreContainer.Estructura_Unidad_Gestion AS T
    ) AS T1");
            
            // Returns the key MileLioEntities.EstructuraUnidadGestionSet with the finished query.
            // As in every method here, the key must name a set that exists in the entity
            // container, or the view cannot be matched to it.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.EstructuraUnidadGestionSet", builder.ToString());
        }
        
        
        
        
        
        
        
    }
}
#pragma warning restore 1591
