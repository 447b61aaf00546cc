/*
 * Supplies pre-written Entity SQL mapping views for the Entity Framework's EntityViewContainer,
 * one per extent, each returned as a pair of extent name and query text. Methods GetView240 to
 * GetView261 build store-side rows for link tables from association sets in MileLioEntities,
 * taking each row's two columns from the key properties of the association's two ends. Methods
 * GetView262 to GetView264 go the other way, building conceptual entities of MileLioModel from
 * store tables in MileLioModelStoreContainer by renaming columns. Every method is private, takes
 * no input and builds its result from literals, so calls need no particular order and share no
 * state.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    #line 1 "EntityMappingGeneratedViews"

    /// <summary>
    /// Class for storing map views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsF48898B6BDF7693B42EB9F4A5A325DDFD4AEAADB8D7389C69B7FC9EE769AF153 : EntityViewContainer
    {
        /// <summary>
        /// Maps the Mailing_Productos association set onto its store link table; a link between a
        /// Producto with key IDProducto 7 and a Mailing with key IDMailing 3 becomes the store row
        /// (ID_Producto 7, ID_Mailing 3).
        /// </summary>
        private KeyValuePair<string, string> GetView240()
        {
            // The key names the store extent and the value is the view text; the store type
            // constructor takes its arguments by position, so the order inside the brackets must
            // follow the store type's column order, not the order of the inner SELECT list.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing_Productos", @"
    SELECT VALUE -- Constructing Mailing_Productos
        [MileLioModel.Store.Mailing_Productos](T1.[Mailing_Productos.ID_Producto], T1.[Mailing_Productos.ID_Mailing])
    FROM (
        SELECT 
            Key(T.Producto).IDProducto AS [Mailing_Productos.ID_Producto], 
            Key(T.Mailing).IDMailing AS [Mailing_Productos.ID_Mailing], 
            True AS _from0
        FROM MileLioEntities.Mailing_Productos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Orden_Entrega_Parcial_UF link row from the keys of its
        /// Orden_Entrega_Parcial_SKU end and its Unidad_Fisica end.
        /// </summary>
        private KeyValuePair<string, string> GetView241()
        {
            // Aliases such as [Orden_Entrega_Parcial_UF.ID_Unidad_Fisica] hold a dot and are
            // bracketed so the parser reads them as one name rather than as member access; the
            // constant _from0 column is carried in the inner query but not passed to the outer
            // constructor.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Orden_Entrega_Parcial_UF", @"
    SELECT VALUE -- Constructing Orden_Entrega_Parcial_UF
        [MileLioModel.Store.Orden_Entrega_Parcial_UF](T1.[Orden_Entrega_Parcial_UF.ID_Orden_Entrega_Parcial_SKU], T1.[Orden_Entrega_Parcial_UF.ID_Unidad_Fisica])
    FROM (
        SELECT 
            Key(T.Orden_Entrega_Parcial_SKU).IDOrdenEntregaParcialSKU AS [Orden_Entrega_Parcial_UF.ID_Orden_Entrega_Parcial_SKU], 
            Key(T.Unidad_Fisica).IDUnidadFisica AS [Orden_Entrega_Parcial_UF.ID_Unidad_Fisica], 
            True AS _from0
        FROM MileLioEntities.Orden_Entrega_Parcial_UF AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Plan_Pagos_Sucursal link row from the IDSucursal key of the Sucursal end and
        /// the IDPlanPagos key of the Plan_Pagos end.
        /// </summary>
        private KeyValuePair<string, string> GetView242()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Plan_Pagos_Sucursal", @"
    SELECT VALUE -- Constructing Plan_Pagos_Sucursal
        [MileLioModel.Store.Plan_Pagos_Sucursal](T1.[Plan_Pagos_Sucursal.ID_Sucursal], T1.[Plan_Pagos_Sucursal.ID_Plan_Pagos])
    FROM (
        SELECT 
            Key(T.Sucursal).IDSucursal AS [Plan_Pagos_Sucursal.ID_Sucursal], 
            Key(T.Plan_Pagos).IDPlanPagos AS [Plan_Pagos_Sucursal.ID_Plan_Pagos], 
            True AS _from0
        FROM MileLioEntities.Plan_Pagos_Sucursal AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Producto_Empresa_Propiedades link row from the keys of its Producto_Empresa
        /// and Propiedad_Producto ends.
        /// </summary>
        private KeyValuePair<string, string> GetView243()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Empresa_Propiedades", @"
    SELECT VALUE -- Constructing Producto_Empresa_Propiedades
        [MileLioModel.Store.Producto_Empresa_Propiedades](T1.[Producto_Empresa_Propiedades.ID_Producto_Empresa], T1.[Producto_Empresa_Propiedades.ID_Propiedad_Producto])
    FROM (
        SELECT 
            Key(T.Producto_Empresa).IDProductoEmpresa AS [Producto_Empresa_Propiedades.ID_Producto_Empresa], 
            Key(T.Propiedad_Producto).IDPropiedadProducto AS [Producto_Empresa_Propiedades.ID_Propiedad_Producto], 
            True AS _from0
        FROM MileLioEntities.Producto_Empresa_Propiedades AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Producto_Valores_Asignados link row, pairing a product's IDProducto with an
        /// IDValorCategoria from the Valor_Categoria end.
        /// </summary>
        private KeyValuePair<string, string> GetView244()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Valores_Asignados", @"
    SELECT VALUE -- Constructing Producto_Valores_Asignados
        [MileLioModel.Store.Producto_Valores_Asignados](T1.[Producto_Valores_Asignados.ID_Producto], T1.[Producto_Valores_Asignados.ID_Valor_Categoria])
    FROM (
        SELECT 
            Key(T.Producto).IDProducto AS [Producto_Valores_Asignados.ID_Producto], 
            Key(T.Valor_Categoria).IDValorCategoria AS [Producto_Valores_Asignados.ID_Valor_Categoria], 
            True AS _from0
        FROM MileLioEntities.Producto_Valores_Asignados AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Rol_Funcion link row from the IDRol and IDFuncion keys of the association's
        /// two ends.
        /// </summary>
        private KeyValuePair<string, string> GetView245()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Rol_Funcion", @"
    SELECT VALUE -- Constructing Rol_Funcion
        [MileLioModel.Store.Rol_Funcion](T1.[Rol_Funcion.ID_Rol], T1.[Rol_Funcion.ID_Funcion])
    FROM (
        SELECT 
            Key(T.Rol).IDRol AS [Rol_Funcion.ID_Rol], 
            Key(T.Funcion).IDFuncion AS [Rol_Funcion.ID_Funcion], 
            True AS _from0
        FROM MileLioEntities.Rol_Funcion AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each SKU_Empresa_Propiedades link row; here the constructor takes
        /// ID_Propiedad_Producto first and ID_SKU_Empresa second, matching the store column order.
        /// </summary>
        private KeyValuePair<string, string> GetView246()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Empresa_Propiedades", @"
    SELECT VALUE -- Constructing SKU_Empresa_Propiedades
        [MileLioModel.Store.SKU_Empresa_Propiedades](T1.[SKU_Empresa_Propiedades.ID_Propiedad_Producto], T1.[SKU_Empresa_Propiedades.ID_SKU_Empresa])
    FROM (
        SELECT 
            Key(T.Propiedad_Producto).IDPropiedadProducto AS [SKU_Empresa_Propiedades.ID_Propiedad_Producto], 
            Key(T.SKU_Empresa).IDSKUEmpresa AS [SKU_Empresa_Propiedades.ID_SKU_Empresa], 
            True AS _from0
        FROM MileLioEntities.SKU_Empresa_Propiedades AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each SKU_Imagen link row from the IDSKU key of the SKU end and the IDImagen key
        /// of the Imagen end.
        /// </summary>
        private KeyValuePair<string, string> GetView247()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Imagen", @"
    SELECT VALUE -- Constructing SKU_Imagen
        [MileLioModel.Store.SKU_Imagen](T1.[SKU_Imagen.ID_SKU], T1.[SKU_Imagen.ID_Imagen])
    FROM (
        SELECT 
            Key(T.SKU).IDSKU AS [SKU_Imagen.ID_SKU], 
            Key(T.Imagen).IDImagen AS [SKU_Imagen.ID_Imagen], 
            True AS _from0
        FROM MileLioEntities.SKU_Imagen AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each SKU_Valores_Asignados link row; the category value column comes before the
        /// SKU column, so a link of SKU 5 to value 12 yields (ID_Valor_Categoria 12, ID_SKU 5).
        /// </summary>
        private KeyValuePair<string, string> GetView248()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Valores_Asignados", @"
    SELECT VALUE -- Constructing SKU_Valores_Asignados
        [MileLioModel.Store.SKU_Valores_Asignados](T1.[SKU_Valores_Asignados.ID_Valor_Categoria], T1.[SKU_Valores_Asignados.ID_SKU])
    FROM (
        SELECT 
            Key(T.Valor_Categoria).IDValorCategoria AS [SKU_Valores_Asignados.ID_Valor_Categoria], 
            Key(T.SKU).IDSKU AS [SKU_Valores_Asignados.ID_SKU], 
            True AS _from0
        FROM MileLioEntities.SKU_Valores_Asignados AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Talleria_Producto_Talle link row; the Talleria_Producto end's key property
        /// is IDTalleria, which fills the store column ID_Talleria.
        /// </summary>
        private KeyValuePair<string, string> GetView249()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Talleria_Producto_Talle", @"
    SELECT VALUE -- Constructing Talleria_Producto_Talle
        [MileLioModel.Store.Talleria_Producto_Talle](T1.[Talleria_Producto_Talle.ID_Talle], T1.[Talleria_Producto_Talle.ID_Talleria])
    FROM (
        SELECT 
            Key(T.Talle).IDTalle AS [Talleria_Producto_Talle.ID_Talle], 
            Key(T.Talleria_Producto).IDTalleria AS [Talleria_Producto_Talle.ID_Talleria], 
            True AS _from0
        FROM MileLioEntities.Talleria_Producto_Talle AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Tipo_Medio_Pago_Sucursal link row from the IDTipoMedioPago and IDSucursal
        /// keys of the association's ends.
        /// </summary>
        private KeyValuePair<string, string> GetView250()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Medio_Pago_Sucursal", @"
    SELECT VALUE -- Constructing Tipo_Medio_Pago_Sucursal
        [MileLioModel.Store.Tipo_Medio_Pago_Sucursal](T1.[Tipo_Medio_Pago_Sucursal.ID_Tipo_Medio_Pago], T1.[Tipo_Medio_Pago_Sucursal.ID_Sucursal])
    FROM (
        SELECT 
            Key(T.Tipo_Medio_Pago).IDTipoMedioPago AS [Tipo_Medio_Pago_Sucursal.ID_Tipo_Medio_Pago], 
            Key(T.Sucursal).IDSucursal AS [Tipo_Medio_Pago_Sucursal.ID_Sucursal], 
            True AS _from0
        FROM MileLioEntities.Tipo_Medio_Pago_Sucursal AS T
    ) AS T1");
        }
        /// <summary>
        /// Both ends of this association are Sucursal, told apart only by role name: the Sucursal
        /// end fills ID_Sucursal_Origen and the Sucursal1 end fills ID_Sucursal_Autorizada, so
        /// swapping the two roles would reverse which branch authorizes which.
        /// </summary>
        private KeyValuePair<string, string> GetView251()
        {
            // A link from branch 2 (role Sucursal) to branch 9 (role Sucursal1) is stored as
            // (ID_Sucursal_Origen 2, ID_Sucursal_Autorizada 9); both values read the same key
            // property IDSucursal.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Vale_Sucursal_Autorizada", @"
    SELECT VALUE -- Constructing Vale_Sucursal_Autorizada
        [MileLioModel.Store.Vale_Sucursal_Autorizada](T1.[Vale_Sucursal_Autorizada.ID_Sucursal_Origen], T1.[Vale_Sucursal_Autorizada.ID_Sucursal_Autorizada])
    FROM (
        SELECT 
            Key(T.Sucursal).IDSucursal AS [Vale_Sucursal_Autorizada.ID_Sucursal_Origen], 
            Key(T.Sucursal1).IDSucursal AS [Vale_Sucursal_Autorizada.ID_Sucursal_Autorizada], 
            True AS _from0
        FROM MileLioEntities.Vale_Sucursal_Autorizada AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Cliente_Retail_Direccion link row from the IDCliente key of the
        /// Cliente_Retail end and the IDDireccion key of the Direccion end.
        /// </summary>
        private KeyValuePair<string, string> GetView252()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Cliente_Retail_Direccion", @"
    SELECT VALUE -- Constructing Cliente_Retail_Direccion
        [MileLioModel.Store.Cliente_Retail_Direccion](T1.[Cliente_Retail_Direccion.ID_Cliente], T1.[Cliente_Retail_Direccion.ID_Direccion])
    FROM (
        SELECT 
            Key(T.Cliente_Retail).IDCliente AS [Cliente_Retail_Direccion.ID_Cliente], 
            Key(T.Direccion).IDDireccion AS [Cliente_Retail_Direccion.ID_Direccion], 
            True AS _from0
        FROM MileLioEntities.Cliente_Retail_Direccion AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Empleado_Area link row; the Empleado end's key is IDCliente, which fills the
        /// store column ID_Cliente beside the area's IDArea.
        /// </summary>
        private KeyValuePair<string, string> GetView253()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Empleado_Area", @"
    SELECT VALUE -- Constructing Empleado_Area
        [MileLioModel.Store.Empleado_Area](T1.[Empleado_Area.ID_Area], T1.[Empleado_Area.ID_Cliente])
    FROM (
        SELECT 
            Key(T.Area).IDArea AS [Empleado_Area.ID_Area], 
            Key(T.Empleado).IDCliente AS [Empleado_Area.ID_Cliente], 
            True AS _from0
        FROM MileLioEntities.Empleado_Area AS T
    ) AS T1");
        }
        /// <summary>
        /// Column names and key names differ here: the Surtido end's IDSurtido key fills the store
        /// column ID_Ship_Code, and the Pedido end's IDDocumento key fills ID_Pedido.
        /// </summary>
        private KeyValuePair<string, string> GetView254()
        {
            // Renaming either store column requires changing both its alias in the inner query and
            // its position in the outer constructor, since the two are matched by name and then by
            // position.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Surtido_Pedido", @"
    SELECT VALUE -- Constructing Surtido_Pedido
        [MileLioModel.Store.Surtido_Pedido](T1.[Surtido_Pedido.ID_Ship_Code], T1.[Surtido_Pedido.ID_Pedido])
    FROM (
        SELECT 
            Key(T.Surtido).IDSurtido AS [Surtido_Pedido.ID_Ship_Code], 
            Key(T.Pedido).IDDocumento AS [Surtido_Pedido.ID_Pedido], 
            True AS _from0
        FROM MileLioEntities.Surtido_Pedido AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Promocion_Financiera_Sucursal link row from the IDPromocionFinanciera key of
        /// the PromocionFinanciera end and the IDSucursal key.
        /// </summary>
        private KeyValuePair<string, string> GetView255()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_Financiera_Sucursal", @"
    SELECT VALUE -- Constructing Promocion_Financiera_Sucursal
        [MileLioModel.Store.Promocion_Financiera_Sucursal](T1.[Promocion_Financiera_Sucursal.ID_Promocion_Financiera], T1.[Promocion_Financiera_Sucursal.ID_Sucursal])
    FROM (
        SELECT 
            Key(T.PromocionFinanciera).IDPromocionFinanciera AS [Promocion_Financiera_Sucursal.ID_Promocion_Financiera], 
            Key(T.Sucursal).IDSucursal AS [Promocion_Financiera_Sucursal.ID_Sucursal], 
            True AS _from0
        FROM MileLioEntities.Promocion_Financiera_Sucursal AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Promocion_En_Grupo_Plan_Pago_Deshabilita link row from a group promotion's
        /// IDPromocionEnGrupo and the IDPlanPagos key of the PlanPagos end.
        /// </summary>
        private KeyValuePair<string, string> GetView256()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Plan_Pago_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Plan_Pago_Deshabilita
        [MileLioModel.Store.Promocion_En_Grupo_Plan_Pago_Deshabilita](T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Plan_Pagos])
    FROM (
        SELECT 
            Key(T.Promocion_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Promocion_En_Grupo], 
            Key(T.PlanPagos).IDPlanPagos AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Plan_Pagos], 
            True AS _from0
        FROM MileLioEntities.Promocion_En_Grupo_Plan_Pago_Deshabilita AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Promocion_En_Grupo_Promo_Financiera_Deshabilita link row from the
        /// IDPromocionEnGrupo and IDPromocionFinanciera keys of its two ends.
        /// </summary>
        private KeyValuePair<string, string> GetView257()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Promo_Financiera_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Promo_Financiera_Deshabilita
        [MileLioModel.Store.Promocion_En_Grupo_Promo_Financiera_Deshabilita](T1.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_Financiera])
    FROM (
        SELECT 
            Key(T.Promocion_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_En_Grupo], 
            Key(T.PromocionFinanciera).IDPromocionFinanciera AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_Financiera], 
            True AS _from0
        FROM MileLioEntities.Promocion_En_Grupo_Promo_Financiera_Deshabilita AS T
    ) AS T1");
        }
        /// <summary>
        /// A self-association on Promocion_En_Grupo: the Promocion_En_Grupo1 end fills
        /// ID_Promocion_En_Grupo, while the end named Promocion_En_Grupo fills
        /// ID_Promocion_En_Grupo_Deshabilita, so the end whose name matches the first column
        /// actually feeds the second.
        /// </summary>
        private KeyValuePair<string, string> GetView258()
        {
            // With Promocion_En_Grupo1 at key 4 and Promocion_En_Grupo at key 10, the store row is
            // (ID_Promocion_En_Grupo 4, ID_Promocion_En_Grupo_Deshabilita 10).
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Promocion_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Promocion_Deshabilita
        [MileLioModel.Store.Promocion_En_Grupo_Promocion_Deshabilita](T1.[Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo_Deshabilita])
    FROM (
        SELECT 
            Key(T.Promocion_En_Grupo1).IDPromocionEnGrupo AS [Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo], 
            Key(T.Promocion_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo_Deshabilita], 
            True AS _from0
        FROM MileLioEntities.Promocion_En_Grupo_Promocion_Deshabilita AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Promociones_Grupo_Sucursal link row from the IDPromocionesGrupo key of the
        /// Promociones_Grupo end and the IDSucursal key.
        /// </summary>
        private KeyValuePair<string, string> GetView259()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promociones_Grupo_Sucursal", @"
    SELECT VALUE -- Constructing Promociones_Grupo_Sucursal
        [MileLioModel.Store.Promociones_Grupo_Sucursal](T1.[Promociones_Grupo_Sucursal.ID_Promociones_Grupo], T1.[Promociones_Grupo_Sucursal.ID_Sucursal])
    FROM (
        SELECT 
            Key(T.Promociones_Grupo).IDPromocionesGrupo AS [Promociones_Grupo_Sucursal.ID_Promociones_Grupo], 
            Key(T.Sucursal).IDSucursal AS [Promociones_Grupo_Sucursal.ID_Sucursal], 
            True AS _from0
        FROM MileLioEntities.Promociones_Grupo_Sucursal AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Consulta_SQL_Permiso link row from the IDConsultaSQL key of the ConsultaSQL
        /// end and the IDRol key, stored in the column named ID_ROL.
        /// </summary>
        private KeyValuePair<string, string> GetView260()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Consulta_SQL_Permiso", @"
    SELECT VALUE -- Constructing Consulta_SQL_Permiso
        [MileLioModel.Store.Consulta_SQL_Permiso](T1.[Consulta_SQL_Permiso.ID_Consulta_SQL], T1.[Consulta_SQL_Permiso.ID_ROL])
    FROM (
        SELECT 
            Key(T.ConsultaSQL).IDConsultaSQL AS [Consulta_SQL_Permiso.ID_Consulta_SQL], 
            Key(T.Rol).IDRol AS [Consulta_SQL_Permiso.ID_ROL], 
            True AS _from0
        FROM MileLioEntities.Consulta_SQL_Permiso AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds each Tipo_Documento_Permiso link row from the IDTipoDocumento key of the
        /// TipoDocumento end and the IDRol key in column ID_ROL.
        /// </summary>
        private KeyValuePair<string, string> GetView261()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento_Permiso", @"
    SELECT VALUE -- Constructing Tipo_Documento_Permiso
        [MileLioModel.Store.Tipo_Documento_Permiso](T1.[Tipo_Documento_Permiso.ID_Tipo_Documento], T1.[Tipo_Documento_Permiso.ID_ROL])
    FROM (
        SELECT 
            Key(T.TipoDocumento).IDTipoDocumento AS [Tipo_Documento_Permiso.ID_Tipo_Documento], 
            Key(T.Rol).IDRol AS [Tipo_Documento_Permiso.ID_ROL], 
            True AS _from0
        FROM MileLioEntities.Tipo_Documento_Permiso AS T
    ) AS T1");
        }
        /// <summary>
        /// From here the views run the other way, building conceptual entities from store tables;
        /// the key is the entity set name in MileLioEntities rather than a store extent.
        /// </summary>
        private KeyValuePair<string, string> GetView262()
        {
            // Each store column of Adelanto_Sueldo is read once and aliased with an
            // AdelantoSueldo_ prefix, and the 18 aliases feed the MileLioModel.AdelantoSueldo
            // constructor by position; adding a property to the entity needs a matching alias in
            // the inner query and an argument at the same position in the constructor.
            return new KeyValuePair<string, string>("MileLioEntities.AdelantoSueldoSet", @"
    SELECT VALUE -- Constructing AdelantoSueldoSet
        [MileLioModel.AdelantoSueldo](T1.AdelantoSueldo_IDAdelantoSueldo, T1.AdelantoSueldo_Descripcion, T1.AdelantoSueldo_Fecha, T1.AdelantoSueldo_Monto, T1.AdelantoSueldo_Pago, T1.AdelantoSueldo_IDUsuario, T1.AdelantoSueldo_IDSucursalEmision, T1.AdelantoSueldo_UsrCreacion, T1.AdelantoSueldo_FechaCreacion, T1.AdelantoSueldo_UsrModificacion, T1.AdelantoSueldo_FechaModificacion, T1.AdelantoSueldo_Dato1, T1.AdelantoSueldo_Dato2, T1.AdelantoSueldo_Dato3, T1.AdelantoSueldo_Dato4, T1.AdelantoSueldo_Dato5, T1.AdelantoSueldo_Dato6, T1.AdelantoSueldo_RowVersion)
    FROM (
        SELECT 
            T.ID_Adelanto_Sueldo AS AdelantoSueldo_IDAdelantoSueldo, 
            T.Descripcion AS AdelantoSueldo_Descripcion, 
            T.Fecha AS AdelantoSueldo_Fecha, 
            T.Monto AS AdelantoSueldo_Monto, 
            T.Pago AS AdelantoSueldo_Pago, 
            T.ID_Usuario AS AdelantoSueldo_IDUsuario, 
            T.ID_Sucursal_Emision AS AdelantoSueldo_IDSucursalEmision, 
            T.Usr_Creacion AS AdelantoSueldo_UsrCreacion, 
            T.Fecha_Creacion AS AdelantoSueldo_FechaCreacion, 
            T.Usr_Modificacion AS AdelantoSueldo_UsrModificacion, 
            T.Fecha_Modificacion AS AdelantoSueldo_FechaModificacion, 
            T.Dato1 AS AdelantoSueldo_Dato1, 
            T.Dato2 AS AdelantoSueldo_Dato2, 
            T.Dato3 AS AdelantoSueldo_Dato3, 
            T.Dato4 AS AdelantoSueldo_Dato4, 
            T.Dato5 AS AdelantoSueldo_Dato5, 
            T.Dato6 AS AdelantoSueldo_Dato6, 
            T.Row_Version AS AdelantoSueldo_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Adelanto_Sueldo AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds AreaSet entities from the store Area table with a plain one-to-one column rename;
        /// unlike the AdelantoSueldo view, this one also carries the Borrado column, as the 15th
        /// and last constructor argument.
        /// </summary>
        private KeyValuePair<string, string> GetView263()
        {
            // Underscored store names such as Usr_Creacion become prefixed aliases such as
            // Area_UsrCreacion, which the outer constructor reads in the Area type's property
            // order.
            return new KeyValuePair<string, string>("MileLioEntities.AreaSet", @"
    SELECT VALUE -- Constructing AreaSet
        [MileLioModel.Area](T1.Area_IDArea, T1.Area_Nombre, T1.Area_Codigo, T1.Area_UsrCreacion, T1.Area_FechaCreacion, T1.Area_UsrModificacion, T1.Area_FechaModificacion, T1.Area_Dato1, T1.Area_Dato2, T1.Area_Dato3, T1.Area_Dato4, T1.Area_Dato5, T1.Area_Dato6, T1.Area_RowVersion, T1.Area_Borrado)
    FROM (
        SELECT 
            T.ID_Area AS Area_IDArea, 
            T.Nombre AS Area_Nombre, 
            T.Codigo AS Area_Codigo, 
            T.Usr_Creacion AS Area_UsrCreacion, 
            T.Fecha_Creacion AS Area_FechaCreacion, 
            T.Usr_Modificacion AS Area_UsrModificacion, 
            T.Fecha_Modificacion AS Area_FechaModificacion, 
            T.Dato1 AS Area_Dato1, 
            T.Dato2 AS Area_Dato2, 
            T.Dato3 AS Area_Dato3, 
            T.Dato4 AS Area_Dato4, 
            T.Dato5 AS Area_Dato5, 
            T.Dato6 AS Area_Dato6, 
            T.Row_Version AS Area_RowVersion, 
            T.Borrado AS Area_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Area AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds ArqueoCajaSet entities from the store Arqueo_Caja table, passing 29 renamed
        /// columns to the MileLioModel.ArqueoCaja constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView264()
        {
            // The number passed to the builder is only its starting capacity; if the query text
            // grows past it, the builder enlarges itself, so the result does not depend on this
            // value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2715);
            // The Comentarios_Auditoría column and its alias contain an accented letter and are
            // bracketed in both the inner query and the constructor call, so the parser reads each
            // as a single identifier; renames such as Tipo_Arqueo to ArqueoCaja_tTipoArqueo and
            // ID_USR_RESPONSABLE to ArqueoCaja_IDUsuarioResponsable must match the entity's
            // property order.
            builder.Append(@"
    SELECT VALUE -- Constructing ArqueoCajaSet
        [MileLioModel.ArqueoCaja](T1.ArqueoCaja_IDArqueoCaja, T1.ArqueoCaja_Fecha, T1.ArqueoCaja_MontoDiferencia, T1.ArqueoCaja_tTipoArqueo, T1.ArqueoCaja_IDCaja, T1.ArqueoCaja_Comentarios, T1.ArqueoCaja_IDUsuarioResponsable, T1.ArqueoCaja_UsrCreacion, T1.ArqueoCaja_FechaCreacion, T1.ArqueoCaja_UsrModificacion, T1.ArqueoCaja_FechaModificacion, T1.ArqueoCaja_Dato1, T1.ArqueoCaja_Dato2, T1.ArqueoCaja_Dato3, T1.ArqueoCaja_Dato4, T1.ArqueoCaja_Dato5, T1.ArqueoCaja_Dato6, T1.ArqueoCaja_RowVersion, T1.ArqueoCaja_FechaPasajeContabilidad, T1.ArqueoCaja_IDAperturaCaja, T1.ArqueoCaja_FechaEntrega, T1.ArqueoCaja_ComentariosEntrega, T1.ArqueoCaja_tEstadoAuditoria, T1.[ArqueoCaja_ComentariosAuditoría], T1.ArqueoCaja_IDUsuarioAuditoria, T1.ArqueoCaja_TotalVentasML, T1.ArqueoCaja_ActiveForReplication, T1.ArqueoCaja_SerieInterna, T1.ArqueoCaja_NumeroInterno)
    FROM (
        SELECT 
            T.ID_Arqueo_Caja AS ArqueoCaja_IDArqueoCaja, 
            T.Fecha AS ArqueoCaja_Fecha, 
            T.Monto_Diferencia AS ArqueoCaja_MontoDiferencia, 
            T.Tipo_Arqueo AS ArqueoCaja_tTipoArqueo, 
            T.ID_Caja AS ArqueoCaja_IDCaja, 
            T.Comentarios AS ArqueoCaja_Comentarios, 
            T.ID_USR_RESPONSABLE AS ArqueoCaja_IDUsuarioResponsable, 
            T.Usr_Creacion AS ArqueoCaja_UsrCreacion, 
            T.Fecha_Creacion AS ArqueoCaja_FechaCreacion, 
            T.Usr_Modificacion AS ArqueoCaja_UsrModificacion, 
            T.Fecha_Modificacion AS ArqueoCaja_FechaModificacion, 
            T.Dato1 AS ArqueoCaja_Dato1, 
            T.Dato2 AS ArqueoCaja_Dato2, 
            T.Dato3 AS ArqueoCaja_Dato3, 
            T.Dato4 AS ArqueoCaja_Dato4, 
            T.Dato5 AS ArqueoCaja_Dato5, 
            T.Dato6 AS ArqueoCaja_Dato6, 
            T.Row_Version AS ArqueoCaja_RowVersion, 
            T.Fecha_Pasaje_Cont AS ArqueoCaja_FechaPasajeContabilidad, 
            T.ID_Apertura_Caja AS ArqueoCaja_IDAperturaCaja, 
            T.Fecha_Entrega AS ArqueoCaja_FechaEntrega, 
            T.Comentarios_Entrega AS ArqueoCaja_ComentariosEntrega, 
            T.Estado_Auditoria AS ArqueoCaja_tEstadoAuditoria, 
            T.[Comentarios_Auditoría] AS [ArqueoCaja_ComentariosAuditoría], 
            T.ID_Usuario_Auditoria AS ArqueoCaja_IDUsuarioAuditoria, 
            T.Total_Ventas_ML AS ArqueoCaja_TotalVentasML, 
            T.ACTIVE_FOR_REPLICATION AS ArqueoCaja_ActiveForReplication, 
            T.Serie_Interna AS ArqueoCaja_SerieInterna, 
            T.Numero_Interno AS ArqueoCaja_NumeroInterno, 
            True AS _from0
        FROM MileLioModelStoreContainer.Arqueo_Caja AS T
    ) AS T1");
            // The entity set name is paired with the finished text only after the single Append,
            // so the returned view string holds the whole query.
            return new KeyValuePair<string, string>("MileLioEntities.ArqueoCajaSet", builder.ToString());
        }
    }
}
