/*
 * Holds precomputed Entity SQL mapping views, which Entity Framework loads so that it does not
 * have to generate them from the model metadata. Each private method returns one pair. The key
 * names a store extent in MileLioModelStoreContainer, and the value is a query that builds rows of
 * that store type from the matching conceptual set in MileLioEntities. The methods share no state,
 * can run in any order and build a new string on every call. Every query has the same shape: an
 * inner SELECT renames each conceptual property to a store column alias, and an outer SELECT VALUE
 * passes those aliases by position into the store type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;
    
    #region Context mapping views
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the Motivo_Reimpresion_Documento view as one verbatim literal with no builder.
        /// The leading line break and indentation inside the literal are whitespace, which Entity
        /// SQL ignores, so only the tokens matter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView91()
        {
            // The constructor takes fifteen arguments, and Entity SQL binds them by position, not
            // by alias name. If two aliases of the same type were swapped, for example Motivo and
            // Descripcion, the query would still compile but would write each value into the other
            // column. Borrado is mapped only in this view among those here.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Motivo_Reimpresion_Documento", @"
    SELECT VALUE -- Constructing Motivo_Reimpresion_Documento
        [MileLioModel.Store.Motivo_Reimpresion_Documento](T1.[Motivo_Reimpresion_Documento.ID_Motivo_Reimp_Doc], T1.[Motivo_Reimpresion_Documento.Motivo], T1.[Motivo_Reimpresion_Documento.Descripcion], T1.[Motivo_Reimpresion_Documento.Usr_Creacion], T1.[Motivo_Reimpresion_Documento.Fecha_Creacion], T1.[Motivo_Reimpresion_Documento.Usr_Modificacion], T1.[Motivo_Reimpresion_Documento.Fecha_Modificacion], T1.[Motivo_Reimpresion_Documento.Row_Version], T1.[Motivo_Reimpresion_Documento.Dato1], T1.[Motivo_Reimpresion_Documento.Dato2], T1.[Motivo_Reimpresion_Documento.Dato3], T1.[Motivo_Reimpresion_Documento.Dato4], T1.[Motivo_Reimpresion_Documento.Dato5], T1.[Motivo_Reimpresion_Documento.Dato6], T1.[Motivo_Reimpresion_Documento.Borrado])
    FROM (
        SELECT 
            T.IDMotivoReimpDoc AS [Motivo_Reimpresion_Documento.ID_Motivo_Reimp_Doc], 
            T.Motivo AS [Motivo_Reimpresion_Documento.Motivo], 
            T.Descripcion AS [Motivo_Reimpresion_Documento.Descripcion], 
            T.UsrCreacion AS [Motivo_Reimpresion_Documento.Usr_Creacion], 
            T.FechaCreacion AS [Motivo_Reimpresion_Documento.Fecha_Creacion], 
            T.UsrModificacion AS [Motivo_Reimpresion_Documento.Usr_Modificacion], 
            T.FechaModificacion AS [Motivo_Reimpresion_Documento.Fecha_Modificacion], 
            T.RowVersion AS [Motivo_Reimpresion_Documento.Row_Version], 
            T.Dato1 AS [Motivo_Reimpresion_Documento.Dato1], 
            T.Dato2 AS [Motivo_Reimpresion_Documento.Dato2], 
            T.Dato3 AS [Motivo_Reimpresion_Documento.Dato3], 
            T.Dato4 AS [Motivo_Reimpresion_Documento.Dato4], 
            T.Dato5 AS [Motivo_Reimpresion_Documento.Dato5], 
            T.Dato6 AS [Motivo_Reimpresion_Documento.Dato6], 
            T.Borrado AS [Motivo_Reimpresion_Documento.Borrado], 
            True AS _from0
        FROM MileLioEntities.MotivoReimpresionDocumentoSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Movimiento_Caja view with a StringBuilder. The result has the same form as
        /// the literal-only methods: a key naming the store extent and the query text as the value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView92()
        {
            // The number is only an initial capacity. Text longer than 3003 characters still
            // appends correctly and just grows the buffer, so editing the query does not require
            // changing this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3003);
            // Most columns are renamed in a regular way, for example IDMovimientoCaja becomes
            // ID_Movimiento_Caja. BatchID maps to Bach_ID, so the store side uses the alias
            // spelling exactly as written. Row_Version sits in the middle of the list, after
            // Bach_ID and before the audit columns. Moving it to match the other views would shift
            // every later argument by one slot.
            builder.Append(@"
    SELECT VALUE -- Constructing Movimiento_Caja
        [MileLioModel.Store.Movimiento_Caja](T1.[Movimiento_Caja.ID_Movimiento_Caja], T1.[Movimiento_Caja.Descripcion], T1.[Movimiento_Caja.Fecha_Hora], T1.[Movimiento_Caja.Monto], T1.[Movimiento_Caja.ID_Caja], T1.[Movimiento_Caja.ID_Tipo_Movimiento_Caja], T1.[Movimiento_Caja.ID_Tipo_Medio_Pago], T1.[Movimiento_Caja.ID_Moneda], T1.[Movimiento_Caja.ID_Documento], T1.[Movimiento_Caja.Manual], T1.[Movimiento_Caja.Extornado], T1.[Movimiento_Caja.Cotizacion], T1.[Movimiento_Caja.Nro_Comprobante], T1.[Movimiento_Caja.ID_Arqueo_Apertura], T1.[Movimiento_Caja.ID_Plan_Pagos], T1.[Movimiento_Caja.ID_Tipo_Doc_Vale], T1.[Movimiento_Caja.ID_Factura_Medio_Pago], T1.[Movimiento_Caja.Bach_ID], T1.[Movimiento_Caja.Row_Version], T1.[Movimiento_Caja.Usr_Creacion], T1.[Movimiento_Caja.Fecha_Creacion], T1.[Movimiento_Caja.Usr_Modificacion], T1.[Movimiento_Caja.Fecha_Modificacion], T1.[Movimiento_Caja.Dato1], T1.[Movimiento_Caja.Dato2], T1.[Movimiento_Caja.Dato3], T1.[Movimiento_Caja.Dato4], T1.[Movimiento_Caja.Dato5], T1.[Movimiento_Caja.Dato6])
    FROM (
        SELECT 
            T.IDMovimientoCaja AS [Movimiento_Caja.ID_Movimiento_Caja], 
            T.Descripcion AS [Movimiento_Caja.Descripcion], 
            T.FechaHora AS [Movimiento_Caja.Fecha_Hora], 
            T.Monto AS [Movimiento_Caja.Monto], 
            T.IDCaja AS [Movimiento_Caja.ID_Caja], 
            T.IDTipoMovimientoCaja AS [Movimiento_Caja.ID_Tipo_Movimiento_Caja], 
            T.IDTipoMedioPago AS [Movimiento_Caja.ID_Tipo_Medio_Pago], 
            T.IDMoneda AS [Movimiento_Caja.ID_Moneda], 
            T.IDDocumento AS [Movimiento_Caja.ID_Documento], 
            T.Manual AS [Movimiento_Caja.Manual], 
            T.Extornado AS [Movimiento_Caja.Extornado], 
            T.Cotizacion AS [Movimiento_Caja.Cotizacion], 
            T.NroComprobante AS [Movimiento_Caja.Nro_Comprobante], 
            T.IDArqueoApertura AS [Movimiento_Caja.ID_Arqueo_Apertura], 
            T.IDPlanPagos AS [Movimiento_Caja.ID_Plan_Pagos], 
            T.IDTipoDocVale AS [Movimiento_Caja.ID_Tipo_Doc_Vale], 
            T.IDFacturaMedioPago AS [Movimiento_Caja.ID_Factura_Medio_Pago], 
            T.BatchID AS [Movimiento_Caja.Bach_ID], 
            T.RowVersion AS [Movimiento_Caja.Row_Version], 
            T.UsrCreacion AS [Movimiento_Caja.Usr_Creacion], 
            T.FechaCreacion AS [Movimiento_Caja.Fecha_Creacion], 
            T.UsrModificacion AS [Movimiento_Caja.Usr_Modificacion], 
            T.FechaModificacion AS [Movimiento_Caja.Fecha_Modificacion], 
            T.Dato1 AS [Movimiento_Caja.Dato1], 
            T.Dato2 AS [Movimiento_Caja.Dato2], 
            T.Dato3 AS [Movimiento_Caja.Dato3], 
            T.Dato4 AS [Movimiento_Caja.Dato4], 
            T.Dato5 AS [Movimiento_Caja.Dato5], 
            T.Dato6 AS [Movimiento_Caja.Dato6], 
            True AS _from0
        FROM MileLioEntities.MovimientoCajaSet AS T
    ) AS T1");
            // The key must equal the extent name in MileLioModelStoreContainer character for
            // character, because the view is found by this string. ToString returns the single
            // appended block unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Movimiento_Caja", builder.ToString());
        }
        /// <summary>
        /// Builds the Movimiento_Stock view the same way. Twenty-five store columns are filled from
        /// MovimientoStockSet, with one alias per conceptual property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView93()
        {
            // The capacity of 2697 is a sizing hint only. A longer or shorter query text is
            // handled by the builder without error.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2697);
            // Three renames do not follow the simple rule of inserting underscores. IDUbicacion
            // feeds ID_Deposito_Ubicacion, IDTipoMovimiento feeds ID_Tipo_Movimiento_Stock, and
            // IDSucursal feeds the upper-case ID_SUCURSAL. When tracing a value, for example the
            // location id, look for the alias ID_Deposito_Ubicacion; a search for a column built
            // from the property name will not find it.
            builder.Append(@"
    SELECT VALUE -- Constructing Movimiento_Stock
        [MileLioModel.Store.Movimiento_Stock](T1.[Movimiento_Stock.ID_Movimiento_Stock], T1.[Movimiento_Stock.Fecha], T1.[Movimiento_Stock.ID_SKU_Empresa], T1.[Movimiento_Stock.Cantidad], T1.[Movimiento_Stock.ID_Deposito_Ubicacion], T1.[Movimiento_Stock.ID_SUCURSAL], T1.[Movimiento_Stock.ID_Tipo_Movimiento_Stock], T1.[Movimiento_Stock.ID_Usr_Responsable], T1.[Movimiento_Stock.ID_Remito_Linea], T1.[Movimiento_Stock.ID_Documento], T1.[Movimiento_Stock.ID_Carton], T1.[Movimiento_Stock.ID_Entrega_Parcial], T1.[Movimiento_Stock.Observaciones], T1.[Movimiento_Stock.Auditado], T1.[Movimiento_Stock.Usr_Creacion], T1.[Movimiento_Stock.Fecha_Creacion], T1.[Movimiento_Stock.Usr_Modificacion], T1.[Movimiento_Stock.Fecha_Modificacion], T1.[Movimiento_Stock.Row_Version], T1.[Movimiento_Stock.Dato1], T1.[Movimiento_Stock.Dato2], T1.[Movimiento_Stock.Dato3], T1.[Movimiento_Stock.Dato4], T1.[Movimiento_Stock.Dato5], T1.[Movimiento_Stock.Dato6])
    FROM (
        SELECT 
            T.IDMovimientoStock AS [Movimiento_Stock.ID_Movimiento_Stock], 
            T.Fecha AS [Movimiento_Stock.Fecha], 
            T.IDSKUEmpresa AS [Movimiento_Stock.ID_SKU_Empresa], 
            T.Cantidad AS [Movimiento_Stock.Cantidad], 
            T.IDUbicacion AS [Movimiento_Stock.ID_Deposito_Ubicacion], 
            T.IDSucursal AS [Movimiento_Stock.ID_SUCURSAL], 
            T.IDTipoMovimiento AS [Movimiento_Stock.ID_Tipo_Movimiento_Stock], 
            T.IDUsrResponsable AS [Movimiento_Stock.ID_Usr_Responsable], 
            T.IDRemitoLinea AS [Movimiento_Stock.ID_Remito_Linea], 
            T.IDDocumento AS [Movimiento_Stock.ID_Documento], 
            T.IDCarton AS [Movimiento_Stock.ID_Carton], 
            T.IDEntregaParcial AS [Movimiento_Stock.ID_Entrega_Parcial], 
            T.Observaciones AS [Movimiento_Stock.Observaciones], 
            T.Auditado AS [Movimiento_Stock.Auditado], 
            T.UsrCreacion AS [Movimiento_Stock.Usr_Creacion], 
            T.FechaCreacion AS [Movimiento_Stock.Fecha_Creacion], 
            T.UsrModificacion AS [Movimiento_Stock.Usr_Modificacion], 
            T.FechaModificacion AS [Movimiento_Stock.Fecha_Modificacion], 
            T.RowVersion AS [Movimiento_Stock.Row_Version], 
            T.Dato1 AS [Movimiento_Stock.Dato1], 
            T.Dato2 AS [Movimiento_Stock.Dato2], 
            T.Dato3 AS [Movimiento_Stock.Dato3], 
            T.Dato4 AS [Movimiento_Stock.Dato4], 
            T.Dato5 AS [Movimiento_Stock.Dato5], 
            T.Dato6 AS [Movimiento_Stock.Dato6], 
            True AS _from0
        FROM MileLioEntities.MovimientoStockSet AS T
    ) AS T1");
            // The key here is a regular string and the key in GetView91 is verbatim. Neither
            // contains escape characters, so both forms give the same text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Movimiento_Stock", builder.ToString());
        }
        /// <summary>
        /// Returns the Movimineto_Stock_UF view as one literal. It has eight columns and, unlike
        /// its neighbours, maps no Dato or Borrado fields.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView94()
        {
            // The spelling Movimineto appears in four places: the key, the store type name, every
            // alias and the conceptual set MoviminetoStockUFSet. All four must keep the same
            // spelling as the model. If only one of them were changed, the key lookup or the type
            // resolution would no longer match. Both ID_Movimiento_Stock and ID_Unidad_Fisica are
            // passed first, ahead of the quantity and audit columns.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Movimineto_Stock_UF", @"
    SELECT VALUE -- Constructing Movimineto_Stock_UF
        [MileLioModel.Store.Movimineto_Stock_UF](T1.[Movimineto_Stock_UF.ID_Movimiento_Stock], T1.[Movimineto_Stock_UF.ID_Unidad_Fisica], T1.[Movimineto_Stock_UF.Cantidad_UF], T1.[Movimineto_Stock_UF.Usr_Creacion], T1.[Movimineto_Stock_UF.Fecha_Creacion], T1.[Movimineto_Stock_UF.Usr_Modificacion], T1.[Movimineto_Stock_UF.Fecha_Modificacion], T1.[Movimineto_Stock_UF.Row_Version])
    FROM (
        SELECT 
            T.IDMovimientoStock AS [Movimineto_Stock_UF.ID_Movimiento_Stock], 
            T.IDUnidadFisica AS [Movimineto_Stock_UF.ID_Unidad_Fisica], 
            T.CantidadUF AS [Movimineto_Stock_UF.Cantidad_UF], 
            T.UsrCreacion AS [Movimineto_Stock_UF.Usr_Creacion], 
            T.FechaCreacion AS [Movimineto_Stock_UF.Fecha_Creacion], 
            T.UsrModificacion AS [Movimineto_Stock_UF.Usr_Modificacion], 
            T.FechaModificacion AS [Movimineto_Stock_UF.Fecha_Modificacion], 
            T.RowVersion AS [Movimineto_Stock_UF.Row_Version], 
            True AS _from0
        FROM MileLioEntities.MoviminetoStockUFSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Notificacion view with a StringBuilder. It maps twenty-seven columns from
        /// NotificacionSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView95()
        {
            // The capacity of 2626 only presizes the buffer. It has no effect on the resulting
            // text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2626);
            // This view mixes two alias styles. Some aliases are bracketed dotted names such as
            // [Notificacion.ID_Notificacion], and others are plain identifiers such as
            // Notificacion_Titulo. Either style works as long as the outer list names exactly the
            // alias that the inner SELECT produces, brackets included where the name contains a
            // dot. The properties with a t prefix (tTipoNotificacion, tEstado, tEntidad) feed
            // Tipo_Notificacion, the Estado slot and the Entidad slot.
            builder.Append(@"
    SELECT VALUE -- Constructing Notificacion
        [MileLioModel.Store.Notificacion](T1.[Notificacion.ID_Notificacion], T1.Notificacion_Titulo, T1.Notificacion_Mensaje, T1.[Notificacion.Tipo_Notificacion], T1.Notificacion_Estado, T1.[Notificacion.Fecha_Notificacion], T1.[Notificacion.Fecha_Limite], T1.[Notificacion.Fecha_Cerrado], T1.[Notificacion.ID_Usuario_Asignado], T1.[Notificacion.ID_Empresa], T1.[Notificacion.ID_Sucursal_Origen], T1.[Notificacion.ID_Sucursal_Destino], T1.[Notificacion.ID_Area], T1.Notificacion_Entidad, T1.[Notificacion.ID_Entidad], T1.[Notificacion.ID_Notificacion_Relacionada], T1.[Notificacion.Usr_Creacion], T1.[Notificacion.Fecha_Creacion], T1.[Notificacion.Usr_Modificacion], T1.[Notificacion.Fecha_Modificacion], T1.[Notificacion.Row_Version], T1.Notificacion_Dato1, T1.Notificacion_Dato2, T1.Notificacion_Dato3, T1.Notificacion_Dato4, T1.Notificacion_Dato5, T1.Notificacion_Dato6)
    FROM (
        SELECT 
            T.IDNotificacion AS [Notificacion.ID_Notificacion], 
            T.Titulo AS Notificacion_Titulo, 
            T.Mensaje AS Notificacion_Mensaje, 
            T.tTipoNotificacion AS [Notificacion.Tipo_Notificacion], 
            T.tEstado AS Notificacion_Estado, 
            T.FechaNotificacion AS [Notificacion.Fecha_Notificacion], 
            T.FechaLimite AS [Notificacion.Fecha_Limite], 
            T.FechaCerrado AS [Notificacion.Fecha_Cerrado], 
            T.IDUsuarioAsignado AS [Notificacion.ID_Usuario_Asignado], 
            T.IDEmpresa AS [Notificacion.ID_Empresa], 
            T.IDSucursalOrigen AS [Notificacion.ID_Sucursal_Origen], 
            T.IDSucursalDestino AS [Notificacion.ID_Sucursal_Destino], 
            T.IDArea AS [Notificacion.ID_Area], 
            T.tEntidad AS Notificacion_Entidad, 
            T.IDEntidad AS [Notificacion.ID_Entidad], 
            T.IDNotificacionRelacionada AS [Notificacion.ID_Notificacion_Relacionada], 
            T.UsrCreacion AS [Notificacion.Usr_Creacion], 
            T.FechaCreacion AS [Notificacion.Fecha_Creacion], 
            T.UsrModificacion AS [Notificacion.Usr_Modificacion], 
            T.FechaModificacion AS [Notificacion.Fecha_Modificacion], 
            T.RowVersion AS [Notificacion.Row_Version], 
            T.Dato1 AS Notificacion_Dato1, 
            T.Dato2 AS Notificacion_Dato2, 
            T.Dato3 AS Notificacion_Dato3, 
            T.Dato4 AS Notificacion_Dato4, 
            T.Dato5 AS Notificacion_Dato5, 
            T.Dato6 AS Notificacion_Dato6, 
            True AS _from0
        FROM MileLioEntities.NotificacionSet AS T
    ) AS T1");
            // The result is paired with the Notificacion extent key. As in the other methods, the
            // position of each argument in the constructor call has to follow the store type's
            // property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Notificacion", builder.ToString());
        }
        /// <summary>
        /// Returns the Notificacion_Accion view as a single literal. It builds seventeen columns
        /// from NotificacionAccionSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView96()
        {
            // tTipoAccion becomes Tipo_Accion and CerrarNotificacion becomes Cerrar_Notificacion.
            // ID_Notificacion is carried through unchanged from IDNotificacion, in the third
            // argument position. Every alias here uses the bracketed dotted form, unlike the mixed
            // styles in the Notificacion view.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Notificacion_Accion", @"
    SELECT VALUE -- Constructing Notificacion_Accion
        [MileLioModel.Store.Notificacion_Accion](T1.[Notificacion_Accion.ID_Notificacion_Accion], T1.[Notificacion_Accion.Tipo_Accion], T1.[Notificacion_Accion.ID_Notificacion], T1.[Notificacion_Accion.ID_Usuario], T1.[Notificacion_Accion.Comentarios], T1.[Notificacion_Accion.Cerrar_Notificacion], T1.[Notificacion_Accion.Usr_Creacion], T1.[Notificacion_Accion.Fecha_Creacion], T1.[Notificacion_Accion.Usr_Modificacion], T1.[Notificacion_Accion.Fecha_Modificacion], T1.[Notificacion_Accion.Row_Version], T1.[Notificacion_Accion.Dato1], T1.[Notificacion_Accion.Dato2], T1.[Notificacion_Accion.Dato3], T1.[Notificacion_Accion.Dato4], T1.[Notificacion_Accion.Dato5], T1.[Notificacion_Accion.Dato6])
    FROM (
        SELECT 
            T.IDNotificacionAccion AS [Notificacion_Accion.ID_Notificacion_Accion], 
            T.tTipoAccion AS [Notificacion_Accion.Tipo_Accion], 
            T.IDNotificacion AS [Notificacion_Accion.ID_Notificacion], 
            T.IDUsuario AS [Notificacion_Accion.ID_Usuario], 
            T.Comentarios AS [Notificacion_Accion.Comentarios], 
            T.CerrarNotificacion AS [Notificacion_Accion.Cerrar_Notificacion], 
            T.UsrCreacion AS [Notificacion_Accion.Usr_Creacion], 
            T.FechaCreacion AS [Notificacion_Accion.Fecha_Creacion], 
            T.UsrModificacion AS [Notificacion_Accion.Usr_Modificacion], 
            T.FechaModificacion AS [Notificacion_Accion.Fecha_Modificacion], 
            T.RowVersion AS [Notificacion_Accion.Row_Version], 
            T.Dato1 AS [Notificacion_Accion.Dato1], 
            T.Dato2 AS [Notificacion_Accion.Dato2], 
            T.Dato3 AS [Notificacion_Accion.Dato3], 
            T.Dato4 AS [Notificacion_Accion.Dato4], 
            T.Dato5 AS [Notificacion_Accion.Dato5], 
            T.Dato6 AS [Notificacion_Accion.Dato6], 
            True AS _from0
        FROM MileLioEntities.NotificacionAccionSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Objetivo_Sucursal view with a StringBuilder. It maps twenty-one columns from
        /// ObjetivoSucursalSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView97()
        {
            // The capacity of 2300 is a hint for the initial buffer size. Appending more text than
            // this grows the buffer and does not fail.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2300);
            // Tipo and Can_Dias_Venta come after Dato6, at the end of the constructor list, so
            // they fill the last two positions, 20 and 21. A new column placed between them and
            // the Dato columns would push both into the wrong slots. They are filled from tTipo
            // and CantidadDiasVenta, whose names differ from the aliases.
            builder.Append(@"
    SELECT VALUE -- Constructing Objetivo_Sucursal
        [MileLioModel.Store.Objetivo_Sucursal](T1.[Objetivo_Sucursal.ID_Objetivo_Sucursal], T1.[Objetivo_Sucursal.Descripcion], T1.[Objetivo_Sucursal.Objetivo_Monto], T1.[Objetivo_Sucursal.Objetivo_Unidades], T1.[Objetivo_Sucursal.Vigencia_Desde], T1.[Objetivo_Sucursal.Vigencia_Hasta], T1.[Objetivo_Sucursal.ID_Sucursal], T1.[Objetivo_Sucursal.Codigo], T1.[Objetivo_Sucursal.Usr_Creacion], T1.[Objetivo_Sucursal.Fecha_Creacion], T1.[Objetivo_Sucursal.Usr_Modificacion], T1.[Objetivo_Sucursal.Fecha_Modificacion], T1.[Objetivo_Sucursal.Row_Version], T1.[Objetivo_Sucursal.Dato1], T1.[Objetivo_Sucursal.Dato2], T1.[Objetivo_Sucursal.Dato3], T1.[Objetivo_Sucursal.Dato4], T1.[Objetivo_Sucursal.Dato5], T1.[Objetivo_Sucursal.Dato6], T1.[Objetivo_Sucursal.Tipo], T1.[Objetivo_Sucursal.Can_Dias_Venta])
    FROM (
        SELECT 
            T.IDObjetivoSucursal AS [Objetivo_Sucursal.ID_Objetivo_Sucursal], 
            T.Descripcion AS [Objetivo_Sucursal.Descripcion], 
            T.ObjetivoMonto AS [Objetivo_Sucursal.Objetivo_Monto], 
            T.ObjetivoUnidades AS [Objetivo_Sucursal.Objetivo_Unidades], 
            T.VigenciaDesde AS [Objetivo_Sucursal.Vigencia_Desde], 
            T.VigenciaHasta AS [Objetivo_Sucursal.Vigencia_Hasta], 
            T.IDSucursal AS [Objetivo_Sucursal.ID_Sucursal], 
            T.Codigo AS [Objetivo_Sucursal.Codigo], 
            T.UsrCreacion AS [Objetivo_Sucursal.Usr_Creacion], 
            T.FechaCreacion AS [Objetivo_Sucursal.Fecha_Creacion], 
            T.UsrModificacion AS [Objetivo_Sucursal.Usr_Modificacion], 
            T.FechaModificacion AS [Objetivo_Sucursal.Fecha_Modificacion], 
            T.RowVersion AS [Objetivo_Sucursal.Row_Version], 
            T.Dato1 AS [Objetivo_Sucursal.Dato1], 
            T.Dato2 AS [Objetivo_Sucursal.Dato2], 
            T.Dato3 AS [Objetivo_Sucursal.Dato3], 
            T.Dato4 AS [Objetivo_Sucursal.Dato4], 
            T.Dato5 AS [Objetivo_Sucursal.Dato5], 
            T.Dato6 AS [Objetivo_Sucursal.Dato6], 
            T.tTipo AS [Objetivo_Sucursal.Tipo], 
            T.CantidadDiasVenta AS [Objetivo_Sucursal.Can_Dias_Venta], 
            True AS _from0
        FROM MileLioEntities.ObjetivoSucursalSet AS T
    ) AS T1");
            // The key pairs this text with the Objetivo_Sucursal extent. If the key and the text
            // in the value name different tables, the view is applied to the wrong table.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Objetivo_Sucursal", builder.ToString());
        }
        /// <summary>
        /// Returns the Objetivo_Usuario view as one literal. It has seventeen columns taken from
        /// ObjetivoUsuarioSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView98()
        {
            // Objetivo_Cantidad and Objetivo_Monto come before the period bounds Periodo_Desde and
            // Periodo_Hasta, and ID_Usuario follows them in sixth place. Because binding is by
            // position, the two period bounds must keep their relative order. Swapping them would
            // leave the text valid but store each bound in the other column.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Objetivo_Usuario", @"
    SELECT VALUE -- Constructing Objetivo_Usuario
        [MileLioModel.Store.Objetivo_Usuario](T1.[Objetivo_Usuario.ID_Objetivo_Usuario], T1.[Objetivo_Usuario.Objetivo_Cantidad], T1.[Objetivo_Usuario.Objetivo_Monto], T1.[Objetivo_Usuario.Periodo_Desde], T1.[Objetivo_Usuario.Periodo_Hasta], T1.[Objetivo_Usuario.ID_Usuario], T1.[Objetivo_Usuario.Usr_Creacion], T1.[Objetivo_Usuario.Fecha_Creacion], T1.[Objetivo_Usuario.Usr_Modificacion], T1.[Objetivo_Usuario.Fecha_Modificacion], T1.[Objetivo_Usuario.Row_Version], T1.[Objetivo_Usuario.Dato1], T1.[Objetivo_Usuario.Dato2], T1.[Objetivo_Usuario.Dato3], T1.[Objetivo_Usuario.Dato4], T1.[Objetivo_Usuario.Dato5], T1.[Objetivo_Usuario.Dato6])
    FROM (
        SELECT 
            T.IDObjetivoUsuario AS [Objetivo_Usuario.ID_Objetivo_Usuario], 
            T.ObjetivoCantidad AS [Objetivo_Usuario.Objetivo_Cantidad], 
            T.ObjetivoMonto AS [Objetivo_Usuario.Objetivo_Monto], 
            T.PeriodoDesde AS [Objetivo_Usuario.Periodo_Desde], 
            T.PeriodoHasta AS [Objetivo_Usuario.Periodo_Hasta], 
            T.IDUsuario AS [Objetivo_Usuario.ID_Usuario], 
            T.UsrCreacion AS [Objetivo_Usuario.Usr_Creacion], 
            T.FechaCreacion AS [Objetivo_Usuario.Fecha_Creacion], 
            T.UsrModificacion AS [Objetivo_Usuario.Usr_Modificacion], 
            T.FechaModificacion AS [Objetivo_Usuario.Fecha_Modificacion], 
            T.RowVersion AS [Objetivo_Usuario.Row_Version], 
            T.Dato1 AS [Objetivo_Usuario.Dato1], 
            T.Dato2 AS [Objetivo_Usuario.Dato2], 
            T.Dato3 AS [Objetivo_Usuario.Dato3], 
            T.Dato4 AS [Objetivo_Usuario.Dato4], 
            T.Dato5 AS [Objetivo_Usuario.Dato5], 
            T.Dato6 AS [Objetivo_Usuario.Dato6], 
            True AS _from0
        FROM MileLioEntities.ObjetivoUsuarioSet AS T
    ) AS T1");
        }
    }
    #endregion
    
}
