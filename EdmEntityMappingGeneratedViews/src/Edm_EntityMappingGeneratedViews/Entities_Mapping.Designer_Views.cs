/*
 * Supplies Entity Framework pre-generated mapping views. Each private method returns a pair whose
 * key is an entity-set name in the MileLioEntities container and whose value is Entity SQL text
 * that builds that set's entities from one MileLioModelStoreContainer table. Every query has the
 * same two layers. An inner SELECT renames store columns to Type_Property aliases, and an outer
 * SELECT VALUE passes those aliases by position into the conceptual type's constructor. The
 * UsuarioSet and VendedorMayoristaSet views also use the row's ID_Cliente to attach a relationship
 * to an Empleado in ClienteSet. The methods share no state and can be called in any order; some
 * assemble the text through a presized StringBuilder and the rest return the verbatim literal
 * directly, which yields a string of the same form.
 */
using System;
using System.Collections.Generic;
using System.Data.Mapping;
using System.Linq;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsF48898B6BDF7693B42EB9F4A5A325DDFD4AEAADB8D7389C69B7FC9EE769AF153 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view corresponding to the extent named "MileLioEntities.UnidadGestionSet"
        /// </summary>
        /// <returns>The view for the requested extent</returns>
        private KeyValuePair<string, string> GetView416()
        {
            // The capacity only presizes the buffer for the single Append below. If the query text
            // grows past 2701 characters the builder expands on its own, so this number affects
            // allocation but never the returned view, and it need not be updated when the query
            // changes.
            StringBuilder builder = new StringBuilder(2701);
            // The verbatim literal keeps its leading newline and indentation as part of the view
            // text, and Entity SQL treats them as whitespace; the "-- Constructing" text is an
            // Entity SQL line comment, not data. Constructor arguments are positional, so the T1
            // aliases must stay in the order of UnidadGestion's properties, while the inner SELECT
            // may list columns in any order. For example, a Unidad_Gestion row with
            // ID_Unidad_Gestion 5 and Nivel 2 yields an entity whose first two constructor
            // arguments are 5 and 2.
            builder.Append(@"
    SELECT VALUE -- Constructing UnidadGestionSet
        [MileLioModel.UnidadGestion](T1.UnidadGestion_IDUnidadGestion, T1.UnidadGestion_Nivel, T1.UnidadGestion_Nombre, T1.UnidadGestion_Codigo, T1.UnidadGestion_Descripcion, T1.UnidadGestion_UsaTalles, T1.UnidadGestion_EsAbstracta, T1.UnidadGestion_LargoMaxCodProd, T1.UnidadGestion_LargoMaxTalle, T1.UnidadGestion_LargoMaxCalidad, T1.UnidadGestion_LargoMaxCodTemporada, T1.UnidadGestion_IDUnidadGestionPadre, T1.UnidadGestion_IDUnidadMedidaDefault, T1.UnidadGestion_IDTipoProductoDefault, T1.UnidadGestion_UsrCreacion, T1.UnidadGestion_FechaCreacion, T1.UnidadGestion_UsrModificacion, T1.UnidadGestion_FechaModificacion, T1.UnidadGestion_Dato1, T1.UnidadGestion_Dato2, T1.UnidadGestion_Dato3, T1.UnidadGestion_Dato4, T1.UnidadGestion_Dato5, T1.UnidadGestion_Dato6, T1.UnidadGestion_RowVersion, T1.UnidadGestion_CodigoProducoAutomatico, T1.UnidadGestion_IDImpuestoDefault)
    FROM (
        SELECT 
            T.ID_Unidad_Gestion AS UnidadGestion_IDUnidadGestion, 
            T.Nivel AS UnidadGestion_Nivel, 
            T.Nombre AS UnidadGestion_Nombre, 
            T.Codigo AS UnidadGestion_Codigo, 
            T.Descripcion AS UnidadGestion_Descripcion, 
            T.Usa_Talles AS UnidadGestion_UsaTalles, 
            T.Es_Abstracta AS UnidadGestion_EsAbstracta, 
            T.Largo_Max_Cod_Prod AS UnidadGestion_LargoMaxCodProd, 
            T.Largo_Max_Talle AS UnidadGestion_LargoMaxTalle, 
            T.Largo_Max_Calidad AS UnidadGestion_LargoMaxCalidad, 
            T.Largo_Max_Cod_Temporada AS UnidadGestion_LargoMaxCodTemporada, 
            T.ID_Unidad_Gestion_Padre AS UnidadGestion_IDUnidadGestionPadre, 
            T.ID_Unidad_Medida_Default AS UnidadGestion_IDUnidadMedidaDefault, 
            T.ID_Tipo_Producto_Default AS UnidadGestion_IDTipoProductoDefault, 
            T.Usr_Creacion AS UnidadGestion_UsrCreacion, 
            T.Fecha_Creacion AS UnidadGestion_FechaCreacion, 
            T.Usr_Modificacion AS UnidadGestion_UsrModificacion, 
            T.Fecha_Modificacion AS UnidadGestion_FechaModificacion, 
            T.Dato1 AS UnidadGestion_Dato1, 
            T.Dato2 AS UnidadGestion_Dato2, 
            T.Dato3 AS UnidadGestion_Dato3, 
            T.Dato4 AS UnidadGestion_Dato4, 
            T.Dato5 AS UnidadGestion_Dato5, 
            T.Dato6 AS UnidadGestion_Dato6, 
            T.Row_Version AS UnidadGestion_RowVersion, 
            T.Cod_Prod_Automatico AS UnidadGestion_CodigoProducoAutomatico, 
            T.ID_Impuesto_Default AS UnidadGestion_IDImpuestoDefault, 
            True AS _from0
        FROM MileLioModelStoreContainer.Unidad_Gestion AS T
    ) AS T1");

            // The key must equal the extent name exactly, including the MileLioEntities container
            // prefix, because it is the only thing tying this text to its entity set. ToString
            // turns the builder into the view text that goes with that key.
            return new KeyValuePair<string, string>("MileLioEntities.UnidadGestionSet", builder.ToString());
        }

        /// <summary>
        /// Gets the view corresponding to the extent named "MileLioEntities.UsuarioSet"
        /// </summary>
        /// <returns>The view for the requested extent</returns>
        private KeyValuePair<string, string> GetView417()
        {
            // Besides the scalar properties, WITH RELATIONSHIP attaches the Usuario_Empledado_FK
            // association. CREATEREF builds a reference into ClienteSet from a one-field ROW
            // holding the row's ID_Cliente, typed as Empleado, with Usuario and Empleado as the
            // two roles. For example, a Usuario row with ID_Cliente 12 gets a reference to the
            // ClienteSet entity keyed 12. ID_Cliente is selected only to feed this reference and
            // is not a constructor argument. Its alias is bracketed because the dots in it would
            // otherwise be read as member access.
            return new KeyValuePair<string, string>("MileLioEntities.UsuarioSet", @"
    SELECT VALUE -- Constructing UsuarioSet
        [MileLioModel.Usuario](T1.Usuario_IDUsuario, T1.Usuario_NombreUsuario, T1.Usuario_Password, T1.Usuario_IDFoto, T1.Usuario_TopeDescuentoLineaFactura, T1.Usuario_TopeDescuentoTotalFactura, T1.Usuario_UsrCreacion, T1.Usuario_FechaCreacion, T1.Usuario_UsrModificacion, T1.Usuario_FechaModificacion, T1.Usuario_Dato1, T1.Usuario_Dato2, T1.Usuario_Dato3, T1.Usuario_Dato4, T1.Usuario_Dato5, T1.Usuario_Dato6, T1.Usuario_RowVersion, T1.Usuario_Borrado, T1.Usuario_CodigoBarras) WITH 
        RELATIONSHIP(CREATEREF(MileLioEntities.ClienteSet, ROW(T1.[Usuario_Empledado_FK.Empleado.IDCliente]),[MileLioModel.Empleado]),[MileLioModel.Usuario_Empledado_FK],Usuario,Empleado) 
    FROM (
        SELECT 
            T.ID_Usuario AS Usuario_IDUsuario, 
            T.Nombre_Usuario AS Usuario_NombreUsuario, 
            T.Password AS Usuario_Password, 
            T.ID_Foto AS Usuario_IDFoto, 
            T.Tope_Descuento_Linea_Factura AS Usuario_TopeDescuentoLineaFactura, 
            T.Tope_Descuento_Total_Factura AS Usuario_TopeDescuentoTotalFactura, 
            T.Usr_Creacion AS Usuario_UsrCreacion, 
            T.Fecha_Creacion AS Usuario_FechaCreacion, 
            T.Usr_Modificacion AS Usuario_UsrModificacion, 
            T.Fecha_Modificacion AS Usuario_FechaModificacion, 
            T.Dato1 AS Usuario_Dato1, 
            T.Dato2 AS Usuario_Dato2, 
            T.Dato3 AS Usuario_Dato3, 
            T.Dato4 AS Usuario_Dato4, 
            T.Dato5 AS Usuario_Dato5, 
            T.Dato6 AS Usuario_Dato6, 
            T.Row_Version AS Usuario_RowVersion, 
            T.Borrado AS Usuario_Borrado, 
            T.Codigo_Barras AS Usuario_CodigoBarras, 
            True AS _from0, 
            T.ID_Cliente AS [Usuario_Empledado_FK.Empleado.IDCliente]
        FROM MileLioModelStoreContainer.Usuario AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view corresponding to the extent named "MileLioEntities.UsuarioMinutiaeSet"
        /// </summary>
        /// <returns>The view for the requested extent</returns>
        private KeyValuePair<string, string> GetView418()
        {
            // This view has no relationship clause, so ID_Usuario arrives only as the scalar
            // IDUsuario property, and no reference to a Usuario is built. Because constructor
            // arguments are positional, the IDUsuarioMinutiae argument sits last in the outer list
            // to match where that property stands in the conceptual type. Its place in the inner
            // SELECT does not matter.
            return new KeyValuePair<string, string>("MileLioEntities.UsuarioMinutiaeSet", @"
    SELECT VALUE -- Constructing UsuarioMinutiaeSet
        [MileLioModel.UsuarioMinutiae](T1.UsuarioMinutiae_IDUsuario, T1.UsuarioMinutiae_Valor, T1.UsuarioMinutiae_Version, T1.UsuarioMinutiae_UsrCreacion, T1.UsuarioMinutiae_FechaCreacion, T1.UsuarioMinutiae_UsrModificacion, T1.UsuarioMinutiae_FechaModificacion, T1.UsuarioMinutiae_RowVersion, T1.UsuarioMinutiae_NroDedo, T1.UsuarioMinutiae_IDUsuarioMinutiae)
    FROM (
        SELECT 
            T.ID_Usuario AS UsuarioMinutiae_IDUsuario, 
            T.Valor AS UsuarioMinutiae_Valor, 
            T.Version AS UsuarioMinutiae_Version, 
            T.Usr_Creacion AS UsuarioMinutiae_UsrCreacion, 
            T.Fecha_Creacion AS UsuarioMinutiae_FechaCreacion, 
            T.Usr_Modificacion AS UsuarioMinutiae_UsrModificacion, 
            T.Fecha_Modificacion AS UsuarioMinutiae_FechaModificacion, 
            T.Row_Version AS UsuarioMinutiae_RowVersion, 
            T.NroDedo AS UsuarioMinutiae_NroDedo, 
            T.ID_Usuario_Minutiae AS UsuarioMinutiae_IDUsuarioMinutiae, 
            True AS _from0
        FROM MileLioModelStoreContainer.Usuario_Minutiae AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view corresponding to the extent named "MileLioEntities.ValorCategoriaSet"
        /// </summary>
        /// <returns>The view for the requested extent</returns>
        private KeyValuePair<string, string> GetView419()
        {
            // Two store columns do not map to their property name by dropping underscores:
            // COLOR_RGB becomes ColorRGB, and ID_Categoria_Producto becomes IDCategoria. A rename
            // on either side must therefore update the AS alias and the constructor reference
            // together. ID_Valor_Categoria_Padre is carried as the plain value IDValorPadre, and
            // no relationship clause turns it into a reference.
            return new KeyValuePair<string, string>("MileLioEntities.ValorCategoriaSet", @"
    SELECT VALUE -- Constructing ValorCategoriaSet
        [MileLioModel.ValorCategoria](T1.ValorCategoria_IDValorCategoria, T1.ValorCategoria_Codigo, T1.ValorCategoria_ColorRGB, T1.ValorCategoria_Valor, T1.ValorCategoria_IDCategoria, T1.ValorCategoria_IDValorPadre, T1.ValorCategoria_UsrCreacion, T1.ValorCategoria_FechaCreacion, T1.ValorCategoria_UsrModificacion, T1.ValorCategoria_FechaModificacion, T1.ValorCategoria_Dato1, T1.ValorCategoria_Dato2, T1.ValorCategoria_Dato3, T1.ValorCategoria_Dato4, T1.ValorCategoria_Dato5, T1.ValorCategoria_Dato6, T1.ValorCategoria_RowVersion, T1.ValorCategoria_Borrado)
    FROM (
        SELECT 
            T.ID_Valor_Categoria AS ValorCategoria_IDValorCategoria, 
            T.Codigo AS ValorCategoria_Codigo, 
            T.COLOR_RGB AS ValorCategoria_ColorRGB, 
            T.Valor AS ValorCategoria_Valor, 
            T.ID_Categoria_Producto AS ValorCategoria_IDCategoria, 
            T.ID_Valor_Categoria_Padre AS ValorCategoria_IDValorPadre, 
            T.Usr_Creacion AS ValorCategoria_UsrCreacion, 
            T.Fecha_Creacion AS ValorCategoria_FechaCreacion, 
            T.Usr_Modificacion AS ValorCategoria_UsrModificacion, 
            T.Fecha_Modificacion AS ValorCategoria_FechaModificacion, 
            T.Dato1 AS ValorCategoria_Dato1, 
            T.Dato2 AS ValorCategoria_Dato2, 
            T.Dato3 AS ValorCategoria_Dato3, 
            T.Dato4 AS ValorCategoria_Dato4, 
            T.Dato5 AS ValorCategoria_Dato5, 
            T.Dato6 AS ValorCategoria_Dato6, 
            T.Row_Version AS ValorCategoria_RowVersion, 
            T.Borrado AS ValorCategoria_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Valor_Categoria AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view corresponding to the extent named "MileLioEntities.VariableNegocioSet"
        /// </summary>
        /// <returns>The view for the requested extent</returns>
        private KeyValuePair<string, string> GetView420()
        {
            // The builder is presized in the same way as the other builder-based views. 2053 is
            // only an allocation hint and can drift from the literal's real length without
            // changing the output.
            StringBuilder builder = new StringBuilder(2053);
            // ValorStr, ValorNum and ValorFecha come from separate store columns and reach the
            // constructor as three independent arguments. Valor_Fecha is last in both the inner
            // SELECT and the constructor list. Moving it only in the inner list changes nothing,
            // but moving it in the outer list would feed its value to a different property.
            builder.Append(@"
    SELECT VALUE -- Constructing VariableNegocioSet
        [MileLioModel.VariableNegocio](T1.VariableNegocio_IDVariableNegocio, T1.VariableNegocio_Nombre, T1.VariableNegocio_ValorStr, T1.VariableNegocio_ValorNum, T1.VariableNegocio_ValidoDesde, T1.VariableNegocio_ValidoHasta, T1.VariableNegocio_UltimoUso, T1.VariableNegocio_IDEmpresa, T1.VariableNegocio_UsrCreacion, T1.VariableNegocio_FechaCreacion, T1.VariableNegocio_UsrModificacion, T1.VariableNegocio_FechaModificacion, T1.VariableNegocio_Dato1, T1.VariableNegocio_Dato2, T1.VariableNegocio_Dato3, T1.VariableNegocio_Dato4, T1.VariableNegocio_Dato5, T1.VariableNegocio_Dato6, T1.VariableNegocio_RowVersion, T1.VariableNegocio_Borrado, T1.VariableNegocio_ValorFecha)
    FROM (
        SELECT 
            T.ID_Variable_Negocio AS VariableNegocio_IDVariableNegocio, 
            T.Nombre AS VariableNegocio_Nombre, 
            T.Valor_Str AS VariableNegocio_ValorStr, 
            T.Valor_Num AS VariableNegocio_ValorNum, 
            T.Valido_Desde AS VariableNegocio_ValidoDesde, 
            T.Valido_Hasta AS VariableNegocio_ValidoHasta, 
            T.Ultimo_Uso AS VariableNegocio_UltimoUso, 
            T.ID_Empresa AS VariableNegocio_IDEmpresa, 
            T.Usr_Creacion AS VariableNegocio_UsrCreacion, 
            T.Fecha_Creacion AS VariableNegocio_FechaCreacion, 
            T.Usr_Modificacion AS VariableNegocio_UsrModificacion, 
            T.Fecha_Modificacion AS VariableNegocio_FechaModificacion, 
            T.Dato1 AS VariableNegocio_Dato1, 
            T.Dato2 AS VariableNegocio_Dato2, 
            T.Dato3 AS VariableNegocio_Dato3, 
            T.Dato4 AS VariableNegocio_Dato4, 
            T.Dato5 AS VariableNegocio_Dato5, 
            T.Dato6 AS VariableNegocio_Dato6, 
            T.Row_Version AS VariableNegocio_RowVersion, 
            T.Borrado AS VariableNegocio_Borrado, 
            T.Valor_Fecha AS VariableNegocio_ValorFecha, 
            True AS _from0
        FROM MileLioModelStoreContainer.Variable_Negocio AS T
    ) AS T1");

            // Returns the same key and text shape as the literal-based methods, so a caller cannot
            // tell from the result which way the text was built.
            return new KeyValuePair<string, string>("MileLioEntities.VariableNegocioSet", builder.ToString());
        }

        /// <summary>
        /// Gets the view corresponding to the extent named "MileLioEntities.VendedorMayoristaSet"
        /// </summary>
        /// <returns>The view for the requested extent</returns>
        private KeyValuePair<string, string> GetView421()
        {
            // Like UsuarioSet, this view ties each row to an Empleado in ClienteSet through the
            // row's ID_Cliente, here through Vendedor_May_Emp_FK with the roles Vendedor_Mayorista
            // and Empleado. Those role names are written as they stand in the association, with an
            // underscore unlike the entity type name. ID_Zona, by contrast, becomes only the
            // scalar IDZona, and no reference into ZonaSet is built from it.
            return new KeyValuePair<string, string>("MileLioEntities.VendedorMayoristaSet", @"
    SELECT VALUE -- Constructing VendedorMayoristaSet
        [MileLioModel.VendedorMayorista](T1.VendedorMayorista_IDVendedorMayorista, T1.VendedorMayorista_AplicarCuota, T1.VendedorMayorista_FechaLiberacioncuota, T1.VendedorMayorista_IDZona, T1.VendedorMayorista_UsrCreacion, T1.VendedorMayorista_FechaCreacion, T1.VendedorMayorista_UsrModificacion, T1.VendedorMayorista_FechaModificacion, T1.VendedorMayorista_Dato1, T1.VendedorMayorista_Dato2, T1.VendedorMayorista_Dato3, T1.VendedorMayorista_Dato4, T1.VendedorMayorista_Dato5, T1.VendedorMayorista_Dato6, T1.VendedorMayorista_RowVersion, T1.VendedorMayorista_Borrado) WITH 
        RELATIONSHIP(CREATEREF(MileLioEntities.ClienteSet, ROW(T1.[Vendedor_May_Emp_FK.Empleado.IDCliente]),[MileLioModel.Empleado]),[MileLioModel.Vendedor_May_Emp_FK],Vendedor_Mayorista,Empleado) 
    FROM (
        SELECT 
            T.ID_Vendedor_Mayorista AS VendedorMayorista_IDVendedorMayorista, 
            T.Aplicar_Cuota AS VendedorMayorista_AplicarCuota, 
            T.Fecha_Liberacion_cuota AS VendedorMayorista_FechaLiberacioncuota, 
            T.ID_Zona AS VendedorMayorista_IDZona, 
            T.Usr_Creacion AS VendedorMayorista_UsrCreacion, 
            T.Fecha_Creacion AS VendedorMayorista_FechaCreacion, 
            T.Usr_Modificacion AS VendedorMayorista_UsrModificacion, 
            T.Fecha_Modificacion AS VendedorMayorista_FechaModificacion, 
            T.Dato1 AS VendedorMayorista_Dato1, 
            T.Dato2 AS VendedorMayorista_Dato2, 
            T.Dato3 AS VendedorMayorista_Dato3, 
            T.Dato4 AS VendedorMayorista_Dato4, 
            T.Dato5 AS VendedorMayorista_Dato5, 
            T.Dato6 AS VendedorMayorista_Dato6, 
            T.Row_Version AS VendedorMayorista_RowVersion, 
            T.Borrado AS VendedorMayorista_Borrado, 
            True AS _from0, 
            T.ID_Cliente AS [Vendedor_May_Emp_FK.Empleado.IDCliente]
        FROM MileLioModelStoreContainer.Vendedor_Mayorista AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view corresponding to the extent named "MileLioEntities.ZonaSet"
        /// </summary>
        /// <returns>The view for the requested extent</returns>
        private KeyValuePair<string, string> GetView422()
        {
            // The simplest shape in this file: each Zona column maps to the property whose name is
            // the column name with underscores removed (ID_Zona to IDZona, Row_Version to
            // RowVersion). The view has no relationship clause. Adding a column means appending it
            // to both the inner SELECT and, in the right property position, the constructor list.
            return new KeyValuePair<string, string>("MileLioEntities.ZonaSet", @"
    SELECT VALUE -- Constructing ZonaSet
        [MileLioModel.Zona](T1.Zona_IDZona, T1.Zona_Nombre, T1.Zona_Codigo, T1.Zona_UsrCreacion, T1.Zona_FechaCreacion, T1.Zona_UsrModificacion, T1.Zona_FechaModificacion, T1.Zona_Dato1, T1.Zona_Dato2, T1.Zona_Dato3, T1.Zona_Dato4, T1.Zona_Dato5, T1.Zona_Dato6, T1.Zona_RowVersion, T1.Zona_Borrado)
    FROM (
        SELECT 
            T.ID_Zona AS Zona_IDZona, 
            T.Nombre AS Zona_Nombre, 
            T.Codigo AS Zona_Codigo, 
            T.Usr_Creacion AS Zona_UsrCreacion, 
            T.Fecha_Creacion AS Zona_FechaCreacion, 
            T.Usr_Modificacion AS Zona_UsrModificacion, 
            T.Fecha_Modificacion AS Zona_FechaModificacion, 
            T.Dato1 AS Zona_Dato1, 
            T.Dato2 AS Zona_Dato2, 
            T.Dato3 AS Zona_Dato3, 
            T.Dato4 AS Zona_Dato4, 
            T.Dato5 AS Zona_Dato5, 
            T.Dato6 AS Zona_Dato6, 
            T.Row_Version AS Zona_RowVersion, 
            T.Borrado AS Zona_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Zona AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view corresponding to the extent named "MileLioEntities.Autorizacion"
        /// </summary>
        /// <returns>The view for the requested extent</returns>
        private KeyValuePair<string, string> GetView423()
        {
            // The extent is named Autorizacion without a Set suffix, and the returned key must use
            // that exact name. It is the only view in this file without the Usr_Creacion,
            // Fecha_Creacion, Usr_Modificacion, Fecha_Modificacion and Dato columns. ID_POS maps
            // to IDPos. The three user-id columns (IDUsuarioAutorizaAccion,
            // IDUsuarioAutorizaSistema, IDUsuarioAuditoria) are plain values, and no references
            // are built from them.
            return new KeyValuePair<string, string>("MileLioEntities.Autorizacion", @"
    SELECT VALUE -- Constructing Autorizacion
        [MileLioModel.Autorizacion](T1.Autorizacion_IDAutorizacion, T1.Autorizacion_Entidad, T1.Autorizacion_IDEntidad, T1.Autorizacion_IDUsuarioAutorizaAccion, T1.Autorizacion_IDUsuarioAutorizaSistema, T1.Autorizacion_TextoAutorizacion, T1.Autorizacion_Fecha, T1.Autorizacion_TextoAutorizacionUsuario, T1.Autorizacion_IDPos, T1.Autorizacion_EstadoAuditoria, T1.Autorizacion_ComentariosAuditoria, T1.Autorizacion_IDUsuarioAuditoria)
    FROM (
        SELECT 
            T.ID_Autorizacion AS Autorizacion_IDAutorizacion, 
            T.Entidad AS Autorizacion_Entidad, 
            T.ID_Entidad AS Autorizacion_IDEntidad, 
            T.ID_Usuario_Autoriza_Accion AS Autorizacion_IDUsuarioAutorizaAccion, 
            T.ID_Usuario_Autoriza_Sistema AS Autorizacion_IDUsuarioAutorizaSistema, 
            T.Texto_Autorizacion AS Autorizacion_TextoAutorizacion, 
            T.Fecha AS Autorizacion_Fecha, 
            T.Texto_Autorizacion_Usuario AS Autorizacion_TextoAutorizacionUsuario, 
            T.ID_POS AS Autorizacion_IDPos, 
            T.Estado_Auditoria AS Autorizacion_EstadoAuditoria, 
            T.Comentarios_Auditoria AS Autorizacion_ComentariosAuditoria, 
            T.ID_Usuario_Auditoria AS Autorizacion_IDUsuarioAuditoria, 
            True AS _from0
        FROM MileLioModelStoreContainer.Autorizacion AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view corresponding to the extent named "MileLioEntities.ConfiguracionContableEmpresaSet"
        /// </summary>
        /// <returns>The view for the requested extent</returns>
        private KeyValuePair<string, string> GetView424()
        {
            // The store table Conf_Contable_Empresa and the set ConfiguracionContableEmpresaSet
            // have different names, so renaming the table means editing only the FROM clause while
            // the key stays the same. The upper-case store column ID_EMPRESA feeds IDEmpresa,
            // which is the first constructor argument and the only ID column in this view.
            // NombreAuxiliarSucursales is the last argument, after RowVersion, and keeps that
            // position only because of the conceptual type's property order.
            return new KeyValuePair<string, string>("MileLioEntities.ConfiguracionContableEmpresaSet", @"
    SELECT VALUE -- Constructing ConfiguracionContableEmpresaSet
        [MileLioModel.ConfiguracionContableEmpresa](T1.ConfiguracionContableEmpresa_IDEmpresa, T1.ConfiguracionContableEmpresa_UsrCreacion, T1.ConfiguracionContableEmpresa_FechaCreacion, T1.ConfiguracionContableEmpresa_UsrModificacion, T1.ConfiguracionContableEmpresa_FechaModificacion, T1.ConfiguracionContableEmpresa_Dato1, T1.ConfiguracionContableEmpresa_Dato2, T1.ConfiguracionContableEmpresa_Dato3, T1.ConfiguracionContableEmpresa_Dato4, T1.ConfiguracionContableEmpresa_Dato5, T1.ConfiguracionContableEmpresa_Dato6, T1.ConfiguracionContableEmpresa_RowVersion, T1.ConfiguracionContableEmpresa_NombreAuxiliarSucursales)
    FROM (
        SELECT 
            T.ID_EMPRESA AS ConfiguracionContableEmpresa_IDEmpresa, 
            T.Usr_Creacion AS ConfiguracionContableEmpresa_UsrCreacion, 
            T.Fecha_Creacion AS ConfiguracionContableEmpresa_FechaCreacion, 
            T.Usr_Modificacion AS ConfiguracionContableEmpresa_UsrModificacion, 
            T.Fecha_Modificacion AS ConfiguracionContableEmpresa_FechaModificacion, 
            T.Dato1 AS ConfiguracionContableEmpresa_Dato1, 
            T.Dato2 AS ConfiguracionContableEmpresa_Dato2, 
            T.Dato3 AS ConfiguracionContableEmpresa_Dato3, 
            T.Dato4 AS ConfiguracionContableEmpresa_Dato4, 
            T.Dato5 AS ConfiguracionContableEmpresa_Dato5, 
            T.Dato6 AS ConfiguracionContableEmpresa_Dato6, 
            T.Row_Version AS ConfiguracionContableEmpresa_RowVersion, 
            T.Nombre_Auxiliar_Sucursales AS ConfiguracionContableEmpresa_NombreAuxiliarSucursales, 
            True AS _from0
        FROM MileLioModelStoreContainer.Conf_Contable_Empresa AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view corresponding to the extent named "MileLioEntities.ConfiguracionContableTarjetaCreditoSet"
        /// </summary>
        /// <returns>The view for the requested extent</returns>
        private KeyValuePair<string, string> GetView425()
        {
            // The builder is presized the same way as the other builder-based views in this file.
            // 2387 only sets the starting buffer size, so an edited query of any length still
            // comes out whole.
            StringBuilder builder = new StringBuilder(2387);
            // Reads the table Conf_Contable_TC, whose ID_Conf_Contable_TC becomes the long
            // property name IDConfiguracionContableTarjetaCredito. The other ID columns
            // (ID_Tarjeta_Credito, ID_Cuenta_Contable, ID_Empresa, ID_Moneda) are passed as scalar
            // values only, because this view has no WITH RELATIONSHIP clause. For example, a row
            // with ID_Moneda 3 produces an entity whose IDMoneda is 3 and no reference to any
            // other set.
            builder.Append(@"
    SELECT VALUE -- Constructing ConfiguracionContableTarjetaCreditoSet
        [MileLioModel.ConfiguracionContableTarjetaCredito](T1.ConfiguracionContableTarjetaCredito_IDConfiguracionContableTarjetaCredito, T1.ConfiguracionContableTarjetaCredito_IDTarjetaCredito, T1.ConfiguracionContableTarjetaCredito_IDCuentaContable, T1.ConfiguracionContableTarjetaCredito_IDEmpresa, T1.ConfiguracionContableTarjetaCredito_IDMoneda, T1.ConfiguracionContableTarjetaCredito_UsrCreacion, T1.ConfiguracionContableTarjetaCredito_FechaCreacion, T1.ConfiguracionContableTarjetaCredito_UsrModificacion, T1.ConfiguracionContableTarjetaCredito_FechaModificacion, T1.ConfiguracionContableTarjetaCredito_Dato1, T1.ConfiguracionContableTarjetaCredito_Dato2, T1.ConfiguracionContableTarjetaCredito_Dato3, T1.ConfiguracionContableTarjetaCredito_Dato4, T1.ConfiguracionContableTarjetaCredito_Dato5, T1.ConfiguracionContableTarjetaCredito_Dato6, T1.ConfiguracionContableTarjetaCredito_RowVersion)
    FROM (
        SELECT 
            T.ID_Conf_Contable_TC AS ConfiguracionContableTarjetaCredito_IDConfiguracionContableTarjetaCredito, 
            T.ID_Tarjeta_Credito AS ConfiguracionContableTarjetaCredito_IDTarjetaCredito, 
            T.ID_Cuenta_Contable AS ConfiguracionContableTarjetaCredito_IDCuentaContable, 
            T.ID_Empresa AS ConfiguracionContableTarjetaCredito_IDEmpresa, 
            T.ID_Moneda AS ConfiguracionContableTarjetaCredito_IDMoneda, 
            T.Usr_Creacion AS ConfiguracionContableTarjetaCredito_UsrCreacion, 
            T.Fecha_Creacion AS ConfiguracionContableTarjetaCredito_FechaCreacion, 
            T.Usr_Modificacion AS ConfiguracionContableTarjetaCredito_UsrModificacion, 
            T.Fecha_Modificacion AS ConfiguracionContableTarjetaCredito_FechaModificacion, 
            T.Dato1 AS ConfiguracionContableTarjetaCredito_Dato1, 
            T.Dato2 AS ConfiguracionContableTarjetaCredito_Dato2, 
            T.Dato3 AS ConfiguracionContableTarjetaCredito_Dato3, 
            T.Dato4 AS ConfiguracionContableTarjetaCredito_Dato4, 
            T.Dato5 AS ConfiguracionContableTarjetaCredito_Dato5, 
            T.Dato6 AS ConfiguracionContableTarjetaCredito_Dato6, 
            T.Row_Version AS ConfiguracionContableTarjetaCredito_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Conf_Contable_TC AS T
    ) AS T1");

            // Pairs the ConfiguracionContableTarjetaCreditoSet extent name with the built text.
            // The key is the only link between this query and its entity set, so it must keep the
            // container prefix and match the set name exactly.
            return new KeyValuePair<string, string>("MileLioEntities.ConfiguracionContableTarjetaCreditoSet", builder.ToString());
        }
    }
}
