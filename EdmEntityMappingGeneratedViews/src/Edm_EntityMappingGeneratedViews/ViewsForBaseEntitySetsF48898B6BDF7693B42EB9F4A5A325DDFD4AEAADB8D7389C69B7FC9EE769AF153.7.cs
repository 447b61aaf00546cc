/*
 * Supplies precomputed Entity SQL view definitions for link sets of the MileLio model, with one
 * private method per conceptual association set. Each method returns a pair. The key names the
 * conceptual set in MileLioEntities, and the value is a query over the matching two-column table
 * in MileLioModelStoreContainer. Every query has the same nested shape: the innermost select
 * renames the two key columns, the next two selects turn each key into an entity reference with
 * CreateRef, and the outer SELECT VALUE builds the association from the two references. The
 * methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    using System.Data.Objects;
    
    /// <summary>
    /// Class representing the Views for a conceptual EntitySetBase
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsF48898B6BDF7693B42EB9F4A5A325DDFD4AEAADB8D7389C69B7FC9EE769AF153 : EntityViewContainer
    {
        /// <summary>
        /// Maps the store table Encuesta_Suc_Dest to the association set of the same name, pairing
        /// an Encuesta end with a Sucursal end. The method is private, so only members of this
        /// partial class can reach it.
        /// </summary>
        private KeyValuePair<string, string> GetView484()
        {
            // The key string must equal the conceptual set name. The query reads the table with no
            // WHERE or join, so each stored row yields exactly one association value and an empty
            // table yields none. For example, a row with ID_Encuesta 5 and ID_Sucursal 2 produces
            // an Encuesta_Suc_Dest whose ends reference key 5 in EncuestaSet and key 2 in
            // SucursalSet.
            return new KeyValuePair<string, string> ("MileLioEntities.Encuesta_Suc_Dest", @"
    SELECT VALUE -- Constructing Encuesta_Suc_Dest
        [MileLioModel.Encuesta_Suc_Dest](T3.[Encuesta_Suc_Dest.Encuesta], T3.[Encuesta_Suc_Dest.Sucursal])
    FROM (
        SELECT -- Constructing Encuesta
            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Suc_Dest.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Suc_Dest.Encuesta], 
            T2.[Encuesta_Suc_Dest.Sucursal]
        FROM (
            SELECT -- Constructing Sucursal
                T1.[Encuesta_Suc_Dest.Encuesta.IDEncuesta], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Encuesta_Suc_Dest.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Encuesta_Suc_Dest.Sucursal]
            FROM (
                SELECT 
                    T.ID_Encuesta AS [Encuesta_Suc_Dest.Encuesta.IDEncuesta], 
                    T.ID_Sucursal AS [Encuesta_Suc_Dest.Sucursal.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Encuesta_Suc_Dest AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Follows the same pattern for Encuesta_Usr_Dest, linking an Encuesta to a Usuario instead
        /// of a Sucursal; only the innermost select touches the store table.
        /// </summary>
        private KeyValuePair<string, string> GetView485()
        {
            // CreateRef builds each reference from the key value alone, without joining
            // EncuestaSet or UsuarioSet, so the view neither checks that the referenced rows exist
            // nor reads their columns. The constant column _from0 is produced in the innermost
            // select but never read by the outer levels.
            return new KeyValuePair<string, string> ("MileLioEntities.Encuesta_Usr_Dest", @"
    SELECT VALUE -- Constructing Encuesta_Usr_Dest
        [MileLioModel.Encuesta_Usr_Dest](T3.[Encuesta_Usr_Dest.Encuesta], T3.[Encuesta_Usr_Dest.Usuario])
    FROM (
        SELECT -- Constructing Encuesta
            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Usr_Dest.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Usr_Dest.Encuesta], 
            T2.[Encuesta_Usr_Dest.Usuario]
        FROM (
            SELECT -- Constructing Usuario
                T1.[Encuesta_Usr_Dest.Encuesta.IDEncuesta], 
                CreateRef(MileLioEntities.UsuarioSet, row(T1.[Encuesta_Usr_Dest.Usuario.IDUsuario]), [MileLioModel.Usuario]) AS [Encuesta_Usr_Dest.Usuario]
            FROM (
                SELECT 
                    T.ID_Encuesta AS [Encuesta_Usr_Dest.Encuesta.IDEncuesta], 
                    T.ID_Usuario AS [Encuesta_Usr_Dest.Usuario.IDUsuario], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Encuesta_Usr_Dest AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Estructura_Gestion_Valor, whose ends are an EstructuraUnidadGestion and a
        /// ValorCategoria, from the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView486()
        {
            // Dotted aliases such as Estructura_Gestion_Valor.Valor_Categoria.IDValorCategoria are
            // plain bracketed column names in the query text. Each outer level refers to them
            // verbatim, so renaming one alias means changing every level that reads it. The
            // row(...) wrapper holds one value, which fits a target entity key of one property.
            return new KeyValuePair<string, string> ("MileLioEntities.Estructura_Gestion_Valor", @"
    SELECT VALUE -- Constructing Estructura_Gestion_Valor
        [MileLioModel.Estructura_Gestion_Valor](T3.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion], T3.[Estructura_Gestion_Valor.Valor_Categoria])
    FROM (
        SELECT -- Constructing Estructura_Unidad_Gestion
            CreateRef(MileLioEntities.EstructuraUnidadGestionSet, row(T2.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion]), [MileLioModel.EstructuraUnidadGestion]) AS [Estructura_Gestion_Valor.Estructura_Unidad_Gestion], 
            T2.[Estructura_Gestion_Valor.Valor_Categoria]
        FROM (
            SELECT -- Constructing Valor_Categoria
                T1.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion], 
                CreateRef(MileLioEntities.ValorCategoriaSet, row(T1.[Estructura_Gestion_Valor.Valor_Categoria.IDValorCategoria]), [MileLioModel.ValorCategoria]) AS [Estructura_Gestion_Valor.Valor_Categoria]
            FROM (
                SELECT 
                    T.ID_Estructura_Unidad_Gestion AS [Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion], 
                    T.ID_Valor_Categoria AS [Estructura_Gestion_Valor.Valor_Categoria.IDValorCategoria], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Estructura_Gestion_Valor AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Factura_Linea_UF, linking a FacturaLinea to an UnidadFisica through the
        /// ID_Factura_Linea and ID_Unidad_Fisica columns.
        /// </summary>
        private KeyValuePair<string, string> GetView487()
        {
            // The outer constructor's arguments follow the association's end order, here
            // Factura_Linea then Unidad_Fisica; swapping them would bind each reference to the
            // wrong end. The value is a verbatim string, so its line breaks, indentation and
            // embedded -- comments are all part of the query text.
            return new KeyValuePair<string, string> ("MileLioEntities.Factura_Linea_UF", @"
    SELECT VALUE -- Constructing Factura_Linea_UF
        [MileLioModel.Factura_Linea_UF](T3.[Factura_Linea_UF.Factura_Linea], T3.[Factura_Linea_UF.Unidad_Fisica])
    FROM (
        SELECT -- Constructing Factura_Linea
            CreateRef(MileLioEntities.FacturaLineaSet, row(T2.[Factura_Linea_UF.Factura_Linea.IDFacturaLinea]), [MileLioModel.FacturaLinea]) AS [Factura_Linea_UF.Factura_Linea], 
            T2.[Factura_Linea_UF.Unidad_Fisica]
        FROM (
            SELECT -- Constructing Unidad_Fisica
                T1.[Factura_Linea_UF.Factura_Linea.IDFacturaLinea], 
                CreateRef(MileLioEntities.UnidadFisicaSet, row(T1.[Factura_Linea_UF.Unidad_Fisica.IDUnidadFisica]), [MileLioModel.UnidadFisica]) AS [Factura_Linea_UF.Unidad_Fisica]
            FROM (
                SELECT 
                    T.ID_Factura_Linea AS [Factura_Linea_UF.Factura_Linea.IDFacturaLinea], 
                    T.ID_Unidad_Fisica AS [Factura_Linea_UF.Unidad_Fisica.IDUnidadFisica], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Factura_Linea_UF AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Grupo_Sucursales_Sucursal, pairing a GrupoSucursales with a Sucursal.
        /// </summary>
        private KeyValuePair<string, string> GetView488()
        {
            // The second end's reference is built first, in the middle select, and passed through
            // unchanged while the outer select adds the first end's reference. Until then, the
            // first key column rides along as a plain value. Tracing a row with
            // ID_Grupo_Sucursales 4 and ID_Sucursal 9: T1 holds 4 and 9, T2 holds 4 and a
            // reference to SucursalSet key 9, and T3 holds references to keys 4 and 9.
            return new KeyValuePair<string, string> ("MileLioEntities.Grupo_Sucursales_Sucursal", @"
    SELECT VALUE -- Constructing Grupo_Sucursales_Sucursal
        [MileLioModel.Grupo_Sucursales_Sucursal](T3.[Grupo_Sucursales_Sucursal.Grupo_Sucursales], T3.[Grupo_Sucursales_Sucursal.Sucursal])
    FROM (
        SELECT -- Constructing Grupo_Sucursales
            CreateRef(MileLioEntities.GrupoSucursalesSet, row(T2.[Grupo_Sucursales_Sucursal.Grupo_Sucursales.IDGrupoSucursales]), [MileLioModel.GrupoSucursales]) AS [Grupo_Sucursales_Sucursal.Grupo_Sucursales], 
            T2.[Grupo_Sucursales_Sucursal.Sucursal]
        FROM (
            SELECT -- Constructing Sucursal
                T1.[Grupo_Sucursales_Sucursal.Grupo_Sucursales.IDGrupoSucursales], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Grupo_Sucursales_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Grupo_Sucursales_Sucursal.Sucursal]
            FROM (
                SELECT 
                    T.ID_Grupo_Sucursales AS [Grupo_Sucursales_Sucursal.Grupo_Sucursales.IDGrupoSucursales], 
                    T.ID_Sucursal AS [Grupo_Sucursales_Sucursal.Sucursal.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Grupo_Sucursales_Sucursal AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Lista_Precio_Empresa, whose conceptual ends are Empresa and Lista_Precio, taken
        /// from ID_Empresa and ID_Lista_Precio.
        /// </summary>
        private KeyValuePair<string, string> GetView489()
        {
            // The container names MileLioModelStoreContainer and MileLioEntities appear only
            // inside query text, so the C# compiler does not check them; they must match the
            // loaded metadata for the view to resolve.
            return new KeyValuePair<string, string> ("MileLioEntities.Lista_Precio_Empresa", @"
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
        /// Maps Mailing_Destinatarios, linking a Cliente to a Mailing.
        /// </summary>
        private KeyValuePair<string, string> GetView490()
        {
            // Duplicate pairs in the table are not collapsed, because the query has no DISTINCT.
            // Each stored row produces its own Mailing_Destinatarios value, holding one reference
            // into ClienteSet and one into MailingSet.
            return new KeyValuePair<string, string> ("MileLioEntities.Mailing_Destinatarios", @"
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
        /// Maps Mailing_Productos, linking a Mailing to a Producto; MailingSet is a reference
        /// target here as well as in Mailing_Destinatarios.
        /// </summary>
        private KeyValuePair<string, string> GetView491()
        {
            // No step filters or replaces a null ID_Mailing or ID_Producto, so whatever the
            // columns hold is passed straight into CreateRef.
            return new KeyValuePair<string, string> ("MileLioEntities.Mailing_Productos", @"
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
        /// Maps Orden_Entrega_Parcial_UF, linking an OrdenEntregaParcialSKU to an UnidadFisica;
        /// UnidadFisicaSet is also referenced by Factura_Linea_UF.
        /// </summary>
        private KeyValuePair<string, string> GetView492()
        {
            // As an example, a row with ID_Orden_Entrega_Parcial_SKU 12 and ID_Unidad_Fisica 30
            // becomes one association. Its Orden_Entrega_Parcial_SKU end points at key 12 in
            // OrdenEntregaParcialSKUSet, and its Unidad_Fisica end points at key 30 in
            // UnidadFisicaSet.
            return new KeyValuePair<string, string> ("MileLioEntities.Orden_Entrega_Parcial_UF", @"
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
        /// Maps Plan_Pagos_Sucursal, linking a PlanPagos to a Sucursal.
        /// </summary>
        private KeyValuePair<string, string> GetView493()
        {
            // Each entity type named in a CreateRef, such as [MileLioModel.PlanPagos], must be the
            // element type of the set named beside it, which is PlanPagosSet here.
            return new KeyValuePair<string, string> ("MileLioEntities.Plan_Pagos_Sucursal", @"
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
        /// Maps Producto_Empresa_Propiedades, linking a ProductoEmpresa to a PropiedadProducto.
        /// </summary>
        private KeyValuePair<string, string> GetView494()
        {
            // The only columns read from the store are ID_Producto_Empresa and
            // ID_Propiedad_Producto. Any other column the table may have is ignored, so adding one
            // there does not change this view.
            return new KeyValuePair<string, string> ("MileLioEntities.Producto_Empresa_Propiedades", @"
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
        /// Maps Producto_Valores_Asignados, linking a Producto to a ValorCategoria;
        /// ValorCategoriaSet is also a reference target in Estructura_Gestion_Valor and
        /// SKU_Valores_Asignados.
        /// </summary>
        private KeyValuePair<string, string> GetView495()
        {
            // Only the key pair is read, so the view describes the link itself; no other property
            // of the Producto or the ValorCategoria is read here.
            return new KeyValuePair<string, string> ("MileLioEntities.Producto_Valores_Asignados", @"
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
        /// Maps Rol_Funcion, whose ends appear in the constructor as Funcion then Rol, matching the
        /// column order ID_Funcion, ID_Rol.
        /// </summary>
        private KeyValuePair<string, string> GetView496()
        {
            // For example, a row with ID_Funcion 7 and ID_Rol 3 yields a Rol_Funcion whose Funcion
            // end references FuncionSet key 7 and whose Rol end references RolSet key 3.
            return new KeyValuePair<string, string> ("MileLioEntities.Rol_Funcion", @"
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
        /// Maps SKU_Empresa_Propiedades, linking a PropiedadProducto to a SKUEmpresa; the
        /// PropiedadProducto end comes first in the constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView497()
        {
            // The set passed to CreateRef is SKUEmpresaSet, while the association end is
            // SKU_Empresa. These are separate identifiers, and each must match its own metadata.
            return new KeyValuePair<string, string> ("MileLioEntities.SKU_Empresa_Propiedades", @"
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
        /// Maps SKU_Imagen, linking an Imagen to a SKU.
        /// </summary>
        private KeyValuePair<string, string> GetView498()
        {
            // The innermost subquery T1 is the only one whose FROM names a store table. T2 and T3
            // each consume just the subquery below them, so the whole view reads SKU_Imagen once.
            return new KeyValuePair<string, string> ("MileLioEntities.SKU_Imagen", @"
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
        /// Maps SKU_Valores_Asignados, linking a ValorCategoria to a SKU; SKUSet is a reference
        /// target here and in SKU_Imagen.
        /// </summary>
        private KeyValuePair<string, string> GetView499()
        {
            // The constructor order is Valor_Categoria then SKU, matching the column order
            // ID_Valor_Categoria, ID_SKU. A row with 8 and 15 gives references to
            // ValorCategoriaSet key 8 and SKUSet key 15.
            return new KeyValuePair<string, string> ("MileLioEntities.SKU_Valores_Asignados", @"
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
        /// Maps Talleria_Producto_Talle, linking a TalleriaProducto to a Talle.
        /// </summary>
        private KeyValuePair<string, string> GetView500()
        {
            // The TalleriaProducto key comes from a column named ID_Talleria, carried under an
            // alias ending in IDTalleria. CreateRef into TalleriaProductoSet uses that value as
            // its single key.
            return new KeyValuePair<string, string> ("MileLioEntities.Talleria_Producto_Talle", @"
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
        /// Maps Tipo_Medio_Pago_Sucursal, linking a Sucursal to a TipoMedioPago; SucursalSet is a
        /// reference target in four of the views here.
        /// </summary>
        private KeyValuePair<string, string> GetView501()
        {
            // A row with ID_Sucursal 1 and ID_Tipo_Medio_Pago 6 produces one
            // Tipo_Medio_Pago_Sucursal. Its Sucursal end references SucursalSet key 1, and its
            // Tipo_Medio_Pago end references TipoMedioPagoSet key 6; an empty table gives an empty
            // set.
            return new KeyValuePair<string, string> ("MileLioEntities.Tipo_Medio_Pago_Sucursal", @"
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

    }
}
