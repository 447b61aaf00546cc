/*
 * Supplies query views that tell an Entity Framework container how to build each entity set from
 * its store table. Each private method returns one pair: the key names an entity set in the
 * MileLioEntities container, and the value is an Entity SQL query over one table in
 * MileLioModelStoreContainer. Every query works in two stages. An inner SELECT renames the table's
 * columns to TypeName_Property aliases. An outer SELECT VALUE then passes those aliases, by
 * position, to the entity type's constructor. The methods read no fields, so the order in which
 * they are called does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps SaldosCalculadosSet to SaldosCalculado entities read from SALDOS_CALCULADOS. The
        /// constructor arguments are positional, so their order must follow the property order the
        /// conceptual type declares. Swapping two aliases of the same store type, such as Dato1 and
        /// Dato2, could load each value into the other property rather than fail.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView472()
        {
            // The key must match the container-qualified entity set name exactly. The verbatim
            // literal keeps its line breaks and indentation, which Entity SQL treats as
            // whitespace. The text after -- on the first query line is an Entity SQL comment and
            // does not change the result.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SaldosCalculadosSet", @"
    SELECT VALUE -- Constructing SaldosCalculadosSet
        [MileLioModel.SaldosCalculado](T1.SaldosCalculado_IDSaldoCalculado, T1.SaldosCalculado_IDCliente, T1.SaldosCalculado_IDMoneda, T1.SaldosCalculado_IDEmpresa, T1.SaldosCalculado_FechaCalculo, T1.SaldosCalculado_DEUDA, T1.SaldosCalculado_UsrCreacion, T1.SaldosCalculado_FechaCreacion, T1.SaldosCalculado_UsrModificacion, T1.SaldosCalculado_FechaModificacion, T1.SaldosCalculado_RowVersion, T1.SaldosCalculado_Dato1, T1.SaldosCalculado_Dato2, T1.SaldosCalculado_Dato3, T1.SaldosCalculado_Dato4, T1.SaldosCalculado_Dato5, T1.SaldosCalculado_Dato6)
    FROM (
        SELECT 
            T.ID_SALDOS_CALCULADOS AS SaldosCalculado_IDSaldoCalculado, 
            T.ID_CLIENTE AS SaldosCalculado_IDCliente, 
            T.ID_MONEDA AS SaldosCalculado_IDMoneda, 
            T.ID_EMPRESA AS SaldosCalculado_IDEmpresa, 
            T.FECHA_CALCULO AS SaldosCalculado_FechaCalculo, 
            T.DEUDA AS SaldosCalculado_DEUDA, 
            T.Usr_Creacion AS SaldosCalculado_UsrCreacion, 
            T.Fecha_Creacion AS SaldosCalculado_FechaCreacion, 
            T.Usr_Modificacion AS SaldosCalculado_UsrModificacion, 
            T.Fecha_Modificacion AS SaldosCalculado_FechaModificacion, 
            T.Row_Version AS SaldosCalculado_RowVersion, 
            T.Dato1 AS SaldosCalculado_Dato1, 
            T.Dato2 AS SaldosCalculado_Dato2, 
            T.Dato3 AS SaldosCalculado_Dato3, 
            T.Dato4 AS SaldosCalculado_Dato4, 
            T.Dato5 AS SaldosCalculado_Dato5, 
            T.Dato6 AS SaldosCalculado_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.SALDOS_CALCULADOS AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps MovimientoFidelizacionSet from MOVIMIENTO_FIDELIZACION, passing 23 values to the
        /// MovimientoFidelizacion constructor. The last two, IDDocumento and tTipoMovimiento, come
        /// after the audit and Dato columns, so the order is not simply audit columns last. A new
        /// property must be placed where the type's property order puts it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView473()
        {
            // The capacity 2702 is only an initial buffer size. If the appended text is longer,
            // the builder grows; if it is shorter, the spare space goes unused. Editing the query
            // therefore never truncates it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2702);
            // A single Append fills the builder, so ToString yields exactly this literal. This is
            // the same text the methods that return a literal directly would produce.
            builder.Append(@"
    SELECT VALUE -- Constructing MovimientoFidelizacionSet
        [MileLioModel.MovimientoFidelizacion](T1.MovimientoFidelizacion_IDMovimientoFidelizacion, T1.MovimientoFidelizacion_IDCliente, T1.MovimientoFidelizacion_IDFidelizacionCliente, T1.MovimientoFidelizacion_Fecha, T1.MovimientoFidelizacion_Puntos, T1.MovimientoFidelizacion_IDEmpresa, T1.MovimientoFidelizacion_IDSucursal, T1.MovimientoFidelizacion_ImporteConversion, T1.MovimientoFidelizacion_IDMonedaConversion, T1.MovimientoFidelizacion_Observaciones, T1.MovimientoFidelizacion_UsrCreacion, T1.MovimientoFidelizacion_FechaCreacion, T1.MovimientoFidelizacion_UsrModificacion, T1.MovimientoFidelizacion_FechaModificacion, T1.MovimientoFidelizacion_RowVersion, T1.MovimientoFidelizacion_Dato1, T1.MovimientoFidelizacion_Dato2, T1.MovimientoFidelizacion_Dato3, T1.MovimientoFidelizacion_Dato4, T1.MovimientoFidelizacion_Dato5, T1.MovimientoFidelizacion_Dato6, T1.MovimientoFidelizacion_IDDocumento, T1.MovimientoFidelizacion_tTipoMovimiento)
    FROM (
        SELECT 
            T.ID_MOVIMIENTO_FIDELIZACION AS MovimientoFidelizacion_IDMovimientoFidelizacion, 
            T.ID_CLIENTE AS MovimientoFidelizacion_IDCliente, 
            T.ID_Fidelizacion_Cliente AS MovimientoFidelizacion_IDFidelizacionCliente, 
            T.FECHA AS MovimientoFidelizacion_Fecha, 
            T.PUNTOS AS MovimientoFidelizacion_Puntos, 
            T.ID_EMPRESA AS MovimientoFidelizacion_IDEmpresa, 
            T.ID_SUCURSAL AS MovimientoFidelizacion_IDSucursal, 
            T.IMPORTE_CONVERSION AS MovimientoFidelizacion_ImporteConversion, 
            T.ID_MONEDA_CONVERSION AS MovimientoFidelizacion_IDMonedaConversion, 
            T.OBSERVACIONES AS MovimientoFidelizacion_Observaciones, 
            T.Usr_Creacion AS MovimientoFidelizacion_UsrCreacion, 
            T.Fecha_Creacion AS MovimientoFidelizacion_FechaCreacion, 
            T.Usr_Modificacion AS MovimientoFidelizacion_UsrModificacion, 
            T.Fecha_Modificacion AS MovimientoFidelizacion_FechaModificacion, 
            T.Row_Version AS MovimientoFidelizacion_RowVersion, 
            T.Dato1 AS MovimientoFidelizacion_Dato1, 
            T.Dato2 AS MovimientoFidelizacion_Dato2, 
            T.Dato3 AS MovimientoFidelizacion_Dato3, 
            T.Dato4 AS MovimientoFidelizacion_Dato4, 
            T.Dato5 AS MovimientoFidelizacion_Dato5, 
            T.Dato6 AS MovimientoFidelizacion_Dato6, 
            T.ID_DOCUMENTO AS MovimientoFidelizacion_IDDocumento, 
            T.Tipo_Movimiento AS MovimientoFidelizacion_tTipoMovimiento, 
            True AS _from0
        FROM MileLioModelStoreContainer.MOVIMIENTO_FIDELIZACION AS T
    ) AS T1");
            // The key is paired with the builder's text only after the Append, so the pair carries
            // the complete query.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MovimientoFidelizacionSet", builder.ToString());
        }
        /// <summary>
        /// Maps ProductoImagenesSet from Producto_Imagen. The store column names mix case styles
        /// (ID_Producto, ID_CATEGORIA_VARIANTE), and the inner SELECT spells them as the store
        /// model does. The aliases stay in ProductoImagen_Property form, so renaming a store column
        /// changes only its T. reference, not the outer constructor list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView474()
        {
            // Example: a Producto_Imagen row's Nro_Imagen leaves the inner query as
            // ProductoImagen_NroImagen. It becomes the third constructor argument, after
            // IDProducto and IDImagen.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ProductoImagenesSet", @"
    SELECT VALUE -- Constructing ProductoImagenesSet
        [MileLioModel.ProductoImagen](T1.ProductoImagen_IDProducto, T1.ProductoImagen_IDImagen, T1.ProductoImagen_NroImagen, T1.ProductoImagen_IDCategoriaVariante, T1.ProductoImagen_UsrCreacion, T1.ProductoImagen_FechaCreacion, T1.ProductoImagen_UsrModificacion, T1.ProductoImagen_FechaModificacion, T1.ProductoImagen_RowVersion, T1.ProductoImagen_Dato1, T1.ProductoImagen_Dato2, T1.ProductoImagen_Dato3, T1.ProductoImagen_Dato4, T1.ProductoImagen_Dato5, T1.ProductoImagen_Dato6)
    FROM (
        SELECT 
            T.ID_Producto AS ProductoImagen_IDProducto, 
            T.ID_Imagen AS ProductoImagen_IDImagen, 
            T.Nro_Imagen AS ProductoImagen_NroImagen, 
            T.ID_CATEGORIA_VARIANTE AS ProductoImagen_IDCategoriaVariante, 
            T.Usr_Creacion AS ProductoImagen_UsrCreacion, 
            T.Fecha_Creacion AS ProductoImagen_FechaCreacion, 
            T.Usr_Modificacion AS ProductoImagen_UsrModificacion, 
            T.Fecha_Modificacion AS ProductoImagen_FechaModificacion, 
            T.Row_Version AS ProductoImagen_RowVersion, 
            T.Dato1 AS ProductoImagen_Dato1, 
            T.Dato2 AS ProductoImagen_Dato2, 
            T.Dato3 AS ProductoImagen_Dato3, 
            T.Dato4 AS ProductoImagen_Dato4, 
            T.Dato5 AS ProductoImagen_Dato5, 
            T.Dato6 AS ProductoImagen_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Producto_Imagen AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps CanalesVentaSet to CanalVenta from CANAL_VENTA with 13 arguments. These are the id
        /// and NOMBRE, then the five audit columns (creation and modification user and date,
        /// RowVersion) and the six Dato columns. Every view here except PrioridadesOMSSet carries
        /// those audit and Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView475()
        {
            // The set name is plural and the type name singular, so the key uses CanalesVentaSet
            // while the constructor and aliases use CanalVenta. Putting the type name in the key
            // would no longer match the container's entity set name.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CanalesVentaSet", @"
    SELECT VALUE -- Constructing CanalesVentaSet
        [MileLioModel.CanalVenta](T1.CanalVenta_IDCanalVenta, T1.CanalVenta_Nombre, T1.CanalVenta_UsrCreacion, T1.CanalVenta_FechaCreacion, T1.CanalVenta_UsrModificacion, T1.CanalVenta_FechaModificacion, T1.CanalVenta_RowVersion, T1.CanalVenta_Dato1, T1.CanalVenta_Dato2, T1.CanalVenta_Dato3, T1.CanalVenta_Dato4, T1.CanalVenta_Dato5, T1.CanalVenta_Dato6)
    FROM (
        SELECT 
            T.ID_CANAL_VENTA AS CanalVenta_IDCanalVenta, 
            T.NOMBRE AS CanalVenta_Nombre, 
            T.Usr_Creacion AS CanalVenta_UsrCreacion, 
            T.Fecha_Creacion AS CanalVenta_FechaCreacion, 
            T.Usr_Modificacion AS CanalVenta_UsrModificacion, 
            T.Fecha_Modificacion AS CanalVenta_FechaModificacion, 
            T.Row_Version AS CanalVenta_RowVersion, 
            T.Dato1 AS CanalVenta_Dato1, 
            T.Dato2 AS CanalVenta_Dato2, 
            T.Dato3 AS CanalVenta_Dato3, 
            T.Dato4 AS CanalVenta_Dato4, 
            T.Dato5 AS CanalVenta_Dato5, 
            T.Dato6 AS CanalVenta_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.CANAL_VENTA AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps ChequesRecibidosSet from Cheque_Recibido with 24 arguments. These are the seven
        /// cheque fields, the links to invoice, receipt, purchase invoice and cash movement, the
        /// deposit date and comments, then the audit and Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView476()
        {
            // As in the other builder-based views, 2475 is an initial capacity hint only and
            // places no limit on the query length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2475);
            // Each inner alias is the type name, an underscore and the property name; for example,
            // Cheque_ID_Banco becomes ChequeRecibido_ChequeIDBanco. The outer list reads
            // T1.ChequeRecibido_ChequeIDBanco, so an alias changed in one place must change in the
            // other, or the outer reference no longer resolves.
            builder.Append(@"
    SELECT VALUE -- Constructing ChequesRecibidosSet
        [MileLioModel.ChequeRecibido](T1.ChequeRecibido_IDChequeRecibido, T1.ChequeRecibido_ChequeTitular, T1.ChequeRecibido_ChequeNumero, T1.ChequeRecibido_ChequeSerie, T1.ChequeRecibido_ChequeIDBanco, T1.ChequeRecibido_ChequeFecha, T1.ChequeRecibido_ChequeCodigoAutorizacion, T1.ChequeRecibido_IDFacturaMedioPago, T1.ChequeRecibido_IDReciboMedioPago, T1.ChequeRecibido_FechaDeposito, T1.ChequeRecibido_IDFacturaCompra, T1.ChequeRecibido_IDMovimientoCaja, T1.ChequeRecibido_Comentarios, T1.ChequeRecibido_UsrCreacion, T1.ChequeRecibido_FechaCreacion, T1.ChequeRecibido_UsrModificacion, T1.ChequeRecibido_FechaModificacion, T1.ChequeRecibido_RowVersion, T1.ChequeRecibido_Dato1, T1.ChequeRecibido_Dato2, T1.ChequeRecibido_Dato3, T1.ChequeRecibido_Dato4, T1.ChequeRecibido_Dato5, T1.ChequeRecibido_Dato6)
    FROM (
        SELECT 
            T.ID_Cheque_Recibido AS ChequeRecibido_IDChequeRecibido, 
            T.Cheque_Titular AS ChequeRecibido_ChequeTitular, 
            T.Cheque_Numero AS ChequeRecibido_ChequeNumero, 
            T.Cheque_Serie AS ChequeRecibido_ChequeSerie, 
            T.Cheque_ID_Banco AS ChequeRecibido_ChequeIDBanco, 
            T.Cheque_Fecha AS ChequeRecibido_ChequeFecha, 
            T.Cheque_Codigo_Autorizacion AS ChequeRecibido_ChequeCodigoAutorizacion, 
            T.ID_FACTURA_MEDIO_PAGO AS ChequeRecibido_IDFacturaMedioPago, 
            T.ID_RECIBO_MEDIO_PAGO AS ChequeRecibido_IDReciboMedioPago, 
            T.Fecha_Deposito AS ChequeRecibido_FechaDeposito, 
            T.ID_Factura_Compra AS ChequeRecibido_IDFacturaCompra, 
            T.ID_Movimiento_Caja AS ChequeRecibido_IDMovimientoCaja, 
            T.Comentarios AS ChequeRecibido_Comentarios, 
            T.Usr_Creacion AS ChequeRecibido_UsrCreacion, 
            T.Fecha_Creacion AS ChequeRecibido_FechaCreacion, 
            T.Usr_Modificacion AS ChequeRecibido_UsrModificacion, 
            T.Fecha_Modificacion AS ChequeRecibido_FechaModificacion, 
            T.Row_Version AS ChequeRecibido_RowVersion, 
            T.Dato1 AS ChequeRecibido_Dato1, 
            T.Dato2 AS ChequeRecibido_Dato2, 
            T.Dato3 AS ChequeRecibido_Dato3, 
            T.Dato4 AS ChequeRecibido_Dato4, 
            T.Dato5 AS ChequeRecibido_Dato5, 
            T.Dato6 AS ChequeRecibido_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Cheque_Recibido AS T
    ) AS T1");
            // Pairs the set name with the finished text once the single Append has run.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ChequesRecibidosSet", builder.ToString());
        }
        /// <summary>
        /// Maps EmpleadoLimitesUGSet from EMPLEADO_LIMITES_UG with 18 arguments. Here the set name
        /// and the type name share the stem EmpleadoLimitesUG instead of the plural/singular pair
        /// the other views use. The monthly limits and remaining amounts are read as stored; the
        /// query computes nothing from them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView477()
        {
            // Example trace: Monto_Restante_Mes is read from T and renamed
            // EmpleadoLimitesUG_MontoRestanteMes. It is passed as the sixth argument, after
            // IDEmpleadoLimitesUG, IDEmpleado, IDUnidadGestion, LimiteMesMonto and
            // LimiteMesUnidades.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.EmpleadoLimitesUGSet", @"
    SELECT VALUE -- Constructing EmpleadoLimitesUGSet
        [MileLioModel.EmpleadoLimitesUG](T1.EmpleadoLimitesUG_IDEmpleadoLimitesUG, T1.EmpleadoLimitesUG_IDEmpleado, T1.EmpleadoLimitesUG_IDUnidadGestion, T1.EmpleadoLimitesUG_LimiteMesMonto, T1.EmpleadoLimitesUG_LimiteMesUnidades, T1.EmpleadoLimitesUG_MontoRestanteMes, T1.EmpleadoLimitesUG_UnidadesRestantesMes, T1.EmpleadoLimitesUG_UsrCreacion, T1.EmpleadoLimitesUG_FechaCreacion, T1.EmpleadoLimitesUG_UsrModificacion, T1.EmpleadoLimitesUG_FechaModificacion, T1.EmpleadoLimitesUG_RowVersion, T1.EmpleadoLimitesUG_Dato1, T1.EmpleadoLimitesUG_Dato2, T1.EmpleadoLimitesUG_Dato3, T1.EmpleadoLimitesUG_Dato4, T1.EmpleadoLimitesUG_Dato5, T1.EmpleadoLimitesUG_Dato6)
    FROM (
        SELECT 
            T.ID_EMPLEADO_LIMITES_UG AS EmpleadoLimitesUG_IDEmpleadoLimitesUG, 
            T.ID_EMPLEADO AS EmpleadoLimitesUG_IDEmpleado, 
            T.ID_UNIDAD_GESTION AS EmpleadoLimitesUG_IDUnidadGestion, 
            T.Limite_Mes_Monto AS EmpleadoLimitesUG_LimiteMesMonto, 
            T.Limite_Mes_Unidades AS EmpleadoLimitesUG_LimiteMesUnidades, 
            T.Monto_Restante_Mes AS EmpleadoLimitesUG_MontoRestanteMes, 
            T.Unidades_Restantes_Mes AS EmpleadoLimitesUG_UnidadesRestantesMes, 
            T.Usr_Creacion AS EmpleadoLimitesUG_UsrCreacion, 
            T.Fecha_Creacion AS EmpleadoLimitesUG_FechaCreacion, 
            T.Usr_Modificacion AS EmpleadoLimitesUG_UsrModificacion, 
            T.Fecha_Modificacion AS EmpleadoLimitesUG_FechaModificacion, 
            T.Row_Version AS EmpleadoLimitesUG_RowVersion, 
            T.Dato1 AS EmpleadoLimitesUG_Dato1, 
            T.Dato2 AS EmpleadoLimitesUG_Dato2, 
            T.Dato3 AS EmpleadoLimitesUG_Dato3, 
            T.Dato4 AS EmpleadoLimitesUG_Dato4, 
            T.Dato5 AS EmpleadoLimitesUG_Dato5, 
            T.Dato6 AS EmpleadoLimitesUG_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.EMPLEADO_LIMITES_UG AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps OrdenWebSet from Orden_Web with 25 arguments. eCommerceOrderID and WebOrigen come
        /// after the Dato columns, as IDDocumento does in the MovimientoFidelizacion view, so their
        /// position must be kept when the type changes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView478()
        {
            // 2180 is an initial capacity hint for the single Append below; a longer query only
            // makes the builder grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2180);
            // The query has no WHERE clause, so every Orden_Web row becomes an OrdenWeb entity
            // whatever its Estado or Facturado value. Any filtering has to come from queries made
            // against the set.
            builder.Append(@"
    SELECT VALUE -- Constructing OrdenWebSet
        [MileLioModel.OrdenWeb](T1.OrdenWeb_IDOrdenWeb, T1.OrdenWeb_IDSucursalRetiro, T1.OrdenWeb_IDSucursalFacturacion, T1.OrdenWeb_IDFactura, T1.OrdenWeb_IDRemitoFinal, T1.OrdenWeb_TipoPickup, T1.OrdenWeb_Facturado, T1.OrdenWeb_Estado, T1.OrdenWeb_NumeroTracking, T1.OrdenWeb_PersonaPickup, T1.OrdenWeb_Observacion, T1.OrdenWeb_AutomaticamenteProcesada, T1.OrdenWeb_UsrCreacion, T1.OrdenWeb_FechaCreacion, T1.OrdenWeb_UsrModificacion, T1.OrdenWeb_FechaModificacion, T1.OrdenWeb_RowVersion, T1.OrdenWeb_Dato1, T1.OrdenWeb_Dato2, T1.OrdenWeb_Dato3, T1.OrdenWeb_Dato4, T1.OrdenWeb_Dato5, T1.OrdenWeb_Dato6, T1.OrdenWeb_eCommerceOrderID, T1.OrdenWeb_WebOrigen)
    FROM (
        SELECT 
            T.ID_Orden_Web AS OrdenWeb_IDOrdenWeb, 
            T.ID_Sucursal_Retiro AS OrdenWeb_IDSucursalRetiro, 
            T.ID_Sucursal_Facturacion AS OrdenWeb_IDSucursalFacturacion, 
            T.ID_Factura AS OrdenWeb_IDFactura, 
            T.ID_Remito_Final AS OrdenWeb_IDRemitoFinal, 
            T.Tipo_Pickup AS OrdenWeb_TipoPickup, 
            T.Facturado AS OrdenWeb_Facturado, 
            T.Estado AS OrdenWeb_Estado, 
            T.Numero_Tracking AS OrdenWeb_NumeroTracking, 
            T.Persona_Pickup AS OrdenWeb_PersonaPickup, 
            T.Observacion AS OrdenWeb_Observacion, 
            T.Automaticamente_Procesada AS OrdenWeb_AutomaticamenteProcesada, 
            T.Usr_Creacion AS OrdenWeb_UsrCreacion, 
            T.Fecha_Creacion AS OrdenWeb_FechaCreacion, 
            T.Usr_Modificacion AS OrdenWeb_UsrModificacion, 
            T.Fecha_Modificacion AS OrdenWeb_FechaModificacion, 
            T.Row_Version AS OrdenWeb_RowVersion, 
            T.Dato1 AS OrdenWeb_Dato1, 
            T.Dato2 AS OrdenWeb_Dato2, 
            T.Dato3 AS OrdenWeb_Dato3, 
            T.Dato4 AS OrdenWeb_Dato4, 
            T.Dato5 AS OrdenWeb_Dato5, 
            T.Dato6 AS OrdenWeb_Dato6, 
            T.eCommerce_Order_ID AS OrdenWeb_eCommerceOrderID, 
            T.Web_Origen AS OrdenWeb_WebOrigen, 
            True AS _from0
        FROM MileLioModelStoreContainer.Orden_Web AS T
    ) AS T1");
            // The key names OrdenWebSet, the container-qualified set this query fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenWebSet", builder.ToString());
        }
        /// <summary>
        /// Maps OrdenWebLineaSet from Orden_Web_Linea. The ID_Orden_Web value is passed as a plain
        /// second constructor argument; the query performs no join to Orden_Web.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView479()
        {
            // 2147 is an initial capacity hint for the single Append below and does not cap the
            // query length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2147);
            // Example: Orden_Linea_Comentario is renamed OrdenWebLinea_OrdenLineaComentario and
            // becomes the eleventh constructor argument. The ten before it are the id, order, SKU,
            // origin branch, remito, Cantidad, DistanciaPickup, Reservado, RequiereAtencion and
            // Alertado.
            builder.Append(@"
    SELECT VALUE -- Constructing OrdenWebLineaSet
        [MileLioModel.OrdenWebLinea](T1.OrdenWebLinea_IDOrdenWebLinea, T1.OrdenWebLinea_IDOrdenWeb, T1.OrdenWebLinea_IDSKUEmpresa, T1.OrdenWebLinea_IDSucursalOrigen, T1.OrdenWebLinea_IDRemito, T1.OrdenWebLinea_Cantidad, T1.OrdenWebLinea_DistanciaPickup, T1.OrdenWebLinea_Reservado, T1.OrdenWebLinea_RequiereAtencion, T1.OrdenWebLinea_Alertado, T1.OrdenWebLinea_OrdenLineaComentario, T1.OrdenWebLinea_UsrCreacion, T1.OrdenWebLinea_FechaCreacion, T1.OrdenWebLinea_UsrModificacion, T1.OrdenWebLinea_FechaModificacion, T1.OrdenWebLinea_RowVersion, T1.OrdenWebLinea_Dato1, T1.OrdenWebLinea_Dato2, T1.OrdenWebLinea_Dato3, T1.OrdenWebLinea_Dato4, T1.OrdenWebLinea_Dato5, T1.OrdenWebLinea_Dato6)
    FROM (
        SELECT 
            T.ID_Orden_Web_Linea AS OrdenWebLinea_IDOrdenWebLinea, 
            T.ID_Orden_Web AS OrdenWebLinea_IDOrdenWeb, 
            T.ID_SKU_Empresa AS OrdenWebLinea_IDSKUEmpresa, 
            T.ID_Sucursal_Origen AS OrdenWebLinea_IDSucursalOrigen, 
            T.ID_Remito AS OrdenWebLinea_IDRemito, 
            T.Cantidad AS OrdenWebLinea_Cantidad, 
            T.Distancia_Pickup AS OrdenWebLinea_DistanciaPickup, 
            T.Reservado AS OrdenWebLinea_Reservado, 
            T.Requiere_Atencion AS OrdenWebLinea_RequiereAtencion, 
            T.Alertado AS OrdenWebLinea_Alertado, 
            T.Orden_Linea_Comentario AS OrdenWebLinea_OrdenLineaComentario, 
            T.Usr_Creacion AS OrdenWebLinea_UsrCreacion, 
            T.Fecha_Creacion AS OrdenWebLinea_FechaCreacion, 
            T.Usr_Modificacion AS OrdenWebLinea_UsrModificacion, 
            T.Fecha_Modificacion AS OrdenWebLinea_FechaModificacion, 
            T.Row_Version AS OrdenWebLinea_RowVersion, 
            T.Dato1 AS OrdenWebLinea_Dato1, 
            T.Dato2 AS OrdenWebLinea_Dato2, 
            T.Dato3 AS OrdenWebLinea_Dato3, 
            T.Dato4 AS OrdenWebLinea_Dato4, 
            T.Dato5 AS OrdenWebLinea_Dato5, 
            T.Dato6 AS OrdenWebLinea_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Orden_Web_Linea AS T
    ) AS T1");
            // Pairs OrdenWebLineaSet with the completed query text from the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenWebLineaSet", builder.ToString());
        }
        /// <summary>
        /// Maps PrioridadesOMSSet from Prioridades_OMS, the only view here without audit,
        /// RowVersion or Dato columns; its type takes two arguments. Example: a row's ID_Sucursal
        /// and Prioridad become the PrioridadesOMS constructor's first and second arguments, in
        /// that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView480()
        {
            // The query is short, so the literal is returned directly, as in the other views that
            // use no builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PrioridadesOMSSet", @"
    SELECT VALUE -- Constructing PrioridadesOMSSet
        [MileLioModel.PrioridadesOMS](T1.PrioridadesOMS_IDSucursal, T1.PrioridadesOMS_Prioridad)
    FROM (
        SELECT 
            T.ID_Sucursal AS PrioridadesOMS_IDSucursal, 
            T.Prioridad AS PrioridadesOMS_Prioridad, 
            True AS _from0
        FROM MileLioModelStoreContainer.Prioridades_OMS AS T
    ) AS T1");
        }
    }
}
