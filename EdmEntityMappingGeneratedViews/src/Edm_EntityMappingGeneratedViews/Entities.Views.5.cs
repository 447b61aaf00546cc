/*
 * Supplies Entity Framework mapping views for one group of entity sets. Each private method pairs
 * an entity set name, qualified by its container, with an Entity SQL query that builds that set's
 * entities from one table of MileLioModelStoreContainer. Every query has two levels: an inner
 * SELECT renames each store column to an alias of the form Type_Property, and an outer SELECT
 * VALUE passes those aliases by position to the entity type's constructor. The class derives from
 * EntityViewContainer and is partial, so these methods sit beside the rest of the class; being
 * private, they can be reached only from inside it. No method takes input or keeps state, and each
 * returns a new pair built from constant text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsF48898B6BDF7693B42EB9F4A5A325DDFD4AEAADB8D7389C69B7FC9EE769AF153 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for SKUEmpresaFallaSet. Constructor arguments in Entity SQL are
        /// positional, so this list must follow the property order of MileLioModel.SKUEmpresaFalla.
        /// Swapping two aliases of compatible type would put values into the wrong properties
        /// rather than raise an error. Unlike most views here, no single ID column leads the list:
        /// it opens with Cantidad, followed by IDFallaMercaderia and IDSKUEmpresa.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView384()
        {
            // The key must name the set exactly as the MileLioEntities container declares it. The
            // value is a verbatim string, so its line breaks and the -- comment become part of the
            // query text, which the Entity SQL parser accepts as whitespace and a line comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUEmpresaFallaSet", @"
    SELECT VALUE -- Constructing SKUEmpresaFallaSet
        [MileLioModel.SKUEmpresaFalla](T1.SKUEmpresaFalla_Cantidad, T1.SKUEmpresaFalla_IDFallaMercaderia, T1.SKUEmpresaFalla_IDSKUEmpresa, T1.SKUEmpresaFalla_UsrCreacion, T1.SKUEmpresaFalla_FechaCreacion, T1.SKUEmpresaFalla_UsrModificacion, T1.SKUEmpresaFalla_FechaModificacion, T1.SKUEmpresaFalla_Dato1, T1.SKUEmpresaFalla_Dato2, T1.SKUEmpresaFalla_Dato3, T1.SKUEmpresaFalla_Dato4, T1.SKUEmpresaFalla_Dato5, T1.SKUEmpresaFalla_Dato6, T1.SKUEmpresaFalla_RowVersion)
    FROM (
        SELECT 
            T.Cantidad AS SKUEmpresaFalla_Cantidad, 
            T.ID_Falla_Mercaderia AS SKUEmpresaFalla_IDFallaMercaderia, 
            T.ID_SKU_Empresa AS SKUEmpresaFalla_IDSKUEmpresa, 
            T.Usr_Creacion AS SKUEmpresaFalla_UsrCreacion, 
            T.Fecha_Creacion AS SKUEmpresaFalla_FechaCreacion, 
            T.Usr_Modificacion AS SKUEmpresaFalla_UsrModificacion, 
            T.Fecha_Modificacion AS SKUEmpresaFalla_FechaModificacion, 
            T.Dato1 AS SKUEmpresaFalla_Dato1, 
            T.Dato2 AS SKUEmpresaFalla_Dato2, 
            T.Dato3 AS SKUEmpresaFalla_Dato3, 
            T.Dato4 AS SKUEmpresaFalla_Dato4, 
            T.Dato5 AS SKUEmpresaFalla_Dato5, 
            T.Dato6 AS SKUEmpresaFalla_Dato6, 
            T.Row_Version AS SKUEmpresaFalla_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.SKU_Empresa_Falla AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SKUEmpresaUbicacionSet. It has 15 constructor arguments fed by 15
        /// inner columns, plus the constant _from0. Adding a property to the model type means
        /// adding both an inner alias and an outer argument, with the argument at the matching
        /// position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView385()
        {
            // The store column ID_Deposito_Ubicacion is read into the property IDUbicacion. The
            // alias, not the store column name, decides which argument receives the value.
            // Renaming either the column or the property therefore means editing both the inner AS
            // clause and the outer T1 reference, or the query no longer resolves.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUEmpresaUbicacionSet", @"
    SELECT VALUE -- Constructing SKUEmpresaUbicacionSet
        [MileLioModel.SKUEmpresaUbicacion](T1.SKUEmpresaUbicacion_IDSKUEmpresaUbicacion, T1.SKUEmpresaUbicacion_IDUbicacion, T1.SKUEmpresaUbicacion_Cantidad, T1.SKUEmpresaUbicacion_IDSKUEmpresa, T1.SKUEmpresaUbicacion_UsrCreacion, T1.SKUEmpresaUbicacion_FechaCreacion, T1.SKUEmpresaUbicacion_UsrModificacion, T1.SKUEmpresaUbicacion_FechaModificacion, T1.SKUEmpresaUbicacion_Dato1, T1.SKUEmpresaUbicacion_Dato2, T1.SKUEmpresaUbicacion_Dato3, T1.SKUEmpresaUbicacion_Dato4, T1.SKUEmpresaUbicacion_Dato5, T1.SKUEmpresaUbicacion_Dato6, T1.SKUEmpresaUbicacion_RowVersion)
    FROM (
        SELECT 
            T.ID_SKU_Empresa_Ubicacion AS SKUEmpresaUbicacion_IDSKUEmpresaUbicacion, 
            T.ID_Deposito_Ubicacion AS SKUEmpresaUbicacion_IDUbicacion, 
            T.Cantidad AS SKUEmpresaUbicacion_Cantidad, 
            T.ID_SKU_Empresa AS SKUEmpresaUbicacion_IDSKUEmpresa, 
            T.Usr_Creacion AS SKUEmpresaUbicacion_UsrCreacion, 
            T.Fecha_Creacion AS SKUEmpresaUbicacion_FechaCreacion, 
            T.Usr_Modificacion AS SKUEmpresaUbicacion_UsrModificacion, 
            T.Fecha_Modificacion AS SKUEmpresaUbicacion_FechaModificacion, 
            T.Dato1 AS SKUEmpresaUbicacion_Dato1, 
            T.Dato2 AS SKUEmpresaUbicacion_Dato2, 
            T.Dato3 AS SKUEmpresaUbicacion_Dato3, 
            T.Dato4 AS SKUEmpresaUbicacion_Dato4, 
            T.Dato5 AS SKUEmpresaUbicacion_Dato5, 
            T.Dato6 AS SKUEmpresaUbicacion_Dato6, 
            T.Row_Version AS SKUEmpresaUbicacion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.SKU_Empresa_Ubicacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SKUSucLugarExhibSet, read from table SKU_Suc_Lugar_Exhib. The
        /// abbreviated key column ID_SKU_Suc_Lug_Exhi keeps its abbreviation in the property name
        /// IDSKUSucLugExhi.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView386()
        {
            // Tracing one row: a row with ID_Lugar_Exhibicion = 7 yields alias
            // SKUSucLugarExhib_IDLugarExhibicion = 7. That alias is the fourth constructor
            // argument, after the key, FechaDesde and FechaHasta. FechaDesde and FechaHasta are
            // two separate columns passed unchanged; the view does not compare or bound them.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUSucLugarExhibSet", @"
    SELECT VALUE -- Constructing SKUSucLugarExhibSet
        [MileLioModel.SKUSucLugarExhib](T1.SKUSucLugarExhib_IDSKUSucLugExhi, T1.SKUSucLugarExhib_FechaDesde, T1.SKUSucLugarExhib_FechaHasta, T1.SKUSucLugarExhib_IDLugarExhibicion, T1.SKUSucLugarExhib_IDSKUSucursal, T1.SKUSucLugarExhib_UsrCreacion, T1.SKUSucLugarExhib_FechaCreacion, T1.SKUSucLugarExhib_UsrModificacion, T1.SKUSucLugarExhib_FechaModificacion, T1.SKUSucLugarExhib_Dato1, T1.SKUSucLugarExhib_Dato2, T1.SKUSucLugarExhib_Dato3, T1.SKUSucLugarExhib_Dato4, T1.SKUSucLugarExhib_Dato5, T1.SKUSucLugarExhib_Dato6, T1.SKUSucLugarExhib_RowVersion)
    FROM (
        SELECT 
            T.ID_SKU_Suc_Lug_Exhi AS SKUSucLugarExhib_IDSKUSucLugExhi, 
            T.Fecha_Desde AS SKUSucLugarExhib_FechaDesde, 
            T.Fecha_Hasta AS SKUSucLugarExhib_FechaHasta, 
            T.ID_Lugar_Exhibicion AS SKUSucLugarExhib_IDLugarExhibicion, 
            T.ID_SKU_Sucursal AS SKUSucLugarExhib_IDSKUSucursal, 
            T.Usr_Creacion AS SKUSucLugarExhib_UsrCreacion, 
            T.Fecha_Creacion AS SKUSucLugarExhib_FechaCreacion, 
            T.Usr_Modificacion AS SKUSucLugarExhib_UsrModificacion, 
            T.Fecha_Modificacion AS SKUSucLugarExhib_FechaModificacion, 
            T.Dato1 AS SKUSucLugarExhib_Dato1, 
            T.Dato2 AS SKUSucLugarExhib_Dato2, 
            T.Dato3 AS SKUSucLugarExhib_Dato3, 
            T.Dato4 AS SKUSucLugarExhib_Dato4, 
            T.Dato5 AS SKUSucLugarExhib_Dato5, 
            T.Dato6 AS SKUSucLugarExhib_Dato6, 
            T.Row_Version AS SKUSucLugarExhib_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.SKU_Suc_Lugar_Exhib AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SKUSucursalSet, with 23 constructor arguments. These are 11
        /// business columns, then the four creation and modification columns, Dato1 to Dato6,
        /// RowVersion and finally Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView387()
        {
            // Borrado is only mapped into a property here. The query has no WHERE clause, so every
            // row of SKU_Sucursal becomes an entity whatever its Borrado value. Any filtering on
            // that flag has to happen in the query that uses this set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUSucursalSet", @"
    SELECT VALUE -- Constructing SKUSucursalSet
        [MileLioModel.SKUSucursal](T1.SKUSucursal_IDSKUSucursal, T1.SKUSucursal_CantidadPedir, T1.SKUSucursal_CuotaPedirUnidades, T1.SKUSucursal_CuotaPedirMonto, T1.SKUSucursal_NotaCliente, T1.SKUSucursal_NotaVendedor, T1.SKUSucursal_PuntoPedido, T1.SKUSucursal_StockMaximo, T1.SKUSucursal_StockMinimo, T1.SKUSucursal_IDSKUEmpresa, T1.SKUSucursal_IDSucursal, T1.SKUSucursal_UsrCreacion, T1.SKUSucursal_FechaCreacion, T1.SKUSucursal_UsrModificacion, T1.SKUSucursal_FechaModificacion, T1.SKUSucursal_Dato1, T1.SKUSucursal_Dato2, T1.SKUSucursal_Dato3, T1.SKUSucursal_Dato4, T1.SKUSucursal_Dato5, T1.SKUSucursal_Dato6, T1.SKUSucursal_RowVersion, T1.SKUSucursal_Borrado)
    FROM (
        SELECT 
            T.ID_SKU_Sucursal AS SKUSucursal_IDSKUSucursal, 
            T.Cantidad_Pedir AS SKUSucursal_CantidadPedir, 
            T.Cuota_Pedir_Unidades AS SKUSucursal_CuotaPedirUnidades, 
            T.Cuota_Pedir_Monto AS SKUSucursal_CuotaPedirMonto, 
            T.Nota_Cliente AS SKUSucursal_NotaCliente, 
            T.Nota_Vendedor AS SKUSucursal_NotaVendedor, 
            T.Punto_Pedido AS SKUSucursal_PuntoPedido, 
            T.Stock_Maximo AS SKUSucursal_StockMaximo, 
            T.Stock_Minimo AS SKUSucursal_StockMinimo, 
            T.ID_SKU_Empresa AS SKUSucursal_IDSKUEmpresa, 
            T.ID_Sucursal AS SKUSucursal_IDSucursal, 
            T.Usr_Creacion AS SKUSucursal_UsrCreacion, 
            T.Fecha_Creacion AS SKUSucursal_FechaCreacion, 
            T.Usr_Modificacion AS SKUSucursal_UsrModificacion, 
            T.Fecha_Modificacion AS SKUSucursal_FechaModificacion, 
            T.Dato1 AS SKUSucursal_Dato1, 
            T.Dato2 AS SKUSucursal_Dato2, 
            T.Dato3 AS SKUSucursal_Dato3, 
            T.Dato4 AS SKUSucursal_Dato4, 
            T.Dato5 AS SKUSucursal_Dato5, 
            T.Dato6 AS SKUSucursal_Dato6, 
            T.Row_Version AS SKUSucursal_RowVersion, 
            T.Borrado AS SKUSucursal_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.SKU_Sucursal AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for StockCierreSet, read from table Stock_Cierre. It has 15 arguments:
        /// the key, FechaCierre, IDDeposito and Comentarios, then the same audit, Dato and
        /// RowVersion columns as its neighbours.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView388()
        {
            // The view selects from one table with no join and no filter. An entity's IDDeposito
            // is just the stored number, and it is not checked against any other set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.StockCierreSet", @"
    SELECT VALUE -- Constructing StockCierreSet
        [MileLioModel.StockCierre](T1.StockCierre_IDStockCierre, T1.StockCierre_FechaCierre, T1.StockCierre_IDDeposito, T1.StockCierre_Comentarios, T1.StockCierre_UsrCreacion, T1.StockCierre_FechaCreacion, T1.StockCierre_UsrModificacion, T1.StockCierre_FechaModificacion, T1.StockCierre_Dato1, T1.StockCierre_Dato2, T1.StockCierre_Dato3, T1.StockCierre_Dato4, T1.StockCierre_Dato5, T1.StockCierre_Dato6, T1.StockCierre_RowVersion)
    FROM (
        SELECT 
            T.ID_Stock_Cierre AS StockCierre_IDStockCierre, 
            T.Fecha_Cierre AS StockCierre_FechaCierre, 
            T.ID_Deposito AS StockCierre_IDDeposito, 
            T.Comentarios AS StockCierre_Comentarios, 
            T.Usr_Creacion AS StockCierre_UsrCreacion, 
            T.Fecha_Creacion AS StockCierre_FechaCreacion, 
            T.Usr_Modificacion AS StockCierre_UsrModificacion, 
            T.Fecha_Modificacion AS StockCierre_FechaModificacion, 
            T.Dato1 AS StockCierre_Dato1, 
            T.Dato2 AS StockCierre_Dato2, 
            T.Dato3 AS StockCierre_Dato3, 
            T.Dato4 AS StockCierre_Dato4, 
            T.Dato5 AS StockCierre_Dato5, 
            T.Dato6 AS StockCierre_Dato6, 
            T.Row_Version AS StockCierre_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Stock_Cierre AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for StockCierreSKUSet, read from table Stock_Cierre_SKU. The column
        /// ID_Stock_Cierre_SKU is selected last and passed as the sixteenth and last argument,
        /// after RowVersion. Argument position follows the model's property order, not which column
        /// looks like the identifier. Moving it to the front to match the other views would
        /// misalign all 16 values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView389()
        {
            // FechaCierre is read from this table's own Fecha_Cierre column. It is not taken from
            // the related StockCierre row through ID_Stock_Cierre, since no join is made. The two
            // dates are independent values as far as this view is concerned.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.StockCierreSKUSet", @"
    SELECT VALUE -- Constructing StockCierreSKUSet
        [MileLioModel.StockCierreSKU](T1.StockCierreSKU_IDSKUEmpresa, T1.StockCierreSKU_FechaCierre, T1.StockCierreSKU_Cantidad, T1.StockCierreSKU_IDStockCierre, T1.StockCierreSKU_UsrCreacion, T1.StockCierreSKU_FechaCreacion, T1.StockCierreSKU_UsrModificacion, T1.StockCierreSKU_FechaModificacion, T1.StockCierreSKU_Dato1, T1.StockCierreSKU_Dato2, T1.StockCierreSKU_Dato3, T1.StockCierreSKU_Dato4, T1.StockCierreSKU_Dato5, T1.StockCierreSKU_Dato6, T1.StockCierreSKU_RowVersion, T1.StockCierreSKU_IDStockCierreSKU)
    FROM (
        SELECT 
            T.ID_SKU_Empresa AS StockCierreSKU_IDSKUEmpresa, 
            T.Fecha_Cierre AS StockCierreSKU_FechaCierre, 
            T.Cantidad AS StockCierreSKU_Cantidad, 
            T.ID_Stock_Cierre AS StockCierreSKU_IDStockCierre, 
            T.Usr_Creacion AS StockCierreSKU_UsrCreacion, 
            T.Fecha_Creacion AS StockCierreSKU_FechaCreacion, 
            T.Usr_Modificacion AS StockCierreSKU_UsrModificacion, 
            T.Fecha_Modificacion AS StockCierreSKU_FechaModificacion, 
            T.Dato1 AS StockCierreSKU_Dato1, 
            T.Dato2 AS StockCierreSKU_Dato2, 
            T.Dato3 AS StockCierreSKU_Dato3, 
            T.Dato4 AS StockCierreSKU_Dato4, 
            T.Dato5 AS StockCierreSKU_Dato5, 
            T.Dato6 AS StockCierreSKU_Dato6, 
            T.Row_Version AS StockCierreSKU_RowVersion, 
            T.ID_Stock_Cierre_SKU AS StockCierreSKU_IDStockCierreSKU, 
            True AS _from0
        FROM MileLioModelStoreContainer.Stock_Cierre_SKU AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SucursalCostoFijoSet. The set name and the table name
        /// Suc_Costo_Fijo differ. The link between them exists only in this FROM clause and in the
        /// key of the returned pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView390()
        {
            // Nombre and Valor are passed unchanged as the second and third arguments.
            // IDSucursalDatos comes from ID_Sucursal_Datos, the same column name that GetView392
            // reads as the key of SucursalDatosSet. No join is made between the two sets here.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalCostoFijoSet", @"
    SELECT VALUE -- Constructing SucursalCostoFijoSet
        [MileLioModel.SucursalCostoFijo](T1.SucursalCostoFijo_IDCostoFijo, T1.SucursalCostoFijo_Nombre, T1.SucursalCostoFijo_Valor, T1.SucursalCostoFijo_IDSucursalDatos, T1.SucursalCostoFijo_UsrCreacion, T1.SucursalCostoFijo_FechaCreacion, T1.SucursalCostoFijo_UsrModificacion, T1.SucursalCostoFijo_FechaModificacion, T1.SucursalCostoFijo_Dato1, T1.SucursalCostoFijo_Dato2, T1.SucursalCostoFijo_Dato3, T1.SucursalCostoFijo_Dato4, T1.SucursalCostoFijo_Dato5, T1.SucursalCostoFijo_Dato6, T1.SucursalCostoFijo_RowVersion)
    FROM (
        SELECT 
            T.ID_Costo_Fijo AS SucursalCostoFijo_IDCostoFijo, 
            T.Nombre AS SucursalCostoFijo_Nombre, 
            T.Valor AS SucursalCostoFijo_Valor, 
            T.ID_Sucursal_Datos AS SucursalCostoFijo_IDSucursalDatos, 
            T.Usr_Creacion AS SucursalCostoFijo_UsrCreacion, 
            T.Fecha_Creacion AS SucursalCostoFijo_FechaCreacion, 
            T.Usr_Modificacion AS SucursalCostoFijo_UsrModificacion, 
            T.Fecha_Modificacion AS SucursalCostoFijo_FechaModificacion, 
            T.Dato1 AS SucursalCostoFijo_Dato1, 
            T.Dato2 AS SucursalCostoFijo_Dato2, 
            T.Dato3 AS SucursalCostoFijo_Dato3, 
            T.Dato4 AS SucursalCostoFijo_Dato4, 
            T.Dato5 AS SucursalCostoFijo_Dato5, 
            T.Dato6 AS SucursalCostoFijo_Dato6, 
            T.Row_Version AS SucursalCostoFijo_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Suc_Costo_Fijo AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SucursalSet, the widest in this part, with 45 constructor
        /// arguments. Several properties are renamed on the way: Tipo_Sucursal becomes
        /// tTipoSucursal, Cod_Valid_TC becomes CodigoValidacionTC, and ID_EMPRESA_RAZON_SOCIAL
        /// becomes IDEmpresaRazonSocial. As in GetView387, Borrado is passed as a value and no rows
        /// are filtered out.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView391()
        {
            // The aliases [Sucursal.Cont_Nro_Aux] and [Sucursal.Cont_Nro_CC] contain a dot, so
            // they are escaped in brackets both in the inner AS clause and in the outer T1.[...]
            // reference. Without the brackets, T1.Sucursal.Cont_Nro_Aux would be parsed as a chain
            // of member accesses and fail to resolve. They sit at positions 34 and 35 of the
            // argument list.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalSet", @"
    SELECT VALUE -- Constructing SucursalSet
        [MileLioModel.Sucursal](T1.Sucursal_IDSucursal, T1.Sucursal_Codigo, T1.Sucursal_Nombre, T1.Sucursal_PrefijoNumeracion, T1.Sucursal_OutletUsaPresupuesto, T1.Sucursal_PresupuestoTotalOutlet, T1.Sucursal_PrioridadRepo, T1.Sucursal_EsShopping, T1.Sucursal_tTipoSucursal, T1.Sucursal_TopeStockCentralMostrar, T1.Sucursal_TopeStockMostrar, T1.Sucursal_UsaCuotasInternas, T1.Sucursal_IDSucursalPrespuestoOutlet, T1.Sucursal_IDDireccion, T1.Sucursal_IDEmpresa, T1.Sucursal_IDZona, T1.Sucursal_IDImagen, T1.Sucursal_IDDepositoVentas, T1.Sucursal_MensajePantalla, T1.Sucursal_MensajeImpresion, T1.Sucursal_UsrCreacion, T1.Sucursal_FechaCreacion, T1.Sucursal_UsrModificacion, T1.Sucursal_FechaModificacion, T1.Sucursal_Dato1, T1.Sucursal_Dato2, T1.Sucursal_Dato3, T1.Sucursal_Dato4, T1.Sucursal_Dato5, T1.Sucursal_Dato6, T1.Sucursal_RowVersion, T1.Sucursal_Borrado, T1.Sucursal_CodigoValidacionTC, T1.[Sucursal.Cont_Nro_Aux], T1.[Sucursal.Cont_Nro_CC], T1.Sucursal_PrioridadEntrega, T1.Sucursal_Telefono1, T1.Sucursal_Telefono2, T1.Sucursal_DescripcionAbreviada, T1.Sucursal_IDDepositoTransferencias, T1.Sucursal_EsConsignacion, T1.Sucursal_IDImagenReportes, T1.Sucursal_UbicacionLatitud, T1.Sucursal_UbicacionLongitud, T1.Sucursal_IDEmpresaRazonSocial)
    FROM (
        SELECT 
            T.ID_Sucursal AS Sucursal_IDSucursal, 
            T.Codigo AS Sucursal_Codigo, 
            T.Nombre AS Sucursal_Nombre, 
            T.Prefijo_Numeracion AS Sucursal_PrefijoNumeracion, 
            T.Outlet_Usa_Presupuesto AS Sucursal_OutletUsaPresupuesto, 
            T.Presupuesto_Total_Outlet AS Sucursal_PresupuestoTotalOutlet, 
            T.Prioridad_Repo AS Sucursal_PrioridadRepo, 
            T.Es_Shopping AS Sucursal_EsShopping, 
            T.Tipo_Sucursal AS Sucursal_tTipoSucursal, 
            T.Tope_Stock_Central_Mostrar AS Sucursal_TopeStockCentralMostrar, 
            T.Tope_Stock_Mostrar AS Sucursal_TopeStockMostrar, 
            T.Usa_Cuotas_Internas AS Sucursal_UsaCuotasInternas, 
            T.ID_Sucursal_Prespuesto_outlet AS Sucursal_IDSucursalPrespuestoOutlet, 
            T.ID_Direccion AS Sucursal_IDDireccion, 
            T.ID_Empresa AS Sucursal_IDEmpresa, 
            T.ID_Zona AS Sucursal_IDZona, 
            T.ID_Imagen AS Sucursal_IDImagen, 
            T.ID_Deposito_Ventas AS Sucursal_IDDepositoVentas, 
            T.Mensaje_Pantalla AS Sucursal_MensajePantalla, 
            T.Mensaje_Impresion AS Sucursal_MensajeImpresion, 
            T.Usr_Creacion AS Sucursal_UsrCreacion, 
            T.Fecha_Creacion AS Sucursal_FechaCreacion, 
            T.Usr_Modificacion AS Sucursal_UsrModificacion, 
            T.Fecha_Modificacion AS Sucursal_FechaModificacion, 
            T.Dato1 AS Sucursal_Dato1, 
            T.Dato2 AS Sucursal_Dato2, 
            T.Dato3 AS Sucursal_Dato3, 
            T.Dato4 AS Sucursal_Dato4, 
            T.Dato5 AS Sucursal_Dato5, 
            T.Dato6 AS Sucursal_Dato6, 
            T.Row_Version AS Sucursal_RowVersion, 
            T.Borrado AS Sucursal_Borrado, 
            T.Cod_Valid_TC AS Sucursal_CodigoValidacionTC, 
            T.Cont_Nro_Aux AS [Sucursal.Cont_Nro_Aux], 
            T.Cont_Nro_CC AS [Sucursal.Cont_Nro_CC], 
            T.Prioridad_Entrega AS Sucursal_PrioridadEntrega, 
            T.Telefono1 AS Sucursal_Telefono1, 
            T.Telefono2 AS Sucursal_Telefono2, 
            T.Descripcion_Abreviada AS Sucursal_DescripcionAbreviada, 
            T.ID_Deposito_Transferencias AS Sucursal_IDDepositoTransferencias, 
            T.Es_Consignacion AS Sucursal_EsConsignacion, 
            T.ID_Imagen_Reportes AS Sucursal_IDImagenReportes, 
            T.Ubicacion_Latitud AS Sucursal_UbicacionLatitud, 
            T.Ubicacion_Longitud AS Sucursal_UbicacionLongitud, 
            T.ID_EMPRESA_RAZON_SOCIAL AS Sucursal_IDEmpresaRazonSocial, 
            True AS _from0
        FROM MileLioModelStoreContainer.Sucursal AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SucursalDatosSet, with 18 arguments. The five columns after the key
        /// are PromedioCantEncargados, PromedioCantVendedores, VigenciaHasta, Superficie and
        /// IDSucursal. IDUsuarioEncargado follows them, before the audit columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView392()
        {
            // The query keeps the store spellings as they appear, such as lowercase superficie and
            // uppercase ID_USUARIO_ENCARGADO. Each is given a Type_Property alias, and only the
            // alias is matched to the constructor position. VigenciaHasta is passed through
            // unchanged and is not used to filter rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalDatosSet", @"
    SELECT VALUE -- Constructing SucursalDatosSet
        [MileLioModel.SucursalDatos](T1.SucursalDatos_IDSucursalDatos, T1.SucursalDatos_PromedioCantEncargados, T1.SucursalDatos_PromedioCantVendedores, T1.SucursalDatos_VigenciaHasta, T1.SucursalDatos_Superficie, T1.SucursalDatos_IDSucursal, T1.SucursalDatos_IDUsuarioEncargado, T1.SucursalDatos_UsrCreacion, T1.SucursalDatos_FechaCreacion, T1.SucursalDatos_UsrModificacion, T1.SucursalDatos_FechaModificacion, T1.SucursalDatos_Dato1, T1.SucursalDatos_Dato2, T1.SucursalDatos_Dato3, T1.SucursalDatos_Dato4, T1.SucursalDatos_Dato5, T1.SucursalDatos_Dato6, T1.SucursalDatos_RowVersion)
    FROM (
        SELECT 
            T.ID_Sucursal_Datos AS SucursalDatos_IDSucursalDatos, 
            T.Promedio_Cant_Encargados AS SucursalDatos_PromedioCantEncargados, 
            T.Promedio_Cant_Vendedores AS SucursalDatos_PromedioCantVendedores, 
            T.Vigencia_Hasta AS SucursalDatos_VigenciaHasta, 
            T.superficie AS SucursalDatos_Superficie, 
            T.ID_Sucursal AS SucursalDatos_IDSucursal, 
            T.ID_USUARIO_ENCARGADO AS SucursalDatos_IDUsuarioEncargado, 
            T.Usr_Creacion AS SucursalDatos_UsrCreacion, 
            T.Fecha_Creacion AS SucursalDatos_FechaCreacion, 
            T.Usr_Modificacion AS SucursalDatos_UsrModificacion, 
            T.Fecha_Modificacion AS SucursalDatos_FechaModificacion, 
            T.Dato1 AS SucursalDatos_Dato1, 
            T.Dato2 AS SucursalDatos_Dato2, 
            T.Dato3 AS SucursalDatos_Dato3, 
            T.Dato4 AS SucursalDatos_Dato4, 
            T.Dato5 AS SucursalDatos_Dato5, 
            T.Dato6 AS SucursalDatos_Dato6, 
            T.Row_Version AS SucursalDatos_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Sucursal_Datos AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SucursalEmpleadosFijosSet, with 11 arguments. It has no Dato1 to
        /// Dato6 columns. RowVersion comes before IDTipoEmpleado and FechaComienzoCargo instead of
        /// closing the list, so the audit, Dato and RowVersion tail seen in the other views is not
        /// a fixed pattern to copy.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView393()
        {
            // The view reads table Sucursal_Empleados_Fijos directly, and IDSucursal and
            // IDEmpleado are passed as plain values. Several rows may carry the same IDSucursal,
            // and each still becomes its own entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalEmpleadosFijosSet", @"
    SELECT VALUE -- Constructing SucursalEmpleadosFijosSet
        [MileLioModel.SucursalEmpleadosFijos](T1.SucursalEmpleadosFijos_IDSucursalEmplFijos, T1.SucursalEmpleadosFijos_IDSucursal, T1.SucursalEmpleadosFijos_IDEmpleado, T1.SucursalEmpleadosFijos_Comentarios, T1.SucursalEmpleadosFijos_UsrCreacion, T1.SucursalEmpleadosFijos_FechaCreacion, T1.SucursalEmpleadosFijos_UsrModificacion, T1.SucursalEmpleadosFijos_FechaModificacion, T1.SucursalEmpleadosFijos_RowVersion, T1.SucursalEmpleadosFijos_IDTipoEmpleado, T1.SucursalEmpleadosFijos_FechaComienzoCargo)
    FROM (
        SELECT 
            T.ID_Sucursal_Empl_Fijos AS SucursalEmpleadosFijos_IDSucursalEmplFijos, 
            T.ID_Sucursal AS SucursalEmpleadosFijos_IDSucursal, 
            T.ID_Empleado AS SucursalEmpleadosFijos_IDEmpleado, 
            T.Comentarios AS SucursalEmpleadosFijos_Comentarios, 
            T.Usr_Creacion AS SucursalEmpleadosFijos_UsrCreacion, 
            T.Fecha_Creacion AS SucursalEmpleadosFijos_FechaCreacion, 
            T.Usr_Modificacion AS SucursalEmpleadosFijos_UsrModificacion, 
            T.Fecha_Modificacion AS SucursalEmpleadosFijos_FechaModificacion, 
            T.Row_Version AS SucursalEmpleadosFijos_RowVersion, 
            T.ID_Tipo_Empleado AS SucursalEmpleadosFijos_IDTipoEmpleado, 
            T.Fecha_Comienzo_Cargo AS SucursalEmpleadosFijos_FechaComienzoCargo, 
            True AS _from0
        FROM MileLioModelStoreContainer.Sucursal_Empleados_Fijos AS T
    ) AS T1");
        }
    }
    
}
