/*
 * Supplies ready-made Entity SQL view text for several store-side tables, in a container derived
 * from System.Data.Mapping.EntityViewContainer. Each private method returns a key/value pair. The
 * key is the store entity set name, qualified by MileLioModelStoreContainer. The value is a query
 * that rebuilds that table's rows as MileLioModel.Store instances from the matching set in
 * MileLioEntities. The methods share no state and need no call order. Each query has two levels:
 * an inner SELECT that renames every conceptual property to a dotted alias, and an outer SELECT
 * VALUE that passes those aliases by position to the store type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Orden_Web store table from MileLioEntities.OrdenWebSet. The
        /// constructor receives 25 values in a fixed order, and the subquery defines the same 25
        /// aliases. A column added or removed in the store type must be changed in both lists, at
        /// the same position in the argument list, or the query no longer matches the type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView225()
        {
            // The number is only the builder's starting capacity. If the appended text is longer,
            // the builder grows, so this value affects allocation but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2347);
            // The pieces are cut at arbitrary points, even inside identifiers: this one ends with
            // "[MileLioModel.Store.Orden_W" and the next begins with "eb]". Only the joined text
            // matters, so make an edit in the joined string and then redistribute it across the
            // neighbouring pieces.
            builder.Append("\r\n    SELECT VALUE -- Constructing Orden_Web\r\n        [MileLioModel.Store.Orden_W");
            builder.Append("eb](T1.[Orden_Web.ID_Orden_Web], T1.[Orden_Web.ID_Sucursal_Retiro], T1.[Orden_We");
            builder.Append("b.ID_Sucursal_Facturacion], T1.[Orden_Web.ID_Factura], T1.[Orden_Web.ID_Remito_F");
            builder.Append("inal], T1.[Orden_Web.Tipo_Pickup], T1.[Orden_Web.Facturado], T1.[Orden_Web.Estad");
            builder.Append("o], T1.[Orden_Web.Numero_Tracking], T1.[Orden_Web.Persona_Pickup], T1.[Orden_Web");
            builder.Append(".Observacion], T1.[Orden_Web.Automaticamente_Procesada], T1.[Orden_Web.Usr_Creac");
            builder.Append("ion], T1.[Orden_Web.Fecha_Creacion], T1.[Orden_Web.Usr_Modificacion], T1.[Orden_");
            builder.Append("Web.Fecha_Modificacion], T1.[Orden_Web.Row_Version], T1.[Orden_Web.Dato1], T1.[O");
            builder.Append("rden_Web.Dato2], T1.[Orden_Web.Dato3], T1.[Orden_Web.Dato4], T1.[Orden_Web.Dato5");
            builder.Append("], T1.[Orden_Web.Dato6], T1.[Orden_Web.eCommerce_Order_ID], T1.[Orden_Web.Web_Or");
            // The closing parenthesis ends the constructor's argument list, and the FROM subquery
            // that follows defines every T1 alias used above. An alias renamed on one side and not
            // the other leaves T1.[...] unresolved when the view text is parsed.
            builder.Append("igen])\r\n    FROM (\r\n        SELECT \r\n            T.IDOrdenWeb AS [Orden_Web.ID_O");
            // This piece ends with a lone carriage return and the next begins with the line feed.
            // Together they form one CRLF break, so dropping or reordering either piece changes
            // the text's layout.
            builder.Append("rden_Web], \r\n            T.IDSucursalRetiro AS [Orden_Web.ID_Sucursal_Retiro], \r");
            builder.Append("\n            T.IDSucursalFacturacion AS [Orden_Web.ID_Sucursal_Facturacion], \r\n ");
            builder.Append("           T.IDFactura AS [Orden_Web.ID_Factura], \r\n            T.IDRemitoFinal ");
            // Each line of the subquery pairs a conceptual property (left, without underscores,
            // for example TipoPickup) with a dotted alias that carries the store column name
            // (right, for example Orden_Web.Tipo_Pickup). The renaming happens only here; the
            // outer projection sees aliases alone.
            builder.Append("AS [Orden_Web.ID_Remito_Final], \r\n            T.TipoPickup AS [Orden_Web.Tipo_Pi");
            builder.Append("ckup], \r\n            T.Facturado AS [Orden_Web.Facturado], \r\n            T.Estad");
            builder.Append("o AS [Orden_Web.Estado], \r\n            T.NumeroTracking AS [Orden_Web.Numero_Tra");
            builder.Append("cking], \r\n            T.PersonaPickup AS [Orden_Web.Persona_Pickup], \r\n         ");
            builder.Append("   T.Observacion AS [Orden_Web.Observacion], \r\n            T.AutomaticamenteProc");
            builder.Append("esada AS [Orden_Web.Automaticamente_Procesada], \r\n            T.UsrCreacion AS [");
            builder.Append("Orden_Web.Usr_Creacion], \r\n            T.FechaCreacion AS [Orden_Web.Fecha_Creac");
            builder.Append("ion], \r\n            T.UsrModificacion AS [Orden_Web.Usr_Modificacion], \r\n       ");
            builder.Append("     T.FechaModificacion AS [Orden_Web.Fecha_Modificacion], \r\n            T.RowV");
            builder.Append("ersion AS [Orden_Web.Row_Version], \r\n            T.Dato1 AS [Orden_Web.Dato1], \r");
            builder.Append("\n            T.Dato2 AS [Orden_Web.Dato2], \r\n            T.Dato3 AS [Orden_Web.D");
            builder.Append("ato3], \r\n            T.Dato4 AS [Orden_Web.Dato4], \r\n            T.Dato5 AS [Ord");
            builder.Append("en_Web.Dato5], \r\n            T.Dato6 AS [Orden_Web.Dato6], \r\n            T.eComm");
            // The conceptual property eCommerceOrderID feeds the store column eCommerce_Order_ID.
            // Mixed casing is kept exactly as written on both sides, because identifiers are
            // resolved by name against the model.
            builder.Append("erceOrderID AS [Orden_Web.eCommerce_Order_ID], \r\n            T.WebOrigen AS [Ord");
            builder.Append("en_Web.Web_Origen], \r\n            True AS _from0\r\n        FROM MileLioEntities.Or");
            // The outer FROM wraps the subquery as T1, which is what gives the T1.[alias]
            // references in the constructor call something to bind to.
            builder.Append("denWebSet AS T\r\n    ) AS T1");
            // The key has to name the same table the SELECT VALUE constructs. The pair is the only
            // thing linking a store set name to its query text, so a key copied from another
            // method would attach this query to the wrong table.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Orden_Web", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Orden_Web_Linea from MileLioEntities.OrdenWebLineaSet, using the
        /// same two-level pattern as the Orden_Web view. The argument list ends at Dato6; there are
        /// no eCommerce or origin columns, so this list cannot be copied from the Orden_Web method.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView226()
        {
            // Starting capacity only. Text longer than this makes the builder grow without
            // changing the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2339);
            builder.Append("\r\n    SELECT VALUE -- Constructing Orden_Web_Linea\r\n        [MileLioModel.Store.O");
            builder.Append("rden_Web_Linea](T1.[Orden_Web_Linea.ID_Orden_Web_Linea], T1.[Orden_Web_Linea.ID_");
            builder.Append("Orden_Web], T1.[Orden_Web_Linea.ID_SKU_Empresa], T1.[Orden_Web_Linea.ID_Sucursal");
            builder.Append("_Origen], T1.[Orden_Web_Linea.ID_Remito], T1.[Orden_Web_Linea.Cantidad], T1.[Ord");
            builder.Append("en_Web_Linea.Distancia_Pickup], T1.[Orden_Web_Linea.Reservado], T1.[Orden_Web_Li");
            builder.Append("nea.Requiere_Atencion], T1.[Orden_Web_Linea.Alertado], T1.[Orden_Web_Linea.Orden");
            builder.Append("_Linea_Comentario], T1.[Orden_Web_Linea.Usr_Creacion], T1.[Orden_Web_Linea.Fecha");
            builder.Append("_Creacion], T1.[Orden_Web_Linea.Usr_Modificacion], T1.[Orden_Web_Linea.Fecha_Mod");
            builder.Append("ificacion], T1.[Orden_Web_Linea.Row_Version], T1.[Orden_Web_Linea.Dato1], T1.[Or");
            builder.Append("den_Web_Linea.Dato2], T1.[Orden_Web_Linea.Dato3], T1.[Orden_Web_Linea.Dato4], T1");
            // The constructor's argument list closes after Dato6, and the same piece opens the
            // subquery. The "SELEC"/"T" split across this piece and the next must stay joined as
            // one keyword.
            builder.Append(".[Orden_Web_Linea.Dato5], T1.[Orden_Web_Linea.Dato6])\r\n    FROM (\r\n        SELEC");
            builder.Append("T \r\n            T.IDOrdenWebLinea AS [Orden_Web_Linea.ID_Orden_Web_Linea], \r\n   ");
            // ID_Orden_Web appears both as this table's own column and as the key of the parent
            // Orden_Web row. Here it is fed from IDOrdenWeb, while the line's own identifier comes
            // from IDOrdenWebLinea above.
            builder.Append("         T.IDOrdenWeb AS [Orden_Web_Linea.ID_Orden_Web], \r\n            T.IDSKUEm");
            builder.Append("presa AS [Orden_Web_Linea.ID_SKU_Empresa], \r\n            T.IDSucursalOrigen AS [");
            builder.Append("Orden_Web_Linea.ID_Sucursal_Origen], \r\n            T.IDRemito AS [Orden_Web_Line");
            builder.Append("a.ID_Remito], \r\n            T.Cantidad AS [Orden_Web_Linea.Cantidad], \r\n        ");
            builder.Append("    T.DistanciaPickup AS [Orden_Web_Linea.Distancia_Pickup], \r\n            T.Res");
            builder.Append("ervado AS [Orden_Web_Linea.Reservado], \r\n            T.RequiereAtencion AS [Orde");
            builder.Append("n_Web_Linea.Requiere_Atencion], \r\n            T.Alertado AS [Orden_Web_Linea.Ale");
            builder.Append("rtado], \r\n            T.OrdenLineaComentario AS [Orden_Web_Linea.Orden_Linea_Com");
            builder.Append("entario], \r\n            T.UsrCreacion AS [Orden_Web_Linea.Usr_Creacion], \r\n     ");
            builder.Append("       T.FechaCreacion AS [Orden_Web_Linea.Fecha_Creacion], \r\n            T.UsrM");
            builder.Append("odificacion AS [Orden_Web_Linea.Usr_Modificacion], \r\n            T.FechaModifica");
            builder.Append("cion AS [Orden_Web_Linea.Fecha_Modificacion], \r\n            T.RowVersion AS [Ord");
            builder.Append("en_Web_Linea.Row_Version], \r\n            T.Dato1 AS [Orden_Web_Linea.Dato1], \r\n ");
            builder.Append("           T.Dato2 AS [Orden_Web_Linea.Dato2], \r\n            T.Dato3 AS [Orden_W");
            builder.Append("eb_Linea.Dato3], \r\n            T.Dato4 AS [Orden_Web_Linea.Dato4], \r\n           ");
            builder.Append(" T.Dato5 AS [Orden_Web_Linea.Dato5], \r\n            T.Dato6 AS [Orden_Web_Linea.D");
            // The set name is split as "OrdenWebLineaSe" plus "t" in the next piece. A search for
            // the full set name will not find it in this method.
            builder.Append("ato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.OrdenWebLineaSe");
            builder.Append("t AS T\r\n    ) AS T1");
            // The key ends in Orden_Web_Linea, matching the store type built in the query above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Orden_Web_Linea", builder.ToString());
        }
        /// <summary>
        /// Builds the two-column view for Prioridades_OMS from MileLioEntities.PrioridadesOMSSet.
        /// The whole query is a single string literal returned directly, with no builder.
        /// ID_Sucursal comes from IDSucursal and Prioridad from Prioridad, passed to the
        /// constructor in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView227()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Prioridades_OMS", "\r\n    SELECT VALUE -- Constructing Prioridades_OMS\r\n        [MileLioModel.Store.Prioridades_OMS](T1.[Prioridades_OMS.ID_Sucursal], T1.[Prioridades_OMS.Prioridad])\r\n    FROM (\r\n        SELECT \r\n            T.IDSucursal AS [Prioridades_OMS.ID_Sucursal], \r\n            T.Prioridad AS [Prioridades_OMS.Prioridad], \r\n            True AS _from0\r\n        FROM MileLioEntities.PrioridadesOMSSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Movimiento_Reserva from MileLioEntities.MovimientoReservaSet. The
        /// store column names mix casings (ID_SUCURSAL, ID_DEPOSITO, Id_Documento, Id_Vale), and
        /// the constructor references each one exactly as spelled. Aliases therefore cannot be
        /// produced by a uniform rule; each must be copied from the store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView228()
        {
            // Starting capacity only; the appended text decides the result, and the builder grows
            // if needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2840);
            builder.Append("\r\n    SELECT VALUE -- Constructing Movimiento_Reserva\r\n        [MileLioModel.Stor");
            builder.Append("e.Movimiento_Reserva](T1.[Movimiento_Reserva.ID_Movimiento_Reserva], T1.[Movimie");
            builder.Append("nto_Reserva.Fecha], T1.[Movimiento_Reserva.ID_SKU_Empresa], T1.[Movimiento_Reser");
            // The store columns are referenced in upper case here, as ID_SUCURSAL and ID_DEPOSITO,
            // while the aliases in the subquery repeat the same casing. Changing the case on only
            // one side makes T1 lookups fail.
            builder.Append("va.Cantidad], T1.[Movimiento_Reserva.ID_SUCURSAL], T1.[Movimiento_Reserva.ID_DEP");
            builder.Append("OSITO], T1.[Movimiento_Reserva.Motivo], T1.[Movimiento_Reserva.Id_Documento], T1");
            builder.Append(".[Movimiento_Reserva.ID_Orden_Web_Linea], T1.[Movimiento_Reserva.ID_Orden_Web], ");
            builder.Append("T1.[Movimiento_Reserva.Id_Remito_Linea], T1.[Movimiento_Reserva.Id_Factura_Linea");
            builder.Append("], T1.[Movimiento_Reserva.Reserva_Manual], T1.[Movimiento_Reserva.Id_Vale], T1.[");
            builder.Append("Movimiento_Reserva.Id_Cliente], T1.[Movimiento_Reserva.Usr_Creacion], T1.[Movimi");
            builder.Append("ento_Reserva.Fecha_Creacion], T1.[Movimiento_Reserva.Usr_Modificacion], T1.[Movi");
            builder.Append("miento_Reserva.Fecha_Modificacion], T1.[Movimiento_Reserva.Row_Version], T1.[Mov");
            builder.Append("imiento_Reserva.Dato1], T1.[Movimiento_Reserva.Dato2], T1.[Movimiento_Reserva.Da");
            builder.Append("to3], T1.[Movimiento_Reserva.Dato4], T1.[Movimiento_Reserva.Dato5], T1.[Movimien");
            builder.Append("to_Reserva.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDMovimientoReser");
            builder.Append("va AS [Movimiento_Reserva.ID_Movimiento_Reserva], \r\n            T.Fecha AS [Movi");
            builder.Append("miento_Reserva.Fecha], \r\n            T.IDSKUEmpresa AS [Movimiento_Reserva.ID_SK");
            builder.Append("U_Empresa], \r\n            T.Cantidad AS [Movimiento_Reserva.Cantidad], \r\n       ");
            // IDSucursal and IDDeposito are the conceptual names. Only the alias side uses the
            // upper-case store spelling.
            builder.Append("     T.IDSucursal AS [Movimiento_Reserva.ID_SUCURSAL], \r\n            T.IDDeposit");
            builder.Append("o AS [Movimiento_Reserva.ID_DEPOSITO], \r\n            T.Motivo AS [Movimiento_Res");
            builder.Append("erva.Motivo], \r\n            T.IDDocumento AS [Movimiento_Reserva.Id_Documento], ");
            // The conceptual property is spelled IDOrden_WebLinea, with an underscore, unlike
            // IDOrdenWeb on the next line. Names are resolved exactly against the model, so
            // normalising this spelling breaks the view unless the model property changes the same
            // way.
            builder.Append("\r\n            T.IDOrden_WebLinea AS [Movimiento_Reserva.ID_Orden_Web_Linea], \r\n ");
            builder.Append("           T.IDOrdenWeb AS [Movimiento_Reserva.ID_Orden_Web], \r\n            T.ID");
            builder.Append("RemitoLinea AS [Movimiento_Reserva.Id_Remito_Linea], \r\n            T.IDFacturaLi");
            // ReservaManual maps to Reserva_Manual. It sits between the document-line identifiers
            // and Id_Vale, in the same position it holds in the constructor list above.
            builder.Append("nea AS [Movimiento_Reserva.Id_Factura_Linea], \r\n            T.ReservaManual AS [");
            builder.Append("Movimiento_Reserva.Reserva_Manual], \r\n            T.IDVale AS [Movimiento_Reserv");
            builder.Append("a.Id_Vale], \r\n            T.IDCliente AS [Movimiento_Reserva.Id_Cliente], \r\n    ");
            builder.Append("        T.UsrCreacion AS [Movimiento_Reserva.Usr_Creacion], \r\n            T.Fech");
            builder.Append("aCreacion AS [Movimiento_Reserva.Fecha_Creacion], \r\n            T.UsrModificacio");
            builder.Append("n AS [Movimiento_Reserva.Usr_Modificacion], \r\n            T.FechaModificacion AS");
            builder.Append(" [Movimiento_Reserva.Fecha_Modificacion], \r\n            T.RowVersion AS [Movimie");
            builder.Append("nto_Reserva.Row_Version], \r\n            T.Dato1 AS [Movimiento_Reserva.Dato1], \r");
            builder.Append("\n            T.Dato2 AS [Movimiento_Reserva.Dato2], \r\n            T.Dato3 AS [Mo");
            builder.Append("vimiento_Reserva.Dato3], \r\n            T.Dato4 AS [Movimiento_Reserva.Dato4], \r\n");
            builder.Append("            T.Dato5 AS [Movimiento_Reserva.Dato5], \r\n            T.Dato6 AS [Mov");
            builder.Append("imiento_Reserva.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntitie");
            // The piece completes "MileLioEntitie"+"s.MovimientoReservaSet" and then closes the
            // subquery as T1.
            builder.Append("s.MovimientoReservaSet AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Movimiento_Reserva", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Resumen_Stock_Actual_Deposito from
        /// MileLioEntities.ResumenStockActualDepositoSet as a single literal. It has nine columns:
        /// three identifiers, five stock quantities and Fecha_Modificacion. Unlike most views here,
        /// it has no Row_Version, creation fields or Dato columns, so the shared audit block must
        /// not be pasted into it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView229()
        {
            // The conceptual property is ID_Sucursal, keeping its underscore, while the
            // neighbouring IDSKUEmpresa and IDDeposito do not. The five stock columns follow a
            // fixed order (Fisico, Reservado, Transito_A_Recibir, Pedido_A_Recibir,
            // Pedido_A_Enviar) that the constructor takes by position, so swapping two aliases of
            // the same type would silently exchange their values.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Resumen_Stock_Actual_Deposito", "\r\n    SELECT VALUE -- Constructing Resumen_Stock_Actual_Deposito\r\n        [MileLioModel.Store.Resumen_Stock_Actual_Deposito](T1.[Resumen_Stock_Actual_Deposito.ID_SKU_Empresa], T1.[Resumen_Stock_Actual_Deposito.ID_Sucursal], T1.[Resumen_Stock_Actual_Deposito.ID_Deposito], T1.[Resumen_Stock_Actual_Deposito.Stock_Fisico], T1.[Resumen_Stock_Actual_Deposito.Stock_Reservado], T1.[Resumen_Stock_Actual_Deposito.Stock_Transito_A_Recibir], T1.[Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Recibir], T1.[Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Enviar], T1.[Resumen_Stock_Actual_Deposito.Fecha_Modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.IDSKUEmpresa AS [Resumen_Stock_Actual_Deposito.ID_SKU_Empresa], \r\n            T.ID_Sucursal AS [Resumen_Stock_Actual_Deposito.ID_Sucursal], \r\n            T.IDDeposito AS [Resumen_Stock_Actual_Deposito.ID_Deposito], \r\n            T.StockFisico AS [Resumen_Stock_Actual_Deposito.Stock_Fisico], \r\n            T.StockReservado AS [Resumen_Stock_Actual_Deposito.Stock_Reservado], \r\n            T.StockTransitoARecibir AS [Resumen_Stock_Actual_Deposito.Stock_Transito_A_Recibir], \r\n            T.StockPedidoARecibir AS [Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Recibir], \r\n            T.StockPedidoAEnviar AS [Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Enviar], \r\n            T.FechaModificacion AS [Resumen_Stock_Actual_Deposito.Fecha_Modificacion], \r\n            True AS _from0\r\n        FROM MileLioEntities.ResumenStockActualDepositoSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Codigo_Articulo_Proveedor from
        /// MileLioEntities.CodigoArticuloProveedorSet as one literal. It has 15 columns: four
        /// identifying fields (the row id, ID_SKU_Empresa, ID_Proveedor and Codigo_Articulo), then
        /// the audit fields Usr_Creacion, Fecha_Creacion, Usr_Modificacion, Fecha_Modificacion and
        /// Row_Version, then Dato1 through Dato6.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView230()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Codigo_Articulo_Proveedor", "\r\n    SELECT VALUE -- Constructing Codigo_Articulo_Proveedor\r\n        [MileLioModel.Store.Codigo_Articulo_Proveedor](T1.[Codigo_Articulo_Proveedor.ID_Codigo_Articulo_Proveedor], T1.[Codigo_Articulo_Proveedor.ID_SKU_Empresa], T1.[Codigo_Articulo_Proveedor.ID_Proveedor], T1.[Codigo_Articulo_Proveedor.Codigo_Articulo], T1.[Codigo_Articulo_Proveedor.Usr_Creacion], T1.[Codigo_Articulo_Proveedor.Fecha_Creacion], T1.[Codigo_Articulo_Proveedor.Usr_Modificacion], T1.[Codigo_Articulo_Proveedor.Fecha_Modificacion], T1.[Codigo_Articulo_Proveedor.Row_Version], T1.[Codigo_Articulo_Proveedor.Dato1], T1.[Codigo_Articulo_Proveedor.Dato2], T1.[Codigo_Articulo_Proveedor.Dato3], T1.[Codigo_Articulo_Proveedor.Dato4], T1.[Codigo_Articulo_Proveedor.Dato5], T1.[Codigo_Articulo_Proveedor.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDCodigoArticuloProveedor AS [Codigo_Articulo_Proveedor.ID_Codigo_Articulo_Proveedor], \r\n            T.IDSKUEmpresa AS [Codigo_Articulo_Proveedor.ID_SKU_Empresa], \r\n            T.IDProveedor AS [Codigo_Articulo_Proveedor.ID_Proveedor], \r\n            T.CodigoArticulo AS [Codigo_Articulo_Proveedor.Codigo_Articulo], \r\n            T.UsrCreacion AS [Codigo_Articulo_Proveedor.Usr_Creacion], \r\n            T.FechaCreacion AS [Codigo_Articulo_Proveedor.Fecha_Creacion], \r\n            T.UsrModificacion AS [Codigo_Articulo_Proveedor.Usr_Modificacion], \r\n            T.FechaModificacion AS [Codigo_Articulo_Proveedor.Fecha_Modificacion], \r\n            T.RowVersion AS [Codigo_Articulo_Proveedor.Row_Version], \r\n            T.Dato1 AS [Codigo_Articulo_Proveedor.Dato1], \r\n            T.Dato2 AS [Codigo_Articulo_Proveedor.Dato2], \r\n            T.Dato3 AS [Codigo_Articulo_Proveedor.Dato3], \r\n            T.Dato4 AS [Codigo_Articulo_Proveedor.Dato4], \r\n            T.Dato5 AS [Codigo_Articulo_Proveedor.Dato5], \r\n            T.Dato6 AS [Codigo_Articulo_Proveedor.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.CodigoArticuloProveedorSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Carpeta_Importacion from MileLioEntities.CarpetaImportacionSet. The
        /// audit columns here come in the order Usr_Creacion, Usr_Modificacion, Fecha_Creacion,
        /// Fecha_Modificacion, which differs from the Orden_Web and Movimiento_Reserva views.
        /// Because arguments are positional, an audit block copied from those methods would put
        /// user names into date slots.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView231()
        {
            // Starting capacity only. Longer text makes the builder grow without changing the
            // returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2638);
            builder.Append("\r\n    SELECT VALUE -- Constructing Carpeta_Importacion\r\n        [MileLioModel.Sto");
            builder.Append("re.Carpeta_Importacion](T1.[Carpeta_Importacion.ID_Carpeta_Importacion], T1.[Car");
            builder.Append("peta_Importacion.Numero_Carpeta], T1.[Carpeta_Importacion.DUA], T1.[Carpeta_Impo");
            builder.Append("rtacion.Descripcion], T1.[Carpeta_Importacion.Fecha_Apertura], T1.[Carpeta_Impor");
            builder.Append("tacion.Fecha_Conocimiento_Embarque], T1.[Carpeta_Importacion.Fecha_Cierre], T1.[");
            builder.Append("Carpeta_Importacion.Estado], T1.[Carpeta_Importacion.Ratio_Nacionalizacion], T1.");
            builder.Append("[Carpeta_Importacion.Cotizacion], T1.[Carpeta_Importacion.LOG], T1.[Carpeta_Impo");
            // Usr_Modificacion comes before Fecha_Creacion in this constructor call, and the
            // subquery below lists the aliases in the same order. Keep the two in step if either
            // changes.
            builder.Append("rtacion.Usr_Creacion], T1.[Carpeta_Importacion.Usr_Modificacion], T1.[Carpeta_Im");
            builder.Append("portacion.Fecha_Creacion], T1.[Carpeta_Importacion.Fecha_Modificacion], T1.[Carp");
            builder.Append("eta_Importacion.Row_Version], T1.[Carpeta_Importacion.Dato1], T1.[Carpeta_Import");
            builder.Append("acion.Dato2], T1.[Carpeta_Importacion.Dato3], T1.[Carpeta_Importacion.Dato4], T1");
            // Fecha_Pasaje_Cont is the last constructor argument, after Dato6, so it cannot be
            // grouped with the other dates without changing its position in both lists.
            builder.Append(".[Carpeta_Importacion.Dato5], T1.[Carpeta_Importacion.Dato6], T1.[Carpeta_Import");
            builder.Append("acion.Fecha_Pasaje_Cont])\r\n    FROM (\r\n        SELECT \r\n            T.IDCarpetaI");
            builder.Append("mportacion AS [Carpeta_Importacion.ID_Carpeta_Importacion], \r\n            T.Nume");
            builder.Append("roCarpeta AS [Carpeta_Importacion.Numero_Carpeta], \r\n            T.DUA AS [Carpe");
            builder.Append("ta_Importacion.DUA], \r\n            T.Descripcion AS [Carpeta_Importacion.Descrip");
            builder.Append("cion], \r\n            T.FechaApertura AS [Carpeta_Importacion.Fecha_Apertura], \r\n");
            builder.Append("            T.FechaConocimientoEmbarque AS [Carpeta_Importacion.Fecha_Conocimien");
            builder.Append("to_Embarque], \r\n            T.FechaCierre AS [Carpeta_Importacion.Fecha_Cierre],");
            builder.Append(" \r\n            T.Estado AS [Carpeta_Importacion.Estado], \r\n            T.RatioNa");
            builder.Append("cionalizacion AS [Carpeta_Importacion.Ratio_Nacionalizacion], \r\n            T.Co");
            // LOG is copied in upper case on both sides, as T.LOG and the alias
            // Carpeta_Importacion.LOG.
            builder.Append("tizacion AS [Carpeta_Importacion.Cotizacion], \r\n            T.LOG AS [Carpeta_Im");
            builder.Append("portacion.LOG], \r\n            T.UsrCreacion AS [Carpeta_Importacion.Usr_Creacion");
            builder.Append("], \r\n            T.UsrModificacion AS [Carpeta_Importacion.Usr_Modificacion], \r\n");
            builder.Append("            T.FechaCreacion AS [Carpeta_Importacion.Fecha_Creacion], \r\n         ");
            builder.Append("   T.FechaModificacion AS [Carpeta_Importacion.Fecha_Modificacion], \r\n          ");
            builder.Append("  T.RowVersion AS [Carpeta_Importacion.Row_Version], \r\n            T.Dato1 AS [C");
            builder.Append("arpeta_Importacion.Dato1], \r\n            T.Dato2 AS [Carpeta_Importacion.Dato2],");
            builder.Append(" \r\n            T.Dato3 AS [Carpeta_Importacion.Dato3], \r\n            T.Dato4 AS ");
            builder.Append("[Carpeta_Importacion.Dato4], \r\n            T.Dato5 AS [Carpeta_Importacion.Dato5");
            builder.Append("], \r\n            T.Dato6 AS [Carpeta_Importacion.Dato6], \r\n            T.FechaPa");
            // The conceptual property FechaPasajeContabilidad maps to the shorter store column
            // Fecha_Pasaje_Cont. The two names differ by more than underscores, so this pairing
            // must be read from the mapping, not inferred from the name.
            builder.Append("sajeContabilidad AS [Carpeta_Importacion.Fecha_Pasaje_Cont], \r\n            True ");
            builder.Append("AS _from0\r\n        FROM MileLioEntities.CarpetaImportacionSet AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Carpeta_Importacion", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Carpeta_Importacion_Linea from
        /// MileLioEntities.CarpetaImportacionLineaSet. Its audit columns use the same order as the
        /// Carpeta_Importacion view (Usr_Creacion, Usr_Modificacion, Fecha_Creacion,
        /// Fecha_Modificacion), followed by Row_Version and Dato1 through Dato6.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView232()
        {
            // Starting capacity only; the builder grows if the appended text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2810);
            builder.Append("\r\n    SELECT VALUE -- Constructing Carpeta_Importacion_Linea\r\n        [MileLioMod");
            builder.Append("el.Store.Carpeta_Importacion_Linea](T1.[Carpeta_Importacion_Linea.ID_Carpeta_Imp");
            // ID_Carpeta_Importacion is both part of this line's data and the key of its parent
            // Carpeta_Importacion row. It is fed from IDCarpetaImportacion, while the line's own
            // id comes from IDCarpetaImportacionLinea.
            builder.Append("ortacion_Linea], T1.[Carpeta_Importacion_Linea.ID_Carpeta_Importacion], T1.[Carp");
            builder.Append("eta_Importacion_Linea.ID_Factura_Compra], T1.[Carpeta_Importacion_Linea.ID_Tipo_");
            builder.Append("Gasto_Carpeta_Importacion], T1.[Carpeta_Importacion_Linea.ID_Moneda], T1.[Carpet");
            builder.Append("a_Importacion_Linea.Monto_Estimado], T1.[Carpeta_Importacion_Linea.Fecha_Pago_Es");
            // Tipo_Documento_Carpeta_Importacion and Aplica_Para_Ratio_Nacionalizacion sit between
            // the estimated-payment fields and the audit fields. The subquery lists them in the
            // same order.
            builder.Append("timado], T1.[Carpeta_Importacion_Linea.Tipo_Documento_Carpeta_Importacion], T1.[");
            builder.Append("Carpeta_Importacion_Linea.Aplica_Para_Ratio_Nacionalizacion], T1.[Carpeta_Import");
            builder.Append("acion_Linea.Usr_Creacion], T1.[Carpeta_Importacion_Linea.Usr_Modificacion], T1.[");
            builder.Append("Carpeta_Importacion_Linea.Fecha_Creacion], T1.[Carpeta_Importacion_Linea.Fecha_M");
            builder.Append("odificacion], T1.[Carpeta_Importacion_Linea.Row_Version], T1.[Carpeta_Importacio");
            builder.Append("n_Linea.Dato1], T1.[Carpeta_Importacion_Linea.Dato2], T1.[Carpeta_Importacion_Li");
            builder.Append("nea.Dato3], T1.[Carpeta_Importacion_Linea.Dato4], T1.[Carpeta_Importacion_Linea.");
            builder.Append("Dato5], T1.[Carpeta_Importacion_Linea.Dato6])\r\n    FROM (\r\n        SELECT \r\n    ");
            builder.Append("        T.IDCarpetaImportacionLinea AS [Carpeta_Importacion_Linea.ID_Carpeta_Imp");
            builder.Append("ortacion_Linea], \r\n            T.IDCarpetaImportacion AS [Carpeta_Importacion_Li");
            builder.Append("nea.ID_Carpeta_Importacion], \r\n            T.IDFacturaCompra AS [Carpeta_Importa");
            builder.Append("cion_Linea.ID_Factura_Compra], \r\n            T.IDTipoGastoCarpetaImportacion AS ");
            builder.Append("[Carpeta_Importacion_Linea.ID_Tipo_Gasto_Carpeta_Importacion], \r\n            T.I");
            builder.Append("DMoneda AS [Carpeta_Importacion_Linea.ID_Moneda], \r\n            T.MontoEstimado ");
            builder.Append("AS [Carpeta_Importacion_Linea.Monto_Estimado], \r\n            T.FechaPagoEstimado");
            builder.Append(" AS [Carpeta_Importacion_Linea.Fecha_Pago_Estimado], \r\n            T.TipoDocumen");
            builder.Append("toCarpetaImportacion AS [Carpeta_Importacion_Linea.Tipo_Documento_Carpeta_Import");
            builder.Append("acion], \r\n            T.AplicaParaRatioNacionalizacion AS [Carpeta_Importacion_L");
            builder.Append("inea.Aplica_Para_Ratio_Nacionalizacion], \r\n            T.UsrCreacion AS [Carpeta");
            builder.Append("_Importacion_Linea.Usr_Creacion], \r\n            T.UsrModificacion AS [Carpeta_Im");
            builder.Append("portacion_Linea.Usr_Modificacion], \r\n            T.FechaCreacion AS [Carpeta_Imp");
            builder.Append("ortacion_Linea.Fecha_Creacion], \r\n            T.FechaModificacion AS [Carpeta_Im");
            builder.Append("portacion_Linea.Fecha_Modificacion], \r\n            T.RowVersion AS [Carpeta_Impo");
            builder.Append("rtacion_Linea.Row_Version], \r\n            T.Dato1 AS [Carpeta_Importacion_Linea.");
            builder.Append("Dato1], \r\n            T.Dato2 AS [Carpeta_Importacion_Linea.Dato2], \r\n          ");
            builder.Append("  T.Dato3 AS [Carpeta_Importacion_Linea.Dato3], \r\n            T.Dato4 AS [Carpet");
            builder.Append("a_Importacion_Linea.Dato4], \r\n            T.Dato5 AS [Carpeta_Importacion_Linea.");
            builder.Append("Dato5], \r\n            T.Dato6 AS [Carpeta_Importacion_Linea.Dato6], \r\n          ");
            // This piece ends with a line break and one space, and the next supplies the remaining
            // indentation before ") AS T1". The closing of the subquery is split across both
            // pieces.
            builder.Append("  True AS _from0\r\n        FROM MileLioEntities.CarpetaImportacionLineaSet AS T\r\n ");
            builder.Append("   ) AS T1");
            // The key ends in Carpeta_Importacion_Linea, matching the store type built by the
            // query text above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Carpeta_Importacion_Linea", builder.ToString());
        }
    }
}
