/*
 * Gives Entity Framework ready-made query views: each method returns one pair made of an entity
 * set name and the Entity SQL text that builds that set's entities from its store table. Every
 * view has the same shape. An inner SELECT reads every row of one table in
 * MileLioModelStoreContainer and renames each column to an Entity_Property alias. An outer SELECT
 * VALUE then passes those aliases, by position, to the entity type's constructor. The methods
 * share no state and can run in any order, and each call builds a fresh string. Changing a table
 * column or an entity property means editing both the alias list and the constructor argument list
 * of the matching view.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    /// <summary>
    /// Implementation of EntityViewContainer that represents
    /// mapping views for extents mapped by the EDM type map.
    /// This class is instantiated by an Entity Framework framework type.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for CategoriaClienteRetailSucursalSet from the
        /// Categoria_Cliente_Retail_Sucursal table, one entity per row, and returns it paired with
        /// the qualified set name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView441()
        {
            // The capacity argument only presizes the buffer. If the text turns out longer, the
            // builder grows, so a stale number costs an extra allocation but never cuts the query
            // short.
            System.Text.StringBuilder builder441 = new System.Text.StringBuilder(2794);
            // Constructor arguments are positional: the first T1 column fills the entity's first
            // property, the second the second, and so on, so reordering either list silently swaps
            // values between properties of compatible types. There is no WHERE clause, so every
            // row is mapped whatever its Borrado value. The constant _from0 is selected but is not
            // among the constructor arguments.
            builder441.Append(@"
    SELECT VALUE -- Constructing CategoriaClienteRetailSucursalSet
        [MileLioModel.CategoriaClienteRetailSucursal](T1.CategoriaClienteRetailSucursal_IDCategoriaClienteRetailSucursal, T1.CategoriaClienteRetailSucursal_IDCategoriaClienteRetail, T1.CategoriaClienteRetailSucursal_IDSucursal, T1.CategoriaClienteRetailSucursal_CreditoMaximo, T1.CategoriaClienteRetailSucursal_Descuento, T1.CategoriaClienteRetailSucursal_LimiteCompraMonto, T1.CategoriaClienteRetailSucursal_LimiteCompraUnidades, T1.CategoriaClienteRetailSucursal_IDListaPrecio, T1.CategoriaClienteRetailSucursal_UsrCreacion, T1.CategoriaClienteRetailSucursal_FechaCreacion, T1.CategoriaClienteRetailSucursal_UsrModificacion, T1.CategoriaClienteRetailSucursal_FechaModificacion, T1.CategoriaClienteRetailSucursal_Dato1, T1.CategoriaClienteRetailSucursal_Dato2, T1.CategoriaClienteRetailSucursal_Dato3, T1.CategoriaClienteRetailSucursal_Dato4, T1.CategoriaClienteRetailSucursal_Dato5, T1.CategoriaClienteRetailSucursal_Dato6, T1.CategoriaClienteRetailSucursal_RowVersion, T1.CategoriaClienteRetailSucursal_Borrado)
    FROM (
        SELECT 
            T.ID_Categoria_Cliente_Retail_Sucursal AS CategoriaClienteRetailSucursal_IDCategoriaClienteRetailSucursal, 
            T.ID_Categoria_Cliente_Retail AS CategoriaClienteRetailSucursal_IDCategoriaClienteRetail, 
            T.ID_Sucursal AS CategoriaClienteRetailSucursal_IDSucursal, 
            T.Credito_Maximo AS CategoriaClienteRetailSucursal_CreditoMaximo, 
            T.Descuento AS CategoriaClienteRetailSucursal_Descuento, 
            T.Limite_Compra_Monto AS CategoriaClienteRetailSucursal_LimiteCompraMonto, 
            T.Limite_Compra_Unidades AS CategoriaClienteRetailSucursal_LimiteCompraUnidades, 
            T.ID_Lista_Precio AS CategoriaClienteRetailSucursal_IDListaPrecio, 
            T.Usr_Creacion AS CategoriaClienteRetailSucursal_UsrCreacion, 
            T.Fecha_Creacion AS CategoriaClienteRetailSucursal_FechaCreacion, 
            T.Usr_Modificacion AS CategoriaClienteRetailSucursal_UsrModificacion, 
            T.Fecha_Modificacion AS CategoriaClienteRetailSucursal_FechaModificacion, 
            T.Dato1 AS CategoriaClienteRetailSucursal_Dato1, 
            T.Dato2 AS CategoriaClienteRetailSucursal_Dato2, 
            T.Dato3 AS CategoriaClienteRetailSucursal_Dato3, 
            T.Dato4 AS CategoriaClienteRetailSucursal_Dato4, 
            T.Dato5 AS CategoriaClienteRetailSucursal_Dato5, 
            T.Dato6 AS CategoriaClienteRetailSucursal_Dato6, 
            T.Row_Version AS CategoriaClienteRetailSucursal_RowVersion, 
            T.Borrado AS CategoriaClienteRetailSucursal_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Categoria_Cliente_Retail_Sucursal AS T
    ) AS T1");
            // The key is container name, a dot, then entity set name, and it must match the
            // conceptual model exactly because it tells which extent this query serves. If it
            // doesn't match, the set doesn't get this view.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CategoriaClienteRetailSucursalSet", builder441.ToString());
        }
        /// <summary>
        /// Builds the view for PromocionSet from the Promocion table. Rows are not filtered on
        /// Habilitada or on the Vigencia_Desde and Vigencia_Hasta dates, so disabled and
        /// out-of-range promotions are materialized as well.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView442()
        {
            // Same presizing as the other builder-based views; the number affects only the first
            // allocation, not the query text.
            System.Text.StringBuilder builder442 = new System.Text.StringBuilder(2143);
            // Snake-case store columns map to property names without underscores, for example
            // Mensaje_Pantalla to MensajePantalla. Tipo maps to tTipo, Tipo_Promocion_Comision to
            // tTipoPromocionComision, and uppercase ID_EMPRESA to IDEmpresa, so renames on either
            // side must use these exact spellings. There are twenty-five constructor arguments,
            // and the alias list must keep the same count and order.
            builder442.Append(@"
    SELECT VALUE -- Constructing PromocionSet
        [MileLioModel.Promocion](T1.Promocion_IDPromocion, T1.Promocion_Nombre, T1.Promocion_Descripcion, T1.Promocion_Habilitada, T1.Promocion_MensajePantalla, T1.Promocion_TextoAccion, T1.Promocion_TextoCADA, T1.Promocion_TextoCondicion, T1.Promocion_tTipo, T1.Promocion_UsrCreacion, T1.Promocion_FechaCreacion, T1.Promocion_UsrModificacion, T1.Promocion_FechaModificacion, T1.Promocion_Dato1, T1.Promocion_Dato2, T1.Promocion_Dato3, T1.Promocion_Dato4, T1.Promocion_Dato5, T1.Promocion_Dato6, T1.Promocion_RowVersion, T1.Promocion_IDEmpresa, T1.Promocion_Color, T1.Promocion_tTipoPromocionComision, T1.Promocion_VigenciaDesde, T1.Promocion_VigenciaHasta)
    FROM (
        SELECT 
            T.ID_Promocion AS Promocion_IDPromocion, 
            T.Nombre AS Promocion_Nombre, 
            T.Descripcion AS Promocion_Descripcion, 
            T.Habilitada AS Promocion_Habilitada, 
            T.Mensaje_Pantalla AS Promocion_MensajePantalla, 
            T.Texto_Accion AS Promocion_TextoAccion, 
            T.Texto_CADA AS Promocion_TextoCADA, 
            T.Texto_Condicion AS Promocion_TextoCondicion, 
            T.Tipo AS Promocion_tTipo, 
            T.Usr_Creacion AS Promocion_UsrCreacion, 
            T.Fecha_Creacion AS Promocion_FechaCreacion, 
            T.Usr_Modificacion AS Promocion_UsrModificacion, 
            T.Fecha_Modificacion AS Promocion_FechaModificacion, 
            T.Dato1 AS Promocion_Dato1, 
            T.Dato2 AS Promocion_Dato2, 
            T.Dato3 AS Promocion_Dato3, 
            T.Dato4 AS Promocion_Dato4, 
            T.Dato5 AS Promocion_Dato5, 
            T.Dato6 AS Promocion_Dato6, 
            T.Row_Version AS Promocion_RowVersion, 
            T.ID_EMPRESA AS Promocion_IDEmpresa, 
            T.Color AS Promocion_Color, 
            T.Tipo_Promocion_Comision AS Promocion_tTipoPromocionComision, 
            T.Vigencia_Desde AS Promocion_VigenciaDesde, 
            T.Vigencia_Hasta AS Promocion_VigenciaHasta, 
            True AS _from0
        FROM MileLioModelStoreContainer.Promocion AS T
    ) AS T1");
            // Pairs the query with "MileLioEntities.PromocionSet", the set that the Promocion
            // entities produced above belong to.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PromocionSet", builder442.ToString());
        }
        /// <summary>
        /// Builds the view for PromocionAplicadaSet from Promocion_Aplicada. ID_Promocion,
        /// ID_Promociones_Grupo, ID_Factura and ID_Factura_Linea come through as plain scalar
        /// columns: nothing is joined here, so related rows are reached only through other views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView443()
        {
            // Presizes the buffer for the query text below; a larger text still builds correctly.
            System.Text.StringBuilder builder443 = new System.Text.StringBuilder(2215);
            // Worked position: T.Descuento_Aplicado is aliased PromocionAplicada_DescuentoAplicado
            // and is the second constructor argument, so it fills the entity's second property.
            // Moving it in one list without the other would put the discount into the group ID
            // property. Twenty arguments in all, ending with IDTipoEmpleado.
            builder443.Append(@"
    SELECT VALUE -- Constructing PromocionAplicadaSet
        [MileLioModel.PromocionAplicada](T1.PromocionAplicada_IDPromocionAplicada, T1.PromocionAplicada_DescuentoAplicado, T1.PromocionAplicada_IDPromocionesGrupo, T1.PromocionAplicada_IDPromocion, T1.PromocionAplicada_IDFactura, T1.PromocionAplicada_IDFacturaLinea, T1.PromocionAplicada_UsrCreacion, T1.PromocionAplicada_FechaCreacion, T1.PromocionAplicada_UsrModificacion, T1.PromocionAplicada_FechaModificacion, T1.PromocionAplicada_Dato1, T1.PromocionAplicada_Dato2, T1.PromocionAplicada_Dato3, T1.PromocionAplicada_Dato4, T1.PromocionAplicada_Dato5, T1.PromocionAplicada_Dato6, T1.PromocionAplicada_RowVersion, T1.PromocionAplicada_FactorPuntosGenerados, T1.PromocionAplicada_PtajePagaTercero, T1.PromocionAplicada_IDTipoEmpleado)
    FROM (
        SELECT 
            T.ID_Promocion_Aplicada AS PromocionAplicada_IDPromocionAplicada, 
            T.Descuento_Aplicado AS PromocionAplicada_DescuentoAplicado, 
            T.ID_Promociones_Grupo AS PromocionAplicada_IDPromocionesGrupo, 
            T.ID_Promocion AS PromocionAplicada_IDPromocion, 
            T.ID_Factura AS PromocionAplicada_IDFactura, 
            T.ID_Factura_Linea AS PromocionAplicada_IDFacturaLinea, 
            T.Usr_Creacion AS PromocionAplicada_UsrCreacion, 
            T.Fecha_Creacion AS PromocionAplicada_FechaCreacion, 
            T.Usr_Modificacion AS PromocionAplicada_UsrModificacion, 
            T.Fecha_Modificacion AS PromocionAplicada_FechaModificacion, 
            T.Dato1 AS PromocionAplicada_Dato1, 
            T.Dato2 AS PromocionAplicada_Dato2, 
            T.Dato3 AS PromocionAplicada_Dato3, 
            T.Dato4 AS PromocionAplicada_Dato4, 
            T.Dato5 AS PromocionAplicada_Dato5, 
            T.Dato6 AS PromocionAplicada_Dato6, 
            T.Row_Version AS PromocionAplicada_RowVersion, 
            T.Factor_Puntos_Generados AS PromocionAplicada_FactorPuntosGenerados, 
            T.Ptaje_Paga_Tercero AS PromocionAplicada_PtajePagaTercero, 
            T.ID_Tipo_Empleado AS PromocionAplicada_IDTipoEmpleado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Promocion_Aplicada AS T
    ) AS T1");
            // Pairs the query with "MileLioEntities.PromocionAplicadaSet".
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PromocionAplicadaSet", builder443.ToString());
        }
        /// <summary>
        /// Builds the view for PromocionEnGrupoSet from Promocion_En_Grupo, whose rows carry a
        /// promotion ID, a group ID and an Orden value, all mapped unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView444()
        {
            // Presizes the buffer; only allocation depends on this number.
            System.Text.StringBuilder builder444 = new System.Text.StringBuilder(2228);
            // Two store names are abbreviated while their properties are spelled out:
            // Deshabilitar_PP_Cuotas_Mayor becomes DeshabilitarPlanPagosCuotasMayor and
            // Deshabilitar_PP_Con_Dto_Factura becomes DeshabilitarPlanPagosConDtoFactura.
            // Searching the table for the property name will not find these columns.
            builder444.Append(@"
    SELECT VALUE -- Constructing PromocionEnGrupoSet
        [MileLioModel.PromocionEnGrupo](T1.PromocionEnGrupo_IDPromocionEnGrupo, T1.PromocionEnGrupo_Orden, T1.PromocionEnGrupo_DeshabilitarPlanPagosCuotasMayor, T1.PromocionEnGrupo_DeshabilitarPlanPagosConDtoFactura, T1.PromocionEnGrupo_IDPromocion, T1.PromocionEnGrupo_IDPromocionesGrupo, T1.PromocionEnGrupo_UsrCreacion, T1.PromocionEnGrupo_FechaCreacion, T1.PromocionEnGrupo_UsrModificacion, T1.PromocionEnGrupo_FechaModificacion, T1.PromocionEnGrupo_Dato1, T1.PromocionEnGrupo_Dato2, T1.PromocionEnGrupo_Dato3, T1.PromocionEnGrupo_Dato4, T1.PromocionEnGrupo_Dato5, T1.PromocionEnGrupo_Dato6, T1.PromocionEnGrupo_RowVersion, T1.PromocionEnGrupo_PtajeComision, T1.PromocionEnGrupo_PtajePagaTercero, T1.PromocionEnGrupo_IDTipoEmpleado)
    FROM (
        SELECT 
            T.ID_Promocion_En_Grupo AS PromocionEnGrupo_IDPromocionEnGrupo, 
            T.Orden AS PromocionEnGrupo_Orden, 
            T.Deshabilitar_PP_Cuotas_Mayor AS PromocionEnGrupo_DeshabilitarPlanPagosCuotasMayor, 
            T.Deshabilitar_PP_Con_Dto_Factura AS PromocionEnGrupo_DeshabilitarPlanPagosConDtoFactura, 
            T.ID_Promocion AS PromocionEnGrupo_IDPromocion, 
            T.ID_Promociones_Grupo AS PromocionEnGrupo_IDPromocionesGrupo, 
            T.Usr_Creacion AS PromocionEnGrupo_UsrCreacion, 
            T.Fecha_Creacion AS PromocionEnGrupo_FechaCreacion, 
            T.Usr_Modificacion AS PromocionEnGrupo_UsrModificacion, 
            T.Fecha_Modificacion AS PromocionEnGrupo_FechaModificacion, 
            T.Dato1 AS PromocionEnGrupo_Dato1, 
            T.Dato2 AS PromocionEnGrupo_Dato2, 
            T.Dato3 AS PromocionEnGrupo_Dato3, 
            T.Dato4 AS PromocionEnGrupo_Dato4, 
            T.Dato5 AS PromocionEnGrupo_Dato5, 
            T.Dato6 AS PromocionEnGrupo_Dato6, 
            T.Row_Version AS PromocionEnGrupo_RowVersion, 
            T.Ptaje_Comision AS PromocionEnGrupo_PtajeComision, 
            T.Ptaje_Paga_Tercero AS PromocionEnGrupo_PtajePagaTercero, 
            T.ID_Tipo_Empleado AS PromocionEnGrupo_IDTipoEmpleado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Promocion_En_Grupo AS T
    ) AS T1");
            // Pairs the query with "MileLioEntities.PromocionEnGrupoSet".
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PromocionEnGrupoSet", builder444.ToString());
        }
        /// <summary>
        /// Builds the view for PromocionesGrupoSet without a StringBuilder. The verbatim literal is
        /// returned directly, and the pair has the same form as the builder-based views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView445()
        {
            // Eighteen constructor arguments, in the order of the inner aliases. As in
            // PromocionSet, ID_EMPRESA maps to IDEmpresa and Tipo_Promocion_Comision to
            // tTipoPromocionComision, and the Vigencia dates are mapped but not used to filter.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PromocionesGrupoSet", @"
    SELECT VALUE -- Constructing PromocionesGrupoSet
        [MileLioModel.PromocionesGrupo](T1.PromocionesGrupo_IDPromocionesGrupo, T1.PromocionesGrupo_Nombre, T1.PromocionesGrupo_Descripcion, T1.PromocionesGrupo_VigenciaDesde, T1.PromocionesGrupo_VigenciaHasta, T1.PromocionesGrupo_UsrCreacion, T1.PromocionesGrupo_FechaCreacion, T1.PromocionesGrupo_UsrModificacion, T1.PromocionesGrupo_FechaModificacion, T1.PromocionesGrupo_Dato1, T1.PromocionesGrupo_Dato2, T1.PromocionesGrupo_Dato3, T1.PromocionesGrupo_Dato4, T1.PromocionesGrupo_Dato5, T1.PromocionesGrupo_Dato6, T1.PromocionesGrupo_RowVersion, T1.PromocionesGrupo_IDEmpresa, T1.PromocionesGrupo_tTipoPromocionComision)
    FROM (
        SELECT 
            T.ID_Promociones_Grupo AS PromocionesGrupo_IDPromocionesGrupo, 
            T.Nombre AS PromocionesGrupo_Nombre, 
            T.Descripcion AS PromocionesGrupo_Descripcion, 
            T.Vigencia_Desde AS PromocionesGrupo_VigenciaDesde, 
            T.Vigencia_Hasta AS PromocionesGrupo_VigenciaHasta, 
            T.Usr_Creacion AS PromocionesGrupo_UsrCreacion, 
            T.Fecha_Creacion AS PromocionesGrupo_FechaCreacion, 
            T.Usr_Modificacion AS PromocionesGrupo_UsrModificacion, 
            T.Fecha_Modificacion AS PromocionesGrupo_FechaModificacion, 
            T.Dato1 AS PromocionesGrupo_Dato1, 
            T.Dato2 AS PromocionesGrupo_Dato2, 
            T.Dato3 AS PromocionesGrupo_Dato3, 
            T.Dato4 AS PromocionesGrupo_Dato4, 
            T.Dato5 AS PromocionesGrupo_Dato5, 
            T.Dato6 AS PromocionesGrupo_Dato6, 
            T.Row_Version AS PromocionesGrupo_RowVersion, 
            T.ID_EMPRESA AS PromocionesGrupo_IDEmpresa, 
            T.Tipo_Promocion_Comision AS PromocionesGrupo_tTipoPromocionComision, 
            True AS _from0
        FROM MileLioModelStoreContainer.Promociones_Grupo AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FacturaTerminoPagoSet from Factura_Termino_Pago, one entity per row,
        /// with ID_Factura and ID_Termino_Pago kept as scalar columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView446()
        {
            // Monto, ID_Moneda and Valor_Cotizacion are mapped side by side but not combined. Each
            // reaches its own property unchanged, and any conversion between them happens outside
            // this query.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.FacturaTerminoPagoSet", @"
    SELECT VALUE -- Constructing FacturaTerminoPagoSet
        [MileLioModel.FacturaTerminoPago](T1.FacturaTerminoPago_IDFacturaTerminoPago, T1.FacturaTerminoPago_IDFactura, T1.FacturaTerminoPago_IDTerminoPago, T1.FacturaTerminoPago_Monto, T1.FacturaTerminoPago_IDMoneda, T1.FacturaTerminoPago_Descripcion, T1.FacturaTerminoPago_ValorCotizacion, T1.FacturaTerminoPago_UsrCreacion, T1.FacturaTerminoPago_FechaCreacion, T1.FacturaTerminoPago_UsrModificacion, T1.FacturaTerminoPago_FechaModificacion, T1.FacturaTerminoPago_Dato1, T1.FacturaTerminoPago_Dato2, T1.FacturaTerminoPago_Dato3, T1.FacturaTerminoPago_Dato4, T1.FacturaTerminoPago_Dato5, T1.FacturaTerminoPago_Dato6, T1.FacturaTerminoPago_RowVersion)
    FROM (
        SELECT 
            T.ID_Factura_Termino_Pago AS FacturaTerminoPago_IDFacturaTerminoPago, 
            T.ID_Factura AS FacturaTerminoPago_IDFactura, 
            T.ID_Termino_Pago AS FacturaTerminoPago_IDTerminoPago, 
            T.Monto AS FacturaTerminoPago_Monto, 
            T.ID_Moneda AS FacturaTerminoPago_IDMoneda, 
            T.Descripcion AS FacturaTerminoPago_Descripcion, 
            T.Valor_Cotizacion AS FacturaTerminoPago_ValorCotizacion, 
            T.Usr_Creacion AS FacturaTerminoPago_UsrCreacion, 
            T.Fecha_Creacion AS FacturaTerminoPago_FechaCreacion, 
            T.Usr_Modificacion AS FacturaTerminoPago_UsrModificacion, 
            T.Fecha_Modificacion AS FacturaTerminoPago_FechaModificacion, 
            T.Dato1 AS FacturaTerminoPago_Dato1, 
            T.Dato2 AS FacturaTerminoPago_Dato2, 
            T.Dato3 AS FacturaTerminoPago_Dato3, 
            T.Dato4 AS FacturaTerminoPago_Dato4, 
            T.Dato5 AS FacturaTerminoPago_Dato5, 
            T.Dato6 AS FacturaTerminoPago_Dato6, 
            T.Row_Version AS FacturaTerminoPago_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Factura_Termino_Pago AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for TerminoPagoSet from the Termino_Pago table, returning the literal
        /// directly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView447()
        {
            // Cant_Vencimientos is the one column whose abbreviation is expanded, to
            // CantidadVencimientos. Ptaje_Pago_Contado comes last in both lists, as the
            // seventeenth constructor argument, so a new column added after it must go last in
            // both places.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TerminoPagoSet", @"
    SELECT VALUE -- Constructing TerminoPagoSet
        [MileLioModel.TerminoPago](T1.TerminoPago_IDTerminoPago, T1.TerminoPago_Codigo, T1.TerminoPago_Nombre, T1.TerminoPago_CantidadVencimientos, T1.TerminoPago_DiasVencimientoFactura, T1.TerminoPago_UsrCreacion, T1.TerminoPago_FechaCreacion, T1.TerminoPago_UsrModificacion, T1.TerminoPago_FechaModificacion, T1.TerminoPago_Dato1, T1.TerminoPago_Dato2, T1.TerminoPago_Dato3, T1.TerminoPago_Dato4, T1.TerminoPago_Dato5, T1.TerminoPago_Dato6, T1.TerminoPago_RowVersion, T1.TerminoPago_PtajePagoContado)
    FROM (
        SELECT 
            T.ID_Termino_Pago AS TerminoPago_IDTerminoPago, 
            T.Codigo AS TerminoPago_Codigo, 
            T.Nombre AS TerminoPago_Nombre, 
            T.Cant_Vencimientos AS TerminoPago_CantidadVencimientos, 
            T.Dias_Vencimiento_Factura AS TerminoPago_DiasVencimientoFactura, 
            T.Usr_Creacion AS TerminoPago_UsrCreacion, 
            T.Fecha_Creacion AS TerminoPago_FechaCreacion, 
            T.Usr_Modificacion AS TerminoPago_UsrModificacion, 
            T.Fecha_Modificacion AS TerminoPago_FechaModificacion, 
            T.Dato1 AS TerminoPago_Dato1, 
            T.Dato2 AS TerminoPago_Dato2, 
            T.Dato3 AS TerminoPago_Dato3, 
            T.Dato4 AS TerminoPago_Dato4, 
            T.Dato5 AS TerminoPago_Dato5, 
            T.Dato6 AS TerminoPago_Dato6, 
            T.Row_Version AS TerminoPago_RowVersion, 
            T.Ptaje_Pago_Contado AS TerminoPago_PtajePagoContado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Termino_Pago AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for TerminoPagoEmpresaSet from Termino_Pago_Empresa, which has only
        /// three mapped columns, with no audit, Dato or Row_Version fields.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView448()
        {
            // Unlike every other alias, the key column's alias is bracketed and contains a dot:
            // TerminoPagoEmpresa.ID_Termino_Pago_Empresa. Entity SQL needs the brackets for an
            // identifier holding a dot, and the constructor list must use the same bracketed form.
            // Dropping the brackets in either place would turn the name into a member access.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TerminoPagoEmpresaSet", @"
    SELECT VALUE -- Constructing TerminoPagoEmpresaSet
        [MileLioModel.TerminoPagoEmpresa](T1.[TerminoPagoEmpresa.ID_Termino_Pago_Empresa], T1.TerminoPagoEmpresa_IDTerminoPago, T1.TerminoPagoEmpresa_IDEmpresa)
    FROM (
        SELECT 
            T.ID_Termino_Pago_Empresa AS [TerminoPagoEmpresa.ID_Termino_Pago_Empresa], 
            T.ID_Termino_Pago AS TerminoPagoEmpresa_IDTerminoPago, 
            T.ID_Empresa AS TerminoPagoEmpresa_IDEmpresa, 
            True AS _from0
        FROM MileLioModelStoreContainer.Termino_Pago_Empresa AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for CuponesConciliacionSet from Cupones_Conciliacion, the widest view
        /// here, with twenty-nine constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView449()
        {
            // The largest presized capacity among these views, matching the longest query text; as
            // elsewhere, an undersized value only causes growth.
            System.Text.StringBuilder builder449 = new System.Text.StringBuilder(3178);
            // ID_Factura_Medio_Pago and ID_Recibo_Medio_Pago are both mapped as plain columns, so
            // a row may refer to either, and nothing here enforces which one. Worked position:
            // T.Fecha_Pago is the twenty-eighth argument and T.ID_Recibo_Medio_Pago the
            // twenty-ninth, so swapping them in one list only would put a date column into an ID
            // property.
            builder449.Append(@"
    SELECT VALUE -- Constructing CuponesConciliacionSet
        [MileLioModel.CuponesConciliacion](T1.CuponesConciliacion_IDCuponesConciliacion, T1.CuponesConciliacion_Fecha, T1.CuponesConciliacion_IDTarjetaCredito, T1.CuponesConciliacion_Cuotas, T1.CuponesConciliacion_NroCupon, T1.CuponesConciliacion_Autorizacion, T1.CuponesConciliacion_NroTarjeta, T1.CuponesConciliacion_Monto, T1.CuponesConciliacion_IDMoneda, T1.CuponesConciliacion_IDFacturaMedioPago, T1.CuponesConciliacion_tTipoConciliacion, T1.CuponesConciliacion_UsrCreacion, T1.CuponesConciliacion_FechaCreacion, T1.CuponesConciliacion_UsrModificacion, T1.CuponesConciliacion_FechaModificacion, T1.CuponesConciliacion_Dato1, T1.CuponesConciliacion_Dato2, T1.CuponesConciliacion_Dato3, T1.CuponesConciliacion_Dato4, T1.CuponesConciliacion_Dato5, T1.CuponesConciliacion_Dato6, T1.CuponesConciliacion_RowVersion, T1.CuponesConciliacion_Comentarios, T1.CuponesConciliacion_IDUsuarioConciliacion, T1.CuponesConciliacion_tTipoCupon, T1.CuponesConciliacion_ArchivoImportacion, T1.CuponesConciliacion_TarjetaCreditoBIN, T1.CuponesConciliacion_FechaPago, T1.CuponesConciliacion_IDReciboMedioPago)
    FROM (
        SELECT 
            T.ID_Cupones_Conciliacion AS CuponesConciliacion_IDCuponesConciliacion, 
            T.Fecha AS CuponesConciliacion_Fecha, 
            T.ID_Tarjeta_Credito AS CuponesConciliacion_IDTarjetaCredito, 
            T.Cuotas AS CuponesConciliacion_Cuotas, 
            T.Nro_Cupon AS CuponesConciliacion_NroCupon, 
            T.Autorizacion AS CuponesConciliacion_Autorizacion, 
            T.Nro_Tarjeta AS CuponesConciliacion_NroTarjeta, 
            T.Monto AS CuponesConciliacion_Monto, 
            T.ID_Moneda AS CuponesConciliacion_IDMoneda, 
            T.ID_Factura_Medio_Pago AS CuponesConciliacion_IDFacturaMedioPago, 
            T.Tipo_Conciliacion AS CuponesConciliacion_tTipoConciliacion, 
            T.Usr_Creacion AS CuponesConciliacion_UsrCreacion, 
            T.Fecha_Creacion AS CuponesConciliacion_FechaCreacion, 
            T.Usr_Modificacion AS CuponesConciliacion_UsrModificacion, 
            T.Fecha_Modificacion AS CuponesConciliacion_FechaModificacion, 
            T.Dato1 AS CuponesConciliacion_Dato1, 
            T.Dato2 AS CuponesConciliacion_Dato2, 
            T.Dato3 AS CuponesConciliacion_Dato3, 
            T.Dato4 AS CuponesConciliacion_Dato4, 
            T.Dato5 AS CuponesConciliacion_Dato5, 
            T.Dato6 AS CuponesConciliacion_Dato6, 
            T.Row_Version AS CuponesConciliacion_RowVersion, 
            T.Comentarios AS CuponesConciliacion_Comentarios, 
            T.ID_Usuario_Conciliacion AS CuponesConciliacion_IDUsuarioConciliacion, 
            T.Tipo_Cupon AS CuponesConciliacion_tTipoCupon, 
            T.Archivo_Importacion AS CuponesConciliacion_ArchivoImportacion, 
            T.Tarjeta_Credito_BIN AS CuponesConciliacion_TarjetaCreditoBIN, 
            T.Fecha_Pago AS CuponesConciliacion_FechaPago, 
            T.ID_Recibo_Medio_Pago AS CuponesConciliacion_IDReciboMedioPago, 
            True AS _from0
        FROM MileLioModelStoreContainer.Cupones_Conciliacion AS T
    ) AS T1");
            // Pairs the query with "MileLioEntities.CuponesConciliacionSet"; the same key rules
            // apply as for the other views.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CuponesConciliacionSet", builder449.ToString());
        }
    }
}
