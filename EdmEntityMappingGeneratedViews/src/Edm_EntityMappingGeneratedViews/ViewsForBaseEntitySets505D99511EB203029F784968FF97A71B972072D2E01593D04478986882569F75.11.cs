/*
 * Supplies Entity Framework with fixed Entity SQL views that rebuild store-table rows from
 * conceptual entity sets, with one private method per set. Each method returns a pair. The key is
 * a store set name in container-dot-set form. The value is query text that reads every entity of
 * one conceptual set, renames each property to a bracketed store column alias, and passes those
 * aliases by position to the store row type's constructor. The methods share no state and need no
 * call order, and each builds and returns a new pair. None of them filters or changes values, so
 * one entity always yields exactly one row, with its values carried across unchanged.
 */
namespace Edm_EntityMappingGeneratedViews {
    sealed public partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : global::System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Builds the view for the purchase invoice instalment table. The outer constructor takes
        /// twenty-one arguments. Entity SQL type constructors bind arguments by position, not by
        /// alias name, so their order must follow the store type's property order; swapping two of
        /// them would put values into the wrong columns. For example, an entity with Cuota 2 and
        /// TotalCuotas 3 yields a row whose CUOTA is 2 and whose TOTAL_CUOTAS is 3.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView217() { // Set: FacturaCompraVencimientoSet
            // The constructor argument is only a starting capacity. StringBuilder grows if the
            // appended text is longer, so this figure affects allocation and never the resulting
            // query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2863);
            // The verbatim string keeps its line breaks as part of the query, and the double-dash
            // text after SELECT VALUE is an Entity SQL comment that the parser ignores. The
            // bracketed aliases contain dots but are single identifiers, so
            // T1.[C_FACTURA_COMPRA_VENCIMIENTO.Monto] names one subquery column, not a member
            // path. The True AS _from0 column is projected but never passed to the constructor.
            builder.Append(@"
    SELECT VALUE -- Constructing C_FACTURA_COMPRA_VENCIMIENTO
        [MileLioModel.Store.C_FACTURA_COMPRA_VENCIMIENTO](T1.[C_FACTURA_COMPRA_VENCIMIENTO.ID_FACTURA_COMPRA_VENCIMIENTO], T1.[C_FACTURA_COMPRA_VENCIMIENTO.ID_Factura_Compra], T1.[C_FACTURA_COMPRA_VENCIMIENTO.CUOTA], T1.[C_FACTURA_COMPRA_VENCIMIENTO.TOTAL_CUOTAS], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Monto], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Monto_Pago], T1.[C_FACTURA_COMPRA_VENCIMIENTO.FECHA_VENCIMIENTO], T1.[C_FACTURA_COMPRA_VENCIMIENTO.FECHA_SALDADO], T1.[C_FACTURA_COMPRA_VENCIMIENTO.ID_Sucursal_Imputacion], T1.[C_FACTURA_COMPRA_VENCIMIENTO.ACTIVE_FOR_REPLICATION], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Usr_Creacion], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Fecha_Creacion], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Usr_Modificacion], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Fecha_Modificacion], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Row_Version], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato1], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato2], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato3], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato4], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato5], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato6])
    FROM (
        SELECT 
            T.IDFacturaCompraVencimiento AS [C_FACTURA_COMPRA_VENCIMIENTO.ID_FACTURA_COMPRA_VENCIMIENTO], 
            T.IDFacturaCompra AS [C_FACTURA_COMPRA_VENCIMIENTO.ID_Factura_Compra], 
            T.Cuota AS [C_FACTURA_COMPRA_VENCIMIENTO.CUOTA], 
            T.TotalCuotas AS [C_FACTURA_COMPRA_VENCIMIENTO.TOTAL_CUOTAS], 
            T.Monto AS [C_FACTURA_COMPRA_VENCIMIENTO.Monto], 
            T.MontoPago AS [C_FACTURA_COMPRA_VENCIMIENTO.Monto_Pago], 
            T.FechaVencimiento AS [C_FACTURA_COMPRA_VENCIMIENTO.FECHA_VENCIMIENTO], 
            T.FechaSaldado AS [C_FACTURA_COMPRA_VENCIMIENTO.FECHA_SALDADO], 
            T.IDSucursalImputacion AS [C_FACTURA_COMPRA_VENCIMIENTO.ID_Sucursal_Imputacion], 
            T.ActiveForReplication AS [C_FACTURA_COMPRA_VENCIMIENTO.ACTIVE_FOR_REPLICATION], 
            T.UsrCreacion AS [C_FACTURA_COMPRA_VENCIMIENTO.Usr_Creacion], 
            T.FechaCreacion AS [C_FACTURA_COMPRA_VENCIMIENTO.Fecha_Creacion], 
            T.UsrModificacion AS [C_FACTURA_COMPRA_VENCIMIENTO.Usr_Modificacion], 
            T.FechaModificacion AS [C_FACTURA_COMPRA_VENCIMIENTO.Fecha_Modificacion], 
            T.RowVersion AS [C_FACTURA_COMPRA_VENCIMIENTO.Row_Version], 
            T.Dato1 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato1], 
            T.Dato2 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato2], 
            T.Dato3 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato3], 
            T.Dato4 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato4], 
            T.Dato5 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato5], 
            T.Dato6 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato6], 
            True AS _from0
        FROM MileLioEntities.FacturaCompraVencimientoSet AS T
    ) AS T1");
            // The query string is built only here by ToString, after the single Append. The key
            // must name the store set that this view fills, which here is
            // C_FACTURA_COMPRA_VENCIMIENTO inside MileLioModelStoreContainer.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.C_FACTURA_COMPRA_VENCIMIENTO", builder.ToString());
        }
        /// <summary>
        /// Returns the literal directly instead of going through a StringBuilder, and yields a pair
        /// of the same shape as the builder-based methods. This table has no separate row ID
        /// column: ID_DOCUMENTO, taken from IDDocumento, is its first argument.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView218() { // Set: DocumentoDatosSecundariosSet

            // Thirteen arguments: ID_DOCUMENTO and LUGAR_ENTREGA come first. They are followed by
            // the audit block of Usr_Creacion, Fecha_Creacion, Usr_Modificacion,
            // Fecha_Modificacion and Row_Version, then Dato1 through Dato6. Every view in this
            // class ends with that same eleven-column tail in that order.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Documento_Datos_Secundarios", @"
    SELECT VALUE -- Constructing Documento_Datos_Secundarios
        [MileLioModel.Store.Documento_Datos_Secundarios](T1.[Documento_Datos_Secundarios.ID_DOCUMENTO], T1.[Documento_Datos_Secundarios.LUGAR_ENTREGA], T1.[Documento_Datos_Secundarios.Usr_Creacion], T1.[Documento_Datos_Secundarios.Fecha_Creacion], T1.[Documento_Datos_Secundarios.Usr_Modificacion], T1.[Documento_Datos_Secundarios.Fecha_Modificacion], T1.[Documento_Datos_Secundarios.Row_Version], T1.[Documento_Datos_Secundarios.Dato1], T1.[Documento_Datos_Secundarios.Dato2], T1.[Documento_Datos_Secundarios.Dato3], T1.[Documento_Datos_Secundarios.Dato4], T1.[Documento_Datos_Secundarios.Dato5], T1.[Documento_Datos_Secundarios.Dato6])
    FROM (
        SELECT 
            T.IDDocumento AS [Documento_Datos_Secundarios.ID_DOCUMENTO], 
            T.LugarEntrega AS [Documento_Datos_Secundarios.LUGAR_ENTREGA], 
            T.UsrCreacion AS [Documento_Datos_Secundarios.Usr_Creacion], 
            T.FechaCreacion AS [Documento_Datos_Secundarios.Fecha_Creacion], 
            T.UsrModificacion AS [Documento_Datos_Secundarios.Usr_Modificacion], 
            T.FechaModificacion AS [Documento_Datos_Secundarios.Fecha_Modificacion], 
            T.RowVersion AS [Documento_Datos_Secundarios.Row_Version], 
            T.Dato1 AS [Documento_Datos_Secundarios.Dato1], 
            T.Dato2 AS [Documento_Datos_Secundarios.Dato2], 
            T.Dato3 AS [Documento_Datos_Secundarios.Dato3], 
            T.Dato4 AS [Documento_Datos_Secundarios.Dato4], 
            T.Dato5 AS [Documento_Datos_Secundarios.Dato5], 
            T.Dato6 AS [Documento_Datos_Secundarios.Dato6], 
            True AS _from0
        FROM MileLioEntities.DocumentoDatosSecundariosSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the computed balance view. Property names and column names differ in form:
        /// IDSaldoCalculado feeds ID_SALDOS_CALCULADOS, and DEUDA feeds DEUDA. Renaming either side
        /// must therefore be matched in both the inner SELECT alias and the constructor argument
        /// list.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView219() { // Set: SaldosCalculadosSet

            // There is no WHERE clause, so each stored balance entity produces exactly one row.
            // DEUDA and FECHA_CALCULO are copied as they are; nothing is recalculated inside the
            // view.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SALDOS_CALCULADOS", @"
    SELECT VALUE -- Constructing SALDOS_CALCULADOS
        [MileLioModel.Store.SALDOS_CALCULADOS](T1.[SALDOS_CALCULADOS.ID_SALDOS_CALCULADOS], T1.[SALDOS_CALCULADOS.ID_CLIENTE], T1.[SALDOS_CALCULADOS.ID_MONEDA], T1.[SALDOS_CALCULADOS.ID_EMPRESA], T1.[SALDOS_CALCULADOS.FECHA_CALCULO], T1.[SALDOS_CALCULADOS.DEUDA], T1.[SALDOS_CALCULADOS.Usr_Creacion], T1.[SALDOS_CALCULADOS.Fecha_Creacion], T1.[SALDOS_CALCULADOS.Usr_Modificacion], T1.[SALDOS_CALCULADOS.Fecha_Modificacion], T1.[SALDOS_CALCULADOS.Row_Version], T1.[SALDOS_CALCULADOS.Dato1], T1.[SALDOS_CALCULADOS.Dato2], T1.[SALDOS_CALCULADOS.Dato3], T1.[SALDOS_CALCULADOS.Dato4], T1.[SALDOS_CALCULADOS.Dato5], T1.[SALDOS_CALCULADOS.Dato6])
    FROM (
        SELECT 
            T.IDSaldoCalculado AS [SALDOS_CALCULADOS.ID_SALDOS_CALCULADOS], 
            T.IDCliente AS [SALDOS_CALCULADOS.ID_CLIENTE], 
            T.IDMoneda AS [SALDOS_CALCULADOS.ID_MONEDA], 
            T.IDEmpresa AS [SALDOS_CALCULADOS.ID_EMPRESA], 
            T.FechaCalculo AS [SALDOS_CALCULADOS.FECHA_CALCULO], 
            T.DEUDA AS [SALDOS_CALCULADOS.DEUDA], 
            T.UsrCreacion AS [SALDOS_CALCULADOS.Usr_Creacion], 
            T.FechaCreacion AS [SALDOS_CALCULADOS.Fecha_Creacion], 
            T.UsrModificacion AS [SALDOS_CALCULADOS.Usr_Modificacion], 
            T.FechaModificacion AS [SALDOS_CALCULADOS.Fecha_Modificacion], 
            T.RowVersion AS [SALDOS_CALCULADOS.Row_Version], 
            T.Dato1 AS [SALDOS_CALCULADOS.Dato1], 
            T.Dato2 AS [SALDOS_CALCULADOS.Dato2], 
            T.Dato3 AS [SALDOS_CALCULADOS.Dato3], 
            T.Dato4 AS [SALDOS_CALCULADOS.Dato4], 
            T.Dato5 AS [SALDOS_CALCULADOS.Dato5], 
            T.Dato6 AS [SALDOS_CALCULADOS.Dato6], 
            True AS _from0
        FROM MileLioEntities.SaldosCalculadosSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the loyalty movement view, with twenty-three columns. The property
        /// tTipoMovimiento feeds the Tipo_Movimiento column, so that name must be written exactly
        /// as it stands in the inner SELECT, or the query will reference a property that does not
        /// exist.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView220() { // Set: MovimientoFidelizacionSet
            // Starting capacity only. The builder grows past it if needed, and the text produced
            // does not depend on this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2852);
            // PUNTOS and IMPORTE_CONVERSION pass straight through. For example, a movement with
            // Puntos 150 lands as PUNTOS 150, with no sign change or currency conversion applied
            // here; ID_MONEDA_CONVERSION is copied separately alongside it.
            builder.Append(@"
    SELECT VALUE -- Constructing MOVIMIENTO_FIDELIZACION
        [MileLioModel.Store.MOVIMIENTO_FIDELIZACION](T1.[MOVIMIENTO_FIDELIZACION.ID_MOVIMIENTO_FIDELIZACION], T1.[MOVIMIENTO_FIDELIZACION.ID_CLIENTE], T1.[MOVIMIENTO_FIDELIZACION.ID_Fidelizacion_Cliente], T1.[MOVIMIENTO_FIDELIZACION.FECHA], T1.[MOVIMIENTO_FIDELIZACION.PUNTOS], T1.[MOVIMIENTO_FIDELIZACION.ID_EMPRESA], T1.[MOVIMIENTO_FIDELIZACION.ID_SUCURSAL], T1.[MOVIMIENTO_FIDELIZACION.ID_DOCUMENTO], T1.[MOVIMIENTO_FIDELIZACION.Tipo_Movimiento], T1.[MOVIMIENTO_FIDELIZACION.IMPORTE_CONVERSION], T1.[MOVIMIENTO_FIDELIZACION.ID_MONEDA_CONVERSION], T1.[MOVIMIENTO_FIDELIZACION.OBSERVACIONES], T1.[MOVIMIENTO_FIDELIZACION.Usr_Creacion], T1.[MOVIMIENTO_FIDELIZACION.Fecha_Creacion], T1.[MOVIMIENTO_FIDELIZACION.Usr_Modificacion], T1.[MOVIMIENTO_FIDELIZACION.Fecha_Modificacion], T1.[MOVIMIENTO_FIDELIZACION.Row_Version], T1.[MOVIMIENTO_FIDELIZACION.Dato1], T1.[MOVIMIENTO_FIDELIZACION.Dato2], T1.[MOVIMIENTO_FIDELIZACION.Dato3], T1.[MOVIMIENTO_FIDELIZACION.Dato4], T1.[MOVIMIENTO_FIDELIZACION.Dato5], T1.[MOVIMIENTO_FIDELIZACION.Dato6])
    FROM (
        SELECT 
            T.IDMovimientoFidelizacion AS [MOVIMIENTO_FIDELIZACION.ID_MOVIMIENTO_FIDELIZACION], 
            T.IDCliente AS [MOVIMIENTO_FIDELIZACION.ID_CLIENTE], 
            T.IDFidelizacionCliente AS [MOVIMIENTO_FIDELIZACION.ID_Fidelizacion_Cliente], 
            T.Fecha AS [MOVIMIENTO_FIDELIZACION.FECHA], 
            T.Puntos AS [MOVIMIENTO_FIDELIZACION.PUNTOS], 
            T.IDEmpresa AS [MOVIMIENTO_FIDELIZACION.ID_EMPRESA], 
            T.IDSucursal AS [MOVIMIENTO_FIDELIZACION.ID_SUCURSAL], 
            T.IDDocumento AS [MOVIMIENTO_FIDELIZACION.ID_DOCUMENTO], 
            T.tTipoMovimiento AS [MOVIMIENTO_FIDELIZACION.Tipo_Movimiento], 
            T.ImporteConversion AS [MOVIMIENTO_FIDELIZACION.IMPORTE_CONVERSION], 
            T.IDMonedaConversion AS [MOVIMIENTO_FIDELIZACION.ID_MONEDA_CONVERSION], 
            T.Observaciones AS [MOVIMIENTO_FIDELIZACION.OBSERVACIONES], 
            T.UsrCreacion AS [MOVIMIENTO_FIDELIZACION.Usr_Creacion], 
            T.FechaCreacion AS [MOVIMIENTO_FIDELIZACION.Fecha_Creacion], 
            T.UsrModificacion AS [MOVIMIENTO_FIDELIZACION.Usr_Modificacion], 
            T.FechaModificacion AS [MOVIMIENTO_FIDELIZACION.Fecha_Modificacion], 
            T.RowVersion AS [MOVIMIENTO_FIDELIZACION.Row_Version], 
            T.Dato1 AS [MOVIMIENTO_FIDELIZACION.Dato1], 
            T.Dato2 AS [MOVIMIENTO_FIDELIZACION.Dato2], 
            T.Dato3 AS [MOVIMIENTO_FIDELIZACION.Dato3], 
            T.Dato4 AS [MOVIMIENTO_FIDELIZACION.Dato4], 
            T.Dato5 AS [MOVIMIENTO_FIDELIZACION.Dato5], 
            T.Dato6 AS [MOVIMIENTO_FIDELIZACION.Dato6], 
            True AS _from0
        FROM MileLioEntities.MovimientoFidelizacionSet AS T
    ) AS T1");
            // The key uses the store set name MOVIMIENTO_FIDELIZACION, which differs in form from
            // the conceptual set MovimientoFidelizacionSet read in the FROM clause.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.MOVIMIENTO_FIDELIZACION", builder.ToString());
        }
        /// <summary>
        /// Builds the product image view. The conceptual set ProductoImagenesSet maps to the store
        /// set Producto_Imagen, so the key cannot be derived by trimming the set name. The row
        /// starts with ID_Producto and ID_Imagen instead of a single ID of its own.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView221() { // Set: ProductoImagenesSet

            // Fifteen arguments: ID_Producto, ID_Imagen, Nro_Imagen and ID_CATEGORIA_VARIANTE,
            // followed by the shared audit block and Dato1 through Dato6. Each value comes
            // unchanged from the property with the same meaning on the entity.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Imagen", @"
    SELECT VALUE -- Constructing Producto_Imagen
        [MileLioModel.Store.Producto_Imagen](T1.[Producto_Imagen.ID_Producto], T1.[Producto_Imagen.ID_Imagen], T1.[Producto_Imagen.Nro_Imagen], T1.[Producto_Imagen.ID_CATEGORIA_VARIANTE], T1.[Producto_Imagen.Usr_Creacion], T1.[Producto_Imagen.Fecha_Creacion], T1.[Producto_Imagen.Usr_Modificacion], T1.[Producto_Imagen.Fecha_Modificacion], T1.[Producto_Imagen.Row_Version], T1.[Producto_Imagen.Dato1], T1.[Producto_Imagen.Dato2], T1.[Producto_Imagen.Dato3], T1.[Producto_Imagen.Dato4], T1.[Producto_Imagen.Dato5], T1.[Producto_Imagen.Dato6])
    FROM (
        SELECT 
            T.IDProducto AS [Producto_Imagen.ID_Producto], 
            T.IDImagen AS [Producto_Imagen.ID_Imagen], 
            T.NroImagen AS [Producto_Imagen.Nro_Imagen], 
            T.IDCategoriaVariante AS [Producto_Imagen.ID_CATEGORIA_VARIANTE], 
            T.UsrCreacion AS [Producto_Imagen.Usr_Creacion], 
            T.FechaCreacion AS [Producto_Imagen.Fecha_Creacion], 
            T.UsrModificacion AS [Producto_Imagen.Usr_Modificacion], 
            T.FechaModificacion AS [Producto_Imagen.Fecha_Modificacion], 
            T.RowVersion AS [Producto_Imagen.Row_Version], 
            T.Dato1 AS [Producto_Imagen.Dato1], 
            T.Dato2 AS [Producto_Imagen.Dato2], 
            T.Dato3 AS [Producto_Imagen.Dato3], 
            T.Dato4 AS [Producto_Imagen.Dato4], 
            T.Dato5 AS [Producto_Imagen.Dato5], 
            T.Dato6 AS [Producto_Imagen.Dato6], 
            True AS _from0
        FROM MileLioEntities.ProductoImagenesSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the sales channel view, the smallest one here: ID_CANAL_VENTA and NOMBRE plus the
        /// audit and Dato columns, thirteen arguments in total. The conceptual set CanalesVentaSet
        /// maps to the store set CANAL_VENTA.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView222() { // Set: CanalesVentaSet

            // The inner SELECT must alias every column that the outer constructor names. If one
            // alias is dropped there, the constructor would reference a column that T1 does not
            // have, and the view could not be parsed.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.CANAL_VENTA", @"
    SELECT VALUE -- Constructing CANAL_VENTA
        [MileLioModel.Store.CANAL_VENTA](T1.[CANAL_VENTA.ID_CANAL_VENTA], T1.[CANAL_VENTA.NOMBRE], T1.[CANAL_VENTA.Usr_Creacion], T1.[CANAL_VENTA.Fecha_Creacion], T1.[CANAL_VENTA.Usr_Modificacion], T1.[CANAL_VENTA.Fecha_Modificacion], T1.[CANAL_VENTA.Row_Version], T1.[CANAL_VENTA.Dato1], T1.[CANAL_VENTA.Dato2], T1.[CANAL_VENTA.Dato3], T1.[CANAL_VENTA.Dato4], T1.[CANAL_VENTA.Dato5], T1.[CANAL_VENTA.Dato6])
    FROM (
        SELECT 
            T.IDCanalVenta AS [CANAL_VENTA.ID_CANAL_VENTA], 
            T.Nombre AS [CANAL_VENTA.NOMBRE], 
            T.UsrCreacion AS [CANAL_VENTA.Usr_Creacion], 
            T.FechaCreacion AS [CANAL_VENTA.Fecha_Creacion], 
            T.UsrModificacion AS [CANAL_VENTA.Usr_Modificacion], 
            T.FechaModificacion AS [CANAL_VENTA.Fecha_Modificacion], 
            T.RowVersion AS [CANAL_VENTA.Row_Version], 
            T.Dato1 AS [CANAL_VENTA.Dato1], 
            T.Dato2 AS [CANAL_VENTA.Dato2], 
            T.Dato3 AS [CANAL_VENTA.Dato3], 
            T.Dato4 AS [CANAL_VENTA.Dato4], 
            T.Dato5 AS [CANAL_VENTA.Dato5], 
            T.Dato6 AS [CANAL_VENTA.Dato6], 
            True AS _from0
        FROM MileLioEntities.CanalesVentaSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the received cheque view, with twenty-four columns. The row carries several link
        /// IDs side by side (invoice payment, receipt payment, purchase invoice and cash movement),
        /// and the view copies each one as stored, null or not, without checking which of them are
        /// set.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView223() { // Set: ChequesRecibidosSet
            // Starting capacity only. The StringBuilder expands if the cheque query is longer, and
            // the output text is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2641);
            // The cheque properties keep a Cheque prefix that maps to Cheque_ column names. For
            // example, ChequeIDBanco feeds Cheque_ID_Banco and ChequeCodigoAutorizacion feeds
            // Cheque_Codigo_Autorizacion. Fecha_Deposito and Comentarios are carried along
            // unchanged.
            builder.Append(@"
    SELECT VALUE -- Constructing Cheque_Recibido
        [MileLioModel.Store.Cheque_Recibido](T1.[Cheque_Recibido.ID_Cheque_Recibido], T1.[Cheque_Recibido.Cheque_Titular], T1.[Cheque_Recibido.Cheque_Numero], T1.[Cheque_Recibido.Cheque_Serie], T1.[Cheque_Recibido.Cheque_ID_Banco], T1.[Cheque_Recibido.Cheque_Fecha], T1.[Cheque_Recibido.Cheque_Codigo_Autorizacion], T1.[Cheque_Recibido.ID_FACTURA_MEDIO_PAGO], T1.[Cheque_Recibido.ID_RECIBO_MEDIO_PAGO], T1.[Cheque_Recibido.Fecha_Deposito], T1.[Cheque_Recibido.ID_Factura_Compra], T1.[Cheque_Recibido.ID_Movimiento_Caja], T1.[Cheque_Recibido.Comentarios], T1.[Cheque_Recibido.Usr_Creacion], T1.[Cheque_Recibido.Fecha_Creacion], T1.[Cheque_Recibido.Usr_Modificacion], T1.[Cheque_Recibido.Fecha_Modificacion], T1.[Cheque_Recibido.Row_Version], T1.[Cheque_Recibido.Dato1], T1.[Cheque_Recibido.Dato2], T1.[Cheque_Recibido.Dato3], T1.[Cheque_Recibido.Dato4], T1.[Cheque_Recibido.Dato5], T1.[Cheque_Recibido.Dato6])
    FROM (
        SELECT 
            T.IDChequeRecibido AS [Cheque_Recibido.ID_Cheque_Recibido], 
            T.ChequeTitular AS [Cheque_Recibido.Cheque_Titular], 
            T.ChequeNumero AS [Cheque_Recibido.Cheque_Numero], 
            T.ChequeSerie AS [Cheque_Recibido.Cheque_Serie], 
            T.ChequeIDBanco AS [Cheque_Recibido.Cheque_ID_Banco], 
            T.ChequeFecha AS [Cheque_Recibido.Cheque_Fecha], 
            T.ChequeCodigoAutorizacion AS [Cheque_Recibido.Cheque_Codigo_Autorizacion], 
            T.IDFacturaMedioPago AS [Cheque_Recibido.ID_FACTURA_MEDIO_PAGO], 
            T.IDReciboMedioPago AS [Cheque_Recibido.ID_RECIBO_MEDIO_PAGO], 
            T.FechaDeposito AS [Cheque_Recibido.Fecha_Deposito], 
            T.IDFacturaCompra AS [Cheque_Recibido.ID_Factura_Compra], 
            T.IDMovimientoCaja AS [Cheque_Recibido.ID_Movimiento_Caja], 
            T.Comentarios AS [Cheque_Recibido.Comentarios], 
            T.UsrCreacion AS [Cheque_Recibido.Usr_Creacion], 
            T.FechaCreacion AS [Cheque_Recibido.Fecha_Creacion], 
            T.UsrModificacion AS [Cheque_Recibido.Usr_Modificacion], 
            T.FechaModificacion AS [Cheque_Recibido.Fecha_Modificacion], 
            T.RowVersion AS [Cheque_Recibido.Row_Version], 
            T.Dato1 AS [Cheque_Recibido.Dato1], 
            T.Dato2 AS [Cheque_Recibido.Dato2], 
            T.Dato3 AS [Cheque_Recibido.Dato3], 
            T.Dato4 AS [Cheque_Recibido.Dato4], 
            T.Dato5 AS [Cheque_Recibido.Dato5], 
            T.Dato6 AS [Cheque_Recibido.Dato6], 
            True AS _from0
        FROM MileLioEntities.ChequesRecibidosSet AS T
    ) AS T1");
            // The key names the store set Cheque_Recibido, which differs from the conceptual set
            // ChequesRecibidosSet that the query reads from.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cheque_Recibido", builder.ToString());
        }
        /// <summary>
        /// Builds the employee limits view, with eighteen columns: seven of its own plus the shared
        /// audit and Dato tail. Limits and remaining amounts are separate columns, and the view
        /// does not derive one from the other. For example, LimiteMesMonto 1000 and
        /// MontoRestanteMes 400 both arrive exactly as stored.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView224() { // Set: EmpleadoLimitesUGSet
            // Starting capacity only. It does not bound or change the query text appended next.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2165);
            // ID_EMPLEADO and ID_UNIDAD_GESTION come straight from IDEmpleado and IDUnidadGestion.
            // Limite_Mes_Unidades and Unidades_Restantes_Mes follow their amount counterparts in
            // the same positional order that the constructor expects.
            builder.Append(@"
    SELECT VALUE -- Constructing EMPLEADO_LIMITES_UG
        [MileLioModel.Store.EMPLEADO_LIMITES_UG](T1.[EMPLEADO_LIMITES_UG.ID_EMPLEADO_LIMITES_UG], T1.[EMPLEADO_LIMITES_UG.ID_EMPLEADO], T1.[EMPLEADO_LIMITES_UG.ID_UNIDAD_GESTION], T1.[EMPLEADO_LIMITES_UG.Limite_Mes_Monto], T1.[EMPLEADO_LIMITES_UG.Limite_Mes_Unidades], T1.[EMPLEADO_LIMITES_UG.Monto_Restante_Mes], T1.[EMPLEADO_LIMITES_UG.Unidades_Restantes_Mes], T1.[EMPLEADO_LIMITES_UG.Usr_Creacion], T1.[EMPLEADO_LIMITES_UG.Fecha_Creacion], T1.[EMPLEADO_LIMITES_UG.Usr_Modificacion], T1.[EMPLEADO_LIMITES_UG.Fecha_Modificacion], T1.[EMPLEADO_LIMITES_UG.Row_Version], T1.[EMPLEADO_LIMITES_UG.Dato1], T1.[EMPLEADO_LIMITES_UG.Dato2], T1.[EMPLEADO_LIMITES_UG.Dato3], T1.[EMPLEADO_LIMITES_UG.Dato4], T1.[EMPLEADO_LIMITES_UG.Dato5], T1.[EMPLEADO_LIMITES_UG.Dato6])
    FROM (
        SELECT 
            T.IDEmpleadoLimitesUG AS [EMPLEADO_LIMITES_UG.ID_EMPLEADO_LIMITES_UG], 
            T.IDEmpleado AS [EMPLEADO_LIMITES_UG.ID_EMPLEADO], 
            T.IDUnidadGestion AS [EMPLEADO_LIMITES_UG.ID_UNIDAD_GESTION], 
            T.LimiteMesMonto AS [EMPLEADO_LIMITES_UG.Limite_Mes_Monto], 
            T.LimiteMesUnidades AS [EMPLEADO_LIMITES_UG.Limite_Mes_Unidades], 
            T.MontoRestanteMes AS [EMPLEADO_LIMITES_UG.Monto_Restante_Mes], 
            T.UnidadesRestantesMes AS [EMPLEADO_LIMITES_UG.Unidades_Restantes_Mes], 
            T.UsrCreacion AS [EMPLEADO_LIMITES_UG.Usr_Creacion], 
            T.FechaCreacion AS [EMPLEADO_LIMITES_UG.Fecha_Creacion], 
            T.UsrModificacion AS [EMPLEADO_LIMITES_UG.Usr_Modificacion], 
            T.FechaModificacion AS [EMPLEADO_LIMITES_UG.Fecha_Modificacion], 
            T.RowVersion AS [EMPLEADO_LIMITES_UG.Row_Version], 
            T.Dato1 AS [EMPLEADO_LIMITES_UG.Dato1], 
            T.Dato2 AS [EMPLEADO_LIMITES_UG.Dato2], 
            T.Dato3 AS [EMPLEADO_LIMITES_UG.Dato3], 
            T.Dato4 AS [EMPLEADO_LIMITES_UG.Dato4], 
            T.Dato5 AS [EMPLEADO_LIMITES_UG.Dato5], 
            T.Dato6 AS [EMPLEADO_LIMITES_UG.Dato6], 
            True AS _from0
        FROM MileLioEntities.EmpleadoLimitesUGSet AS T
    ) AS T1");
            // The key names the store set EMPLEADO_LIMITES_UG. The query text is produced here by
            // ToString after the single Append.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.EMPLEADO_LIMITES_UG", builder.ToString());
        }
    }
}
