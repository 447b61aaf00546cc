/*
 * Supplies Entity Framework with mapping views written in Entity SQL, one for each entity set of
 * the MileLioEntities container that appears here. The class derives from
 * System.Data.Mapping.EntityViewContainer, the base type Entity Framework uses to read precompiled
 * views instead of deriving them from the mapping at run time. Each private GetViewNNN method
 * returns a pair whose key names an entity set and whose value is a query. That query reads one
 * table of MileLioModelStoreContainer, renames its columns in an inner SELECT, and passes them by
 * position to the constructor of the matching MileLioModel entity type. The methods share no state
 * and can be called in any order, since each one only builds and returns new strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// Defines an Entity View
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets6CCC5F99F1CEB6EB644182C1E08158BC5AF75805B6FE6944D2D0851013E3BA26 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for PromocionesGrupoSet from every row of Promociones_Grupo. The entity
        /// constructor takes 18 values, so adding or reordering a property of PromocionesGrupo
        /// means adding or moving the matching argument and inner alias here as well.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView439()
        {
            // Inside the verbatim string each line break is real, and the Entity SQL "--" comment
            // after SELECT VALUE ends at that break; collapsing these lines into one would turn
            // the rest of the query into comment text. The outer arguments refer to inner aliases
            // by name, so the inner column order is free, but the argument order must follow the
            // entity type.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PromocionesGrupoSet", @"
    SELECT VALUE -- Constructing PromocionesGrupoSet
        [MileLioModel.PromocionesGrupo](T1.PromocionesGrupo_IDPromocionesGrupo, T1.PromocionesGrupo_Nombre, T1.PromocionesGrupo_Descripcion, T1.PromocionesGrupo_VigenciaDesde, T1.PromocionesGrupo_VigenciaHasta, T1.PromocionesGrupo_UsrCreacion, T1.PromocionesGrupo_FechaCreacion, T1.PromocionesGrupo_UsrModificacion, T1.PromocionesGrupo_FechaModificacion, T1.PromocionesGrupo_Dato1, T1.PromocionesGrupo_Dato2, T1.PromocionesGrupo_Dato3, T1.PromocionesGrupo_Dato4, T1.PromocionesGrupo_Dato5, T1.PromocionesGrupo_Dato6, T1.PromocionesGrupo_RowVersion, T1.PromocionesGrupo_IDEmpresa, T1.PromocionesGrupo_tTipoPromocionComision)
    FROM (
        SELECT 
            T.ID_Promociones_Grupo AS PromocionesGrupo_IDPromocionesGrupo, 
            T.Nombre AS PromocionesGrupo_Nombre, 
            T.Descripcion AS PromocionesGrupo_Descripcion, 
            T.Vigencia_Desde AS PromocionesGrupo_VigenciaDesde, 
            T.Vigencia_Hasta AS PromocionesGrupo_VigenciaHasta, 
            T.Usr_Creacion AS PromocionesGrupo_UsrCreacion, 
            T.Fecha_Creacion AS PromocionesGrupo_FechaCreacion, 
            T.Usr_Modificacion AS PromocionesGrupo_UsrModificacion, 
            T.Fecha_Modificacion AS PromocionesGrupo_FechaModificacion, 
            T.Dato1 AS PromocionesGrupo_Dato1, 
            T.Dato2 AS PromocionesGrupo_Dato2, 
            T.Dato3 AS PromocionesGrupo_Dato3, 
            T.Dato4 AS PromocionesGrupo_Dato4, 
            T.Dato5 AS PromocionesGrupo_Dato5, 
            T.Dato6 AS PromocionesGrupo_Dato6, 
            T.Row_Version AS PromocionesGrupo_RowVersion, 
            T.ID_EMPRESA AS PromocionesGrupo_IDEmpresa, 
            T.Tipo_Promocion_Comision AS PromocionesGrupo_tTipoPromocionComision, 
            True AS _from0
        FROM MileLioModelStoreContainer.Promociones_Grupo AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the FacturaTerminoPagoSet view from Factura_Termino_Pago with 18 constructor
        /// values. For example, the store column Valor_Cotizacion is renamed
        /// FacturaTerminoPago_ValorCotizacion and becomes the seventh argument, right after the
        /// currency id.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView440()
        {
            // The key must spell the container and set name exactly as the conceptual model does,
            // because the key is the only thing that ties this query to an entity set. The view
            // has no WHERE clause, so each table row yields exactly one entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.FacturaTerminoPagoSet", @"
    SELECT VALUE -- Constructing FacturaTerminoPagoSet
        [MileLioModel.FacturaTerminoPago](T1.FacturaTerminoPago_IDFacturaTerminoPago, T1.FacturaTerminoPago_IDFactura, T1.FacturaTerminoPago_IDTerminoPago, T1.FacturaTerminoPago_Monto, T1.FacturaTerminoPago_IDMoneda, T1.FacturaTerminoPago_Descripcion, T1.FacturaTerminoPago_ValorCotizacion, T1.FacturaTerminoPago_UsrCreacion, T1.FacturaTerminoPago_FechaCreacion, T1.FacturaTerminoPago_UsrModificacion, T1.FacturaTerminoPago_FechaModificacion, T1.FacturaTerminoPago_Dato1, T1.FacturaTerminoPago_Dato2, T1.FacturaTerminoPago_Dato3, T1.FacturaTerminoPago_Dato4, T1.FacturaTerminoPago_Dato5, T1.FacturaTerminoPago_Dato6, T1.FacturaTerminoPago_RowVersion)
    FROM (
        SELECT 
            T.ID_Factura_Termino_Pago AS FacturaTerminoPago_IDFacturaTerminoPago, 
            T.ID_Factura AS FacturaTerminoPago_IDFactura, 
            T.ID_Termino_Pago AS FacturaTerminoPago_IDTerminoPago, 
            T.Monto AS FacturaTerminoPago_Monto, 
            T.ID_Moneda AS FacturaTerminoPago_IDMoneda, 
            T.Descripcion AS FacturaTerminoPago_Descripcion, 
            T.Valor_Cotizacion AS FacturaTerminoPago_ValorCotizacion, 
            T.Usr_Creacion AS FacturaTerminoPago_UsrCreacion, 
            T.Fecha_Creacion AS FacturaTerminoPago_FechaCreacion, 
            T.Usr_Modificacion AS FacturaTerminoPago_UsrModificacion, 
            T.Fecha_Modificacion AS FacturaTerminoPago_FechaModificacion, 
            T.Dato1 AS FacturaTerminoPago_Dato1, 
            T.Dato2 AS FacturaTerminoPago_Dato2, 
            T.Dato3 AS FacturaTerminoPago_Dato3, 
            T.Dato4 AS FacturaTerminoPago_Dato4, 
            T.Dato5 AS FacturaTerminoPago_Dato5, 
            T.Dato6 AS FacturaTerminoPago_Dato6, 
            T.Row_Version AS FacturaTerminoPago_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Factura_Termino_Pago AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the TerminoPagoSet view from Termino_Pago with 17 constructor values. Here
        /// RowVersion is the sixteenth argument and TerminoPago_PtajePagoContado is the last, so an
        /// argument's position comes from this entity's own property order, not from the layout of
        /// the other views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView441()
        {
            // Names on the left of each AS must match the column names of the store table. Aliases
            // on the right only need to match the outer argument list. For example,
            // Cant_Vencimientos becomes TerminoPago_CantidadVencimientos and feeds the fourth
            // argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TerminoPagoSet", @"
    SELECT VALUE -- Constructing TerminoPagoSet
        [MileLioModel.TerminoPago](T1.TerminoPago_IDTerminoPago, T1.TerminoPago_Codigo, T1.TerminoPago_Nombre, T1.TerminoPago_CantidadVencimientos, T1.TerminoPago_DiasVencimientoFactura, T1.TerminoPago_UsrCreacion, T1.TerminoPago_FechaCreacion, T1.TerminoPago_UsrModificacion, T1.TerminoPago_FechaModificacion, T1.TerminoPago_Dato1, T1.TerminoPago_Dato2, T1.TerminoPago_Dato3, T1.TerminoPago_Dato4, T1.TerminoPago_Dato5, T1.TerminoPago_Dato6, T1.TerminoPago_RowVersion, T1.TerminoPago_PtajePagoContado)
    FROM (
        SELECT 
            T.ID_Termino_Pago AS TerminoPago_IDTerminoPago, 
            T.Codigo AS TerminoPago_Codigo, 
            T.Nombre AS TerminoPago_Nombre, 
            T.Cant_Vencimientos AS TerminoPago_CantidadVencimientos, 
            T.Dias_Vencimiento_Factura AS TerminoPago_DiasVencimientoFactura, 
            T.Usr_Creacion AS TerminoPago_UsrCreacion, 
            T.Fecha_Creacion AS TerminoPago_FechaCreacion, 
            T.Usr_Modificacion AS TerminoPago_UsrModificacion, 
            T.Fecha_Modificacion AS TerminoPago_FechaModificacion, 
            T.Dato1 AS TerminoPago_Dato1, 
            T.Dato2 AS TerminoPago_Dato2, 
            T.Dato3 AS TerminoPago_Dato3, 
            T.Dato4 AS TerminoPago_Dato4, 
            T.Dato5 AS TerminoPago_Dato5, 
            T.Dato6 AS TerminoPago_Dato6, 
            T.Row_Version AS TerminoPago_RowVersion, 
            T.Ptaje_Pago_Contado AS TerminoPago_PtajePagoContado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Termino_Pago AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the TerminoPagoEmpresaSet view from Termino_Pago_Empresa with only 3 constructor
        /// values: the row id, the payment term id and the company id, with no audit, Dato or
        /// row-version columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView442()
        {
            // The id alias contains a dot, so it is wrapped in square brackets both where it is
            // defined and where T1 reads it. Without the brackets,
            // T1.TerminoPagoEmpresa.ID_Termino_Pago_Empresa would be read as member access on
            // T1.TerminoPagoEmpresa, which the inner SELECT does not produce.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TerminoPagoEmpresaSet", @"
    SELECT VALUE -- Constructing TerminoPagoEmpresaSet
        [MileLioModel.TerminoPagoEmpresa](T1.[TerminoPagoEmpresa.ID_Termino_Pago_Empresa], T1.TerminoPagoEmpresa_IDTerminoPago, T1.TerminoPagoEmpresa_IDEmpresa)
    FROM (
        SELECT 
            T.ID_Termino_Pago_Empresa AS [TerminoPagoEmpresa.ID_Termino_Pago_Empresa], 
            T.ID_Termino_Pago AS TerminoPagoEmpresa_IDTerminoPago, 
            T.ID_Empresa AS TerminoPagoEmpresa_IDEmpresa, 
            True AS _from0
        FROM MileLioModelStoreContainer.Termino_Pago_Empresa AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the CuponesConciliacionSet view from Cupones_Conciliacion. At 29 constructor
        /// values it is the widest query here, and its text is assembled in a StringBuilder rather
        /// than returned as one literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView443()
        {
            // 3178 is only the builder's starting capacity. If the query text grows beyond it, the
            // builder enlarges itself, so editing the query never depends on changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3178);
            // The first chunk ends right after "[MileLioModel." and the next chunk begins with the
            // type name. The two Append calls must stay in this order to produce
            // "[MileLioModel.CuponesConciliacion]".
            builder.Append(@"
    SELECT VALUE -- Constructing CuponesConciliacionSet
        [MileLioModel.");
            // The + pieces are joined with no separator, so identifiers split mid-word, such as
            // "Cupo" + "nesConciliacion_Fecha", come out whole. When editing, check the joins so
            // that no ", T1." separator is lost or doubled. The last piece is verbatim, so the
            // FROM section keeps its real line breaks.
            builder.Append("CuponesConciliacion](T1.CuponesConciliacion_IDCuponesConciliacion, T1.Cupo" +
"nesConciliacion_Fecha, T1.CuponesConciliacion_IDTarjetaCredito, T1.CuponesConcilia" +
"cion_Cuotas, T1.CuponesConciliacion_NroCupon, T1.CuponesConciliacion_Autorizacion" +
", T1.CuponesConciliacion_NroTarjeta, T1.CuponesConciliacion_Monto, T1.CuponesConc" +
"iliacion_IDMoneda, T1.CuponesConciliacion_IDFacturaMedioPago, T1.CuponesConciliac" +
"ion_tTipoConciliacion, T1.CuponesConciliacion_UsrCreacion, T1.CuponesConciliacion" +
"_FechaCreacion, T1.CuponesConciliacion_UsrModificacion, T1.CuponesConciliacion_Fe" +
"chaModificacion, T1.CuponesConciliacion_Dato1, T1.CuponesConciliacion_Dato2, T1.C" +
"uponesConciliacion_Dato3, T1.CuponesConciliacion_Dato4, T1.CuponesConciliacion_Da" +
"to5, T1.CuponesConciliacion_Dato6, T1.CuponesConciliacion_RowVersion, T1.CuponesC" +
"onciliacion_Comentarios, T1.CuponesConciliacion_IDUsuarioConciliacion, T1.Cupones" +
"Conciliacion_tTipoCupon, T1.CuponesConciliacion_ArchivoImportacion, T1.CuponesConc" +
"iliacion_TarjetaCreditoBIN, T1.CuponesConciliacion_FechaPago, T1.CuponesConciliaci" +
@"on_IDReciboMedioPago)
    FROM (
        SELECT 
            T.ID_Cupones_Conciliacion AS CuponesConciliacion_IDCuponesConciliacion, 
            T.Fecha AS CuponesConciliacion_Fecha, 
            T.ID_Tarjeta_Credito AS CuponesConciliacion_IDTarjetaCredito, 
            T.Cuotas AS CuponesConciliacion_Cuotas, 
            T.Nro_Cupon AS CuponesConciliacion_NroCupon, 
            T.Autorizacion AS CuponesConciliacion_Autorizacion, 
            T.Nro_Tarjeta AS CuponesConciliacion_NroTarjeta, 
            T.Monto AS CuponesConciliacion_Monto, 
            T.ID_Moneda AS CuponesConciliacion_IDMoneda, 
            T.ID_Factura_Medio_Pago AS CuponesConciliacion_IDFacturaMedioPago, 
            T.Tipo_Conciliacion AS CuponesConciliacion_tTipoConciliacion, 
            T.Usr_Creacion AS CuponesConciliacion_UsrCreacion, 
            T.Fecha_Creacion AS CuponesConciliacion_FechaCreacion, 
            T.Usr_Modificacion AS CuponesConciliacion_UsrModificacion, 
            T.Fecha_Modificacion AS CuponesConciliacion_FechaModificacion, 
            T.Dato1 AS CuponesConciliacion_Dato1, 
            T.Dato2 AS CuponesConciliacion_Dato2, 
            T.Dato3 AS CuponesConciliacion_Dato3, 
            T.Dato4 AS CuponesConciliacion_Dato4, 
            T.Dato5 AS CuponesConciliacion_Dato5, 
            T.Dato6 AS CuponesConciliacion_Dato6, 
            T.Row_Version AS CuponesConciliacion_RowVersion, 
            T.Comentarios AS CuponesConciliacion_Comentarios, 
            T.ID_Usuario_Conciliacion AS CuponesConciliacion_IDUsuarioConciliacion, 
            T.Tipo_Cupon AS CuponesConciliacion_tTipoCupon, 
            T.Archivo_Importacion AS CuponesConciliacion_ArchivoImportacion, 
            T.Tarjeta_Credito_BIN AS CuponesConciliacion_TarjetaCreditoBIN, 
            T.Fecha_Pago AS CuponesConciliacion_FechaPago, 
            T.ID_Recibo_Medio_Pago AS CuponesConciliacion_IDReciboMedioPago, 
            True AS _from0
        FROM MileLioModelStoreContainer.Cupones_Conciliacion AS T
    ) AS T1");
            // ToString runs after both Append calls, so the value holds the complete query. The
            // resulting pair has the same shape as those returned by the single-literal methods.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CuponesConciliacionSet", builder.ToString());
        }
        
        /// <summary>
        /// Builds the CuentaClienteSet view from Cuenta_Cliente with 19 constructor values. For
        /// example, Medio_Ingreso becomes CuentaCliente_tMedioIngreso and is passed seventh,
        /// between the external name and Conexion_Datos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView444()
        {
            // Every Cuenta_Cliente row becomes one CuentaCliente, because the query has no filter.
            // Adding a condition here would hide rows from every query over this entity set, not
            // just from one caller.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CuentaClienteSet", @"
    SELECT VALUE -- Constructing CuentaClienteSet
        [MileLioModel.CuentaCliente](T1.CuentaCliente_IDCuentaCliente, T1.CuentaCliente_IDCliente, T1.CuentaCliente_IDSistemaExterno, T1.CuentaCliente_IdentificadorExterno, T1.CuentaCliente_IDImagen, T1.CuentaCliente_NombreExterno, T1.CuentaCliente_tMedioIngreso, T1.CuentaCliente_ConexionDatos, T1.CuentaCliente_UsrCreacion, T1.CuentaCliente_FechaCreacion, T1.CuentaCliente_UsrModificacion, T1.CuentaCliente_FechaModificacion, T1.CuentaCliente_Dato1, T1.CuentaCliente_Dato2, T1.CuentaCliente_Dato3, T1.CuentaCliente_Dato4, T1.CuentaCliente_Dato5, T1.CuentaCliente_Dato6, T1.CuentaCliente_RowVersion)
    FROM (
        SELECT 
            T.ID_Cuenta_Cliente AS CuentaCliente_IDCuentaCliente, 
            T.ID_Cliente AS CuentaCliente_IDCliente, 
            T.ID_Sistema_Externo AS CuentaCliente_IDSistemaExterno, 
            T.Identificador_Externo AS CuentaCliente_IdentificadorExterno, 
            T.ID_Imagen AS CuentaCliente_IDImagen, 
            T.Nombre_Externo AS CuentaCliente_NombreExterno, 
            T.Medio_Ingreso AS CuentaCliente_tMedioIngreso, 
            T.Conexion_Datos AS CuentaCliente_ConexionDatos, 
            T.Usr_Creacion AS CuentaCliente_UsrCreacion, 
            T.Fecha_Creacion AS CuentaCliente_FechaCreacion, 
            T.Usr_Modificacion AS CuentaCliente_UsrModificacion, 
            T.Fecha_Modificacion AS CuentaCliente_FechaModificacion, 
            T.Dato1 AS CuentaCliente_Dato1, 
            T.Dato2 AS CuentaCliente_Dato2, 
            T.Dato3 AS CuentaCliente_Dato3, 
            T.Dato4 AS CuentaCliente_Dato4, 
            T.Dato5 AS CuentaCliente_Dato5, 
            T.Dato6 AS CuentaCliente_Dato6, 
            T.Row_Version AS CuentaCliente_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Cuenta_Cliente AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the SistemaExternoSet view from Sistema_Externo with 19 constructor values.
        /// ID_EMPRESA becomes SistemaExterno_IDEmpresa, the third argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView445()
        {
            // Conexion and Conexion_Datos are separate store columns and feed the fifth and sixth
            // arguments. Swapping their aliases would put each value into the other's property.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SistemaExternoSet", @"
    SELECT VALUE -- Constructing SistemaExternoSet
        [MileLioModel.SistemaExterno](T1.SistemaExterno_IDSistemaExterno, T1.SistemaExterno_Nombre, T1.SistemaExterno_IDEmpresa, T1.SistemaExterno_IDImagen, T1.SistemaExterno_Conexion, T1.SistemaExterno_ConexionDatos, T1.SistemaExterno_Implementacion, T1.SistemaExterno_IDGrupo, T1.SistemaExterno_UsrCreacion, T1.SistemaExterno_FechaCreacion, T1.SistemaExterno_UsrModificacion, T1.SistemaExterno_FechaModificacion, T1.SistemaExterno_Dato1, T1.SistemaExterno_Dato2, T1.SistemaExterno_Dato3, T1.SistemaExterno_Dato4, T1.SistemaExterno_Dato5, T1.SistemaExterno_Dato6, T1.SistemaExterno_RowVersion)
    FROM (
        SELECT 
            T.ID_Sistema_Externo AS SistemaExterno_IDSistemaExterno, 
            T.Nombre AS SistemaExterno_Nombre, 
            T.ID_EMPRESA AS SistemaExterno_IDEmpresa, 
            T.ID_Imagen AS SistemaExterno_IDImagen, 
            T.Conexion AS SistemaExterno_Conexion, 
            T.Conexion_Datos AS SistemaExterno_ConexionDatos, 
            T.Implementacion AS SistemaExterno_Implementacion, 
            T.ID_Grupo AS SistemaExterno_IDGrupo, 
            T.Usr_Creacion AS SistemaExterno_UsrCreacion, 
            T.Fecha_Creacion AS SistemaExterno_FechaCreacion, 
            T.Usr_Modificacion AS SistemaExterno_UsrModificacion, 
            T.Fecha_Modificacion AS SistemaExterno_FechaModificacion, 
            T.Dato1 AS SistemaExterno_Dato1, 
            T.Dato2 AS SistemaExterno_Dato2, 
            T.Dato3 AS SistemaExterno_Dato3, 
            T.Dato4 AS SistemaExterno_Dato4, 
            T.Dato5 AS SistemaExterno_Dato5, 
            T.Dato6 AS SistemaExterno_Dato6, 
            T.Row_Version AS SistemaExterno_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Sistema_Externo AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the MapeoCodigosSistemaSet view from MAPEO_CODIGOS_SISTEMA with 19 constructor
        /// values, assembling the text in a StringBuilder in the same way as the
        /// CuponesConciliacionSet view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView446()
        {
            // 2110 is the starting capacity. As with the other builder, exceeding it only makes
            // the builder grow, so the query can change without this number changing.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2110);
            // This chunk stops after "[MileLioModel." so the next Append must start with the
            // entity type name and then the opening parenthesis of the constructor call.
            builder.Append(@"
    SELECT VALUE -- Constructing MapeoCodigosSistemaSet
        [MileLioModel.");
            // Identifiers are split across pieces, such as "MapeoCodigosSiste" +
            // "ma_IDSistemaExterno", and rejoin unchanged. For example, the upper-case store
            // column CODIGO_MILELIO is renamed MapeoCodigosSistema_CodigoMileLio, the sixth
            // argument.
            builder.Append("MapeoCodigosSistema](T1.MapeoCodigosSistema_IDMapeo, T1.MapeoCodigosSiste" +
"ma_IDSistemaExterno, T1.MapeoCodigosSistema_CodigoExterno, T1.MapeoCodigosSistema" +
"_DescripcionExterna, T1.MapeoCodigosSistema_DatosAdicionales, T1.MapeoCodigosSiste" +
"ma_CodigoMileLio, T1.MapeoCodigosSistema_tEntidad, T1.MapeoCodigosSistema_IDSucursa" +
"l, T1.MapeoCodigosSistema_UsrCreacion, T1.MapeoCodigosSistema_FechaCreacion, T1.Ma" +
"peoCodigosSistema_UsrModificacion, T1.MapeoCodigosSistema_FechaModificacion, T1.Ma" +
"peoCodigosSistema_Dato1, T1.MapeoCodigosSistema_Dato2, T1.MapeoCodigosSistema_Dato" +
"3, T1.MapeoCodigosSistema_Dato4, T1.MapeoCodigosSistema_Dato5, T1.MapeoCodigosSist" +
@"ema_Dato6, T1.MapeoCodigosSistema_RowVersion)
    FROM (
        SELECT 
            T.ID_MAPEO AS MapeoCodigosSistema_IDMapeo, 
            T.ID_Sistema_Externo AS MapeoCodigosSistema_IDSistemaExterno, 
            T.CODIGO_Externo AS MapeoCodigosSistema_CodigoExterno, 
            T.Descripcion_Externa AS MapeoCodigosSistema_DescripcionExterna, 
            T.Datos_Adicionales AS MapeoCodigosSistema_DatosAdicionales, 
            T.CODIGO_MILELIO AS MapeoCodigosSistema_CodigoMileLio, 
            T.Entidad AS MapeoCodigosSistema_tEntidad, 
            T.ID_SUCURSAL AS MapeoCodigosSistema_IDSucursal, 
            T.Usr_Creacion AS MapeoCodigosSistema_UsrCreacion, 
            T.Fecha_Creacion AS MapeoCodigosSistema_FechaCreacion, 
            T.Usr_Modificacion AS MapeoCodigosSistema_UsrModificacion, 
            T.Fecha_Modificacion AS MapeoCodigosSistema_FechaModificacion, 
            T.Dato1 AS MapeoCodigosSistema_Dato1, 
            T.Dato2 AS MapeoCodigosSistema_Dato2, 
            T.Dato3 AS MapeoCodigosSistema_Dato3, 
            T.Dato4 AS MapeoCodigosSistema_Dato4, 
            T.Dato5 AS MapeoCodigosSistema_Dato5, 
            T.Dato6 AS MapeoCodigosSistema_Dato6, 
            T.Row_Version AS MapeoCodigosSistema_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.MAPEO_CODIGOS_SISTEMA AS T
    ) AS T1");
            // The key names the set while the query names the type MapeoCodigosSistema. Each must
            // match its own part of the model, and changing one does not update the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MapeoCodigosSistemaSet", builder.ToString());
        }
        
        /// <summary>
        /// Builds the RecalculoComisionSet view from Recalculo_Comision with 17 constructor values.
        /// Here RowVersion is the eleventh argument, ahead of Dato1 through Dato6, which follows
        /// this entity's property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView447()
        {
            // ID_VENDEDOR becomes RecalculoComision_IDUsuarioVendedor, the third argument.
            // Fecha_Desde and Fecha_Hasta feed the fifth and sixth arguments, in that order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.RecalculoComisionSet", @"
    SELECT VALUE -- Constructing RecalculoComisionSet
        [MileLioModel.RecalculoComision](T1.RecalculoComision_IDRecalculoComision, T1.RecalculoComision_IDSucursal, T1.RecalculoComision_IDUsuarioVendedor, T1.RecalculoComision_IDTipoEmpleado, T1.RecalculoComision_FechaDesde, T1.RecalculoComision_FechaHasta, T1.RecalculoComision_UsrCreacion, T1.RecalculoComision_FechaCreacion, T1.RecalculoComision_UsrModificacion, T1.RecalculoComision_FechaModificacion, T1.RecalculoComision_RowVersion, T1.RecalculoComision_Dato1, T1.RecalculoComision_Dato2, T1.RecalculoComision_Dato3, T1.RecalculoComision_Dato4, T1.RecalculoComision_Dato5, T1.RecalculoComision_Dato6)
    FROM (
        SELECT 
            T.ID_Recalculo_Comision AS RecalculoComision_IDRecalculoComision, 
            T.ID_SUCURSAL AS RecalculoComision_IDSucursal, 
            T.ID_VENDEDOR AS RecalculoComision_IDUsuarioVendedor, 
            T.ID_TIPO_EMPLEADO AS RecalculoComision_IDTipoEmpleado, 
            T.Fecha_Desde AS RecalculoComision_FechaDesde, 
            T.Fecha_Hasta AS RecalculoComision_FechaHasta, 
            T.Usr_Creacion AS RecalculoComision_UsrCreacion, 
            T.Fecha_Creacion AS RecalculoComision_FechaCreacion, 
            T.Usr_Modificacion AS RecalculoComision_UsrModificacion, 
            T.Fecha_Modificacion AS RecalculoComision_FechaModificacion, 
            T.Row_Version AS RecalculoComision_RowVersion, 
            T.Dato1 AS RecalculoComision_Dato1, 
            T.Dato2 AS RecalculoComision_Dato2, 
            T.Dato3 AS RecalculoComision_Dato3, 
            T.Dato4 AS RecalculoComision_Dato4, 
            T.Dato5 AS RecalculoComision_Dato5, 
            T.Dato6 AS RecalculoComision_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Recalculo_Comision AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the CambioTipoEmpleadoSet view from CAMBIO_TIPO_EMPLEADO with 17 constructor
        /// values. As in the RecalculoComisionSet view, RowVersion comes before the Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView448()
        {
            // ID_TIPO_EMPLEADO_DESDE and ID_TIPO_EMPLEADO_HASTA feed the second and third
            // arguments, and swapping them would reverse the direction of each change.
            // TIPO_POR_SUCURSAL becomes CambioTipoEmpleado_TipoSucursal, the sixth argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CambioTipoEmpleadoSet", @"
    SELECT VALUE -- Constructing CambioTipoEmpleadoSet
        [MileLioModel.CambioTipoEmpleado](T1.CambioTipoEmpleado_IDCambioTipoEmpleado, T1.CambioTipoEmpleado_IDTipoEmpleadoDesde, T1.CambioTipoEmpleado_IDTipoEmpleadoHasta, T1.CambioTipoEmpleado_DiasCambio, T1.CambioTipoEmpleado_IDSucursal, T1.CambioTipoEmpleado_TipoSucursal, T1.CambioTipoEmpleado_UsrCreacion, T1.CambioTipoEmpleado_FechaCreacion, T1.CambioTipoEmpleado_UsrModificacion, T1.CambioTipoEmpleado_FechaModificacion, T1.CambioTipoEmpleado_RowVersion, T1.CambioTipoEmpleado_Dato1, T1.CambioTipoEmpleado_Dato2, T1.CambioTipoEmpleado_Dato3, T1.CambioTipoEmpleado_Dato4, T1.CambioTipoEmpleado_Dato5, T1.CambioTipoEmpleado_Dato6)
    FROM (
        SELECT 
            T.ID_CAMBIO_TIPO_EMPLEADO AS CambioTipoEmpleado_IDCambioTipoEmpleado, 
            T.ID_TIPO_EMPLEADO_DESDE AS CambioTipoEmpleado_IDTipoEmpleadoDesde, 
            T.ID_TIPO_EMPLEADO_HASTA AS CambioTipoEmpleado_IDTipoEmpleadoHasta, 
            T.DIAS_CAMBIO AS CambioTipoEmpleado_DiasCambio, 
            T.ID_SUCURSAL AS CambioTipoEmpleado_IDSucursal, 
            T.TIPO_POR_SUCURSAL AS CambioTipoEmpleado_TipoSucursal, 
            T.Usr_Creacion AS CambioTipoEmpleado_UsrCreacion, 
            T.Fecha_Creacion AS CambioTipoEmpleado_FechaCreacion, 
            T.Usr_Modificacion AS CambioTipoEmpleado_UsrModificacion, 
            T.Fecha_Modificacion AS CambioTipoEmpleado_FechaModificacion, 
            T.Row_Version AS CambioTipoEmpleado_RowVersion, 
            T.Dato1 AS CambioTipoEmpleado_Dato1, 
            T.Dato2 AS CambioTipoEmpleado_Dato2, 
            T.Dato3 AS CambioTipoEmpleado_Dato3, 
            T.Dato4 AS CambioTipoEmpleado_Dato4, 
            T.Dato5 AS CambioTipoEmpleado_Dato5, 
            T.Dato6 AS CambioTipoEmpleado_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.CAMBIO_TIPO_EMPLEADO AS T
    ) AS T1");
        }
    }
}
