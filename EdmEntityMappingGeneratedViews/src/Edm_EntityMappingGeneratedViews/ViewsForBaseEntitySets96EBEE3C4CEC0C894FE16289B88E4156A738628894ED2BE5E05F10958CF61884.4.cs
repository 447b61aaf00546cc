/*
 * Supplies Entity Framework with ready-made mapping views, one private method per entity set, each
 * returning a pair whose key is the container-qualified set name and whose value is an Entity SQL
 * query that builds that set's entities from a single store table. Every query follows the same
 * two-level shape: an inner SELECT reads one table and renames each store column to an alias of
 * the form Type_Property, and an outer SELECT VALUE passes those aliases to the entity type's
 * constructor. The methods share no state and can be called in any order, since each only builds a
 * new pair from constant strings. The class is sealed and partial and derives from
 * EntityViewContainer.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySets96EBEE3C4CEC0C894FE16289B88E4156A738628894ED2BE5E05F10958CF61884 : EntityViewContainer
    {
        /// <summary>
        /// Represents the view generated for set [MileLioEntities].[OrdenInsumoConsumidoSet].
        /// </summary>
        private KeyValuePair<string, string> GetView353()
        {
            // The key must match the set name exactly, container prefix included, because it is
            // the only thing tying this query to OrdenInsumoConsumidoSet. The type constructor in
            // the outer SELECT VALUE takes its arguments by position, not by alias, so they must
            // follow the order in which the entity type declares its properties. Reordering them,
            // or adding a table column without also adding the property, would bind values to the
            // wrong property or fail when the view is loaded. Column names do not always match
            // property names: ID_Orden_Insumo feeds IDInsumo, not a property called IDOrdenInsumo.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenInsumoConsumidoSet", @"
    SELECT VALUE -- Constructing OrdenInsumoConsumidoSet
        [MileLioModel.OrdenInsumoConsumido](T1.OrdenInsumoConsumido_IDOrdenInsumoConsumido, T1.OrdenInsumoConsumido_IDInsumo, T1.OrdenInsumoConsumido_IDRemito, T1.OrdenInsumoConsumido_IDMovimientoStock, T1.OrdenInsumoConsumido_UsrCreacion, T1.OrdenInsumoConsumido_FechaCreacion, T1.OrdenInsumoConsumido_UsrModificacion, T1.OrdenInsumoConsumido_FechaModificacion, T1.OrdenInsumoConsumido_RowVersion)
    FROM (
        SELECT 
            T.ID_Orden_Insumo_Consumido AS OrdenInsumoConsumido_IDOrdenInsumoConsumido, 
            T.ID_Orden_Insumo AS OrdenInsumoConsumido_IDInsumo, 
            T.ID_Remito AS OrdenInsumoConsumido_IDRemito, 
            T.ID_Movimiento_Stock AS OrdenInsumoConsumido_IDMovimientoStock, 
            T.Usr_Creacion AS OrdenInsumoConsumido_UsrCreacion, 
            T.Fecha_Creacion AS OrdenInsumoConsumido_FechaCreacion, 
            T.Usr_Modificacion AS OrdenInsumoConsumido_UsrModificacion, 
            T.Fecha_Modificacion AS OrdenInsumoConsumido_FechaModificacion, 
            T.Row_Version AS OrdenInsumoConsumido_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Orden_Insumo_Consumido AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Represents the view generated for set [MileLioEntities].[OrdenSKUSet].
        /// </summary>
        private KeyValuePair<string, string> GetView354()
        {
            // OrdenSKU is built from all 16 aliased columns of Orden_SKU, and the constructor list
            // repeats them in the same order. Precio_Unitario comes last in both lists, after
            // RowVersion, so it must stay last unless the entity type's property order changes
            // too. The query has no WHERE clause and no type test, so every row of the table
            // becomes exactly one OrdenSKU. Here each property name is simply the column name with
            // its underscores removed, such as ID_SKU_Empresa becoming IDSKUEmpresa.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenSKUSet", @"
    SELECT VALUE -- Constructing OrdenSKUSet
        [MileLioModel.OrdenSKU](T1.OrdenSKU_IDOrdenSKU, T1.OrdenSKU_Cantidad, T1.OrdenSKU_IDOrden, T1.OrdenSKU_IDSKUEmpresa, T1.OrdenSKU_UsrCreacion, T1.OrdenSKU_FechaCreacion, T1.OrdenSKU_UsrModificacion, T1.OrdenSKU_FechaModificacion, T1.OrdenSKU_Dato1, T1.OrdenSKU_Dato2, T1.OrdenSKU_Dato3, T1.OrdenSKU_Dato4, T1.OrdenSKU_Dato5, T1.OrdenSKU_Dato6, T1.OrdenSKU_RowVersion, T1.OrdenSKU_PrecioUnitario)
    FROM (
        SELECT 
            T.ID_Orden_SKU AS OrdenSKU_IDOrdenSKU, 
            T.Cantidad AS OrdenSKU_Cantidad, 
            T.ID_Orden AS OrdenSKU_IDOrden, 
            T.ID_SKU_Empresa AS OrdenSKU_IDSKUEmpresa, 
            T.Usr_Creacion AS OrdenSKU_UsrCreacion, 
            T.Fecha_Creacion AS OrdenSKU_FechaCreacion, 
            T.Usr_Modificacion AS OrdenSKU_UsrModificacion, 
            T.Fecha_Modificacion AS OrdenSKU_FechaModificacion, 
            T.Dato1 AS OrdenSKU_Dato1, 
            T.Dato2 AS OrdenSKU_Dato2, 
            T.Dato3 AS OrdenSKU_Dato3, 
            T.Dato4 AS OrdenSKU_Dato4, 
            T.Dato5 AS OrdenSKU_Dato5, 
            T.Dato6 AS OrdenSKU_Dato6, 
            T.Row_Version AS OrdenSKU_RowVersion, 
            T.Precio_Unitario AS OrdenSKU_PrecioUnitario, 
            True AS _from0
        FROM MileLioModelStoreContainer.Orden_SKU AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Represents the view generated for set [MileLioEntities].[PackingListLineaSet].
        /// </summary>
        private KeyValuePair<string, string> GetView355()
        {
            // The view for PackingListLineaSet follows the same rule: each row of
            // Packing_List_Linea becomes one PackingListLinea entity whose 15 constructor
            // arguments appear in property order. The three foreign-key columns ID_Surtido,
            // ID_Carton and ID_Remito are passed through unchanged, so any filtering or joining is
            // left to queries written against the set. A column renamed in the database has to be
            // renamed in the inner SELECT, while the alias, and so the outer list, stays the same.
            return new KeyValuePair<string, string>("MileLioEntities.PackingListLineaSet", @"
    SELECT VALUE -- Constructing PackingListLineaSet
        [MileLioModel.PackingListLinea](T1.PackingListLinea_IDPackingListLinea, T1.PackingListLinea_IDSurtido, T1.PackingListLinea_IDCarton, T1.PackingListLinea_IDRemito, T1.PackingListLinea_UsrCreacion, T1.PackingListLinea_FechaCreacion, T1.PackingListLinea_UsrModificacion, T1.PackingListLinea_FechaModificacion, T1.PackingListLinea_Dato1, T1.PackingListLinea_Dato2, T1.PackingListLinea_Dato3, T1.PackingListLinea_Dato4, T1.PackingListLinea_Dato5, T1.PackingListLinea_Dato6, T1.PackingListLinea_RowVersion)
    FROM (
        SELECT 
            T.ID_Packing_List_Linea AS PackingListLinea_IDPackingListLinea, 
            T.ID_Surtido AS PackingListLinea_IDSurtido, 
            T.ID_Carton AS PackingListLinea_IDCarton, 
            T.ID_Remito AS PackingListLinea_IDRemito, 
            T.Usr_Creacion AS PackingListLinea_UsrCreacion, 
            T.Fecha_Creacion AS PackingListLinea_FechaCreacion, 
            T.Usr_Modificacion AS PackingListLinea_UsrModificacion, 
            T.Fecha_Modificacion AS PackingListLinea_FechaModificacion, 
            T.Dato1 AS PackingListLinea_Dato1, 
            T.Dato2 AS PackingListLinea_Dato2, 
            T.Dato3 AS PackingListLinea_Dato3, 
            T.Dato4 AS PackingListLinea_Dato4, 
            T.Dato5 AS PackingListLinea_Dato5, 
            T.Dato6 AS PackingListLinea_Dato6, 
            T.Row_Version AS PackingListLinea_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Packing_List_Linea AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Represents the view generated for set [MileLioEntities].[PedidoSKUSet].
        /// </summary>
        private KeyValuePair<string, string> GetView356()
        {
            // Two mappings in this view differ from the usual pattern. Cantidad_Reservada is
            // exposed as CantidadReservadaDB, a name that does not come from the column.
            // Total_Linea is aliased as [PedidoSKU.Total_Linea], an alias that contains a dot, so
            // the outer list has to write it as T1.[PedidoSKU.Total_Linea] with brackets; without
            // them Entity SQL would read it as member Total_Linea of a PedidoSKU. It is the 25th
            // and last constructor argument, after ImporteLinea, and it must stay in that
            // position.
            return new KeyValuePair<string, string>("MileLioEntities.PedidoSKUSet", @"
    SELECT VALUE -- Constructing PedidoSKUSet
        [MileLioModel.PedidoSKU](T1.PedidoSKU_IDPedidoProducto, T1.PedidoSKU_CantidadPedida, T1.PedidoSKU_CantidadReservadaDB, T1.PedidoSKU_CantidadAbastecida, T1.PedidoSKU_CantidadNoAbastecer, T1.PedidoSKU_IDSKUEmpresa, T1.PedidoSKU_IDPedido, T1.PedidoSKU_Vigente, T1.PedidoSKU_UsrCreacion, T1.PedidoSKU_FechaCreacion, T1.PedidoSKU_UsrModificacion, T1.PedidoSKU_FechaModificacion, T1.PedidoSKU_Dato1, T1.PedidoSKU_Dato2, T1.PedidoSKU_Dato3, T1.PedidoSKU_Dato4, T1.PedidoSKU_Dato5, T1.PedidoSKU_Dato6, T1.PedidoSKU_RowVersion, T1.PedidoSKU_EsSaldo, T1.PedidoSKU_PrecioUnitario, T1.PedidoSKU_Descuento1, T1.PedidoSKU_Descuento2, T1.PedidoSKU_ImporteLinea, T1.[PedidoSKU.Total_Linea])
    FROM (
        SELECT 
            T.ID_Pedido_Producto AS PedidoSKU_IDPedidoProducto, 
            T.Cantidad_Pedida AS PedidoSKU_CantidadPedida, 
            T.Cantidad_Reservada AS PedidoSKU_CantidadReservadaDB, 
            T.Cantidad_Abastecida AS PedidoSKU_CantidadAbastecida, 
            T.Cantidad_No_Abastecer AS PedidoSKU_CantidadNoAbastecer, 
            T.ID_SKU_Empresa AS PedidoSKU_IDSKUEmpresa, 
            T.ID_Pedido AS PedidoSKU_IDPedido, 
            T.Vigente AS PedidoSKU_Vigente, 
            T.Usr_Creacion AS PedidoSKU_UsrCreacion, 
            T.Fecha_Creacion AS PedidoSKU_FechaCreacion, 
            T.Usr_Modificacion AS PedidoSKU_UsrModificacion, 
            T.Fecha_Modificacion AS PedidoSKU_FechaModificacion, 
            T.Dato1 AS PedidoSKU_Dato1, 
            T.Dato2 AS PedidoSKU_Dato2, 
            T.Dato3 AS PedidoSKU_Dato3, 
            T.Dato4 AS PedidoSKU_Dato4, 
            T.Dato5 AS PedidoSKU_Dato5, 
            T.Dato6 AS PedidoSKU_Dato6, 
            T.Row_Version AS PedidoSKU_RowVersion, 
            T.Es_Saldo AS PedidoSKU_EsSaldo, 
            T.Precio_Unitario AS PedidoSKU_PrecioUnitario, 
            T.Descuento1 AS PedidoSKU_Descuento1, 
            T.Descuento2 AS PedidoSKU_Descuento2, 
            T.Importe_Linea AS PedidoSKU_ImporteLinea, 
            T.Total_Linea AS [PedidoSKU.Total_Linea], 
            True AS _from0
        FROM MileLioModelStoreContainer.Pedido_SKU AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Represents the view generated for set [MileLioEntities].[PermisoSeguridadSet].
        /// </summary>
        private KeyValuePair<string, string> GetView357()
        {
            // For PermisoSeguridadSet, the store names and model names differ in two places.
            // ID_Entidad_Sistema feeds IDEntidad, and the plain Entidad column feeds tEntidad.
            // When the table changes, a maintainer has to edit by the column on the left of AS and
            // keep the alias on the right, because the outer constructor matches the aliases, not
            // the store names. The constructor receives 11 arguments, with ID_Unidad_Gestion,
            // ID_Usuario and ID_Rol placed between the key and tEntidad.
            return new KeyValuePair<string, string>("MileLioEntities.PermisoSeguridadSet", @"
    SELECT VALUE -- Constructing PermisoSeguridadSet
        [MileLioModel.PermisoSeguridad](T1.PermisoSeguridad_IDPermisoSeguridad, T1.PermisoSeguridad_IDUnidadGestion, T1.PermisoSeguridad_IDEntidad, T1.PermisoSeguridad_IDUsuario, T1.PermisoSeguridad_IDRol, T1.PermisoSeguridad_tEntidad, T1.PermisoSeguridad_UsrCreacion, T1.PermisoSeguridad_FechaCreacion, T1.PermisoSeguridad_UsrModificacion, T1.PermisoSeguridad_FechaModificacion, T1.PermisoSeguridad_RowVersion)
    FROM (
        SELECT 
            T.ID_Permiso_Seguridad AS PermisoSeguridad_IDPermisoSeguridad, 
            T.ID_Unidad_Gestion AS PermisoSeguridad_IDUnidadGestion, 
            T.ID_Entidad_Sistema AS PermisoSeguridad_IDEntidad, 
            T.ID_Usuario AS PermisoSeguridad_IDUsuario, 
            T.ID_Rol AS PermisoSeguridad_IDRol, 
            T.Entidad AS PermisoSeguridad_tEntidad, 
            T.Usr_Creacion AS PermisoSeguridad_UsrCreacion, 
            T.Fecha_Creacion AS PermisoSeguridad_FechaCreacion, 
            T.Usr_Modificacion AS PermisoSeguridad_UsrModificacion, 
            T.Fecha_Modificacion AS PermisoSeguridad_FechaModificacion, 
            T.Row_Version AS PermisoSeguridad_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Permiso_Seguridad AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Represents the view generated for set [MileLioEntities].[PlanPagosSet].
        /// </summary>
        private KeyValuePair<string, string> GetView358()
        {
            // PlanPagos is the second-widest type in this container, with 26 constructor arguments
            // read from Plan_Pagos. Several names are expanded here: ID_IVA_INTERES becomes
            // IDImpuestoIvaInteres, and the two Ptaje_Interes_Abs_ columns become
            // PorcentajeInteresAbsorcionBanco and PorcentajeInteresAbsorcionEmpresa. Borrado is
            // mapped like any other column and no rows are filtered on it, so rows flagged as
            // deleted still appear in PlanPagosSet. Arancel and Nombre come after RowVersion, in
            // both the inner and the outer list.
            return new KeyValuePair<string, string>("MileLioEntities.PlanPagosSet", @"
    SELECT VALUE -- Constructing PlanPagosSet
        [MileLioModel.PlanPagos](T1.PlanPagos_IDPlanPagos, T1.PlanPagos_Cuotas, T1.PlanPagos_ImporteDesde, T1.PlanPagos_ImporteHasta, T1.PlanPagos_Interes, T1.PlanPagos_IDTarjetaCredito, T1.PlanPagos_IDEmpresa, T1.PlanPagos_IDImpuestoIvaInteres, T1.PlanPagos_UsrCreacion, T1.PlanPagos_FechaCreacion, T1.PlanPagos_UsrModificacion, T1.PlanPagos_FechaModificacion, T1.PlanPagos_Dato1, T1.PlanPagos_Dato2, T1.PlanPagos_Dato3, T1.PlanPagos_Dato4, T1.PlanPagos_Dato5, T1.PlanPagos_Dato6, T1.PlanPagos_RowVersion, T1.PlanPagos_Borrado, T1.PlanPagos_MostrarComoPromo, T1.PlanPagos_PorcentajeInteresAbsorcionBanco, T1.PlanPagos_PorcentajeInteresAbsorcionEmpresa, T1.PlanPagos_DiasParaCobro, T1.PlanPagos_Arancel, T1.PlanPagos_Nombre)
    FROM (
        SELECT 
            T.ID_Plan_Pagos AS PlanPagos_IDPlanPagos, 
            T.Cuotas AS PlanPagos_Cuotas, 
            T.Importe_Desde AS PlanPagos_ImporteDesde, 
            T.Importe_Hasta AS PlanPagos_ImporteHasta, 
            T.Interes AS PlanPagos_Interes, 
            T.ID_Tarjeta_Credito AS PlanPagos_IDTarjetaCredito, 
            T.ID_Empresa AS PlanPagos_IDEmpresa, 
            T.ID_IVA_INTERES AS PlanPagos_IDImpuestoIvaInteres, 
            T.Usr_Creacion AS PlanPagos_UsrCreacion, 
            T.Fecha_Creacion AS PlanPagos_FechaCreacion, 
            T.Usr_Modificacion AS PlanPagos_UsrModificacion, 
            T.Fecha_Modificacion AS PlanPagos_FechaModificacion, 
            T.Dato1 AS PlanPagos_Dato1, 
            T.Dato2 AS PlanPagos_Dato2, 
            T.Dato3 AS PlanPagos_Dato3, 
            T.Dato4 AS PlanPagos_Dato4, 
            T.Dato5 AS PlanPagos_Dato5, 
            T.Dato6 AS PlanPagos_Dato6, 
            T.Row_Version AS PlanPagos_RowVersion, 
            T.Borrado AS PlanPagos_Borrado, 
            T.Mostrar_Como_Promo AS PlanPagos_MostrarComoPromo, 
            T.Ptaje_Interes_Abs_Banco AS PlanPagos_PorcentajeInteresAbsorcionBanco, 
            T.Ptaje_Interes_Abs_Empresa AS PlanPagos_PorcentajeInteresAbsorcionEmpresa, 
            T.Dias_Para_Cobro AS PlanPagos_DiasParaCobro, 
            T.Arancel AS PlanPagos_Arancel, 
            T.Nombre AS PlanPagos_Nombre, 
            True AS _from0
        FROM MileLioModelStoreContainer.Plan_Pagos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Represents the view generated for set [MileLioEntities].[POSSet].
        /// </summary>
        private KeyValuePair<string, string> GetView359()
        {
            // POS is the widest view here, with 33 arguments, so a shift in position is the
            // easiest mistake to make; the inner aliases and the outer argument list must stay in
            // step. The store columns use mixed naming, such as ID_Impresora_facturas in lower
            // case, MEMORIA_FISCAL_DISP in upper case and the short forms Cod_Valid_TC and Fact,
            // while the properties use full names such as MemoriaFiscalDisponible,
            // CodigoValidacionTC and IDMonedaFacturacionDefault. Entity SQL resolves identifiers
            // without regard to case, so the column casing only has to name a real column.
            return new KeyValuePair<string, string>("MileLioEntities.POSSet", @"
    SELECT VALUE -- Constructing POSSet
        [MileLioModel.POS](T1.POS_IDPOS, T1.POS_Numero, T1.POS_Descripcion, T1.POS_EsFijo, T1.POS_IDSucursal, T1.POS_IDCajaAcumula, T1.POS_IDImpresoraFacturas, T1.POS_IDImpresoraRemitos, T1.POS_PuedeCerrarVta, T1.POS_IDMonedaFacturacionDefault, T1.POS_IDTipoDocumentoFacturacionDefault, T1.POS_UsrCreacion, T1.POS_FechaCreacion, T1.POS_UsrModificacion, T1.POS_FechaModificacion, T1.POS_Dato1, T1.POS_Dato2, T1.POS_Dato3, T1.POS_Dato4, T1.POS_Dato5, T1.POS_Dato6, T1.POS_RowVersion, T1.POS_Borrado, T1.POS_CodigoValidacionTC, T1.POS_IDImagenFondo, T1.POS_IntervaloSync, T1.POS_AdmiteFacturarEmpleados, T1.POS_NumeroFiscal, T1.POS_MemoriaFiscalDisponible, T1.POS_CajaTipoSupermercado, T1.POS_CAEPosID, T1.POS_CAEAPosID, T1.POS_IDDepositoFacturacion)
    FROM (
        SELECT 
            T.ID_POS AS POS_IDPOS, 
            T.Numero AS POS_Numero, 
            T.Descripcion AS POS_Descripcion, 
            T.Es_Fijo AS POS_EsFijo, 
            T.ID_Sucursal AS POS_IDSucursal, 
            T.ID_Caja_Acumula AS POS_IDCajaAcumula, 
            T.ID_Impresora_facturas AS POS_IDImpresoraFacturas, 
            T.ID_Impresora_remitos AS POS_IDImpresoraRemitos, 
            T.Puede_Cerrar_Vta AS POS_PuedeCerrarVta, 
            T.ID_Moneda_Fact_Default AS POS_IDMonedaFacturacionDefault, 
            T.ID_Tipo_Documento_Fact_Default AS POS_IDTipoDocumentoFacturacionDefault, 
            T.Usr_Creacion AS POS_UsrCreacion, 
            T.Fecha_Creacion AS POS_FechaCreacion, 
            T.Usr_Modificacion AS POS_UsrModificacion, 
            T.Fecha_Modificacion AS POS_FechaModificacion, 
            T.Dato1 AS POS_Dato1, 
            T.Dato2 AS POS_Dato2, 
            T.Dato3 AS POS_Dato3, 
            T.Dato4 AS POS_Dato4, 
            T.Dato5 AS POS_Dato5, 
            T.Dato6 AS POS_Dato6, 
            T.Row_Version AS POS_RowVersion, 
            T.Borrado AS POS_Borrado, 
            T.Cod_Valid_TC AS POS_CodigoValidacionTC, 
            T.ID_Imagen_Fondo AS POS_IDImagenFondo, 
            T.Intervalo_Sync AS POS_IntervaloSync, 
            T.Admite_Facturar_Empleados AS POS_AdmiteFacturarEmpleados, 
            T.Numero_Fiscal AS POS_NumeroFiscal, 
            T.MEMORIA_FISCAL_DISP AS POS_MemoriaFiscalDisponible, 
            T.Caja_Tipo_Supermercado AS POS_CajaTipoSupermercado, 
            T.CAE_POS_ID AS POS_CAEPosID, 
            T.CAEA_POS_ID AS POS_CAEAPosID, 
            T.ID_Deposito_Facturacion AS POS_IDDepositoFacturacion, 
            True AS _from0
        FROM MileLioModelStoreContainer.POS AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Represents the view generated for set [MileLioEntities].[PrecioCompetenciaSet].
        /// </summary>
        private KeyValuePair<string, string> GetView360()
        {
            // PrecioCompetenciaSet draws its rows from Precio_Competencia_SKU, a table whose name
            // has an SKU suffix that the entity set does not. The key column
            // ID_Precio_Competencia_SKU likewise loses that suffix and becomes
            // IDPrecioCompetencia. The Empresa column feeds the Empresa property and sits next to
            // the separate ID_SKU_Empresa and ID_Producto_Empresa keys. ID_Producto_Empresa is the
            // 18th and last argument, after RowVersion.
            return new KeyValuePair<string, string>("MileLioEntities.PrecioCompetenciaSet", @"
    SELECT VALUE -- Constructing PrecioCompetenciaSet
        [MileLioModel.PrecioCompetencia](T1.PrecioCompetencia_IDPrecioCompetencia, T1.PrecioCompetencia_Empresa, T1.PrecioCompetencia_Precio, T1.PrecioCompetencia_IDSKUEmpresa, T1.PrecioCompetencia_FechaRelevado, T1.PrecioCompetencia_IDMoneda, T1.PrecioCompetencia_UsrCreacion, T1.PrecioCompetencia_FechaCreacion, T1.PrecioCompetencia_UsrModificacion, T1.PrecioCompetencia_FechaModificacion, T1.PrecioCompetencia_Dato1, T1.PrecioCompetencia_Dato2, T1.PrecioCompetencia_Dato3, T1.PrecioCompetencia_Dato4, T1.PrecioCompetencia_Dato5, T1.PrecioCompetencia_Dato6, T1.PrecioCompetencia_RowVersion, T1.PrecioCompetencia_IDProductoEmpresa)
    FROM (
        SELECT 
            T.ID_Precio_Competencia_SKU AS PrecioCompetencia_IDPrecioCompetencia, 
            T.Empresa AS PrecioCompetencia_Empresa, 
            T.Precio AS PrecioCompetencia_Precio, 
            T.ID_SKU_Empresa AS PrecioCompetencia_IDSKUEmpresa, 
            T.Fecha_Relevado AS PrecioCompetencia_FechaRelevado, 
            T.ID_Moneda AS PrecioCompetencia_IDMoneda, 
            T.Usr_Creacion AS PrecioCompetencia_UsrCreacion, 
            T.Fecha_Creacion AS PrecioCompetencia_FechaCreacion, 
            T.Usr_Modificacion AS PrecioCompetencia_UsrModificacion, 
            T.Fecha_Modificacion AS PrecioCompetencia_FechaModificacion, 
            T.Dato1 AS PrecioCompetencia_Dato1, 
            T.Dato2 AS PrecioCompetencia_Dato2, 
            T.Dato3 AS PrecioCompetencia_Dato3, 
            T.Dato4 AS PrecioCompetencia_Dato4, 
            T.Dato5 AS PrecioCompetencia_Dato5, 
            T.Dato6 AS PrecioCompetencia_Dato6, 
            T.Row_Version AS PrecioCompetencia_RowVersion, 
            T.ID_Producto_Empresa AS PrecioCompetencia_IDProductoEmpresa, 
            True AS _from0
        FROM MileLioModelStoreContainer.Precio_Competencia_SKU AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Represents the view generated for set [MileLioEntities].[PrecioProveedorSet].
        /// </summary>
        private KeyValuePair<string, string> GetView361()
        {
            // This view reads Precio_Proveedor_SKU, whose key ID_Precio_Proveedor_SKU becomes
            // IDPrecioProveedor, in the same way that PrecioCompetencia drops its suffix. Unlike
            // PrecioCompetencia, ID_Producto_Empresa comes early here, as the fourth argument,
            // before ID_Proveedor and ID_SKU_Empresa. Each view is therefore ordered by its own
            // type's property list, and a maintainer cannot copy the column order from a similar
            // view.
            return new KeyValuePair<string, string>("MileLioEntities.PrecioProveedorSet", @"
    SELECT VALUE -- Constructing PrecioProveedorSet
        [MileLioModel.PrecioProveedor](T1.PrecioProveedor_IDPrecioProveedor, T1.PrecioProveedor_Costo, T1.PrecioProveedor_Fecha, T1.PrecioProveedor_IDProductoEmpresa, T1.PrecioProveedor_IDProveedor, T1.PrecioProveedor_IDSKUEmpresa, T1.PrecioProveedor_IDMoneda, T1.PrecioProveedor_UsrCreacion, T1.PrecioProveedor_FechaCreacion, T1.PrecioProveedor_UsrModificacion, T1.PrecioProveedor_FechaModificacion, T1.PrecioProveedor_Dato1, T1.PrecioProveedor_Dato2, T1.PrecioProveedor_Dato3, T1.PrecioProveedor_Dato4, T1.PrecioProveedor_Dato5, T1.PrecioProveedor_Dato6, T1.PrecioProveedor_RowVersion)
    FROM (
        SELECT 
            T.ID_Precio_Proveedor_SKU AS PrecioProveedor_IDPrecioProveedor, 
            T.Costo AS PrecioProveedor_Costo, 
            T.Fecha AS PrecioProveedor_Fecha, 
            T.ID_Producto_Empresa AS PrecioProveedor_IDProductoEmpresa, 
            T.ID_Proveedor AS PrecioProveedor_IDProveedor, 
            T.ID_SKU_Empresa AS PrecioProveedor_IDSKUEmpresa, 
            T.ID_Moneda AS PrecioProveedor_IDMoneda, 
            T.Usr_Creacion AS PrecioProveedor_UsrCreacion, 
            T.Fecha_Creacion AS PrecioProveedor_FechaCreacion, 
            T.Usr_Modificacion AS PrecioProveedor_UsrModificacion, 
            T.Fecha_Modificacion AS PrecioProveedor_FechaModificacion, 
            T.Dato1 AS PrecioProveedor_Dato1, 
            T.Dato2 AS PrecioProveedor_Dato2, 
            T.Dato3 AS PrecioProveedor_Dato3, 
            T.Dato4 AS PrecioProveedor_Dato4, 
            T.Dato5 AS PrecioProveedor_Dato5, 
            T.Dato6 AS PrecioProveedor_Dato6, 
            T.Row_Version AS PrecioProveedor_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Precio_Proveedor_SKU AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Represents the view generated for set [MileLioEntities].[PrecioSKUSet].
        /// </summary>
        private KeyValuePair<string, string> GetView362()
        {
            // PrecioSKU maps Precio_SKU one to one: 16 columns become 16 constructor arguments,
            // and each property name is the column name without underscores. Porcentaje and Precio
            // are both loaded unchanged, and the view does no arithmetic between them, so any rule
            // relating the two values lies outside this query. As in the other views, every row is
            // returned, and the alias prefix PrecioSKU_ only has to be unique inside this query.
            return new KeyValuePair<string, string>("MileLioEntities.PrecioSKUSet", @"
    SELECT VALUE -- Constructing PrecioSKUSet
        [MileLioModel.PrecioSKU](T1.PrecioSKU_IDPrecioSKU, T1.PrecioSKU_Porcentaje, T1.PrecioSKU_Precio, T1.PrecioSKU_IDListaPrecio, T1.PrecioSKU_IDSKUEmpresa, T1.PrecioSKU_UsrCreacion, T1.PrecioSKU_FechaCreacion, T1.PrecioSKU_UsrModificacion, T1.PrecioSKU_FechaModificacion, T1.PrecioSKU_Dato1, T1.PrecioSKU_Dato2, T1.PrecioSKU_Dato3, T1.PrecioSKU_Dato4, T1.PrecioSKU_Dato5, T1.PrecioSKU_Dato6, T1.PrecioSKU_RowVersion)
    FROM (
        SELECT 
            T.ID_Precio_SKU AS PrecioSKU_IDPrecioSKU, 
            T.Porcentaje AS PrecioSKU_Porcentaje, 
            T.Precio AS PrecioSKU_Precio, 
            T.ID_Lista_Precio AS PrecioSKU_IDListaPrecio, 
            T.ID_SKU_Empresa AS PrecioSKU_IDSKUEmpresa, 
            T.Usr_Creacion AS PrecioSKU_UsrCreacion, 
            T.Fecha_Creacion AS PrecioSKU_FechaCreacion, 
            T.Usr_Modificacion AS PrecioSKU_UsrModificacion, 
            T.Fecha_Modificacion AS PrecioSKU_FechaModificacion, 
            T.Dato1 AS PrecioSKU_Dato1, 
            T.Dato2 AS PrecioSKU_Dato2, 
            T.Dato3 AS PrecioSKU_Dato3, 
            T.Dato4 AS PrecioSKU_Dato4, 
            T.Dato5 AS PrecioSKU_Dato5, 
            T.Dato6 AS PrecioSKU_Dato6, 
            T.Row_Version AS PrecioSKU_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Precio_SKU AS T
    ) AS T1");
        }
    }
}
