/*
 * Supplies Entity Framework mapping views as text. Each private method returns a new pair whose
 * key names an association set in the MileLioEntities container and whose value is an Entity SQL
 * query that rebuilds that set from one table of MileLioModelStoreContainer. Every query has the
 * same nested shape: the innermost select reads two key columns, the next two layers turn each key
 * into a typed entity reference with CreateRef, and the outer SELECT VALUE passes both references
 * to the association type's constructor. The methods read no fields and share no state, so they
 * can be called in any order and repeated calls give equal pairs. The class is partial, so these
 * methods sit alongside others in the same EntityViewContainer subclass.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Rebuilds the Lista_Precio_Empresa association set from the store table of the same name.
        /// No layer of the query filters, groups or joins, so each store row yields exactly one
        /// association instance, and duplicate store rows would yield duplicate instances.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView493()
        {
            // Read the query from the inside out. T renames ID_Empresa and ID_Lista_Precio to
            // dotted aliases, and T1 wraps the list-price key as a ref into ListaPrecioSet. T2
            // wraps the company key as a ref into EmpresaSet, and the outer layer hands both refs
            // to the constructor by position. For a row with ID_Empresa 3 and ID_Lista_Precio 7,
            // this gives one instance whose Empresa end points at key 3 and whose Lista_Precio end
            // points at key 7. The constant True AS _from0 column is carried in T1, but T2 names
            // its columns explicitly, so it never reaches the result.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Lista_Precio_Empresa", @"
    SELECT VALUE -- Constructing Lista_Precio_Empresa
        [MileLioModel.Lista_Precio_Empresa](T3.[Lista_Precio_Empresa.Empresa], T3.[Lista_Precio_Empresa.Lista_Precio])
    FROM (
        SELECT -- Constructing Empresa
            CreateRef(MileLioEntities.EmpresaSet, row(T2.[Lista_Precio_Empresa.Empresa.IDEmpresa]), [MileLioModel.Empresa]) AS [Lista_Precio_Empresa.Empresa], 
            T2.[Lista_Precio_Empresa.Lista_Precio]
        FROM (
            SELECT -- Constructing Lista_Precio
                T1.[Lista_Precio_Empresa.Empresa.IDEmpresa], 
                CreateRef(MileLioEntities.ListaPrecioSet, row(T1.[Lista_Precio_Empresa.Lista_Precio.IDListaPrecio]), [MileLioModel.ListaPrecio]) AS [Lista_Precio_Empresa.Lista_Precio]
            FROM (
                SELECT 
                    T.ID_Empresa AS [Lista_Precio_Empresa.Empresa.IDEmpresa], 
                    T.ID_Lista_Precio AS [Lista_Precio_Empresa.Lista_Precio.IDListaPrecio], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Lista_Precio_Empresa AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Rebuilds Mailing_Destinatarios, pairing clients with mailings one store row at a time,
        /// with the same four-layer shape as the other views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView494()
        {
            // The client id is wrapped against ClienteSet as a Cliente ref, and the mailing id
            // against MailingSet as a Mailing ref. The constructor is positional with Cliente
            // first, so swapping the aliases would bind each id to the other end. Each row(...)
            // holds a single column because each target set is addressed here by one key value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Mailing_Destinatarios", @"
    SELECT VALUE -- Constructing Mailing_Destinatarios
        [MileLioModel.Mailing_Destinatarios](T3.[Mailing_Destinatarios.Cliente], T3.[Mailing_Destinatarios.Mailing])
    FROM (
        SELECT -- Constructing Cliente
            CreateRef(MileLioEntities.ClienteSet, row(T2.[Mailing_Destinatarios.Cliente.IDCliente]), [MileLioModel.Cliente]) AS [Mailing_Destinatarios.Cliente], 
            T2.[Mailing_Destinatarios.Mailing]
        FROM (
            SELECT -- Constructing Mailing
                T1.[Mailing_Destinatarios.Cliente.IDCliente], 
                CreateRef(MileLioEntities.MailingSet, row(T1.[Mailing_Destinatarios.Mailing.IDMailing]), [MileLioModel.Mailing]) AS [Mailing_Destinatarios.Mailing]
            FROM (
                SELECT 
                    T.ID_Cliente AS [Mailing_Destinatarios.Cliente.IDCliente], 
                    T.ID_Mailing AS [Mailing_Destinatarios.Mailing.IDMailing], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Mailing_Destinatarios AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Rebuilds Mailing_Productos, linking mailings to products, one association instance per
        /// store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView495()
        {
            // ID_Mailing becomes a ref into MailingSet and ID_Producto a ref into ProductoSet. The
            // Mailing end comes first in the constructor, which matches the order in which T2
            // builds the refs. A row with ID_Mailing 12 and ID_Producto 40 becomes one instance
            // linking mailing 12 with product 40.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Mailing_Productos", @"
    SELECT VALUE -- Constructing Mailing_Productos
        [MileLioModel.Mailing_Productos](T3.[Mailing_Productos.Mailing], T3.[Mailing_Productos.Producto])
    FROM (
        SELECT -- Constructing Mailing
            CreateRef(MileLioEntities.MailingSet, row(T2.[Mailing_Productos.Mailing.IDMailing]), [MileLioModel.Mailing]) AS [Mailing_Productos.Mailing], 
            T2.[Mailing_Productos.Producto]
        FROM (
            SELECT -- Constructing Producto
                T1.[Mailing_Productos.Mailing.IDMailing], 
                CreateRef(MileLioEntities.ProductoSet, row(T1.[Mailing_Productos.Producto.IDProducto]), [MileLioModel.Producto]) AS [Mailing_Productos.Producto]
            FROM (
                SELECT 
                    T.ID_Mailing AS [Mailing_Productos.Mailing.IDMailing], 
                    T.ID_Producto AS [Mailing_Productos.Producto.IDProducto], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Mailing_Productos AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Rebuilds Orden_Entrega_Parcial_UF, linking partial-delivery SKU lines to physical units.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView496()
        {
            // The dotted aliases are only names inside the query. The link itself comes from the
            // store columns ID_Orden_Entrega_Parcial_SKU and ID_Unidad_Fisica, which become refs
            // into OrdenEntregaParcialSKUSet and UnidadFisicaSet. Renaming an alias in one layer
            // requires the same change in every outer layer that selects it by name, or the query
            // no longer resolves.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Orden_Entrega_Parcial_UF", @"
    SELECT VALUE -- Constructing Orden_Entrega_Parcial_UF
        [MileLioModel.Orden_Entrega_Parcial_UF](T3.[Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU], T3.[Orden_Entrega_Parcial_UF.Unidad_Fisica])
    FROM (
        SELECT -- Constructing Orden_Entrega_Parcial_SKU
            CreateRef(MileLioEntities.OrdenEntregaParcialSKUSet, row(T2.[Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU.IDOrdenEntregaParcialSKU]), [MileLioModel.OrdenEntregaParcialSKU]) AS [Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU], 
            T2.[Orden_Entrega_Parcial_UF.Unidad_Fisica]
        FROM (
            SELECT -- Constructing Unidad_Fisica
                T1.[Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU.IDOrdenEntregaParcialSKU], 
                CreateRef(MileLioEntities.UnidadFisicaSet, row(T1.[Orden_Entrega_Parcial_UF.Unidad_Fisica.IDUnidadFisica]), [MileLioModel.UnidadFisica]) AS [Orden_Entrega_Parcial_UF.Unidad_Fisica]
            FROM (
                SELECT 
                    T.ID_Orden_Entrega_Parcial_SKU AS [Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU.IDOrdenEntregaParcialSKU], 
                    T.ID_Unidad_Fisica AS [Orden_Entrega_Parcial_UF.Unidad_Fisica.IDUnidadFisica], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Orden_Entrega_Parcial_UF AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Rebuilds Plan_Pagos_Sucursal, linking payment plans to branches.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView497()
        {
            // ID_Plan_Pagos becomes a ref into PlanPagosSet and ID_Sucursal a ref into
            // SucursalSet. The constructor receives the Plan_Pagos end before the Sucursal end, so
            // reordering those arguments would bind each ref to the wrong end.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Plan_Pagos_Sucursal", @"
    SELECT VALUE -- Constructing Plan_Pagos_Sucursal
        [MileLioModel.Plan_Pagos_Sucursal](T3.[Plan_Pagos_Sucursal.Plan_Pagos], T3.[Plan_Pagos_Sucursal.Sucursal])
    FROM (
        SELECT -- Constructing Plan_Pagos
            CreateRef(MileLioEntities.PlanPagosSet, row(T2.[Plan_Pagos_Sucursal.Plan_Pagos.IDPlanPagos]), [MileLioModel.PlanPagos]) AS [Plan_Pagos_Sucursal.Plan_Pagos], 
            T2.[Plan_Pagos_Sucursal.Sucursal]
        FROM (
            SELECT -- Constructing Sucursal
                T1.[Plan_Pagos_Sucursal.Plan_Pagos.IDPlanPagos], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Plan_Pagos_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Plan_Pagos_Sucursal.Sucursal]
            FROM (
                SELECT 
                    T.ID_Plan_Pagos AS [Plan_Pagos_Sucursal.Plan_Pagos.IDPlanPagos], 
                    T.ID_Sucursal AS [Plan_Pagos_Sucursal.Sucursal.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Plan_Pagos_Sucursal AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Rebuilds Producto_Empresa_Propiedades, linking company-specific products to product
        /// properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView498()
        {
            // ID_Producto_Empresa is wrapped as a ProductoEmpresa ref in ProductoEmpresaSet, and
            // ID_Propiedad_Producto as a PropiedadProducto ref in PropiedadProductoSet. As in
            // every view here, the type named in the third CreateRef argument fixes the ref's
            // type, independent of the alias names.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Producto_Empresa_Propiedades", @"
    SELECT VALUE -- Constructing Producto_Empresa_Propiedades
        [MileLioModel.Producto_Empresa_Propiedades](T3.[Producto_Empresa_Propiedades.Producto_Empresa], T3.[Producto_Empresa_Propiedades.Propiedad_Producto])
    FROM (
        SELECT -- Constructing Producto_Empresa
            CreateRef(MileLioEntities.ProductoEmpresaSet, row(T2.[Producto_Empresa_Propiedades.Producto_Empresa.IDProductoEmpresa]), [MileLioModel.ProductoEmpresa]) AS [Producto_Empresa_Propiedades.Producto_Empresa], 
            T2.[Producto_Empresa_Propiedades.Propiedad_Producto]
        FROM (
            SELECT -- Constructing Propiedad_Producto
                T1.[Producto_Empresa_Propiedades.Producto_Empresa.IDProductoEmpresa], 
                CreateRef(MileLioEntities.PropiedadProductoSet, row(T1.[Producto_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto]), [MileLioModel.PropiedadProducto]) AS [Producto_Empresa_Propiedades.Propiedad_Producto]
            FROM (
                SELECT 
                    T.ID_Producto_Empresa AS [Producto_Empresa_Propiedades.Producto_Empresa.IDProductoEmpresa], 
                    T.ID_Propiedad_Producto AS [Producto_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Producto_Empresa_Propiedades AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Rebuilds Producto_Valores_Asignados, linking products to category values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView499()
        {
            // ID_Producto becomes a ref into ProductoSet, the same set used by the
            // Mailing_Productos view, and ID_Valor_Categoria becomes a ref into ValorCategoriaSet.
            // A row with ID_Producto 5 and ID_Valor_Categoria 9 produces one instance with those
            // two keys on its Producto and Valor_Categoria ends.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Producto_Valores_Asignados", @"
    SELECT VALUE -- Constructing Producto_Valores_Asignados
        [MileLioModel.Producto_Valores_Asignados](T3.[Producto_Valores_Asignados.Producto], T3.[Producto_Valores_Asignados.Valor_Categoria])
    FROM (
        SELECT -- Constructing Producto
            CreateRef(MileLioEntities.ProductoSet, row(T2.[Producto_Valores_Asignados.Producto.IDProducto]), [MileLioModel.Producto]) AS [Producto_Valores_Asignados.Producto], 
            T2.[Producto_Valores_Asignados.Valor_Categoria]
        FROM (
            SELECT -- Constructing Valor_Categoria
                T1.[Producto_Valores_Asignados.Producto.IDProducto], 
                CreateRef(MileLioEntities.ValorCategoriaSet, row(T1.[Producto_Valores_Asignados.Valor_Categoria.IDValorCategoria]), [MileLioModel.ValorCategoria]) AS [Producto_Valores_Asignados.Valor_Categoria]
            FROM (
                SELECT 
                    T.ID_Producto AS [Producto_Valores_Asignados.Producto.IDProducto], 
                    T.ID_Valor_Categoria AS [Producto_Valores_Asignados.Valor_Categoria.IDValorCategoria], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Producto_Valores_Asignados AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Rebuilds Rol_Funcion, linking roles to functions, with one instance per store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView500()
        {
            // Here the Funcion end comes first in the constructor even though the set name starts
            // with Rol, so T2 wraps ID_Funcion into FuncionSet and T1 wraps ID_Rol into RolSet.
            // The argument order follows the constructor's end order, not the order of words in
            // the name.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Rol_Funcion", @"
    SELECT VALUE -- Constructing Rol_Funcion
        [MileLioModel.Rol_Funcion](T3.[Rol_Funcion.Funcion], T3.[Rol_Funcion.Rol])
    FROM (
        SELECT -- Constructing Funcion
            CreateRef(MileLioEntities.FuncionSet, row(T2.[Rol_Funcion.Funcion.IDFuncion]), [MileLioModel.Funcion]) AS [Rol_Funcion.Funcion], 
            T2.[Rol_Funcion.Rol]
        FROM (
            SELECT -- Constructing Rol
                T1.[Rol_Funcion.Funcion.IDFuncion], 
                CreateRef(MileLioEntities.RolSet, row(T1.[Rol_Funcion.Rol.IDRol]), [MileLioModel.Rol]) AS [Rol_Funcion.Rol]
            FROM (
                SELECT 
                    T.ID_Funcion AS [Rol_Funcion.Funcion.IDFuncion], 
                    T.ID_Rol AS [Rol_Funcion.Rol.IDRol], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Rol_Funcion AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Rebuilds SKU_Empresa_Propiedades, linking company-specific SKUs to product properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView501()
        {
            // The Propiedad_Producto end is built in T2 and passed first, and SKU_Empresa is built
            // in T1 and passed second. ID_Propiedad_Producto refers into the same
            // PropiedadProductoSet that the Producto_Empresa_Propiedades view uses, and
            // ID_SKU_Empresa refers into SKUEmpresaSet.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKU_Empresa_Propiedades", @"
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
        /// Rebuilds SKU_Imagen, linking SKUs to images.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView502()
        {
            // ID_Imagen becomes a ref into ImagenSet and is passed first, and ID_SKU becomes a ref
            // into SKUSet and is passed second. No check is made that either key exists in its
            // target set; CreateRef only builds the reference from the key value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKU_Imagen", @"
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
        /// Rebuilds SKU_Valores_Asignados, linking SKUs to category values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView503()
        {
            // The Valor_Categoria end is passed first and SKU second, so T2 wraps
            // ID_Valor_Categoria into ValorCategoriaSet and T1 wraps ID_SKU into SKUSet. This is
            // the reverse of the Producto_Valores_Asignados view, where the product end comes
            // first.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKU_Valores_Asignados", @"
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
        /// Rebuilds Talleria_Producto_Talle, linking product size ranges to sizes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView504()
        {
            // The store column ID_Talleria feeds the alias ending in IDTalleria, which becomes the
            // single key of a TalleriaProducto ref in TalleriaProductoSet. ID_Talle becomes a
            // Talle ref in TalleSet.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Talleria_Producto_Talle", @"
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
        /// Rebuilds Tipo_Medio_Pago_Sucursal, linking branches to payment-method types.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView505()
        {
            // ID_Sucursal becomes a ref into SucursalSet and is passed first, and
            // ID_Tipo_Medio_Pago becomes a ref into TipoMedioPagoSet and is passed second.
            // SucursalSet is the same set targeted by the Plan_Pagos_Sucursal and
            // Vale_Sucursal_Autorizada views.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Tipo_Medio_Pago_Sucursal", @"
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
        /// Rebuilds Vale_Sucursal_Autorizada, an association whose two ends, Sucursal and
        /// Sucursal1, both point into SucursalSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView506()
        {
            // Because both ends share one set and type, only the store column decides which role a
            // branch plays: ID_Sucursal_Origen feeds the Sucursal end and ID_Sucursal_Autorizada
            // feeds the Sucursal1 end. A row with origin 2 and authorized 8 links branch 2 on the
            // first end to branch 8 on the second. Swapping the two column sources would silently
            // reverse every link without any type error.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Vale_Sucursal_Autorizada", @"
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
        /// Rebuilds Cliente_Retail_Direccion, linking retail clients to addresses.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView507()
        {
            // The client ref points into ClienteSet but is typed as MileLioModel.ClienteRetail
            // rather than Cliente. CreateRef's third argument lets the ref carry a type different
            // from the one named for ClienteSet in other views, such as MileLio.Cliente in
            // Mailing_Destinatarios. The key is still the IDCliente value read from ID_Cliente,
            // and ID_Direccion becomes a ref into DireccionSet.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Cliente_Retail_Direccion", @"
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
        /// Rebuilds Empleado_Area, linking employees to areas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView508()
        {
            // The employee end also refers into ClienteSet, keyed by IDCliente from store column
            // ID_Cliente, and is typed as MileLioModel.Empleado. The Area end, built from ID_Area
            // into AreaSet, is passed first in the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Empleado_Area", @"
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
        /// Rebuilds Surtido_Pedido, linking orders to Surtido entities.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView509()
        {
            // The Pedido end refers into DocumentoSet, keyed as IDDocumento and typed as
            // MileLioModel.Pedido. The Surtido key comes from the store column ID_Ship_Code rather
            // than a column named after Surtido, so that column is the one to follow when tracing
            // this link in the database.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Surtido_Pedido", @"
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
        /// Rebuilds Usuario_Empledado_FK. Unlike the other views, it reads from the store table
        /// Usuario itself instead of a separate two-column link table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView510()
        {
            // Each row of Usuario gives one instance from its ID_Cliente and ID_Usuario columns.
            // The query has no WHERE clause, so every row of that table is read. ID_Cliente
            // becomes an Empleado-typed ref into ClienteSet, as in the Empleado_Area view, and
            // ID_Usuario becomes a ref into UsuarioSet. The association's name, including its
            // spelling, must match the key used here.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Usuario_Empledado_FK", @"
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
    }
}
