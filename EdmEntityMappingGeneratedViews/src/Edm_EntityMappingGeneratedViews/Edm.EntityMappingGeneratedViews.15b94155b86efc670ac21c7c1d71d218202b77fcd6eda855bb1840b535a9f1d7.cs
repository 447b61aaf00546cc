/*
 * Supplies Entity Framework mapping views as Entity SQL text, one per entity set or association
 * set. Each private GetView method returns a pair: the key names the set within the entity
 * container, and the value is the query that builds that set's instances from one store table.
 * Entity set views rename each store column in an inner SELECT and pass those aliases, by
 * position, to the entity type constructor in an outer SELECT VALUE. Association set views add two
 * more nested levels that turn each key column into an entity reference with CreateRef. The
 * methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    
    public sealed partial class ViewsForBaseEntitySets96EBEE3C4CEC0C894FE16289B88E4156A738628894ED2BE5E05F10958CF61884 : System.Data.Mapping.EntityViewContainer
    {
    
        /// <summary>
        /// Builds the view for the OrdenWebSet entity set from the Orden_Web store table. The text
        /// is appended piece by piece into one builder, and the pair is returned once the closing
        /// alias is in place. Each call allocates a new builder and string, so repeated calls yield
        /// equal but separate strings.
        /// </summary>
        private KeyValuePair<string, string> GetView475()
        {
            // The capacity argument only presizes the buffer. If the appended text runs longer,
            // the builder grows on its own, so editing the query text needs no change here for
            // correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2180);
            // The view text opens with a line break, so the query starts on its own line. The
            // break is part of the returned string, and Entity SQL treats it as whitespace.
            builder.Append("\r\n");
            // SELECT VALUE makes each result the constructed OrdenWeb value itself rather than a
            // one-column row wrapping it. The text after -- is an Entity SQL comment and does not
            // affect the query.
            builder.Append("    SELECT VALUE -- Constructing OrdenWebSet\r\n");
            // The bracketed name is the entity type constructor, which takes its arguments by
            // position in the type's declared property order, not by alias name. The 25 arguments
            // here must line up with the 25 renamed columns below. For example, T.Row_Version
            // becomes OrdenWeb_RowVersion and is passed 17th, so inserting or reordering a
            // property means editing both this list and the inner SELECT.
            builder.Append("        [MileLioModel.OrdenWeb](T1.OrdenWeb_IDOrdenWeb, T1.OrdenWeb_IDSucursalRetiro, T1.OrdenWe" +
                    "b_IDSucursalFacturacion, T1.OrdenWeb_IDFactura, T1.OrdenWeb_IDRemitoFinal, T1.Or" +
                    "denWeb_TipoPickup, T1.OrdenWeb_Facturado, T1.OrdenWeb_Estado, T1.OrdenWeb_Numero" +
                    "Tracking, T1.OrdenWeb_PersonaPickup, T1.OrdenWeb_Observacion, T1.OrdenWeb_Automat" +
                    "icamenteProcesada, T1.OrdenWeb_UsrCreacion, T1.OrdenWeb_FechaCreacion, T1.OrdenWe" +
                    "b_UsrModificacion, T1.OrdenWeb_FechaModificacion, T1.OrdenWeb_RowVersion, T1.Orden" +
                    "Web_Dato1, T1.OrdenWeb_Dato2, T1.OrdenWeb_Dato3, T1.OrdenWeb_Dato4, T1.OrdenWeb_D" +
                    "ato5, T1.OrdenWeb_Dato6, T1.OrdenWeb_eCommerceOrderID, T1.OrdenWeb_WebOrigen)\r\n");
            // Opens the subquery whose rows the outer constructor reads through the alias T1 given
            // at its close.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each line maps one store column of T to an alias of the form OrdenWeb_Property. The
            // outer query refers only to these aliases, so a renamed store column changes just the
            // left side of AS, while a renamed alias must also change in the constructor list
            // above.
            builder.Append("            T.ID_Orden_Web AS OrdenWeb_IDOrdenWeb, \r\n");
            builder.Append("            T.ID_Sucursal_Retiro AS OrdenWeb_IDSucursalRetiro, \r\n");
            builder.Append("            T.ID_Sucursal_Facturacion AS OrdenWeb_IDSucursalFacturacion, \r\n");
            builder.Append("            T.ID_Factura AS OrdenWeb_IDFactura, \r\n");
            builder.Append("            T.ID_Remito_Final AS OrdenWeb_IDRemitoFinal, \r\n");
            builder.Append("            T.Tipo_Pickup AS OrdenWeb_TipoPickup, \r\n");
            builder.Append("            T.Facturado AS OrdenWeb_Facturado, \r\n");
            builder.Append("            T.Estado AS OrdenWeb_Estado, \r\n");
            builder.Append("            T.Numero_Tracking AS OrdenWeb_NumeroTracking, \r\n");
            builder.Append("            T.Persona_Pickup AS OrdenWeb_PersonaPickup, \r\n");
            builder.Append("            T.Observacion AS OrdenWeb_Observacion, \r\n");
            // This alias is split across two literals joined with +, and the comma and line break
            // live in the second piece. Moving text between the pieces must keep exactly one comma
            // between columns.
            builder.Append("            T.Automaticamente_Procesada AS OrdenWeb_AutomaticamenteProcesada" +
                    ", \r\n");
            builder.Append("            T.Usr_Creacion AS OrdenWeb_UsrCreacion, \r\n");
            builder.Append("            T.Fecha_Creacion AS OrdenWeb_FechaCreacion, \r\n");
            builder.Append("            T.Usr_Modificacion AS OrdenWeb_UsrModificacion, \r\n");
            builder.Append("            T.Fecha_Modificacion AS OrdenWeb_FechaModificacion, \r\n");
            builder.Append("            T.Row_Version AS OrdenWeb_RowVersion, \r\n");
            builder.Append("            T.Dato1 AS OrdenWeb_Dato1, \r\n");
            builder.Append("            T.Dato2 AS OrdenWeb_Dato2, \r\n");
            builder.Append("            T.Dato3 AS OrdenWeb_Dato3, \r\n");
            builder.Append("            T.Dato4 AS OrdenWeb_Dato4, \r\n");
            builder.Append("            T.Dato5 AS OrdenWeb_Dato5, \r\n");
            builder.Append("            T.Dato6 AS OrdenWeb_Dato6, \r\n");
            // The last two mapped columns, eCommerce_Order_ID and Web_Origen, supply the final two
            // constructor arguments. Their aliases keep the OrdenWeb_ prefix form even though the
            // store names are cased differently.
            builder.Append("            T.eCommerce_Order_ID AS OrdenWeb_eCommerceOrderID, \r\n");
            builder.Append("            T.Web_Origen AS OrdenWeb_WebOrigen, \r\n");
            // A constant True column named _from0 closes the select list. As the last item it
            // carries no trailing comma, which is why every entry above it ends in one.
            builder.Append("            True AS _from0\r\n");
            // Rows come from the single Orden_Web table in the store container with no WHERE
            // clause, so every stored row yields one OrdenWeb value.
            builder.Append("        FROM MileLioModelStoreContainer.Orden_Web AS T\r\n");
            // The closing alias T1 names the subquery for the outer constructor. The text ends
            // here without a trailing line break.
            builder.Append("    ) AS T1");
            // The key is a plain string of the form container.set, so a renamed set in the model
            // is not caught by C# and must be edited here by hand. The value is the finished query
            // text.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenWebSet", builder.ToString());
        }
        /// <summary>
        /// Builds the OrdenWebLineaSet view from Orden_Web_Linea with the same two-level shape as
        /// GetView475: inner renaming, then outer positional construction.
        /// </summary>
        private KeyValuePair<string, string> GetView476()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2147);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing OrdenWebLineaSet\r\n");
            // The 22 constructor arguments correspond one to one, in order, with the 22 aliased
            // columns below. For instance, T.ID_Orden_Web becomes OrdenWebLinea_IDOrdenWeb and is
            // the second argument.
            builder.Append("        [MileLioModel.OrdenWebLinea](T1.OrdenWebLinea_IDOrdenWebLinea, T1.OrdenWebLinea_IDO" +
                    "rdenWeb, T1.OrdenWebLinea_IDSKUEmpresa, T1.OrdenWebLinea_IDSucursalOrigen, T1.Ord" +
                    "enWebLinea_IDRemito, T1.OrdenWebLinea_Cantidad, T1.OrdenWebLinea_DistanciaPickup," +
                    " T1.OrdenWebLinea_Reservado, T1.OrdenWebLinea_RequiereAtencion, T1.OrdenWebLinea_" +
                    "Alertado, T1.OrdenWebLinea_OrdenLineaComentario, T1.OrdenWebLinea_UsrCreacion, T1" +
                    ".OrdenWebLinea_FechaCreacion, T1.OrdenWebLinea_UsrModificacion, T1.OrdenWebLinea_" +
                    "FechaModificacion, T1.OrdenWebLinea_RowVersion, T1.OrdenWebLinea_Dato1, T1.OrdenW" +
                    "ebLinea_Dato2, T1.OrdenWebLinea_Dato3, T1.OrdenWebLinea_Dato4, T1.OrdenWebLinea_D" +
                    "ato5, T1.OrdenWebLinea_Dato6)\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.ID_Orden_Web_Linea AS OrdenWebLinea_IDOrdenWebLinea, \r\n");
            // The alias prefix is per entity type. The same store column name ID_Orden_Web maps to
            // OrdenWebLinea_IDOrdenWeb here, to OrdenWeb_IDOrdenWeb in GetView475 and to
            // MovimientoReserva_IDOrdenWeb in GetView478.
            builder.Append("            T.ID_Orden_Web AS OrdenWebLinea_IDOrdenWeb, \r\n");
            builder.Append("            T.ID_SKU_Empresa AS OrdenWebLinea_IDSKUEmpresa, \r\n");
            builder.Append("            T.ID_Sucursal_Origen AS OrdenWebLinea_IDSucursalOrigen, \r\n");
            builder.Append("            T.ID_Remito AS OrdenWebLinea_IDRemito, \r\n");
            builder.Append("            T.Cantidad AS OrdenWebLinea_Cantidad, \r\n");
            builder.Append("            T.Distancia_Pickup AS OrdenWebLinea_DistanciaPickup, \r\n");
            builder.Append("            T.Reservado AS OrdenWebLinea_Reservado, \r\n");
            builder.Append("            T.Requiere_Atencion AS OrdenWebLinea_RequiereAtencion, \r\n");
            builder.Append("            T.Alertado AS OrdenWebLinea_Alertado, \r\n");
            // As with other long aliases, this one is split across two literals, with its comma
            // and line break in the second piece.
            builder.Append("            T.Orden_Linea_Comentario AS OrdenWebLinea_OrdenLineaComentario, " +
                    "\r\n");
            builder.Append("            T.Usr_Creacion AS OrdenWebLinea_UsrCreacion, \r\n");
            builder.Append("            T.Fecha_Creacion AS OrdenWebLinea_FechaCreacion, \r\n");
            builder.Append("            T.Usr_Modificacion AS OrdenWebLinea_UsrModificacion, \r\n");
            builder.Append("            T.Fecha_Modificacion AS OrdenWebLinea_FechaModificacion, \r\n");
            builder.Append("            T.Row_Version AS OrdenWebLinea_RowVersion, \r\n");
            builder.Append("            T.Dato1 AS OrdenWebLinea_Dato1, \r\n");
            builder.Append("            T.Dato2 AS OrdenWebLinea_Dato2, \r\n");
            builder.Append("            T.Dato3 AS OrdenWebLinea_Dato3, \r\n");
            builder.Append("            T.Dato4 AS OrdenWebLinea_Dato4, \r\n");
            builder.Append("            T.Dato5 AS OrdenWebLinea_Dato5, \r\n");
            builder.Append("            T.Dato6 AS OrdenWebLinea_Dato6, \r\n");
            // The constant last column has no trailing comma, mirroring the end of the OrdenWeb
            // view.
            builder.Append("            True AS _from0\r\n");
            // There is no filter, so each row of Orden_Web_Linea becomes one OrdenWebLinea.
            builder.Append("        FROM MileLioModelStoreContainer.Orden_Web_Linea AS T\r\n");
            builder.Append("    ) AS T1");
            // Pairs the set name with the built text. The builder is local and is dropped after
            // ToString.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenWebLineaSet", builder.ToString());
        }
        /// <summary>
        /// Builds the view for PrioridadesOMSSet, a two-property entity read from Prioridades_OMS.
        /// Unlike the builder-based methods, this one returns its text as a single concatenated
        /// expression.
        /// </summary>
        private KeyValuePair<string, string> GetView477()
        {
            // Every operand of the + chain is a string literal, so C# folds the chain into one
            // constant string and nothing is concatenated at run time. The constructor arguments
            // are IDSucursal and then Prioridad, matching the order of the two aliased columns in
            // the inner select.
            return new KeyValuePair<string, string>("MileLioEntities.PrioridadesOMSSet", "\r\n" +
                    "    SELECT VALUE -- Constructing PrioridadesOMSSet\r\n" +
                    "        [MileLioModel.PrioridadesOMS](T1.PrioridadesOMS_IDSucursal, T1.PrioridadesOMS_Pri" +
                    "oridad)\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.ID_Sucursal AS PrioridadesOMS_IDSucursal, \r\n" +
                    "            T.Prioridad AS PrioridadesOMS_Prioridad, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM MileLioModelStoreContainer.Prioridades_OMS AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds MovimientoReservaSet from Movimiento_Reserva with the same rename-then-construct
        /// shape. At 26 properties, it is the widest view in this class.
        /// </summary>
        private KeyValuePair<string, string> GetView478()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2669);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing MovimientoReservaSet\r\n");
            // The arguments are positional. The ninth, T1.[MovimientoReserva.IDOrden_WebLinea],
            // does not follow the Type_Property alias form: it has a dot inside its name. It
            // therefore has to be bracket-escaped in Entity SQL everywhere it appears, both here
            // and where it is defined below.
            builder.Append("        [MileLioModel.MovimientoReserva](T1.MovimientoReserva_IDMovimientoReserva, T1.Mo" +
                    "vimientoReserva_Fecha, T1.MovimientoReserva_IDSKUEmpresa, T1.MovimientoReserva_Ca" +
                    "ntidad, T1.MovimientoReserva_IDSucursal, T1.MovimientoReserva_IDDeposito, T1.Movi" +
                    "mientoReserva_Motivo, T1.MovimientoReserva_IDDocumento, T1.[MovimientoReserva.IDO" +
                    "rden_WebLinea], T1.MovimientoReserva_IDOrdenWeb, T1.MovimientoReserva_IDRemitoLin" +
                    "ea, T1.MovimientoReserva_IDFacturaLinea, T1.MovimientoReserva_ReservaManual, T1.M" +
                    "ovimientoReserva_IDVale, T1.MovimientoReserva_IDCliente, T1.MovimientoReserva_Usr" +
                    "Creacion, T1.MovimientoReserva_FechaCreacion, T1.MovimientoReserva_UsrModificacio" +
                    "n, T1.MovimientoReserva_FechaModificacion, T1.MovimientoReserva_RowVersion, T1.Mov" +
                    "imientoReserva_Dato1, T1.MovimientoReserva_Dato2, T1.MovimientoReserva_Dato3, T1.M" +
                    "ovimientoReserva_Dato4, T1.MovimientoReserva_Dato5, T1.MovimientoReserva_Dato6)\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.ID_Movimiento_Reserva AS MovimientoReserva_IDMovimientoReserva" +
                    ", \r\n");
            builder.Append("            T.Fecha AS MovimientoReserva_Fecha, \r\n");
            builder.Append("            T.ID_SKU_Empresa AS MovimientoReserva_IDSKUEmpresa, \r\n");
            builder.Append("            T.Cantidad AS MovimientoReserva_Cantidad, \r\n");
            // Several store names here are cased differently from the rest (ID_SUCURSAL,
            // ID_DEPOSITO, Id_Documento). Only the left side of each AS refers to the store, so
            // those spellings follow the store schema, while the aliases keep the
            // MovimientoReserva_ form.
            builder.Append("            T.ID_SUCURSAL AS MovimientoReserva_IDSucursal, \r\n");
            builder.Append("            T.ID_DEPOSITO AS MovimientoReserva_IDDeposito, \r\n");
            builder.Append("            T.Motivo AS MovimientoReserva_Motivo, \r\n");
            builder.Append("            T.Id_Documento AS MovimientoReserva_IDDocumento, \r\n");
            // This bracketed alias is the definition that the outer constructor's ninth argument
            // reads. Both spellings must stay identical, including the dot and underscore, or the
            // outer reference no longer resolves.
            builder.Append("            T.ID_Orden_Web_Linea AS [MovimientoReserva.IDOrden_WebLinea], " +
                    "\r\n");
            // ID_Orden_Web and ID_Orden_Web_Linea are carried as separate columns, and they feed
            // constructor positions 10 and 9 respectively.
            builder.Append("            T.ID_Orden_Web AS MovimientoReserva_IDOrdenWeb, \r\n");
            builder.Append("            T.Id_Remito_Linea AS MovimientoReserva_IDRemitoLinea, \r\n");
            builder.Append("            T.Id_Factura_Linea AS MovimientoReserva_IDFacturaLinea, \r\n");
            builder.Append("            T.Reserva_Manual AS MovimientoReserva_ReservaManual, \r\n");
            builder.Append("            T.Id_Vale AS MovimientoReserva_IDVale, \r\n");
            builder.Append("            T.Id_Cliente AS MovimientoReserva_IDCliente, \r\n");
            builder.Append("            T.Usr_Creacion AS MovimientoReserva_UsrCreacion, \r\n");
            builder.Append("            T.Fecha_Creacion AS MovimientoReserva_FechaCreacion, \r\n");
            builder.Append("            T.Usr_Modificacion AS MovimientoReserva_UsrModificacion, \r\n");
            builder.Append("            T.Fecha_Modificacion AS MovimientoReserva_FechaModificacion, " +
                    "\r\n");
            builder.Append("            T.Row_Version AS MovimientoReserva_RowVersion, \r\n");
            builder.Append("            T.Dato1 AS MovimientoReserva_Dato1, \r\n");
            builder.Append("            T.Dato2 AS MovimientoReserva_Dato2, \r\n");
            builder.Append("            T.Dato3 AS MovimientoReserva_Dato3, \r\n");
            builder.Append("            T.Dato4 AS MovimientoReserva_Dato4, \r\n");
            builder.Append("            T.Dato5 AS MovimientoReserva_Dato5, \r\n");
            builder.Append("            T.Dato6 AS MovimientoReserva_Dato6, \r\n");
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM MileLioModelStoreContainer.Movimiento_Reserva AS T\r\n");
            builder.Append("    ) AS T1");
            // Pairs MovimientoReservaSet with the finished text.
            return new KeyValuePair<string, string>("MileLioEntities.MovimientoReservaSet", builder.ToString());
        }
        /// <summary>
        /// Builds ResumenStockActualDepositoSet from Resumen_Stock_Actual_Deposito. This entity has
        /// nine properties and, unlike the builder-based views, no Usr_, Row_Version or Dato
        /// columns.
        /// </summary>
        private KeyValuePair<string, string> GetView479()
        {
            // The second argument, T1.[ResumenStockActualDeposito.ID_Sucursal], uses a dotted,
            // bracketed alias like the one in GetView478, so its definition in the inner select
            // must keep the same brackets. The other eight follow the
            // ResumenStockActualDeposito_Property form; for example, T.Stock_Reservado becomes
            // ResumenStockActualDeposito_StockReservado, the fifth argument.
            return new KeyValuePair<string, string>("MileLioEntities.ResumenStockActualDepositoSet", "\r\n" +
                    "    SELECT VALUE -- Constructing ResumenStockActualDepositoSet\r\n" +
                    "        [MileLioModel.ResumenStockActualDeposito](T1.ResumenStockActualDeposito_IDSKUEmpr" +
                    "esa, T1.[ResumenStockActualDeposito.ID_Sucursal], T1.ResumenStockActualDeposito_I" +
                    "DDeposito, T1.ResumenStockActualDeposito_StockFisico, T1.ResumenStockActualDeposi" +
                    "to_StockReservado, T1.ResumenStockActualDeposito_StockTransitoARecibir, T1.Resume" +
                    "nStockActualDeposito_StockPedidoARecibir, T1.ResumenStockActualDeposito_StockPedi" +
                    "doAEnviar, T1.ResumenStockActualDeposito_FechaModificacion)\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.ID_SKU_Empresa AS ResumenStockActualDeposito_IDSKUEmpresa, \r\n" +
                    "            T.ID_Sucursal AS [ResumenStockActualDeposito.ID_Sucursal], \r\n" +
                    "            T.ID_Deposito AS ResumenStockActualDeposito_IDDeposito, \r\n" +
                    "            T.Stock_Fisico AS ResumenStockActualDeposito_StockFisico, \r\n" +
                    "            T.Stock_Reservado AS ResumenStockActualDeposito_StockReservado, " +
                    "\r\n" +
                    "            T.Stock_Transito_A_Recibir AS ResumenStockActualDeposito_StockT" +
                    "ransitoARecibir, \r\n" +
                    "            T.Stock_Pedido_A_Recibir AS ResumenStockActualDeposito_StockPed" +
                    "idoARecibir, \r\n" +
                    "            T.Stock_Pedido_A_Enviar AS ResumenStockActualDeposito_StockPedi" +
                    "doAEnviar, \r\n" +
                    "            T.Fecha_Modificacion AS ResumenStockActualDeposito_FechaModifica" +
                    "cion, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM MileLioModelStoreContainer.Resumen_Stock_Actual_Deposito AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds CodigoArticuloProveedorSet from Codigo_Articulo_Proveedor, with 15 arguments in
        /// all. Four id and code columns come first, followed by the same Usr_, Fecha_, Row_Version
        /// and Dato1 to Dato6 columns used in the OrdenWeb views.
        /// </summary>
        private KeyValuePair<string, string> GetView480()
        {
            // Literal pieces are cut mid-identifier, for example CodigoArticul plus oProveedor.
            // Only the concatenated text matters, so an edit must check the joined name rather
            // than each piece.
            return new KeyValuePair<string, string>("MileLioEntities.CodigoArticuloProveedorSet", "\r\n" +
                    "    SELECT VALUE -- Constructing CodigoArticuloProveedorSet\r\n" +
                    "        [MileLioModel.CodigoArticuloProveedor](T1.CodigoArticuloProveedor_IDCodigoArticul" +
                    "oProveedor, T1.CodigoArticuloProveedor_IDSKUEmpresa, T1.CodigoArticuloProveedor_I" +
                    "DProveedor, T1.CodigoArticuloProveedor_CodigoArticulo, T1.CodigoArticuloProveedor" +
                    "_UsrCreacion, T1.CodigoArticuloProveedor_FechaCreacion, T1.CodigoArticuloProveedo" +
                    "r_UsrModificacion, T1.CodigoArticuloProveedor_FechaModificacion, T1.CodigoArticul" +
                    "oProveedor_RowVersion, T1.CodigoArticuloProveedor_Dato1, T1.CodigoArticuloProveed" +
                    "or_Dato2, T1.CodigoArticuloProveedor_Dato3, T1.CodigoArticuloProveedor_Dato4, T1.C" +
                    "odigoArticuloProveedor_Dato5, T1.CodigoArticuloProveedor_Dato6)\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.ID_Codigo_Articulo_Proveedor AS CodigoArticuloProveedor_IDCodi" +
                    "goArticuloProveedor, \r\n" +
                    "            T.ID_SKU_Empresa AS CodigoArticuloProveedor_IDSKUEmpresa, \r\n" +
                    "            T.ID_Proveedor AS CodigoArticuloProveedor_IDProveedor, \r\n" +
                    "            T.Codigo_Articulo AS CodigoArticuloProveedor_CodigoArticulo, \r\n" +
                    "            T.Usr_Creacion AS CodigoArticuloProveedor_UsrCreacion, \r\n" +
                    "            T.Fecha_Creacion AS CodigoArticuloProveedor_FechaCreacion, \r\n" +
                    "            T.Usr_Modificacion AS CodigoArticuloProveedor_UsrModificacion, " +
                    "\r\n" +
                    "            T.Fecha_Modificacion AS CodigoArticuloProveedor_FechaModificaci" +
                    "on, \r\n" +
                    "            T.Row_Version AS CodigoArticuloProveedor_RowVersion, \r\n" +
                    "            T.Dato1 AS CodigoArticuloProveedor_Dato1, \r\n" +
                    "            T.Dato2 AS CodigoArticuloProveedor_Dato2, \r\n" +
                    "            T.Dato3 AS CodigoArticuloProveedor_Dato3, \r\n" +
                    "            T.Dato4 AS CodigoArticuloProveedor_Dato4, \r\n" +
                    "            T.Dato5 AS CodigoArticuloProveedor_Dato5, \r\n" +
                    "            T.Dato6 AS CodigoArticuloProveedor_Dato6, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM MileLioModelStoreContainer.Codigo_Articulo_Proveedor AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds the Encuesta_Producto association set view rather than an entity set. Each row of
        /// the Encuesta_Producto link table becomes one association instance holding a reference to
        /// an Encuesta and one to a Producto.
        /// </summary>
        private KeyValuePair<string, string> GetView481()
        {
            // Three nested selects do the work from the inside out. T1 renames the two key
            // columns. T2 keeps the Encuesta id and replaces the Producto id with CreateRef over
            // ProductoSet, and T3 then replaces the Encuesta id with a reference into EncuestaSet.
            // The outer SELECT VALUE passes both references, Encuesta first, to the association
            // constructor. For a link row with ID_Encuesta 3 and ID_Producto 8, the result pairs a
            // reference to Encuesta key 3 with a reference to Producto key 8.
            return new KeyValuePair<string, string>("MileLioEntities.Encuesta_Producto", "\r\n" +
                    "    SELECT VALUE -- Constructing Encuesta_Producto\r\n" +
                    "        [MileLioModel.Encuesta_Producto](T3.[Encuesta_Producto.Encuesta], T3.[Encuesta_Pr" +
                    "oducto.Producto])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT -- Constructing Encuesta\r\n" +
                    "            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Producto.Encues" +
                    "ta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Producto.Encuesta], \r\n" +
                    "            T2.[Encuesta_Producto.Producto]\r\n" +
                    "        FROM (\r\n" +
                    "            SELECT -- Constructing Producto\r\n" +
                    "                T1.[Encuesta_Producto.Encuesta.IDEncuesta], \r\n" +
                    "                CreateRef(MileLioEntities.ProductoSet, row(T1.[Encuesta_Producto.Pr" +
                    "oducto.IDProducto]), [MileLioModel.Producto]) AS [Encuesta_Producto.Producto]\r\n" +
                    "            FROM (\r\n" +
                    "                SELECT \r\n" +
                    "                    T.ID_Encuesta AS [Encuesta_Producto.Encuesta.IDEncuesta], \r\n" +
                    "                    T.ID_Producto AS [Encuesta_Producto.Producto.IDProducto], " +
                    "\r\n" +
                    "                    True AS _from0\r\n" +
                    "                FROM MileLioModelStoreContainer.Encuesta_Producto AS T\r\n" +
                    "            ) AS T1\r\n" +
                    "        ) AS T2\r\n" +
                    "    ) AS T3");
        }
        /// <summary>
        /// Builds the Encuesta_Suc_Dest association set, pairing an Encuesta reference with a
        /// Sucursal reference, using the same three-level nesting as GetView481.
        /// </summary>
        private KeyValuePair<string, string> GetView482()
        {
            // row(...) wraps the single key column as the key value of the target set, and
            // CreateRef builds the reference from that key and the named entity type. No level
            // joins to an Encuesta or Sucursal table, so this view reads only Encuesta_Suc_Dest.
            return new KeyValuePair<string, string>("MileLioEntities.Encuesta_Suc_Dest", "\r\n" +
                    "    SELECT VALUE -- Constructing Encuesta_Suc_Dest\r\n" +
                    "        [MileLioModel.Encuesta_Suc_Dest](T3.[Encuesta_Suc_Dest.Encuesta], T3.[Encuesta_Su" +
                    "c_Dest.Sucursal])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT -- Constructing Encuesta\r\n" +
                    "            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Suc_Dest.Encue" +
                    "sta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Suc_Dest.Encuesta], \r\n" +
                    "            T2.[Encuesta_Suc_Dest.Sucursal]\r\n" +
                    "        FROM (\r\n" +
                    "            SELECT -- Constructing Sucursal\r\n" +
                    "                T1.[Encuesta_Suc_Dest.Encuesta.IDEncuesta], \r\n" +
                    "                CreateRef(MileLioEntities.SucursalSet, row(T1.[Encuesta_Suc_Dest.Su" +
                    "cursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Encuesta_Suc_Dest.Sucursal]\r\n" +
                    "            FROM (\r\n" +
                    "                SELECT \r\n" +
                    "                    T.ID_Encuesta AS [Encuesta_Suc_Dest.Encuesta.IDEncuesta], \r\n" +
                    "                    T.ID_Sucursal AS [Encuesta_Suc_Dest.Sucursal.IDSucursal], \r\n" +
                    "                    True AS _from0\r\n" +
                    "                FROM MileLioModelStoreContainer.Encuesta_Suc_Dest AS T\r\n" +
                    "            ) AS T1\r\n" +
                    "        ) AS T2\r\n" +
                    "    ) AS T3");
        }
        /// <summary>
        /// Builds the Encuesta_Usr_Dest association set from its link table, with references into
        /// EncuestaSet and UsuarioSet.
        /// </summary>
        private KeyValuePair<string, string> GetView483()
        {
            // Column aliases keep the association-end path as a dotted, bracketed name; for
            // example, ID_Usuario becomes [Encuesta_Usr_Dest.Usuario.IDUsuario]. Each level passes
            // forward the aliases the next level reads, so renaming one alias means editing every
            // level that repeats it.
            return new KeyValuePair<string, string>("MileLioEntities.Encuesta_Usr_Dest", "\r\n" +
                    "    SELECT VALUE -- Constructing Encuesta_Usr_Dest\r\n" +
                    "        [MileLioModel.Encuesta_Usr_Dest](T3.[Encuesta_Usr_Dest.Encuesta], T3.[Encuesta_Us" +
                    "r_Dest.Usuario])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT -- Constructing Encuesta\r\n" +
                    "            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Usr_Dest.Encue" +
                    "sta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Usr_Dest.Encuesta], \r\n" +
                    "            T2.[Encuesta_Usr_Dest.Usuario]\r\n" +
                    "        FROM (\r\n" +
                    "            SELECT -- Constructing Usuario\r\n" +
                    "                T1.[Encuesta_Usr_Dest.Encuesta.IDEncuesta], \r\n" +
                    "                CreateRef(MileLioEntities.UsuarioSet, row(T1.[Encuesta_Usr_Dest.Usu" +
                    "ario.IDUsuario]), [MileLioModel.Usuario]) AS [Encuesta_Usr_Dest.Usuario]\r\n" +
                    "            FROM (\r\n" +
                    "                SELECT \r\n" +
                    "                    T.ID_Encuesta AS [Encuesta_Usr_Dest.Encuesta.IDEncuesta], \r\n" +
                    "                    T.ID_Usuario AS [Encuesta_Usr_Dest.Usuario.IDUsuario], \r\n" +
                    "                    True AS _from0\r\n" +
                    "                FROM MileLioModelStoreContainer.Encuesta_Usr_Dest AS T\r\n" +
                    "            ) AS T1\r\n" +
                    "        ) AS T2\r\n" +
                    "    ) AS T3");
        }
        /// <summary>
        /// Builds the Estructura_Gestion_Valor association set, linking EstructuraUnidadGestionSet
        /// and ValorCategoriaSet.
        /// </summary>
        private KeyValuePair<string, string> GetView484()
        {
            // Here the end names (Estructura_Unidad_Gestion, Valor_Categoria) differ from the type
            // and set names (EstructuraUnidadGestion, EstructuraUnidadGestionSet). Aliases use the
            // end names while CreateRef uses the set and type names, so the two kinds of name are
            // not interchangeable when editing.
            return new KeyValuePair<string, string>("MileLioEntities.Estructura_Gestion_Valor", "\r\n" +
                    "    SELECT VALUE -- Constructing Estructura_Gestion_Valor\r\n" +
                    "        [MileLioModel.Estructura_Gestion_Valor](T3.[Estructura_Gestion_Valor.Estructura_U" +
                    "nidad_Gestion], T3.[Estructura_Gestion_Valor.Valor_Categoria])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT -- Constructing Estructura_Unidad_Gestion\r\n" +
                    "            CreateRef(MileLioEntities.EstructuraUnidadGestionSet, row(T2.[Estructur" +
                    "a_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion]), [MileLioMod" +
                    "el.EstructuraUnidadGestion]) AS [Estructura_Gestion_Valor.Estructura_Unidad_Gesti" +
                    "on], \r\n" +
                    "            T2.[Estructura_Gestion_Valor.Valor_Categoria]\r\n" +
                    "        FROM (\r\n" +
                    "            SELECT -- Constructing Valor_Categoria\r\n" +
                    "                T1.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructura" +
                    "UnidadGestion], \r\n" +
                    "                CreateRef(MileLioEntities.ValorCategoriaSet, row(T1.[Estructura_Ges" +
                    "tion_Valor.Valor_Categoria.IDValorCategoria]), [MileLioModel.ValorCategoria]) AS [" +
                    "Estructura_Gestion_Valor.Valor_Categoria]\r\n" +
                    "            FROM (\r\n" +
                    "                SELECT \r\n" +
                    "                    T.ID_Estructura_Unidad_Gestion AS [Estructura_Gestion_Valor.Est" +
                    "ructura_Unidad_Gestion.IDEstructuraUnidadGestion], \r\n" +
                    "                    T.ID_Valor_Categoria AS [Estructura_Gestion_Valor.Valor_Catego" +
                    "ria.IDValorCategoria], \r\n" +
                    "                    True AS _from0\r\n" +
                    "                FROM MileLioModelStoreContainer.Estructura_Gestion_Valor AS T\r\n" +
                    "            ) AS T1\r\n" +
                    "        ) AS T2\r\n" +
                    "    ) AS T3");
        }
        /// <summary>
        /// Builds Factura_Linea_UF from its link table, pairing a FacturaLinea reference with an
        /// UnidadFisica reference.
        /// </summary>
        private KeyValuePair<string, string> GetView485()
        {
            // The constructor takes the Factura_Linea end first and Unidad_Fisica second, and the
            // nesting produces them in that order. T2 makes the UnidadFisica reference and T3 the
            // FacturaLinea one, while each level carries the other column through unchanged.
            return new KeyValuePair<string, string>("MileLioEntities.Factura_Linea_UF", "\r\n" +
                    "    SELECT VALUE -- Constructing Factura_Linea_UF\r\n" +
                    "        [MileLioModel.Factura_Linea_UF](T3.[Factura_Linea_UF.Factura_Linea], T3.[Factura" +
                    "_Linea_UF.Unidad_Fisica])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT -- Constructing Factura_Linea\r\n" +
                    "            CreateRef(MileLioEntities.FacturaLineaSet, row(T2.[Factura_Linea_UF.Fac" +
                    "tura_Linea.IDFacturaLinea]), [MileLioModel.FacturaLinea]) AS [Factura_Linea_UF.Fac" +
                    "tura_Linea], \r\n" +
                    "            T2.[Factura_Linea_UF.Unidad_Fisica]\r\n" +
                    "        FROM (\r\n" +
                    "            SELECT -- Constructing Unidad_Fisica\r\n" +
                    "                T1.[Factura_Linea_UF.Factura_Linea.IDFacturaLinea], \r\n" +
                    "                CreateRef(MileLioEntities.UnidadFisicaSet, row(T1.[Factura_Linea_UF." +
                    "Unidad_Fisica.IDUnidadFisica]), [MileLioModel.UnidadFisica]) AS [Factura_Linea_UF.Un" +
                    "idad_Fisica]\r\n" +
                    "            FROM (\r\n" +
                    "                SELECT \r\n" +
                    "                    T.ID_Factura_Linea AS [Factura_Linea_UF.Factura_Linea.IDFacturaL" +
                    "inea], \r\n" +
                    "                    T.ID_Unidad_Fisica AS [Factura_Linea_UF.Unidad_Fisica.IDUnidadFisica]" +
                    ", \r\n" +
                    "                    True AS _from0\r\n" +
                    "                FROM MileLioModelStoreContainer.Factura_Linea_UF AS T\r\n" +
                    "            ) AS T1\r\n" +
                    "        ) AS T2\r\n" +
                    "    ) AS T3");
        }
        /// <summary>
        /// Builds Grupo_Sucursales_Sucursal, linking GrupoSucursalesSet and SucursalSet;
        /// SucursalSet is also the target of a reference in GetView482.
        /// </summary>
        private KeyValuePair<string, string> GetView486()
        {
            // One alias line is split with the carriage return at the end of one literal and the
            // line feed at the start of the next. Joined, they still form a single line break, so
            // the pieces must be read together when editing.
            return new KeyValuePair<string, string>("MileLioEntities.Grupo_Sucursales_Sucursal", "\r\n" +
                    "    SELECT VALUE -- Constructing Grupo_Sucursales_Sucursal\r\n" +
                    "        [MileLioModel.Grupo_Sucursales_Sucursal](T3.[Grupo_Sucursales_Sucursal.Grupo_Sucu" +
                    "rsales], T3.[Grupo_Sucursales_Sucursal.Sucursal])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT -- Constructing Grupo_Sucursales\r\n" +
                    "            CreateRef(MileLioEntities.GrupoSucursalesSet, row(T2.[Grupo_Sucursales_" +
                    "Sucursal.Grupo_Sucursales.IDGrupoSucursales]), [MileLioModel.GrupoSucursales]) AS [" +
                    "Grupo_Sucursales_Sucursal.Grupo_Sucursales], \r\n" +
                    "            T2.[Grupo_Sucursales_Sucursal.Sucursal]\r\n" +
                    "        FROM (\r\n" +
                    "            SELECT -- Constructing Sucursal\r\n" +
                    "                T1.[Grupo_Sucursales_Sucursal.Grupo_Sucursales.IDGrupoSucursales], " +
                    "\r\n" +
                    "                CreateRef(MileLioEntities.SucursalSet, row(T1.[Grupo_Sucursales_Sucu" +
                    "rsal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Grupo_Sucursales_Sucursal." +
                    "Sucursal]\r\n" +
                    "            FROM (\r\n" +
                    "                SELECT \r\n" +
                    "                    T.ID_Grupo_Sucursales AS [Grupo_Sucursales_Sucursal.Grupo_Sucur" +
                    "sales.IDGrupoSucursales], \r\n" +
                    "                    T.ID_Sucursal AS [Grupo_Sucursales_Sucursal.Sucursal.IDSucursal], \r" +
                    "\n" +
                    "                    True AS _from0\r\n" +
                    "                FROM MileLioModelStoreContainer.Grupo_Sucursales_Sucursal AS T\r\n" +
                    "            ) AS T1\r\n" +
                    "        ) AS T2\r\n" +
                    "    ) AS T3");
        }
        /// <summary>
        /// Builds Lista_Precio_Empresa, pairing EmpresaSet and ListaPrecioSet references.
        /// </summary>
        private KeyValuePair<string, string> GetView487()
        {
            // End order follows the constructor, not the set name: Empresa comes first even though
            // the set name starts with Lista_Precio, and T1 lists ID_Empresa first to match.
            // GetView488 likewise puts Cliente before Mailing.
            return new KeyValuePair<string, string>("MileLioEntities.Lista_Precio_Empresa", "\r\n" +
                    "    SELECT VALUE -- Constructing Lista_Precio_Empresa\r\n" +
                    "        [MileLioModel.Lista_Precio_Empresa](T3.[Lista_Precio_Empresa.Empresa], T3.[Lista_" +
                    "Precio_Empresa.Lista_Precio])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT -- Constructing Empresa\r\n" +
                    "            CreateRef(MileLioEntities.EmpresaSet, row(T2.[Lista_Precio_Empresa.Empr" +
                    "esa.IDEmpresa]), [MileLioModel.Empresa]) AS [Lista_Precio_Empresa.Empresa], \r\n" +
                    "            T2.[Lista_Precio_Empresa.Lista_Precio]\r\n" +
                    "        FROM (\r\n" +
                    "            SELECT -- Constructing Lista_Precio\r\n" +
                    "                T1.[Lista_Precio_Empresa.Empresa.IDEmpresa], \r\n" +
                    "                CreateRef(MileLioEntities.ListaPrecioSet, row(T1.[Lista_Precio_Empres" +
                    "a.Lista_Precio.IDListaPrecio]), [MileLioModel.ListaPrecio]) AS [Lista_Precio_Empres" +
                    "a.Lista_Precio]\r\n" +
                    "            FROM (\r\n" +
                    "                SELECT \r\n" +
                    "                    T.ID_Empresa AS [Lista_Precio_Empresa.Empresa.IDEmpresa], \r\n" +
                    "                    T.ID_Lista_Precio AS [Lista_Precio_Empresa.Lista_Precio.IDLista" +
                    "Precio], \r\n" +
                    "                    True AS _from0\r\n" +
                    "                FROM MileLioModelStoreContainer.Lista_Precio_Empresa AS T\r\n" +
                    "            ) AS T1\r\n" +
                    "        ) AS T2\r\n" +
                    "    ) AS T3");
        }
        /// <summary>
        /// Builds Mailing_Destinatarios, pairing ClienteSet and MailingSet references.
        /// </summary>
        private KeyValuePair<string, string> GetView488()
        {
            // The ends are Cliente then Mailing. MailingSet is also referenced in GetView489,
            // where Mailing is the first end instead.
            return new KeyValuePair<string, string>("MileLioEntities.Mailing_Destinatarios", "\r\n" +
                    "    SELECT VALUE -- Constructing Mailing_Destinatarios\r\n" +
                    "        [MileLioModel.Mailing_Destinatarios](T3.[Mailing_Destinatarios.Cliente], T3.[Mail" +
                    "ing_Destinatarios.Mailing])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT -- Constructing Cliente\r\n" +
                    "            CreateRef(MileLioEntities.ClienteSet, row(T2.[Mailing_Destinatarios.Clie" +
                    "nte.IDCliente]), [MileLioModel.Cliente]) AS [Mailing_Destinatarios.Cliente], \r\n" +
                    "            T2.[Mailing_Destinatarios.Mailing]\r\n" +
                    "        FROM (\r\n" +
                    "            SELECT -- Constructing Mailing\r\n" +
                    "                T1.[Mailing_Destinatarios.Cliente.IDCliente], \r\n" +
                    "                CreateRef(MileLioEntities.MailingSet, row(T1.[Mailing_Destinatarios.M" +
                    "ailing.IDMailing]), [MileLioModel.Mailing]) AS [Mailing_Destinatarios.Mailing]\r\n" +
                    "            FROM (\r\n" +
                    "                SELECT \r\n" +
                    "                    T.ID_Cliente AS [Mailing_Destinatarios.Cliente.IDCliente], \r\n" +
                    "                    T.ID_Mailing AS [Mailing_Destinatarios.Mailing.IDMailing], \r\n" +
                    "                    True AS _from0\r\n" +
                    "                FROM MileLioModelStoreContainer.Mailing_Destinatarios AS T\r\n" +
                    "            ) AS T1\r\n" +
                    "        ) AS T2\r\n" +
                    "    ) AS T3");
        }
        /// <summary>
        /// Builds Mailing_Productos, pairing a Mailing reference with a Producto reference;
        /// ProductoSet is also referenced in GetView481.
        /// </summary>
        private KeyValuePair<string, string> GetView489()
        {
            // No level filters, joins or groups, so the number of association instances equals the
            // number of rows in Mailing_Productos.
            return new KeyValuePair<string, string>("MileLioEntities.Mailing_Productos", "\r\n" +
                    "    SELECT VALUE -- Constructing Mailing_Productos\r\n" +
                    "        [MileLioModel.Mailing_Productos](T3.[Mailing_Productos.Mailing], T3.[Mailing_Pro" +
                    "ductos.Producto])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT -- Constructing Mailing\r\n" +
                    "            CreateRef(MileLioEntities.MailingSet, row(T2.[Mailing_Productos.Mailin" +
                    "g.IDMailing]), [MileLioModel.Mailing]) AS [Mailing_Productos.Mailing], \r\n" +
                    "            T2.[Mailing_Productos.Producto]\r\n" +
                    "        FROM (\r\n" +
                    "            SELECT -- Constructing Producto\r\n" +
                    "                T1.[Mailing_Productos.Mailing.IDMailing], \r\n" +
                    "                CreateRef(MileLioEntities.ProductoSet, row(T1.[Mailing_Productos.Pr" +
                    "oducto.IDProducto]), [MileLioModel.Producto]) AS [Mailing_Productos.Producto]\r\n" +
                    "            FROM (\r\n" +
                    "                SELECT \r\n" +
                    "                    T.ID_Mailing AS [Mailing_Productos.Mailing.IDMailing], \r\n" +
                    "                    T.ID_Producto AS [Mailing_Productos.Producto.IDProducto], \r\n" +
                    "                    True AS _from0\r\n" +
                    "                FROM MileLioModelStoreContainer.Mailing_Productos AS T\r\n" +
                    "            ) AS T1\r\n" +
                    "        ) AS T2\r\n" +
                    "    ) AS T3");
        }
    }
}
