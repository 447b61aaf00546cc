/*
 * Supplies Entity Framework with query views for a run of entity sets, each written in Entity SQL.
 * Each private GetViewN method returns one pair: the key is the entity set name qualified by the
 * MileLioEntities container, and the value is a query that reads every row of one store table,
 * renames its columns and passes them to the constructor of the matching MileLioModel entity type.
 * The methods share no state, have no inputs and can be called in any order. Because they are
 * private, only code inside this partial class, which derives from EntityViewContainer, can reach
 * them.
 */
using System.Collections.Generic;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
    
    /// <summary>
    /// Views for the base (C-S) entity sets included in the Entity Framework mapping.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for FacturaLineaSet, and the later views follow the same pattern. The
        /// query has two levels. The inner SELECT reads the Factura_Linea store table as T and
        /// gives each column an alias prefixed with FacturaLinea_. The outer SELECT VALUE then
        /// passes those aliases, read through T1, as the 35 arguments of the
        /// MileLioModel.FacturaLinea constructor. Entity SQL type constructors take their arguments
        /// by position, so the order must follow the entity type's property order. Moving one
        /// argument would hand a store column to the wrong property or make the query fail type
        /// checking.
        /// </summary>
        private KeyValuePair<string, string> GetView312()
        {
            // The number passed to StringBuilder is only the initial buffer size. If the appended
            // text is longer, the builder grows, so the returned string is the same whatever this
            // capacity is.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3316);
            // The adjacent literals joined with + are all constants, so C# combines them into one
            // string at compile time and this single Append adds the whole query. Aliases connect
            // the two levels by name. For example, T.ID_Facura becomes FacturaLinea_IDFacura and
            // is read back as T1.FacturaLinea_IDFacura, the second constructor argument. Some
            // aliases are not just the column name without underscores: T.Dto_Promo_Reglas becomes
            // FacturaLinea_DescuentoPromoReglas, and T.Factor_Puntos_Generados becomes
            // FacturaLinea_FactorPuntosGeneradosPromociones. The text after -- is an Entity SQL
            // line comment, so the \r\n that follows it must stay; otherwise the rest of the query
            // would be read as comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturaLineaSet\r\n        [MileLioModel.FacturaLi" +
                    "nea](T1.FacturaLinea_IDFacturaLinea, T1.FacturaLinea_IDFacura, T1.FacturaLinea" +
                    "_IDFacturaOrigenVenta, T1.FacturaLinea_IDSKUEmpresa, T1.FacturaLinea_Cantidad, " +
                    "T1.FacturaLinea_Descuento, T1.FacturaLinea_PrecioUnitario, T1.FacturaLinea_Impue" +
                    "sto, T1.FacturaLinea_Comentario, T1.FacturaLinea_TextoLinea, T1.FacturaLinea_Tot" +
                    "alLinea, T1.FacturaLinea_IDUnidadVenta, T1.FacturaLinea_PrecioManual, T1.FacturaL" +
                    "inea_UsrCreacion, T1.FacturaLinea_FechaCreacion, T1.FacturaLinea_UsrModificacion" +
                    ", T1.FacturaLinea_FechaModificacion, T1.FacturaLinea_Dato1, T1.FacturaLinea_Dato" +
                    "2, T1.FacturaLinea_Dato3, T1.FacturaLinea_Dato4, T1.FacturaLinea_Dato5, T1.Factu" +
                    "raLinea_Dato6, T1.FacturaLinea_RowVersion, T1.FacturaLinea_EsSaldo, T1.FacturaLi" +
                    "nea_CostoSKU, T1.FacturaLinea_PrecioUnitarioLista, T1.FacturaLinea_IDImpuestoIVA" +
                    ", T1.FacturaLinea_DescuentoPromoReglas, T1.FacturaLinea_FactorPuntosGeneradosPro" +
                    "mociones, T1.FacturaLinea_ProductoPropiedades, T1.FacturaLinea_StockActual, T1.F" +
                    "acturaLinea_TextoLote, T1.FacturaLinea_CodigoEscaneado, T1.FacturaLinea_CantDisp" +
                    "Cambio)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Factura_Linea AS FacturaL" +
                    "inea_IDFacturaLinea, \r\n            T.ID_Facura AS FacturaLinea_IDFacura, \r\n     " +
                    "       T.ID_Factura_Vta_Org AS FacturaLinea_IDFacturaOrigenVenta, \r\n            " +
                    "T.ID_SKU_Empresa AS FacturaLinea_IDSKUEmpresa, \r\n            T.Cantidad AS Factu" +
                    "raLinea_Cantidad, \r\n            T.Descuento AS FacturaLinea_Descuento, \r\n       " +
                    "     T.Precio_Unitario AS FacturaLinea_PrecioUnitario, \r\n            T.Impuesto " +
                    "AS FacturaLinea_Impuesto, \r\n            T.Comentario AS FacturaLinea_Comentario," +
                    " \r\n            T.Texto_Linea AS FacturaLinea_TextoLinea, \r\n            T.Total_L" +
                    "inea AS FacturaLinea_TotalLinea, \r\n            T.ID_Unidad_Venta AS FacturaLinea" +
                    "_IDUnidadVenta, \r\n            T.Precio_Manual AS FacturaLinea_PrecioManual, \r\n  " +
                    "          T.Usr_Creacion AS FacturaLinea_UsrCreacion, \r\n            T.Fecha_Crea" +
                    "cion AS FacturaLinea_FechaCreacion, \r\n            T.Usr_Modificacion AS FacturaL" +
                    "inea_UsrModificacion, \r\n            T.Fecha_Modificacion AS FacturaLinea_FechaMo" +
                    "dificacion, \r\n            T.Dato1 AS FacturaLinea_Dato1, \r\n            T.Dato2 A" +
                    "S FacturaLinea_Dato2, \r\n            T.Dato3 AS FacturaLinea_Dato3, \r\n           " +
                    " T.Dato4 AS FacturaLinea_Dato4, \r\n            T.Dato5 AS FacturaLinea_Dato5, \r\n " +
                    "           T.Dato6 AS FacturaLinea_Dato6, \r\n            T.Row_Version AS Factura" +
                    "Linea_RowVersion, \r\n            T.Es_Saldo AS FacturaLinea_EsSaldo, \r\n          " +
                    "  T.Costo_SKU AS FacturaLinea_CostoSKU, \r\n            T.Precio_Unitario_Lista AS" +
                    " FacturaLinea_PrecioUnitarioLista, \r\n            T.ID_IMPUESTO_IVA AS FacturaLin" +
                    "ea_IDImpuestoIVA, \r\n            T.Dto_Promo_Reglas AS FacturaLinea_DescuentoProm" +
                    "oReglas, \r\n            T.Factor_Puntos_Generados AS FacturaLinea_FactorPuntosGen" +
                    "eradosPromociones, \r\n            T.Producto_Propiedades AS FacturaLinea_Producto" +
                    "Propiedades, \r\n            T.Stock_Actual AS FacturaLinea_StockActual, \r\n       " +
                    "     T.Texto_Lote AS FacturaLinea_TextoLote, \r\n            T.Codigo_Escaneado AS" +
                    " FacturaLinea_CodigoEscaneado, \r\n            T.Cant_Disp_Cambio AS FacturaLinea_" +
                    "CantDispCambio, \r\n            True AS _from0\r\n        FROM MileLioModelStoreConta" +
                    "iner.Factura_Linea AS T\r\n    ) AS T1");
            // There is no WHERE clause, so each Factura_Linea row yields one FacturaLinea entity.
            // The key identifies the set this query defines, and ToString is called once, after
            // the single Append, to produce the value.
            return new KeyValuePair<string, string>("MileLioEntities.FacturaLineaSet", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for FacturaMedioPagoSet over the Factura_Medio_Pago table. It has the
        /// same two-level shape as the FacturaLineaSet view but a much longer column list. Many of
        /// those columns are grouped by store-name prefixes such as Cheque_, Tarjeta_Credito_,
        /// Externo_ and Vale_. As before, every row of the table becomes one entity, because
        /// nothing filters the inner SELECT.
        /// </summary>
        private KeyValuePair<string, string> GetView313()
        {
            // As in the FacturaLineaSet view, this capacity only sizes the first buffer and
            // neither limits nor changes the text that is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7882);
            // Many aliases here cannot be derived from the store column name, so each one has to
            // be matched across both levels by reading it. For example, T.ID_Moneda_Cotizacion
            // becomes FacturaMedioPago_IDCotizacion, T.Tarjeta_Credito_Tipo_Tarjeta becomes
            // FacturaMedioPago_tTarjetaCreditoTipoTarjeta, and T.Tarjeta_Credito_Doc_Dev_IVA
            // becomes FacturaMedioPago_TarjetaCreditoIDDocDevIVAPromo. If an alias is renamed in
            // the inner SELECT without the same change in the constructor list, the outer query
            // refers to a column that does not exist.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturaMedioPagoSet\r\n        [MileLioModel.Fac" +
                    "turaMedioPago](T1.FacturaMedioPago_IDFacturaMediopago, T1.FacturaMedioPago_Monto" +
                    ", T1.FacturaMedioPago_IDFactura, T1.FacturaMedioPago_IDCotizacion, T1.FacturaMed" +
                    "ioPago_IDMoneda, T1.FacturaMedioPago_UsrCreacion, T1.FacturaMedioPago_FechaCreac" +
                    "ion, T1.FacturaMedioPago_UsrModificacion, T1.FacturaMedioPago_FechaModificacion," +
                    " T1.FacturaMedioPago_Dato1, T1.FacturaMedioPago_Dato2, T1.FacturaMedioPago_Dato3" +
                    ", T1.FacturaMedioPago_Dato4, T1.FacturaMedioPago_Dato5, T1.FacturaMedioPago_Dato" +
                    "6, T1.FacturaMedioPago_RowVersion, T1.FacturaMedioPago_ValorCotizacion, T1.Factu" +
                    "raMedioPago_IDTipoMedioPago, T1.FacturaMedioPago_Descripcion, T1.FacturaMedioPag" +
                    "o_ChequeNumero, T1.FacturaMedioPago_ChequeSerie, T1.FacturaMedioPago_IDChequeBan" +
                    "co, T1.FacturaMedioPago_ChequeFecha, T1.FacturaMedioPago_ChequeCodigoAutorizacio" +
                    "n, T1.FacturaMedioPago_EfectivoComentarios, T1.FacturaMedioPago_ExternoNumero, T" +
                    "1.FacturaMedioPago_ExternoVencimiento, T1.FacturaMedioPago_ExternoComentarios, T" +
                    "1.FacturaMedioPago_IDTarjetaCreditoPlanPagos, T1.FacturaMedioPago_IDTarjetaCredi" +
                    "toBanco, T1.FacturaMedioPago_TarjetaCreditoFechaCobro, T1.FacturaMedioPago_Tarje" +
                    "taCreditoNumero, T1.FacturaMedioPago_IDTarjetaCreditoPromocion, T1.FacturaMedioP" +
                    "ago_TarjetaCreditoMontoInteres, T1.FacturaMedioPago_TarjetaCreditoLote, T1.Factu" +
                    "raMedioPago_TarjetaCreditoTitular, T1.FacturaMedioPago_TarjetaCreditoDocIdentida" +
                    "d, T1.FacturaMedioPago_TarjetaCreditoNroTicket, T1.FacturaMedioPago_TarjetaCredi" +
                    "toFechaDevuelto, T1.FacturaMedioPago_tTarjetaCreditoTipoTarjeta, T1.FacturaMedio" +
                    "Pago_TarjetaCreditoAutorizacionManual, T1.FacturaMedioPago_TarjetaCreditoLectura" +
                    "Manual, T1.FacturaMedioPago_TarjetaCreditoVencimiento, T1.FacturaMedioPago_Tarje" +
                    "taCreditoIDTerminal, T1.FacturaMedioPago_TarjetaCreditoEsDevolucion, T1.FacturaM" +
                    "edioPago_TarjetaFidIDFidelizacionCliente, T1.FacturaMedioPago_ValeIDDocumento, T" +
                    "1.FacturaMedioPago_TarjetaCreditoAutorizacionExterna, T1.FacturaMedioPago_Tarjet" +
                    "aCreditoMontoAbsInteresEmpresa, T1.FacturaMedioPago_TarjetaCreditoMontoAbsIntere" +
                    "sBanco, T1.FacturaMedioPago_ChequeTitular, T1.FacturaMedioPago_TarjetaCreditoAut" +
                    "orizacion, T1.FacturaMedioPago_TarjetaCreditoCodComercio, T1.FacturaMedioPago_Ta" +
                    "rjetaCreditoDocTransact, T1.FacturaMedioPago_TarjetaCreditoMontoArancel, T1.Fact" +
                    "uraMedioPago_TarjetaCreditoMontoDtoFactura, T1.FacturaMedioPago_TarjetaCreditoBI" +
                    "N, T1.FacturaMedioPago_TarjetaCreditoIDDocDevIVAPromo, T1.FacturaMedioPago_Tarje" +
                    "taCreditoMontoDtoEstadoCta, T1.FacturaMedioPago_TarjetaCreditoMontoReintegroImp," +
                    " T1.FacturaMedioPago_TarjetaCreditoTextoReintegroImp, T1.FacturaMedioPago_Tarjet" +
                    "aCreditoDevIVATexto, T1.FacturaMedioPago_TarjetaCreditoTipoCuenta)\r\n    FROM (\r\n" +
                    "        SELECT \r\n            T.ID_Factura_Medio_pago AS FacturaMedioPago_IDFactu" +
                    "raMediopago, \r\n            T.Monto AS FacturaMedioPago_Monto, \r\n            T.ID" +
                    "_Factura AS FacturaMedioPago_IDFactura, \r\n            T.ID_Moneda_Cotizacion AS " +
                    "FacturaMedioPago_IDCotizacion, \r\n            T.ID_Moneda AS FacturaMedioPago_IDM" +
                    "oneda, \r\n            T.Usr_Creacion AS FacturaMedioPago_UsrCreacion, \r\n         " +
                    "   T.Fecha_Creacion AS FacturaMedioPago_FechaCreacion, \r\n            T.Usr_Modif" +
                    "icacion AS FacturaMedioPago_UsrModificacion, \r\n            T.Fecha_Modificacion " +
                    "AS FacturaMedioPago_FechaModificacion, \r\n            T.Dato1 AS FacturaMedioPago" +
                    "_Dato1, \r\n            T.Dato2 AS FacturaMedioPago_Dato2, \r\n            T.Dato3 A" +
                    "S FacturaMedioPago_Dato3, \r\n            T.Dato4 AS FacturaMedioPago_Dato4, \r\n   " +
                    "         T.Dato5 AS FacturaMedioPago_Dato5, \r\n            T.Dato6 AS FacturaMedi" +
                    "oPago_Dato6, \r\n            T.Row_Version AS FacturaMedioPago_RowVersion, \r\n     " +
                    "       T.Valor_Cotizacion AS FacturaMedioPago_ValorCotizacion, \r\n            T.I" +
                    "D_Tipo_Medio_Pago AS FacturaMedioPago_IDTipoMedioPago, \r\n            T.Descripci" +
                    "on AS FacturaMedioPago_Descripcion, \r\n            T.Cheque_Numero AS FacturaMedi" +
                    "oPago_ChequeNumero, \r\n            T.Cheque_Serie AS FacturaMedioPago_ChequeSerie" +
                    ", \r\n            T.Cheque_ID_Banco AS FacturaMedioPago_IDChequeBanco, \r\n         " +
                    "   T.Cheque_Fecha AS FacturaMedioPago_ChequeFecha, \r\n            T.Cheque_Codigo" +
                    "_Autorizacion AS FacturaMedioPago_ChequeCodigoAutorizacion, \r\n            T.Efec" +
                    "tivo_Comentarios AS FacturaMedioPago_EfectivoComentarios, \r\n            T.Extern" +
                    "o_Numero AS FacturaMedioPago_ExternoNumero, \r\n            T.Externo_Vencimiento " +
                    "AS FacturaMedioPago_ExternoVencimiento, \r\n            T.Externo_Comentarios AS F" +
                    "acturaMedioPago_ExternoComentarios, \r\n            T.Tarjeta_Credito_ID_Plan_Pago" +
                    "s AS FacturaMedioPago_IDTarjetaCreditoPlanPagos, \r\n            T.Tarjeta_Credito" +
                    "_ID_Banco AS FacturaMedioPago_IDTarjetaCreditoBanco, \r\n            T.Tarjeta_Cre" +
                    "dito_Fecha_Cobro AS FacturaMedioPago_TarjetaCreditoFechaCobro, \r\n            T.T" +
                    "arjeta_Credito_Numero AS FacturaMedioPago_TarjetaCreditoNumero, \r\n            T." +
                    "Tarjeta_Credito_ID_Promocion AS FacturaMedioPago_IDTarjetaCreditoPromocion, \r\n  " +
                    "          T.Tarjeta_Credito_Monto_Interes AS FacturaMedioPago_TarjetaCreditoMont" +
                    "oInteres, \r\n            T.Tarjeta_Credito_Lote AS FacturaMedioPago_TarjetaCredit" +
                    "oLote, \r\n            T.Tarjeta_Credito_Titular AS FacturaMedioPago_TarjetaCredit" +
                    "oTitular, \r\n            T.Tarjeta_Credito_Doc_Identidad AS FacturaMedioPago_Tarj" +
                    "etaCreditoDocIdentidad, \r\n            T.Tarjeta_Credito_Nro_Ticket AS FacturaMed" +
                    "ioPago_TarjetaCreditoNroTicket, \r\n            T.Tarjeta_Credito_Fecha_Devuelto A" +
                    "S FacturaMedioPago_TarjetaCreditoFechaDevuelto, \r\n            T.Tarjeta_Credito_" +
                    "Tipo_Tarjeta AS FacturaMedioPago_tTarjetaCreditoTipoTarjeta, \r\n            T.Tar" +
                    "jeta_Credito_Autorizacion_Manual AS FacturaMedioPago_TarjetaCreditoAutorizacionM" +
                    "anual, \r\n            T.Tarjeta_Credito_Lectura_Manual AS FacturaMedioPago_Tarjet" +
                    "aCreditoLecturaManual, \r\n            T.Tarjeta_Credito_Vencimiento AS FacturaMed" +
                    "ioPago_TarjetaCreditoVencimiento, \r\n            T.Tarjeta_Credito_ID_Terminal AS" +
                    " FacturaMedioPago_TarjetaCreditoIDTerminal, \r\n            T.Tarjeta_Credito_Es_D" +
                    "evolucion AS FacturaMedioPago_TarjetaCreditoEsDevolucion, \r\n            T.Tarjet" +
                    "a_Fid_ID_Fidelizacion_Cliente AS FacturaMedioPago_TarjetaFidIDFidelizacionClient" +
                    "e, \r\n            T.Vale_ID_Documento AS FacturaMedioPago_ValeIDDocumento, \r\n    " +
                    "        T.Tarjeta_Credito_Autorizacion_Externa AS FacturaMedioPago_TarjetaCredit" +
                    "oAutorizacionExterna, \r\n            T.Tarjeta_Credito_Monto_Abs_Interes_Empresa " +
                    "AS FacturaMedioPago_TarjetaCreditoMontoAbsInteresEmpresa, \r\n            T.Tarjet" +
                    "a_Credito_Monto_Abs_Interes_Banco AS FacturaMedioPago_TarjetaCreditoMontoAbsInte" +
                    "resBanco, \r\n            T.Cheque_Titular AS FacturaMedioPago_ChequeTitular, \r\n  " +
                    "          T.Tarjeta_Credito_Autorizacion AS FacturaMedioPago_TarjetaCreditoAutor" +
                    "izacion, \r\n            T.Tarjeta_Credito_CodComercio AS FacturaMedioPago_Tarjeta" +
                    "CreditoCodComercio, \r\n            T.Tarjeta_Credito_Doc_Transact AS FacturaMedio" +
                    "Pago_TarjetaCreditoDocTransact, \r\n            T.Tarjeta_Credito_Monto_Arancel AS" +
                    " FacturaMedioPago_TarjetaCreditoMontoArancel, \r\n            T.Tarjeta_Credito_Mo" +
                    "nto_Dto_Factura AS FacturaMedioPago_TarjetaCreditoMontoDtoFactura, \r\n           " +
                    " T.Tarjeta_Credito_BIN AS FacturaMedioPago_TarjetaCreditoBIN, \r\n            T.Ta" +
                    "rjeta_Credito_Doc_Dev_IVA AS FacturaMedioPago_TarjetaCreditoIDDocDevIVAPromo, \r\n" +
                    "            T.Tarjeta_Credito_Monto_Dto_Estado_Cta AS FacturaMedioPago_TarjetaCr" +
                    "editoMontoDtoEstadoCta, \r\n            T.Tarjeta_Credito_Monto_Reintegro_Imp AS F" +
                    "acturaMedioPago_TarjetaCreditoMontoReintegroImp, \r\n            T.Tarjeta_Credito" +
                    "_Texto_Reintegro_Imp AS FacturaMedioPago_TarjetaCreditoTextoReintegroImp, \r\n    " +
                    "        T.Tarjeta_Credito_Dev_IVA_Texto AS FacturaMedioPago_TarjetaCreditoDevIVA" +
                    "Texto, \r\n            T.Tarjeta_Credito_Tipo_Cuenta AS FacturaMedioPago_TarjetaCr" +
                    "editoTipoCuenta, \r\n            True AS _from0\r\n        FROM MileLioModelStoreCont" +
                    "ainer.Factura_Medio_Pago AS T\r\n    ) AS T1");
            // Pairs the FacturaMedioPagoSet name with the text assembled above. The key and the
            // constructed type are separate strings, so renaming the set or the type means editing
            // each place it appears.
            return new KeyValuePair<string, string>("MileLioEntities.FacturaMedioPagoSet", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for FallaMercaderiaSet from the Falla_Mercaderia table. Unlike the two
        /// views above, it skips the StringBuilder and returns the constant query string directly,
        /// giving the same kind of pair without an extra buffer. This is the form the remaining
        /// methods use.
        /// </summary>
        private KeyValuePair<string, string> GetView314()
        {
            // There are 16 constructor arguments, starting with T.ID_Falla_SKU as
            // FallaMercaderia_IDFallaSKU. The upper-case store column T.ID_TIPO_FALLA is aliased
            // as FallaMercaderia_IDTipoFalla. T.Borrado is passed through as
            // FallaMercaderia_Borrado like any other value. The view does not filter on it, so
            // rows appear in the set whatever Borrado holds.
            return new KeyValuePair<string, string>("MileLioEntities.FallaMercaderiaSet", "\r\n    SELECT VALUE -- Constructing FallaMercaderiaSet\r\n        [MileLioModel.Fa" +
                    "llaMercaderia](T1.FallaMercaderia_IDFallaSKU, T1.FallaMercaderia_Falla, T1.Falla" +
                    "Mercaderia_Descripcion, T1.FallaMercaderia_IDTipoFalla, T1.FallaMercaderia_UsrCr" +
                    "eacion, T1.FallaMercaderia_FechaCreacion, T1.FallaMercaderia_UsrModificacion, T1." +
                    "FallaMercaderia_FechaModificacion, T1.FallaMercaderia_Dato1, T1.FallaMercaderia_D" +
                    "ato2, T1.FallaMercaderia_Dato3, T1.FallaMercaderia_Dato4, T1.FallaMercaderia_Dato" +
                    "5, T1.FallaMercaderia_Dato6, T1.FallaMercaderia_RowVersion, T1.FallaMercaderia_Bo" +
                    "rrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Falla_SKU AS FallaMercade" +
                    "ria_IDFallaSKU, \r\n            T.Falla AS FallaMercaderia_Falla, \r\n            T." +
                    "Descripcion AS FallaMercaderia_Descripcion, \r\n            T.ID_TIPO_FALLA AS FallaM" +
                    "ercaderia_IDTipoFalla, \r\n            T.Usr_Creacion AS FallaMercaderia_UsrCreacion, " +
                    "\r\n            T.Fecha_Creacion AS FallaMercaderia_FechaCreacion, \r\n            T." +
                    "Usr_Modificacion AS FallaMercaderia_UsrModificacion, \r\n            T.Fecha_Modificaci" +
                    "on AS FallaMercaderia_FechaModificacion, \r\n            T.Dato1 AS FallaMercaderia_Dat" +
                    "o1, \r\n            T.Dato2 AS FallaMercaderia_Dato2, \r\n            T.Dato3 AS FallaMer" +
                    "caderia_Dato3, \r\n            T.Dato4 AS FallaMercaderia_Dato4, \r\n            T.Dato5 " +
                    "AS FallaMercaderia_Dato5, \r\n            T.Dato6 AS FallaMercaderia_Dato6, \r\n        " +
                    "    T.Row_Version AS FallaMercaderia_RowVersion, \r\n            T.Borrado AS FallaMercade" +
                    "ria_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Falla_Me" +
                    "rcaderia AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for FidelizacionClienteSet from the Fidelizacion_Cliente table,
        /// returning the constant query directly with the same inner-alias and outer-constructor
        /// layout.
        /// </summary>
        private KeyValuePair<string, string> GetView315()
        {
            // There are 18 constructor arguments. The store column T.ID_Cliente is aliased as
            // FidelizacionCliente_IDClienteRetail, so searching for the alias will not find the
            // column name. Borrado and Vencimiento are passed through as the last two arguments
            // and are not used to filter rows, so every row of the table appears in the set.
            return new KeyValuePair<string, string>("MileLioEntities.FidelizacionClienteSet", "\r\n    SELECT VALUE -- Constructing FidelizacionClienteSet\r\n        [MileLioModel.Fidel" +
                    "izacionCliente](T1.FidelizacionCliente_IDFidelizacionCliente, T1.FidelizacionCli" +
                    "ente_Numero, T1.FidelizacionCliente_Puntos, T1.FidelizacionCliente_IDClienteReta" +
                    "il, T1.FidelizacionCliente_IDTarjetaFidelizacion, T1.FidelizacionCliente_UsrCreac" +
                    "ion, T1.FidelizacionCliente_FechaCreacion, T1.FidelizacionCliente_UsrModificacion" +
                    ", T1.FidelizacionCliente_FechaModificacion, T1.FidelizacionCliente_Dato1, T1.Fide" +
                    "lizacionCliente_Dato2, T1.FidelizacionCliente_Dato3, T1.FidelizacionCliente_Dato4" +
                    ", T1.FidelizacionCliente_Dato5, T1.FidelizacionCliente_Dato6, T1.FidelizacionClie" +
                    "nte_RowVersion, T1.FidelizacionCliente_Borrado, T1.FidelizacionCliente_Vencimient" +
                    "o)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Fidelizacion_Cliente AS Fideliz" +
                    "acionCliente_IDFidelizacionCliente, \r\n            T.Numero AS FidelizacionCliente" +
                    "_Numero, \r\n            T.Puntos AS FidelizacionCliente_Puntos, \r\n            T.ID_Cl" +
                    "iente AS FidelizacionCliente_IDClienteRetail, \r\n            T.ID_Tarjeta_Fidelizac" +
                    "ion AS FidelizacionCliente_IDTarjetaFidelizacion, \r\n            T.Usr_Creacion AS" +
                    " FidelizacionCliente_UsrCreacion, \r\n            T.Fecha_Creacion AS FidelizacionClie" +
                    "nte_FechaCreacion, \r\n            T.Usr_Modificacion AS FidelizacionCliente_UsrModif" +
                    "icacion, \r\n            T.Fecha_Modificacion AS FidelizacionCliente_FechaModificaci" +
                    "on, \r\n            T.Dato1 AS FidelizacionCliente_Dato1, \r\n            T.Dato2 AS Fi" +
                    "delizacionCliente_Dato2, \r\n            T.Dato3 AS FidelizacionCliente_Dato3, \r\n   " +
                    "         T.Dato4 AS FidelizacionCliente_Dato4, \r\n            T.Dato5 AS Fidelizacio" +
                    "nCliente_Dato5, \r\n            T.Dato6 AS FidelizacionCliente_Dato6, \r\n            T." +
                    "Row_Version AS FidelizacionCliente_RowVersion, \r\n            T.Borrado AS Fidelizacio" +
                    "nCliente_Borrado, \r\n            T.Vencimiento AS FidelizacionCliente_Vencimiento, \r\n " +
                    "           True AS _from0\r\n        FROM MileLioModelStoreContainer.Fidelizacion_Clie" +
                    "nte AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for FinancieraSet from the Financiera table. It is one of the plainer
        /// views: identifier, code, name, audit columns, six Dato columns and a row version.
        /// </summary>
        private KeyValuePair<string, string> GetView316()
        {
            // Every alias here is the store column name with its underscores removed and a
            // Financiera_ prefix added. For example, T.Row_Version becomes Financiera_RowVersion,
            // the fourteenth and last constructor argument, and T.ID_Financiera becomes
            // Financiera_IDFinanciera, the first.
            return new KeyValuePair<string, string>("MileLioEntities.FinancieraSet", "\r\n    SELECT VALUE -- Constructing FinancieraSet\r\n        [MileLioModel.Financiera](T1.F" +
                    "inanciera_IDFinanciera, T1.Financiera_Codigo, T1.Financiera_Nombre, T1.Financiera" +
                    "_UsrCreacion, T1.Financiera_FechaCreacion, T1.Financiera_UsrModificacion, T1.Finan" +
                    "ciera_FechaModificacion, T1.Financiera_Dato1, T1.Financiera_Dato2, T1.Financiera_" +
                    "Dato3, T1.Financiera_Dato4, T1.Financiera_Dato5, T1.Financiera_Dato6, T1.Financ" +
                    "iera_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Financiera AS Finan" +
                    "ciera_IDFinanciera, \r\n            T.Codigo AS Financiera_Codigo, \r\n            T.No" +
                    "mbre AS Financiera_Nombre, \r\n            T.Usr_Creacion AS Financiera_UsrCreacion, " +
                    "\r\n            T.Fecha_Creacion AS Financiera_FechaCreacion, \r\n            T.Usr_Modi" +
                    "ficacion AS Financiera_UsrModificacion, \r\n            T.Fecha_Modificacion AS Fina" +
                    "nciera_FechaModificacion, \r\n            T.Dato1 AS Financiera_Dato1, \r\n            T" +
                    ".Dato2 AS Financiera_Dato2, \r\n            T.Dato3 AS Financiera_Dato3, \r\n            T" +
                    ".Dato4 AS Financiera_Dato4, \r\n            T.Dato5 AS Financiera_Dato5, \r\n            " +
                    "T.Dato6 AS Financiera_Dato6, \r\n            T.Row_Version AS Financiera_RowVersion, \r\n" +
                    "            True AS _from0\r\n        FROM MileLioModelStoreContainer.Financiera AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for FuncionSet from the Funcion table, with 16 constructor arguments in
        /// the usual order: the entity's own columns first, then the audit, Dato and row version
        /// columns.
        /// </summary>
        private KeyValuePair<string, string> GetView317()
        {
            // T.Tipo_Funcion is aliased as Funcion_tTipoFuncion, keeping the lower-case t, and the
            // alias must be spelled that way in both places. T.ID_Funcion_Agrupador is copied as
            // Funcion_IDFuncionAgrupador. The view only carries that value and does not join to
            // the Funcion_Agrupador table.
            return new KeyValuePair<string, string>("MileLioEntities.FuncionSet", "\r\n    SELECT VALUE -- Constructing FuncionSet\r\n        [MileLioModel.Funcion](T1.Funci" +
                    "on_IDFuncion, T1.Funcion_Nombre, T1.Funcion_Descripcion, T1.Funcion_tTipoFuncion, " +
                    "T1.Funcion_IDFuncionAgrupador, T1.Funcion_UsrCreacion, T1.Funcion_FechaCreacion, T" +
                    "1.Funcion_UsrModificacion, T1.Funcion_FechaModificacion, T1.Funcion_Dato1, T1.Func" +
                    "ion_Dato2, T1.Funcion_Dato3, T1.Funcion_Dato4, T1.Funcion_Dato5, T1.Funcion_Dato6," +
                    " T1.Funcion_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Funcion AS " +
                    "Funcion_IDFuncion, \r\n            T.Nombre AS Funcion_Nombre, \r\n            T.Descri" +
                    "pcion AS Funcion_Descripcion, \r\n            T.Tipo_Funcion AS Funcion_tTipoFuncion," +
                    " \r\n            T.ID_Funcion_Agrupador AS Funcion_IDFuncionAgrupador, \r\n            T" +
                    ".Usr_Creacion AS Funcion_UsrCreacion, \r\n            T.Fecha_Creacion AS Funcion_FechaC" +
                    "reacion, \r\n            T.Usr_Modificacion AS Funcion_UsrModificacion, \r\n            T.F" +
                    "echa_Modificacion AS Funcion_FechaModificacion, \r\n            T.Dato1 AS Funcion_Dat" +
                    "o1, \r\n            T.Dato2 AS Funcion_Dato2, \r\n            T.Dato3 AS Funcion_Dato3, \r\n       " +
                    "     T.Dato4 AS Funcion_Dato4, \r\n            T.Dato5 AS Funcion_Dato5, \r\n            T.D" +
                    "ato6 AS Funcion_Dato6, \r\n            T.Row_Version AS Funcion_RowVersion, \r\n       " +
                    "     True AS _from0\r\n        FROM MileLioModelStoreContainer.Funcion AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for FuncionAgrupadorSet from the Funcion_Agrupador table. It is the
        /// shortest view here, with only three constructor arguments and no audit, Dato or row
        /// version columns.
        /// </summary>
        private KeyValuePair<string, string> GetView318()
        {
            // The abbreviated store column T.ID_Func_Agrup_Padre is aliased as
            // FuncionAgrupador_IDFuncionAgrupadorPadre, the third argument. Like the other
            // identifier columns, it is copied as a plain value and no join is made.
            return new KeyValuePair<string, string>("MileLioEntities.FuncionAgrupadorSet", "\r\n    SELECT VALUE -- Constructing FuncionAgrupadorSet\r\n        [MileLioModel.FuncionAgr" +
                    "upador](T1.FuncionAgrupador_IDFuncionAgrupador, T1.FuncionAgrupador_Nombre, T1.Fun" +
                    "cionAgrupador_IDFuncionAgrupadorPadre)\r\n    FROM (\r\n        SELECT \r\n            T.I" +
                    "D_Funcion_Agrupador AS FuncionAgrupador_IDFuncionAgrupador, \r\n            T.Nombre " +
                    "AS FuncionAgrupador_Nombre, \r\n            T.ID_Func_Agrup_Padre AS FuncionAgrupador_" +
                    "IDFuncionAgrupadorPadre, \r\n            True AS _from0\r\n        FROM MileLioModelStoreCo" +
                    "ntainer.Funcion_Agrupador AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for GadgetUsuarioSet from the Gadget_Usuario table. Unlike most views
        /// here, it has no Dato1 to Dato6 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView319()
        {
            // There are 16 constructor arguments. T.Posicion_X and T.Posicion_Y become
            // GadgetUsuario_PosicionX and GadgetUsuario_PosicionY. Width, Height and Settings keep
            // their store names behind the GadgetUsuario_ prefix. T.Gadget_Type is aliased as
            // GadgetUsuario_tGadgetType. All rows of the table are returned.
            return new KeyValuePair<string, string>("MileLioEntities.GadgetUsuarioSet", "\r\n    SELECT VALUE -- Constructing GadgetUsuarioSet\r\n        [MileLioModel.GadgetUsua" +
                    "rio](T1.GadgetUsuario_IDGadgetUsuario, T1.GadgetUsuario_IDGadgetWindow, T1.Gadget" +
                    "Usuario_PosicionX, T1.GadgetUsuario_PosicionY, T1.GadgetUsuario_IDUsuario, T1.Gad" +
                    "getUsuario_ImplGadget, T1.GadgetUsuario_Width, T1.GadgetUsuario_Height, T1.Gadget" +
                    "Usuario_Settings, T1.GadgetUsuario_tGadgetType, T1.GadgetUsuario_Pagina, T1.Gadget" +
                    "Usuario_UsrCreacion, T1.GadgetUsuario_FechaCreacion, T1.GadgetUsuario_UsrModificac" +
                    "ion, T1.GadgetUsuario_FechaModificacion, T1.GadgetUsuario_RowVersion)\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.ID_Gadget_Usuario AS GadgetUsuario_IDGadgetUsua" +
                    "rio, \r\n            T.ID_Gadget_Window AS GadgetUsuario_IDGadgetWindow, \r\n       " +
                    "     T.Posicion_X AS GadgetUsuario_PosicionX, \r\n            T.Posicion_Y AS Gadget" +
                    "Usuario_PosicionY, \r\n            T.ID_Usuario AS GadgetUsuario_IDUsuario, \r\n      " +
                    "      T.Impl_Gadget AS GadgetUsuario_ImplGadget, \r\n            T.Width AS Gadget" +
                    "Usuario_Width, \r\n            T.Height AS GadgetUsuario_Height, \r\n            T." +
                    "Settings AS GadgetUsuario_Settings, \r\n            T.Gadget_Type AS GadgetUsuario_t" +
                    "GadgetType, \r\n            T.Pagina AS GadgetUsuario_Pagina, \r\n            T.Usr_Cre" +
                    "acion AS GadgetUsuario_UsrCreacion, \r\n            T.Fecha_Creacion AS GadgetUsuario_F" +
                    "echaCreacion, \r\n            T.Usr_Modificacion AS GadgetUsuario_UsrModificacion, " +
                    "\r\n            T.Fecha_Modificacion AS GadgetUsuario_FechaModificacion, \r\n          " +
                    "  T.Row_Version AS GadgetUsuario_RowVersion, \r\n            True AS _from0\r\n      " +
                    "  FROM MileLioModelStoreContainer.Gadget_Usuario AS T\r\n    ) AS T1");
        }
    }
}
