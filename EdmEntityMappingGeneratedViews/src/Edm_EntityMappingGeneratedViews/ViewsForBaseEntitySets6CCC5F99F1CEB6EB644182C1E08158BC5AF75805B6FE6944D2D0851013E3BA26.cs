/*
 * Supplies Entity Framework with ready-made mapping views, each as a pair of an extent name and
 * the Entity SQL text that produces that extent. Each private method builds one pair from constant
 * strings, shares no state with the others and can be called in any order. The methods numbered
 * 229 to 257 cover two-column link tables in the store: each reads a conceptual association set
 * and rebuilds every store row from the entity keys at the association's two ends. The last two
 * methods go the other way: each reads a store table and constructs a conceptual entity by
 * renaming every column to a property.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets6CCC5F99F1CEB6EB644182C1E08158BC5AF75805B6FE6944D2D0851013E3BA26 : EntityViewContainer
    {
        /// <summary>
        /// The key names the store-side set Encuesta_Suc_Dest, and the value rebuilds its rows from
        /// the association set of the same name. Key(T.Sucursal) gives the key of the Sucursal end,
        /// and IDSucursal is read from it. So a link between Sucursal 7 and Encuesta 3 becomes the
        /// store row (ID_Sucursal 7, ID_Encuesta 3).
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView229()
        {
            // The literal is split mid-identifier across concatenated pieces, as in "T1." +
            // "[Encuesta_Suc_Dest.ID_Encuesta]", so any edit must keep each rejoined name exact. A
            // bracketed name such as [Encuesta_Suc_Dest.ID_Sucursal] is one escaped alias that
            // contains a dot, not a member access. SELECT VALUE returns the constructed store
            // instances themselves rather than rows that wrap them.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Suc_Dest", "\r\n    SELECT VALUE -- Constructing Encuesta_Suc_Dest\r\n        [MileLioModel.Store.Encuesta_Suc_Dest](T1.[Encuesta_Suc_Dest.ID_Sucursal], T1." +
                    "[Encuesta_Suc_Dest.ID_Encuesta])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Sucursal).IDSucursal AS" +
                    " [Encuesta_Suc_Dest.ID_Sucursal], \r\n            Key(T.Encuesta).IDEncuesta AS [Encuesta_Su" +
                    "c_Dest.ID_Encuesta], \r\n            True AS _from0\r\n        FROM MileLioEntities.Encuesta_" +
                    "Suc_Dest AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Encuesta_Usr_Dest rows from the association between Usuario and Encuesta. The
        /// Usuario end's IDUsuario fills ID_Usuario and the Encuesta end's IDEncuesta fills
        /// ID_Encuesta.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView230()
        {
            // The store type's constructor takes its arguments by position, so ID_Usuario must
            // stay first and ID_Encuesta second to match the store type's property order. The
            // inner SELECT's column order does not matter because the outer query reads each
            // column by alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Usr_Dest", "\r\n    SELECT VALUE -- Constructing Encuesta_Usr_Dest\r\n        [MileLioModel.Store.Encuesta_Usr_Dest](T1.[Encuesta_Usr_Dest.ID_Usuario], T1.[Encuesta_" +
                    "Usr_Dest.ID_Encuesta])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Usuario).IDUsuario AS" +
                    " [Encuesta_Usr_Dest.ID_Usuario], \r\n            Key(T.Encuesta).IDEncuesta AS [Encuesta_" +
                    "Usr_Dest.ID_Encuesta], \r\n            True AS _from0\r\n        FROM MileLioEntities.Encues" +
                    "ta_Usr_Dest AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Estructura_Gestion_Valor rows from the association between
        /// Estructura_Unidad_Gestion and Valor_Categoria. Each end contributes its key property,
        /// IDEstructuraUnidadGestion and IDValorCategoria respectively, to the matching ID_ column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView231()
        {
            // The text after -- on the first query line is an Entity SQL comment, so the engine
            // ignores it. The store row is still built only from the two aliased key columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Estructura_Gestion_Valor", "\r\n    SELECT VALUE -- Constructing Estructura_Gestion_Valor\r\n        [MileLioModel.Store." +
                    "Estructura_Gestion_Valor](T1.[Estructura_Gestion_Valor.ID_Estructura_Unidad_Gest" +
                    "ion], T1.[Estructura_Gestion_Valor.ID_Valor_Categoria])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            Key(T.Estructura_Unidad_Gestion).IDEstructuraUnidadGestion AS [Estruct" +
                    "ura_Gestion_Valor.ID_Estructura_Unidad_Gestion], \r\n            Key(T.Valor_Categoria" +
                    ").IDValorCategoria AS [Estructura_Gestion_Valor.ID_Valor_Categoria], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM MileLioEntities.Estructura_Gestion_Valor AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Factura_Linea_UF rows from the association between Unidad_Fisica and
        /// Factura_Linea. For example, a link from Unidad_Fisica 12 to Factura_Linea 40 yields the
        /// row (ID_Unidad_Fisica 12, ID_Factura_Linea 40), with the columns in the constructor's
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView232()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Linea_UF", "\r\n    SELECT VALUE -- Constructing Factura_Linea_UF\r\n        [MileLioModel.Store.Factura_Linea_UF](T1.[Factura" +
                    "_Linea_UF.ID_Unidad_Fisica], T1.[Factura_Linea_UF.ID_Factura_Linea])\r\n    FROM (\r\n " +
                    "       SELECT \r\n            Key(T.Unidad_Fisica).IDUnidadFisica AS [Factura_Linea" +
                    "_UF.ID_Unidad_Fisica], \r\n            Key(T.Factura_Linea).IDFacturaLinea AS [Factura_L" +
                    "inea_UF.ID_Factura_Linea], \r\n            True AS _from0\r\n        FROM MileLioEntities" +
                    ".Factura_Linea_UF AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Grupo_Sucursales_Sucursal rows from the association between Sucursal and
        /// Grupo_Sucursales. ID_Sucursal comes first in the constructor and ID_Grupo_Sucursales
        /// second, matching the store type's property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView233()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Grupo_Sucursales_Sucursal", "\r\n    SELECT VALUE -- Constructing Grupo_Sucursales_Sucursal\r\n        [MileLioModel.St" +
                    "ore.Grupo_Sucursales_Sucursal](T1.[Grupo_Sucursales_Sucursal.ID_Sucursal], T1.[G" +
                    "rupo_Sucursales_Sucursal.ID_Grupo_Sucursales])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      Key(T.Sucursal).IDSucursal AS [Grupo_Sucursales_Sucursal.ID_Sucursal], \r\n    " +
                    "        Key(T.Grupo_Sucursales).IDGrupoSucursales AS [Grupo_Sucursales_Sucursal.ID_G" +
                    "rupo_Sucursales], \r\n            True AS _from0\r\n        FROM MileLioEntities.Grupo_S" +
                    "ucursales_Sucursal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Lista_Precio_Empresa rows from the association between Empresa and
        /// Lista_Precio. IDEmpresa fills ID_Empresa and IDListaPrecio fills ID_Lista_Precio, so
        /// each association instance produces exactly one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView234()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio_Empresa", "\r\n    SELECT VALUE -- Constructing Lista_Precio_Empresa\r\n        [MileLioModel.Store.Lista_Precio_Empresa](T1.[Lista_Precio_Empresa.ID_Empresa], T1." +
                    "[Lista_Precio_Empresa.ID_Lista_Precio])\r\n    FROM (\r\n        SELECT \r\n            Key" +
                    "(T.Empresa).IDEmpresa AS [Lista_Precio_Empresa.ID_Empresa], \r\n            Key(T.Lista_" +
                    "Precio).IDListaPrecio AS [Lista_Precio_Empresa.ID_Lista_Precio], \r\n            True A" +
                    "S _from0\r\n        FROM MileLioEntities.Lista_Precio_Empresa AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Mailing_Destinatarios rows, linking Mailing to Cliente. The Mailing end's
        /// IDMailing fills the first constructor argument and the Cliente end's IDCliente fills the
        /// second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView235()
        {
            // The FROM clause names the association set that is read, and the key on the left
            // names the store set that is produced. Both names must resolve in the loaded model
            // for the view to be accepted.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing_Destinatarios", "\r\n    SELECT VALUE -- Constructing Mailing_Destinatarios\r\n        [MileLioModel.Store." +
                    "Mailing_Destinatarios](T1.[Mailing_Destinatarios.ID_Mailing], T1.[Mailing_Destin" +
                    "atarios.ID_Cliente])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Mailing).IDMa" +
                    "iling AS [Mailing_Destinatarios.ID_Mailing], \r\n            Key(T.Cliente).IDCliente A" +
                    "S [Mailing_Destinatarios.ID_Cliente], \r\n            True AS _from0\r\n        FROM IPo" +
                    "intEntities.Mailing_Destinatarios AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Mailing_Productos rows from the association between Producto and Mailing. Here
        /// ID_Producto is the first constructor argument and ID_Mailing the second, which is the
        /// reverse of the order in Mailing_Destinatarios.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView236()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing_Productos", "\r\n    SELECT VALUE -- Constructing Mailing_Productos\r\n        [MileLioModel.Store.Mailing_Pro" +
                    "ductos](T1.[Mailing_Productos.ID_Producto], T1.[Mailing_Productos.ID_Mailing])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            Key(T.Producto).IDProducto AS [Mailing_" +
                    "Productos.ID_Producto], \r\n            Key(T.Mailing).IDMailing AS [Mailing_Productos" +
                    ".ID_Mailing], \r\n            True AS _from0\r\n        FROM MileLioEntities.Mailing_Produ" +
                    "ctos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Orden_Entrega_Parcial_UF rows, linking Orden_Entrega_Parcial_SKU to
        /// Unidad_Fisica. The first end's key property is IDOrdenEntregaParcialSKU, which fills
        /// ID_Orden_Entrega_Parcial_SKU.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView237()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Orden_Entrega_Parcial_UF", "\r\n    SELECT VALUE -- Constructing Orden_Entrega_Parcial_UF\r\n        [MileLioModel.Store.Orde" +
                    "n_Entrega_Parcial_UF](T1.[Orden_Entrega_Parcial_UF.ID_Orden_Entrega_Parcial_SKU]" +
                    ", T1.[Orden_Entrega_Parcial_UF.ID_Unidad_Fisica])\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         Key(T.Orden_Entrega_Parcial_SKU).IDOrdenEntregaParcialSKU AS [Orden_Entrega_" +
                    "Parcial_UF.ID_Orden_Entrega_Parcial_SKU], \r\n            Key(T.Unidad_Fisica).IDUnida" +
                    "dFisica AS [Orden_Entrega_Parcial_UF.ID_Unidad_Fisica], \r\n            True AS _from0" +
                    "\r\n        FROM MileLioEntities.Orden_Entrega_Parcial_UF AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Plan_Pagos_Sucursal rows from the association between Sucursal and Plan_Pagos.
        /// IDSucursal fills ID_Sucursal and IDPlanPagos fills ID_Plan_Pagos, in that constructor
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView238()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Plan_Pagos_Sucursal", "\r\n    SELECT VALUE -- Constructing Plan_Pagos_Sucursal\r\n        [MileLioModel.Store.Plan_Pagos" +
                    "_Sucursal](T1.[Plan_Pagos_Sucursal.ID_Sucursal], T1.[Plan_Pagos_Sucursal.ID_Plan_" +
                    "Pagos])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Sucursal).IDSucursal AS" +
                    " [Plan_Pagos_Sucursal.ID_Sucursal], \r\n            Key(T.Plan_Pagos).IDPlanPagos AS [" +
                    "Plan_Pagos_Sucursal.ID_Plan_Pagos], \r\n            True AS _from0\r\n        FROM IPoi" +
                    "ntEntities.Plan_Pagos_Sucursal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Producto_Empresa_Propiedades rows, linking Producto_Empresa, through its key
        /// IDProductoEmpresa, to Propiedad_Producto, through its key IDPropiedadProducto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView239()
        {
            // This query has the same shape as the other link-table views: an inner SELECT that
            // aliases the two end keys and an outer SELECT VALUE that passes those aliases to the
            // store type's constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Empresa_Propiedades", "\r\n    SELECT VALUE -- Constructing Producto_Empresa_Propiedades\r\n        [MileLioModel." +
                    "Store.Producto_Empresa_Propiedades](T1.[Producto_Empresa_Propiedades.ID_Producto" +
                    "_Empresa], T1.[Producto_Empresa_Propiedades.ID_Propiedad_Producto])\r\n    FROM (\r\n " +
                    "       SELECT \r\n            Key(T.Producto_Empresa).IDProductoEmpresa AS [Producto_" +
                    "Empresa_Propiedades.ID_Producto_Empresa], \r\n            Key(T.Propiedad_Producto).ID" +
                    "PropiedadProducto AS [Producto_Empresa_Propiedades.ID_Propiedad_Producto], \r\n       " +
                    "     True AS _from0\r\n        FROM MileLioEntities.Producto_Empresa_Propiedades AS T\r" +
                    "\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Producto_Valores_Asignados rows from the association between Producto and
        /// Valor_Categoria. ID_Producto is the first constructor argument and ID_Valor_Categoria
        /// the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView240()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Valores_Asignados", "\r\n    SELECT VALUE -- Constructing Producto_Valores_Asignados\r\n        [MileLioModel.S" +
                    "tore.Producto_Valores_Asignados](T1.[Producto_Valores_Asignados.ID_Producto], T1" +
                    ".[Producto_Valores_Asignados.ID_Valor_Categoria])\r\n    FROM (\r\n        SELECT \r\n    " +
                    "        Key(T.Producto).IDProducto AS [Producto_Valores_Asignados.ID_Producto], \r\n   " +
                    "         Key(T.Valor_Categoria).IDValorCategoria AS [Producto_Valores_Asignados.ID_Va" +
                    "lor_Categoria], \r\n            True AS _from0\r\n        FROM MileLioEntities.Producto_" +
                    "Valores_Asignados AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Rol_Funcion rows from the association between Rol and Funcion. For example, Rol
        /// 2 linked to Funcion 15 becomes (ID_Rol 2, ID_Funcion 15).
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView241()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Rol_Funcion", "\r\n    SELECT VALUE -- Constructing Rol_Funcion\r\n        [MileLioModel.Store.Rol_Funcion](T1" +
                    ".[Rol_Funcion.ID_Rol], T1.[Rol_Funcion.ID_Funcion])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            Key(T.Rol).IDRol AS [Rol_Funcion.ID_Rol], \r\n            Key(T.Funcion).ID" +
                    "Funcion AS [Rol_Funcion.ID_Funcion], \r\n            True AS _from0\r\n        FROM MileLioE" +
                    "ntities.Rol_Funcion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds SKU_Empresa_Propiedades rows. The Propiedad_Producto end is the first
        /// constructor argument and the SKU_Empresa end, through its key IDSKUEmpresa, is the
        /// second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView242()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Empresa_Propiedades", "\r\n    SELECT VALUE -- Constructing SKU_Empresa_Propiedades\r\n        [MileLioModel.Sto" +
                    "re.SKU_Empresa_Propiedades](T1.[SKU_Empresa_Propiedades.ID_Propiedad_Producto], " +
                    "T1.[SKU_Empresa_Propiedades.ID_SKU_Empresa])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    Key(T.Propiedad_Producto).IDPropiedadProducto AS [SKU_Empresa_Propiedades.ID_Pro" +
                    "piedad_Producto], \r\n            Key(T.SKU_Empresa).IDSKUEmpresa AS [SKU_Empresa_Propi" +
                    "edades.ID_SKU_Empresa], \r\n            True AS _from0\r\n        FROM MileLioEntities.SK" +
                    "U_Empresa_Propiedades AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds SKU_Imagen rows from the association between SKU and Imagen. IDSKU fills ID_SKU
        /// and IDImagen fills ID_Imagen.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView243()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Imagen", "\r\n    SELECT VALUE -- Constructing SKU_Imagen\r\n        [MileLioModel.Store.SKU_Imagen](T1.[S" +
                    "KU_Imagen.ID_SKU], T1.[SKU_Imagen.ID_Imagen])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    Key(T.SKU).IDSKU AS [SKU_Imagen.ID_SKU], \r\n            Key(T.Imagen).IDImagen AS" +
                    " [SKU_Imagen.ID_Imagen], \r\n            True AS _from0\r\n        FROM MileLioEntities." +
                    "SKU_Imagen AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds SKU_Valores_Asignados rows. Valor_Categoria comes first in the constructor and
        /// SKU second, which is the reverse of the product-level view Producto_Valores_Asignados,
        /// so the two orders must not be copied across.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView244()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Valores_Asignados", "\r\n    SELECT VALUE -- Constructing SKU_Valores_Asignados\r\n        [MileLioModel.Store." +
                    "SKU_Valores_Asignados](T1.[SKU_Valores_Asignados.ID_Valor_Categoria], T1.[SKU_Va" +
                    "lores_Asignados.ID_SKU])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Valor_Cat" +
                    "egoria).IDValorCategoria AS [SKU_Valores_Asignados.ID_Valor_Categoria], \r\n            " +
                    "Key(T.SKU).IDSKU AS [SKU_Valores_Asignados.ID_SKU], \r\n            True AS _from0\r\n   " +
                    "     FROM MileLioEntities.SKU_Valores_Asignados AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Talleria_Producto_Talle rows from the association between Talle and
        /// Talleria_Producto. The Talleria_Producto end's key property is IDTalleria, and it fills
        /// the column ID_Talleria.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView245()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Talleria_Producto_Talle", "\r\n    SELECT VALUE -- Constructing Talleria_Producto_Talle\r\n        [MileLioModel.S" +
                    "tore.Talleria_Producto_Talle](T1.[Talleria_Producto_Talle.ID_Talle], T1.[Talleri" +
                    "a_Producto_Talle.ID_Talleria])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Talle" +
                    ").IDTalle AS [Talleria_Producto_Talle.ID_Talle], \r\n            Key(T.Talleria_Producto" +
                    ").IDTalleria AS [Talleria_Producto_Talle.ID_Talleria], \r\n            True AS _from0" +
                    "\r\n        FROM MileLioEntities.Talleria_Producto_Talle AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Tipo_Medio_Pago_Sucursal rows, linking Tipo_Medio_Pago, through its key
        /// IDTipoMedioPago, to Sucursal, through its key IDSucursal, in that constructor order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView246()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Medio_Pago_Sucursal", "\r\n    SELECT VALUE -- Constructing Tipo_Medio_Pago_Sucursal\r\n        [MileLioModel.Store" +
                    ".Tipo_Medio_Pago_Sucursal](T1.[Tipo_Medio_Pago_Sucursal.ID_Tipo_Medio_Pago], T1" +
                    ".[Tipo_Medio_Pago_Sucursal.ID_Sucursal])\r\n    FROM (\r\n        SELECT \r\n            Key(" +
                    "T.Tipo_Medio_Pago).IDTipoMedioPago AS [Tipo_Medio_Pago_Sucursal.ID_Tipo_Medio_Pag" +
                    "o], \r\n            Key(T.Sucursal).IDSucursal AS [Tipo_Medio_Pago_Sucursal.ID_Sucursal" +
                    "], \r\n            True AS _from0\r\n        FROM MileLioEntities.Tipo_Medio_Pago_Sucursal" +
                    " AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Both ends of this association are Sucursal entities, told apart only by the end names
        /// Sucursal and Sucursal1. The Sucursal end fills ID_Sucursal_Origen and the Sucursal1 end
        /// fills ID_Sucursal_Autorizada, so swapping the end names would reverse the direction of
        /// every stored authorization.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView247()
        {
            // Both ends read the same key property, IDSucursal. Only the end name chosen in each
            // Key(...) call decides which column a value lands in.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Vale_Sucursal_Autorizada", "\r\n    SELECT VALUE -- Constructing Vale_Sucursal_Autorizada\r\n        [MileLioModel.S" +
                    "tore.Vale_Sucursal_Autorizada](T1.[Vale_Sucursal_Autorizada.ID_Sucursal_Origen]," +
                    " T1.[Vale_Sucursal_Autorizada.ID_Sucursal_Autorizada])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            Key(T.Sucursal).IDSucursal AS [Vale_Sucursal_Autorizada.ID_Sucursal_O" +
                    "rigen], \r\n            Key(T.Sucursal1).IDSucursal AS [Vale_Sucursal_Autorizada.ID_S" +
                    "ucursal_Autorizada], \r\n            True AS _from0\r\n        FROM MileLioEntities.Va" +
                    "le_Sucursal_Autorizada AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Cliente_Retail_Direccion rows from the association between Cliente_Retail and
        /// Direccion. The Cliente_Retail end's key property is IDCliente, which fills ID_Cliente.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView248()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cliente_Retail_Direccion", "\r\n    SELECT VALUE -- Constructing Cliente_Retail_Direccion\r\n        [MileLioModel.Stor" +
                    "e.Cliente_Retail_Direccion](T1.[Cliente_Retail_Direccion.ID_Cliente], T1.[Clien" +
                    "te_Retail_Direccion.ID_Direccion])\r\n    FROM (\r\n        SELECT \r\n            Key(" +
                    "T.Cliente_Retail).IDCliente AS [Cliente_Retail_Direccion.ID_Cliente], \r\n            Ke" +
                    "y(T.Direccion).IDDireccion AS [Cliente_Retail_Direccion.ID_Direccion], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM MileLioEntities.Cliente_Retail_Direccion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Empleado_Area rows from the association between Area and Empleado. The Empleado
        /// end's key property is IDCliente, so the store column ID_Cliente receives that value, and
        /// ID_Area comes first in the constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView249()
        {
            // The final empty "" piece adds nothing to the concatenated text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Empleado_Area", "\r\n    SELECT VALUE -- Constructing Empleado_Area\r\n        [MileLioModel.Store.Empleado_Ar" +
                    "ea](T1.[Empleado_Area.ID_Area], T1.[Empleado_Area.ID_Cliente])\r\n    FROM (\r\n      " +
                    "  SELECT \r\n            Key(T.Area).IDArea AS [Empleado_Area.ID_Area], \r\n            Key(T.Empleado).IDCliente AS [Empleado_Area.ID_Cliente], \r\n            True AS _from0\r\n        FROM MileLioEntities.Empleado_Area AS T\r\n    ) AS T1" +
                    "");
        }
        /// <summary>
        /// Rebuilds Surtido_Pedido rows. The Surtido end's IDSurtido fills the column ID_Ship_Code,
        /// and the Pedido end's key property IDDocumento fills ID_Pedido.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView250()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Surtido_Pedido", "\r\n    SELECT VALUE -- Constructing Surtido_Pedido\r\n        [MileLioModel.Store.Surtido_Pedid" +
                    "o](T1.[Surtido_Pedido.ID_Ship_Code], T1.[Surtido_Pedido.ID_Pedido])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            Key(T.Surtido).IDSurtido AS [Surtido_Pedido.ID_Ship_Code]" +
                    ", \r\n            Key(T.Pedido).IDDocumento AS [Surtido_Pedido.ID_Pedido], \r\n          " +
                    "  True AS _from0\r\n        FROM MileLioEntities.Surtido_Pedido AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Promocion_Financiera_Sucursal rows, linking the end named PromocionFinanciera,
        /// through its key IDPromocionFinanciera, to Sucursal. ID_Promocion_Financiera is the first
        /// constructor argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView251()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_Financiera_Sucursal", "\r\n    SELECT VALUE -- Constructing Promocion_Financiera_Sucursal\r\n        [MileLioModel.St" +
                    "ore.Promocion_Financiera_Sucursal](T1.[Promocion_Financiera_Sucursal.ID_Promocio" +
                    "n_Financiera], T1.[Promocion_Financiera_Sucursal.ID_Sucursal])\r\n    FROM (\r\n       " +
                    " SELECT \r\n            Key(T.PromocionFinanciera).IDPromocionFinanciera AS [Promocion" +
                    "_Financiera_Sucursal.ID_Promocion_Financiera], \r\n            Key(T.Sucursal).IDSucur" +
                    "sal AS [Promocion_Financiera_Sucursal.ID_Sucursal], \r\n            True AS _from0\r\n     " +
                    "   FROM MileLioEntities.Promocion_Financiera_Sucursal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Promocion_En_Grupo_Plan_Pago_Deshabilita rows from the association between
        /// Promocion_En_Grupo and the end named PlanPagos. IDPromocionEnGrupo fills
        /// ID_Promocion_En_Grupo and IDPlanPagos fills ID_Plan_Pagos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView252()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Plan_Pago_Deshabilita", "\r\n    SELECT VALUE -- Constructing Promocion_En_Grupo_Plan_Pago_Deshabilita\r\n        [IP" +
                    "ointModel.Store.Promocion_En_Grupo_Plan_Pago_Deshabilita](T1.[Promocion_En_Grupo" +
                    "_Plan_Pago_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo_Plan_Pago_D" +
                    "eshabilita.ID_Plan_Pagos])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Promoci" +
                    "on_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_P" +
                    "romocion_En_Grupo], \r\n            Key(T.PlanPagos).IDPlanPagos AS [Promocion_En_Grup" +
                    "o_Plan_Pago_Deshabilita.ID_Plan_Pagos], \r\n            True AS _from0\r\n        FROM I" +
                    "PointEntities.Promocion_En_Grupo_Plan_Pago_Deshabilita AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Promocion_En_Grupo_Promo_Financiera_Deshabilita rows, linking
        /// Promocion_En_Grupo to the end named PromocionFinanciera. Each end's key fills the
        /// matching ID_ column, in that constructor order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView253()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Promo_Financiera_Deshabilita", "\r\n    SELECT VALUE -- Constructing Promocion_En_Grupo_Promo_Financiera_Deshabilita\r" +
                    "\n        [MileLioModel.Store.Promocion_En_Grupo_Promo_Financiera_Deshabilita](T1" +
                    ".[Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_En_Grupo], T1.[Pr" +
                    "omocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_Financiera])\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            Key(T.Promocion_En_Grupo).IDPromocionEnGrupo AS [" +
                    "Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_En_Grupo], \r\n         " +
                    "   Key(T.PromocionFinanciera).IDPromocionFinanciera AS [Promocion_En_Grupo_Promo_Fi" +
                    "nanciera_Deshabilita.ID_Promocion_Financiera], \r\n            True AS _from0\r\n      " +
                    "  FROM MileLioEntities.Promocion_En_Grupo_Promo_Financiera_Deshabilita AS T\r\n    ) AS" +
                    " T1");
        }
        /// <summary>
        /// Both ends of this association are Promocion_En_Grupo entities, and both read the key
        /// property IDPromocionEnGrupo. The end named Promocion_En_Grupo1 fills
        /// ID_Promocion_En_Grupo and the end named Promocion_En_Grupo fills
        /// ID_Promocion_En_Grupo_Deshabilita, so these end names must not be swapped.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView254()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Promocion_Deshabilita", "\r\n    SELECT VALUE -- Constructing Promocion_En_Grupo_Promocion_Deshabilita\r\n        [MileLioModel.Store.Promocion_En_Grupo_Promocion_Deshabilita](" +
                    "T1.[Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocio" +
                    "n_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo_Deshabilita])\r\n    FROM (\r" +
                    "\n        SELECT \r\n            Key(T.Promocion_En_Grupo1).IDPromocionEnGrupo AS [Prom" +
                    "ocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo], \r\n            Key(T.Pr" +
                    "omocion_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Promocion_Deshabilita." +
                    "ID_Promocion_En_Grupo_Deshabilita], \r\n            True AS _from0\r\n        FROM MileLio" +
                    "Entities.Promocion_En_Grupo_Promocion_Deshabilita AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Promociones_Grupo_Sucursal rows from the association between Promociones_Grupo,
        /// through its key IDPromocionesGrupo, and Sucursal. ID_Promociones_Grupo is the first
        /// constructor argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView255()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promociones_Grupo_Sucursal", "\r\n    SELECT VALUE -- Constructing Promociones_Grupo_Sucursal\r\n        [MileLioModel.S" +
                    "tore.Promociones_Grupo_Sucursal](T1.[Promociones_Grupo_Sucursal.ID_Promociones_G" +
                    "rupo], T1.[Promociones_Grupo_Sucursal.ID_Sucursal])\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         Key(T.Promociones_Grupo).IDPromocionesGrupo AS [Promociones_Grupo_Sucursal.I" +
                    "D_Promociones_Grupo], \r\n            Key(T.Sucursal).IDSucursal AS [Promociones_Grupo" +
                    "_Sucursal.ID_Sucursal], \r\n            True AS _from0\r\n        FROM MileLioEntities.Pr" +
                    "omociones_Grupo_Sucursal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Consulta_SQL_Permiso rows, linking the end named ConsultaSQL to Rol. The Rol
        /// key IDRol fills the column spelled ID_ROL, and that exact spelling is part of the store
        /// alias.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView256()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Consulta_SQL_Permiso", "\r\n    SELECT VALUE -- Constructing Consulta_SQL_Permiso\r\n        [MileLioModel.Store.Consult" +
                    "a_SQL_Permiso](T1.[Consulta_SQL_Permiso.ID_Consulta_SQL], T1.[Consulta_SQL_Permi" +
                    "so.ID_ROL])\r\n    FROM (\r\n        SELECT \r\n            Key(T.ConsultaSQL).IDConsul" +
                    "taSQL AS [Consulta_SQL_Permiso.ID_Consulta_SQL], \r\n            Key(T.Rol).IDRol AS [" +
                    "Consulta_SQL_Permiso.ID_ROL], \r\n            True AS _from0\r\n        FROM MileLioEntit" +
                    "ies.Consulta_SQL_Permiso AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Rebuilds Tipo_Documento_Permiso rows, linking the end named TipoDocumento to Rol.
        /// IDTipoDocumento fills ID_Tipo_Documento and IDRol fills ID_ROL.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView257()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento_Permiso", "\r\n    SELECT VALUE -- Constructing Tipo_Documento_Permiso\r\n        [MileLioModel.Store" +
                    ".Tipo_Documento_Permiso](T1.[Tipo_Documento_Permiso.ID_Tipo_Documento], T1.[Tip" +
                    "o_Documento_Permiso.ID_ROL])\r\n    FROM (\r\n        SELECT \r\n            Key(T.TipoDo" +
                    "cumento).IDTipoDocumento AS [Tipo_Documento_Permiso.ID_Tipo_Documento], \r\n           " +
                    " Key(T.Rol).IDRol AS [Tipo_Documento_Permiso.ID_ROL], \r\n            True AS _from0\r" +
                    "\n        FROM MileLioEntities.Tipo_Documento_Permiso AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Unlike the link-table views above, this key names a conceptual entity set. The query
        /// reads the store table Adelanto_Sueldo and constructs AdelantoSueldo entities from it.
        /// Each snake_case column is renamed to a Type_Property alias, for example
        /// T.ID_Sucursal_Emision to AdelantoSueldo_IDSucursalEmision, which is the seventh of the
        /// eighteen constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView258()
        {
            // The constructor's eighteen arguments must follow the entity type's property order
            // exactly, since they are matched by position rather than by name. Adding a column
            // therefore means inserting it both in the inner SELECT and at the right place in the
            // constructor list.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.AdelantoSueldoSet", "\r\n    SELECT VALUE -- Constructing AdelantoSueldoSet\r\n        [MileLioModel.AdelantoSueldo](T1" +
                    ".AdelantoSueldo_IDAdelantoSueldo, T1.AdelantoSueldo_Descripcion, T1.AdelantoSuel" +
                    "do_Fecha, T1.AdelantoSueldo_Monto, T1.AdelantoSueldo_Pago, T1.AdelantoSueldo_IDUs" +
                    "uario, T1.AdelantoSueldo_IDSucursalEmision, T1.AdelantoSueldo_UsrCreacion, T1.Adel" +
                    "antoSueldo_FechaCreacion, T1.AdelantoSueldo_UsrModificacion, T1.AdelantoSueldo_Fec" +
                    "haModificacion, T1.AdelantoSueldo_Dato1, T1.AdelantoSueldo_Dato2, T1.AdelantoSueld" +
                    "o_Dato3, T1.AdelantoSueldo_Dato4, T1.AdelantoSueldo_Dato5, T1.AdelantoSueldo_Dato6" +
                    ", T1.AdelantoSueldo_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Ad" +
                    "elanto_Sueldo AS AdelantoSueldo_IDAdelantoSueldo, \r\n            T.Descripcion AS Ade" +
                    "lantoSueldo_Descripcion, \r\n            T.Fecha AS AdelantoSueldo_Fecha, \r\n            T" +
                    ".Monto AS AdelantoSueldo_Monto, \r\n            T.Pago AS AdelantoSueldo_Pago, \r\n        " +
                    "    T.ID_Usuario AS AdelantoSueldo_IDUsuario, \r\n            T.ID_Sucursal_Emision A" +
                    "S AdelantoSueldo_IDSucursalEmision, \r\n            T.Usr_Creacion AS AdelantoSueldo_UsrC" +
                    "reacion, \r\n            T.Fecha_Creacion AS AdelantoSueldo_FechaCreacion, \r\n            " +
                    "T.Usr_Modificacion AS AdelantoSueldo_UsrModificacion, \r\n            T.Fecha_Modificaci" +
                    "on AS AdelantoSueldo_FechaModificacion, \r\n            T.Dato1 AS AdelantoSueldo_Dato1" +
                    ", \r\n            T.Dato2 AS AdelantoSueldo_Dato2, \r\n            T.Dato3 AS AdelantoSueldo" +
                    "_Dato3, \r\n            T.Dato4 AS AdelantoSueldo_Dato4, \r\n            T.Dato5 AS Adelanto" +
                    "Sueldo_Dato5, \r\n            T.Dato6 AS AdelantoSueldo_Dato6, \r\n            T.Row_Versio" +
                    "n AS AdelantoSueldo_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelSt" +
                    "oreContainer.Adelanto_Sueldo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds AreaSet entities from the store table Area, using the same column-to-alias
        /// renaming as AdelantoSueldoSet. This entity has fifteen properties and ends with Borrado
        /// rather than RowVersion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView259()
        {
            // Borrado is the fifteenth and last constructor argument, after Area_RowVersion. Any
            // reordering of the alias list here must mirror the property order of the Area entity
            // type.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.AreaSet", "\r\n    SELECT VALUE -- Constructing AreaSet\r\n        [MileLioModel.Area](T1.Area_IDArea," +
                    " T1.Area_Nombre, T1.Area_Codigo, T1.Area_UsrCreacion, T1.Area_FechaCreacion, T1.A" +
                    "rea_UsrModificacion, T1.Area_FechaModificacion, T1.Area_Dato1, T1.Area_Dato2, T1.A" +
                    "rea_Dato3, T1.Area_Dato4, T1.Area_Dato5, T1.Area_Dato6, T1.Area_RowVersion, T1.Area" +
                    "_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Area AS Area_IDArea, " +
                    "\r\n            T.Nombre AS Area_Nombre, \r\n            T.Codigo AS Area_Codigo, \r\n  " +
                    "          T.Usr_Creacion AS Area_UsrCreacion, \r\n            T.Fecha_Creacion AS Are" +
                    "a_FechaCreacion, \r\n            T.Usr_Modificacion AS Area_UsrModificacion, \r\n        " +
                    "    T.Fecha_Modificacion AS Area_FechaModificacion, \r\n            T.Dato1 AS Area_Dat" +
                    "o1, \r\n            T.Dato2 AS Area_Dato2, \r\n            T.Dato3 AS Area_Dato3, \r\n    " +
                    "        T.Dato4 AS Area_Dato4, \r\n            T.Dato5 AS Area_Dato5, \r\n            T.Dato" +
                    "6 AS Area_Dato6, \r\n            T.Row_Version AS Area_RowVersion, \r\n            T.Borrad" +
                    "o AS Area_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContai" +
                    "ner.Area AS T\r\n    ) AS T1");
        }
    }
}
