/*
 * Pairs each store-side entity set of MileLioModelStoreContainer with an Entity SQL query that
 * builds that set's rows from the matching MileLioEntities model set. Every GetView method returns
 * the same shape: the container-qualified set name as the key and the query text as the value, so
 * the key is what ties a query to its table. Inside each query, an inner SELECT renames every
 * model property to a column alias. The outer SELECT VALUE then passes those aliases, in order, to
 * the store type's constructor. The methods share no state and can be called in any order; three
 * of them build their text through a StringBuilder and the rest return a literal directly, with
 * the same kind of result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// View for QueryView for base entity set ["MileLioModelStoreContainer"].["Orden"]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView99()
        {
            // Entity SQL type constructors take their arguments by position, so the outer list
            // must follow the property order of MileLioModel.Store.Orden; swapping two entries
            // would put, for example, Fecha into Entrega_completa_est. Aliases come in two forms,
            // bracketed dotted names such as [Orden.ID_Orden] and plain names such as Orden_Fecha,
            // and each must be spelled identically in both SELECTs. Two model names differ from
            // their columns by more than underscores: tTipoOrden feeds Tipo_Orden and IDCliente
            // feeds ID_CLIENTE.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Orden",
 @"
    SELECT VALUE -- Constructing Orden
        [MileLioModel.Store.Orden](T1.[Orden.ID_Orden], T1.Orden_Fecha, T1.[Orden.Entrega_completa_est], T1.[Orden.Tipo_Orden], T1.[Orden.ID_Proveedor], T1.Orden_Finalizada, T1.[Orden.Usr_Creacion], T1.[Orden.Fecha_Creacion], T1.[Orden.Usr_Modificacion], T1.[Orden.Fecha_Modificacion], T1.[Orden.Row_Version], T1.Orden_Dato1, T1.Orden_Dato2, T1.Orden_Dato3, T1.Orden_Dato4, T1.Orden_Dato5, T1.Orden_Dato6, T1.[Orden.Nro_Orden_Proveedor], T1.[Orden.ID_Sucursal_Recepcion], T1.[Orden.ID_CLIENTE], T1.Orden_Comentarios)
    FROM (
        SELECT 
            T.IDOrden AS [Orden.ID_Orden], 
            T.Fecha AS Orden_Fecha, 
            T.Entregacompletaest AS [Orden.Entrega_completa_est], 
            T.tTipoOrden AS [Orden.Tipo_Orden], 
            T.IDProveedor AS [Orden.ID_Proveedor], 
            T.Finalizada AS Orden_Finalizada, 
            T.UsrCreacion AS [Orden.Usr_Creacion], 
            T.FechaCreacion AS [Orden.Fecha_Creacion], 
            T.UsrModificacion AS [Orden.Usr_Modificacion], 
            T.FechaModificacion AS [Orden.Fecha_Modificacion], 
            T.RowVersion AS [Orden.Row_Version], 
            T.Dato1 AS Orden_Dato1, 
            T.Dato2 AS Orden_Dato2, 
            T.Dato3 AS Orden_Dato3, 
            T.Dato4 AS Orden_Dato4, 
            T.Dato5 AS Orden_Dato5, 
            T.Dato6 AS Orden_Dato6, 
            T.NroOrdenProveedor AS [Orden.Nro_Orden_Proveedor], 
            T.IDSucursalRecepcion AS [Orden.ID_Sucursal_Recepcion], 
            T.IDCliente AS [Orden.ID_CLIENTE], 
            T.Comentarios AS Orden_Comentarios, 
            True AS _from0
        FROM MileLioEntities.OrdenSet AS T
    ) AS T1");
        }
        /// <summary>
        /// View for QueryView for base entity set ["MileLioModelStoreContainer"].["Orden_Entrega_Parcial"]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView100()
        {
            // The number is only the starting buffer size; StringBuilder enlarges itself if the
            // appended text is longer, so editing the query does not require changing it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2768);
            // The model property IDFacturaCompraTerceros is stored in ID_Factura_Terceros, which
            // drops a word of its source name. With no WHERE clause, every entity in
            // OrdenEntregaParcialSet yields exactly one store row, and an empty set yields an
            // empty result. The constructor takes 22 arguments in the store type's property order.
            // A new column must be added twice: once as an alias in the inner SELECT and once at
            // its matching position in the outer list.
            builder.Append(@"
    SELECT VALUE -- Constructing Orden_Entrega_Parcial
        [MileLioModel.Store.Orden_Entrega_Parcial](T1.[Orden_Entrega_Parcial.ID_Orden_Entrega_Parcial], T1.[Orden_Entrega_Parcial.Fecha_Estimada_Entrega], T1.[Orden_Entrega_Parcial.ID_Orden], T1.[Orden_Entrega_Parcial.ID_Proveedor], T1.[Orden_Entrega_Parcial.ID_Factura_Terceros], T1.[Orden_Entrega_Parcial.Comentarios], T1.[Orden_Entrega_Parcial.Nro_Despacho_Aduana], T1.[Orden_Entrega_Parcial.Usr_Creacion], T1.[Orden_Entrega_Parcial.Fecha_Creacion], T1.[Orden_Entrega_Parcial.Usr_Modificacion], T1.[Orden_Entrega_Parcial.Fecha_Modificacion], T1.[Orden_Entrega_Parcial.Row_Version], T1.[Orden_Entrega_Parcial.Dato1], T1.[Orden_Entrega_Parcial.Dato2], T1.[Orden_Entrega_Parcial.Dato3], T1.[Orden_Entrega_Parcial.Dato4], T1.[Orden_Entrega_Parcial.Dato5], T1.[Orden_Entrega_Parcial.Dato6], T1.[Orden_Entrega_Parcial.Nro_Doc_Proveedor], T1.[Orden_Entrega_Parcial.Fecha_Recepcion_Real], T1.[Orden_Entrega_Parcial.ID_Deposito_Ubicacion_Ingreso], T1.[Orden_Entrega_Parcial.Fecha_Doc_Proveedor])
    FROM (
        SELECT 
            T.IDOrdenEntregaParcial AS [Orden_Entrega_Parcial.ID_Orden_Entrega_Parcial], 
            T.FechaEstimadaEntrega AS [Orden_Entrega_Parcial.Fecha_Estimada_Entrega], 
            T.IDOrden AS [Orden_Entrega_Parcial.ID_Orden], 
            T.IDProveedor AS [Orden_Entrega_Parcial.ID_Proveedor], 
            T.IDFacturaCompraTerceros AS [Orden_Entrega_Parcial.ID_Factura_Terceros], 
            T.Comentarios AS [Orden_Entrega_Parcial.Comentarios], 
            T.NroDespachoAduana AS [Orden_Entrega_Parcial.Nro_Despacho_Aduana], 
            T.UsrCreacion AS [Orden_Entrega_Parcial.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Entrega_Parcial.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Entrega_Parcial.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Entrega_Parcial.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Entrega_Parcial.Row_Version], 
            T.Dato1 AS [Orden_Entrega_Parcial.Dato1], 
            T.Dato2 AS [Orden_Entrega_Parcial.Dato2], 
            T.Dato3 AS [Orden_Entrega_Parcial.Dato3], 
            T.Dato4 AS [Orden_Entrega_Parcial.Dato4], 
            T.Dato5 AS [Orden_Entrega_Parcial.Dato5], 
            T.Dato6 AS [Orden_Entrega_Parcial.Dato6], 
            T.NroDocProveedor AS [Orden_Entrega_Parcial.Nro_Doc_Proveedor], 
            T.FechaRecepcionReal AS [Orden_Entrega_Parcial.Fecha_Recepcion_Real], 
            T.IDDepositoUbicacionIngreso AS [Orden_Entrega_Parcial.ID_Deposito_Ubicacion_Ingreso], 
            T.FechaDocProveedor AS [Orden_Entrega_Parcial.Fecha_Doc_Proveedor], 
            True AS _from0
        FROM MileLioEntities.OrdenEntregaParcialSet AS T
    ) AS T1");
            // The key, not the method name, identifies the store set this query describes, and it
            // must be spelled exactly as the set is named in MileLioModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Orden_Entrega_Parcial", builder.ToString());
        }
        /// <summary>
        /// View for QueryView for base entity set ["MileLioModelStoreContainer"].["Orden_Entrega_Parcial_SKU"]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView101()
        {
            // As in GetView100, this is a starting capacity for the builder, not a limit on the
            // query's length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2289);
            // The model's IDEntregaParcial becomes ID_Orden_Entrega_Parcial, the same column name
            // as the first column of the set built by GetView100, so a rename on either side has
            // to be carried into this alias. Cant_Estimada and Cant_Entregada are copied straight
            // through with no arithmetic, so the stored values are exactly what the model holds.
            // The outer list has 17 arguments, ending with Dato6.
            builder.Append(@"
    SELECT VALUE -- Constructing Orden_Entrega_Parcial_SKU
        [MileLioModel.Store.Orden_Entrega_Parcial_SKU](T1.[Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial_SKU], T1.[Orden_Entrega_Parcial_SKU.Cant_Estimada], T1.[Orden_Entrega_Parcial_SKU.Cant_Entregada], T1.[Orden_Entrega_Parcial_SKU.ID_SKU_Empresa], T1.[Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial], T1.[Orden_Entrega_Parcial_SKU.ID_Factura_Terceros_Linea], T1.[Orden_Entrega_Parcial_SKU.Usr_Creacion], T1.[Orden_Entrega_Parcial_SKU.Fecha_Creacion], T1.[Orden_Entrega_Parcial_SKU.Usr_Modificacion], T1.[Orden_Entrega_Parcial_SKU.Fecha_Modificacion], T1.[Orden_Entrega_Parcial_SKU.Row_Version], T1.[Orden_Entrega_Parcial_SKU.Dato1], T1.[Orden_Entrega_Parcial_SKU.Dato2], T1.[Orden_Entrega_Parcial_SKU.Dato3], T1.[Orden_Entrega_Parcial_SKU.Dato4], T1.[Orden_Entrega_Parcial_SKU.Dato5], T1.[Orden_Entrega_Parcial_SKU.Dato6])
    FROM (
        SELECT 
            T.IDOrdenEntregaParcialSKU AS [Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial_SKU], 
            T.CantEstimada AS [Orden_Entrega_Parcial_SKU.Cant_Estimada], 
            T.CantEntregada AS [Orden_Entrega_Parcial_SKU.Cant_Entregada], 
            T.IDSKUEmpresa AS [Orden_Entrega_Parcial_SKU.ID_SKU_Empresa], 
            T.IDEntregaParcial AS [Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial], 
            T.IDFacturaTercerosLinea AS [Orden_Entrega_Parcial_SKU.ID_Factura_Terceros_Linea], 
            T.UsrCreacion AS [Orden_Entrega_Parcial_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Entrega_Parcial_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Entrega_Parcial_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Entrega_Parcial_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Entrega_Parcial_SKU.Row_Version], 
            T.Dato1 AS [Orden_Entrega_Parcial_SKU.Dato1], 
            T.Dato2 AS [Orden_Entrega_Parcial_SKU.Dato2], 
            T.Dato3 AS [Orden_Entrega_Parcial_SKU.Dato3], 
            T.Dato4 AS [Orden_Entrega_Parcial_SKU.Dato4], 
            T.Dato5 AS [Orden_Entrega_Parcial_SKU.Dato5], 
            T.Dato6 AS [Orden_Entrega_Parcial_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.OrdenEntregaParcialSKUSet AS T
    ) AS T1");
            // Returns the same key-value shape as the methods that use a literal, so a caller gets
            // identical results whichever way the text was assembled.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Orden_Entrega_Parcial_SKU", builder.ToString());
        }
        /// <summary>
        /// View for QueryView for base entity set ["MileLioModelStoreContainer"].["Orden_Insumo"]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView102()
        {
            // All nine columns are taken one-to-one from OrdenInsumoSet. This store type has no
            // Dato1 to Dato6 columns, so its constructor list is shorter than the one for
            // Orden_SKU and must stay in step with the store type's own properties.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Orden_Insumo",
 @"
    SELECT VALUE -- Constructing Orden_Insumo
        [MileLioModel.Store.Orden_Insumo](T1.[Orden_Insumo.ID_Orden_Insumo], T1.[Orden_Insumo.Cantidad], T1.[Orden_Insumo.ID_Orden], T1.[Orden_Insumo.ID_SKU_Empresa], T1.[Orden_Insumo.Usr_Creacion], T1.[Orden_Insumo.Fecha_Creacion], T1.[Orden_Insumo.Usr_Modificacion], T1.[Orden_Insumo.Fecha_Modificacion], T1.[Orden_Insumo.Row_Version])
    FROM (
        SELECT 
            T.IDOrdenInsumo AS [Orden_Insumo.ID_Orden_Insumo], 
            T.Cantidad AS [Orden_Insumo.Cantidad], 
            T.IDOrden AS [Orden_Insumo.ID_Orden], 
            T.IDSKUEmpresa AS [Orden_Insumo.ID_SKU_Empresa], 
            T.UsrCreacion AS [Orden_Insumo.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Insumo.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Insumo.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Insumo.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Insumo.Row_Version], 
            True AS _from0
        FROM MileLioEntities.OrdenInsumoSet AS T
    ) AS T1");
        }
        /// <summary>
        /// View for QueryView for base entity set ["MileLioModelStoreContainer"].["Orden_Insumo_Consumido"]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView103()
        {
            // The model's IDInsumo is written to ID_Orden_Insumo, the same column name as the
            // first column of the set built by GetView102. ID_Remito and ID_Movimiento_Stock keep
            // their model names apart from the added underscores.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Orden_Insumo_Consumido",
 @"
    SELECT VALUE -- Constructing Orden_Insumo_Consumido
        [MileLioModel.Store.Orden_Insumo_Consumido](T1.[Orden_Insumo_Consumido.ID_Orden_Insumo_Consumido], T1.[Orden_Insumo_Consumido.ID_Orden_Insumo], T1.[Orden_Insumo_Consumido.ID_Remito], T1.[Orden_Insumo_Consumido.ID_Movimiento_Stock], T1.[Orden_Insumo_Consumido.Usr_Creacion], T1.[Orden_Insumo_Consumido.Fecha_Creacion], T1.[Orden_Insumo_Consumido.Usr_Modificacion], T1.[Orden_Insumo_Consumido.Fecha_Modificacion], T1.[Orden_Insumo_Consumido.Row_Version])
    FROM (
        SELECT 
            T.IDOrdenInsumoConsumido AS [Orden_Insumo_Consumido.ID_Orden_Insumo_Consumido], 
            T.IDInsumo AS [Orden_Insumo_Consumido.ID_Orden_Insumo], 
            T.IDRemito AS [Orden_Insumo_Consumido.ID_Remito], 
            T.IDMovimientoStock AS [Orden_Insumo_Consumido.ID_Movimiento_Stock], 
            T.UsrCreacion AS [Orden_Insumo_Consumido.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Insumo_Consumido.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Insumo_Consumido.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Insumo_Consumido.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Insumo_Consumido.Row_Version], 
            True AS _from0
        FROM MileLioEntities.OrdenInsumoConsumidoSet AS T
    ) AS T1");
        }
        /// <summary>
        /// View for QueryView for base entity set ["MileLioModelStoreContainer"].["Orden_SKU"]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView104()
        {
            // Precio_Unitario is the last constructor argument, after Dato6. Because matching is
            // positional, it cannot be moved up beside Cantidad unless the store type's property
            // order changes the same way.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Orden_SKU",
 @"
    SELECT VALUE -- Constructing Orden_SKU
        [MileLioModel.Store.Orden_SKU](T1.[Orden_SKU.ID_Orden_SKU], T1.[Orden_SKU.Cantidad], T1.[Orden_SKU.ID_Orden], T1.[Orden_SKU.ID_SKU_Empresa], T1.[Orden_SKU.Usr_Creacion], T1.[Orden_SKU.Fecha_Creacion], T1.[Orden_SKU.Usr_Modificacion], T1.[Orden_SKU.Fecha_Modificacion], T1.[Orden_SKU.Row_Version], T1.[Orden_SKU.Dato1], T1.[Orden_SKU.Dato2], T1.[Orden_SKU.Dato3], T1.[Orden_SKU.Dato4], T1.[Orden_SKU.Dato5], T1.[Orden_SKU.Dato6], T1.[Orden_SKU.Precio_Unitario])
    FROM (
        SELECT 
            T.IDOrdenSKU AS [Orden_SKU.ID_Orden_SKU], 
            T.Cantidad AS [Orden_SKU.Cantidad], 
            T.IDOrden AS [Orden_SKU.ID_Orden], 
            T.IDSKUEmpresa AS [Orden_SKU.ID_SKU_Empresa], 
            T.UsrCreacion AS [Orden_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Orden_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Orden_SKU.Row_Version], 
            T.Dato1 AS [Orden_SKU.Dato1], 
            T.Dato2 AS [Orden_SKU.Dato2], 
            T.Dato3 AS [Orden_SKU.Dato3], 
            T.Dato4 AS [Orden_SKU.Dato4], 
            T.Dato5 AS [Orden_SKU.Dato5], 
            T.Dato6 AS [Orden_SKU.Dato6], 
            T.PrecioUnitario AS [Orden_SKU.Precio_Unitario], 
            True AS _from0
        FROM MileLioEntities.OrdenSKUSet AS T
    ) AS T1");
        }
        /// <summary>
        /// View for QueryView for base entity set ["MileLioModelStoreContainer"].["Packing_List_Linea"]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView105()
        {
            // Each line row carries three references, ID_Surtido, ID_Carton and ID_Remito, copied
            // without change. As in the other views there is no filter, so the store set mirrors
            // PackingListLineaSet entity for entity.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Packing_List_Linea",
 @"
    SELECT VALUE -- Constructing Packing_List_Linea
        [MileLioModel.Store.Packing_List_Linea](T1.[Packing_List_Linea.ID_Packing_List_Linea], T1.[Packing_List_Linea.ID_Surtido], T1.[Packing_List_Linea.ID_Carton], T1.[Packing_List_Linea.ID_Remito], T1.[Packing_List_Linea.Usr_Creacion], T1.[Packing_List_Linea.Fecha_Creacion], T1.[Packing_List_Linea.Usr_Modificacion], T1.[Packing_List_Linea.Fecha_Modificacion], T1.[Packing_List_Linea.Row_Version], T1.[Packing_List_Linea.Dato1], T1.[Packing_List_Linea.Dato2], T1.[Packing_List_Linea.Dato3], T1.[Packing_List_Linea.Dato4], T1.[Packing_List_Linea.Dato5], T1.[Packing_List_Linea.Dato6])
    FROM (
        SELECT 
            T.IDPackingListLinea AS [Packing_List_Linea.ID_Packing_List_Linea], 
            T.IDSurtido AS [Packing_List_Linea.ID_Surtido], 
            T.IDCarton AS [Packing_List_Linea.ID_Carton], 
            T.IDRemito AS [Packing_List_Linea.ID_Remito], 
            T.UsrCreacion AS [Packing_List_Linea.Usr_Creacion], 
            T.FechaCreacion AS [Packing_List_Linea.Fecha_Creacion], 
            T.UsrModificacion AS [Packing_List_Linea.Usr_Modificacion], 
            T.FechaModificacion AS [Packing_List_Linea.Fecha_Modificacion], 
            T.RowVersion AS [Packing_List_Linea.Row_Version], 
            T.Dato1 AS [Packing_List_Linea.Dato1], 
            T.Dato2 AS [Packing_List_Linea.Dato2], 
            T.Dato3 AS [Packing_List_Linea.Dato3], 
            T.Dato4 AS [Packing_List_Linea.Dato4], 
            T.Dato5 AS [Packing_List_Linea.Dato5], 
            T.Dato6 AS [Packing_List_Linea.Dato6], 
            True AS _from0
        FROM MileLioEntities.PackingListLineaSet AS T
    ) AS T1");
        }
        /// <summary>
        /// View for QueryView for base entity set ["MileLioModelStoreContainer"].["Pedido_SKU"]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView106()
        {
            // Starting capacity for this query's builder only; longer text still fits.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2378);
            // Cantidad_Reservada is read from CantidadReservadaDB, not from a property named
            // CantidadReservada, so the stored column holds whatever CantidadReservadaDB contains.
            // Total_Linea is the only model property here already written with an underscore, and
            // it keeps its name. Quantities, prices, the two discounts, Importe_Linea and
            // Total_Linea are all copied as they are, and the query computes none of them. The
            // constructor takes 25 arguments, in the store type's property order.
            builder.Append(@"
    SELECT VALUE -- Constructing Pedido_SKU
        [MileLioModel.Store.Pedido_SKU](T1.[Pedido_SKU.ID_Pedido_Producto], T1.[Pedido_SKU.Cantidad_Pedida], T1.[Pedido_SKU.Cantidad_Reservada], T1.[Pedido_SKU.Cantidad_Abastecida], T1.[Pedido_SKU.Cantidad_No_Abastecer], T1.[Pedido_SKU.ID_SKU_Empresa], T1.[Pedido_SKU.ID_Pedido], T1.[Pedido_SKU.Vigente], T1.[Pedido_SKU.Es_Saldo], T1.[Pedido_SKU.Usr_Creacion], T1.[Pedido_SKU.Fecha_Creacion], T1.[Pedido_SKU.Usr_Modificacion], T1.[Pedido_SKU.Fecha_Modificacion], T1.[Pedido_SKU.Row_Version], T1.[Pedido_SKU.Dato1], T1.[Pedido_SKU.Dato2], T1.[Pedido_SKU.Dato3], T1.[Pedido_SKU.Dato4], T1.[Pedido_SKU.Dato5], T1.[Pedido_SKU.Dato6], T1.[Pedido_SKU.Precio_Unitario], T1.[Pedido_SKU.Descuento1], T1.[Pedido_SKU.Descuento2], T1.[Pedido_SKU.Importe_Linea], T1.[Pedido_SKU.Total_Linea])
    FROM (
        SELECT 
            T.IDPedidoProducto AS [Pedido_SKU.ID_Pedido_Producto], 
            T.CantidadPedida AS [Pedido_SKU.Cantidad_Pedida], 
            T.CantidadReservadaDB AS [Pedido_SKU.Cantidad_Reservada], 
            T.CantidadAbastecida AS [Pedido_SKU.Cantidad_Abastecida], 
            T.CantidadNoAbastecer AS [Pedido_SKU.Cantidad_No_Abastecer], 
            T.IDSKUEmpresa AS [Pedido_SKU.ID_SKU_Empresa], 
            T.IDPedido AS [Pedido_SKU.ID_Pedido], 
            T.Vigente AS [Pedido_SKU.Vigente], 
            T.EsSaldo AS [Pedido_SKU.Es_Saldo], 
            T.UsrCreacion AS [Pedido_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Pedido_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Pedido_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Pedido_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Pedido_SKU.Row_Version], 
            T.Dato1 AS [Pedido_SKU.Dato1], 
            T.Dato2 AS [Pedido_SKU.Dato2], 
            T.Dato3 AS [Pedido_SKU.Dato3], 
            T.Dato4 AS [Pedido_SKU.Dato4], 
            T.Dato5 AS [Pedido_SKU.Dato5], 
            T.Dato6 AS [Pedido_SKU.Dato6], 
            T.PrecioUnitario AS [Pedido_SKU.Precio_Unitario], 
            T.Descuento1 AS [Pedido_SKU.Descuento1], 
            T.Descuento2 AS [Pedido_SKU.Descuento2], 
            T.ImporteLinea AS [Pedido_SKU.Importe_Linea], 
            T.Total_Linea AS [Pedido_SKU.Total_Linea], 
            True AS _from0
        FROM MileLioEntities.PedidoSKUSet AS T
    ) AS T1");
            // The builder is local, so each call assembles and returns a fresh copy of the same
            // query text under the Pedido_SKU key.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Pedido_SKU", builder.ToString());
        }
        /// <summary>
        /// View for QueryView for base entity set ["MileLioModelStoreContainer"].["Permiso_Seguridad"]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView107()
        {
            // Two renames go beyond underscores: IDEntidad feeds ID_Entidad_Sistema, and tEntidad
            // feeds Entidad. The column named Entidad therefore holds tEntidad, not IDEntidad.
            // ID_Unidad_Gestion, ID_Usuario and ID_Rol are passed through as the model holds them,
            // and the query itself requires none of them to be set.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Permiso_Seguridad",
 @"
    SELECT VALUE -- Constructing Permiso_Seguridad
        [MileLioModel.Store.Permiso_Seguridad](T1.[Permiso_Seguridad.ID_Permiso_Seguridad], T1.[Permiso_Seguridad.ID_Unidad_Gestion], T1.[Permiso_Seguridad.ID_Entidad_Sistema], T1.[Permiso_Seguridad.ID_Usuario], T1.[Permiso_Seguridad.ID_Rol], T1.[Permiso_Seguridad.Entidad], T1.[Permiso_Seguridad.Usr_Creacion], T1.[Permiso_Seguridad.Fecha_Creacion], T1.[Permiso_Seguridad.Usr_Modificacion], T1.[Permiso_Seguridad.Fecha_Modificacion], T1.[Permiso_Seguridad.Row_Version])
    FROM (
        SELECT 
            T.IDPermisoSeguridad AS [Permiso_Seguridad.ID_Permiso_Seguridad], 
            T.IDUnidadGestion AS [Permiso_Seguridad.ID_Unidad_Gestion], 
            T.IDEntidad AS [Permiso_Seguridad.ID_Entidad_Sistema], 
            T.IDUsuario AS [Permiso_Seguridad.ID_Usuario], 
            T.IDRol AS [Permiso_Seguridad.ID_Rol], 
            T.tEntidad AS [Permiso_Seguridad.Entidad], 
            T.UsrCreacion AS [Permiso_Seguridad.Usr_Creacion], 
            T.FechaCreacion AS [Permiso_Seguridad.Fecha_Creacion], 
            T.UsrModificacion AS [Permiso_Seguridad.Usr_Modificacion], 
            T.FechaModificacion AS [Permiso_Seguridad.Fecha_Modificacion], 
            T.RowVersion AS [Permiso_Seguridad.Row_Version], 
            True AS _from0
        FROM MileLioEntities.PermisoSeguridadSet AS T
    ) AS T1");
        }
    }
}
