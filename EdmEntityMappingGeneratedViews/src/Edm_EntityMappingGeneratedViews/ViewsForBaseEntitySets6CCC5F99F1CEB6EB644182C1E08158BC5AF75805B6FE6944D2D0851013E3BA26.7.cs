/*
 * Supplies Entity SQL view definitions that map association sets of the conceptual entity
 * container onto store tables, inside a subclass of System.Data.Mapping.EntityViewContainer. Each
 * private method returns a key/value pair: the key names an association set and the value is the
 * query text that defines it. The queries share one shape. They read two key columns from a single
 * store table, turn each key into a CreateRef reference to its entity set, and build the
 * association instance from the two references. The methods hold no state, call no other method
 * and can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    #region Db region
    
    public sealed partial class ViewsForBaseEntitySets6CCC5F99F1CEB6EB644182C1E08158BC5AF75805B6FE6944D2D0851013E3BA26 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the SKU_Empresa_Propiedades association set, built from the store
        /// table of the same name with one association instance per row read.
        /// </summary>
        private KeyValuePair<string, string> GetView489()
        {
            // The nesting works from the inside out. The innermost SELECT renames
            // ID_Propiedad_Producto and ID_SKU_Empresa into dotted aliases. T1 to T2 turns the
            // SKU_Empresa key into a reference into SKUEmpresaSet. T2 to T3 turns the
            // Propiedad_Producto key into a reference into PropiedadProductoSet. The outer
            // constructor then receives Propiedad_Producto first and SKU_Empresa second.
            return new KeyValuePair<string, string>("MileLioEntities.SKU_Empresa_Propiedades", @"
    SELECT VALUE -- Constructing SKU_Empresa_Propiedades
        [MileLioModel.SKU_Empresa_Propiedades](T3.[SKU_Empresa_Propiedades.Propiedad_Producto], T3.[SKU_Empresa_Propiedades.SKU_Empresa])
    FROM (
        SELECT -- Constructing Propiedad_Producto
            CreateRef(MileLioEntities.PropiedadProductoSet, row(T2.[SKU_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto]), [MileLioModel.PropiedadProducto]) AS [SKU_Empresa_Propiedades.Propiedad_Producto], 
            T2.[SKU_Empresa_Propiedades.SKU_Empresa]
        FROM (
            SELECT -- Constructing SKU_Empresa
                T1.[SKU_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto], 
                CreateRef(MileLioEntities.SKUEmpresaSet, row(T1.[SKU_Empresa_Propiedades.SKU_Empresa.IDSKUEmpresa]), [MileLioModel.SKUEmpresa]) AS [SKU_Empresa_Propiedades.SKU_Empresa]
            FROM (
                SELECT 
                    T.ID_Propiedad_Producto AS [SKU_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto], 
                    T.ID_SKU_Empresa AS [SKU_Empresa_Propiedades.SKU_Empresa.IDSKUEmpresa], 
                    True AS _from0
                FROM MileLioModelStoreContainer.SKU_Empresa_Propiedades AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for the SKU_Imagen association set, pairing Imagen and SKU entities
        /// through the SKU_Imagen store table.
        /// </summary>
        private KeyValuePair<string, string> GetView490()
        {
            // Example: a store row with ID_Imagen 7 and ID_SKU 3 passes through T1 unchanged. It
            // becomes a SKUSet reference with key 3 in T2 and an ImagenSet reference with key 7 in
            // T3. The result is SKU_Imagen(ref Imagen 7, ref SKU 3), with the arguments in the
            // order the outer constructor lists them.
            return new KeyValuePair<string, string>("MileLioEntities.SKU_Imagen", @"
    SELECT VALUE -- Constructing SKU_Imagen
        [MileLioModel.SKU_Imagen](T3.[SKU_Imagen.Imagen], T3.[SKU_Imagen.SKU])
    FROM (
        SELECT -- Constructing Imagen
            CreateRef(MileLioEntities.ImagenSet, row(T2.[SKU_Imagen.Imagen.IDImagen]), [MileLioModel.Imagen]) AS [SKU_Imagen.Imagen], 
            T2.[SKU_Imagen.SKU]
        FROM (
            SELECT -- Constructing SKU
                T1.[SKU_Imagen.Imagen.IDImagen], 
                CreateRef(MileLioEntities.SKUSet, row(T1.[SKU_Imagen.SKU.IDSKU]), [MileLioModel.SKU]) AS [SKU_Imagen.SKU]
            FROM (
                SELECT 
                    T.ID_Imagen AS [SKU_Imagen.Imagen.IDImagen], 
                    T.ID_SKU AS [SKU_Imagen.SKU.IDSKU], 
                    True AS _from0
                FROM MileLioModelStoreContainer.SKU_Imagen AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for SKU_Valores_Asignados, linking ValorCategoria and SKU entities
        /// through the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView491()
        {
            // CreateRef only builds a reference from the key values in row(...). It does not join
            // ValorCategoriaSet or SKUSet, so this view reads exactly one table. Whether a
            // referenced entity exists is not checked at this level.
            return new KeyValuePair<string, string>("MileLioEntities.SKU_Valores_Asignados", @"
    SELECT VALUE -- Constructing SKU_Valores_Asignados
        [MileLioModel.SKU_Valores_Asignados](T3.[SKU_Valores_Asignados.Valor_Categoria], T3.[SKU_Valores_Asignados.SKU])
    FROM (
        SELECT -- Constructing Valor_Categoria
            CreateRef(MileLioEntities.ValorCategoriaSet, row(T2.[SKU_Valores_Asignados.Valor_Categoria.IDValorCategoria]), [MileLioModel.ValorCategoria]) AS [SKU_Valores_Asignados.Valor_Categoria], 
            T2.[SKU_Valores_Asignados.SKU]
        FROM (
            SELECT -- Constructing SKU
                T1.[SKU_Valores_Asignados.Valor_Categoria.IDValorCategoria], 
                CreateRef(MileLioEntities.SKUSet, row(T1.[SKU_Valores_Asignados.SKU.IDSKU]), [MileLioModel.SKU]) AS [SKU_Valores_Asignados.SKU]
            FROM (
                SELECT 
                    T.ID_Valor_Categoria AS [SKU_Valores_Asignados.Valor_Categoria.IDValorCategoria], 
                    T.ID_SKU AS [SKU_Valores_Asignados.SKU.IDSKU], 
                    True AS _from0
                FROM MileLioModelStoreContainer.SKU_Valores_Asignados AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Talleria_Producto_Talle, linking TalleriaProducto and Talle
        /// entities through the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView492()
        {
            // The store column ID_Talleria feeds the key IDTalleria of TalleriaProductoSet, and
            // ID_Talle feeds IDTalle of TalleSet. Renaming a store column means changing only the
            // innermost SELECT, because the outer levels refer solely to the dotted aliases.
            return new KeyValuePair<string, string>("MileLioEntities.Talleria_Producto_Talle", @"
    SELECT VALUE -- Constructing Talleria_Producto_Talle
        [MileLioModel.Talleria_Producto_Talle](T3.[Talleria_Producto_Talle.Talleria_Producto], T3.[Talleria_Producto_Talle.Talle])
    FROM (
        SELECT -- Constructing Talleria_Producto
            CreateRef(MileLioEntities.TalleriaProductoSet, row(T2.[Talleria_Producto_Talle.Talleria_Producto.IDTalleria]), [MileLioModel.TalleriaProducto]) AS [Talleria_Producto_Talle.Talleria_Producto], 
            T2.[Talleria_Producto_Talle.Talle]
        FROM (
            SELECT -- Constructing Talle
                T1.[Talleria_Producto_Talle.Talleria_Producto.IDTalleria], 
                CreateRef(MileLioEntities.TalleSet, row(T1.[Talleria_Producto_Talle.Talle.IDTalle]), [MileLioModel.Talle]) AS [Talleria_Producto_Talle.Talle]
            FROM (
                SELECT 
                    T.ID_Talleria AS [Talleria_Producto_Talle.Talleria_Producto.IDTalleria], 
                    T.ID_Talle AS [Talleria_Producto_Talle.Talle.IDTalle], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Talleria_Producto_Talle AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Tipo_Medio_Pago_Sucursal, linking Sucursal and TipoMedioPago
        /// entities through the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView493()
        {
            // The end wrapped last, in T3 (Sucursal), is the first constructor argument. The order
            // of the CreateRef steps therefore does not decide the argument order; only the list
            // inside the outer SELECT VALUE does. Reordering that list changes which end each
            // reference fills.
            return new KeyValuePair<string, string>("MileLioEntities.Tipo_Medio_Pago_Sucursal", @"
    SELECT VALUE -- Constructing Tipo_Medio_Pago_Sucursal
        [MileLioModel.Tipo_Medio_Pago_Sucursal](T3.[Tipo_Medio_Pago_Sucursal.Sucursal], T3.[Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago])
    FROM (
        SELECT -- Constructing Sucursal
            CreateRef(MileLioEntities.SucursalSet, row(T2.[Tipo_Medio_Pago_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Tipo_Medio_Pago_Sucursal.Sucursal], 
            T2.[Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago]
        FROM (
            SELECT -- Constructing Tipo_Medio_Pago
                T1.[Tipo_Medio_Pago_Sucursal.Sucursal.IDSucursal], 
                CreateRef(MileLioEntities.TipoMedioPagoSet, row(T1.[Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago.IDTipoMedioPago]), [MileLioModel.TipoMedioPago]) AS [Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago]
            FROM (
                SELECT 
                    T.ID_Sucursal AS [Tipo_Medio_Pago_Sucursal.Sucursal.IDSucursal], 
                    T.ID_Tipo_Medio_Pago AS [Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago.IDTipoMedioPago], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Tipo_Medio_Pago_Sucursal AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Vale_Sucursal_Autorizada, an association whose two ends, Sucursal
        /// and Sucursal1, both point into SucursalSet with type Sucursal.
        /// </summary>
        private KeyValuePair<string, string> GetView494()
        {
            // Both ends share one entity set and one type, so only the column mapping tells them
            // apart. ID_Sucursal_Origen becomes end Sucursal, and ID_Sucursal_Autorizada becomes
            // end Sucursal1. Swapping the two aliases in the innermost SELECT would reverse every
            // link and still type-check.
            return new KeyValuePair<string, string>("MileLioEntities.Vale_Sucursal_Autorizada", @"
    SELECT VALUE -- Constructing Vale_Sucursal_Autorizada
        [MileLioModel.Vale_Sucursal_Autorizada](T3.[Vale_Sucursal_Autorizada.Sucursal], T3.[Vale_Sucursal_Autorizada.Sucursal1])
    FROM (
        SELECT -- Constructing Sucursal
            CreateRef(MileLioEntities.SucursalSet, row(T2.[Vale_Sucursal_Autorizada.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Vale_Sucursal_Autorizada.Sucursal], 
            T2.[Vale_Sucursal_Autorizada.Sucursal1]
        FROM (
            SELECT -- Constructing Sucursal1
                T1.[Vale_Sucursal_Autorizada.Sucursal.IDSucursal], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Vale_Sucursal_Autorizada.Sucursal1.IDSucursal]), [MileLioModel.Sucursal]) AS [Vale_Sucursal_Autorizada.Sucursal1]
            FROM (
                SELECT 
                    T.ID_Sucursal_Origen AS [Vale_Sucursal_Autorizada.Sucursal.IDSucursal], 
                    T.ID_Sucursal_Autorizada AS [Vale_Sucursal_Autorizada.Sucursal1.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Vale_Sucursal_Autorizada AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Cliente_Retail_Direccion, linking ClienteRetail and Direccion
        /// entities through the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView495()
        {
            // The Cliente_Retail end is a reference into ClienteSet. ClienteSet also receives
            // Empleado references in Empleado_Area, Usuario_Empledado_FK and Vendedor_May_Emp_FK.
            // The third CreateRef argument is what types this reference as ClienteRetail, while
            // the key IDCliente still comes from ID_Cliente.
            return new KeyValuePair<string, string>("MileLioEntities.Cliente_Retail_Direccion", @"
    SELECT VALUE -- Constructing Cliente_Retail_Direccion
        [MileLioModel.Cliente_Retail_Direccion](T3.[Cliente_Retail_Direccion.Cliente_Retail], T3.[Cliente_Retail_Direccion.Direccion])
    FROM (
        SELECT -- Constructing Cliente_Retail
            CreateRef(MileLioEntities.ClienteSet, row(T2.[Cliente_Retail_Direccion.Cliente_Retail.IDCliente]), [MileLioModel.ClienteRetail]) AS [Cliente_Retail_Direccion.Cliente_Retail], 
            T2.[Cliente_Retail_Direccion.Direccion]
        FROM (
            SELECT -- Constructing Direccion
                T1.[Cliente_Retail_Direccion.Cliente_Retail.IDCliente], 
                CreateRef(MileLioEntities.DireccionSet, row(T1.[Cliente_Retail_Direccion.Direccion.IDDireccion]), [MileLioModel.Direccion]) AS [Cliente_Retail_Direccion.Direccion]
            FROM (
                SELECT 
                    T.ID_Cliente AS [Cliente_Retail_Direccion.Cliente_Retail.IDCliente], 
                    T.ID_Direccion AS [Cliente_Retail_Direccion.Direccion.IDDireccion], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Cliente_Retail_Direccion AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Empleado_Area, linking Area and Empleado entities through the
        /// Empleado_Area store table.
        /// </summary>
        private KeyValuePair<string, string> GetView496()
        {
            // The Empleado end points into ClienteSet with type Empleado, keyed by IDCliente read
            // from ID_Cliente. The Area end is a plain reference into AreaSet keyed by ID_Area.
            // The constructor takes Area first and Empleado second.
            return new KeyValuePair<string, string>("MileLioEntities.Empleado_Area", @"
    SELECT VALUE -- Constructing Empleado_Area
        [MileLioModel.Empleado_Area](T3.[Empleado_Area.Area], T3.[Empleado_Area.Empleado])
    FROM (
        SELECT -- Constructing Area
            CreateRef(MileLioEntities.AreaSet, row(T2.[Empleado_Area.Area.IDArea]), [MileLioModel.Area]) AS [Empleado_Area.Area], 
            T2.[Empleado_Area.Empleado]
        FROM (
            SELECT -- Constructing Empleado
                T1.[Empleado_Area.Area.IDArea], 
                CreateRef(MileLioEntities.ClienteSet, row(T1.[Empleado_Area.Empleado.IDCliente]), [MileLioModel.Empleado]) AS [Empleado_Area.Empleado]
            FROM (
                SELECT 
                    T.ID_Area AS [Empleado_Area.Area.IDArea], 
                    T.ID_Cliente AS [Empleado_Area.Empleado.IDCliente], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Empleado_Area AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Surtido_Pedido, linking Pedido and Surtido entities through the
        /// Surtido_Pedido store table.
        /// </summary>
        private KeyValuePair<string, string> GetView497()
        {
            // The Pedido end references DocumentoSet with type Pedido, keyed by IDDocumento taken
            // from ID_Pedido. The Surtido key IDSurtido is read from the store column
            // ID_Ship_Code, so here the column names do not follow the key names. That pairing
            // lives only in the innermost SELECT.
            return new KeyValuePair<string, string>("MileLioEntities.Surtido_Pedido", @"
    SELECT VALUE -- Constructing Surtido_Pedido
        [MileLioModel.Surtido_Pedido](T3.[Surtido_Pedido.Pedido], T3.[Surtido_Pedido.Surtido])
    FROM (
        SELECT -- Constructing Pedido
            CreateRef(MileLioEntities.DocumentoSet, row(T2.[Surtido_Pedido.Pedido.IDDocumento]), [MileLioModel.Pedido]) AS [Surtido_Pedido.Pedido], 
            T2.[Surtido_Pedido.Surtido]
        FROM (
            SELECT -- Constructing Surtido
                T1.[Surtido_Pedido.Pedido.IDDocumento], 
                CreateRef(MileLioEntities.SurtidoSet, row(T1.[Surtido_Pedido.Surtido.IDSurtido]), [MileLioModel.Surtido]) AS [Surtido_Pedido.Surtido]
            FROM (
                SELECT 
                    T.ID_Pedido AS [Surtido_Pedido.Pedido.IDDocumento], 
                    T.ID_Ship_Code AS [Surtido_Pedido.Surtido.IDSurtido], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Surtido_Pedido AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Usuario_Empledado_FK. Unlike the link-table views above it, it
        /// reads from the Usuario store table itself, mapping the association onto that table's own
        /// columns.
        /// </summary>
        private KeyValuePair<string, string> GetView498()
        {
            // The query applies no filter, so each Usuario row yields one instance. That instance
            // pairs the Empleado reference built from the row's ID_Cliente with the UsuarioSet
            // reference built from ID_Usuario. The Empleado reference goes into ClienteSet with
            // type Empleado, and the constructor takes Empleado first.
            return new KeyValuePair<string, string>("MileLioEntities.Usuario_Empledado_FK", @"
    SELECT VALUE -- Constructing Usuario_Empledado_FK
        [MileLioModel.Usuario_Empledado_FK](T3.[Usuario_Empledado_FK.Empleado], T3.[Usuario_Empledado_FK.Usuario])
    FROM (
        SELECT -- Constructing Empleado
            CreateRef(MileLioEntities.ClienteSet, row(T2.[Usuario_Empledado_FK.Empleado.IDCliente]), [MileLioModel.Empleado]) AS [Usuario_Empledado_FK.Empleado], 
            T2.[Usuario_Empledado_FK.Usuario]
        FROM (
            SELECT -- Constructing Usuario
                T1.[Usuario_Empledado_FK.Empleado.IDCliente], 
                CreateRef(MileLioEntities.UsuarioSet, row(T1.[Usuario_Empledado_FK.Usuario.IDUsuario]), [MileLioModel.Usuario]) AS [Usuario_Empledado_FK.Usuario]
            FROM (
                SELECT 
                    T.ID_Cliente AS [Usuario_Empledado_FK.Empleado.IDCliente], 
                    T.ID_Usuario AS [Usuario_Empledado_FK.Usuario.IDUsuario], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Usuario AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Vendedor_May_Emp_FK, which, like Usuario_Empledado_FK, reads from
        /// an entity's own table, here Vendedor_Mayorista.
        /// </summary>
        private KeyValuePair<string, string> GetView499()
        {
            // The Empleado end is a ClienteSet reference of type Empleado built from ID_Cliente.
            // The Vendedor_Mayorista end is a VendedorMayoristaSet reference built from
            // ID_Vendedor_Mayorista. With no filter, there is one instance per Vendedor_Mayorista
            // row.
            return new KeyValuePair<string, string>("MileLioEntities.Vendedor_May_Emp_FK", @"
    SELECT VALUE -- Constructing Vendedor_May_Emp_FK
        [MileLioModel.Vendedor_May_Emp_FK](T3.[Vendedor_May_Emp_FK.Empleado], T3.[Vendedor_May_Emp_FK.Vendedor_Mayorista])
    FROM (
        SELECT -- Constructing Empleado
            CreateRef(MileLioEntities.ClienteSet, row(T2.[Vendedor_May_Emp_FK.Empleado.IDCliente]), [MileLioModel.Empleado]) AS [Vendedor_May_Emp_FK.Empleado], 
            T2.[Vendedor_May_Emp_FK.Vendedor_Mayorista]
        FROM (
            SELECT -- Constructing Vendedor_Mayorista
                T1.[Vendedor_May_Emp_FK.Empleado.IDCliente], 
                CreateRef(MileLioEntities.VendedorMayoristaSet, row(T1.[Vendedor_May_Emp_FK.Vendedor_Mayorista.IDVendedorMayorista]), [MileLioModel.VendedorMayorista]) AS [Vendedor_May_Emp_FK.Vendedor_Mayorista]
            FROM (
                SELECT 
                    T.ID_Cliente AS [Vendedor_May_Emp_FK.Empleado.IDCliente], 
                    T.ID_Vendedor_Mayorista AS [Vendedor_May_Emp_FK.Vendedor_Mayorista.IDVendedorMayorista], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Vendedor_Mayorista AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Promocion_Financiera_Sucursal, linking PromocionFinanciera and
        /// Sucursal entities through the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView500()
        {
            // Example: a row with ID_Promocion_Financiera 12 and ID_Sucursal 4 becomes a
            // SucursalSet reference with key 4 in T2 and a PromocionFinancieraSet reference with
            // key 12 in T3. The result is Promocion_Financiera_Sucursal(ref 12, ref 4).
            return new KeyValuePair<string, string>("MileLioEntities.Promocion_Financiera_Sucursal", @"
    SELECT VALUE -- Constructing Promocion_Financiera_Sucursal
        [MileLioModel.Promocion_Financiera_Sucursal](T3.[Promocion_Financiera_Sucursal.PromocionFinanciera], T3.[Promocion_Financiera_Sucursal.Sucursal])
    FROM (
        SELECT -- Constructing PromocionFinanciera
            CreateRef(MileLioEntities.PromocionFinancieraSet, row(T2.[Promocion_Financiera_Sucursal.PromocionFinanciera.IDPromocionFinanciera]), [MileLioModel.PromocionFinanciera]) AS [Promocion_Financiera_Sucursal.PromocionFinanciera], 
            T2.[Promocion_Financiera_Sucursal.Sucursal]
        FROM (
            SELECT -- Constructing Sucursal
                T1.[Promocion_Financiera_Sucursal.PromocionFinanciera.IDPromocionFinanciera], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Promocion_Financiera_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Promocion_Financiera_Sucursal.Sucursal]
            FROM (
                SELECT 
                    T.ID_Promocion_Financiera AS [Promocion_Financiera_Sucursal.PromocionFinanciera.IDPromocionFinanciera], 
                    T.ID_Sucursal AS [Promocion_Financiera_Sucursal.Sucursal.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Promocion_Financiera_Sucursal AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Promocion_En_Grupo_Plan_Pago_Deshabilita, linking PromocionEnGrupo
        /// and PlanPagos entities through the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView501()
        {
            // Each alias, such as Promocion_En_Grupo_Plan_Pago_Deshabilita.PlanPagos.IDPlanPagos,
            // spells association, end and key property. The outer levels look columns up by these
            // exact bracketed names. Because the whole query is a C# string, a mismatch surfaces
            // only when Entity SQL parses it, not when the C# compiles.
            return new KeyValuePair<string, string>("MileLioEntities.Promocion_En_Grupo_Plan_Pago_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Plan_Pago_Deshabilita
        [MileLioModel.Promocion_En_Grupo_Plan_Pago_Deshabilita](T3.[Promocion_En_Grupo_Plan_Pago_Deshabilita.Promocion_En_Grupo], T3.[Promocion_En_Grupo_Plan_Pago_Deshabilita.PlanPagos])
    FROM (
        SELECT -- Constructing Promocion_En_Grupo
            CreateRef(MileLioEntities.PromocionEnGrupoSet, row(T2.[Promocion_En_Grupo_Plan_Pago_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo]), [MileLioModel.PromocionEnGrupo]) AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.Promocion_En_Grupo], 
            T2.[Promocion_En_Grupo_Plan_Pago_Deshabilita.PlanPagos]
        FROM (
            SELECT -- Constructing PlanPagos
                T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                CreateRef(MileLioEntities.PlanPagosSet, row(T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.PlanPagos.IDPlanPagos]), [MileLioModel.PlanPagos]) AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.PlanPagos]
            FROM (
                SELECT 
                    T.ID_Promocion_En_Grupo AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                    T.ID_Plan_Pagos AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.PlanPagos.IDPlanPagos], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Promocion_En_Grupo_Plan_Pago_Deshabilita AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Promocion_En_Grupo_Promo_Financiera_Deshabilita, linking
        /// PromocionEnGrupo and PromocionFinanciera entities through the store table of the same
        /// name.
        /// </summary>
        private KeyValuePair<string, string> GetView502()
        {
            // The PromocionFinancieraSet reference is built in T2 from ID_Promocion_Financiera,
            // and the PromocionEnGrupoSet reference is built in T3 from ID_Promocion_En_Grupo. The
            // second constructor argument is wrapped first, as in the other views here.
            return new KeyValuePair<string, string>("MileLioEntities.Promocion_En_Grupo_Promo_Financiera_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Promo_Financiera_Deshabilita
        [MileLioModel.Promocion_En_Grupo_Promo_Financiera_Deshabilita](T3.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.Promocion_En_Grupo], T3.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.PromocionFinanciera])
    FROM (
        SELECT -- Constructing Promocion_En_Grupo
            CreateRef(MileLioEntities.PromocionEnGrupoSet, row(T2.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo]), [MileLioModel.PromocionEnGrupo]) AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.Promocion_En_Grupo], 
            T2.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.PromocionFinanciera]
        FROM (
            SELECT -- Constructing PromocionFinanciera
                T1.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                CreateRef(MileLioEntities.PromocionFinancieraSet, row(T1.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.PromocionFinanciera.IDPromocionFinanciera]), [MileLioModel.PromocionFinanciera]) AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.PromocionFinanciera]
            FROM (
                SELECT 
                    T.ID_Promocion_En_Grupo AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                    T.ID_Promocion_Financiera AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.PromocionFinanciera.IDPromocionFinanciera], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Promocion_En_Grupo_Promo_Financiera_Deshabilita AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Promocion_En_Grupo_Promocion_Deshabilita, an association on
        /// PromocionEnGrupoSet whose two ends, Promocion_En_Grupo and Promocion_En_Grupo1, both
        /// have type PromocionEnGrupo.
        /// </summary>
        private KeyValuePair<string, string> GetView503()
        {
            // The columns map crosswise to the end names: ID_Promocion_En_Grupo_Deshabilita feeds
            // end Promocion_En_Grupo, and ID_Promocion_En_Grupo feeds end Promocion_En_Grupo1.
            // Example: a row with ID_Promocion_En_Grupo_Deshabilita 5 and ID_Promocion_En_Grupo 9
            // yields (ref 5, ref 9), so end Promocion_En_Grupo holds 5. Keep this pairing intact
            // when editing either alias.
            return new KeyValuePair<string, string>("MileLioEntities.Promocion_En_Grupo_Promocion_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Promocion_Deshabilita
        [MileLioModel.Promocion_En_Grupo_Promocion_Deshabilita](T3.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo], T3.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo1])
    FROM (
        SELECT -- Constructing Promocion_En_Grupo
            CreateRef(MileLioEntities.PromocionEnGrupoSet, row(T2.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo]), [MileLioModel.PromocionEnGrupo]) AS [Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo], 
            T2.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo1]
        FROM (
            SELECT -- Constructing Promocion_En_Grupo1
                T1.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                CreateRef(MileLioEntities.PromocionEnGrupoSet, row(T1.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo1.IDPromocionEnGrupo]), [MileLioModel.PromocionEnGrupo]) AS [Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo1]
            FROM (
                SELECT 
                    T.ID_Promocion_En_Grupo_Deshabilita AS [Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                    T.ID_Promocion_En_Grupo AS [Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo1.IDPromocionEnGrupo], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Promocion_En_Grupo_Promocion_Deshabilita AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Promociones_Grupo_Sucursal, linking PromocionesGrupo and Sucursal
        /// entities through the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView504()
        {
            // PromocionesGrupoSet here is a different set from the PromocionEnGrupoSet used in the
            // three Deshabilita views. Its key IDPromocionesGrupo is read from
            // ID_Promociones_Grupo, and the Sucursal key comes from ID_Sucursal.
            return new KeyValuePair<string, string>("MileLioEntities.Promociones_Grupo_Sucursal", @"
    SELECT VALUE -- Constructing Promociones_Grupo_Sucursal
        [MileLioModel.Promociones_Grupo_Sucursal](T3.[Promociones_Grupo_Sucursal.Promociones_Grupo], T3.[Promociones_Grupo_Sucursal.Sucursal])
    FROM (
        SELECT -- Constructing Promociones_Grupo
            CreateRef(MileLioEntities.PromocionesGrupoSet, row(T2.[Promociones_Grupo_Sucursal.Promociones_Grupo.IDPromocionesGrupo]), [MileLioModel.PromocionesGrupo]) AS [Promociones_Grupo_Sucursal.Promociones_Grupo], 
            T2.[Promociones_Grupo_Sucursal.Sucursal]
        FROM (
            SELECT -- Constructing Sucursal
                T1.[Promociones_Grupo_Sucursal.Promociones_Grupo.IDPromocionesGrupo], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Promociones_Grupo_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Promociones_Grupo_Sucursal.Sucursal]
            FROM (
                SELECT 
                    T.ID_Promociones_Grupo AS [Promociones_Grupo_Sucursal.Promociones_Grupo.IDPromocionesGrupo], 
                    T.ID_Sucursal AS [Promociones_Grupo_Sucursal.Sucursal.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Promociones_Grupo_Sucursal AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Consulta_SQL_Permiso, linking ConsultaSQL and Rol entities through
        /// the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView505()
        {
            // The Rol key IDRol comes from the upper-case store column ID_ROL, the same column
            // name Tipo_Documento_Permiso reads. Both views target RolSet, so a change to that
            // column affects both queries. The ConsultaSQL key IDConsultaSQL is taken from
            // ID_Consulta_SQL.
            return new KeyValuePair<string, string>("MileLioEntities.Consulta_SQL_Permiso", @"
    SELECT VALUE -- Constructing Consulta_SQL_Permiso
        [MileLioModel.Consulta_SQL_Permiso](T3.[Consulta_SQL_Permiso.ConsultaSQL], T3.[Consulta_SQL_Permiso.Rol])
    FROM (
        SELECT -- Constructing ConsultaSQL
            CreateRef(MileLioEntities.ConsultaSQLSet, row(T2.[Consulta_SQL_Permiso.ConsultaSQL.IDConsultaSQL]), [MileLioModel.ConsultaSQL]) AS [Consulta_SQL_Permiso.ConsultaSQL], 
            T2.[Consulta_SQL_Permiso.Rol]
        FROM (
            SELECT -- Constructing Rol
                T1.[Consulta_SQL_Permiso.ConsultaSQL.IDConsultaSQL], 
                CreateRef(MileLioEntities.RolSet, row(T1.[Consulta_SQL_Permiso.Rol.IDRol]), [MileLioModel.Rol]) AS [Consulta_SQL_Permiso.Rol]
            FROM (
                SELECT 
                    T.ID_Consulta_SQL AS [Consulta_SQL_Permiso.ConsultaSQL.IDConsultaSQL], 
                    T.ID_ROL AS [Consulta_SQL_Permiso.Rol.IDRol], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Consulta_SQL_Permiso AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the view for Tipo_Documento_Permiso, linking TipoDocumento and Rol entities
        /// through the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView506()
        {
            // Example: a row with ID_Tipo_Documento 2 and ID_ROL 6 leaves T2 holding key 2 and a
            // RolSet reference with key 6. T3 turns key 2 into a TipoDocumentoSet reference. The
            // outer SELECT VALUE returns Tipo_Documento_Permiso(ref 2, ref 6).
            return new KeyValuePair<string, string>("MileLioEntities.Tipo_Documento_Permiso", @"
    SELECT VALUE -- Constructing Tipo_Documento_Permiso
        [MileLioModel.Tipo_Documento_Permiso](T3.[Tipo_Documento_Permiso.TipoDocumento], T3.[Tipo_Documento_Permiso.Rol])
    FROM (
        SELECT -- Constructing TipoDocumento
            CreateRef(MileLioEntities.TipoDocumentoSet, row(T2.[Tipo_Documento_Permiso.TipoDocumento.IDTipoDocumento]), [MileLioModel.TipoDocumento]) AS [Tipo_Documento_Permiso.TipoDocumento], 
            T2.[Tipo_Documento_Permiso.Rol]
        FROM (
            SELECT -- Constructing Rol
                T1.[Tipo_Documento_Permiso.TipoDocumento.IDTipoDocumento], 
                CreateRef(MileLioEntities.RolSet, row(T1.[Tipo_Documento_Permiso.Rol.IDRol]), [MileLioModel.Rol]) AS [Tipo_Documento_Permiso.Rol]
            FROM (
                SELECT 
                    T.ID_Tipo_Documento AS [Tipo_Documento_Permiso.TipoDocumento.IDTipoDocumento], 
                    T.ID_ROL AS [Tipo_Documento_Permiso.Rol.IDRol], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Tipo_Documento_Permiso AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
    }
    #endregion
}
