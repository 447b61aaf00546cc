/*
 * Supplies Entity Framework with ready-made mapping views, one per store-side entity set, so the
 * framework does not have to work them out from the mapping at run time. Each private method
 * returns a pair. The key names a table set in MileLioModelStoreContainer. The value is an Entity
 * SQL query that reads a conceptual entity set in MileLioEntities and builds rows of the matching
 * store type from it. The methods share no state, can run in any order and build their text fresh
 * on every call. The EntityViewContainer base is how the framework asks for these views by index.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Utility class for accessing pre-generated mapping views.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the commission recalculation table. The store type constructor takes
        /// its arguments by position, so the seventeen T1 arguments must follow the store type's
        /// column order exactly. The inner SELECT only renames conceptual properties to column
        /// aliases; for example, IDUsuarioVendedor feeds ID_VENDEDOR. If a property or column is
        /// renamed on either side, both the alias and the outer argument list must change together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView200()
        {
            // Returns the verbatim literal directly instead of going through a StringBuilder,
            // giving the same kind of pair as the builder-based methods. The _from0 column is a
            // constant true that the outer projection never reads, because every row comes from a
            // single conceptual set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Recalculo_Comision", @"
    SELECT VALUE -- Constructing Recalculo_Comision
        [MileLioModel.Store.Recalculo_Comision](T1.[Recalculo_Comision.ID_Recalculo_Comision], T1.[Recalculo_Comision.ID_SUCURSAL], T1.[Recalculo_Comision.ID_VENDEDOR], T1.[Recalculo_Comision.ID_TIPO_EMPLEADO], T1.[Recalculo_Comision.Fecha_Desde], T1.[Recalculo_Comision.Fecha_Hasta], T1.[Recalculo_Comision.Usr_Creacion], T1.[Recalculo_Comision.Fecha_Creacion], T1.[Recalculo_Comision.Usr_Modificacion], T1.[Recalculo_Comision.Fecha_Modificacion], T1.[Recalculo_Comision.Row_Version], T1.[Recalculo_Comision.Dato1], T1.[Recalculo_Comision.Dato2], T1.[Recalculo_Comision.Dato3], T1.[Recalculo_Comision.Dato4], T1.[Recalculo_Comision.Dato5], T1.[Recalculo_Comision.Dato6])
    FROM (
        SELECT 
            T.IDRecalculoComision AS [Recalculo_Comision.ID_Recalculo_Comision], 
            T.IDSucursal AS [Recalculo_Comision.ID_SUCURSAL], 
            T.IDUsuarioVendedor AS [Recalculo_Comision.ID_VENDEDOR], 
            T.IDTipoEmpleado AS [Recalculo_Comision.ID_TIPO_EMPLEADO], 
            T.FechaDesde AS [Recalculo_Comision.Fecha_Desde], 
            T.FechaHasta AS [Recalculo_Comision.Fecha_Hasta], 
            T.UsrCreacion AS [Recalculo_Comision.Usr_Creacion], 
            T.FechaCreacion AS [Recalculo_Comision.Fecha_Creacion], 
            T.UsrModificacion AS [Recalculo_Comision.Usr_Modificacion], 
            T.FechaModificacion AS [Recalculo_Comision.Fecha_Modificacion], 
            T.RowVersion AS [Recalculo_Comision.Row_Version], 
            T.Dato1 AS [Recalculo_Comision.Dato1], 
            T.Dato2 AS [Recalculo_Comision.Dato2], 
            T.Dato3 AS [Recalculo_Comision.Dato3], 
            T.Dato4 AS [Recalculo_Comision.Dato4], 
            T.Dato5 AS [Recalculo_Comision.Dato5], 
            T.Dato6 AS [Recalculo_Comision.Dato6], 
            True AS _from0
        FROM MileLioEntities.RecalculoComisionSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for employee type changes. IDTipoEmpleadoDesde and IDTipoEmpleadoHasta
        /// go to two separate columns. TipoSucursal is stored as TIPO_POR_SUCURSAL, a name that
        /// does not match the property, so trace this column by its alias. The trailing block
        /// (Usr_Creacion through Row_Version, then Dato1 to Dato6) recurs in every view here and is
        /// copied through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView201()
        {
            // The capacity is only the buffer's starting size; if the query text grows past it,
            // Append still succeeds and the builder simply enlarges.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2072);
            // A single Append of a verbatim literal, so the line breaks and indentation inside the
            // query become part of the returned text.
            builder.Append(@"
    SELECT VALUE -- Constructing CAMBIO_TIPO_EMPLEADO
        [MileLioModel.Store.CAMBIO_TIPO_EMPLEADO](T1.[CAMBIO_TIPO_EMPLEADO.ID_CAMBIO_TIPO_EMPLEADO], T1.[CAMBIO_TIPO_EMPLEADO.ID_TIPO_EMPLEADO_DESDE], T1.[CAMBIO_TIPO_EMPLEADO.ID_TIPO_EMPLEADO_HASTA], T1.[CAMBIO_TIPO_EMPLEADO.DIAS_CAMBIO], T1.[CAMBIO_TIPO_EMPLEADO.ID_SUCURSAL], T1.[CAMBIO_TIPO_EMPLEADO.TIPO_POR_SUCURSAL], T1.[CAMBIO_TIPO_EMPLEADO.Usr_Creacion], T1.[CAMBIO_TIPO_EMPLEADO.Fecha_Creacion], T1.[CAMBIO_TIPO_EMPLEADO.Usr_Modificacion], T1.[CAMBIO_TIPO_EMPLEADO.Fecha_Modificacion], T1.[CAMBIO_TIPO_EMPLEADO.Row_Version], T1.[CAMBIO_TIPO_EMPLEADO.Dato1], T1.[CAMBIO_TIPO_EMPLEADO.Dato2], T1.[CAMBIO_TIPO_EMPLEADO.Dato3], T1.[CAMBIO_TIPO_EMPLEADO.Dato4], T1.[CAMBIO_TIPO_EMPLEADO.Dato5], T1.[CAMBIO_TIPO_EMPLEADO.Dato6])
    FROM (
        SELECT 
            T.IDCambioTipoEmpleado AS [CAMBIO_TIPO_EMPLEADO.ID_CAMBIO_TIPO_EMPLEADO], 
            T.IDTipoEmpleadoDesde AS [CAMBIO_TIPO_EMPLEADO.ID_TIPO_EMPLEADO_DESDE], 
            T.IDTipoEmpleadoHasta AS [CAMBIO_TIPO_EMPLEADO.ID_TIPO_EMPLEADO_HASTA], 
            T.DiasCambio AS [CAMBIO_TIPO_EMPLEADO.DIAS_CAMBIO], 
            T.IDSucursal AS [CAMBIO_TIPO_EMPLEADO.ID_SUCURSAL], 
            T.TipoSucursal AS [CAMBIO_TIPO_EMPLEADO.TIPO_POR_SUCURSAL], 
            T.UsrCreacion AS [CAMBIO_TIPO_EMPLEADO.Usr_Creacion], 
            T.FechaCreacion AS [CAMBIO_TIPO_EMPLEADO.Fecha_Creacion], 
            T.UsrModificacion AS [CAMBIO_TIPO_EMPLEADO.Usr_Modificacion], 
            T.FechaModificacion AS [CAMBIO_TIPO_EMPLEADO.Fecha_Modificacion], 
            T.RowVersion AS [CAMBIO_TIPO_EMPLEADO.Row_Version], 
            T.Dato1 AS [CAMBIO_TIPO_EMPLEADO.Dato1], 
            T.Dato2 AS [CAMBIO_TIPO_EMPLEADO.Dato2], 
            T.Dato3 AS [CAMBIO_TIPO_EMPLEADO.Dato3], 
            T.Dato4 AS [CAMBIO_TIPO_EMPLEADO.Dato4], 
            T.Dato5 AS [CAMBIO_TIPO_EMPLEADO.Dato5], 
            T.Dato6 AS [CAMBIO_TIPO_EMPLEADO.Dato6], 
            True AS _from0
        FROM MileLioEntities.CambioTipoEmpleadoSet AS T
    ) AS T1");
            // The key is the store-side set name, not the conceptual CambioTipoEmpleadoSet, so the
            // pair is filed under the table the query constructs.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.CAMBIO_TIPO_EMPLEADO", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for miscellaneous printed form documents, the widest row here at
        /// twenty-five columns. IDFormularioNumerador feeds the column named ID_IMPRESORA. ID_POS
        /// comes last, after the Dato columns, because the constructor follows the store type's
        /// order rather than grouping similar columns. A new or moved column needs its argument
        /// placed in the same slot.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView202()
        {
            // The capacity is larger here because this query is longer. A smaller figure would
            // still work, only with extra buffer growth.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3274);
            // The source set is DocumentoFormularioOtros, without the Set suffix that most other
            // sources here carry, so its name must be copied exactly.
            builder.Append(@"
    SELECT VALUE -- Constructing DOCUMENTO_FORMULARIO_OTROS
        [MileLioModel.Store.DOCUMENTO_FORMULARIO_OTROS](T1.[DOCUMENTO_FORMULARIO_OTROS.ID_DOCUMENTO_FORMULARIO_OTROS], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_TIPO_DOCUMENTO], T1.[DOCUMENTO_FORMULARIO_OTROS.CANTIDAD], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_CLIENTE], T1.[DOCUMENTO_FORMULARIO_OTROS.DETALLE], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_SUCURSAL], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_IMPRESORA], T1.[DOCUMENTO_FORMULARIO_OTROS.FORMULARIO_Serie], T1.[DOCUMENTO_FORMULARIO_OTROS.FORMULARIO_Numero], T1.[DOCUMENTO_FORMULARIO_OTROS.DOCUMENTO_SERIE], T1.[DOCUMENTO_FORMULARIO_OTROS.DOCUMENTO_NUMERO], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_ARQUEO_APERTURA], T1.[DOCUMENTO_FORMULARIO_OTROS.ACTIVE_FOR_REPLICATION], T1.[DOCUMENTO_FORMULARIO_OTROS.Usr_Creacion], T1.[DOCUMENTO_FORMULARIO_OTROS.Fecha_Creacion], T1.[DOCUMENTO_FORMULARIO_OTROS.Usr_Modificacion], T1.[DOCUMENTO_FORMULARIO_OTROS.Fecha_Modificacion], T1.[DOCUMENTO_FORMULARIO_OTROS.Row_Version], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato1], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato2], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato3], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato4], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato5], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato6], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_POS])
    FROM (
        SELECT 
            T.IDDocumentoFormularioOtros AS [DOCUMENTO_FORMULARIO_OTROS.ID_DOCUMENTO_FORMULARIO_OTROS], 
            T.IDTipoDocumento AS [DOCUMENTO_FORMULARIO_OTROS.ID_TIPO_DOCUMENTO], 
            T.Cantidad AS [DOCUMENTO_FORMULARIO_OTROS.CANTIDAD], 
            T.IDCliente AS [DOCUMENTO_FORMULARIO_OTROS.ID_CLIENTE], 
            T.Detalle AS [DOCUMENTO_FORMULARIO_OTROS.DETALLE], 
            T.IDSucursal AS [DOCUMENTO_FORMULARIO_OTROS.ID_SUCURSAL], 
            T.IDFormularioNumerador AS [DOCUMENTO_FORMULARIO_OTROS.ID_IMPRESORA], 
            T.FormularioSerie AS [DOCUMENTO_FORMULARIO_OTROS.FORMULARIO_Serie], 
            T.FormularioNumero AS [DOCUMENTO_FORMULARIO_OTROS.FORMULARIO_Numero], 
            T.DocumentoSerie AS [DOCUMENTO_FORMULARIO_OTROS.DOCUMENTO_SERIE], 
            T.DocumentoNumero AS [DOCUMENTO_FORMULARIO_OTROS.DOCUMENTO_NUMERO], 
            T.IDArqueoApertura AS [DOCUMENTO_FORMULARIO_OTROS.ID_ARQUEO_APERTURA], 
            T.ActiveForReplication AS [DOCUMENTO_FORMULARIO_OTROS.ACTIVE_FOR_REPLICATION], 
            T.UsrCreacion AS [DOCUMENTO_FORMULARIO_OTROS.Usr_Creacion], 
            T.FechaCreacion AS [DOCUMENTO_FORMULARIO_OTROS.Fecha_Creacion], 
            T.UsrModificacion AS [DOCUMENTO_FORMULARIO_OTROS.Usr_Modificacion], 
            T.FechaModificacion AS [DOCUMENTO_FORMULARIO_OTROS.Fecha_Modificacion], 
            T.RowVersion AS [DOCUMENTO_FORMULARIO_OTROS.Row_Version], 
            T.Dato1 AS [DOCUMENTO_FORMULARIO_OTROS.Dato1], 
            T.Dato2 AS [DOCUMENTO_FORMULARIO_OTROS.Dato2], 
            T.Dato3 AS [DOCUMENTO_FORMULARIO_OTROS.Dato3], 
            T.Dato4 AS [DOCUMENTO_FORMULARIO_OTROS.Dato4], 
            T.Dato5 AS [DOCUMENTO_FORMULARIO_OTROS.Dato5], 
            T.Dato6 AS [DOCUMENTO_FORMULARIO_OTROS.Dato6], 
            T.IDPos AS [DOCUMENTO_FORMULARIO_OTROS.ID_POS], 
            True AS _from0
        FROM MileLioEntities.DocumentoFormularioOtros AS T
    ) AS T1");
            // The key and the type in the SELECT VALUE constructor both name
            // DOCUMENTO_FORMULARIO_OTROS and must stay identical.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.DOCUMENTO_FORMULARIO_OTROS", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for stock limits from an origin branch to a destination branch and
        /// deposit. The property is spelled IDDepositoDetino and feeds ID_DEPOSITO_DESTINO, so the
        /// alias cannot be derived from the column name. LimiteCantidad and LimitePtaje are copied
        /// as they stand. The view applies no check between them, so whichever rule governs them is
        /// not enforced here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView203()
        {
            // The starting capacity is a sizing hint only and does not limit the query length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2116);
            builder.Append(@"
    SELECT VALUE -- Constructing STOCK_SUCURSAL_LIMITE
        [MileLioModel.Store.STOCK_SUCURSAL_LIMITE](T1.[STOCK_SUCURSAL_LIMITE.ID_STOCK_SUCURSAL_LIMITE], T1.[STOCK_SUCURSAL_LIMITE.ID_SUCURSAL_ORIGEN], T1.[STOCK_SUCURSAL_LIMITE.ID_SUCURSAL_DESTINO], T1.[STOCK_SUCURSAL_LIMITE.ID_DEPOSITO_DESTINO], T1.[STOCK_SUCURSAL_LIMITE.LIMITE_CANTIDAD], T1.[STOCK_SUCURSAL_LIMITE.LIMITE_PTAJE], T1.[STOCK_SUCURSAL_LIMITE.Usr_Creacion], T1.[STOCK_SUCURSAL_LIMITE.Fecha_Creacion], T1.[STOCK_SUCURSAL_LIMITE.Usr_Modificacion], T1.[STOCK_SUCURSAL_LIMITE.Fecha_Modificacion], T1.[STOCK_SUCURSAL_LIMITE.Row_Version], T1.[STOCK_SUCURSAL_LIMITE.Dato1], T1.[STOCK_SUCURSAL_LIMITE.Dato2], T1.[STOCK_SUCURSAL_LIMITE.Dato3], T1.[STOCK_SUCURSAL_LIMITE.Dato4], T1.[STOCK_SUCURSAL_LIMITE.Dato5], T1.[STOCK_SUCURSAL_LIMITE.Dato6])
    FROM (
        SELECT 
            T.IDStockSucursalLimite AS [STOCK_SUCURSAL_LIMITE.ID_STOCK_SUCURSAL_LIMITE], 
            T.IDSucursalOrigen AS [STOCK_SUCURSAL_LIMITE.ID_SUCURSAL_ORIGEN], 
            T.IDSucursalDestino AS [STOCK_SUCURSAL_LIMITE.ID_SUCURSAL_DESTINO], 
            T.IDDepositoDetino AS [STOCK_SUCURSAL_LIMITE.ID_DEPOSITO_DESTINO], 
            T.LimiteCantidad AS [STOCK_SUCURSAL_LIMITE.LIMITE_CANTIDAD], 
            T.LimitePtaje AS [STOCK_SUCURSAL_LIMITE.LIMITE_PTAJE], 
            T.UsrCreacion AS [STOCK_SUCURSAL_LIMITE.Usr_Creacion], 
            T.FechaCreacion AS [STOCK_SUCURSAL_LIMITE.Fecha_Creacion], 
            T.UsrModificacion AS [STOCK_SUCURSAL_LIMITE.Usr_Modificacion], 
            T.FechaModificacion AS [STOCK_SUCURSAL_LIMITE.Fecha_Modificacion], 
            T.RowVersion AS [STOCK_SUCURSAL_LIMITE.Row_Version], 
            T.Dato1 AS [STOCK_SUCURSAL_LIMITE.Dato1], 
            T.Dato2 AS [STOCK_SUCURSAL_LIMITE.Dato2], 
            T.Dato3 AS [STOCK_SUCURSAL_LIMITE.Dato3], 
            T.Dato4 AS [STOCK_SUCURSAL_LIMITE.Dato4], 
            T.Dato5 AS [STOCK_SUCURSAL_LIMITE.Dato5], 
            T.Dato6 AS [STOCK_SUCURSAL_LIMITE.Dato6], 
            True AS _from0
        FROM MileLioEntities.StockSucursalLimiteSet AS T
    ) AS T1");
            // Files the query under the STOCK_SUCURSAL_LIMITE store set, matching the type built
            // in SELECT VALUE.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.STOCK_SUCURSAL_LIMITE", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view that links receipts to payment documents. The row's own identifier,
        /// IDReciboDocumentoPago, goes to the column ID_RECIBO_DOCUMENTO, while IDRecibo and
        /// IDDocumentoPago carry the two sides of the link. MontoPago, ImporteDescuento and
        /// ValorCotizacion pass straight through, so the view converts and recomputes no amount.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView204()
        {
            // The starting capacity is a sizing hint; the builder grows if the query outgrows it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2067);
            // The constructor lists seventeen arguments, and the inner SELECT supplies exactly
            // those aliases plus the unused _from0 flag.
            builder.Append(@"
    SELECT VALUE -- Constructing RECIBO_DOCUMENTO_PAGO
        [MileLioModel.Store.RECIBO_DOCUMENTO_PAGO](T1.[RECIBO_DOCUMENTO_PAGO.ID_RECIBO_DOCUMENTO], T1.[RECIBO_DOCUMENTO_PAGO.ID_RECIBO], T1.[RECIBO_DOCUMENTO_PAGO.ID_DOCUMENTO_PAGO], T1.[RECIBO_DOCUMENTO_PAGO.Monto_Pago], T1.[RECIBO_DOCUMENTO_PAGO.Importe_Descuento], T1.[RECIBO_DOCUMENTO_PAGO.Valor_Cotizacion], T1.[RECIBO_DOCUMENTO_PAGO.Usr_Creacion], T1.[RECIBO_DOCUMENTO_PAGO.Fecha_Creacion], T1.[RECIBO_DOCUMENTO_PAGO.Usr_Modificacion], T1.[RECIBO_DOCUMENTO_PAGO.Fecha_Modificacion], T1.[RECIBO_DOCUMENTO_PAGO.Row_Version], T1.[RECIBO_DOCUMENTO_PAGO.Dato1], T1.[RECIBO_DOCUMENTO_PAGO.Dato2], T1.[RECIBO_DOCUMENTO_PAGO.Dato3], T1.[RECIBO_DOCUMENTO_PAGO.Dato4], T1.[RECIBO_DOCUMENTO_PAGO.Dato5], T1.[RECIBO_DOCUMENTO_PAGO.Dato6])
    FROM (
        SELECT 
            T.IDReciboDocumentoPago AS [RECIBO_DOCUMENTO_PAGO.ID_RECIBO_DOCUMENTO], 
            T.IDRecibo AS [RECIBO_DOCUMENTO_PAGO.ID_RECIBO], 
            T.IDDocumentoPago AS [RECIBO_DOCUMENTO_PAGO.ID_DOCUMENTO_PAGO], 
            T.MontoPago AS [RECIBO_DOCUMENTO_PAGO.Monto_Pago], 
            T.ImporteDescuento AS [RECIBO_DOCUMENTO_PAGO.Importe_Descuento], 
            T.ValorCotizacion AS [RECIBO_DOCUMENTO_PAGO.Valor_Cotizacion], 
            T.UsrCreacion AS [RECIBO_DOCUMENTO_PAGO.Usr_Creacion], 
            T.FechaCreacion AS [RECIBO_DOCUMENTO_PAGO.Fecha_Creacion], 
            T.UsrModificacion AS [RECIBO_DOCUMENTO_PAGO.Usr_Modificacion], 
            T.FechaModificacion AS [RECIBO_DOCUMENTO_PAGO.Fecha_Modificacion], 
            T.RowVersion AS [RECIBO_DOCUMENTO_PAGO.Row_Version], 
            T.Dato1 AS [RECIBO_DOCUMENTO_PAGO.Dato1], 
            T.Dato2 AS [RECIBO_DOCUMENTO_PAGO.Dato2], 
            T.Dato3 AS [RECIBO_DOCUMENTO_PAGO.Dato3], 
            T.Dato4 AS [RECIBO_DOCUMENTO_PAGO.Dato4], 
            T.Dato5 AS [RECIBO_DOCUMENTO_PAGO.Dato5], 
            T.Dato6 AS [RECIBO_DOCUMENTO_PAGO.Dato6], 
            True AS _from0
        FROM MileLioEntities.ReciboDocumentoPagoSet AS T
    ) AS T1");
            // The key names the store set RECIBO_DOCUMENTO_PAGO, while the query reads the
            // conceptual ReciboDocumentoPagoSet.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.RECIBO_DOCUMENTO_PAGO", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for electronic invoice data across twenty-six columns. The first column,
        /// ID_DOCUMENTO, comes from IDDocumento, so this row takes its identifier from a document
        /// rather than from a field named after CFE_DATA. Autorizacion_CAE, XML_ADENDA, TIPO_CFE,
        /// Estado, ACTIVE_FOR_REPLICATION and ID_SUCURSAL follow Dato6 in both the argument list
        /// and the inner SELECT. The property tEstado feeds the column Estado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView205()
        {
            // The starting capacity is a sizing hint only; the query text may exceed it without
            // error.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2276);
            // The source set is named CFE_DATA, the same as the store table, so the FROM clause
            // and the key share a name while belonging to different containers.
            builder.Append(@"
    SELECT VALUE -- Constructing CFE_DATA
        [MileLioModel.Store.CFE_DATA](T1.[CFE_DATA.ID_DOCUMENTO], T1.[CFE_DATA.Cod_Seguridad], T1.[CFE_DATA.Vencimiento_CAE], T1.[CFE_DATA.Inicio_CAE], T1.[CFE_DATA.Fin_CAE], T1.[CFE_DATA.Hora_Firmado], T1.[CFE_DATA.URL_Verif_Texto], T1.[CFE_DATA.URL_QR], T1.[CFE_DATA.XML_GENERADO], T1.[CFE_DATA.Usr_Creacion], T1.[CFE_DATA.Fecha_Creacion], T1.[CFE_DATA.Usr_Modificacion], T1.[CFE_DATA.Fecha_Modificacion], T1.[CFE_DATA.Row_Version], T1.[CFE_DATA.Dato1], T1.[CFE_DATA.Dato2], T1.[CFE_DATA.Dato3], T1.[CFE_DATA.Dato4], T1.[CFE_DATA.Dato5], T1.[CFE_DATA.Dato6], T1.[CFE_DATA.Autorizacion_CAE], T1.[CFE_DATA.XML_ADENDA], T1.[CFE_DATA.TIPO_CFE], T1.[CFE_DATA.Estado], T1.[CFE_DATA.ACTIVE_FOR_REPLICATION], T1.[CFE_DATA.ID_SUCURSAL])
    FROM (
        SELECT 
            T.IDDocumento AS [CFE_DATA.ID_DOCUMENTO], 
            T.CodSeguridad AS [CFE_DATA.Cod_Seguridad], 
            T.VencimientoCAE AS [CFE_DATA.Vencimiento_CAE], 
            T.InicioCAE AS [CFE_DATA.Inicio_CAE], 
            T.FinCAE AS [CFE_DATA.Fin_CAE], 
            T.HoraFirmado AS [CFE_DATA.Hora_Firmado], 
            T.URLVerifTexto AS [CFE_DATA.URL_Verif_Texto], 
            T.URLQR AS [CFE_DATA.URL_QR], 
            T.XMLGenerado AS [CFE_DATA.XML_GENERADO], 
            T.UsrCreacion AS [CFE_DATA.Usr_Creacion], 
            T.FechaCreacion AS [CFE_DATA.Fecha_Creacion], 
            T.UsrModificacion AS [CFE_DATA.Usr_Modificacion], 
            T.FechaModificacion AS [CFE_DATA.Fecha_Modificacion], 
            T.RowVersion AS [CFE_DATA.Row_Version], 
            T.Dato1 AS [CFE_DATA.Dato1], 
            T.Dato2 AS [CFE_DATA.Dato2], 
            T.Dato3 AS [CFE_DATA.Dato3], 
            T.Dato4 AS [CFE_DATA.Dato4], 
            T.Dato5 AS [CFE_DATA.Dato5], 
            T.Dato6 AS [CFE_DATA.Dato6], 
            T.AutorizacionCAE AS [CFE_DATA.Autorizacion_CAE], 
            T.XmlAdenda AS [CFE_DATA.XML_ADENDA], 
            T.TipoCFE AS [CFE_DATA.TIPO_CFE], 
            T.tEstado AS [CFE_DATA.Estado], 
            T.ActiveForReplication AS [CFE_DATA.ACTIVE_FOR_REPLICATION], 
            T.IDSucursal AS [CFE_DATA.ID_SUCURSAL], 
            True AS _from0
        FROM MileLioEntities.CFE_DATA AS T
    ) AS T1");
            // Pairs the built query with the CFE_DATA store set; the key must match the type in
            // the SELECT VALUE constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.CFE_DATA", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for interbank exchange rates. Its sixteen columns map one to one, with
        /// FECHA and VALOR taken from Fecha and Valor. FECHA is separate from the creation and
        /// modification dates that every view here also carries, so keep them apart when editing.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView206()
        {
            // Like the first method, this one returns the literal directly. A new pair is built on
            // each call and nothing is cached here.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cotizacion_Interbancaria", @"
    SELECT VALUE -- Constructing Cotizacion_Interbancaria
        [MileLioModel.Store.Cotizacion_Interbancaria](T1.[Cotizacion_Interbancaria.ID_Cotizacion_Interbancaria], T1.[Cotizacion_Interbancaria.ID_PAIS], T1.[Cotizacion_Interbancaria.ID_MONEDA], T1.[Cotizacion_Interbancaria.FECHA], T1.[Cotizacion_Interbancaria.VALOR], T1.[Cotizacion_Interbancaria.Usr_Creacion], T1.[Cotizacion_Interbancaria.Fecha_Creacion], T1.[Cotizacion_Interbancaria.Usr_Modificacion], T1.[Cotizacion_Interbancaria.Fecha_Modificacion], T1.[Cotizacion_Interbancaria.Row_Version], T1.[Cotizacion_Interbancaria.Dato1], T1.[Cotizacion_Interbancaria.Dato2], T1.[Cotizacion_Interbancaria.Dato3], T1.[Cotizacion_Interbancaria.Dato4], T1.[Cotizacion_Interbancaria.Dato5], T1.[Cotizacion_Interbancaria.Dato6])
    FROM (
        SELECT 
            T.IDCotizacionInterbancaria AS [Cotizacion_Interbancaria.ID_Cotizacion_Interbancaria], 
            T.IDPais AS [Cotizacion_Interbancaria.ID_PAIS], 
            T.IDMoneda AS [Cotizacion_Interbancaria.ID_MONEDA], 
            T.Fecha AS [Cotizacion_Interbancaria.FECHA], 
            T.Valor AS [Cotizacion_Interbancaria.VALOR], 
            T.UsrCreacion AS [Cotizacion_Interbancaria.Usr_Creacion], 
            T.FechaCreacion AS [Cotizacion_Interbancaria.Fecha_Creacion], 
            T.UsrModificacion AS [Cotizacion_Interbancaria.Usr_Modificacion], 
            T.FechaModificacion AS [Cotizacion_Interbancaria.Fecha_Modificacion], 
            T.RowVersion AS [Cotizacion_Interbancaria.Row_Version], 
            T.Dato1 AS [Cotizacion_Interbancaria.Dato1], 
            T.Dato2 AS [Cotizacion_Interbancaria.Dato2], 
            T.Dato3 AS [Cotizacion_Interbancaria.Dato3], 
            T.Dato4 AS [Cotizacion_Interbancaria.Dato4], 
            T.Dato5 AS [Cotizacion_Interbancaria.Dato5], 
            T.Dato6 AS [Cotizacion_Interbancaria.Dato6], 
            True AS _from0
        FROM MileLioEntities.CotizacionInterbancariaSet AS T
    ) AS T1");
        }
    }
}
