/*
 * Supplies Entity SQL query views that tell the Entity Framework mapping layer how to build six
 * conceptual entity sets from their store tables. Each private method returns a pair whose key is
 * the container-qualified entity set name and whose value is the query text. Being private, the
 * methods are reachable only from within this class, which derives from EntityViewContainer. Every
 * query has the same shape: an inner SELECT renames each table column to an alias, and an outer
 * SELECT VALUE passes those aliases by position to the entity type constructor. No view filters,
 * joins or computes anything, so each table row yields exactly one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75: System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the interbank rate set. The method takes no input and keeps no
        /// state, so every call returns an equal pair built from the same literal. The key names
        /// the container and then the set, MileLioEntities.CotizacionInterbancariaSet, and must
        /// match the conceptual model exactly for the view to be tied to that set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView459()
        {
            // Sixteen columns pass through with only their names changed. The constructor binds
            // arguments by position, so their order must match the property order of the
            // CotizacionInterbancaria type. For example, a row with ID_Cotizacion_Interbancaria 7
            // and VALOR 41.5 becomes an entity whose first argument is 7 and whose fifth is 41.5.
            // The _from0 flag is true on every row, and the outer constructor never reads it.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CotizacionInterbancariaSet", @"
    SELECT VALUE -- Constructing CotizacionInterbancariaSet
        [MileLioModel.CotizacionInterbancaria](T1.CotizacionInterbancaria_IDCotizacionInterbancaria, T1.CotizacionInterbancaria_IDPais, T1.CotizacionInterbancaria_IDMoneda, T1.CotizacionInterbancaria_Fecha, T1.CotizacionInterbancaria_Valor, T1.CotizacionInterbancaria_UsrCreacion, T1.CotizacionInterbancaria_FechaCreacion, T1.CotizacionInterbancaria_UsrModificacion, T1.CotizacionInterbancaria_FechaModificacion, T1.CotizacionInterbancaria_RowVersion, T1.CotizacionInterbancaria_Dato1, T1.CotizacionInterbancaria_Dato2, T1.CotizacionInterbancaria_Dato3, T1.CotizacionInterbancaria_Dato4, T1.CotizacionInterbancaria_Dato5, T1.CotizacionInterbancaria_Dato6)
    FROM (
        SELECT 
            T.ID_Cotizacion_Interbancaria AS CotizacionInterbancaria_IDCotizacionInterbancaria, 
            T.ID_PAIS AS CotizacionInterbancaria_IDPais, 
            T.ID_MONEDA AS CotizacionInterbancaria_IDMoneda, 
            T.FECHA AS CotizacionInterbancaria_Fecha, 
            T.VALOR AS CotizacionInterbancaria_Valor, 
            T.Usr_Creacion AS CotizacionInterbancaria_UsrCreacion, 
            T.Fecha_Creacion AS CotizacionInterbancaria_FechaCreacion, 
            T.Usr_Modificacion AS CotizacionInterbancaria_UsrModificacion, 
            T.Fecha_Modificacion AS CotizacionInterbancaria_FechaModificacion, 
            T.Row_Version AS CotizacionInterbancaria_RowVersion, 
            T.Dato1 AS CotizacionInterbancaria_Dato1, 
            T.Dato2 AS CotizacionInterbancaria_Dato2, 
            T.Dato3 AS CotizacionInterbancaria_Dato3, 
            T.Dato4 AS CotizacionInterbancaria_Dato4, 
            T.Dato5 AS CotizacionInterbancaria_Dato5, 
            T.Dato6 AS CotizacionInterbancaria_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Cotizacion_Interbancaria AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the daily sales plan set, one entity per PLAN_VENTA_DIARIA row. The
        /// key and query come from a single literal, so the pair is identical on every call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView460()
        {
            // The nine ID_CAT_PLAN aliases are written in square brackets because they contain a
            // dot. Without the brackets, Entity SQL would read the dot as member access on T1 and
            // the name would not resolve. GANANCIA comes last in both lists, after the Dato
            // columns, so its position follows the entity type's property order. Renaming or
            // reordering any alias means changing the inner projection and the constructor list
            // together, or values land in the wrong property.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PlanVentaDiariaSet", @"
    SELECT VALUE -- Constructing PlanVentaDiariaSet
        [MileLioModel.PlanVentaDiaria](T1.PlanVentaDiaria_IDObjetivoVentaDiara, T1.PlanVentaDiaria_IDSucursal, T1.PlanVentaDiaria_FECHA, T1.PlanVentaDiaria_VentaIVAInc, T1.[PlanVentaDiaria.ID_CAT_PLAN_1], T1.[PlanVentaDiaria.ID_CAT_PLAN_2], T1.[PlanVentaDiaria.ID_CAT_PLAN_3], T1.[PlanVentaDiaria.ID_CAT_PLAN_4], T1.[PlanVentaDiaria.ID_CAT_PLAN_5], T1.[PlanVentaDiaria.ID_CAT_PLAN_6], T1.[PlanVentaDiaria.ID_CAT_PLAN_7], T1.[PlanVentaDiaria.ID_CAT_PLAN_8], T1.[PlanVentaDiaria.ID_CAT_PLAN_9], T1.PlanVentaDiaria_UsrCreacion, T1.PlanVentaDiaria_FechaCreacion, T1.PlanVentaDiaria_UsrModificacion, T1.PlanVentaDiaria_FechaModificacion, T1.PlanVentaDiaria_RowVersion, T1.PlanVentaDiaria_Dato1, T1.PlanVentaDiaria_Dato2, T1.PlanVentaDiaria_Dato3, T1.PlanVentaDiaria_Dato4, T1.PlanVentaDiaria_Dato5, T1.PlanVentaDiaria_Dato6, T1.PlanVentaDiaria_GANANCIA)
    FROM (
        SELECT 
            T.ID_OBJETIVO_VENTA_DIARIA AS PlanVentaDiaria_IDObjetivoVentaDiara, 
            T.ID_SUCURSAL AS PlanVentaDiaria_IDSucursal, 
            T.FECHA AS PlanVentaDiaria_FECHA, 
            T.VENTA_IVA_INC AS PlanVentaDiaria_VentaIVAInc, 
            T.ID_CAT_PLAN_1 AS [PlanVentaDiaria.ID_CAT_PLAN_1], 
            T.ID_CAT_PLAN_2 AS [PlanVentaDiaria.ID_CAT_PLAN_2], 
            T.ID_CAT_PLAN_3 AS [PlanVentaDiaria.ID_CAT_PLAN_3], 
            T.ID_CAT_PLAN_4 AS [PlanVentaDiaria.ID_CAT_PLAN_4], 
            T.ID_CAT_PLAN_5 AS [PlanVentaDiaria.ID_CAT_PLAN_5], 
            T.ID_CAT_PLAN_6 AS [PlanVentaDiaria.ID_CAT_PLAN_6], 
            T.ID_CAT_PLAN_7 AS [PlanVentaDiaria.ID_CAT_PLAN_7], 
            T.ID_CAT_PLAN_8 AS [PlanVentaDiaria.ID_CAT_PLAN_8], 
            T.ID_CAT_PLAN_9 AS [PlanVentaDiaria.ID_CAT_PLAN_9], 
            T.Usr_Creacion AS PlanVentaDiaria_UsrCreacion, 
            T.Fecha_Creacion AS PlanVentaDiaria_FechaCreacion, 
            T.Usr_Modificacion AS PlanVentaDiaria_UsrModificacion, 
            T.Fecha_Modificacion AS PlanVentaDiaria_FechaModificacion, 
            T.Row_Version AS PlanVentaDiaria_RowVersion, 
            T.Dato1 AS PlanVentaDiaria_Dato1, 
            T.Dato2 AS PlanVentaDiaria_Dato2, 
            T.Dato3 AS PlanVentaDiaria_Dato3, 
            T.Dato4 AS PlanVentaDiaria_Dato4, 
            T.Dato5 AS PlanVentaDiaria_Dato5, 
            T.Dato6 AS PlanVentaDiaria_Dato6, 
            T.GANANCIA AS PlanVentaDiaria_GANANCIA, 
            True AS _from0
        FROM MileLioModelStoreContainer.PLAN_VENTA_DIARIA AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the daily plan category configuration set. At two properties, it is
        /// the smallest view in this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView461()
        {
            // The store column ID_CAT_PLAN feeds the property IDCategoriaProducto; the entity and
            // the table use different names, and the alias bridges them. For example, a row with
            // Orden 3 and ID_CAT_PLAN 12 becomes an entity with Orden 3 and IDCategoriaProducto
            // 12. Unlike the other five views, this one maps no audit, row-version or Dato
            // columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PlanVentaDiariaConfigSet", @"
    SELECT VALUE -- Constructing PlanVentaDiariaConfigSet
        [MileLioModel.PlanVentaDiariaConfig](T1.PlanVentaDiariaConfig_Orden, T1.PlanVentaDiariaConfig_IDCategoriaProducto)
    FROM (
        SELECT 
            T.Orden AS PlanVentaDiariaConfig_Orden, 
            T.ID_CAT_PLAN AS PlanVentaDiariaConfig_IDCategoriaProducto, 
            True AS _from0
        FROM MileLioModelStoreContainer.PLAN_VENTA_DIARIA_CONFIG AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the issued cheque set, read from the C_Cheque_Emitido table. As
        /// with the other methods, the result depends on nothing but the literal below.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView462()
        {
            // The table key ID_C_Cheque_Emitido becomes IDChequeEmitido, and Estado becomes
            // tEstado; both renames happen only in the aliases. ID_BANCO is the twenty-fifth and
            // final constructor argument, after the Dato block. Dates, amounts, DIAS_VENCIMIENTO
            // and FECHA_PAGO_DIFERIDO are handed over as stored, because the query applies no
            // conversion and no default.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ChequeEmitidoSet", @"
    SELECT VALUE -- Constructing ChequeEmitidoSet
        [MileLioModel.ChequeEmitido](T1.ChequeEmitido_IDChequeEmitido, T1.ChequeEmitido_IngresoManual, T1.ChequeEmitido_FechaEmision, T1.ChequeEmitido_Importe, T1.ChequeEmitido_DiasVencimiento, T1.ChequeEmitido_IDMoneda, T1.ChequeEmitido_tEstado, T1.ChequeEmitido_Serie, T1.ChequeEmitido_Numero, T1.ChequeEmitido_IDProveedor, T1.ChequeEmitido_PagueseA, T1.ChequeEmitido_FechaPagoDiferido, T1.ChequeEmitido_FechaImpresion, T1.ChequeEmitido_UsrCreacion, T1.ChequeEmitido_FechaCreacion, T1.ChequeEmitido_UsrModificacion, T1.ChequeEmitido_FechaModificacion, T1.ChequeEmitido_RowVersion, T1.ChequeEmitido_Dato1, T1.ChequeEmitido_Dato2, T1.ChequeEmitido_Dato3, T1.ChequeEmitido_Dato4, T1.ChequeEmitido_Dato5, T1.ChequeEmitido_Dato6, T1.ChequeEmitido_IDBanco)
    FROM (
        SELECT 
            T.ID_C_Cheque_Emitido AS ChequeEmitido_IDChequeEmitido, 
            T.INGRESO_MANUAL AS ChequeEmitido_IngresoManual, 
            T.FECHA_EMISION AS ChequeEmitido_FechaEmision, 
            T.IMPORTE AS ChequeEmitido_Importe, 
            T.DIAS_VENCIMIENTO AS ChequeEmitido_DiasVencimiento, 
            T.ID_MONEDA AS ChequeEmitido_IDMoneda, 
            T.Estado AS ChequeEmitido_tEstado, 
            T.Serie AS ChequeEmitido_Serie, 
            T.Numero AS ChequeEmitido_Numero, 
            T.ID_PROVEEDOR AS ChequeEmitido_IDProveedor, 
            T.Paguese_A AS ChequeEmitido_PagueseA, 
            T.FECHA_PAGO_DIFERIDO AS ChequeEmitido_FechaPagoDiferido, 
            T.FECHA_Impresion AS ChequeEmitido_FechaImpresion, 
            T.Usr_Creacion AS ChequeEmitido_UsrCreacion, 
            T.Fecha_Creacion AS ChequeEmitido_FechaCreacion, 
            T.Usr_Modificacion AS ChequeEmitido_UsrModificacion, 
            T.Fecha_Modificacion AS ChequeEmitido_FechaModificacion, 
            T.Row_Version AS ChequeEmitido_RowVersion, 
            T.Dato1 AS ChequeEmitido_Dato1, 
            T.Dato2 AS ChequeEmitido_Dato2, 
            T.Dato3 AS ChequeEmitido_Dato3, 
            T.Dato4 AS ChequeEmitido_Dato4, 
            T.Dato5 AS ChequeEmitido_Dato5, 
            T.Dato6 AS ChequeEmitido_Dato6, 
            T.ID_BANCO AS ChequeEmitido_IDBanco, 
            True AS _from0
        FROM MileLioModelStoreContainer.C_Cheque_Emitido AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the company accounting configuration set, one entity per
        /// Conf_Contable_Empresa_Gen row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView463()
        {
            // TIPO_CUENTA becomes the property tTipoCuenta. Every other column keeps its words and
            // loses only its underscores. The key and the company, currency and account references
            // come first. They are followed by the same audit, row-version and Dato1 to Dato6
            // block, in the same order, that the interbank rate view uses.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfContableEmpresaGenSet", @"
    SELECT VALUE -- Constructing ConfContableEmpresaGenSet
        [MileLioModel.ConfContableEmpresaGen](T1.ConfContableEmpresaGen_IDConfContableEmpresaGen, T1.ConfContableEmpresaGen_IDEmpresa, T1.ConfContableEmpresaGen_tTipoCuenta, T1.ConfContableEmpresaGen_IDMoneda, T1.ConfContableEmpresaGen_IDCuentaContable, T1.ConfContableEmpresaGen_UsrCreacion, T1.ConfContableEmpresaGen_FechaCreacion, T1.ConfContableEmpresaGen_UsrModificacion, T1.ConfContableEmpresaGen_FechaModificacion, T1.ConfContableEmpresaGen_RowVersion, T1.ConfContableEmpresaGen_Dato1, T1.ConfContableEmpresaGen_Dato2, T1.ConfContableEmpresaGen_Dato3, T1.ConfContableEmpresaGen_Dato4, T1.ConfContableEmpresaGen_Dato5, T1.ConfContableEmpresaGen_Dato6)
    FROM (
        SELECT 
            T.ID_Conf_Contable_Empresa_Gen AS ConfContableEmpresaGen_IDConfContableEmpresaGen, 
            T.ID_EMPRESA AS ConfContableEmpresaGen_IDEmpresa, 
            T.TIPO_CUENTA AS ConfContableEmpresaGen_tTipoCuenta, 
            T.ID_MONEDA AS ConfContableEmpresaGen_IDMoneda, 
            T.ID_CUENTA_CONTABLE AS ConfContableEmpresaGen_IDCuentaContable, 
            T.Usr_Creacion AS ConfContableEmpresaGen_UsrCreacion, 
            T.Fecha_Creacion AS ConfContableEmpresaGen_FechaCreacion, 
            T.Usr_Modificacion AS ConfContableEmpresaGen_UsrModificacion, 
            T.Fecha_Modificacion AS ConfContableEmpresaGen_FechaModificacion, 
            T.Row_Version AS ConfContableEmpresaGen_RowVersion, 
            T.Dato1 AS ConfContableEmpresaGen_Dato1, 
            T.Dato2 AS ConfContableEmpresaGen_Dato2, 
            T.Dato3 AS ConfContableEmpresaGen_Dato3, 
            T.Dato4 AS ConfContableEmpresaGen_Dato4, 
            T.Dato5 AS ConfContableEmpresaGen_Dato5, 
            T.Dato6 AS ConfContableEmpresaGen_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Conf_Contable_Empresa_Gen AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for receipt payment lines. At sixty-three properties, it is the widest
        /// view in this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView464()
        {
            // Each table row carries the fields for every payment kind, prefixed Cheque, Efectivo,
            // Externo, Tarjeta_Credito, Tarjeta_Fid and Vale, and all of them land on the same
            // ReciboMedioPago entity; the query does not choose fields by ID_Tipo_Medio_Pago.
            // Several aliases change more than underscores: Cheque_ID_Banco becomes IDChequeBanco,
            // Tarjeta_Credito_Doc_Dev_IVA becomes TarjetaCreditoIDDocDevolucionIVAPromo, and
            // Tarjeta_Credito_Tipo_Tarjeta becomes tTarjetaCreditoTipoTarjeta. With this many
            // positional arguments, adding a column means counting through both lists so that each
            // alias stays at its property's index.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ReciboMedioPagoSet", @"
    SELECT VALUE -- Constructing ReciboMedioPagoSet
        [MileLioModel.ReciboMedioPago](T1.ReciboMedioPago_IDReciboMedioPago, T1.ReciboMedioPago_Monto, T1.ReciboMedioPago_IDRecibo, T1.ReciboMedioPago_IDMoneda, T1.ReciboMedioPago_ValorCotizacion, T1.ReciboMedioPago_IDTipoMedioPago, T1.ReciboMedioPago_Descripcion, T1.ReciboMedioPago_ChequeTitular, T1.ReciboMedioPago_ChequeNumero, T1.ReciboMedioPago_ChequeSerie, T1.ReciboMedioPago_IDChequeBanco, T1.ReciboMedioPago_ChequeFecha, T1.ReciboMedioPago_ChequeCodigoAutorizacion, T1.ReciboMedioPago_EfectivoComentarios, T1.ReciboMedioPago_ExternoNumero, T1.ReciboMedioPago_ExternoVencimiento, T1.ReciboMedioPago_ExternoComentarios, T1.ReciboMedioPago_TarjetaCreditoIDPlanPagos, T1.ReciboMedioPago_TarjetaCreditoIDBanco, T1.ReciboMedioPago_TarjetaCreditoAutorizacion, T1.ReciboMedioPago_TarjetaCreditoAutorizacionExterna, T1.ReciboMedioPago_TarjetaCreditoFechaCobro, T1.ReciboMedioPago_TarjetaCreditoNumero, T1.ReciboMedioPago_TarjetaCreditoBIN, T1.ReciboMedioPago_TarjetaCreditoIDPromocion, T1.ReciboMedioPago_TarjetaCreditoMontoInteres, T1.ReciboMedioPago_TarjetaCreditoMontoAbsInteresEmpresa, T1.ReciboMedioPago_TarjetaCreditoMontoAbsInteresBanco, T1.ReciboMedioPago_TarjetaCreditoMontoDtoFactura, T1.ReciboMedioPago_TarjetaCreditoMontoDtoEstadoCta, T1.ReciboMedioPago_TarjetaCreditoMontoArancel, T1.ReciboMedioPago_TarjetaCreditoLote, T1.ReciboMedioPago_TarjetaCreditoTitular, T1.ReciboMedioPago_TarjetaCreditoDocIdentidad, T1.ReciboMedioPago_TarjetaCreditoNroTicket, T1.ReciboMedioPago_TarjetaCreditoFechaDevuelto, T1.ReciboMedioPago_tTarjetaCreditoTipoTarjeta, T1.ReciboMedioPago_TarjetaCreditoAutorizacionManual, T1.ReciboMedioPago_TarjetaCreditoLecturaManual, T1.ReciboMedioPago_TarjetaCreditoVencimiento, T1.ReciboMedioPago_TarjetaCreditoIDTerminal, T1.ReciboMedioPago_TarjetaCreditoEsDevolucion, T1.ReciboMedioPago_TarjetaCreditoCodComercio, T1.ReciboMedioPago_TarjetaCreditoDocTransact, T1.ReciboMedioPago_TarjetaCreditoIDDocDevolucionIVAPromo, T1.ReciboMedioPago_TarjetaCreditoMontoReintegroImp, T1.ReciboMedioPago_TarjetaCreditoTextoReintegroImp, T1.ReciboMedioPago_TarjetaCreditoDevIVATexto, T1.ReciboMedioPago_TarjetaCreditoTipoCuenta, T1.ReciboMedioPago_TarjetaFidIDFidelizacionCliente, T1.ReciboMedioPago_ValeIDDocumento, T1.ReciboMedioPago_UsrCreacion, T1.ReciboMedioPago_FechaCreacion, T1.ReciboMedioPago_UsrModificacion, T1.ReciboMedioPago_FechaModificacion, T1.ReciboMedioPago_RowVersion, T1.ReciboMedioPago_Dato1, T1.ReciboMedioPago_Dato2, T1.ReciboMedioPago_Dato3, T1.ReciboMedioPago_Dato4, T1.ReciboMedioPago_Dato5, T1.ReciboMedioPago_Dato6)
    FROM (
        SELECT 
            T.ID_Recibo_Medio_pago AS ReciboMedioPago_IDReciboMedioPago, 
            T.Monto AS ReciboMedioPago_Monto, 
            T.ID_Recibo AS ReciboMedioPago_IDRecibo, 
            T.ID_Moneda AS ReciboMedioPago_IDMoneda, 
            T.Valor_Cotizacion AS ReciboMedioPago_ValorCotizacion, 
            T.ID_Tipo_Medio_Pago AS ReciboMedioPago_IDTipoMedioPago, 
            T.Descripcion AS ReciboMedioPago_Descripcion, 
            T.Cheque_Titular AS ReciboMedioPago_ChequeTitular, 
            T.Cheque_Numero AS ReciboMedioPago_ChequeNumero, 
            T.Cheque_Serie AS ReciboMedioPago_ChequeSerie, 
            T.Cheque_ID_Banco AS ReciboMedioPago_IDChequeBanco, 
            T.Cheque_Fecha AS ReciboMedioPago_ChequeFecha, 
            T.Cheque_Codigo_Autorizacion AS ReciboMedioPago_ChequeCodigoAutorizacion, 
            T.Efectivo_Comentarios AS ReciboMedioPago_EfectivoComentarios, 
            T.Externo_Numero AS ReciboMedioPago_ExternoNumero, 
            T.Externo_Vencimiento AS ReciboMedioPago_ExternoVencimiento, 
            T.Externo_Comentarios AS ReciboMedioPago_ExternoComentarios, 
            T.Tarjeta_Credito_ID_Plan_Pagos AS ReciboMedioPago_TarjetaCreditoIDPlanPagos, 
            T.Tarjeta_Credito_ID_Banco AS ReciboMedioPago_TarjetaCreditoIDBanco, 
            T.Tarjeta_Credito_Autorizacion AS ReciboMedioPago_TarjetaCreditoAutorizacion, 
            T.Tarjeta_Credito_Autorizacion_Externa AS ReciboMedioPago_TarjetaCreditoAutorizacionExterna, 
            T.Tarjeta_Credito_Fecha_Cobro AS ReciboMedioPago_TarjetaCreditoFechaCobro, 
            T.Tarjeta_Credito_Numero AS ReciboMedioPago_TarjetaCreditoNumero, 
            T.Tarjeta_Credito_BIN AS ReciboMedioPago_TarjetaCreditoBIN, 
            T.Tarjeta_Credito_ID_Promocion AS ReciboMedioPago_TarjetaCreditoIDPromocion, 
            T.Tarjeta_Credito_Monto_Interes AS ReciboMedioPago_TarjetaCreditoMontoInteres, 
            T.Tarjeta_Credito_Monto_Abs_Interes_Empresa AS ReciboMedioPago_TarjetaCreditoMontoAbsInteresEmpresa, 
            T.Tarjeta_Credito_Monto_Abs_Interes_Banco AS ReciboMedioPago_TarjetaCreditoMontoAbsInteresBanco, 
            T.Tarjeta_Credito_Monto_Dto_Factura AS ReciboMedioPago_TarjetaCreditoMontoDtoFactura, 
            T.Tarjeta_Credito_Monto_Dto_Estado_Cta AS ReciboMedioPago_TarjetaCreditoMontoDtoEstadoCta, 
            T.Tarjeta_Credito_Monto_Arancel AS ReciboMedioPago_TarjetaCreditoMontoArancel, 
            T.Tarjeta_Credito_Lote AS ReciboMedioPago_TarjetaCreditoLote, 
            T.Tarjeta_Credito_Titular AS ReciboMedioPago_TarjetaCreditoTitular, 
            T.Tarjeta_Credito_Doc_Identidad AS ReciboMedioPago_TarjetaCreditoDocIdentidad, 
            T.Tarjeta_Credito_Nro_Ticket AS ReciboMedioPago_TarjetaCreditoNroTicket, 
            T.Tarjeta_Credito_Fecha_Devuelto AS ReciboMedioPago_TarjetaCreditoFechaDevuelto, 
            T.Tarjeta_Credito_Tipo_Tarjeta AS ReciboMedioPago_tTarjetaCreditoTipoTarjeta, 
            T.Tarjeta_Credito_Autorizacion_Manual AS ReciboMedioPago_TarjetaCreditoAutorizacionManual, 
            T.Tarjeta_Credito_Lectura_Manual AS ReciboMedioPago_TarjetaCreditoLecturaManual, 
            T.Tarjeta_Credito_Vencimiento AS ReciboMedioPago_TarjetaCreditoVencimiento, 
            T.Tarjeta_Credito_ID_Terminal AS ReciboMedioPago_TarjetaCreditoIDTerminal, 
            T.Tarjeta_Credito_Es_Devolucion AS ReciboMedioPago_TarjetaCreditoEsDevolucion, 
            T.Tarjeta_Credito_CodComercio AS ReciboMedioPago_TarjetaCreditoCodComercio, 
            T.Tarjeta_Credito_Doc_Transact AS ReciboMedioPago_TarjetaCreditoDocTransact, 
            T.Tarjeta_Credito_Doc_Dev_IVA AS ReciboMedioPago_TarjetaCreditoIDDocDevolucionIVAPromo, 
            T.Tarjeta_Credito_Monto_Reintegro_Imp AS ReciboMedioPago_TarjetaCreditoMontoReintegroImp, 
            T.Tarjeta_Credito_Texto_Reintegro_Imp AS ReciboMedioPago_TarjetaCreditoTextoReintegroImp, 
            T.Tarjeta_Credito_Dev_IVA_Texto AS ReciboMedioPago_TarjetaCreditoDevIVATexto, 
            T.Tarjeta_Credito_Tipo_Cuenta AS ReciboMedioPago_TarjetaCreditoTipoCuenta, 
            T.Tarjeta_Fid_ID_Fidelizacion_Cliente AS ReciboMedioPago_TarjetaFidIDFidelizacionCliente, 
            T.Vale_ID_Documento AS ReciboMedioPago_ValeIDDocumento, 
            T.Usr_Creacion AS ReciboMedioPago_UsrCreacion, 
            T.Fecha_Creacion AS ReciboMedioPago_FechaCreacion, 
            T.Usr_Modificacion AS ReciboMedioPago_UsrModificacion, 
            T.Fecha_Modificacion AS ReciboMedioPago_FechaModificacion, 
            T.Row_Version AS ReciboMedioPago_RowVersion, 
            T.Dato1 AS ReciboMedioPago_Dato1, 
            T.Dato2 AS ReciboMedioPago_Dato2, 
            T.Dato3 AS ReciboMedioPago_Dato3, 
            T.Dato4 AS ReciboMedioPago_Dato4, 
            T.Dato5 AS ReciboMedioPago_Dato5, 
            T.Dato6 AS ReciboMedioPago_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Recibo_Medio_Pago AS T
    ) AS T1");
        }
    }
}
