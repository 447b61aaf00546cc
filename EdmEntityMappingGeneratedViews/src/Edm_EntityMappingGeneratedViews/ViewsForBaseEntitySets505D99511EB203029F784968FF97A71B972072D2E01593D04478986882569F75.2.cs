/*
 * Builds Entity SQL views that express each store table (Direccion, Documento, Hoja_Ruta, Vale,
 * Pedido, Factura) as a projection over the conceptual entity sets DireccionSet and DocumentoSet.
 * Each GetViewN method returns a fixed pair: the key names the store entity set, and the value is
 * the query text that rebuilds that set's rows from conceptual entities. The Documento family maps
 * one conceptual set to several tables: GetView40 turns every entity in DocumentoSet into a
 * Documento row, and GetView41 to GetView44 each add a row in a subtype table for entities of
 * exactly one subtype. The rows are linked through the shared IDDocumento value. The methods share
 * no state and do not depend on call order; each call allocates a new pair from constant strings.
 */
using System.Data.Common;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Maps DireccionSet one to one onto the Direccion table, with no type filter, so each
        /// conceptual Direccion entity yields exactly one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView39()
        {
            // The key must match the store container and set name exactly, because it identifies
            // which store set this query defines. The constructor arguments in the outer SELECT
            // VALUE are positional. Their order must follow the declared property order of
            // MileLioModel.Store.Direccion, so reordering the list silently moves values into the
            // wrong columns. The inner aliases are only names shared between the inner and outer
            // query. Bracketed aliases such as [Direccion.ID_Direccion] need brackets because they
            // contain a dot, and a rename has to be made in both places. The projected _from0
            // constant is not referenced by the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Direccion", 
				
				@"
    SELECT VALUE -- Constructing Direccion
        [MileLioModel.Store.Direccion](T1.[Direccion.ID_Direccion], T1.Direccion_Apartamento, T1.Direccion_Calle, T1.Direccion_Ciudad, T1.[Direccion.Codigo_Postal], T1.Direccion_Estado, T1.Direccion_Localidad, T1.Direccion_Numero, T1.Direccion_Pais, T1.[Direccion.Usr_Creacion], T1.[Direccion.Fecha_Creacion], T1.[Direccion.Usr_Modificacion], T1.[Direccion.Fecha_Modificacion], T1.[Direccion.Row_Version], T1.Direccion_Dato1, T1.Direccion_Dato2, T1.Direccion_Dato3, T1.Direccion_Dato4, T1.Direccion_Dato5, T1.Direccion_Dato6, T1.Direccion_Borrado, T1.[Direccion.ID_Direccion_Estado])
    FROM (
        SELECT 
            T.IDDireccion AS [Direccion.ID_Direccion], 
            T.Apartamento AS Direccion_Apartamento, 
            T.Calle AS Direccion_Calle, 
            T.Ciudad AS Direccion_Ciudad, 
            T.CodigoPostal AS [Direccion.Codigo_Postal], 
            T.Estado AS Direccion_Estado, 
            T.Localidad AS Direccion_Localidad, 
            T.Numero AS Direccion_Numero, 
            T.Pais AS Direccion_Pais, 
            T.UsrCreacion AS [Direccion.Usr_Creacion], 
            T.FechaCreacion AS [Direccion.Fecha_Creacion], 
            T.UsrModificacion AS [Direccion.Usr_Modificacion], 
            T.FechaModificacion AS [Direccion.Fecha_Modificacion], 
            T.RowVersion AS [Direccion.Row_Version], 
            T.Dato1 AS Direccion_Dato1, 
            T.Dato2 AS Direccion_Dato2, 
            T.Dato3 AS Direccion_Dato3, 
            T.Dato4 AS Direccion_Dato4, 
            T.Dato5 AS Direccion_Dato5, 
            T.Dato6 AS Direccion_Dato6, 
            T.Borrado AS Direccion_Borrado, 
            T.ID_Direccion_Estado AS [Direccion.ID_Direccion_Estado], 
            True AS _from0
        FROM MileLioEntities.DireccionSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Documento base table from all of DocumentoSet, with no WHERE clause. Every
        /// entity in the set, whatever its subtype, yields a Documento row. For example, one
        /// Factura entity with IDDocumento 7 produces a Documento row here with ID_Documento 7 and
        /// also a Factura row in GetView44 with the same key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView40()
        {
            // Reads only the columns common to every document, so the properties are accessed
            // directly on T and need no TREAT. Several conceptual names differ from their columns:
            // IDSucursal becomes ID_Sucursal_Emision, and IDProximaHoja becomes ID_Doc_Prox_Hoja.
            // Because the constructor is positional, its 29 arguments must stay in the store
            // type's property order. The store type takes only what this query supplies, so a
            // column added to the Documento table needs both an inner alias and an outer argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Documento", 
				
				@"
    SELECT VALUE -- Constructing Documento
        [MileLioModel.Store.Documento](T1.[Documento.ID_Documento], T1.[Documento.Fecha_Documento], T1.[Documento.Ultima_Reimpresion], T1.[Documento.ID_Tipo_Documento], T1.[Documento.ID_Empresa], T1.[Documento.ID_Moneda], T1.[Documento.ID_Sucursal_Emision], T1.[Documento.ID_Doc_Prox_Hoja], T1.[Documento.ID_ImpuestoIVA], T1.[Documento.ID_POS], T1.[Documento.Serie_Interna], T1.[Documento.Numero_Interno], T1.[Documento.Fecha_Impresion], T1.[Documento.Usr_Creacion], T1.[Documento.Fecha_Creacion], T1.[Documento.Usr_Modificacion], T1.[Documento.Fecha_Modificacion], T1.[Documento.Row_Version], T1.Documento_Dato1, T1.Documento_Dato2, T1.Documento_Dato3, T1.Documento_Dato4, T1.Documento_Dato5, T1.Documento_Dato6, T1.Documento_Borrado, T1.[Documento.Version_App], T1.Documento_Renumerando, T1.[Documento.Orden_Compra_Cliente], T1.[Documento.ACTIVE_FOR_REPLICATION])
    FROM (
        SELECT 
            T.IDDocumento AS [Documento.ID_Documento], 
            T.FechaDocumento AS [Documento.Fecha_Documento], 
            T.UltimaReimpresion AS [Documento.Ultima_Reimpresion], 
            T.IDTipoDocumento AS [Documento.ID_Tipo_Documento], 
            T.IDEmpresa AS [Documento.ID_Empresa], 
            T.IDMoneda AS [Documento.ID_Moneda], 
            T.IDSucursal AS [Documento.ID_Sucursal_Emision], 
            T.IDProximaHoja AS [Documento.ID_Doc_Prox_Hoja], 
            T.IDImpuestoIVA AS [Documento.ID_ImpuestoIVA], 
            T.IDPOS AS [Documento.ID_POS], 
            T.SerieInterna AS [Documento.Serie_Interna], 
            T.NumeroInterno AS [Documento.Numero_Interno], 
            T.FechaImpresion AS [Documento.Fecha_Impresion], 
            T.UsrCreacion AS [Documento.Usr_Creacion], 
            T.FechaCreacion AS [Documento.Fecha_Creacion], 
            T.UsrModificacion AS [Documento.Usr_Modificacion], 
            T.FechaModificacion AS [Documento.Fecha_Modificacion], 
            T.RowVersion AS [Documento.Row_Version], 
            T.Dato1 AS Documento_Dato1, 
            T.Dato2 AS Documento_Dato2, 
            T.Dato3 AS Documento_Dato3, 
            T.Dato4 AS Documento_Dato4, 
            T.Dato5 AS Documento_Dato5, 
            T.Dato6 AS Documento_Dato6, 
            T.Borrado AS Documento_Borrado, 
            T.VersionApp AS [Documento.Version_App], 
            T.Renumerando AS Documento_Renumerando, 
            T.OrdenCompraCliente AS [Documento.Orden_Compra_Cliente], 
            T.ACTIVE_FOR_REPLICATION AS [Documento.ACTIVE_FOR_REPLICATION], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Produces Hoja_Ruta rows only for DocumentoSet entities whose runtime type is exactly
        /// MileLioModel.HojaRuta. The row carries the document key plus the subtype-only fields.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView41()
        {
            // The WHERE clause uses IS OF (ONLY ...), which excludes types derived from HojaRuta
            // as well as other document types. An entity of a type derived from HojaRuta would
            // therefore get no Hoja_Ruta row from this view. TREAT casts T to HojaRuta so its
            // subtype properties can be read. The filter guarantees that the cast succeeds for
            // every row that reaches the projection. The key IDDocumento is read from the base
            // type without TREAT, and it is the value that ties this row to the Documento row from
            // GetView40.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Hoja_Ruta", 
				
				@"
    SELECT VALUE -- Constructing Hoja_Ruta
        [MileLioModel.Store.Hoja_Ruta](T1.[Hoja_Ruta.ID_Documento], T1.[Hoja_Ruta.Monto], T1.[Hoja_Ruta.Unidades], T1.[Hoja_Ruta.Observaciones], T1.[Hoja_Ruta.Cant_Cajas], T1.[Hoja_Ruta.ID_Transporte])
    FROM (
        SELECT 
            T.IDDocumento AS [Hoja_Ruta.ID_Documento], 
            TREAT(T AS [MileLioModel.HojaRuta]).Monto AS [Hoja_Ruta.Monto], 
            TREAT(T AS [MileLioModel.HojaRuta]).Unidades AS [Hoja_Ruta.Unidades], 
            TREAT(T AS [MileLioModel.HojaRuta]).Observaciones AS [Hoja_Ruta.Observaciones], 
            TREAT(T AS [MileLioModel.HojaRuta]).CantCajas AS [Hoja_Ruta.Cant_Cajas], 
            TREAT(T AS [MileLioModel.HojaRuta]).IDTransporte AS [Hoja_Ruta.ID_Transporte], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
        WHERE T IS OF (ONLY [MileLioModel.HojaRuta])
    ) AS T1");
        }
        
        /// <summary>
        /// Produces Vale rows only for entities whose type is exactly MileLioModel.Vale. Each one
        /// has a Documento row with the same IDDocumento from GetView40.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView42()
        {
            // The conceptual property MontoIVAInc feeds the store Monto column, and MontoSinIVA
            // feeds Monto_Sin_IVA, so the two amounts must not be swapped when this list is
            // edited. Inner aliases mix underscore forms (Vale_Monto) and bracketed dotted forms
            // ([Vale.Fecha_Uso]). The outer constructor must use the same spelling for each alias,
            // in the positional order of the store Vale type.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Vale", 
				
				@"
    SELECT VALUE -- Constructing Vale
        [MileLioModel.Store.Vale](T1.[Vale.ID_Documento], T1.Vale_Monto, T1.Vale_Vencimiento, T1.Vale_Comentarios, T1.[Vale.Fecha_Uso], T1.[Vale.ID_Cliente], T1.[Vale.ID_Usuario_Cancelacion], T1.[Vale.Fecha_Cancelacion], T1.[Vale.Comentarios_Cancelacion], T1.[Vale.Monto_Sin_IVA], T1.[Vale.ID_Factura_Medio_Pago_Uso], T1.[Vale.Codigo_GiftCard])
    FROM (
        SELECT 
            T.IDDocumento AS [Vale.ID_Documento], 
            TREAT(T AS [MileLioModel.Vale]).MontoIVAInc AS Vale_Monto, 
            TREAT(T AS [MileLioModel.Vale]).Vencimiento AS Vale_Vencimiento, 
            TREAT(T AS [MileLioModel.Vale]).Comentarios AS Vale_Comentarios, 
            TREAT(T AS [MileLioModel.Vale]).FechaUso AS [Vale.Fecha_Uso], 
            TREAT(T AS [MileLioModel.Vale]).IDCliente AS [Vale.ID_Cliente], 
            TREAT(T AS [MileLioModel.Vale]).IDUsuarioCancelacion AS [Vale.ID_Usuario_Cancelacion], 
            TREAT(T AS [MileLioModel.Vale]).FechaCancelacion AS [Vale.Fecha_Cancelacion], 
            TREAT(T AS [MileLioModel.Vale]).ComentariosCancelacion AS [Vale.Comentarios_Cancelacion], 
            TREAT(T AS [MileLioModel.Vale]).MontoSinIVA AS [Vale.Monto_Sin_IVA], 
            TREAT(T AS [MileLioModel.Vale]).IDFacturaMedioPagoUso AS [Vale.ID_Factura_Medio_Pago_Uso], 
            TREAT(T AS [MileLioModel.Vale]).CodigoGiftCard AS [Vale.Codigo_GiftCard], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
        WHERE T IS OF (ONLY [MileLioModel.Vale])
    ) AS T1");
        }
        
        /// <summary>
        /// Produces Pedido rows for entities whose type is exactly MileLioModel.Pedido. Here the
        /// document key is stored under the column name ID_Pedido rather than ID_Documento.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView43()
        {
            // Several conceptual names are not a direct match for their columns, so the mapping
            // comes from these aliases, not from the names. tEstado becomes Estado, tPrioridad
            // becomes Prioridad, IDVendedorMayorista becomes ID_Vendedor, and IDDireccion becomes
            // ID_Direccion_Envio. Those values land in the store columns through the outer
            // constructor's argument positions. Changing an alias means changing its reference in
            // the outer list too.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Pedido", 
				
				@"
    SELECT VALUE -- Constructing Pedido
        [MileLioModel.Store.Pedido](T1.[Pedido.ID_Pedido], T1.Pedido_Descripcion, T1.Pedido_Estado, T1.[Pedido.Fecha_Pedido], T1.[Pedido.ID_Sucursal_Origen], T1.[Pedido.ID_Sucursal_Destino], T1.[Pedido.Fecha_limite], T1.Pedido_Prioridad, T1.[Pedido.ID_Cliente], T1.[Pedido.ID_Vendedor], T1.[Pedido.ID_Direccion_Envio], T1.[Pedido.ID_Proveedor], T1.[Pedido.Mail_Notificaciones], T1.[Pedido.Creado_En_Destino], T1.[Pedido.ID_Temporada], T1.[Pedido.Nro_Pedido_Externo], T1.[Pedido.ID_Deposito_Origen], T1.[Pedido.ID_Deposito_Destino], T1.[Pedido.ID_Usuario_Picking], T1.[Pedido.Mensaje_en_Factura], T1.[Pedido.ID_TERMINO_PAGO], T1.[Pedido.ID_TIPO_DOCUMENTO_FACTURA])
    FROM (
        SELECT 
            T.IDDocumento AS [Pedido.ID_Pedido], 
            TREAT(T AS [MileLioModel.Pedido]).Descripcion AS Pedido_Descripcion, 
            TREAT(T AS [MileLioModel.Pedido]).tEstado AS Pedido_Estado, 
            TREAT(T AS [MileLioModel.Pedido]).FechaPedido AS [Pedido.Fecha_Pedido], 
            TREAT(T AS [MileLioModel.Pedido]).IDSucursalOrigen AS [Pedido.ID_Sucursal_Origen], 
            TREAT(T AS [MileLioModel.Pedido]).IDSucursalDestino AS [Pedido.ID_Sucursal_Destino], 
            TREAT(T AS [MileLioModel.Pedido]).Fechalimite AS [Pedido.Fecha_limite], 
            TREAT(T AS [MileLioModel.Pedido]).tPrioridad AS Pedido_Prioridad, 
            TREAT(T AS [MileLioModel.Pedido]).IDCliente AS [Pedido.ID_Cliente], 
            TREAT(T AS [MileLioModel.Pedido]).IDVendedorMayorista AS [Pedido.ID_Vendedor], 
            TREAT(T AS [MileLioModel.Pedido]).IDDireccion AS [Pedido.ID_Direccion_Envio], 
            TREAT(T AS [MileLioModel.Pedido]).IDProveedor AS [Pedido.ID_Proveedor], 
            TREAT(T AS [MileLioModel.Pedido]).MailNotificaciones AS [Pedido.Mail_Notificaciones], 
            TREAT(T AS [MileLioModel.Pedido]).CreadoEnDestino AS [Pedido.Creado_En_Destino], 
            TREAT(T AS [MileLioModel.Pedido]).IDTemporada AS [Pedido.ID_Temporada], 
            TREAT(T AS [MileLioModel.Pedido]).NroPedidoExterno AS [Pedido.Nro_Pedido_Externo], 
            TREAT(T AS [MileLioModel.Pedido]).IDDepositoOrigen AS [Pedido.ID_Deposito_Origen], 
            TREAT(T AS [MileLioModel.Pedido]).IDDepositoDestino AS [Pedido.ID_Deposito_Destino], 
            TREAT(T AS [MileLioModel.Pedido]).IDUsuarioPicking AS [Pedido.ID_Usuario_Picking], 
            TREAT(T AS [MileLioModel.Pedido]).Mensaje_en_Factura AS [Pedido.Mensaje_en_Factura], 
            TREAT(T AS [MileLioModel.Pedido]).IDTerminoPago AS [Pedido.ID_TERMINO_PAGO], 
            TREAT(T AS [MileLioModel.Pedido]).IDTipoDocumentoFactura AS [Pedido.ID_TIPO_DOCUMENTO_FACTURA], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
        WHERE T IS OF (ONLY [MileLioModel.Pedido])
    ) AS T1");
        }
        
        /// <summary>
        /// Produces Factura rows for entities whose type is exactly MileLioModel.Factura. It
        /// carries the largest set of subtype columns in these views, and they are joined to
        /// Documento through IDDocumento.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView44()
        {
            // The 67 constructor arguments are matched to the store Factura type by position
            // alone. A missing, extra or reordered argument shifts every following value into the
            // wrong column. Many conceptual names are renamed into their columns: IDValeVendido
            // becomes ID_Vale, IDCajero becomes ID_Usuario_Cajero, TotalNeto becomes
            // Total_Neto_Sin_IVA, and FactorPuntosGeneradosPromociones becomes
            // Factor_Puntos_Generados. Column names are kept exactly as the store type spells
            // them, and the mapping depends on that spelling. Factura also has its own
            // ActiveForReplication, written to this table's ACTIVE_FOR_REPLICATION column. That
            // column is separate from the Documento column of the same name filled in GetView40.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura", 
				
				@"
    SELECT VALUE -- Constructing Factura
        [MileLioModel.Store.Factura](T1.[Factura.ID_Documento], T1.[Factura.ID_Sucursal_Factura], T1.Factura_Monto, T1.[Factura.Total_Impuestos], T1.[Factura.Total_Descuentos], T1.[Factura.Total_Descuentos_Sin_Iva], T1.[Factura.Total_Final_Iva_Incl], T1.Factura_Redondeo, T1.Factura_Recargo, T1.Factura_Descuento, T1.[Factura.Dto_Promo_Reglas], T1.[Factura.Ptaje_Dto_Total], T1.Factura_Extornada, T1.[Factura.Ingreso_Manual], T1.[Factura.Num_Reg_Impositivo], T1.[Factura.Empresa_Cliente], T1.Factura_Mensaje, T1.Factura_Observaciones, T1.Factura_Suspendida, T1.[Factura.Cometarios_Pendiente], T1.[Factura.Teimpo_Operativo], T1.Factura_Tipo, T1.[Factura.Fecha_Vencimiento], T1.[Factura.ID_Usuario_Cajero], T1.[Factura.ID_Usuario_Vendedor], T1.[Factura.ID_Envio_Venta], T1.[Factura.ID_Cliente], T1.[Factura.ID_Pedido], T1.[Factura.ID_Lista_Precio], T1.[Factura.ID_Vale], T1.[Factura.ID_Vale_AutoGen], T1.[Factura.ID_Fidelizacion_Cliente], T1.[Factura.ID_Factura_Anulacion], T1.[Factura.Valor_Cotizacion], T1.[Factura.ID_ARQUEO_APERTURA], T1.[Factura.Total_Neto_Sin_IVA], T1.Factura_Direccion, T1.[Factura.Serie_Factura_Anulacion], T1.[Factura.Numero_Factura_Anulacion], T1.[Factura.Total_Dto_Usuario_SIN_IVA], T1.[Factura.Total_Dto_Promo_Financieras_IVA_INC], T1.[Factura.Total_Dto_Promo_Reglas_SIN_IVA], T1.[Factura.Total_Dto_Promo_Reglas_IVA_inc], T1.[Factura.Factor_Puntos_Generados], T1.[Factura.Comision_Vendedor], T1.[Factura.Comision_Vendedor_Color], T1.[Factura.ID_Usr_Dto_Auditado], T1.[Factura.Codigo_Descuento], T1.[Factura.ACTIVE_FOR_REPLICATION], T1.[Factura.ID_Tipo_Empleado_Vendedor], T1.[Factura.ID_Recalculo_Comision], T1.[Factura.Importe_Pendiente], T1.[Factura.MOTIVO_NO_REGISTRO_CLIENTE], T1.[Factura.EXPO_MOD_VTA], T1.[Factura.EXPO_VIA_TRANSPORTE], T1.[Factura.EXPO_CLAUSULA_VTA], T1.[Factura.Cotizacion_USD], T1.[Factura.Total_Dto_Puntos_IVA_INC], T1.[Factura.ID_Sucursal_Venta], T1.[Factura.ID_CANAL_VENTA], T1.[Factura.Intervencion_Interfaz], T1.[Factura.PERIODO_FACTURACION], T1.[Factura.Web_Origen], T1.[Factura.Numero_Orden_Web], T1.[Factura.Id_Cliente_Registro_QR])
    FROM (
        SELECT 
            T.IDDocumento AS [Factura.ID_Documento], 
            TREAT(T AS [MileLioModel.Factura]).IDSucursalFactura AS [Factura.ID_Sucursal_Factura], 
            TREAT(T AS [MileLioModel.Factura]).Monto AS Factura_Monto, 
            TREAT(T AS [MileLioModel.Factura]).TotalImpuestos AS [Factura.Total_Impuestos], 
            TREAT(T AS [MileLioModel.Factura]).TotalDescuentos AS [Factura.Total_Descuentos], 
            TREAT(T AS [MileLioModel.Factura]).TotalDescuentosSinIVA AS [Factura.Total_Descuentos_Sin_Iva], 
            TREAT(T AS [MileLioModel.Factura]).TotalFinalIVAIncl AS [Factura.Total_Final_Iva_Incl], 
            TREAT(T AS [MileLioModel.Factura]).Redondeo AS Factura_Redondeo, 
            TREAT(T AS [MileLioModel.Factura]).Recargo AS Factura_Recargo, 
            TREAT(T AS [MileLioModel.Factura]).Descuento AS Factura_Descuento, 
            TREAT(T AS [MileLioModel.Factura]).DescuentoPromoReglas AS [Factura.Dto_Promo_Reglas], 
            TREAT(T AS [MileLioModel.Factura]).DescuentoTotalPorcentaje AS [Factura.Ptaje_Dto_Total], 
            TREAT(T AS [MileLioModel.Factura]).Extornada AS Factura_Extornada, 
            TREAT(T AS [MileLioModel.Factura]).IngresoManual AS [Factura.Ingreso_Manual], 
            TREAT(T AS [MileLioModel.Factura]).NumRegImpositivo AS [Factura.Num_Reg_Impositivo], 
            TREAT(T AS [MileLioModel.Factura]).EmpresaCliente AS [Factura.Empresa_Cliente], 
            TREAT(T AS [MileLioModel.Factura]).Mensaje AS Factura_Mensaje, 
            TREAT(T AS [MileLioModel.Factura]).Observaciones AS Factura_Observaciones, 
            TREAT(T AS [MileLioModel.Factura]).Suspendida AS Factura_Suspendida, 
            TREAT(T AS [MileLioModel.Factura]).CometariosPendiente AS [Factura.Cometarios_Pendiente], 
            TREAT(T AS [MileLioModel.Factura]).TeimpoOperativo AS [Factura.Teimpo_Operativo], 
            TREAT(T AS [MileLioModel.Factura]).tTipo AS Factura_Tipo, 
            TREAT(T AS [MileLioModel.Factura]).FechaVencimiento AS [Factura.Fecha_Vencimiento], 
            TREAT(T AS [MileLioModel.Factura]).IDCajero AS [Factura.ID_Usuario_Cajero], 
            TREAT(T AS [MileLioModel.Factura]).IDVendedor AS [Factura.ID_Usuario_Vendedor], 
            TREAT(T AS [MileLioModel.Factura]).IDEnvioVenta AS [Factura.ID_Envio_Venta], 
            TREAT(T AS [MileLioModel.Factura]).IDCliente AS [Factura.ID_Cliente], 
            TREAT(T AS [MileLioModel.Factura]).IDPedido AS [Factura.ID_Pedido], 
            TREAT(T AS [MileLioModel.Factura]).IDListaPrecio AS [Factura.ID_Lista_Precio], 
            TREAT(T AS [MileLioModel.Factura]).IDValeVendido AS [Factura.ID_Vale], 
            TREAT(T AS [MileLioModel.Factura]).IDValeAutoGenerado AS [Factura.ID_Vale_AutoGen], 
            TREAT(T AS [MileLioModel.Factura]).IDFidelizacionCliente AS [Factura.ID_Fidelizacion_Cliente], 
            TREAT(T AS [MileLioModel.Factura]).IDFacturaAnulacion AS [Factura.ID_Factura_Anulacion], 
            TREAT(T AS [MileLioModel.Factura]).ValorCotizacion AS [Factura.Valor_Cotizacion], 
            TREAT(T AS [MileLioModel.Factura]).IDArqueoApertura AS [Factura.ID_ARQUEO_APERTURA], 
            TREAT(T AS [MileLioModel.Factura]).TotalNeto AS [Factura.Total_Neto_Sin_IVA], 
            TREAT(T AS [MileLioModel.Factura]).Direccion AS Factura_Direccion, 
            TREAT(T AS [MileLioModel.Factura]).SerieFacturaAnulacion AS [Factura.Serie_Factura_Anulacion], 
            TREAT(T AS [MileLioModel.Factura]).NumeroFacturaAnulacion AS [Factura.Numero_Factura_Anulacion], 
            TREAT(T AS [MileLioModel.Factura]).DescuentoTotalUsuarioSinIVA AS [Factura.Total_Dto_Usuario_SIN_IVA], 
            TREAT(T AS [MileLioModel.Factura]).DescuentoTotalPromoFinancierasIVAInc AS [Factura.Total_Dto_Promo_Financieras_IVA_INC], 
            TREAT(T AS [MileLioModel.Factura]).DescuentoTotalPromoReglasSinIVA AS [Factura.Total_Dto_Promo_Reglas_SIN_IVA], 
            TREAT(T AS [MileLioModel.Factura]).DescuentoTotalPromoReglasIVAInc AS [Factura.Total_Dto_Promo_Reglas_IVA_inc], 
            TREAT(T AS [MileLioModel.Factura]).FactorPuntosGeneradosPromociones AS [Factura.Factor_Puntos_Generados], 
            TREAT(T AS [MileLioModel.Factura]).ComisionVendedor AS [Factura.Comision_Vendedor], 
            TREAT(T AS [MileLioModel.Factura]).ComisionVendedorColor AS [Factura.Comision_Vendedor_Color], 
            TREAT(T AS [MileLioModel.Factura]).IDUsuarioDtoAuditado AS [Factura.ID_Usr_Dto_Auditado], 
            TREAT(T AS [MileLioModel.Factura]).CodigoDescuento AS [Factura.Codigo_Descuento], 
            TREAT(T AS [MileLioModel.Factura]).ActiveForReplication AS [Factura.ACTIVE_FOR_REPLICATION], 
            TREAT(T AS [MileLioModel.Factura]).IDTipoEmpleadoVendedor AS [Factura.ID_Tipo_Empleado_Vendedor], 
            TREAT(T AS [MileLioModel.Factura]).IDRecalculoComision AS [Factura.ID_Recalculo_Comision], 
            TREAT(T AS [MileLioModel.Factura]).ImportePendiente AS [Factura.Importe_Pendiente], 
            TREAT(T AS [MileLioModel.Factura]).tMotivoNoRegistroCliente AS [Factura.MOTIVO_NO_REGISTRO_CLIENTE], 
            TREAT(T AS [MileLioModel.Factura]).ExpoModoVenta AS [Factura.EXPO_MOD_VTA], 
            TREAT(T AS [MileLioModel.Factura]).ExpoViaTransporte AS [Factura.EXPO_VIA_TRANSPORTE], 
            TREAT(T AS [MileLioModel.Factura]).ExpoClausulaVenta AS [Factura.EXPO_CLAUSULA_VTA], 
            TREAT(T AS [MileLioModel.Factura]).CotizacionUSD AS [Factura.Cotizacion_USD], 
            TREAT(T AS [MileLioModel.Factura]).DescuentoTotalPuntosIVAInc AS [Factura.Total_Dto_Puntos_IVA_INC], 
            TREAT(T AS [MileLioModel.Factura]).IDSucursalVenta AS [Factura.ID_Sucursal_Venta], 
            TREAT(T AS [MileLioModel.Factura]).IDCanalVenta AS [Factura.ID_CANAL_VENTA], 
            TREAT(T AS [MileLioModel.Factura]).IntervencionInterfaz AS [Factura.Intervencion_Interfaz], 
            TREAT(T AS [MileLioModel.Factura]).PeriodoFacturacion AS [Factura.PERIODO_FACTURACION], 
            TREAT(T AS [MileLioModel.Factura]).WebOrigen AS [Factura.Web_Origen], 
            TREAT(T AS [MileLioModel.Factura]).NumeroOrdenWeb AS [Factura.Numero_Orden_Web], 
            TREAT(T AS [MileLioModel.Factura]).IDClienteRegistroQR AS [Factura.Id_Cliente_Registro_QR], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
        WHERE T IS OF (ONLY [MileLioModel.Factura])
    ) AS T1");
        }
    }
}
