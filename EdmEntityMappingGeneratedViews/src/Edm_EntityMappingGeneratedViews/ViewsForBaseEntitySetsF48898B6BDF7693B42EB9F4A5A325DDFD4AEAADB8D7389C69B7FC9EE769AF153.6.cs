/*
 * Supplies precomputed Entity SQL mapping views to the Entity Framework, one per entity set or
 * association set of the MileLioEntities container. Each GetView method returns a pair: the key is
 * the container-qualified set name, and the value is a query that reads the matching
 * MileLioModelStoreContainer table and builds MileLioModel instances from its rows. The methods
 * share no state and can be called in any order, and each one rebuilds its text on every call.
 * Long queries are assembled in a StringBuilder from fixed chunks, while short ones are returned
 * as a single literal; both forms yield plain query text of the same shape.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public sealed partial class ViewsForBaseEntitySetsF48898B6BDF7693B42EB9F4A5A325DDFD4AEAADB8D7389C69B7FC9EE769AF153 : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Builds the view for ChequesRecibidosSet. The inner SELECT reads each Cheque_Recibido row
        /// and renames columns, for example ID_Cheque_Recibido to ChequeRecibido_IDChequeRecibido.
        /// The outer SELECT VALUE passes those aliases to the ChequeRecibido type constructor, so
        /// each store row yields one entity.
        /// </summary>
        private KeyValuePair<string, string> GetView474() {
            // 2475 is only the initial buffer capacity. If edited text grows past it,
            // StringBuilder enlarges itself, so this number does not have to track the text
            // length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2475);
            // Chunks are cut at fixed widths, even inside identifiers: "[MileLioModel.Che" here
            // joins "queRecibido]" on the next line. When editing, make sure adjacent pieces still
            // concatenate into the exact token. A stray space or newline at a boundary would split
            // the name.
            builder.Append("\r\n    SELECT VALUE -- Constructing ChequesRecibidosSet\r\n        [MileLioModel.Che");
            // Type constructor arguments are positional. The Nth value fills the Nth property of
            // ChequeRecibido in its conceptual-model declaration order. Reordering this list would
            // assign values to the wrong properties, or fail where their types differ.
            builder.Append("queRecibido](T1.ChequeRecibido_IDChequeRecibido, T1.ChequeRecibido_ChequeTitular");
            builder.Append(", T1.ChequeRecibido_ChequeNumero, T1.ChequeRecibido_ChequeSerie, T1.ChequeRecibi");
            builder.Append("do_ChequeIDBanco, T1.ChequeRecibido_ChequeFecha, T1.ChequeRecibido_ChequeCodigoA");
            builder.Append("utorizacion, T1.ChequeRecibido_IDFacturaMedioPago, T1.ChequeRecibido_IDReciboMed");
            builder.Append("ioPago, T1.ChequeRecibido_FechaDeposito, T1.ChequeRecibido_IDFacturaCompra, T1.C");
            builder.Append("hequeRecibido_IDMovimientoCaja, T1.ChequeRecibido_Comentarios, T1.ChequeRecibido");
            builder.Append("_UsrCreacion, T1.ChequeRecibido_FechaCreacion, T1.ChequeRecibido_UsrModificacion");
            builder.Append(", T1.ChequeRecibido_FechaModificacion, T1.ChequeRecibido_RowVersion, T1.ChequeRe");
            builder.Append("cibido_Dato1, T1.ChequeRecibido_Dato2, T1.ChequeRecibido_Dato3, T1.ChequeRecibid");
            // The closing parenthesis ends the constructor's argument list of 24 values. The
            // derived table that follows must expose every alias named in that list.
            builder.Append("o_Dato4, T1.ChequeRecibido_Dato5, T1.ChequeRecibido_Dato6)\r\n    FROM (\r\n        ");
            // Every AS alias in this inner projection must match, character for character, a T1
            // reference in the constructor list above. A mismatch leaves the outer query referring
            // to a column the derived table does not have.
            builder.Append("SELECT \r\n            T.ID_Cheque_Recibido AS ChequeRecibido_IDChequeRecibido, \r\n");
            builder.Append("            T.Cheque_Titular AS ChequeRecibido_ChequeTitular, \r\n            T.Ch");
            builder.Append("eque_Numero AS ChequeRecibido_ChequeNumero, \r\n            T.Cheque_Serie AS Cheq");
            builder.Append("ueRecibido_ChequeSerie, \r\n            T.Cheque_ID_Banco AS ChequeRecibido_Cheque");
            builder.Append("IDBanco, \r\n            T.Cheque_Fecha AS ChequeRecibido_ChequeFecha, \r\n         ");
            builder.Append("   T.Cheque_Codigo_Autorizacion AS ChequeRecibido_ChequeCodigoAutorizacion, \r\n  ");
            builder.Append("          T.ID_FACTURA_MEDIO_PAGO AS ChequeRecibido_IDFacturaMedioPago, \r\n      ");
            builder.Append("      T.ID_RECIBO_MEDIO_PAGO AS ChequeRecibido_IDReciboMedioPago, \r\n            ");
            builder.Append("T.Fecha_Deposito AS ChequeRecibido_FechaDeposito, \r\n            T.ID_Factura_Com");
            builder.Append("pra AS ChequeRecibido_IDFacturaCompra, \r\n            T.ID_Movimiento_Caja AS Che");
            builder.Append("queRecibido_IDMovimientoCaja, \r\n            T.Comentarios AS ChequeRecibido_Come");
            builder.Append("ntarios, \r\n            T.Usr_Creacion AS ChequeRecibido_UsrCreacion, \r\n         ");
            builder.Append("   T.Fecha_Creacion AS ChequeRecibido_FechaCreacion, \r\n            T.Usr_Modific");
            builder.Append("acion AS ChequeRecibido_UsrModificacion, \r\n            T.Fecha_Modificacion AS C");
            builder.Append("hequeRecibido_FechaModificacion, \r\n            T.Row_Version AS ChequeRecibido_R");
            builder.Append("owVersion, \r\n            T.Dato1 AS ChequeRecibido_Dato1, \r\n            T.Dato2 ");
            builder.Append("AS ChequeRecibido_Dato2, \r\n            T.Dato3 AS ChequeRecibido_Dato3, \r\n      ");
            builder.Append("      T.Dato4 AS ChequeRecibido_Dato4, \r\n            T.Dato5 AS ChequeRecibido_D");
            builder.Append("ato5, \r\n            T.Dato6 AS ChequeRecibido_Dato6, \r\n            True AS _from");
            // The table is named through MileLioModelStoreContainer, so the view depends on the
            // storage model exposing Cheque_Recibido under that name. The derived table is aliased
            // T1 because every outer reference is qualified with T1.
            builder.Append("0\r\n        FROM MileLioModelStoreContainer.Cheque_Recibido AS T\r\n    ) AS T1");
            // The key must name the entity set this query constructs. Pairing the text with a
            // different set name would attach these rows to the wrong set.
            return new KeyValuePair<string, string>("MileLioEntities.ChequesRecibidosSet", builder.ToString());
        }
        /// <summary>
        /// Returns the EmpleadoLimitesUG view as one literal rather than through a StringBuilder.
        /// The query shape and the positional rules are the same as in the builder-based views.
        /// </summary>
        private KeyValuePair<string, string> GetView475() {
            // Maps EMPLEADO_LIMITES_UG columns, including the monthly limit, remaining amount and
            // remaining units, to EmpleadoLimitesUG_* aliases. They are passed to the constructor
            // in the entity's property order, 18 arguments in all, with audit and Dato columns
            // last.
            return new KeyValuePair<string, string>("MileLioEntities.EmpleadoLimitesUGSet", "\r\n    SELECT VALUE -- Constructing EmpleadoLimitesUGSet\r\n        [MileLioModel.EmpleadoLimitesUG](T1.EmpleadoLimitesUG_IDEmpleadoLimitesUG, T1.EmpleadoLimitesUG_IDEmpleado, T1.EmpleadoLimitesUG_IDUnidadGestion, T1.EmpleadoLimitesUG_LimiteMesMonto, T1.EmpleadoLimitesUG_LimiteMesUnidades, T1.EmpleadoLimitesUG_MontoRestanteMes, T1.EmpleadoLimitesUG_UnidadesRestantesMes, T1.EmpleadoLimitesUG_UsrCreacion, T1.EmpleadoLimitesUG_FechaCreacion, T1.EmpleadoLimitesUG_UsrModificacion, T1.EmpleadoLimitesUG_FechaModificacion, T1.EmpleadoLimitesUG_RowVersion, T1.EmpleadoLimitesUG_Dato1, T1.EmpleadoLimitesUG_Dato2, T1.EmpleadoLimitesUG_Dato3, T1.EmpleadoLimitesUG_Dato4, T1.EmpleadoLimitesUG_Dato5, T1.EmpleadoLimitesUG_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_EMPLEADO_LIMITES_UG AS EmpleadoLimitesUG_IDEmpleadoLimitesUG, \r\n            T.ID_EMPLEADO AS EmpleadoLimitesUG_IDEmpleado, \r\n            T.ID_UNIDAD_GESTION AS EmpleadoLimitesUG_IDUnidadGestion, \r\n            T.Limite_Mes_Monto AS EmpleadoLimitesUG_LimiteMesMonto, \r\n            T.Limite_Mes_Unidades AS EmpleadoLimitesUG_LimiteMesUnidades, \r\n            T.Monto_Restante_Mes AS EmpleadoLimitesUG_MontoRestanteMes, \r\n            T.Unidades_Restantes_Mes AS EmpleadoLimitesUG_UnidadesRestantesMes, \r\n            T.Usr_Creacion AS EmpleadoLimitesUG_UsrCreacion, \r\n            T.Fecha_Creacion AS EmpleadoLimitesUG_FechaCreacion, \r\n            T.Usr_Modificacion AS EmpleadoLimitesUG_UsrModificacion, \r\n            T.Fecha_Modificacion AS EmpleadoLimitesUG_FechaModificacion, \r\n            T.Row_Version AS EmpleadoLimitesUG_RowVersion, \r\n            T.Dato1 AS EmpleadoLimitesUG_Dato1, \r\n            T.Dato2 AS EmpleadoLimitesUG_Dato2, \r\n            T.Dato3 AS EmpleadoLimitesUG_Dato3, \r\n            T.Dato4 AS EmpleadoLimitesUG_Dato4, \r\n            T.Dato5 AS EmpleadoLimitesUG_Dato5, \r\n            T.Dato6 AS EmpleadoLimitesUG_Dato6, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.EMPLEADO_LIMITES_UG AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the OrdenWebSet view from the Orden_Web table. It follows the same two-level
        /// pattern: the inner SELECT renames store columns, and the outer SELECT VALUE constructs
        /// one OrdenWeb per row.
        /// </summary>
        private KeyValuePair<string, string> GetView476() {
            // 2180 sizes the initial buffer only; longer text still works because the builder
            // grows as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2180);
            builder.Append("\r\n    SELECT VALUE -- Constructing OrdenWebSet\r\n        [MileLioModel.OrdenWeb](T");
            builder.Append("1.OrdenWeb_IDOrdenWeb, T1.OrdenWeb_IDSucursalRetiro, T1.OrdenWeb_IDSucursalFactu");
            builder.Append("racion, T1.OrdenWeb_IDFactura, T1.OrdenWeb_IDRemitoFinal, T1.OrdenWeb_TipoPickup");
            builder.Append(", T1.OrdenWeb_Facturado, T1.OrdenWeb_Estado, T1.OrdenWeb_NumeroTracking, T1.Orde");
            builder.Append("nWeb_PersonaPickup, T1.OrdenWeb_Observacion, T1.OrdenWeb_AutomaticamenteProcesad");
            builder.Append("a, T1.OrdenWeb_UsrCreacion, T1.OrdenWeb_FechaCreacion, T1.OrdenWeb_UsrModificaci");
            builder.Append("on, T1.OrdenWeb_FechaModificacion, T1.OrdenWeb_RowVersion, T1.OrdenWeb_Dato1, T1");
            builder.Append(".OrdenWeb_Dato2, T1.OrdenWeb_Dato3, T1.OrdenWeb_Dato4, T1.OrdenWeb_Dato5, T1.Ord");
            // eCommerceOrderID and WebOrigen are the final two constructor arguments, placed after
            // Dato6. Moving them elsewhere would shift them into the wrong property positions.
            builder.Append("enWeb_Dato6, T1.OrdenWeb_eCommerceOrderID, T1.OrdenWeb_WebOrigen)\r\n    FROM (\r\n ");
            // Inner projection: each Orden_Web column gets the OrdenWeb_* alias that the
            // constructor list references. eCommerce_Order_ID and Web_Origen are listed last here
            // as well.
            builder.Append("       SELECT \r\n            T.ID_Orden_Web AS OrdenWeb_IDOrdenWeb, \r\n           ");
            builder.Append(" T.ID_Sucursal_Retiro AS OrdenWeb_IDSucursalRetiro, \r\n            T.ID_Sucursal_");
            builder.Append("Facturacion AS OrdenWeb_IDSucursalFacturacion, \r\n            T.ID_Factura AS Ord");
            builder.Append("enWeb_IDFactura, \r\n            T.ID_Remito_Final AS OrdenWeb_IDRemitoFinal, \r\n  ");
            builder.Append("          T.Tipo_Pickup AS OrdenWeb_TipoPickup, \r\n            T.Facturado AS Ord");
            builder.Append("enWeb_Facturado, \r\n            T.Estado AS OrdenWeb_Estado, \r\n            T.Nume");
            builder.Append("ro_Tracking AS OrdenWeb_NumeroTracking, \r\n            T.Persona_Pickup AS OrdenW");
            builder.Append("eb_PersonaPickup, \r\n            T.Observacion AS OrdenWeb_Observacion, \r\n       ");
            builder.Append("     T.Automaticamente_Procesada AS OrdenWeb_AutomaticamenteProcesada, \r\n       ");
            builder.Append("     T.Usr_Creacion AS OrdenWeb_UsrCreacion, \r\n            T.Fecha_Creacion AS O");
            builder.Append("rdenWeb_FechaCreacion, \r\n            T.Usr_Modificacion AS OrdenWeb_UsrModificac");
            builder.Append("ion, \r\n            T.Fecha_Modificacion AS OrdenWeb_FechaModificacion, \r\n       ");
            builder.Append("     T.Row_Version AS OrdenWeb_RowVersion, \r\n            T.Dato1 AS OrdenWeb_Dat");
            builder.Append("o1, \r\n            T.Dato2 AS OrdenWeb_Dato2, \r\n            T.Dato3 AS OrdenWeb_D");
            builder.Append("ato3, \r\n            T.Dato4 AS OrdenWeb_Dato4, \r\n            T.Dato5 AS OrdenWeb");
            builder.Append("_Dato5, \r\n            T.Dato6 AS OrdenWeb_Dato6, \r\n            T.eCommerce_Order");
            builder.Append("_ID AS OrdenWeb_eCommerceOrderID, \r\n            T.Web_Origen AS OrdenWeb_WebOrig");
            // The derived table is aliased T1, which every outer column reference depends on.
            // Renaming it requires changing all those references too.
            builder.Append("en, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Orden_W");
            builder.Append("eb AS T\r\n    ) AS T1");
            // The key names OrdenWebSet in MileLioEntities, matching the "Constructing
            // OrdenWebSet" marker inside the query text.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenWebSet", builder.ToString());
        }
        /// <summary>
        /// Builds the OrdenWebLineaSet view from Orden_Web_Linea. Each row becomes one
        /// OrdenWebLinea carrying its order, SKU, source branch, dispatch note, quantity and pickup
        /// flags, followed by the audit and Dato columns.
        /// </summary>
        private KeyValuePair<string, string> GetView477() {
            // 2147 is a starting capacity, not a limit. The text may be longer or shorter without
            // error.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2147);
            builder.Append("\r\n    SELECT VALUE -- Constructing OrdenWebLineaSet\r\n        [MileLioModel.OrdenW");
            builder.Append("ebLinea](T1.OrdenWebLinea_IDOrdenWebLinea, T1.OrdenWebLinea_IDOrdenWeb, T1.Orden");
            builder.Append("WebLinea_IDSKUEmpresa, T1.OrdenWebLinea_IDSucursalOrigen, T1.OrdenWebLinea_IDRem");
            // Quantity, pickup distance and the Reservado, RequiereAtencion and Alertado flags sit
            // between IDRemito and the comment column. That is their position in the entity's
            // declared property order.
            builder.Append("ito, T1.OrdenWebLinea_Cantidad, T1.OrdenWebLinea_DistanciaPickup, T1.OrdenWebLin");
            builder.Append("ea_Reservado, T1.OrdenWebLinea_RequiereAtencion, T1.OrdenWebLinea_Alertado, T1.O");
            builder.Append("rdenWebLinea_OrdenLineaComentario, T1.OrdenWebLinea_UsrCreacion, T1.OrdenWebLine");
            builder.Append("a_FechaCreacion, T1.OrdenWebLinea_UsrModificacion, T1.OrdenWebLinea_FechaModific");
            builder.Append("acion, T1.OrdenWebLinea_RowVersion, T1.OrdenWebLinea_Dato1, T1.OrdenWebLinea_Dat");
            builder.Append("o2, T1.OrdenWebLinea_Dato3, T1.OrdenWebLinea_Dato4, T1.OrdenWebLinea_Dato5, T1.O");
            // Past the closing parenthesis, the inner SELECT begins. ID_Orden_Web_Linea becomes
            // OrdenWebLinea_IDOrdenWebLinea, and so on for each column.
            builder.Append("rdenWebLinea_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Orden_Web_Lin");
            builder.Append("ea AS OrdenWebLinea_IDOrdenWebLinea, \r\n            T.ID_Orden_Web AS OrdenWebLin");
            builder.Append("ea_IDOrdenWeb, \r\n            T.ID_SKU_Empresa AS OrdenWebLinea_IDSKUEmpresa, \r\n ");
            builder.Append("           T.ID_Sucursal_Origen AS OrdenWebLinea_IDSucursalOrigen, \r\n           ");
            builder.Append(" T.ID_Remito AS OrdenWebLinea_IDRemito, \r\n            T.Cantidad AS OrdenWebLine");
            builder.Append("a_Cantidad, \r\n            T.Distancia_Pickup AS OrdenWebLinea_DistanciaPickup, \r");
            builder.Append("\n            T.Reservado AS OrdenWebLinea_Reservado, \r\n            T.Requiere_At");
            builder.Append("encion AS OrdenWebLinea_RequiereAtencion, \r\n            T.Alertado AS OrdenWebLi");
            builder.Append("nea_Alertado, \r\n            T.Orden_Linea_Comentario AS OrdenWebLinea_OrdenLinea");
            builder.Append("Comentario, \r\n            T.Usr_Creacion AS OrdenWebLinea_UsrCreacion, \r\n       ");
            builder.Append("     T.Fecha_Creacion AS OrdenWebLinea_FechaCreacion, \r\n            T.Usr_Modifi");
            builder.Append("cacion AS OrdenWebLinea_UsrModificacion, \r\n            T.Fecha_Modificacion AS O");
            builder.Append("rdenWebLinea_FechaModificacion, \r\n            T.Row_Version AS OrdenWebLinea_Row");
            builder.Append("Version, \r\n            T.Dato1 AS OrdenWebLinea_Dato1, \r\n            T.Dato2 AS ");
            builder.Append("OrdenWebLinea_Dato2, \r\n            T.Dato3 AS OrdenWebLinea_Dato3, \r\n           ");
            builder.Append(" T.Dato4 AS OrdenWebLinea_Dato4, \r\n            T.Dato5 AS OrdenWebLinea_Dato5, \r");
            builder.Append("\n            T.Dato6 AS OrdenWebLinea_Dato6, \r\n            True AS _from0\r\n     ");
            // Reads from Orden_Web_Linea in the store container and closes the derived table as
            // T1.
            builder.Append("   FROM MileLioModelStoreContainer.Orden_Web_Linea AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("MileLioEntities.OrdenWebLineaSet", builder.ToString());
        }
        /// <summary>
        /// Returns the PrioridadesOMS view, the shortest in this set of views. Each Prioridades_OMS
        /// row produces an entity from only two values: ID_Sucursal and Prioridad.
        /// </summary>
        private KeyValuePair<string, string> GetView478() {
            // The constructor takes exactly two arguments, so PrioridadesOMS must declare exactly
            // these two properties in this order: branch id, then priority.
            return new KeyValuePair<string, string>("MileLioEntities.PrioridadesOMSSet", "\r\n    SELECT VALUE -- Constructing PrioridadesOMSSet\r\n        [MileLioModel.PrioridadesOMS](T1.PrioridadesOMS_IDSucursal, T1.PrioridadesOMS_Prioridad)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Sucursal AS PrioridadesOMS_IDSucursal, \r\n            T.Prioridad AS PrioridadesOMS_Prioridad, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Prioridades_OMS AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the MovimientoReservaSet view from Movimiento_Reserva. Each row becomes a
        /// MovimientoReserva with its SKU, quantity, branch, warehouse, reason, linked documents
        /// and order references.
        /// </summary>
        private KeyValuePair<string, string> GetView479() {
            // 2669 only presizes the buffer; StringBuilder grows past it if the query text
            // changes.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2669);
            builder.Append("\r\n    SELECT VALUE -- Constructing MovimientoReservaSet\r\n        [MileLioModel.Mo");
            builder.Append("vimientoReserva](T1.MovimientoReserva_IDMovimientoReserva, T1.MovimientoReserva_");
            builder.Append("Fecha, T1.MovimientoReserva_IDSKUEmpresa, T1.MovimientoReserva_Cantidad, T1.Movi");
            builder.Append("mientoReserva_IDSucursal, T1.MovimientoReserva_IDDeposito, T1.MovimientoReserva_");
            // This argument is a bracketed name containing a dot, not a T1_-style alias. It must
            // stay escaped in brackets and match the inner alias
            // [MovimientoReserva.IDOrden_WebLinea] exactly, including the underscore placement.
            builder.Append("Motivo, T1.MovimientoReserva_IDDocumento, T1.[MovimientoReserva.IDOrden_WebLinea");
            builder.Append("], T1.MovimientoReserva_IDOrdenWeb, T1.MovimientoReserva_IDRemitoLinea, T1.Movim");
            builder.Append("ientoReserva_IDFacturaLinea, T1.MovimientoReserva_ReservaManual, T1.MovimientoRe");
            builder.Append("serva_IDVale, T1.MovimientoReserva_IDCliente, T1.MovimientoReserva_UsrCreacion, ");
            builder.Append("T1.MovimientoReserva_FechaCreacion, T1.MovimientoReserva_UsrModificacion, T1.Mov");
            builder.Append("imientoReserva_FechaModificacion, T1.MovimientoReserva_RowVersion, T1.Movimiento");
            builder.Append("Reserva_Dato1, T1.MovimientoReserva_Dato2, T1.MovimientoReserva_Dato3, T1.Movimi");
            builder.Append("entoReserva_Dato4, T1.MovimientoReserva_Dato5, T1.MovimientoReserva_Dato6)\r\n    ");
            // Inner projection over Movimiento_Reserva. Its column spellings mix cases, such as
            // ID_SUCURSAL and Id_Documento, and must match the store model's column names.
            builder.Append("FROM (\r\n        SELECT \r\n            T.ID_Movimiento_Reserva AS MovimientoReserv");
            builder.Append("a_IDMovimientoReserva, \r\n            T.Fecha AS MovimientoReserva_Fecha, \r\n     ");
            builder.Append("       T.ID_SKU_Empresa AS MovimientoReserva_IDSKUEmpresa, \r\n            T.Canti");
            builder.Append("dad AS MovimientoReserva_Cantidad, \r\n            T.ID_SUCURSAL AS MovimientoRese");
            builder.Append("rva_IDSucursal, \r\n            T.ID_DEPOSITO AS MovimientoReserva_IDDeposito, \r\n ");
            builder.Append("           T.Motivo AS MovimientoReserva_Motivo, \r\n            T.Id_Documento AS");
            // ID_Orden_Web_Linea is aliased with the bracketed, dotted name that the constructor
            // list references. Both sides must change together.
            builder.Append(" MovimientoReserva_IDDocumento, \r\n            T.ID_Orden_Web_Linea AS [Movimient");
            builder.Append("oReserva.IDOrden_WebLinea], \r\n            T.ID_Orden_Web AS MovimientoReserva_ID");
            builder.Append("OrdenWeb, \r\n            T.Id_Remito_Linea AS MovimientoReserva_IDRemitoLinea, \r\n");
            builder.Append("            T.Id_Factura_Linea AS MovimientoReserva_IDFacturaLinea, \r\n          ");
            builder.Append("  T.Reserva_Manual AS MovimientoReserva_ReservaManual, \r\n            T.Id_Vale A");
            builder.Append("S MovimientoReserva_IDVale, \r\n            T.Id_Cliente AS MovimientoReserva_IDCl");
            builder.Append("iente, \r\n            T.Usr_Creacion AS MovimientoReserva_UsrCreacion, \r\n        ");
            builder.Append("    T.Fecha_Creacion AS MovimientoReserva_FechaCreacion, \r\n            T.Usr_Mod");
            builder.Append("ificacion AS MovimientoReserva_UsrModificacion, \r\n            T.Fecha_Modificaci");
            builder.Append("on AS MovimientoReserva_FechaModificacion, \r\n            T.Row_Version AS Movimi");
            builder.Append("entoReserva_RowVersion, \r\n            T.Dato1 AS MovimientoReserva_Dato1, \r\n    ");
            builder.Append("        T.Dato2 AS MovimientoReserva_Dato2, \r\n            T.Dato3 AS MovimientoR");
            builder.Append("eserva_Dato3, \r\n            T.Dato4 AS MovimientoReserva_Dato4, \r\n            T.");
            builder.Append("Dato5 AS MovimientoReserva_Dato5, \r\n            T.Dato6 AS MovimientoReserva_Dat");
            builder.Append("o6, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Movimie");
            // Closes the derived table as T1, the qualifier used by every constructor argument.
            builder.Append("nto_Reserva AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("MileLioEntities.MovimientoReservaSet", builder.ToString());
        }
        /// <summary>
        /// Returns the ResumenStockActualDepositoSet view as one literal. Each
        /// Resumen_Stock_Actual_Deposito row yields an entity with SKU, branch, warehouse, five
        /// stock quantities and FechaModificacion, and has no creation or Dato columns.
        /// </summary>
        private KeyValuePair<string, string> GetView480() {
            // ID_Sucursal is carried under the bracketed alias
            // [ResumenStockActualDeposito.ID_Sucursal] on both the inner and outer side. The other
            // columns use underscore-joined aliases without brackets.
            return new KeyValuePair<string, string>("MileLioEntities.ResumenStockActualDepositoSet", "\r\n    SELECT VALUE -- Constructing ResumenStockActualDepositoSet\r\n        [MileLioModel.ResumenStockActualDeposito](T1.ResumenStockActualDeposito_IDSKUEmpresa, T1.[ResumenStockActualDeposito.ID_Sucursal], T1.ResumenStockActualDeposito_IDDeposito, T1.ResumenStockActualDeposito_StockFisico, T1.ResumenStockActualDeposito_StockReservado, T1.ResumenStockActualDeposito_StockTransitoARecibir, T1.ResumenStockActualDeposito_StockPedidoARecibir, T1.ResumenStockActualDeposito_StockPedidoAEnviar, T1.ResumenStockActualDeposito_FechaModificacion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_SKU_Empresa AS ResumenStockActualDeposito_IDSKUEmpresa, \r\n            T.ID_Sucursal AS [ResumenStockActualDeposito.ID_Sucursal], \r\n            T.ID_Deposito AS ResumenStockActualDeposito_IDDeposito, \r\n            T.Stock_Fisico AS ResumenStockActualDeposito_StockFisico, \r\n            T.Stock_Reservado AS ResumenStockActualDeposito_StockReservado, \r\n            T.Stock_Transito_A_Recibir AS ResumenStockActualDeposito_StockTransitoARecibir, \r\n            T.Stock_Pedido_A_Recibir AS ResumenStockActualDeposito_StockPedidoARecibir, \r\n            T.Stock_Pedido_A_Enviar AS ResumenStockActualDeposito_StockPedidoAEnviar, \r\n            T.Fecha_Modificacion AS ResumenStockActualDeposito_FechaModificacion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Resumen_Stock_Actual_Deposito AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the FacturaImpuestosAdicionales set, whose key carries no Set
        /// suffix. Each Factura_Impuestos_Adicionales row maps to one entity holding tax id,
        /// invoice id, taxable amounts, rate, tax amount and extra data.
        /// </summary>
        private KeyValuePair<string, string> GetView481() {
            // 2691 is the builder's starting capacity only.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2691);
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturaImpuestosAdicionales\r\n        [MileLioM");
            builder.Append("odel.FacturaImpuestosAdicionales](T1.FacturaImpuestosAdicionales_IDFacturaImpues");
            builder.Append("tosAdicionales, T1.FacturaImpuestosAdicionales_IDImpuesto, T1.FacturaImpuestosAd");
            builder.Append("icionales_IDFactura, T1.FacturaImpuestosAdicionales_MontoImponible, T1.FacturaIm");
            builder.Append("puestosAdicionales_MontoImponibleAfectado, T1.FacturaImpuestosAdicionales_Porcen");
            builder.Append("tajeImpuesto, T1.FacturaImpuestosAdicionales_ImporteImpuesto, T1.FacturaImpuesto");
            builder.Append("sAdicionales_DatosAdicionales, T1.FacturaImpuestosAdicionales_UsrModificacion, T");
            builder.Append("1.FacturaImpuestosAdicionales_FechaModificacion, T1.FacturaImpuestosAdicionales_");
            builder.Append("RowVersion, T1.FacturaImpuestosAdicionales_Dato1, T1.FacturaImpuestosAdicionales");
            builder.Append("_Dato2, T1.FacturaImpuestosAdicionales_Dato3, T1.FacturaImpuestosAdicionales_Dat");
            builder.Append("o4, T1.FacturaImpuestosAdicionales_Dato5, T1.FacturaImpuestosAdicionales_Dato6, ");
            // UsrCreacion and FechaCreacion come after Dato6 in this entity's property order,
            // unlike sets that list creation fields before modification fields. Keep this order as
            // it stands.
            builder.Append("T1.FacturaImpuestosAdicionales_UsrCreacion, T1.FacturaImpuestosAdicionales_Fecha");
            // ACTIVE_FOR_REPLICATION is the last constructor argument, under a bracketed dotted
            // alias. It must match the inner alias
            // [FacturaImpuestosAdicionales.ACTIVE_FOR_REPLICATION] exactly.
            builder.Append("Creacion, T1.[FacturaImpuestosAdicionales.ACTIVE_FOR_REPLICATION])\r\n    FROM (\r\n");
            // Inner projection: each store column is renamed to the alias the constructor list
            // expects, in the same order.
            builder.Append("        SELECT \r\n            T.ID_Factura_Impuestos_Adicionales AS FacturaImpues");
            builder.Append("tosAdicionales_IDFacturaImpuestosAdicionales, \r\n            T.ID_Impuesto AS Fac");
            builder.Append("turaImpuestosAdicionales_IDImpuesto, \r\n            T.ID_Factura AS FacturaImpues");
            builder.Append("tosAdicionales_IDFactura, \r\n            T.Monto_Imponible AS FacturaImpuestosAdi");
            builder.Append("cionales_MontoImponible, \r\n            T.Monto_Imponible_Afectado AS FacturaImpu");
            builder.Append("estosAdicionales_MontoImponibleAfectado, \r\n            T.Porcentaje_Impuesto AS ");
            builder.Append("FacturaImpuestosAdicionales_PorcentajeImpuesto, \r\n            T.Importe_Impuesto");
            builder.Append(" AS FacturaImpuestosAdicionales_ImporteImpuesto, \r\n            T.Datos_Adicional");
            builder.Append("es AS FacturaImpuestosAdicionales_DatosAdicionales, \r\n            T.Usr_Modifica");
            builder.Append("cion AS FacturaImpuestosAdicionales_UsrModificacion, \r\n            T.Fecha_Modif");
            builder.Append("icacion AS FacturaImpuestosAdicionales_FechaModificacion, \r\n            T.Row_Ve");
            builder.Append("rsion AS FacturaImpuestosAdicionales_RowVersion, \r\n            T.Dato1 AS Factur");
            builder.Append("aImpuestosAdicionales_Dato1, \r\n            T.Dato2 AS FacturaImpuestosAdicionale");
            builder.Append("s_Dato2, \r\n            T.Dato3 AS FacturaImpuestosAdicionales_Dato3, \r\n         ");
            builder.Append("   T.Dato4 AS FacturaImpuestosAdicionales_Dato4, \r\n            T.Dato5 AS Factur");
            builder.Append("aImpuestosAdicionales_Dato5, \r\n            T.Dato6 AS FacturaImpuestosAdicionale");
            builder.Append("s_Dato6, \r\n            T.Usr_Creacion AS FacturaImpuestosAdicionales_UsrCreacion");
            builder.Append(", \r\n            T.Fecha_Creacion AS FacturaImpuestosAdicionales_FechaCreacion, \r");
            // The bracketed alias here is the counterpart of the last constructor argument, so
            // both spellings must change together.
            builder.Append("\n            T.ACTIVE_FOR_REPLICATION AS [FacturaImpuestosAdicionales.ACTIVE_FOR");
            builder.Append("_REPLICATION], \r\n            True AS _from0\r\n        FROM MileLioModelStoreContai");
            builder.Append("ner.Factura_Impuestos_Adicionales AS T\r\n    ) AS T1");
            // The key is "MileLioEntities.FacturaImpuestosAdicionales" with no Set suffix. It must
            // match the entity set name in the container exactly.
            return new KeyValuePair<string, string>("MileLioEntities.FacturaImpuestosAdicionales", builder.ToString());
        }
        /// <summary>
        /// Returns the DireccionEstado view as a literal. Each Direccion_Estado row gives a state
        /// record with code, name and country id, followed by modification, Dato and creation
        /// columns.
        /// </summary>
        private KeyValuePair<string, string> GetView482() {
            // FechaCreacion precedes UsrCreacion at the end of the constructor list, matching
            // DireccionEstado's declared property order. The inner SELECT lists them in the same
            // order.
            return new KeyValuePair<string, string>("MileLioEntities.DireccionEstado", "\r\n    SELECT VALUE -- Constructing DireccionEstado\r\n        [MileLioModel.DireccionEstado](T1.DireccionEstado_IDDireccionEstado, T1.DireccionEstado_CodigoEstado, T1.DireccionEstado_Nombre, T1.DireccionEstado_IDPais, T1.DireccionEstado_UsrModificacion, T1.DireccionEstado_FechaModificacion, T1.DireccionEstado_RowVersion, T1.DireccionEstado_Dato1, T1.DireccionEstado_Dato2, T1.DireccionEstado_Dato3, T1.DireccionEstado_Dato4, T1.DireccionEstado_Dato5, T1.DireccionEstado_Dato6, T1.DireccionEstado_FechaCreacion, T1.DireccionEstado_UsrCreacion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Direccion_Estado AS DireccionEstado_IDDireccionEstado, \r\n            T.Codigo_Estado AS DireccionEstado_CodigoEstado, \r\n            T.Nombre AS DireccionEstado_Nombre, \r\n            T.ID_Pais AS DireccionEstado_IDPais, \r\n            T.Usr_Modificacion AS DireccionEstado_UsrModificacion, \r\n            T.Fecha_Modificacion AS DireccionEstado_FechaModificacion, \r\n            T.Row_Version AS DireccionEstado_RowVersion, \r\n            T.Dato1 AS DireccionEstado_Dato1, \r\n            T.Dato2 AS DireccionEstado_Dato2, \r\n            T.Dato3 AS DireccionEstado_Dato3, \r\n            T.Dato4 AS DireccionEstado_Dato4, \r\n            T.Dato5 AS DireccionEstado_Dato5, \r\n            T.Dato6 AS DireccionEstado_Dato6, \r\n            T.Fecha_Creacion AS DireccionEstado_FechaCreacion, \r\n            T.Usr_Creacion AS DireccionEstado_UsrCreacion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Direccion_Estado AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Encuesta_Producto association-set view. Each Encuesta_Producto row becomes a
        /// link between one Encuesta entity and one Producto entity, rather than a plain entity.
        /// </summary>
        private KeyValuePair<string, string> GetView483() {
            // Three nested SELECTs turn the two key columns into entity references. T1 renames
            // ID_Encuesta and ID_Producto. T2 wraps the product id with CreateRef into ProductoSet
            // and passes the survey id through unchanged. T3 wraps the survey id into a reference
            // to EncuestaSet. The outer constructor then receives two references, so a row with
            // ID_Encuesta 5 and ID_Producto 9 yields references keyed by 5 in EncuestaSet and 9 in
            // ProductoSet.
            return new KeyValuePair<string, string>("MileLioEntities.Encuesta_Producto", "\r\n    SELECT VALUE -- Constructing Encuesta_Producto\r\n        [MileLioModel.Encuesta_Producto](T3.[Encuesta_Producto.Encuesta], T3.[Encuesta_Producto.Producto])\r\n    FROM (\r\n        SELECT -- Constructing Encuesta\r\n            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Producto.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Producto.Encuesta], \r\n            T2.[Encuesta_Producto.Producto]\r\n        FROM (\r\n            SELECT -- Constructing Producto\r\n                T1.[Encuesta_Producto.Encuesta.IDEncuesta], \r\n                CreateRef(MileLioEntities.ProductoSet, row(T1.[Encuesta_Producto.Producto.IDProducto]), [MileLioModel.Producto]) AS [Encuesta_Producto.Producto]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_Encuesta AS [Encuesta_Producto.Encuesta.IDEncuesta], \r\n                    T.ID_Producto AS [Encuesta_Producto.Producto.IDProducto], \r\n                    True AS _from0\r\n                FROM MileLioModelStoreContainer.Encuesta_Producto AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
    }
}
