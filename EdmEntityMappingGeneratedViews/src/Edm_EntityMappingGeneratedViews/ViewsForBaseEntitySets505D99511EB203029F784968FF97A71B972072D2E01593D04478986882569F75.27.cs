/*
 * Supplies Entity SQL query views that tell the Entity Framework mapping layer how to build each
 * set in the MileLioEntities container from a table in MileLioModelStoreContainer. Each private
 * GetViewNNN method takes no input and returns a pair: the key is the qualified set name and the
 * value is the query text. No method reads shared state or calls another, so the order of calls
 * does not matter. The first six views read one table each and project its columns straight into
 * an entity type. The last six read link tables and turn their two key columns into entity
 * references, yielding association rows.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for MovimientoReservaSet. The text is assembled in a StringBuilder with
        /// a single Append, so the returned string matches what a direct literal would give.
        /// </summary>
        private KeyValuePair<string, string> GetView481()
        {
            // 2669 is only the builder's starting buffer size. Longer text makes the builder grow,
            // and shorter text leaves spare room, so this number never changes the returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2669);
            // The inner SELECT renames each Movimiento_Reserva column to an alias prefixed with
            // the entity name. The outer type constructor takes its arguments by position, so
            // their order must follow the MovimientoReserva property order; reordering them would
            // feed columns into the wrong properties. ID_Orden_Web_Linea becomes
            // [MovimientoReserva.IDOrden_WebLinea], which is bracketed because it contains a dot
            // and must be written the same way in the constructor. The constant _from0 column is
            // always True and is never passed to the constructor.
            builder.Append(@"
    SELECT VALUE -- Constructing MovimientoReservaSet
        [MileLioModel.MovimientoReserva](T1.MovimientoReserva_IDMovimientoReserva, T1.MovimientoReserva_Fecha, T1.MovimientoReserva_IDSKUEmpresa, T1.MovimientoReserva_Cantidad, T1.MovimientoReserva_IDSucursal, T1.MovimientoReserva_IDDeposito, T1.MovimientoReserva_Motivo, T1.MovimientoReserva_IDDocumento, T1.[MovimientoReserva.IDOrden_WebLinea], T1.MovimientoReserva_IDOrdenWeb, T1.MovimientoReserva_IDRemitoLinea, T1.MovimientoReserva_IDFacturaLinea, T1.MovimientoReserva_ReservaManual, T1.MovimientoReserva_IDVale, T1.MovimientoReserva_IDCliente, T1.MovimientoReserva_UsrCreacion, T1.MovimientoReserva_FechaCreacion, T1.MovimientoReserva_UsrModificacion, T1.MovimientoReserva_FechaModificacion, T1.MovimientoReserva_RowVersion, T1.MovimientoReserva_Dato1, T1.MovimientoReserva_Dato2, T1.MovimientoReserva_Dato3, T1.MovimientoReserva_Dato4, T1.MovimientoReserva_Dato5, T1.MovimientoReserva_Dato6)
    FROM (
        SELECT 
            T.ID_Movimiento_Reserva AS MovimientoReserva_IDMovimientoReserva, 
            T.Fecha AS MovimientoReserva_Fecha, 
            T.ID_SKU_Empresa AS MovimientoReserva_IDSKUEmpresa, 
            T.Cantidad AS MovimientoReserva_Cantidad, 
            T.ID_SUCURSAL AS MovimientoReserva_IDSucursal, 
            T.ID_DEPOSITO AS MovimientoReserva_IDDeposito, 
            T.Motivo AS MovimientoReserva_Motivo, 
            T.Id_Documento AS MovimientoReserva_IDDocumento, 
            T.ID_Orden_Web_Linea AS [MovimientoReserva.IDOrden_WebLinea], 
            T.ID_Orden_Web AS MovimientoReserva_IDOrdenWeb, 
            T.Id_Remito_Linea AS MovimientoReserva_IDRemitoLinea, 
            T.Id_Factura_Linea AS MovimientoReserva_IDFacturaLinea, 
            T.Reserva_Manual AS MovimientoReserva_ReservaManual, 
            T.Id_Vale AS MovimientoReserva_IDVale, 
            T.Id_Cliente AS MovimientoReserva_IDCliente, 
            T.Usr_Creacion AS MovimientoReserva_UsrCreacion, 
            T.Fecha_Creacion AS MovimientoReserva_FechaCreacion, 
            T.Usr_Modificacion AS MovimientoReserva_UsrModificacion, 
            T.Fecha_Modificacion AS MovimientoReserva_FechaModificacion, 
            T.Row_Version AS MovimientoReserva_RowVersion, 
            T.Dato1 AS MovimientoReserva_Dato1, 
            T.Dato2 AS MovimientoReserva_Dato2, 
            T.Dato3 AS MovimientoReserva_Dato3, 
            T.Dato4 AS MovimientoReserva_Dato4, 
            T.Dato5 AS MovimientoReserva_Dato5, 
            T.Dato6 AS MovimientoReserva_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Movimiento_Reserva AS T
    ) AS T1");
            // The key must match the set name declared in the MileLioEntities container, because
            // it is the only link between this query and its set. ToString reads the builder once,
            // after its single Append.
            return new KeyValuePair<string, string>(@"MileLioEntities.MovimientoReservaSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for ResumenStockActualDepositoSet as a direct literal, with no builder.
        /// Nine columns are mapped: three identifiers, five stock quantities and a modification
        /// date.
        /// </summary>
        private KeyValuePair<string, string> GetView482()
        {
            // The Sucursal column uses the dotted, bracketed alias
            // [ResumenStockActualDeposito.ID_Sucursal], while the other columns use underscore
            // aliases. Either form works as long as the constructor argument repeats the exact
            // alias. Renaming one side without the other breaks the query.
            return new KeyValuePair<string, string>(@"MileLioEntities.ResumenStockActualDepositoSet", @"
    SELECT VALUE -- Constructing ResumenStockActualDepositoSet
        [MileLioModel.ResumenStockActualDeposito](T1.ResumenStockActualDeposito_IDSKUEmpresa, T1.[ResumenStockActualDeposito.ID_Sucursal], T1.ResumenStockActualDeposito_IDDeposito, T1.ResumenStockActualDeposito_StockFisico, T1.ResumenStockActualDeposito_StockReservado, T1.ResumenStockActualDeposito_StockTransitoARecibir, T1.ResumenStockActualDeposito_StockPedidoARecibir, T1.ResumenStockActualDeposito_StockPedidoAEnviar, T1.ResumenStockActualDeposito_FechaModificacion)
    FROM (
        SELECT 
            T.ID_SKU_Empresa AS ResumenStockActualDeposito_IDSKUEmpresa, 
            T.ID_Sucursal AS [ResumenStockActualDeposito.ID_Sucursal], 
            T.ID_Deposito AS ResumenStockActualDeposito_IDDeposito, 
            T.Stock_Fisico AS ResumenStockActualDeposito_StockFisico, 
            T.Stock_Reservado AS ResumenStockActualDeposito_StockReservado, 
            T.Stock_Transito_A_Recibir AS ResumenStockActualDeposito_StockTransitoARecibir, 
            T.Stock_Pedido_A_Recibir AS ResumenStockActualDeposito_StockPedidoARecibir, 
            T.Stock_Pedido_A_Enviar AS ResumenStockActualDeposito_StockPedidoAEnviar, 
            T.Fecha_Modificacion AS ResumenStockActualDeposito_FechaModificacion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Resumen_Stock_Actual_Deposito AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CodigoArticuloProveedorSet as a direct literal, mapping fifteen
        /// columns from Codigo_Articulo_Proveedor.
        /// </summary>
        private KeyValuePair<string, string> GetView483()
        {
            // After the four business columns come the fields also seen in the other entity views
            // here: creator and modifier user and date, Row_Version, and Dato1 through Dato6. Each
            // is renamed with the CodigoArticuloProveedor_ prefix and passed to the constructor in
            // the same order.
            return new KeyValuePair<string, string>(@"MileLioEntities.CodigoArticuloProveedorSet", @"
    SELECT VALUE -- Constructing CodigoArticuloProveedorSet
        [MileLioModel.CodigoArticuloProveedor](T1.CodigoArticuloProveedor_IDCodigoArticuloProveedor, T1.CodigoArticuloProveedor_IDSKUEmpresa, T1.CodigoArticuloProveedor_IDProveedor, T1.CodigoArticuloProveedor_CodigoArticulo, T1.CodigoArticuloProveedor_UsrCreacion, T1.CodigoArticuloProveedor_FechaCreacion, T1.CodigoArticuloProveedor_UsrModificacion, T1.CodigoArticuloProveedor_FechaModificacion, T1.CodigoArticuloProveedor_RowVersion, T1.CodigoArticuloProveedor_Dato1, T1.CodigoArticuloProveedor_Dato2, T1.CodigoArticuloProveedor_Dato3, T1.CodigoArticuloProveedor_Dato4, T1.CodigoArticuloProveedor_Dato5, T1.CodigoArticuloProveedor_Dato6)
    FROM (
        SELECT 
            T.ID_Codigo_Articulo_Proveedor AS CodigoArticuloProveedor_IDCodigoArticuloProveedor, 
            T.ID_SKU_Empresa AS CodigoArticuloProveedor_IDSKUEmpresa, 
            T.ID_Proveedor AS CodigoArticuloProveedor_IDProveedor, 
            T.Codigo_Articulo AS CodigoArticuloProveedor_CodigoArticulo, 
            T.Usr_Creacion AS CodigoArticuloProveedor_UsrCreacion, 
            T.Fecha_Creacion AS CodigoArticuloProveedor_FechaCreacion, 
            T.Usr_Modificacion AS CodigoArticuloProveedor_UsrModificacion, 
            T.Fecha_Modificacion AS CodigoArticuloProveedor_FechaModificacion, 
            T.Row_Version AS CodigoArticuloProveedor_RowVersion, 
            T.Dato1 AS CodigoArticuloProveedor_Dato1, 
            T.Dato2 AS CodigoArticuloProveedor_Dato2, 
            T.Dato3 AS CodigoArticuloProveedor_Dato3, 
            T.Dato4 AS CodigoArticuloProveedor_Dato4, 
            T.Dato5 AS CodigoArticuloProveedor_Dato5, 
            T.Dato6 AS CodigoArticuloProveedor_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Codigo_Articulo_Proveedor AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CarpetaImportacionSet. Like GetView481, it builds the text with a
        /// presized StringBuilder.
        /// </summary>
        private KeyValuePair<string, string> GetView484()
        {
            // 2497 is the initial capacity only and has no effect on the query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2497);
            // Fecha_Pasaje_Cont is the one column whose store name does not simply collapse into
            // the property name: it maps to FechaPasajeContabilidad, and it sits last in both
            // lists. In this entity the audit columns come in the order Usr_Creacion,
            // Usr_Modificacion, Fecha_Creacion, Fecha_Modificacion, unlike MovimientoReserva. The
            // constructor arguments must keep this entity's own property order.
            builder.Append(@"
    SELECT VALUE -- Constructing CarpetaImportacionSet
        [MileLioModel.CarpetaImportacion](T1.CarpetaImportacion_IDCarpetaImportacion, T1.CarpetaImportacion_NumeroCarpeta, T1.CarpetaImportacion_DUA, T1.CarpetaImportacion_Descripcion, T1.CarpetaImportacion_FechaApertura, T1.CarpetaImportacion_FechaConocimientoEmbarque, T1.CarpetaImportacion_FechaCierre, T1.CarpetaImportacion_Estado, T1.CarpetaImportacion_RatioNacionalizacion, T1.CarpetaImportacion_Cotizacion, T1.CarpetaImportacion_LOG, T1.CarpetaImportacion_UsrCreacion, T1.CarpetaImportacion_UsrModificacion, T1.CarpetaImportacion_FechaCreacion, T1.CarpetaImportacion_FechaModificacion, T1.CarpetaImportacion_RowVersion, T1.CarpetaImportacion_Dato1, T1.CarpetaImportacion_Dato2, T1.CarpetaImportacion_Dato3, T1.CarpetaImportacion_Dato4, T1.CarpetaImportacion_Dato5, T1.CarpetaImportacion_Dato6, T1.CarpetaImportacion_FechaPasajeContabilidad)
    FROM (
        SELECT 
            T.ID_Carpeta_Importacion AS CarpetaImportacion_IDCarpetaImportacion, 
            T.Numero_Carpeta AS CarpetaImportacion_NumeroCarpeta, 
            T.DUA AS CarpetaImportacion_DUA, 
            T.Descripcion AS CarpetaImportacion_Descripcion, 
            T.Fecha_Apertura AS CarpetaImportacion_FechaApertura, 
            T.Fecha_Conocimiento_Embarque AS CarpetaImportacion_FechaConocimientoEmbarque, 
            T.Fecha_Cierre AS CarpetaImportacion_FechaCierre, 
            T.Estado AS CarpetaImportacion_Estado, 
            T.Ratio_Nacionalizacion AS CarpetaImportacion_RatioNacionalizacion, 
            T.Cotizacion AS CarpetaImportacion_Cotizacion, 
            T.LOG AS CarpetaImportacion_LOG, 
            T.Usr_Creacion AS CarpetaImportacion_UsrCreacion, 
            T.Usr_Modificacion AS CarpetaImportacion_UsrModificacion, 
            T.Fecha_Creacion AS CarpetaImportacion_FechaCreacion, 
            T.Fecha_Modificacion AS CarpetaImportacion_FechaModificacion, 
            T.Row_Version AS CarpetaImportacion_RowVersion, 
            T.Dato1 AS CarpetaImportacion_Dato1, 
            T.Dato2 AS CarpetaImportacion_Dato2, 
            T.Dato3 AS CarpetaImportacion_Dato3, 
            T.Dato4 AS CarpetaImportacion_Dato4, 
            T.Dato5 AS CarpetaImportacion_Dato5, 
            T.Dato6 AS CarpetaImportacion_Dato6, 
            T.Fecha_Pasaje_Cont AS CarpetaImportacion_FechaPasajeContabilidad, 
            True AS _from0
        FROM MileLioModelStoreContainer.Carpeta_Importacion AS T
    ) AS T1");
            // Pairs the CarpetaImportacionSet name with the assembled query text.
            return new KeyValuePair<string, string>(@"MileLioEntities.CarpetaImportacionSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for CarpetaImportacionLineaSet, building twenty mapped columns in a
        /// presized StringBuilder.
        /// </summary>
        private KeyValuePair<string, string> GetView485()
        {
            // 2627 only sizes the starting buffer; the returned string is whatever was appended.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2627);
            // ID_Carpeta_Importacion and ID_Tipo_Gasto_Carpeta_Importacion are passed to the
            // constructor as plain scalar values, not as references. This contrasts with the
            // association views below, where key columns are wrapped in CreateRef.
            // Aplica_Para_Ratio_Nacionalizacion comes last, after the Dato columns, in both the
            // inner and outer lists.
            builder.Append(@"
    SELECT VALUE -- Constructing CarpetaImportacionLineaSet
        [MileLioModel.CarpetaImportacionLinea](T1.CarpetaImportacionLinea_IDCarpetaImportacionLinea, T1.CarpetaImportacionLinea_IDCarpetaImportacion, T1.CarpetaImportacionLinea_IDFacturaCompra, T1.CarpetaImportacionLinea_IDTipoGastoCarpetaImportacion, T1.CarpetaImportacionLinea_IDMoneda, T1.CarpetaImportacionLinea_MontoEstimado, T1.CarpetaImportacionLinea_FechaPagoEstimado, T1.CarpetaImportacionLinea_TipoDocumentoCarpetaImportacion, T1.CarpetaImportacionLinea_UsrCreacion, T1.CarpetaImportacionLinea_UsrModificacion, T1.CarpetaImportacionLinea_FechaCreacion, T1.CarpetaImportacionLinea_FechaModificacion, T1.CarpetaImportacionLinea_RowVersion, T1.CarpetaImportacionLinea_Dato1, T1.CarpetaImportacionLinea_Dato2, T1.CarpetaImportacionLinea_Dato3, T1.CarpetaImportacionLinea_Dato4, T1.CarpetaImportacionLinea_Dato5, T1.CarpetaImportacionLinea_Dato6, T1.CarpetaImportacionLinea_AplicaParaRatioNacionalizacion)
    FROM (
        SELECT 
            T.ID_Carpeta_Importacion_Linea AS CarpetaImportacionLinea_IDCarpetaImportacionLinea, 
            T.ID_Carpeta_Importacion AS CarpetaImportacionLinea_IDCarpetaImportacion, 
            T.ID_Factura_Compra AS CarpetaImportacionLinea_IDFacturaCompra, 
            T.ID_Tipo_Gasto_Carpeta_Importacion AS CarpetaImportacionLinea_IDTipoGastoCarpetaImportacion, 
            T.ID_Moneda AS CarpetaImportacionLinea_IDMoneda, 
            T.Monto_Estimado AS CarpetaImportacionLinea_MontoEstimado, 
            T.Fecha_Pago_Estimado AS CarpetaImportacionLinea_FechaPagoEstimado, 
            T.Tipo_Documento_Carpeta_Importacion AS CarpetaImportacionLinea_TipoDocumentoCarpetaImportacion, 
            T.Usr_Creacion AS CarpetaImportacionLinea_UsrCreacion, 
            T.Usr_Modificacion AS CarpetaImportacionLinea_UsrModificacion, 
            T.Fecha_Creacion AS CarpetaImportacionLinea_FechaCreacion, 
            T.Fecha_Modificacion AS CarpetaImportacionLinea_FechaModificacion, 
            T.Row_Version AS CarpetaImportacionLinea_RowVersion, 
            T.Dato1 AS CarpetaImportacionLinea_Dato1, 
            T.Dato2 AS CarpetaImportacionLinea_Dato2, 
            T.Dato3 AS CarpetaImportacionLinea_Dato3, 
            T.Dato4 AS CarpetaImportacionLinea_Dato4, 
            T.Dato5 AS CarpetaImportacionLinea_Dato5, 
            T.Dato6 AS CarpetaImportacionLinea_Dato6, 
            T.Aplica_Para_Ratio_Nacionalizacion AS CarpetaImportacionLinea_AplicaParaRatioNacionalizacion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Carpeta_Importacion_Linea AS T
    ) AS T1");
            // Pairs the CarpetaImportacionLineaSet name with the query held in the builder.
            return new KeyValuePair<string, string>(@"MileLioEntities.CarpetaImportacionLineaSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for TipoGastoCarpetaImportacionSet as a direct literal.
        /// </summary>
        private KeyValuePair<string, string> GetView486()
        {
            // Thirteen columns are mapped: the identifier, Tipo_Gasto, four audit fields,
            // Row_Version and Dato1 through Dato6. Each is renamed with the
            // TipoGastoCarpetaImportacion_ prefix.
            return new KeyValuePair<string, string>(@"MileLioEntities.TipoGastoCarpetaImportacionSet", @"
    SELECT VALUE -- Constructing TipoGastoCarpetaImportacionSet
        [MileLioModel.TipoGastoCarpetaImportacion](T1.TipoGastoCarpetaImportacion_IDTipoGastoCarpetaImportacion, T1.TipoGastoCarpetaImportacion_TipoGasto, T1.TipoGastoCarpetaImportacion_UsrCreacion, T1.TipoGastoCarpetaImportacion_UsrModificacion, T1.TipoGastoCarpetaImportacion_FechaCreacion, T1.TipoGastoCarpetaImportacion_FechaModificacion, T1.TipoGastoCarpetaImportacion_RowVersion, T1.TipoGastoCarpetaImportacion_Dato1, T1.TipoGastoCarpetaImportacion_Dato2, T1.TipoGastoCarpetaImportacion_Dato3, T1.TipoGastoCarpetaImportacion_Dato4, T1.TipoGastoCarpetaImportacion_Dato5, T1.TipoGastoCarpetaImportacion_Dato6)
    FROM (
        SELECT 
            T.ID_Tipo_Gasto_Carpeta_Importacion AS TipoGastoCarpetaImportacion_IDTipoGastoCarpetaImportacion, 
            T.Tipo_Gasto AS TipoGastoCarpetaImportacion_TipoGasto, 
            T.Usr_Creacion AS TipoGastoCarpetaImportacion_UsrCreacion, 
            T.Usr_Modificacion AS TipoGastoCarpetaImportacion_UsrModificacion, 
            T.Fecha_Creacion AS TipoGastoCarpetaImportacion_FechaCreacion, 
            T.Fecha_Modificacion AS TipoGastoCarpetaImportacion_FechaModificacion, 
            T.Row_Version AS TipoGastoCarpetaImportacion_RowVersion, 
            T.Dato1 AS TipoGastoCarpetaImportacion_Dato1, 
            T.Dato2 AS TipoGastoCarpetaImportacion_Dato2, 
            T.Dato3 AS TipoGastoCarpetaImportacion_Dato3, 
            T.Dato4 AS TipoGastoCarpetaImportacion_Dato4, 
            T.Dato5 AS TipoGastoCarpetaImportacion_Dato5, 
            T.Dato6 AS TipoGastoCarpetaImportacion_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Gasto_Carpeta_Importacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Encuesta_Producto association set. This set has no scalar
        /// properties and is built from two entity references.
        /// </summary>
        private KeyValuePair<string, string> GetView487()
        {
            // Three nested levels each do one step. As an example, take a link row with
            // ID_Encuesta 5 and ID_Producto 9. T1 yields both identifiers. T2 keeps 5 and replaces
            // 9 with a reference to the ProductoSet entity whose key is 9. T3 replaces 5 with a
            // reference into EncuestaSet. The outer SELECT VALUE then builds one Encuesta_Producto
            // row from the two references. Each row(...) holds a single key value, matching a
            // single-column key on the target.
            return new KeyValuePair<string, string>(@"MileLioEntities.Encuesta_Producto", @"
    SELECT VALUE -- Constructing Encuesta_Producto
        [MileLioModel.Encuesta_Producto](T3.[Encuesta_Producto.Encuesta], T3.[Encuesta_Producto.Producto])
    FROM (
        SELECT -- Constructing Encuesta
            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Producto.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Producto.Encuesta], 
            T2.[Encuesta_Producto.Producto]
        FROM (
            SELECT -- Constructing Producto
                T1.[Encuesta_Producto.Encuesta.IDEncuesta], 
                CreateRef(MileLioEntities.ProductoSet, row(T1.[Encuesta_Producto.Producto.IDProducto]), [MileLioModel.Producto]) AS [Encuesta_Producto.Producto]
            FROM (
                SELECT 
                    T.ID_Encuesta AS [Encuesta_Producto.Encuesta.IDEncuesta], 
                    T.ID_Producto AS [Encuesta_Producto.Producto.IDProducto], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Encuesta_Producto AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for the Encuesta_Suc_Dest association set, which links Encuesta to
        /// Sucursal.
        /// </summary>
        private KeyValuePair<string, string> GetView488()
        {
            // This view has the same three-level shape as Encuesta_Producto, except that the
            // second end refers into SucursalSet through ID_Sucursal. The end names in the
            // aliases, Encuesta and Sucursal, must match the association's role names for the
            // constructor arguments to line up.
            return new KeyValuePair<string, string>(@"MileLioEntities.Encuesta_Suc_Dest", @"
    SELECT VALUE -- Constructing Encuesta_Suc_Dest
        [MileLioModel.Encuesta_Suc_Dest](T3.[Encuesta_Suc_Dest.Encuesta], T3.[Encuesta_Suc_Dest.Sucursal])
    FROM (
        SELECT -- Constructing Encuesta
            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Suc_Dest.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Suc_Dest.Encuesta], 
            T2.[Encuesta_Suc_Dest.Sucursal]
        FROM (
            SELECT -- Constructing Sucursal
                T1.[Encuesta_Suc_Dest.Encuesta.IDEncuesta], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Encuesta_Suc_Dest.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Encuesta_Suc_Dest.Sucursal]
            FROM (
                SELECT 
                    T.ID_Encuesta AS [Encuesta_Suc_Dest.Encuesta.IDEncuesta], 
                    T.ID_Sucursal AS [Encuesta_Suc_Dest.Sucursal.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Encuesta_Suc_Dest AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for the Encuesta_Usr_Dest association set, which links Encuesta to
        /// Usuario.
        /// </summary>
        private KeyValuePair<string, string> GetView489()
        {
            // The same nesting is used here. T2 turns ID_Usuario into a reference into UsuarioSet,
            // and T3 turns ID_Encuesta into a reference into EncuestaSet. The two references are
            // then passed, Encuesta first, to the Encuesta_Usr_Dest constructor.
            return new KeyValuePair<string, string>(@"MileLioEntities.Encuesta_Usr_Dest", @"
    SELECT VALUE -- Constructing Encuesta_Usr_Dest
        [MileLioModel.Encuesta_Usr_Dest](T3.[Encuesta_Usr_Dest.Encuesta], T3.[Encuesta_Usr_Dest.Usuario])
    FROM (
        SELECT -- Constructing Encuesta
            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Usr_Dest.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Usr_Dest.Encuesta], 
            T2.[Encuesta_Usr_Dest.Usuario]
        FROM (
            SELECT -- Constructing Usuario
                T1.[Encuesta_Usr_Dest.Encuesta.IDEncuesta], 
                CreateRef(MileLioEntities.UsuarioSet, row(T1.[Encuesta_Usr_Dest.Usuario.IDUsuario]), [MileLioModel.Usuario]) AS [Encuesta_Usr_Dest.Usuario]
            FROM (
                SELECT 
                    T.ID_Encuesta AS [Encuesta_Usr_Dest.Encuesta.IDEncuesta], 
                    T.ID_Usuario AS [Encuesta_Usr_Dest.Usuario.IDUsuario], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Encuesta_Usr_Dest AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for the Estructura_Gestion_Valor association set, which links
        /// EstructuraUnidadGestion to ValorCategoria.
        /// </summary>
        private KeyValuePair<string, string> GetView490()
        {
            // The role names in the aliases, Estructura_Unidad_Gestion and Valor_Categoria, differ
            // from the set and type names given to CreateRef, such as EstructuraUnidadGestionSet
            // and [MileLioModel.EstructuraUnidadGestion]. The aliases follow the association ends,
            // while CreateRef needs the actual set and entity type.
            return new KeyValuePair<string, string>(@"MileLioEntities.Estructura_Gestion_Valor", @"
    SELECT VALUE -- Constructing Estructura_Gestion_Valor
        [MileLioModel.Estructura_Gestion_Valor](T3.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion], T3.[Estructura_Gestion_Valor.Valor_Categoria])
    FROM (
        SELECT -- Constructing Estructura_Unidad_Gestion
            CreateRef(MileLioEntities.EstructuraUnidadGestionSet, row(T2.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion]), [MileLioModel.EstructuraUnidadGestion]) AS [Estructura_Gestion_Valor.Estructura_Unidad_Gestion], 
            T2.[Estructura_Gestion_Valor.Valor_Categoria]
        FROM (
            SELECT -- Constructing Valor_Categoria
                T1.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion], 
                CreateRef(MileLioEntities.ValorCategoriaSet, row(T1.[Estructura_Gestion_Valor.Valor_Categoria.IDValorCategoria]), [MileLioModel.ValorCategoria]) AS [Estructura_Gestion_Valor.Valor_Categoria]
            FROM (
                SELECT 
                    T.ID_Estructura_Unidad_Gestion AS [Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion], 
                    T.ID_Valor_Categoria AS [Estructura_Gestion_Valor.Valor_Categoria.IDValorCategoria], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Estructura_Gestion_Valor AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for the Factura_Linea_UF association set, which links FacturaLinea to
        /// UnidadFisica.
        /// </summary>
        private KeyValuePair<string, string> GetView491()
        {
            // ID_Unidad_Fisica becomes a reference into UnidadFisicaSet at T2, and
            // ID_Factura_Linea becomes a reference into FacturaLineaSet at T3. The constructor
            // takes the Factura_Linea end first, so that order must be kept.
            return new KeyValuePair<string, string>(@"MileLioEntities.Factura_Linea_UF", @"
    SELECT VALUE -- Constructing Factura_Linea_UF
        [MileLioModel.Factura_Linea_UF](T3.[Factura_Linea_UF.Factura_Linea], T3.[Factura_Linea_UF.Unidad_Fisica])
    FROM (
        SELECT -- Constructing Factura_Linea
            CreateRef(MileLioEntities.FacturaLineaSet, row(T2.[Factura_Linea_UF.Factura_Linea.IDFacturaLinea]), [MileLioModel.FacturaLinea]) AS [Factura_Linea_UF.Factura_Linea], 
            T2.[Factura_Linea_UF.Unidad_Fisica]
        FROM (
            SELECT -- Constructing Unidad_Fisica
                T1.[Factura_Linea_UF.Factura_Linea.IDFacturaLinea], 
                CreateRef(MileLioEntities.UnidadFisicaSet, row(T1.[Factura_Linea_UF.Unidad_Fisica.IDUnidadFisica]), [MileLioModel.UnidadFisica]) AS [Factura_Linea_UF.Unidad_Fisica]
            FROM (
                SELECT 
                    T.ID_Factura_Linea AS [Factura_Linea_UF.Factura_Linea.IDFacturaLinea], 
                    T.ID_Unidad_Fisica AS [Factura_Linea_UF.Unidad_Fisica.IDUnidadFisica], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Factura_Linea_UF AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for the Grupo_Sucursales_Sucursal association set, which links
        /// GrupoSucursales to Sucursal.
        /// </summary>
        private KeyValuePair<string, string> GetView492()
        {
            // This view uses the same three-step reference building as the other association
            // views. ID_Sucursal becomes a reference into SucursalSet, and ID_Grupo_Sucursales
            // becomes a reference into GrupoSucursalesSet. Each Grupo_Sucursales_Sucursal row
            // therefore pairs one group with one branch.
            return new KeyValuePair<string, string>(@"MileLioEntities.Grupo_Sucursales_Sucursal", @"
    SELECT VALUE -- Constructing Grupo_Sucursales_Sucursal
        [MileLioModel.Grupo_Sucursales_Sucursal](T3.[Grupo_Sucursales_Sucursal.Grupo_Sucursales], T3.[Grupo_Sucursales_Sucursal.Sucursal])
    FROM (
        SELECT -- Constructing Grupo_Sucursales
            CreateRef(MileLioEntities.GrupoSucursalesSet, row(T2.[Grupo_Sucursales_Sucursal.Grupo_Sucursales.IDGrupoSucursales]), [MileLioModel.GrupoSucursales]) AS [Grupo_Sucursales_Sucursal.Grupo_Sucursales], 
            T2.[Grupo_Sucursales_Sucursal.Sucursal]
        FROM (
            SELECT -- Constructing Sucursal
                T1.[Grupo_Sucursales_Sucursal.Grupo_Sucursales.IDGrupoSucursales], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Grupo_Sucursales_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Grupo_Sucursales_Sucursal.Sucursal]
            FROM (
                SELECT 
                    T.ID_Grupo_Sucursales AS [Grupo_Sucursales_Sucursal.Grupo_Sucursales.IDGrupoSucursales], 
                    T.ID_Sucursal AS [Grupo_Sucursales_Sucursal.Sucursal.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Grupo_Sucursales_Sucursal AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
    }
}
