/*
 * Supplies Entity Framework with fixed Entity SQL mapping views, one per store table. Each is
 * returned as a pair: the key is the store entity set name, and the value is a query that rebuilds
 * that table's row type from the matching conceptual entity set. Every method has the same shape:
 * an inner SELECT renames each conceptual property to a column alias, and an outer SELECT VALUE
 * passes those aliases by position to the store type's constructor. The methods share no state and
 * can be called in any order, and each builds a fresh string on every call. Because the views
 * express tables in terms of entities, they describe how table rows are computed from those
 * entities when changes are written.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the promotion-in-group table. The text is appended into a
        /// StringBuilder sized up front and copied out with ToString, which yields the same string
        /// a plain literal would.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView191()
        {
            // The capacity of 2394 only sets the starting buffer size. If the appended text were
            // longer, the builder would grow, so the number never truncates the query or changes
            // its content.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2394);
            // The inner SELECT maps each conceptual property to a column alias; for example,
            // DeshabilitarPlanPagosConDtoFactura becomes Deshabilitar_PP_Con_Dto_Factura. The
            // outer constructor takes its twenty arguments by position, so their order must follow
            // the store type's property order or values land in the wrong columns. There is no
            // WHERE clause, so each entity in PromocionEnGrupoSet yields exactly one row.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing Promocion_En_Grupo
        [MileLioModel.Store.Promocion_En_Grupo](T1.[Promocion_En_Grupo.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo.Orden], T1.[Promocion_En_Grupo.Deshabilitar_PP_Cuotas_Mayor], T1.[Promocion_En_Grupo.Deshabilitar_PP_Con_Dto_Factura], T1.[Promocion_En_Grupo.ID_Promocion], T1.[Promocion_En_Grupo.ID_Promociones_Grupo], T1.[Promocion_En_Grupo.Usr_Creacion], T1.[Promocion_En_Grupo.Fecha_Creacion], T1.[Promocion_En_Grupo.Usr_Modificacion], T1.[Promocion_En_Grupo.Fecha_Modificacion], T1.[Promocion_En_Grupo.Row_Version], T1.[Promocion_En_Grupo.Dato1], T1.[Promocion_En_Grupo.Dato2], T1.[Promocion_En_Grupo.Dato3], T1.[Promocion_En_Grupo.Dato4], T1.[Promocion_En_Grupo.Dato5], T1.[Promocion_En_Grupo.Dato6], T1.[Promocion_En_Grupo.Ptaje_Comision], T1.[Promocion_En_Grupo.Ptaje_Paga_Tercero], T1.[Promocion_En_Grupo.ID_Tipo_Empleado])
    FROM (
        SELECT 
            T.IDPromocionEnGrupo AS [Promocion_En_Grupo.ID_Promocion_En_Grupo], 
            T.Orden AS [Promocion_En_Grupo.Orden], 
            T.DeshabilitarPlanPagosCuotasMayor AS [Promocion_En_Grupo.Deshabilitar_PP_Cuotas_Mayor], 
            T.DeshabilitarPlanPagosConDtoFactura AS [Promocion_En_Grupo.Deshabilitar_PP_Con_Dto_Factura], 
            T.IDPromocion AS [Promocion_En_Grupo.ID_Promocion], 
            T.IDPromocionesGrupo AS [Promocion_En_Grupo.ID_Promociones_Grupo], 
            T.UsrCreacion AS [Promocion_En_Grupo.Usr_Creacion], 
            T.FechaCreacion AS [Promocion_En_Grupo.Fecha_Creacion], 
            T.UsrModificacion AS [Promocion_En_Grupo.Usr_Modificacion], 
            T.FechaModificacion AS [Promocion_En_Grupo.Fecha_Modificacion], 
            T.RowVersion AS [Promocion_En_Grupo.Row_Version], 
            T.Dato1 AS [Promocion_En_Grupo.Dato1], 
            T.Dato2 AS [Promocion_En_Grupo.Dato2], 
            T.Dato3 AS [Promocion_En_Grupo.Dato3], 
            T.Dato4 AS [Promocion_En_Grupo.Dato4], 
            T.Dato5 AS [Promocion_En_Grupo.Dato5], 
            T.Dato6 AS [Promocion_En_Grupo.Dato6], 
            T.PtajeComision AS [Promocion_En_Grupo.Ptaje_Comision], 
            T.PtajePagaTercero AS [Promocion_En_Grupo.Ptaje_Paga_Tercero], 
            T.IDTipoEmpleado AS [Promocion_En_Grupo.ID_Tipo_Empleado], 
            True AS _from0
        FROM MileLioEntities.PromocionEnGrupoSet AS T
    ) AS T1");

            // The key ties this query to the Promocion_En_Grupo set of the store container, and
            // the value is the full query text assembled above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo", queryBuilder.ToString());
        }

        /// <summary>
        /// Returns the view for the promotion group table straight from a verbatim literal, with no
        /// StringBuilder, since the whole query is a single constant.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView192()
        {
            // Maps eighteen columns, including VigenciaDesde and VigenciaHasta and the company key
            // IDEmpresa, which becomes ID_EMPRESA. tTipoPromocionComision drops its leading t to
            // become Tipo_Promocion_Comision. A new column has to go into the inner alias list and
            // into the matching position of the constructor list, or the two lists fall out of
            // step.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promociones_Grupo", @"
    SELECT VALUE -- Constructing Promociones_Grupo
        [MileLioModel.Store.Promociones_Grupo](T1.[Promociones_Grupo.ID_Promociones_Grupo], T1.[Promociones_Grupo.Nombre], T1.[Promociones_Grupo.Descripcion], T1.[Promociones_Grupo.ID_EMPRESA], T1.[Promociones_Grupo.Vigencia_Desde], T1.[Promociones_Grupo.Vigencia_Hasta], T1.[Promociones_Grupo.Usr_Creacion], T1.[Promociones_Grupo.Fecha_Creacion], T1.[Promociones_Grupo.Usr_Modificacion], T1.[Promociones_Grupo.Fecha_Modificacion], T1.[Promociones_Grupo.Row_Version], T1.[Promociones_Grupo.Dato1], T1.[Promociones_Grupo.Dato2], T1.[Promociones_Grupo.Dato3], T1.[Promociones_Grupo.Dato4], T1.[Promociones_Grupo.Dato5], T1.[Promociones_Grupo.Dato6], T1.[Promociones_Grupo.Tipo_Promocion_Comision])
    FROM (
        SELECT 
            T.IDPromocionesGrupo AS [Promociones_Grupo.ID_Promociones_Grupo], 
            T.Nombre AS [Promociones_Grupo.Nombre], 
            T.Descripcion AS [Promociones_Grupo.Descripcion], 
            T.IDEmpresa AS [Promociones_Grupo.ID_EMPRESA], 
            T.VigenciaDesde AS [Promociones_Grupo.Vigencia_Desde], 
            T.VigenciaHasta AS [Promociones_Grupo.Vigencia_Hasta], 
            T.UsrCreacion AS [Promociones_Grupo.Usr_Creacion], 
            T.FechaCreacion AS [Promociones_Grupo.Fecha_Creacion], 
            T.UsrModificacion AS [Promociones_Grupo.Usr_Modificacion], 
            T.FechaModificacion AS [Promociones_Grupo.Fecha_Modificacion], 
            T.RowVersion AS [Promociones_Grupo.Row_Version], 
            T.Dato1 AS [Promociones_Grupo.Dato1], 
            T.Dato2 AS [Promociones_Grupo.Dato2], 
            T.Dato3 AS [Promociones_Grupo.Dato3], 
            T.Dato4 AS [Promociones_Grupo.Dato4], 
            T.Dato5 AS [Promociones_Grupo.Dato5], 
            T.Dato6 AS [Promociones_Grupo.Dato6], 
            T.tTipoPromocionComision AS [Promociones_Grupo.Tipo_Promocion_Comision], 
            True AS _from0
        FROM MileLioEntities.PromocionesGrupoSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view that links invoices to payment terms, using the same StringBuilder
        /// pattern as the promotion-in-group view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView193()
        {
            // Starts with a capacity of 2102 characters. As with the other builders, this affects
            // only allocation, not the resulting text.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2102);
            // Each row carries the invoice key, the payment term key, an amount with its currency
            // key, and ValorCotizacion. All eighteen values are copied one to one from
            // FacturaTerminoPagoSet with only their names changed, so no amount or rate is
            // converted or recalculated by this view.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing Factura_Termino_Pago
        [MileLioModel.Store.Factura_Termino_Pago](T1.[Factura_Termino_Pago.ID_Factura_Termino_Pago], T1.[Factura_Termino_Pago.ID_Factura], T1.[Factura_Termino_Pago.ID_Termino_Pago], T1.[Factura_Termino_Pago.Monto], T1.[Factura_Termino_Pago.ID_Moneda], T1.[Factura_Termino_Pago.Descripcion], T1.[Factura_Termino_Pago.Valor_Cotizacion], T1.[Factura_Termino_Pago.Usr_Creacion], T1.[Factura_Termino_Pago.Fecha_Creacion], T1.[Factura_Termino_Pago.Usr_Modificacion], T1.[Factura_Termino_Pago.Fecha_Modificacion], T1.[Factura_Termino_Pago.Row_Version], T1.[Factura_Termino_Pago.Dato1], T1.[Factura_Termino_Pago.Dato2], T1.[Factura_Termino_Pago.Dato3], T1.[Factura_Termino_Pago.Dato4], T1.[Factura_Termino_Pago.Dato5], T1.[Factura_Termino_Pago.Dato6])
    FROM (
        SELECT 
            T.IDFacturaTerminoPago AS [Factura_Termino_Pago.ID_Factura_Termino_Pago], 
            T.IDFactura AS [Factura_Termino_Pago.ID_Factura], 
            T.IDTerminoPago AS [Factura_Termino_Pago.ID_Termino_Pago], 
            T.Monto AS [Factura_Termino_Pago.Monto], 
            T.IDMoneda AS [Factura_Termino_Pago.ID_Moneda], 
            T.Descripcion AS [Factura_Termino_Pago.Descripcion], 
            T.ValorCotizacion AS [Factura_Termino_Pago.Valor_Cotizacion], 
            T.UsrCreacion AS [Factura_Termino_Pago.Usr_Creacion], 
            T.FechaCreacion AS [Factura_Termino_Pago.Fecha_Creacion], 
            T.UsrModificacion AS [Factura_Termino_Pago.Usr_Modificacion], 
            T.FechaModificacion AS [Factura_Termino_Pago.Fecha_Modificacion], 
            T.RowVersion AS [Factura_Termino_Pago.Row_Version], 
            T.Dato1 AS [Factura_Termino_Pago.Dato1], 
            T.Dato2 AS [Factura_Termino_Pago.Dato2], 
            T.Dato3 AS [Factura_Termino_Pago.Dato3], 
            T.Dato4 AS [Factura_Termino_Pago.Dato4], 
            T.Dato5 AS [Factura_Termino_Pago.Dato5], 
            T.Dato6 AS [Factura_Termino_Pago.Dato6], 
            True AS _from0
        FROM MileLioEntities.FacturaTerminoPagoSet AS T
    ) AS T1");

            // Keyed by the Factura_Termino_Pago store set, which pairs this query with that
            // table's row type.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Termino_Pago", queryBuilder.ToString());
        }

        /// <summary>
        /// Returns the view for the payment term table as a single literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView194()
        {
            // Some names are shortened or reshaped on the way to the column aliases:
            // CantidadVencimientos becomes Cant_Vencimientos and PtajePagoContado becomes
            // Ptaje_Pago_Contado. The seventeen constructor arguments follow store order, which
            // puts Ptaje_Pago_Contado last, after the six Dato columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Termino_Pago", @"
    SELECT VALUE -- Constructing Termino_Pago
        [MileLioModel.Store.Termino_Pago](T1.[Termino_Pago.ID_Termino_Pago], T1.[Termino_Pago.Codigo], T1.[Termino_Pago.Nombre], T1.[Termino_Pago.Cant_Vencimientos], T1.[Termino_Pago.Dias_Vencimiento_Factura], T1.[Termino_Pago.Usr_Creacion], T1.[Termino_Pago.Fecha_Creacion], T1.[Termino_Pago.Usr_Modificacion], T1.[Termino_Pago.Fecha_Modificacion], T1.[Termino_Pago.Row_Version], T1.[Termino_Pago.Dato1], T1.[Termino_Pago.Dato2], T1.[Termino_Pago.Dato3], T1.[Termino_Pago.Dato4], T1.[Termino_Pago.Dato5], T1.[Termino_Pago.Dato6], T1.[Termino_Pago.Ptaje_Pago_Contado])
    FROM (
        SELECT 
            T.IDTerminoPago AS [Termino_Pago.ID_Termino_Pago], 
            T.Codigo AS [Termino_Pago.Codigo], 
            T.Nombre AS [Termino_Pago.Nombre], 
            T.CantidadVencimientos AS [Termino_Pago.Cant_Vencimientos], 
            T.DiasVencimientoFactura AS [Termino_Pago.Dias_Vencimiento_Factura], 
            T.UsrCreacion AS [Termino_Pago.Usr_Creacion], 
            T.FechaCreacion AS [Termino_Pago.Fecha_Creacion], 
            T.UsrModificacion AS [Termino_Pago.Usr_Modificacion], 
            T.FechaModificacion AS [Termino_Pago.Fecha_Modificacion], 
            T.RowVersion AS [Termino_Pago.Row_Version], 
            T.Dato1 AS [Termino_Pago.Dato1], 
            T.Dato2 AS [Termino_Pago.Dato2], 
            T.Dato3 AS [Termino_Pago.Dato3], 
            T.Dato4 AS [Termino_Pago.Dato4], 
            T.Dato5 AS [Termino_Pago.Dato5], 
            T.Dato6 AS [Termino_Pago.Dato6], 
            T.PtajePagoContado AS [Termino_Pago.Ptaje_Pago_Contado], 
            True AS _from0
        FROM MileLioEntities.TerminoPagoSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the table that links payment terms to companies, the shortest view
        /// in this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView195()
        {
            // Maps only three columns, with no audit, row version or Dato columns. Unlike the
            // other sets, the entity's key property is already spelled ID_Termino_Pago_Empresa, so
            // it keeps its name, while IDTerminoPago and IDEmpresa are renamed to their
            // underscored forms.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Termino_Pago_Empresa", @"
    SELECT VALUE -- Constructing Termino_Pago_Empresa
        [MileLioModel.Store.Termino_Pago_Empresa](T1.[Termino_Pago_Empresa.ID_Termino_Pago_Empresa], T1.[Termino_Pago_Empresa.ID_Termino_Pago], T1.[Termino_Pago_Empresa.ID_Empresa])
    FROM (
        SELECT 
            T.ID_Termino_Pago_Empresa AS [Termino_Pago_Empresa.ID_Termino_Pago_Empresa], 
            T.IDTerminoPago AS [Termino_Pago_Empresa.ID_Termino_Pago], 
            T.IDEmpresa AS [Termino_Pago_Empresa.ID_Empresa], 
            True AS _from0
        FROM MileLioEntities.TerminoPagoEmpresaSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the card coupon reconciliation view, the widest of these views, with a
        /// StringBuilder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView196()
        {
            // At 3372, this is the largest starting capacity in the class, in step with the view's
            // twenty-nine columns. It still only sizes the buffer.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(3372);
            // A row holds the coupon's card, instalments, coupon number, authorization, card
            // number, BIN, amount and currency. It can also point to an invoice payment through
            // IDFacturaMedioPago and to a receipt payment through IDReciboMedioPago.
            // tTipoConciliacion and tTipoCupon drop their t prefix. FechaPago and
            // IDReciboMedioPago come after the Dato columns in the constructor, so a new column
            // must be placed by position rather than added at the end.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing Cupones_Conciliacion
        [MileLioModel.Store.Cupones_Conciliacion](T1.[Cupones_Conciliacion.ID_Cupones_Conciliacion], T1.[Cupones_Conciliacion.Fecha], T1.[Cupones_Conciliacion.ID_Tarjeta_Credito], T1.[Cupones_Conciliacion.Cuotas], T1.[Cupones_Conciliacion.Nro_Cupon], T1.[Cupones_Conciliacion.Autorizacion], T1.[Cupones_Conciliacion.Nro_Tarjeta], T1.[Cupones_Conciliacion.Tarjeta_Credito_BIN], T1.[Cupones_Conciliacion.Monto], T1.[Cupones_Conciliacion.ID_Moneda], T1.[Cupones_Conciliacion.ID_Factura_Medio_Pago], T1.[Cupones_Conciliacion.Tipo_Conciliacion], T1.[Cupones_Conciliacion.Comentarios], T1.[Cupones_Conciliacion.ID_Usuario_Conciliacion], T1.[Cupones_Conciliacion.Tipo_Cupon], T1.[Cupones_Conciliacion.Archivo_Importacion], T1.[Cupones_Conciliacion.Usr_Creacion], T1.[Cupones_Conciliacion.Fecha_Creacion], T1.[Cupones_Conciliacion.Usr_Modificacion], T1.[Cupones_Conciliacion.Fecha_Modificacion], T1.[Cupones_Conciliacion.Row_Version], T1.[Cupones_Conciliacion.Dato1], T1.[Cupones_Conciliacion.Dato2], T1.[Cupones_Conciliacion.Dato3], T1.[Cupones_Conciliacion.Dato4], T1.[Cupones_Conciliacion.Dato5], T1.[Cupones_Conciliacion.Dato6], T1.[Cupones_Conciliacion.Fecha_Pago], T1.[Cupones_Conciliacion.ID_Recibo_Medio_Pago])
    FROM (
        SELECT 
            T.IDCuponesConciliacion AS [Cupones_Conciliacion.ID_Cupones_Conciliacion], 
            T.Fecha AS [Cupones_Conciliacion.Fecha], 
            T.IDTarjetaCredito AS [Cupones_Conciliacion.ID_Tarjeta_Credito], 
            T.Cuotas AS [Cupones_Conciliacion.Cuotas], 
            T.NroCupon AS [Cupones_Conciliacion.Nro_Cupon], 
            T.Autorizacion AS [Cupones_Conciliacion.Autorizacion], 
            T.NroTarjeta AS [Cupones_Conciliacion.Nro_Tarjeta], 
            T.TarjetaCreditoBIN AS [Cupones_Conciliacion.Tarjeta_Credito_BIN], 
            T.Monto AS [Cupones_Conciliacion.Monto], 
            T.IDMoneda AS [Cupones_Conciliacion.ID_Moneda], 
            T.IDFacturaMedioPago AS [Cupones_Conciliacion.ID_Factura_Medio_Pago], 
            T.tTipoConciliacion AS [Cupones_Conciliacion.Tipo_Conciliacion], 
            T.Comentarios AS [Cupones_Conciliacion.Comentarios], 
            T.IDUsuarioConciliacion AS [Cupones_Conciliacion.ID_Usuario_Conciliacion], 
            T.tTipoCupon AS [Cupones_Conciliacion.Tipo_Cupon], 
            T.ArchivoImportacion AS [Cupones_Conciliacion.Archivo_Importacion], 
            T.UsrCreacion AS [Cupones_Conciliacion.Usr_Creacion], 
            T.FechaCreacion AS [Cupones_Conciliacion.Fecha_Creacion], 
            T.UsrModificacion AS [Cupones_Conciliacion.Usr_Modificacion], 
            T.FechaModificacion AS [Cupones_Conciliacion.Fecha_Modificacion], 
            T.RowVersion AS [Cupones_Conciliacion.Row_Version], 
            T.Dato1 AS [Cupones_Conciliacion.Dato1], 
            T.Dato2 AS [Cupones_Conciliacion.Dato2], 
            T.Dato3 AS [Cupones_Conciliacion.Dato3], 
            T.Dato4 AS [Cupones_Conciliacion.Dato4], 
            T.Dato5 AS [Cupones_Conciliacion.Dato5], 
            T.Dato6 AS [Cupones_Conciliacion.Dato6], 
            T.FechaPago AS [Cupones_Conciliacion.Fecha_Pago], 
            T.IDReciboMedioPago AS [Cupones_Conciliacion.ID_Recibo_Medio_Pago], 
            True AS _from0
        FROM MileLioEntities.CuponesConciliacionSet AS T
    ) AS T1");

            // Keyed by the Cupones_Conciliacion store set, so the query built above describes that
            // table.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cupones_Conciliacion", queryBuilder.ToString());
        }

        /// <summary>
        /// Returns the view for customer accounts in outside systems as a single literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView197()
        {
            // Each row links a customer (IDCliente) to an outside system (IDSistemaExterno) under
            // that system's own identifier and name, with an optional image key. tMedioIngreso
            // becomes Medio_Ingreso, and ConexionDatos is copied unchanged into Conexion_Datos.
            // All nineteen constructor arguments are positional.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cuenta_Cliente", @"
    SELECT VALUE -- Constructing Cuenta_Cliente
        [MileLioModel.Store.Cuenta_Cliente](T1.[Cuenta_Cliente.ID_Cuenta_Cliente], T1.[Cuenta_Cliente.ID_Cliente], T1.[Cuenta_Cliente.ID_Sistema_Externo], T1.[Cuenta_Cliente.Identificador_Externo], T1.[Cuenta_Cliente.ID_Imagen], T1.[Cuenta_Cliente.Nombre_Externo], T1.[Cuenta_Cliente.Medio_Ingreso], T1.[Cuenta_Cliente.Conexion_Datos], T1.[Cuenta_Cliente.Usr_Creacion], T1.[Cuenta_Cliente.Fecha_Creacion], T1.[Cuenta_Cliente.Usr_Modificacion], T1.[Cuenta_Cliente.Fecha_Modificacion], T1.[Cuenta_Cliente.Row_Version], T1.[Cuenta_Cliente.Dato1], T1.[Cuenta_Cliente.Dato2], T1.[Cuenta_Cliente.Dato3], T1.[Cuenta_Cliente.Dato4], T1.[Cuenta_Cliente.Dato5], T1.[Cuenta_Cliente.Dato6])
    FROM (
        SELECT 
            T.IDCuentaCliente AS [Cuenta_Cliente.ID_Cuenta_Cliente], 
            T.IDCliente AS [Cuenta_Cliente.ID_Cliente], 
            T.IDSistemaExterno AS [Cuenta_Cliente.ID_Sistema_Externo], 
            T.IdentificadorExterno AS [Cuenta_Cliente.Identificador_Externo], 
            T.IDImagen AS [Cuenta_Cliente.ID_Imagen], 
            T.NombreExterno AS [Cuenta_Cliente.Nombre_Externo], 
            T.tMedioIngreso AS [Cuenta_Cliente.Medio_Ingreso], 
            T.ConexionDatos AS [Cuenta_Cliente.Conexion_Datos], 
            T.UsrCreacion AS [Cuenta_Cliente.Usr_Creacion], 
            T.FechaCreacion AS [Cuenta_Cliente.Fecha_Creacion], 
            T.UsrModificacion AS [Cuenta_Cliente.Usr_Modificacion], 
            T.FechaModificacion AS [Cuenta_Cliente.Fecha_Modificacion], 
            T.RowVersion AS [Cuenta_Cliente.Row_Version], 
            T.Dato1 AS [Cuenta_Cliente.Dato1], 
            T.Dato2 AS [Cuenta_Cliente.Dato2], 
            T.Dato3 AS [Cuenta_Cliente.Dato3], 
            T.Dato4 AS [Cuenta_Cliente.Dato4], 
            T.Dato5 AS [Cuenta_Cliente.Dato5], 
            T.Dato6 AS [Cuenta_Cliente.Dato6], 
            True AS _from0
        FROM MileLioEntities.CuentaClienteSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the outside system table as a single literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView198()
        {
            // Each row belongs to a company through IDEmpresa, which becomes ID_EMPRESA, and to a
            // group through IDGrupo. Its Conexion, ConexionDatos and Implementacion values are
            // copied one to one into their columns. The view only renames them and does not
            // inspect or transform their contents.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Sistema_Externo", @"
    SELECT VALUE -- Constructing Sistema_Externo
        [MileLioModel.Store.Sistema_Externo](T1.[Sistema_Externo.ID_Sistema_Externo], T1.[Sistema_Externo.Nombre], T1.[Sistema_Externo.ID_EMPRESA], T1.[Sistema_Externo.ID_Imagen], T1.[Sistema_Externo.Conexion], T1.[Sistema_Externo.Conexion_Datos], T1.[Sistema_Externo.Implementacion], T1.[Sistema_Externo.ID_Grupo], T1.[Sistema_Externo.Usr_Creacion], T1.[Sistema_Externo.Fecha_Creacion], T1.[Sistema_Externo.Usr_Modificacion], T1.[Sistema_Externo.Fecha_Modificacion], T1.[Sistema_Externo.Row_Version], T1.[Sistema_Externo.Dato1], T1.[Sistema_Externo.Dato2], T1.[Sistema_Externo.Dato3], T1.[Sistema_Externo.Dato4], T1.[Sistema_Externo.Dato5], T1.[Sistema_Externo.Dato6])
    FROM (
        SELECT 
            T.IDSistemaExterno AS [Sistema_Externo.ID_Sistema_Externo], 
            T.Nombre AS [Sistema_Externo.Nombre], 
            T.IDEmpresa AS [Sistema_Externo.ID_EMPRESA], 
            T.IDImagen AS [Sistema_Externo.ID_Imagen], 
            T.Conexion AS [Sistema_Externo.Conexion], 
            T.ConexionDatos AS [Sistema_Externo.Conexion_Datos], 
            T.Implementacion AS [Sistema_Externo.Implementacion], 
            T.IDGrupo AS [Sistema_Externo.ID_Grupo], 
            T.UsrCreacion AS [Sistema_Externo.Usr_Creacion], 
            T.FechaCreacion AS [Sistema_Externo.Fecha_Creacion], 
            T.UsrModificacion AS [Sistema_Externo.Usr_Modificacion], 
            T.FechaModificacion AS [Sistema_Externo.Fecha_Modificacion], 
            T.RowVersion AS [Sistema_Externo.Row_Version], 
            T.Dato1 AS [Sistema_Externo.Dato1], 
            T.Dato2 AS [Sistema_Externo.Dato2], 
            T.Dato3 AS [Sistema_Externo.Dato3], 
            T.Dato4 AS [Sistema_Externo.Dato4], 
            T.Dato5 AS [Sistema_Externo.Dato5], 
            T.Dato6 AS [Sistema_Externo.Dato6], 
            True AS _from0
        FROM MileLioEntities.SistemaExternoSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the code mapping view with a StringBuilder, like the other wider views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView199()
        {
            // Starts with a capacity of 2271 characters, which only sizes the buffer and never
            // limits the query.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2271);
            // Each row pairs an outside system's CodigoExterno, DescripcionExterna and
            // DatosAdicionales with a CodigoMileLio value, scoped by tEntidad and IDSucursal. The
            // store type and several of its members use upper case: IDMapeo becomes ID_MAPEO and
            // IDSucursal becomes ID_SUCURSAL. Those exact spellings must be kept in both the alias
            // list and the constructor list.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing MAPEO_CODIGOS_SISTEMA
        [MileLioModel.Store.MAPEO_CODIGOS_SISTEMA](T1.[MAPEO_CODIGOS_SISTEMA.ID_MAPEO], T1.[MAPEO_CODIGOS_SISTEMA.ID_Sistema_Externo], T1.[MAPEO_CODIGOS_SISTEMA.CODIGO_Externo], T1.[MAPEO_CODIGOS_SISTEMA.Descripcion_Externa], T1.[MAPEO_CODIGOS_SISTEMA.Datos_Adicionales], T1.[MAPEO_CODIGOS_SISTEMA.CODIGO_MILELIO], T1.[MAPEO_CODIGOS_SISTEMA.Entidad], T1.[MAPEO_CODIGOS_SISTEMA.ID_SUCURSAL], T1.[MAPEO_CODIGOS_SISTEMA.Usr_Creacion], T1.[MAPEO_CODIGOS_SISTEMA.Fecha_Creacion], T1.[MAPEO_CODIGOS_SISTEMA.Usr_Modificacion], T1.[MAPEO_CODIGOS_SISTEMA.Fecha_Modificacion], T1.[MAPEO_CODIGOS_SISTEMA.Row_Version], T1.[MAPEO_CODIGOS_SISTEMA.Dato1], T1.[MAPEO_CODIGOS_SISTEMA.Dato2], T1.[MAPEO_CODIGOS_SISTEMA.Dato3], T1.[MAPEO_CODIGOS_SISTEMA.Dato4], T1.[MAPEO_CODIGOS_SISTEMA.Dato5], T1.[MAPEO_CODIGOS_SISTEMA.Dato6])
    FROM (
        SELECT 
            T.IDMapeo AS [MAPEO_CODIGOS_SISTEMA.ID_MAPEO], 
            T.IDSistemaExterno AS [MAPEO_CODIGOS_SISTEMA.ID_Sistema_Externo], 
            T.CodigoExterno AS [MAPEO_CODIGOS_SISTEMA.CODIGO_Externo], 
            T.DescripcionExterna AS [MAPEO_CODIGOS_SISTEMA.Descripcion_Externa], 
            T.DatosAdicionales AS [MAPEO_CODIGOS_SISTEMA.Datos_Adicionales], 
            T.CodigoMileLio AS [MAPEO_CODIGOS_SISTEMA.CODIGO_MILELIO], 
            T.tEntidad AS [MAPEO_CODIGOS_SISTEMA.Entidad], 
            T.IDSucursal AS [MAPEO_CODIGOS_SISTEMA.ID_SUCURSAL], 
            T.UsrCreacion AS [MAPEO_CODIGOS_SISTEMA.Usr_Creacion], 
            T.FechaCreacion AS [MAPEO_CODIGOS_SISTEMA.Fecha_Creacion], 
            T.UsrModificacion AS [MAPEO_CODIGOS_SISTEMA.Usr_Modificacion], 
            T.FechaModificacion AS [MAPEO_CODIGOS_SISTEMA.Fecha_Modificacion], 
            T.RowVersion AS [MAPEO_CODIGOS_SISTEMA.Row_Version], 
            T.Dato1 AS [MAPEO_CODIGOS_SISTEMA.Dato1], 
            T.Dato2 AS [MAPEO_CODIGOS_SISTEMA.Dato2], 
            T.Dato3 AS [MAPEO_CODIGOS_SISTEMA.Dato3], 
            T.Dato4 AS [MAPEO_CODIGOS_SISTEMA.Dato4], 
            T.Dato5 AS [MAPEO_CODIGOS_SISTEMA.Dato5], 
            T.Dato6 AS [MAPEO_CODIGOS_SISTEMA.Dato6], 
            True AS _from0
        FROM MileLioEntities.MapeoCodigosSistemaSet AS T
    ) AS T1");

            // Keyed by MAPEO_CODIGOS_SISTEMA, whose upper-case spelling has to match the store set
            // name exactly for the query to pair with that table.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.MAPEO_CODIGOS_SISTEMA", queryBuilder.ToString());
        }
    }
}
