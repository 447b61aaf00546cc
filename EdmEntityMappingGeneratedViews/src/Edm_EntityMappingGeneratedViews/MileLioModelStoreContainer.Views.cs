/*
 * Defines Entity SQL query views that map rows of store tables to entity sets, one method per set,
 * in a sealed class derived from the Entity Framework EntityViewContainer type. Each method
 * returns a pair: the key is the entity set name qualified by the MileLioEntities container, and
 * the value is the view text. Every view reads one MileLioModelStoreContainer table in an inner
 * SELECT that renames each column to an EntityName_Property alias. An outer SELECT VALUE then
 * passes those aliases in order to the matching MileLioModel entity type constructor. The methods
 * share no state and need no call order, and no view filters rows, so each entity set gets one
 * entity per table row.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for OrdenEntregaParcialSKUSet over table Orden_Entrega_Parcial_SKU. Most
        /// properties come from the column with the same words, but ID_Orden_Entrega_Parcial feeds
        /// the property IDEntregaParcial, dropping the Orden part. A rename on either side has to
        /// change the inner alias and the outer argument together.
        /// </summary>
        private KeyValuePair<string, string> GetView354()
        {
            // The capacity only sizes the first buffer. If the text is longer, the StringBuilder
            // grows on its own, so this number affects allocation and never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2097);
            // Entity SQL type constructors bind arguments by position, so the order of the T1
            // arguments must follow the property order of OrdenEntregaParcialSKU. Swapping two
            // arguments would put a value in the wrong property, or fail the type check if the
            // types differ. For example, a row with ID_Orden_Entrega_Parcial_SKU 5 and
            // Cant_Estimada 10 comes out as an entity whose first two properties are 5 and 10.
            builder.Append("\r\n    SELECT VALUE -- Constructing OrdenEntregaParcialSKUSet\r\n        [MileLio" +
                    "Model.OrdenEntregaParcialSKU](T1.OrdenEntregaParcialSKU_IDOrdenEntregaParcial" +
                    "SKU, T1.OrdenEntregaParcialSKU_CantEstimada, T1.OrdenEntregaParcialSKU_CantEntre" +
                    "gada, T1.OrdenEntregaParcialSKU_IDSKUEmpresa, T1.OrdenEntregaParcialSKU_IDEntreg" +
                    "aParcial, T1.OrdenEntregaParcialSKU_IDFacturaTercerosLinea, T1.OrdenEntregaParci" +
                    "alSKU_UsrCreacion, T1.OrdenEntregaParcialSKU_FechaCreacion, T1.OrdenEntregaParcia" +
                    "lSKU_UsrModificacion, T1.OrdenEntregaParcialSKU_FechaModificacion, T1.OrdenEntreg" +
                    "aParcialSKU_Dato1, T1.OrdenEntregaParcialSKU_Dato2, T1.OrdenEntregaParcialSKU_Dat" +
                    "o3, T1.OrdenEntregaParcialSKU_Dato4, T1.OrdenEntregaParcialSKU_Dato5, T1.OrdenEnt" +
                    "regaParcialSKU_Dato6, T1.OrdenEntregaParcialSKU_RowVersion)\r\n    FROM (\r\n        " +
                    "SELECT \r\n            T.ID_Orden_Entrega_Parcial_SKU AS OrdenEntregaParcialSKU_" +
                    "IDOrdenEntregaParcialSKU, \r\n            T.Cant_Estimada AS OrdenEntregaParcialSKU_" +
                    "CantEstimada, \r\n            T.Cant_Entregada AS OrdenEntregaParcialSKU_CantEntregada" +
                    ", \r\n            T.ID_SKU_Empresa AS OrdenEntregaParcialSKU_IDSKUEmpresa, \r\n " +
                    "           T.ID_Orden_Entrega_Parcial AS OrdenEntregaParcialSKU_IDEntregaParcial, \r\n" +
                    "            T.ID_Factura_Terceros_Linea AS OrdenEntregaParcialSKU_IDFacturaTercerosLinea, \r\n" +
                    "            T.Usr_Creacion AS OrdenEntregaParcialSKU_UsrCreacion, \r\n           " +
                    " T.Fecha_Creacion AS OrdenEntregaParcialSKU_FechaCreacion, \r\n            T.Usr_" +
                    "Modificacion AS OrdenEntregaParcialSKU_UsrModificacion, \r\n            T.Fecha_M" +
                    "odificacion AS OrdenEntregaParcialSKU_FechaModificacion, \r\n            T.Dato1 AS" +
                    " OrdenEntregaParcialSKU_Dato1, \r\n            T.Dato2 AS OrdenEntregaParcialSKU_Dato2," +
                    " \r\n            T.Dato3 AS OrdenEntregaParcialSKU_Dato3, \r\n            T.Dato4 AS" +
                    " OrdenEntregaParcialSKU_Dato4, \r\n            T.Dato5 AS OrdenEntregaParcialSKU_Dato5," +
                    " \r\n            T.Dato6 AS OrdenEntregaParcialSKU_Dato6, \r\n            T.Row_Version AS" +
                    " OrdenEntregaParcialSKU_RowVersion, \r\n            True AS _from0\r\n        FROM MileLio" +
                    "ModelStoreContainer.Orden_Entrega_Parcial_SKU AS T\r\n    ) AS T1");
            // The key pairs the container name with the set name, matching the form every other
            // method in the class uses. The value is the single appended literal, unchanged.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenEntregaParcialSKUSet", builder.ToString());
        }
        /// <summary>
        /// Builds the view for OrdenInsumoSet over table Orden_Insumo. Every property reads the
        /// column with the same words, split by underscores. For example, ID_SKU_Empresa becomes
        /// IDSKUEmpresa.
        /// </summary>
        private KeyValuePair<string, string> GetView355()
        {
            // The concatenated literals form one C# constant expression, so this returns the same
            // text a StringBuilder would, without building it at run time. For example, a row with
            // ID_Orden_Insumo 7, Cantidad 3 and ID_Orden 2 becomes an OrdenInsumo whose first
            // three constructor arguments are 7, 3 and 2, because the T1 list starts with those
            // aliases in that order.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenInsumoSet", "\r\n    SELECT VALUE -- Constructing OrdenInsumoSet\r\n        [MileLioModel.Or" +
                    "denInsumo](T1.OrdenInsumo_IDOrdenInsumo, T1.OrdenInsumo_Cantidad, T1.OrdenInsumo" +
                    "_IDOrden, T1.OrdenInsumo_IDSKUEmpresa, T1.OrdenInsumo_UsrCreacion, T1.OrdenInsumo" +
                    "_FechaCreacion, T1.OrdenInsumo_UsrModificacion, T1.OrdenInsumo_FechaModificacion," +
                    " T1.OrdenInsumo_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Ord" +
                    "en_Insumo AS OrdenInsumo_IDOrdenInsumo, \r\n            T.Cantidad AS OrdenInsumo_Can" +
                    "tidad, \r\n            T.ID_Orden AS OrdenInsumo_IDOrden, \r\n            T.ID_SKU_" +
                    "Empresa AS OrdenInsumo_IDSKUEmpresa, \r\n            T.Usr_Creacion AS OrdenInsumo_U" +
                    "srCreacion, \r\n            T.Fecha_Creacion AS OrdenInsumo_FechaCreacion, \r\n       " +
                    "     T.Usr_Modificacion AS OrdenInsumo_UsrModificacion, \r\n            T.Fecha_Modi" +
                    "ficacion AS OrdenInsumo_FechaModificacion, \r\n            T.Row_Version AS OrdenIns" +
                    "umo_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer" +
                    ".Orden_Insumo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for OrdenInsumoConsumidoSet over table Orden_Insumo_Consumido. The table
        /// has no quantity or Dato columns in this view, only keys, audit fields and the row
        /// version.
        /// </summary>
        private KeyValuePair<string, string> GetView356()
        {
            // Column ID_Orden_Insumo is exposed as the property IDInsumo, so the column and
            // property names do not line up word for word. A search for ID_Orden_Insumo also
            // matches the OrdenInsumo view, where the same column name is the table's own key.
            // Check which view a change belongs to before editing either.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenInsumoConsumidoSet", "\r\n    SELECT VALUE -- Constructing OrdenInsumoConsumidoSet\r\n        [MileLioModel." +
                    "OrdenInsumoConsumido](T1.OrdenInsumoConsumido_IDOrdenInsumoConsumido, T1.OrdenIns" +
                    "umoConsumido_IDInsumo, T1.OrdenInsumoConsumido_IDRemito, T1.OrdenInsumoConsumido_" +
                    "IDMovimientoStock, T1.OrdenInsumoConsumido_UsrCreacion, T1.OrdenInsumoConsumido_F" +
                    "echaCreacion, T1.OrdenInsumoConsumido_UsrModificacion, T1.OrdenInsumoConsumido_Fe" +
                    "chaModificacion, T1.OrdenInsumoConsumido_RowVersion)\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.ID_Orden_Insumo_Consumido AS OrdenInsumoConsumido_IDOrdenInsumo" +
                    "Consumido, \r\n            T.ID_Orden_Insumo AS OrdenInsumoConsumido_IDInsumo, \r\n  " +
                    "          T.ID_Remito AS OrdenInsumoConsumido_IDRemito, \r\n            T.ID_Movim" +
                    "iento_Stock AS OrdenInsumoConsumido_IDMovimientoStock, \r\n            T.Usr_Creaci" +
                    "on AS OrdenInsumoConsumido_UsrCreacion, \r\n            T.Fecha_Creacion AS OrdenInsu" +
                    "moConsumido_FechaCreacion, \r\n            T.Usr_Modificacion AS OrdenInsumoConsumido" +
                    "_UsrModificacion, \r\n            T.Fecha_Modificacion AS OrdenInsumoConsumido_Fecha" +
                    "Modificacion, \r\n            T.Row_Version AS OrdenInsumoConsumido_RowVersion, \r\n " +
                    "           True AS _from0\r\n        FROM MileLioModelStoreContainer.Orden_Insumo_Con" +
                    "sumido AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for OrdenSKUSet over table Orden_SKU. Precio_Unitario comes last in both
        /// lists, after RowVersion, so the constructor expects that order rather than grouping the
        /// price with Cantidad.
        /// </summary>
        private KeyValuePair<string, string> GetView357()
        {
            // The inner aliases and the outer T1 references must be spelled identically. A typo in
            // one of them makes the view fail to resolve the name, rather than leaving the
            // property empty.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenSKUSet", "\r\n    SELECT VALUE -- Constructing OrdenSKUSet\r\n        [MileLioModel.Ord" +
                    "enSKU](T1.OrdenSKU_IDOrdenSKU, T1.OrdenSKU_Cantidad, T1.OrdenSKU_IDOrden, T1.Ord" +
                    "enSKU_IDSKUEmpresa, T1.OrdenSKU_UsrCreacion, T1.OrdenSKU_FechaCreacion, T1.OrdenS" +
                    "KU_UsrModificacion, T1.OrdenSKU_FechaModificacion, T1.OrdenSKU_Dato1, T1.OrdenSKU" +
                    "_Dato2, T1.OrdenSKU_Dato3, T1.OrdenSKU_Dato4, T1.OrdenSKU_Dato5, T1.OrdenSKU_Dato6" +
                    ", T1.OrdenSKU_RowVersion, T1.OrdenSKU_PrecioUnitario)\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.ID_Orden_SKU AS OrdenSKU_IDOrdenSKU, \r\n            T.Cantidad A" +
                    "S OrdenSKU_Cantidad, \r\n            T.ID_Orden AS OrdenSKU_IDOrden, \r\n            T" +
                    ".ID_SKU_Empresa AS OrdenSKU_IDSKUEmpresa, \r\n            T.Usr_Creacion AS OrdenSKU" +
                    "_UsrCreacion, \r\n            T.Fecha_Creacion AS OrdenSKU_FechaCreacion, \r\n         " +
                    "   T.Usr_Modificacion AS OrdenSKU_UsrModificacion, \r\n            T.Fecha_Modificacio" +
                    "n AS OrdenSKU_FechaModificacion, \r\n            T.Dato1 AS OrdenSKU_Dato1, \r\n       " +
                    "     T.Dato2 AS OrdenSKU_Dato2, \r\n            T.Dato3 AS OrdenSKU_Dato3, \r\n          " +
                    "  T.Dato4 AS OrdenSKU_Dato4, \r\n            T.Dato5 AS OrdenSKU_Dato5, \r\n            T" +
                    ".Dato6 AS OrdenSKU_Dato6, \r\n            T.Row_Version AS OrdenSKU_RowVersion, \r\n   " +
                    "         T.Precio_Unitario AS OrdenSKU_PrecioUnitario, \r\n            True AS _from" +
                    "0\r\n        FROM MileLioModelStoreContainer.Orden_SKU AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for PackingListLineaSet over table Packing_List_Linea. Each line carries
        /// three foreign key columns (ID_Surtido, ID_Carton and ID_Remito), mapped one to one onto
        /// IDSurtido, IDCarton and IDRemito.
        /// </summary>
        private KeyValuePair<string, string> GetView358()
        {
            // Like the other views, the inner SELECT adds a constant True column named _from0. The
            // outer constructor lists only the PackingListLinea_ aliases, so that column does not
            // reach the entity.
            return new KeyValuePair<string, string>("MileLioEntities.PackingListLineaSet", "\r\n    SELECT VALUE -- Constructing PackingListLineaSet\r\n        [MileLioMode" +
                    "l.PackingListLinea](T1.PackingListLinea_IDPackingListLinea, T1.PackingListLinea_I" +
                    "DSurtido, T1.PackingListLinea_IDCarton, T1.PackingListLinea_IDRemito, T1.PackingL" +
                    "istLinea_UsrCreacion, T1.PackingListLinea_FechaCreacion, T1.PackingListLinea_UsrM" +
                    "odificacion, T1.PackingListLinea_FechaModificacion, T1.PackingListLinea_Dato1, T1." +
                    "PackingListLinea_Dato2, T1.PackingListLinea_Dato3, T1.PackingListLinea_Dato4, T1.P" +
                    "ackingListLinea_Dato5, T1.PackingListLinea_Dato6, T1.PackingListLinea_RowVersion)\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.ID_Packing_List_Linea AS PackingLi" +
                    "stLinea_IDPackingListLinea, \r\n            T.ID_Surtido AS PackingListLinea_IDSurti" +
                    "do, \r\n            T.ID_Carton AS PackingListLinea_IDCarton, \r\n            T.ID_Re" +
                    "mito AS PackingListLinea_IDRemito, \r\n            T.Usr_Creacion AS PackingListLine" +
                    "a_UsrCreacion, \r\n            T.Fecha_Creacion AS PackingListLinea_FechaCreacion, \r" +
                    "\n            T.Usr_Modificacion AS PackingListLinea_UsrModificacion, \r\n            " +
                    "T.Fecha_Modificacion AS PackingListLinea_FechaModificacion, \r\n            T.Dato1 AS " +
                    "PackingListLinea_Dato1, \r\n            T.Dato2 AS PackingListLinea_Dato2, \r\n        " +
                    "    T.Dato3 AS PackingListLinea_Dato3, \r\n            T.Dato4 AS PackingListLinea_" +
                    "Dato4, \r\n            T.Dato5 AS PackingListLinea_Dato5, \r\n            T.Dato6 AS P" +
                    "ackingListLinea_Dato6, \r\n            T.Row_Version AS PackingListLinea_RowVersion, \r\n" +
                    "            True AS _from0\r\n        FROM MileLioModelStoreContainer.Packing_List_" +
                    "Linea AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for PedidoSKUSet over table Pedido_SKU. Column Cantidad_Reservada
        /// surfaces as the property CantidadReservadaDB. Column Total_Linea is aliased with a
        /// dotted name and reaches the constructor as the last argument.
        /// </summary>
        private KeyValuePair<string, string> GetView359()
        {
            // The capacity is a starting size only; the builder expands if the appended text is
            // longer, and the output does not change.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2220);
            // Total_Linea is aliased as [PedidoSKU.Total_Linea]. The brackets make the dotted text
            // one identifier, and T1.[PedidoSKU.Total_Linea] needs the same brackets. Without
            // them, Entity SQL would read PedidoSKU as a variable and Total_Linea as a member of
            // it, and the view would not resolve. The argument stays last, after ImporteLinea,
            // matching its position in the type.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidoSKUSet\r\n        [MileLioModel.PedidoSKU" +
                    "](T1.PedidoSKU_IDPedidoProducto, T1.PedidoSKU_CantidadPedida, T1.PedidoSKU_Cantida" +
                    "dReservadaDB, T1.PedidoSKU_CantidadAbastecida, T1.PedidoSKU_CantidadNoAbastecer, " +
                    "T1.PedidoSKU_IDSKUEmpresa, T1.PedidoSKU_IDPedido, T1.PedidoSKU_Vigente, T1.PedidoS" +
                    "KU_UsrCreacion, T1.PedidoSKU_FechaCreacion, T1.PedidoSKU_UsrModificacion, T1.Pedido" +
                    "SKU_FechaModificacion, T1.PedidoSKU_Dato1, T1.PedidoSKU_Dato2, T1.PedidoSKU_Dato3, " +
                    "T1.PedidoSKU_Dato4, T1.PedidoSKU_Dato5, T1.PedidoSKU_Dato6, T1.PedidoSKU_RowVersion" +
                    ", T1.PedidoSKU_EsSaldo, T1.PedidoSKU_PrecioUnitario, T1.PedidoSKU_Descuento1, T1.Pe" +
                    "didoSKU_Descuento2, T1.PedidoSKU_ImporteLinea, T1.[PedidoSKU.Total_Linea])\r\n    FR" +
                    "OM (\r\n        SELECT \r\n            T.ID_Pedido_Producto AS PedidoSKU_IDPedidoPr" +
                    "oducto, \r\n            T.Cantidad_Pedida AS PedidoSKU_CantidadPedida, \r\n            T" +
                    ".Cantidad_Reservada AS PedidoSKU_CantidadReservadaDB, \r\n            T.Cantidad_Abas" +
                    "tecida AS PedidoSKU_CantidadAbastecida, \r\n            T.Cantidad_No_Abastecer AS P" +
                    "edidoSKU_CantidadNoAbastecer, \r\n            T.ID_SKU_Empresa AS PedidoSKU_IDSKUEmpre" +
                    "sa, \r\n            T.ID_Pedido AS PedidoSKU_IDPedido, \r\n            T.Vigente AS Pedi" +
                    "doSKU_Vigente, \r\n            T.Usr_Creacion AS PedidoSKU_UsrCreacion, \r\n            T" +
                    ".Fecha_Creacion AS PedidoSKU_FechaCreacion, \r\n            T.Usr_Modificacion AS Pedi" +
                    "doSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS PedidoSKU_FechaModifica" +
                    "cion, \r\n            T.Dato1 AS PedidoSKU_Dato1, \r\n            T.Dato2 AS PedidoSKU_D" +
                    "ato2, \r\n            T.Dato3 AS PedidoSKU_Dato3, \r\n            T.Dato4 AS PedidoSKU_D" +
                    "ato4, \r\n            T.Dato5 AS PedidoSKU_Dato5, \r\n            T.Dato6 AS PedidoSKU_D" +
                    "ato6, \r\n            T.Row_Version AS PedidoSKU_RowVersion, \r\n            T.Es_Saldo" +
                    " AS PedidoSKU_EsSaldo, \r\n            T.Precio_Unitario AS PedidoSKU_PrecioUnitario, " +
                    "\r\n            T.Descuento1 AS PedidoSKU_Descuento1, \r\n            T.Descuento2 AS" +
                    " PedidoSKU_Descuento2, \r\n            T.Importe_Linea AS PedidoSKU_ImporteLinea, \r\n  " +
                    "          T.Total_Linea AS [PedidoSKU.Total_Linea], \r\n            True AS _from0" +
                    "\r\n        FROM MileLioModelStoreContainer.Pedido_SKU AS T\r\n    ) AS T1");
            // Returns the key under PedidoSKUSet together with the text accumulated in the
            // builder.
            return new KeyValuePair<string, string>("MileLioEntities.PedidoSKUSet", builder.ToString());
        }
        /// <summary>
        /// Builds the view for PermisoSeguridadSet over table Permiso_Seguridad. Two names are
        /// changed on the way: ID_Entidad_Sistema becomes IDEntidad, and the column Entidad becomes
        /// the property tEntidad. The lowercase t prefix is part of the property name and must be
        /// kept exactly in both the alias and the constructor argument.
        /// </summary>
        private KeyValuePair<string, string> GetView360()
        {
            // For example, a row with ID_Permiso_Seguridad 1, ID_Unidad_Gestion 4 and
            // ID_Entidad_Sistema 9 becomes a PermisoSeguridad whose first three constructor
            // arguments are 1, 4 and 9. The next are ID_Usuario, then ID_Rol, then Entidad, in the
            // same order as the inner SELECT.
            return new KeyValuePair<string, string>("MileLioEntities.PermisoSeguridadSet", "\r\n    SELECT VALUE -- Constructing PermisoSeguridadSet\r\n        [MileLioModel.Pe" +
                    "rmisoSeguridad](T1.PermisoSeguridad_IDPermisoSeguridad, T1.PermisoSeguridad_IDUni" +
                    "dadGestion, T1.PermisoSeguridad_IDEntidad, T1.PermisoSeguridad_IDUsuario, T1.Perm" +
                    "isoSeguridad_IDRol, T1.PermisoSeguridad_tEntidad, T1.PermisoSeguridad_UsrCreacion" +
                    ", T1.PermisoSeguridad_FechaCreacion, T1.PermisoSeguridad_UsrModificacion, T1.Perm" +
                    "isoSeguridad_FechaModificacion, T1.PermisoSeguridad_RowVersion)\r\n    FROM (\r\n    " +
                    "    SELECT \r\n            T.ID_Permiso_Seguridad AS PermisoSeguridad_IDPermisoSegu" +
                    "ridad, \r\n            T.ID_Unidad_Gestion AS PermisoSeguridad_IDUnidadGestion, \r\n" +
                    "            T.ID_Entidad_Sistema AS PermisoSeguridad_IDEntidad, \r\n            T.ID" +
                    "_Usuario AS PermisoSeguridad_IDUsuario, \r\n            T.ID_Rol AS PermisoSeguridad_" +
                    "IDRol, \r\n            T.Entidad AS PermisoSeguridad_tEntidad, \r\n            T.Usr_" +
                    "Creacion AS PermisoSeguridad_UsrCreacion, \r\n            T.Fecha_Creacion AS Permiso" +
                    "Seguridad_FechaCreacion, \r\n            T.Usr_Modificacion AS PermisoSeguridad_UsrMod" +
                    "ificacion, \r\n            T.Fecha_Modificacion AS PermisoSeguridad_FechaModificaci" +
                    "on, \r\n            T.Row_Version AS PermisoSeguridad_RowVersion, \r\n            Tru" +
                    "e AS _from0\r\n        FROM MileLioModelStoreContainer.Permiso_Seguridad AS T\r\n    ) A" +
                    "S T1");
        }
        /// <summary>
        /// Builds the view for PlanPagosSet over table Plan_Pagos. Several columns use
        /// abbreviations that the properties spell out. ID_IVA_INTERES becomes
        /// IDImpuestoIvaInteres, and Ptaje_Interes_Abs_Banco and Ptaje_Interes_Abs_Empresa become
        /// PorcentajeInteresAbsorcionBanco and PorcentajeInteresAbsorcionEmpresa.
        /// </summary>
        private KeyValuePair<string, string> GetView361()
        {
            // The initial capacity only avoids early reallocation; a longer text still appends
            // completely.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2328);
            // The T1 list runs from IDPlanPagos through Nombre in the entity's property order.
            // Borrado, MostrarComoPromo, the two absorption percentages, DiasParaCobro, Arancel
            // and Nombre follow RowVersion. Inserting a new property means adding it at the
            // matching position in both the outer list and the inner SELECT.
            builder.Append("\r\n    SELECT VALUE -- Constructing PlanPagosSet\r\n        [MileLioModel.PlanPago" +
                    "s](T1.PlanPagos_IDPlanPagos, T1.PlanPagos_Cuotas, T1.PlanPagos_ImporteDesde, T1.P" +
                    "lanPagos_ImporteHasta, T1.PlanPagos_Interes, T1.PlanPagos_IDTarjetaCredito, T1.Pl" +
                    "anPagos_IDEmpresa, T1.PlanPagos_IDImpuestoIvaInteres, T1.PlanPagos_UsrCreacion, T" +
                    "1.PlanPagos_FechaCreacion, T1.PlanPagos_UsrModificacion, T1.PlanPagos_FechaModific" +
                    "acion, T1.PlanPagos_Dato1, T1.PlanPagos_Dato2, T1.PlanPagos_Dato3, T1.PlanPagos_Da" +
                    "to4, T1.PlanPagos_Dato5, T1.PlanPagos_Dato6, T1.PlanPagos_RowVersion, T1.PlanPagos" +
                    "_Borrado, T1.PlanPagos_MostrarComoPromo, T1.PlanPagos_PorcentajeInteresAbsorcionBa" +
                    "nco, T1.PlanPagos_PorcentajeInteresAbsorcionEmpresa, T1.PlanPagos_DiasParaCobro, T" +
                    "1.PlanPagos_Arancel, T1.PlanPagos_Nombre)\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.ID_Plan_Pagos AS PlanPagos_IDPlanPagos, \r\n            T.Cuotas AS PlanPagos" +
                    "_Cuotas, \r\n            T.Importe_Desde AS PlanPagos_ImporteDesde, \r\n            T" +
                    ".Importe_Hasta AS PlanPagos_ImporteHasta, \r\n            T.Interes AS PlanPagos_Inte" +
                    "res, \r\n            T.ID_Tarjeta_Credito AS PlanPagos_IDTarjetaCredito, \r\n         " +
                    "   T.ID_Empresa AS PlanPagos_IDEmpresa, \r\n            T.ID_IVA_INTERES AS PlanPago" +
                    "s_IDImpuestoIvaInteres, \r\n            T.Usr_Creacion AS PlanPagos_UsrCreacion, \r\n  " +
                    "          T.Fecha_Creacion AS PlanPagos_FechaCreacion, \r\n            T.Usr_Modific" +
                    "acion AS PlanPagos_UsrModificacion, \r\n            T.Fecha_Modificacion AS PlanPagos" +
                    "_FechaModificacion, \r\n            T.Dato1 AS PlanPagos_Dato1, \r\n            T.Dato2 " +
                    "AS PlanPagos_Dato2, \r\n            T.Dato3 AS PlanPagos_Dato3, \r\n            T.Dato4 A" +
                    "S PlanPagos_Dato4, \r\n            T.Dato5 AS PlanPagos_Dato5, \r\n            T.Dato6 AS " +
                    "PlanPagos_Dato6, \r\n            T.Row_Version AS PlanPagos_RowVersion, \r\n            " +
                    "T.Borrado AS PlanPagos_Borrado, \r\n            T.Mostrar_Como_Promo AS PlanPagos_Mostrar" +
                    "ComoPromo, \r\n            T.Ptaje_Interes_Abs_Banco AS PlanPagos_PorcentajeInteresAbsorcio" +
                    "nBanco, \r\n            T.Ptaje_Interes_Abs_Empresa AS PlanPagos_PorcentajeInteresAb" +
                    "sorcionEmpresa, \r\n            T.Dias_Para_Cobro AS PlanPagos_DiasParaCobro, \r\n      " +
                    "      T.Arancel AS PlanPagos_Arancel, \r\n            T.Nombre AS PlanPagos_Nombre, \r\n" +
                    "            True AS _from0\r\n        FROM MileLioModelStoreContainer.Plan_Pagos AS T" +
                    "\r\n    ) AS T1");
            // Pairs PlanPagosSet under the MileLioEntities container with the finished view text.
            return new KeyValuePair<string, string>("MileLioEntities.PlanPagosSet", builder.ToString());
        }
        /// <summary>
        /// Builds the view for POSSet over table POS, the widest view in the class. Property names
        /// expand column abbreviations: Cod_Valid_TC becomes CodigoValidacionTC,
        /// MEMORIA_FISCAL_DISP becomes MemoriaFiscalDisponible, and ID_Moneda_Fact_Default becomes
        /// IDMonedaFacturacionDefault.
        /// </summary>
        private KeyValuePair<string, string> GetView362()
        {
            // Only a first buffer size; if the view text outgrows it, the StringBuilder grows and
            // the result is the same.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2627);
            // The column casing varies in this table (ID_Impresora_facturas, MEMORIA_FISCAL_DISP,
            // CAE_POS_ID), and the view repeats each spelling as written. Any column rename in the
            // store schema must be mirrored here letter for letter. ID_Deposito_Facturacion is the
            // last argument, after CAEAPosID.
            builder.Append("\r\n    SELECT VALUE -- Constructing POSSet\r\n        [MileLioModel.POS](T1.POS_ID" +
                    "POS, T1.POS_Numero, T1.POS_Descripcion, T1.POS_EsFijo, T1.POS_IDSucursal, T1.POS_I" +
                    "DCajaAcumula, T1.POS_IDImpresoraFacturas, T1.POS_IDImpresoraRemitos, T1.POS_Puede" +
                    "CerrarVta, T1.POS_IDMonedaFacturacionDefault, T1.POS_IDTipoDocumentoFacturacionDefault" +
                    ", T1.POS_UsrCreacion, T1.POS_FechaCreacion, T1.POS_UsrModificacion, T1.POS_FechaMo" +
                    "dificacion, T1.POS_Dato1, T1.POS_Dato2, T1.POS_Dato3, T1.POS_Dato4, T1.POS_Dato5, " +
                    "T1.POS_Dato6, T1.POS_RowVersion, T1.POS_Borrado, T1.POS_CodigoValidacionTC, T1.POS_" +
                    "IDImagenFondo, T1.POS_IntervaloSync, T1.POS_AdmiteFacturarEmpleados, T1.POS_NumeroF" +
                    "iscal, T1.POS_MemoriaFiscalDisponible, T1.POS_CajaTipoSupermercado, T1.POS_CAEPosI" +
                    "D, T1.POS_CAEAPosID, T1.POS_IDDepositoFacturacion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_POS AS POS_" +
                    "IDPOS, \r\n            T.Numero AS POS_Numero, \r\n            T.Descripcion AS POS_D" +
                    "escripcion, \r\n            T.Es_Fijo AS POS_EsFijo, \r\n            T.ID_Sucursal AS " +
                    "POS_IDSucursal, \r\n            T.ID_Caja_Acumula AS POS_IDCajaAcumula, \r\n           " +
                    " T.ID_Impresora_facturas AS POS_IDImpresoraFacturas, \r\n            T.ID_Impresora_r" +
                    "emitos AS POS_IDImpresoraRemitos, \r\n            T.Puede_Cerrar_Vta AS POS_PuedeCerr" +
                    "arVta, \r\n            T.ID_Moneda_Fact_Default AS POS_IDMonedaFacturacionDefault, \r\n" +
                    "            T.ID_Tipo_Documento_Fact_Default AS POS_IDTipoDocumentoFacturacionDefa" +
                    "ult, \r\n            T.Usr_Creacion AS POS_UsrCreacion, \r\n            T.Fecha_Creac" +
                    "ion AS POS_FechaCreacion, \r\n            T.Usr_Modificacion AS POS_UsrModificacion," +
                    " \r\n            T.Fecha_Modificacion AS POS_FechaModificacion, \r\n            T.Dat" +
                    "o1 AS POS_Dato1, \r\n            T.Dato2 AS POS_Dato2, \r\n            T.Dato3 AS POS_Da" +
                    "to3, \r\n            T.Dato4 AS POS_Dato4, \r\n            T.Dato5 AS POS_Dato5, \r\n     " +
                    "       T.Dato6 AS POS_Dato6, \r\n            T.Row_Version AS POS_RowVersion, \r\n       " +
                    "     T.Borrado AS POS_Borrado, \r\n            T.Cod_Valid_TC AS POS_CodigoValidacio" +
                    "nTC, \r\n            T.ID_Imagen_Fondo AS POS_IDImagenFondo, \r\n            T.Interv" +
                    "alo_Sync AS POS_IntervaloSync, \r\n            T.Admite_Facturar_Empleados AS POS_AdmiteFa" +
                    "cturarEmpleados, \r\n            T.Numero_Fiscal AS POS_NumeroFiscal, \r\n            T.MEMOR" +
                    "IA_FISCAL_DISP AS POS_MemoriaFiscalDisponible, \r\n            T.Caja_Tipo_Supermercado " +
                    "AS POS_CajaTipoSupermercado, \r\n            T.CAE_POS_ID AS POS_CAEPosID, \r\n        " +
                    "    T.CAEA_POS_ID AS POS_CAEAPosID, \r\n            T.ID_Deposito_Facturacion AS POS_IDDepositoFacturacion, \r\n            True AS _from0\r\n        FROM MileLio" +
                    "ModelStoreContainer.POS AS T\r\n    ) AS T1");
            // Returns the key for POSSet with the text appended to the builder.
            return new KeyValuePair<string, string>("MileLioEntities.POSSet", builder.ToString());
        }
        /// <summary>
        /// Builds the view for PrecioCompetenciaSet over table Precio_Competencia_SKU. The key
        /// column ID_Precio_Competencia_SKU is exposed as IDPrecioCompetencia, without the SKU
        /// suffix. The row carries both ID_SKU_Empresa and ID_Producto_Empresa, as separate
        /// properties.
        /// </summary>
        private KeyValuePair<string, string> GetView363()
        {
            // IDProductoEmpresa is the last constructor argument, after RowVersion, even though
            // IDSKUEmpresa sits fourth. For example, a row with Precio 120 and ID_Moneda 2 passes
            // 120 as the third argument and 2 as the sixth, in the same slots as their aliases in
            // the inner SELECT.
            return new KeyValuePair<string, string>("MileLioEntities.PrecioCompetenciaSet", "\r\n    SELECT VALUE -- Constructing PrecioCompetenciaSet\r\n        [MileLioModel." +
                    "PrecioCompetencia](T1.PrecioCompetencia_IDPrecioCompetencia, T1.PrecioCompetenci" +
                    "a_Empresa, T1.PrecioCompetencia_Precio, T1.PrecioCompetencia_IDSKUEmpresa, T1.Pre" +
                    "cioCompetencia_FechaRelevado, T1.PrecioCompetencia_IDMoneda, T1.PrecioCompetencia" +
                    "_UsrCreacion, T1.PrecioCompetencia_FechaCreacion, T1.PrecioCompetencia_UsrModific" +
                    "acion, T1.PrecioCompetencia_FechaModificacion, T1.PrecioCompetencia_Dato1, T1.Prec" +
                    "ioCompetencia_Dato2, T1.PrecioCompetencia_Dato3, T1.PrecioCompetencia_Dato4, T1.Pr" +
                    "ecioCompetencia_Dato5, T1.PrecioCompetencia_Dato6, T1.PrecioCompetencia_RowVersion" +
                    ", T1.PrecioCompetencia_IDProductoEmpresa)\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.ID_Precio_Competencia_SKU AS PrecioCompetencia_IDPrecioCompetencia, \r\n        " +
                    "    T.Empresa AS PrecioCompetencia_Empresa, \r\n            T.Precio AS PrecioCompet" +
                    "encia_Precio, \r\n            T.ID_SKU_Empresa AS PrecioCompetencia_IDSKUEmpresa, " +
                    "\r\n            T.Fecha_Relevado AS PrecioCompetencia_FechaRelevado, \r\n            T" +
                    ".ID_Moneda AS PrecioCompetencia_IDMoneda, \r\n            T.Usr_Creacion AS PrecioCom" +
                    "petencia_UsrCreacion, \r\n            T.Fecha_Creacion AS PrecioCompetencia_FechaCreacion, \r\n" +
                    "            T.Usr_Modificacion AS PrecioCompetencia_UsrModificacion, \r\n            T" +
                    ".Fecha_Modificacion AS PrecioCompetencia_FechaModificacion, \r\n            T.Dato1 AS " +
                    "PrecioCompetencia_Dato1, \r\n            T.Dato2 AS PrecioCompetencia_Dato2, \r\n       " +
                    "     T.Dato3 AS PrecioCompetencia_Dato3, \r\n            T.Dato4 AS PrecioCompetencia" +
                    "_Dato4, \r\n            T.Dato5 AS PrecioCompetencia_Dato5, \r\n            T.Dato6 AS " +
                    "PrecioCompetencia_Dato6, \r\n            T.Row_Version AS PrecioCompetencia_RowVersion, " +
                    "\r\n            T.ID_Producto_Empresa AS PrecioCompetencia_IDProductoEmpresa, \r\n     " +
                    "       True AS _from0\r\n        FROM MileLioModelStoreContainer.Precio_Competencia_" +
                    "SKU AS T\r\n    ) AS T1");
        }
    }
}
