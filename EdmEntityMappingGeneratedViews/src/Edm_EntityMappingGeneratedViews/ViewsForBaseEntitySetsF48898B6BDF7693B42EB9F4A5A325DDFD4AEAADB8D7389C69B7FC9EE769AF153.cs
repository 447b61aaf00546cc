/*
 * Supplies Entity Framework mapping views for store-side entity sets. Each private GetViewNNN
 * method returns a pair: the key names a set in MileLioModelStoreContainer, and the value is an
 * Entity SQL query that rebuilds that store set's rows from a conceptual set in MileLioEntities.
 * Longer queries are assembled from fixed-width fragments in a StringBuilder, and shorter ones are
 * single literals. The methods share no state and can be called in any order. There are two query
 * shapes: entity tables that copy every property under a renamed column, and link tables whose two
 * key columns come from the ends of an association set through Key().
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    
    public sealed partial class ViewsForBaseEntitySetsF48898B6BDF7693B42EB9F4A5A325DDFD4AEAADB8D7389C69B7FC9EE769AF153 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Orden_Web store set. Each entity in OrdenWebSet is projected
        /// into a flat row of 24 dotted aliases, and the outer SELECT VALUE then passes those
        /// aliases positionally to the Orden_Web store type constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView225()
        {
            // The number is only an initial capacity for the builder. If the appended text turns
            // out longer, StringBuilder grows on its own, so a wrong value changes allocation but
            // never the resulting query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2347);
            // In Entity SQL, "--" starts a comment that runs to the end of the line. The \r\n
            // after "Constructing Orden_Web" ends that comment, so the constructor call that
            // follows is still parsed; without the line break the whole SELECT VALUE target would
            // be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing Orden_Web\r\n        [MileLioModel.Store.Orden_W");
            // Fragments are cut at a fixed width with no regard for tokens: "Orden_W" above and
            // "eb]" here form one identifier. Any edit must be made to the joined text, keeping
            // every character, including spaces and \r\n, in order across fragment boundaries.
            builder.Append("eb](T1.[Orden_Web.ID_Orden_Web], T1.[Orden_Web.ID_Sucursal_Retiro], T1.[Orden_We");
            builder.Append("b.ID_Sucursal_Facturacion], T1.[Orden_Web.ID_Factura], T1.[Orden_Web.ID_Remito_F");
            builder.Append("inal], T1.[Orden_Web.Tipo_Pickup], T1.[Orden_Web.Facturado], T1.[Orden_Web.Estad");
            builder.Append("o], T1.[Orden_Web.Numero_Tracking], T1.[Orden_Web.Persona_Pickup], T1.[Orden_Web");
            builder.Append(".Observacion], T1.[Orden_Web.Automaticamente_Procesada], T1.[Orden_Web.Usr_Creac");
            builder.Append("ion], T1.[Orden_Web.Fecha_Creacion], T1.[Orden_Web.Usr_Modificacion], T1.[Orden_");
            builder.Append("Web.Fecha_Modificacion], T1.[Orden_Web.Row_Version], T1.[Orden_Web.Dato1], T1.[O");
            builder.Append("rden_Web.Dato2], T1.[Orden_Web.Dato3], T1.[Orden_Web.Dato4], T1.[Orden_Web.Dato5");
            builder.Append("], T1.[Orden_Web.Dato6], T1.[Orden_Web.eCommerce_Order_ID], T1.[Orden_Web.Web_Or");
            // The inner SELECT renames each conceptual property (for example IDOrdenWeb) to a
            // bracketed alias such as [Orden_Web.ID_Orden_Web]. The outer constructor refers to
            // these aliases through T1, so each alias here must match its use above character for
            // character.
            builder.Append("igen])\r\n    FROM (\r\n        SELECT \r\n            T.IDOrdenWeb AS [Orden_Web.ID_O");
            // Argument order in the constructor follows the store type's column order, not the
            // order of this inner list. Both lists happen to run in the same sequence here, but
            // reordering the constructor arguments would misassign columns even if every alias
            // still resolved.
            builder.Append("rden_Web], \r\n            T.IDSucursalRetiro AS [Orden_Web.ID_Sucursal_Retiro], \r");
            builder.Append("\n            T.IDSucursalFacturacion AS [Orden_Web.ID_Sucursal_Facturacion], \r\n ");
            builder.Append("           T.IDFactura AS [Orden_Web.ID_Factura], \r\n            T.IDRemitoFinal ");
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
            builder.Append("erceOrderID AS [Orden_Web.eCommerce_Order_ID], \r\n            T.WebOrigen AS [Ord");
            // The query has no WHERE clause, so every entity in OrdenWebSet yields exactly one
            // Orden_Web row; an empty set yields an empty view.
            builder.Append("en_Web.Web_Origen], \r\n            True AS _from0\r\n        FROM MileLioEntities.Or");
            builder.Append("denWebSet AS T\r\n    ) AS T1");
            // The key joins the store container name and the store set name with a dot, which
            // identifies the extent this view defines. It must name the same set whose type the
            // query constructs.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Orden_Web", builder.ToString());
        }
        
        /// <summary>
        /// Builds the Orden_Web_Linea view in the same way, reading OrdenWebLineaSet and mapping
        /// its 23 properties one to one onto the store columns in constructor order.
        /// </summary>
        private KeyValuePair<string, string> GetView226()
        {
            // As elsewhere, this is a capacity hint only; the builder expands if the text exceeds
            // it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2339);
            // The comment after "--" again ends at the embedded \r\n, so the
            // [MileLioModel.Store.Orden_Web_Linea] constructor on the next line of the query stays
            // live code.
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
            // The closing parenthesis ends the constructor argument list, and "FROM (" opens the
            // subquery that supplies T1. "SELEC" here and "T" in the next fragment join to form
            // the keyword SELECT.
            builder.Append(".[Orden_Web_Linea.Dato5], T1.[Orden_Web_Linea.Dato6])\r\n    FROM (\r\n        SELEC");
            builder.Append("T \r\n            T.IDOrdenWebLinea AS [Orden_Web_Linea.ID_Orden_Web_Linea], \r\n   ");
            // IDOrdenWeb is carried into the line row as [Orden_Web_Linea.ID_Orden_Web], the same
            // conceptual property name that Orden_Web exposes as its own key.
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
            // Every entity in OrdenWebLineaSet becomes one row. The set name is split across this
            // fragment and the next ("...Se" + "t"), so both must change together.
            builder.Append("ato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.OrdenWebLineaSe");
            builder.Append("t AS T\r\n    ) AS T1");
            // Returns the pair for the Orden_Web_Linea extent under the same container prefix.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Orden_Web_Linea", builder.ToString());
        }
        
        /// <summary>
        /// Builds the two-column Prioridades_OMS view from PrioridadesOMSSet, mapping IDSucursal
        /// and Prioridad.
        /// </summary>
        private KeyValuePair<string, string> GetView227()
        {
            // The whole query is one literal, so it is returned directly with no builder; the
            // value has the same form as the builder-based views. The embedded \r\n after the "--"
            // comment still matters here, because it keeps the constructor out of the comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Prioridades_OMS", "\r\n    SELECT VALUE -- Constructing Prioridades_OMS\r\n        [MileLioModel.Store.Prioridades_OMS](T1.[Prioridades_OMS.ID_Sucursal], T1.[Prioridades_OMS.Prioridad])\r\n    FROM (\r\n        SELECT \r\n            T.IDSucursal AS [Prioridades_OMS.ID_Sucursal], \r\n            T.Prioridad AS [Prioridades_OMS.Prioridad], \r\n            True AS _from0\r\n        FROM MileLioEntities.PrioridadesOMSSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Movimiento_Reserva view from MovimientoReservaSet with 25 columns. Several
        /// store columns differ from the conceptual names only in case or underscores, for example
        /// IDSucursal to ID_SUCURSAL and IDDocumento to Id_Documento.
        /// </summary>
        private KeyValuePair<string, string> GetView228()
        {
            // Capacity hint only; the final text length decides the string regardless.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2840);
            // The "--" comment is closed by \r\n before the constructor begins, as in the other
            // views.
            builder.Append("\r\n    SELECT VALUE -- Constructing Movimiento_Reserva\r\n        [MileLioModel.Stor");
            builder.Append("e.Movimiento_Reserva](T1.[Movimiento_Reserva.ID_Movimiento_Reserva], T1.[Movimie");
            builder.Append("nto_Reserva.Fecha], T1.[Movimiento_Reserva.ID_SKU_Empresa], T1.[Movimiento_Reser");
            // The store columns ID_SUCURSAL and ID_DEPOSITO are uppercase in both the constructor
            // arguments and the inner aliases; the two spellings must stay identical for T1
            // lookups to resolve.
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
            builder.Append("     T.IDSucursal AS [Movimiento_Reserva.ID_SUCURSAL], \r\n            T.IDDeposit");
            builder.Append("o AS [Movimiento_Reserva.ID_DEPOSITO], \r\n            T.Motivo AS [Movimiento_Res");
            builder.Append("erva.Motivo], \r\n            T.IDDocumento AS [Movimiento_Reserva.Id_Documento], ");
            // The conceptual property is read as T.IDOrden_WebLinea, with an underscore, while its
            // neighbours have none. The query refers to it exactly as written here, so it must
            // match the conceptual model's property name.
            builder.Append("\r\n            T.IDOrden_WebLinea AS [Movimiento_Reserva.ID_Orden_Web_Linea], \r\n ");
            builder.Append("           T.IDOrdenWeb AS [Movimiento_Reserva.ID_Orden_Web], \r\n            T.ID");
            builder.Append("RemitoLinea AS [Movimiento_Reserva.Id_Remito_Linea], \r\n            T.IDFacturaLi");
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
            // Every reservation movement entity produces one store row; no filter is applied.
            builder.Append("s.MovimientoReservaSet AS T\r\n    ) AS T1");
            // Returns the pair keyed by the Movimiento_Reserva extent.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Movimiento_Reserva", builder.ToString());
        }
        
        /// <summary>
        /// Builds the Resumen_Stock_Actual_Deposito view. Nine properties of
        /// ResumenStockActualDepositoSet are copied, including the separate stock quantities
        /// (physical, reserved, in transit, ordered to receive, ordered to send) and the
        /// modification date.
        /// </summary>
        private KeyValuePair<string, string> GetView229()
        {
            // The single literal carries the full query. Here the conceptual property is
            // T.ID_Sucursal, with an underscore, unlike IDSKUEmpresa and IDDeposito next to it;
            // the query text must keep that exact spelling.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Resumen_Stock_Actual_Deposito", "\r\n    SELECT VALUE -- Constructing Resumen_Stock_Actual_Deposito\r\n        [MileLioModel.Store.Resumen_Stock_Actual_Deposito](T1.[Resumen_Stock_Actual_Deposito.ID_SKU_Empresa], T1.[Resumen_Stock_Actual_Deposito.ID_Sucursal], T1.[Resumen_Stock_Actual_Deposito.ID_Deposito], T1.[Resumen_Stock_Actual_Deposito.Stock_Fisico], T1.[Resumen_Stock_Actual_Deposito.Stock_Reservado], T1.[Resumen_Stock_Actual_Deposito.Stock_Transito_A_Recibir], T1.[Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Recibir], T1.[Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Enviar], T1.[Resumen_Stock_Actual_Deposito.Fecha_Modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.IDSKUEmpresa AS [Resumen_Stock_Actual_Deposito.ID_SKU_Empresa], \r\n            T.ID_Sucursal AS [Resumen_Stock_Actual_Deposito.ID_Sucursal], \r\n            T.IDDeposito AS [Resumen_Stock_Actual_Deposito.ID_Deposito], \r\n            T.StockFisico AS [Resumen_Stock_Actual_Deposito.Stock_Fisico], \r\n            T.StockReservado AS [Resumen_Stock_Actual_Deposito.Stock_Reservado], \r\n            T.StockTransitoARecibir AS [Resumen_Stock_Actual_Deposito.Stock_Transito_A_Recibir], \r\n            T.StockPedidoARecibir AS [Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Recibir], \r\n            T.StockPedidoAEnviar AS [Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Enviar], \r\n            T.FechaModificacion AS [Resumen_Stock_Actual_Deposito.Fecha_Modificacion], \r\n            True AS _from0\r\n        FROM MileLioEntities.ResumenStockActualDepositoSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Factura_Impuestos_Adicionales view from the FacturaImpuestosAdicionales set,
        /// which has no "Set" suffix. It maps 20 properties, including the taxable amounts, the
        /// percentage, the tax amount and ACTIVE_FOR_REPLICATION.
        /// </summary>
        private KeyValuePair<string, string> GetView230()
        {
            // Capacity hint for the builder; it does not bound or pad the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2860);
            // The constructor type name is split across this fragment and the next ("[IPoin" +
            // "tModel..."), so the type reference is only readable in the joined text.
            builder.Append("\r\n    SELECT VALUE -- Constructing Factura_Impuestos_Adicionales\r\n        [IPoin");
            builder.Append("tModel.Store.Factura_Impuestos_Adicionales](T1.[Factura_Impuestos_Adicionales.ID");
            builder.Append("_Factura_Impuestos_Adicionales], T1.[Factura_Impuestos_Adicionales.ID_Impuesto],");
            builder.Append(" T1.[Factura_Impuestos_Adicionales.ID_Factura], T1.[Factura_Impuestos_Adicionale");
            builder.Append("s.Monto_Imponible], T1.[Factura_Impuestos_Adicionales.Monto_Imponible_Afectado],");
            builder.Append(" T1.[Factura_Impuestos_Adicionales.Porcentaje_Impuesto], T1.[Factura_Impuestos_A");
            builder.Append("dicionales.Importe_Impuesto], T1.[Factura_Impuestos_Adicionales.Datos_Adicionale");
            builder.Append("s], T1.[Factura_Impuestos_Adicionales.Usr_Modificacion], T1.[Factura_Impuestos_A");
            builder.Append("dicionales.Fecha_Modificacion], T1.[Factura_Impuestos_Adicionales.Row_Version], ");
            builder.Append("T1.[Factura_Impuestos_Adicionales.Dato1], T1.[Factura_Impuestos_Adicionales.Dato");
            builder.Append("2], T1.[Factura_Impuestos_Adicionales.Dato3], T1.[Factura_Impuestos_Adicionales.");
            builder.Append("Dato4], T1.[Factura_Impuestos_Adicionales.Dato5], T1.[Factura_Impuestos_Adiciona");
            builder.Append("les.Dato6], T1.[Factura_Impuestos_Adicionales.Usr_Creacion], T1.[Factura_Impuest");
            // ACTIVE_FOR_REPLICATION appears last in the constructor list and last in the inner
            // select. It keeps the same uppercase name on both the conceptual and store sides.
            builder.Append("os_Adicionales.Fecha_Creacion], T1.[Factura_Impuestos_Adicionales.ACTIVE_FOR_REP");
            builder.Append("LICATION])\r\n    FROM (\r\n        SELECT \r\n            T.IDFacturaImpuestosAdicion");
            builder.Append("ales AS [Factura_Impuestos_Adicionales.ID_Factura_Impuestos_Adicionales], \r\n    ");
            builder.Append("        T.IDImpuesto AS [Factura_Impuestos_Adicionales.ID_Impuesto], \r\n         ");
            builder.Append("   T.IDFactura AS [Factura_Impuestos_Adicionales.ID_Factura], \r\n            T.Mo");
            builder.Append("ntoImponible AS [Factura_Impuestos_Adicionales.Monto_Imponible], \r\n            T");
            builder.Append(".MontoImponibleAfectado AS [Factura_Impuestos_Adicionales.Monto_Imponible_Afecta");
            builder.Append("do], \r\n            T.PorcentajeImpuesto AS [Factura_Impuestos_Adicionales.Porcen");
            builder.Append("taje_Impuesto], \r\n            T.ImporteImpuesto AS [Factura_Impuestos_Adicionale");
            builder.Append("s.Importe_Impuesto], \r\n            T.DatosAdicionales AS [Factura_Impuestos_Adic");
            builder.Append("ionales.Datos_Adicionales], \r\n            T.UsrModificacion AS [Factura_Impuesto");
            builder.Append("s_Adicionales.Usr_Modificacion], \r\n            T.FechaModificacion AS [Factura_I");
            builder.Append("mpuestos_Adicionales.Fecha_Modificacion], \r\n            T.RowVersion AS [Factura");
            builder.Append("_Impuestos_Adicionales.Row_Version], \r\n            T.Dato1 AS [Factura_Impuestos");
            builder.Append("_Adicionales.Dato1], \r\n            T.Dato2 AS [Factura_Impuestos_Adicionales.Dat");
            builder.Append("o2], \r\n            T.Dato3 AS [Factura_Impuestos_Adicionales.Dato3], \r\n         ");
            builder.Append("   T.Dato4 AS [Factura_Impuestos_Adicionales.Dato4], \r\n            T.Dato5 AS [F");
            builder.Append("actura_Impuestos_Adicionales.Dato5], \r\n            T.Dato6 AS [Factura_Impuestos");
            builder.Append("_Adicionales.Dato6], \r\n            T.UsrCreacion AS [Factura_Impuestos_Adicional");
            builder.Append("es.Usr_Creacion], \r\n            T.FechaCreacion AS [Factura_Impuestos_Adicionale");
            builder.Append("s.Fecha_Creacion], \r\n            T.ACTIVE_FOR_REPLICATION AS [Factura_Impuestos_");
            builder.Append("Adicionales.ACTIVE_FOR_REPLICATION], \r\n            True AS _from0\r\n        FROM ");
            // With no WHERE clause, each entity in FacturaImpuestosAdicionales becomes one row of
            // the view.
            builder.Append("MileLioEntities.FacturaImpuestosAdicionales AS T\r\n    ) AS T1");
            // Returns the pair keyed by the Factura_Impuestos_Adicionales extent in
            // MileLioModelStoreContainer.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Impuestos_Adicionales", builder.ToString());
        }
        
        /// <summary>
        /// Builds the Direccion_Estado view from the DireccionEstado set as a single literal, with
        /// 15 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView231()
        {
            // Fecha_Creacion and Usr_Creacion come last in both the constructor and the inner
            // select, after the Dato columns. The constructor order must follow the store type's
            // column order, whatever order the inner aliases take.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Direccion_Estado", "\r\n    SELECT VALUE -- Constructing Direccion_Estado\r\n        [MileLioModel.Store.Direccion_Estado](T1.[Direccion_Estado.ID_Direccion_Estado], T1.[Direccion_Estado.Codigo_Estado], T1.[Direccion_Estado.Nombre], T1.[Direccion_Estado.ID_Pais], T1.[Direccion_Estado.Usr_Modificacion], T1.[Direccion_Estado.Fecha_Modificacion], T1.[Direccion_Estado.Row_Version], T1.[Direccion_Estado.Dato1], T1.[Direccion_Estado.Dato2], T1.[Direccion_Estado.Dato3], T1.[Direccion_Estado.Dato4], T1.[Direccion_Estado.Dato5], T1.[Direccion_Estado.Dato6], T1.[Direccion_Estado.Fecha_Creacion], T1.[Direccion_Estado.Usr_Creacion])\r\n    FROM (\r\n        SELECT \r\n            T.IDDireccionEstado AS [Direccion_Estado.ID_Direccion_Estado], \r\n            T.CodigoEstado AS [Direccion_Estado.Codigo_Estado], \r\n            T.Nombre AS [Direccion_Estado.Nombre], \r\n            T.IDPais AS [Direccion_Estado.ID_Pais], \r\n            T.UsrModificacion AS [Direccion_Estado.Usr_Modificacion], \r\n            T.FechaModificacion AS [Direccion_Estado.Fecha_Modificacion], \r\n            T.RowVersion AS [Direccion_Estado.Row_Version], \r\n            T.Dato1 AS [Direccion_Estado.Dato1], \r\n            T.Dato2 AS [Direccion_Estado.Dato2], \r\n            T.Dato3 AS [Direccion_Estado.Dato3], \r\n            T.Dato4 AS [Direccion_Estado.Dato4], \r\n            T.Dato5 AS [Direccion_Estado.Dato5], \r\n            T.Dato6 AS [Direccion_Estado.Dato6], \r\n            T.FechaCreacion AS [Direccion_Estado.Fecha_Creacion], \r\n            T.UsrCreacion AS [Direccion_Estado.Usr_Creacion], \r\n            True AS _from0\r\n        FROM MileLioEntities.DireccionEstado AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds a link-table view from the Encuesta_Producto association set rather than from an
        /// entity set. Each association row yields one store row holding the pair of keys it
        /// connects.
        /// </summary>
        private KeyValuePair<string, string> GetView232()
        {
            // T.Encuesta and T.Producto are the association ends, which are entity references.
            // Key() turns each reference into its key row, and .IDEncuesta or .IDProducto selects
            // the single key property, so no join to the entity sets is needed.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Producto", "\r\n    SELECT VALUE -- Constructing Encuesta_Producto\r\n        [MileLioModel.Store.Encuesta_Producto](T1.[Encuesta_Producto.ID_Encuesta], T1.[Encuesta_Producto.ID_Producto])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Encuesta).IDEncuesta AS [Encuesta_Producto.ID_Encuesta], \r\n            Key(T.Producto).IDProducto AS [Encuesta_Producto.ID_Producto], \r\n            True AS _from0\r\n        FROM MileLioEntities.Encuesta_Producto AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Encuesta_Suc_Dest link view from the association set of the same name, taking
        /// the Sucursal and Encuesta end keys.
        /// </summary>
        private KeyValuePair<string, string> GetView233()
        {
            // The store columns are ordered ID_Sucursal then ID_Encuesta, so the constructor takes
            // the Sucursal key first. Swapping the arguments would put each key into the other's
            // column.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Suc_Dest", "\r\n    SELECT VALUE -- Constructing Encuesta_Suc_Dest\r\n        [MileLioModel.Store.Encuesta_Suc_Dest](T1.[Encuesta_Suc_Dest.ID_Sucursal], T1.[Encuesta_Suc_Dest.ID_Encuesta])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Sucursal).IDSucursal AS [Encuesta_Suc_Dest.ID_Sucursal], \r\n            Key(T.Encuesta).IDEncuesta AS [Encuesta_Suc_Dest.ID_Encuesta], \r\n            True AS _from0\r\n        FROM MileLioEntities.Encuesta_Suc_Dest AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Encuesta_Usr_Dest link view: one row for each association between a Usuario
        /// and an Encuesta.
        /// </summary>
        private KeyValuePair<string, string> GetView234()
        {
            // Key(T.Usuario).IDUsuario and Key(T.Encuesta).IDEncuesta read the keys straight from
            // the end references, in the store column order ID_Usuario then ID_Encuesta.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Usr_Dest", "\r\n    SELECT VALUE -- Constructing Encuesta_Usr_Dest\r\n        [MileLioModel.Store.Encuesta_Usr_Dest](T1.[Encuesta_Usr_Dest.ID_Usuario], T1.[Encuesta_Usr_Dest.ID_Encuesta])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Usuario).IDUsuario AS [Encuesta_Usr_Dest.ID_Usuario], \r\n            Key(T.Encuesta).IDEncuesta AS [Encuesta_Usr_Dest.ID_Encuesta], \r\n            True AS _from0\r\n        FROM MileLioEntities.Encuesta_Usr_Dest AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Estructura_Gestion_Valor link view, pairing an Estructura_Unidad_Gestion key
        /// with a Valor_Categoria key for each association row.
        /// </summary>
        private KeyValuePair<string, string> GetView235()
        {
            // The end names used inside Key() (Estructura_Unidad_Gestion, Valor_Categoria) must
            // match the association's end names, and the trailing property must be that end
            // entity's key property.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Estructura_Gestion_Valor", "\r\n    SELECT VALUE -- Constructing Estructura_Gestion_Valor\r\n        [MileLioModel.Store.Estructura_Gestion_Valor](T1.[Estructura_Gestion_Valor.ID_Estructura_Unidad_Gestion], T1.[Estructura_Gestion_Valor.ID_Valor_Categoria])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Estructura_Unidad_Gestion).IDEstructuraUnidadGestion AS [Estructura_Gestion_Valor.ID_Estructura_Unidad_Gestion], \r\n            Key(T.Valor_Categoria).IDValorCategoria AS [Estructura_Gestion_Valor.ID_Valor_Categoria], \r\n            True AS _from0\r\n        FROM MileLioEntities.Estructura_Gestion_Valor AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Factura_Linea_UF link view, one row for each association between a
        /// Unidad_Fisica and a Factura_Linea.
        /// </summary>
        private KeyValuePair<string, string> GetView236()
        {
            // The Unidad_Fisica key comes first because ID_Unidad_Fisica is the first store
            // column, and ID_Factura_Linea follows.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Linea_UF", "\r\n    SELECT VALUE -- Constructing Factura_Linea_UF\r\n        [MileLioModel.Store.Factura_Linea_UF](T1.[Factura_Linea_UF.ID_Unidad_Fisica], T1.[Factura_Linea_UF.ID_Factura_Linea])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Unidad_Fisica).IDUnidadFisica AS [Factura_Linea_UF.ID_Unidad_Fisica], \r\n            Key(T.Factura_Linea).IDFacturaLinea AS [Factura_Linea_UF.ID_Factura_Linea], \r\n            True AS _from0\r\n        FROM MileLioEntities.Factura_Linea_UF AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Grupo_Sucursales_Sucursal link view from the association set of that name,
        /// taking the Sucursal and Grupo_Sucursales end keys.
        /// </summary>
        private KeyValuePair<string, string> GetView237()
        {
            // The constructor takes ID_Sucursal before ID_Grupo_Sucursales, matching the store
            // column order. The inner aliases are resolved by name, so their order only needs to
            // be kept for readability.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Grupo_Sucursales_Sucursal", "\r\n    SELECT VALUE -- Constructing Grupo_Sucursales_Sucursal\r\n        [MileLioModel.Store.Grupo_Sucursales_Sucursal](T1.[Grupo_Sucursales_Sucursal.ID_Sucursal], T1.[Grupo_Sucursales_Sucursal.ID_Grupo_Sucursales])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Sucursal).IDSucursal AS [Grupo_Sucursales_Sucursal.ID_Sucursal], \r\n            Key(T.Grupo_Sucursales).IDGrupoSucursales AS [Grupo_Sucursales_Sucursal.ID_Grupo_Sucursales], \r\n            True AS _from0\r\n        FROM MileLioEntities.Grupo_Sucursales_Sucursal AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Lista_Precio_Empresa link view, pairing an Empresa key with a Lista_Precio
        /// key for each association row.
        /// </summary>
        private KeyValuePair<string, string> GetView238()
        {
            // Key(T.Empresa).IDEmpresa and Key(T.Lista_Precio).IDListaPrecio become the two store
            // columns. An association set with no rows gives an empty view.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio_Empresa", "\r\n    SELECT VALUE -- Constructing Lista_Precio_Empresa\r\n        [MileLioModel.Store.Lista_Precio_Empresa](T1.[Lista_Precio_Empresa.ID_Empresa], T1.[Lista_Precio_Empresa.ID_Lista_Precio])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Empresa).IDEmpresa AS [Lista_Precio_Empresa.ID_Empresa], \r\n            Key(T.Lista_Precio).IDListaPrecio AS [Lista_Precio_Empresa.ID_Lista_Precio], \r\n            True AS _from0\r\n        FROM MileLioEntities.Lista_Precio_Empresa AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Mailing_Destinatarios link view: one row for each association between a
        /// Mailing and a Cliente.
        /// </summary>
        private KeyValuePair<string, string> GetView239()
        {
            // The pattern is the same as the other link views. The Mailing key fills ID_Mailing
            // and the Cliente key fills ID_Cliente, and the key string names the extent that this
            // query defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing_Destinatarios", "\r\n    SELECT VALUE -- Constructing Mailing_Destinatarios\r\n        [MileLioModel.Store.Mailing_Destinatarios](T1.[Mailing_Destinatarios.ID_Mailing], T1.[Mailing_Destinatarios.ID_Cliente])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Mailing).IDMailing AS [Mailing_Destinatarios.ID_Mailing], \r\n            Key(T.Cliente).IDCliente AS [Mailing_Destinatarios.ID_Cliente], \r\n            True AS _from0\r\n        FROM MileLioEntities.Mailing_Destinatarios AS T\r\n    ) AS T1");
        }
    }
}
