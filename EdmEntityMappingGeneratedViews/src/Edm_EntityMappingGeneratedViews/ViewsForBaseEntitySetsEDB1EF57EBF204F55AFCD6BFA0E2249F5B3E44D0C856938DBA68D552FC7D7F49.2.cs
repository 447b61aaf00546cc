/*
 * Builds one Entity SQL query view and returns it paired with the name of the entity set it
 * defines, `MileLioEntities.DocumentoSet`, as one part of an `EntityViewContainer`. The query
 * reads the `Documento` store table and left-joins seven store tables (`Remito`, `Hoja_Ruta`,
 * `C_Factura_Compra`, `RECIBO`, `Pedido`, `Vale` and `Factura`) on the document id. Each joined
 * table sets a `_fromN` flag that records whether a row matched. A `CASE` over those flags then
 * chooses which entity type in the `Documento` hierarchy to build for each row. The directive
 * disables warning 1591, which concerns public members that lack XML documentation comments, until
 * the matching restore at the end of the file.
 */
#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsEDB1EF57EBF204F55AFCD6BFA0E2249F5B3E44D0C856938DBA68D552FC7D7F49 : EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key is the entity set name and whose value is the complete view
        /// text. The method takes no input and reads no fields, so every call builds the same
        /// string. The text is assembled from two appends: the first holds the `SELECT VALUE`
        /// header and the opening `WHEN`, and the second holds the rest of the `CASE` plus the
        /// joined `FROM` subquery. The two parts must stay in this order, because the second part
        /// begins with the condition that completes the first `WHEN`.
        /// </summary>
        private KeyValuePair<string, string> GetView296()
        {
            // Sets the initial character capacity of the builder. This lets the two appends below
            // usually fill the buffer without reallocating it. If the text grows past this
            // capacity, `StringBuilder` enlarges its buffer automatically, so the number affects
            // only allocation, not the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(32832);
            // `SELECT VALUE` makes each result item the constructed entity itself rather than a
            // row that wraps it. The text after `--` is an Entity SQL comment and does not affect
            // the query. This fragment deliberately ends with `WHEN ` and a trailing space, so the
            // condition at the start of the next append completes the first branch of the `CASE`.
            builder.Append("\r\n" +
                    "    SELECT VALUE -- Constructing DocumentoSet\r\n" +
                    "        CASE\r\n" +
                    "            WHEN ");
            // Each flag is computed as `(Tn._fromK AND Tn._fromK IS NOT NULL)`. When the left join
            // finds no matching row, the flag is null, and this expression turns that null into
            // false. `T1._from3` is used directly because the base table always supplies `True`.
            // The branches are tested in order. For a row found only in `Documento`, all seven
            // joined flags are false, so the first branch builds a base `Documento`. For a row
            // also found in `Vale`, only `_from5` is true, so a `Vale` is built. The `ELSE` branch
            // is reached only when `_from2` is true and every other flag is false, and then it
            // builds a `FacturaCompra`. If a row matched both `Factura` and `Remito`, the earlier
            // `Factura` branch would win.
            builder.Append("(NOT(T9._from0) AND NOT(T9._from1) AND NOT(T9._from2) AND NOT(T9._from4) AND" +
                    " NOT(T9._from5) AND NOT(T9._from6) AND NOT(T9._from7)) THEN [MileLioModel.Documento]" +
                    "(T9.Documento_IDDocumento, T9.Documento_FechaDocumento, T9.Documento_UltimaReimpre" +
                    "sion, T9.Documento_IDTipoDocumento, T9.Documento_IDEmpresa, T9.Documento_IDMoneda, " +
                    "T9.Documento_IDSucursal, T9.Documento_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9" +
                    ".Documento_IDPOS, T9.Documento_SerieInterna, T9.Documento_NumeroInterno, T9.Documen" +
                    "to_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_FechaCreacion, T9.Document" +
                    "o_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_Dato1, T9.Documento" +
                    "_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T9.Documento_Dat" +
                    "o6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, T9.Docum" +
                    "ento_Renumerando, T9.Documento_OrdenCompraCliente, T9.[Documento.ACTIVE_FOR_REPLICAT" +
                    "ION])\r\n" +
                    "            WHEN T9._from0 THEN [MileLioModel.Factura](T9.Documento_IDDocumento, T9.Doc" +
                    "umento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento" +
                    ", T9.Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Docume" +
                    "nto_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_Ser" +
                    "ieInterna, T9.Documento_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_Us" +
                    "rCreacion, T9.Documento_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_Fe" +
                    "chaModificacion, T9.Documento_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Docu" +
                    "mento_Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Doc" +
                    "umento_Borrado, T9.Documento_VersionApp, T9.Documento_Renumerando, T9.Documento_Orden" +
                    "CompraCliente, T9.[Documento.ACTIVE_FOR_REPLICATION], T9.Factura_Monto, T9.Factura_To" +
                    "talImpuestos, T9.Factura_TotalDescuentos, T9.Factura_Redondeo, T9.Factura_Descuento, " +
                    "T9.Factura_Extornada, T9.Factura_IngresoManual, T9.Factura_NumRegImpositivo, T9.Factur" +
                    "a_EmpresaCliente, T9.Factura_Mensaje, T9.Factura_Observaciones, T9.Factura_Suspendida" +
                    ", T9.Factura_CometariosPendiente, T9.Factura_TeimpoOperativo, T9.Factura_tTipo, T9.Fac" +
                    "tura_FechaVencimiento, T9.Factura_IDCajero, T9.Factura_IDVendedor, T9.Factura_IDEnvioV" +
                    "enta, T9.Factura_IDCliente, T9.Factura_IDPedido, T9.Factura_IDListaPrecio, T9.Factura_" +
                    "IDFidelizacionCliente, T9.Factura_TotalFinalIVAIncl, T9.Factura_TotalDescuentosSinIVA, " +
                    "T9.Factura_Recargo, T9.Factura_IDFacturaAnulacion, T9.Factura_ValorCotizacion, T9.Fact" +
                    "ura_IDArqueoApertura, T9.Factura_IDValeAutoGenerado, T9.Factura_IDValeVendido, T9.Factura" +
                    "_TotalNeto, T9.Factura_Direccion, T9.Factura_SerieFacturaAnulacion, T9.Factura_NumeroFact" +
                    "uraAnulacion, T9.Factura_DescuentoTotalUsuarioSinIVA, T9.Factura_DescuentoTotalPromoFin" +
                    "ancierasIVAInc, T9.Factura_DescuentoTotalPromoReglasSinIVA, T9.Factura_DescuentoTotalPr" +
                    "omoReglasIVAInc, T9.Factura_DescuentoPromoReglas, T9.Factura_DescuentoTotalPorcentaje, " +
                    "T9.Factura_FactorPuntosGeneradosPromociones, T9.Factura_ComisionVendedor, T9.Factura_Comi" +
                    "sionVendedorColor, T9.Factura_IDUsuarioDtoAuditado, T9.Factura_IDSucursalFactura, T9.Factu" +
                    "ra_ActiveForReplication, T9.Factura_CodigoDescuento, T9.Factura_IDTipoEmpleadoVendedor," +
                    " T9.Factura_IDRecalculoComision, T9.Factura_ImportePendiente, T9.Factura_tMotivoNoRegis" +
                    "troCliente, T9.Factura_ExpoModoVenta, T9.Factura_ExpoViaTransporte, T9.Factura_ExpoClau" +
                    "sulaVenta, T9.Factura_CotizacionUSD, T9.Factura_DescuentoTotalPuntosIVAInc, T9.Factura_IDS" +
                    "ucursalVenta, T9.Factura_IDCanalVenta, T9.Factura_IntervencionInterfaz, T9.Factura_Periodo" +
                    "Facturacion, T9.[Factura.Web_Origen], T9.[Factura.Numero_Orden_Web])\r\n" +
                    "            WHEN T9._from1 THEN [MileLioModel.Remito](T9.Documento_IDDocumento, T9" +
                    ".Documento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocument" +
                    "o, T9.Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documen" +
                    "to_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_Serie" +
                    "Interna, T9.Documento_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCr" +
                    "eacion, T9.Documento_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_FechaM" +
                    "odificacion, T9.Documento_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento" +
                    "_Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento" +
                    "_Borrado, T9.Documento_VersionApp, T9.Documento_Renumerando, T9.Documento_OrdenCompra" +
                    "Cliente, T9.[Documento.ACTIVE_FOR_REPLICATION], T9.Remito_tEstado, T9.Remito_Descripci" +
                    "on, T9.Remito_ImporteAgencia, T9.Remito_ImporteFlete, T9.Remito_IDTransporte, T9.Remit" +
                    "o_IDPedido, T9.Remito_IDDepositoOrigen, T9.Remito_IDDepositoDestino, T9.Remito_IDClien" +
                    "te, T9.Remito_IDUsuarioConfirmacion, T9.Remito_IDProveedor, T9.Remito_HuboDiferenciasSKU," +
                    " T9.Remito_HuboDiferenciasUF, T9.Remito_IDUsuarioSalida, T9.Remito_CostosAdicionales, T9." +
                    "Remito_DescCostosAdicionales, T9.Remito_RequiereSeguro, T9.Remito_Revisadoauditoria, T9.R" +
                    "emito_OrdenEntregaTransporte, T9.Remito_IDFactura, T9.Remito_FechaEnviar, T9.Remito_Fecha" +
                    "Confirmado, T9.Remito_MailNotificaciones, T9.Remito_FechaEstimadaArribo, T9.Remito_Creado" +
                    "EnDestino, T9.Remito_IDDireccionDestino, T9.Remito_IDArqueoApertura, T9.Remito_FechaRecib" +
                    "ido, T9.Remito_FechaEntregado, T9.Remito_IDUsuarioRecepcion, T9.Remito_Bultos, T9.Remito" +
                    "_IDOrdenAnulacion, T9.Remito_IDOrdenWeb)\r\n" +
                    "            WHEN T9._from4 THEN [" +
                    "MileLioModel.Pedido](T9.Documento_IDDocumento, T9.Documento_FechaDocumento, T9.Document" +
                    "o_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9.Documento_IDEmpresa, T9.Document" +
                    "o_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProximaHoja, T9.Documento_IDImpuesto" +
                    "IVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Documento_NumeroInterno, T9.Docu" +
                    "mento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_FechaCreacion, T9.Documento" +
                    "_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_Dato1, T9.Documento_Dato2," +
                    " T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Docume" +
                    "nto_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, T9.Documento_Renumerando, " +
                    "T9.Documento_OrdenCompraCliente, T9.[Documento.ACTIVE_FOR_REPLICATION], T9.Pedido_Descripcio" +
                    "n, T9.Pedido_tEstado, T9.Pedido_FechaPedido, T9.Pedido_IDSucursalOrigen, T9.Pedido_IDSucurs" +
                    "alDestino, T9.Pedido_Fechalimite, T9.Pedido_tPrioridad, T9.Pedido_IDCliente, T9.Pedido_IDVend" +
                    "edorMayorista, T9.Pedido_IDDireccion, T9.Pedido_IDProveedor, T9.Pedido_MailNotificaciones, T" +
                    "9.Pedido_CreadoEnDestino, T9.Pedido_IDTemporada, T9.Pedido_NroPedidoExterno, T9.Pedido_IDDepos" +
                    "itoOrigen, T9.Pedido_IDDepositoDestino, T9.Pedido_IDUsuarioPicking, T9.[Pedido.Mensaje_en_Fact" +
                    "ura], T9.Pedido_IDTerminoPago, T9.Pedido_IDTipoDocumentoFactura)\r\n" +
                    "            WHE" +
                    "N T9._from5 THEN [MileLioModel.Vale](T9.Documento_IDDocumento, T9.Documento_Fecha" +
                    "Documento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9.Documento" +
                    "_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProximaHoja" +
                    ", T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Docume" +
                    "nto_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento" +
                    "_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_FechaModificacion, T9.Docume" +
                    "nto_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Da" +
                    "to5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_V" +
                    "ersionApp, T9.Documento_Renumerando, T9.Documento_OrdenCompraCliente, T9.[Documento.AC" +
                    "TIVE_FOR_REPLICATION], T9.Vale_MontoIVAInc, T9.Vale_Vencimiento, T9.Vale_FechaUso, T9" +
                    ".Vale_IDCliente, T9.Vale_IDUsuarioCancelacion, T9.Vale_FechaCancelacion, T9.Vale_Comen" +
                    "tariosCancelacion, T9.Vale_Comentarios, T9.Vale_MontoSinIVA, T9.Vale_IDFacturaMedioPagoUso," +
                    " T9.Vale_CodigoGiftCard)\r\n" +
                    "            WHEN T9._from7 THEN [MileLioModel.HojaRuta](T9.Document" +
                    "o_IDDocumento, T9.Documento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documen" +
                    "to_IDTipoDocumento, T9.Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucur" +
                    "sal, T9.Documento_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Docu" +
                    "mento_SerieInterna, T9.Documento_NumeroInterno, T9.Documento_FechaImpresion, T9.Document" +
                    "o_UsrCreacion, T9.Documento_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_Fe" +
                    "chaModificacion, T9.Documento_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento_" +
                    "Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento_Borrad" +
                    "o, T9.Documento_VersionApp, T9.Documento_Renumerando, T9.Documento_OrdenCompraCliente, T9." +
                    "[Documento.ACTIVE_FOR_REPLICATION], T9.HojaRuta_Monto, T9.HojaRuta_Unidades, T9.HojaRuta_Ob" +
                    "servaciones, T9.HojaRuta_CantCajas, T9.HojaRuta_IDTransporte)\r\n" +
                    "            WHEN T" +
                    "9._from6 THEN [MileLioModel.Recibo](T9.Documento_IDDocumento, T9.Documento_FechaDo" +
                    "cumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9.Documento_I" +
                    "DEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProximaHoja, " +
                    "T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Document" +
                    "o_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_Fe" +
                    "chaCreacion, T9.Documento_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_" +
                    "Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T" +
                    "9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, " +
                    "T9.Documento_Renumerando, T9.Documento_OrdenCompraCliente, T9.[Documento.ACTIVE_FOR_REPLIC" +
                    "ATION], T9.Recibo_IDCliente, T9.Recibo_IDArqueoApertura, T9.Recibo_MontoTotal, T9.Recibo_M" +
                    "ontoPendienteAsignar, T9.Recibo_ImporteDescuentoTotal, T9.Recibo_Observaciones, T9.Recibo_" +
                    "IDUsuarioCobrador, T9.Recibo_ActiveForReplication, T9.Recibo_IDSucursalRecibo, T9.Recibo_ID" +
                    "Proveedor)\r\n" +
                    "            ELSE [MileLioModel.FacturaCompra](T9.Documento_IDDocumento, T9." +
                    "Documento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9" +
                    ".Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProxima" +
                    "Hoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Document" +
                    "o_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_FechaCr" +
                    "eacion, T9.Documento_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_Dato1, T9" +
                    ".Documento_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T9.Documento_" +
                    "Dato6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, T9.Documento_" +
                    "Renumerando, T9.Documento_OrdenCompraCliente, T9.[Documento.ACTIVE_FOR_REPLICATION], T9.Fact" +
                    "uraCompra_Monto, T9.FacturaCompra_TotalImpuestos, T9.FacturaCompra_TotalDescuentos, T9.Factura" +
                    "Compra_TotalFinalIvaIncl, T9.FacturaCompra_ImportePendiente, T9.FacturaCompra_Redondeo, T9.Fac" +
                    "turaCompra_Recargo, T9.FacturaCompra_Descuento1, T9.FacturaCompra_Descuento2, T9.FacturaCompra" +
                    "_Descuento3, T9.FacturaCompra_PtajeTotalDto, T9.FacturaCompra_IDSucursalImputacion, T9.Factura" +
                    "Compra_IDProveedor, T9.FacturaCompra_IDCliente, T9.FacturaCompra_Aprobada, T9.FacturaCompra_Em" +
                    "isorNumRegImpositivo, T9.FacturaCompra_EmisorEmpresa, T9.FacturaCompra_EmisorDireccion, T9.Fa" +
                    "cturaCompra_Observaciones, T9.FacturaCompra_FechaVencimiento, T9.FacturaCompra_IDUsuarioCajero" +
                    ", T9.FacturaCompra_IDUsuarioRecepcion, T9.FacturaCompra_IDOrdenCompra, T9.FacturaCompra_Valor" +
                    "Cotizacion, T9.FacturaCompra_CotizacionUSD, T9.FacturaCompra_IDArqueoApertura, T9.FacturaComp" +
                    "ra_FacturaAnulacionSerie, T9.FacturaCompra_FacturaAnulacionNumero, T9.FacturaCompra_IDTermino" +
                    "Pago, T9.FacturaCompra_ActiveForReplication, T9.FacturaCompra_RatioCostoPlaza)\r\n" +
                    "        E" +
                    "ND\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT T1.Documento_IDDocumento, T1.Documento_FechaDoc" +
                    "umento, T1.Documento_UltimaReimpresion, T1.Documento_IDTipoDocumento, T1.Documento_IDEm" +
                    "presa, T1.Documento_IDMoneda, T1.Documento_IDSucursal, T1.Documento_IDProximaHoja, T1.Doc" +
                    "umento_IDImpuestoIVA, T1.Documento_IDPOS, T1.Documento_SerieInterna, T1.Documento_Numero" +
                    "Interno, T1.Documento_FechaImpresion, T1.Documento_UsrCreacion, T1.Documento_FechaCreacio" +
                    "n, T1.Documento_UsrModificacion, T1.Documento_FechaModificacion, T1.Documento_Dato1, T1.Doc" +
                    "umento_Dato2, T1.Documento_Dato3, T1.Documento_Dato4, T1.Documento_Dato5, T1.Documento_Dat" +
                    "o6, T1.Documento_RowVersion, T1.Documento_Borrado, T1.Documento_VersionApp, T1.Documento_Ren" +
                    "umerando, T1.Documento_OrdenCompraCliente, T1.[Documento.ACTIVE_FOR_REPLICATION], T8.Factura_" +
                    "Monto, T8.Factura_TotalImpuestos, T8.Factura_TotalDescuentos, T8.Factura_Redondeo, T8.Factura_D" +
                    "escuento, T8.Factura_Extornada, T8.Factura_IngresoManual, T8.Factura_NumRegImpositivo, T8.Factura" +
                    "_EmpresaCliente, T8.Factura_Mensaje, T8.Factura_Observaciones, T8.Factura_Suspendida, T8.Factura_" +
                    "CometariosPendiente, T8.Factura_TeimpoOperativo, T8.Factura_tTipo, T8.Factura_FechaVencimiento, T8" +
                    ".Factura_IDCajero, T8.Factura_IDVendedor, T8.Factura_IDEnvioVenta, T8.Factura_IDCliente, T8.Factura" +
                    "_IDPedido, T8.Factura_IDListaPrecio, T8.Factura_IDFidelizacionCliente, T8.Factura_TotalFinalIVAIncl, " +
                    "T8.Factura_TotalDescuentosSinIVA, T8.Factura_Recargo, T8.Factura_IDFacturaAnulacion, T8.Factura_Val" +
                    "orCotizacion, T8.Factura_IDArqueoApertura, T8.Factura_IDValeAutoGenerado, T8.Factura_IDValeVendido, " +
                    "T8.Factura_TotalNeto, T8.Factura_Direccion, T8.Factura_SerieFacturaAnulacion, T8.Factura_NumeroFactu" +
                    "raAnulacion, T8.Factura_DescuentoTotalUsuarioSinIVA, T8.Factura_DescuentoTotalPromoFinancierasIVAInc, T" +
                    "8.Factura_DescuentoTotalPromoReglasSinIVA, T8.Factura_DescuentoTotalPromoReglasIVAInc, T8.Factura_Desc" +
                    "uentoPromoReglas, T8.Factura_DescuentoTotalPorcentaje, T8.Factura_FactorPuntosGeneradosPromociones, T8" +
                    ".Factura_ComisionVendedor, T8.Factura_ComisionVendedorColor, T8.Factura_IDUsuarioDtoAuditado, T8.Factu" +
                    "ra_IDSucursalFactura, T8.Factura_ActiveForReplication, T8.Factura_CodigoDescuento, T8.Factura_IDTipoE" +
                    "mpleadoVendedor, T8.Factura_IDRecalculoComision, T8.Factura_ImportePendiente, T8.Factura_tMotivoNoRegis" +
                    "troCliente, T8.Factura_ExpoModoVenta, T8.Factura_ExpoViaTransporte, T8.Factura_ExpoClausulaVenta, T8" +
                    ".Factura_CotizacionUSD, T8.Factura_DescuentoTotalPuntosIVAInc, T8.Factura_IDSucursalVenta, T8.Factur" +
                    "a_IDCanalVenta, T8.Factura_IntervencionInterfaz, T8.Factura_PeriodoFacturacion, T8.[Factura.Web_Ori" +
                    "gen], T8.[Factura.Numero_Orden_Web], T2.Remito_tEstado, T2.Remito_Descripcion, T2.Remito_ImporteAg" +
                    "encia, T2.Remito_ImporteFlete, T2.Remito_IDTransporte, T2.Remito_IDPedido, T2.Remito_IDDepositoOrigen" +
                    ", T2.Remito_IDDepositoDestino, T2.Remito_IDCliente, T2.Remito_IDUsuarioConfirmacion, T2.Remito_IDProve" +
                    "edor, T2.Remito_HuboDiferenciasSKU, T2.Remito_HuboDiferenciasUF, T2.Remito_IDUsuarioSalida, T2.Remito_" +
                    "CostosAdicionales, T2.Remito_DescCostosAdicionales, T2.Remito_RequiereSeguro, T2.Remito_Revisadoaudit" +
                    "oria, T2.Remito_OrdenEntregaTransporte, T2.Remito_IDFactura, T2.Remito_FechaEnviar, T2.Remito_FechaCo" +
                    "nfirmado, T2.Remito_MailNotificaciones, T2.Remito_FechaEstimadaArribo, T2.Remito_CreadoEnDestino, T2." +
                    "Remito_IDDireccionDestino, T2.Remito_IDArqueoApertura, T2.Remito_FechaRecibido, T2.Remito_FechaEntreg" +
                    "ado, T2.Remito_IDUsuarioRecepcion, T2.Remito_Bultos, T2.Remito_IDOrdenAnulacion, T2.Remito_IDOrdenWeb" +
                    ", T6.Pedido_Descripcion, T6.Pedido_tEstado, T6.Pedido_FechaPedido, T6.Pedido_IDSucursalOrigen, T6.Pedi" +
                    "do_IDSucursalDestino, T6.Pedido_Fechalimite, T6.Pedido_tPrioridad, T6.Pedido_IDCliente, T6.Pedido_IDV" +
                    "endedorMayorista, T6.Pedido_IDDireccion, T6.Pedido_IDProveedor, T6.Pedido_MailNotificaciones, T6.Pedido" +
                    "_CreadoEnDestino, T6.Pedido_IDTemporada, T6.Pedido_NroPedidoExterno, T6.Pedido_IDDepositoOrigen, T6.Ped" +
                    "ido_IDDepositoDestino, T6.Pedido_IDUsuarioPicking, T6.[Pedido.Mensaje_en_Factura], T6.Pedido_IDTermino" +
                    "Pago, T6.Pedido_IDTipoDocumentoFactura, T7.Vale_MontoIVAInc, T7.Vale_Vencimiento, T7.Vale_FechaUso, T7." +
                    "Vale_IDCliente, T7.Vale_IDUsuarioCancelacion, T7.Vale_FechaCancelacion, T7.Vale_ComentariosCancelaci" +
                    "on, T7.Vale_Comentarios, T7.Vale_MontoSinIVA, T7.Vale_IDFacturaMedioPagoUso, T7.Vale_CodigoGiftCard, " +
                    "T3.HojaRuta_Monto, T3.HojaRuta_Unidades, T3.HojaRuta_Observaciones, T3.HojaRuta_CantCajas, T3.HojaRut" +
                    "a_IDTransporte, T5.Recibo_IDCliente, T5.Recibo_IDArqueoApertura, T5.Recibo_MontoTotal, T5.Recibo_Mont" +
                    "oPendienteAsignar, T5.Recibo_ImporteDescuentoTotal, T5.Recibo_Observaciones, T5.Recibo_IDUsuarioCobrad" +
                    "or, T5.Recibo_ActiveForReplication, T5.Recibo_IDSucursalRecibo, T5.Recibo_IDProveedor, T4.FacturaComp" +
                    "ra_Monto, T4.FacturaCompra_TotalImpuestos, T4.FacturaCompra_TotalDescuentos, T4.FacturaCompra_TotalF" +
                    "inalIvaIncl, T4.FacturaCompra_ImportePendiente, T4.FacturaCompra_Redondeo, T4.FacturaCompra_Recargo," +
                    " T4.FacturaCompra_Descuento1, T4.FacturaCompra_Descuento2, T4.FacturaCompra_Descuento3, T4.FacturaCom" +
                    "pra_PtajeTotalDto, T4.FacturaCompra_IDSucursalImputacion, T4.FacturaCompra_IDProveedor, T4.FacturaCom" +
                    "pra_IDCliente, T4.FacturaCompra_Aprobada, T4.FacturaCompra_EmisorNumRegImpositivo, T4.FacturaCompra_E" +
                    "misorEmpresa, T4.FacturaCompra_EmisorDireccion, T4.FacturaCompra_Observaciones, T4.FacturaCompra_Fech" +
                    "aVencimiento, T4.FacturaCompra_IDUsuarioCajero, T4.FacturaCompra_IDUsuarioRecepcion, T4.FacturaCompra" +
                    "_IDOrdenCompra, T4.FacturaCompra_ValorCotizacion, T4.FacturaCompra_CotizacionUSD, T4.FacturaCompra_ID" +
                    "ArqueoApertura, T4.FacturaCompra_FacturaAnulacionSerie, T4.FacturaCompra_FacturaAnulacionNumero, T4." +
                    "FacturaCompra_IDTerminoPago, T4.FacturaCompra_ActiveForReplication, T4.FacturaCompra_RatioCostoPlaza, " +
                    "(T8._from0 AND T8._from0 IS NOT NULL) AS _from0, (T2._from1 AND T2._from1 IS NOT NULL) AS _from1, (" +
                    "T4._from2 AND T4._from2 IS NOT NULL) AS _from2, T1._from3, (T6._from4 AND T6._from4 IS NOT NULL) AS " +
                    "_from4, (T7._from5 AND T7._from5 IS NOT NULL) AS _from5, (T5._from6 AND T5._from6 IS NOT NULL) AS _fr" +
                    "om6, (T3._from7 AND T3._from7 IS NOT NULL) AS _from7\r\n" +
                    "        FROM " +
                    " (\r\n" +
                    "            SELECT \r\n" +
                    "                T.ID_Documento AS Documento_IDDocumento, \r\n" +
                    "                T.Fecha_Documento AS Documento_FechaDocumento, \r\n" +
                    "                T.Ultima_Reimpresion AS Documento_UltimaReimpresion, \r\n" +
                    "                T.ID_Tipo_Documento AS Documento_IDTipoDocumento, \r\n" +
                    "                T.ID_Empresa AS Documento_IDEmpresa, \r\n" +
                    "                T.ID_Moneda AS Documento_IDMoneda, \r\n" +
                    "                T.ID_Sucursal_Emision AS Documento_IDSucursal, \r\n" +
                    "                T.ID_Doc_Prox_Hoja AS Documento_IDProximaHoja, \r\n" +
                    "                T.ID_ImpuestoIVA AS Documento_IDImpuestoIVA, \r\n" +
                    "                T.ID_POS AS Documento_IDPOS, \r\n" +
                    "                T.Serie_Interna AS Documento_Se" +
                    "rieInterna, \r\n" +
                    "                T.Numero_Interno AS Documento_NumeroInterno, \r\n" +
                    "                T.Fecha_Impresion AS Documento_FechaImpresion, \r\n" +
                    "                T.Usr_Creacion AS Documento_UsrCreacion, \r\n" +
                    "                T.Fecha_Creacion AS Documento_FechaCreacion, \r\n" +
                    "                T.Usr_Modificacion AS Documento_UsrModificacion, \r\n" +
                    "                T.Fecha_Modificacion AS Documento_FechaModificacion, \r\n" +
                    "                T.Dato1 AS Documento_Dato1, \r\n" +
                    "                T.Dato2 AS Documento_Dato2, \r\n" +
                    "                T.Dato3 AS Documento_Dato3, \r\n" +
                    "                T.Dato4 AS Documento_Dato4, \r\n" +
                    "                T.Dato5 AS Documento_Dato5, \r\n" +
                    "                T.Dato6 AS Documento_Dato6, \r\n" +
                    "                T.Row_Version AS Documento_RowVersion, \r\n" +
                    "                T.Borrado AS Documento_Borrado, \r\n" +
                    "                T.Version_App AS Documento_VersionApp, \r\n" +
                    "                T.Renumerando AS Documento_Renumerando, \r\n" +
                    "                T.Orden_Compra_Cliente AS Documento_OrdenCompraCliente, \r\n" +
                    "                T.ACTIVE_FOR_REPLICATION AS [Documento.ACTIVE_FOR_REPLICATION], \r\n" +
                    "                True AS _from3\r\n" +
                    "            FROM MileLioModelStoreContainer.Documento " +
                    "AS T) AS T1\r\n" +
                    "            LEFT OUTER JOIN (\r\n" +
                    "            SELECT \r\n" +
                    "                T.ID_Documento AS Documento_IDDocumento, \r\n" +
                    "                T.Estado AS Remito_tEstado, \r\n" +
                    "   " +
                    "             T.Descripcion AS Remito_Descripcion, \r\n" +
                    "                T.Importe_Agencia AS Remito_ImporteAgencia, \r\n" +
                    "                T.Importe_Flete AS Remito_ImporteFlete, \r\n" +
                    "                T.ID_Transporte AS Remito_IDTransporte, \r\n" +
                    "                T.ID_Pedido AS Remito_IDPedido, \r\n" +
                    "                T.ID_Deposito_Origen AS Remito_IDDepositoOrigen, \r\n" +
                    "                T.ID_Deposito_Destino AS Remito_IDDepositoDestino, \r\n" +
                    "                T.ID_Cliente AS Remito_IDCliente, \r\n" +
                    "                T.ID_Usuario_Confirmacion AS Remito_IDUsuarioConfirmacion, \r\n" +
                    "                " +
                    "T.ID_Proveedor AS Remito_IDProveedor, \r\n" +
                    "                T.Hubo_Diferencias_SKU AS Remito_HuboDiferenciasSKU, \r\n" +
                    "              " +
                    "  T.Hubo_Diferencias_UF AS Remito_HuboDiferenciasUF, \r\n" +
                    "                T.ID_Usuario_Salida AS Remito_IDUsuarioSalida, \r\n" +
                    "                T.Costos_Adicionales AS Remito_CostosAdicionales, \r\n" +
                    "                T.Desc_Costos_Adicionales AS Remito_DescCostosAdicionales, \r\n" +
                    "                T.Requiere_Seguro " +
                    "AS Remito_RequiereSeguro, \r\n" +
                    "                T.Revisado_auditoria AS Remito_Revisadoauditoria, \r\n" +
                    "                T.Orden_Entrega_Transporte AS Remito_OrdenEntregaTransporte, \r\n" +
                    "                T.ID_Factura AS " +
                    "Remito_IDFactura, \r\n" +
                    "                T.Fecha_Enviar AS Remito_FechaEnviar, \r\n" +
                    "                T.Fecha_Confirmado AS Remito_FechaConfirmado, \r\n" +
                    "                T.Mail_Notificaciones AS Remito_MailNotificaciones, \r\n" +
                    "                T.Fecha_Estimada_Arribo AS Remito_FechaEstimadaArri" +
                    "bo, \r\n" +
                    "                T.Creado_En_Destino AS Remito_CreadoEnDestino, \r\n" +
                    "                T.ID_Direccion_Destino AS Remito_IDDireccionDestino, \r\n" +
                    "                T.ID_ARQUEO_" +
                    "APERTURA AS Remito_IDArqueoApertura, \r\n" +
                    "                T.FECHA_RECIBIDO AS Remito_FechaRecibido, \r\n" +
                    "                T.FECHA_ENTREGADO AS Remito_FechaE" +
                    "ntregado, \r\n" +
                    "                T.ID_Usuario_Recepcion AS Remito_IDUsuarioRecepcion, \r\n" +
                    "                T.Bultos AS Remito_Bultos, \r\n" +
                    "                T.ID_ORDEN_ANULACION AS Remito_IDOrdenAnulacion, \r\n" +
                    "                T.ID_Orden_Web AS Remito_IDOrdenWeb, \r\n" +
                    "                True AS _from1\r\n" +
                    "            FROM MileLioModelStoreContainer.Remito AS T) AS T2\r\n" +
                    "            ON T1.Documento_IDDocumento = T2.Documento_IDDocumento" +
                    "\r\n" +
                    "            LEFT OUTER JOIN (\r\n" +
                    "            SELECT \r\n" +
                    "                T.ID_Documento AS Documento_IDDocumento, \r\n" +
                    "                T.Monto AS HojaRuta_Monto, \r\n" +
                    "                T.Unidades AS HojaRuta_Unidades, \r\n" +
                    "                T.Observaciones AS HojaRuta_Observaciones, \r\n" +
                    "                T.Cant_Cajas AS HojaRuta_CantCajas, \r\n" +
                    "                T.ID_Transporte AS HojaRuta_IDTransporte, \r\n" +
                    "                True AS " +
                    "_from7\r\n" +
                    "            FROM MileLioModelStoreContainer.Hoja_Ruta AS T) AS T3\r\n" +
                    "            ON T1.Documento_ID" +
                    "Documento = T3.Documento_IDDocumento\r\n" +
                    "            LEFT OUTER JOIN (\r\n" +
                    "            SELECT \r\n" +
                    "                T.ID_Documento AS Docume" +
                    "nto_IDDocumento, \r\n" +
                    "                T.Monto AS FacturaCompra_Monto, \r\n" +
                    "                T.Total_Impuestos AS FacturaCompra_TotalImpu" +
                    "estos, \r\n" +
                    "                T.Total_Descuentos AS FacturaCompra_TotalDescuentos, \r\n" +
                    "                T.Total_Final_Iva" +
                    "_Incl AS FacturaCompra_TotalFinalIvaIncl, \r\n" +
                    "                T.Importe_Pendiente AS FacturaCompra_ImportePendiente, " +
                    "\r\n" +
                    "                T.Redondeo AS FacturaCompra_Redondeo, \r\n" +
                    "                T.Recargo AS FacturaCompra_Recargo, \r\n" +
                    "                T.Descuento1 AS Fa" +
                    "cturaCompra_Descuento1, \r\n" +
                    "                T.Descuento2 AS FacturaCompra_Descuento2, \r\n" +
                    "                T.Descuento3 AS FacturaCompra_Descuento3, \r\n" +
                    "                T.Ptaje_Total_Dto AS FacturaCompra_PtajeTotalDto, \r\n" +
                    "                T.ID_Sucursal_Imputacion AS FacturaCompra_IDSucursalImputacion, \r\n" +
                    "                T.ID_Proveedor AS FacturaCompra_IDProveedor, \r\n" +
                    "                T.ID_Cliente AS FacturaCompra_IDCliente, \r\n" +
                    "                T.Aprobada AS FacturaCompra_Aprobada, \r\n" +
                    "                T.Emisor_Num_Reg_Impositivo AS FacturaCompra_EmisorNumReg" +
                    "Impositivo, \r\n" +
                    "                T.Emisor_Empresa AS FacturaCompra_EmisorEmpresa, \r\n" +
                    "                T.Emisor_Direccion AS FacturaCompra_EmisorDireccion, \r\n" +
                    "                T.Observaciones AS " +
                    "FacturaCompra_Observaciones, \r\n" +
                    "                T.Fecha_Vencimiento AS FacturaCompra_FechaVencimiento, \r\n" +
                    "                T.ID_Usuario_Cajero AS FacturaCompra_IDUsuarioCajero, \r\n" +
                    "     " +
                    "           T.ID_Usuario_Recepcion AS FacturaCompra_IDUsuarioRecepcion, \r\n" +
                    "                T.ID_Orden_Compra AS FacturaCompra_IDOrdenCompra, \r\n" +
                    "                T.Valor_Cotizacion AS FacturaCompra_V" +
                    "alorCotizacion, \r\n" +
                    "                T.Cotizacion_USD AS FacturaCompra_CotizacionUSD, \r\n" +
                    "                T.ID_ARQUEO_APERTURA AS FacturaCompra_IDArq" +
                    "ueoApertura, \r\n" +
                    "                T.Serie_Factura_Anulacion AS FacturaCompra_FacturaAnulacionSerie, \r\n" +
                    "                T.Numero_Factura_Anulacion AS FacturaCom" +
                    "pra_FacturaAnulacionNumero, \r\n" +
                    "                T.ID_TERMINO_PAGO AS FacturaCompra_IDTerminoPago, \r\n" +
                    "                T.ACTIVE_FOR_REPLICATION AS FacturaCompra_ActiveForReplication, \r\n" +
                    "                T.RATIO_COSTO_PLAZA AS FacturaCompra_RatioCostoPlaza, \r\n" +
                    "                True AS _from2\r\n" +
                    "            FROM MileLioModelStoreContainer.C_Factura_Compra AS T) AS T4\r\n" +
                    "            ON T1.Documento_IDDo" +
                    "cumento = T4.Documento_IDDocumento\r\n" +
                    "            LEFT OUTER JOIN (\r\n" +
                    "            SELECT \r\n" +
                    "                T.ID_DOCUMENTO AS Document" +
                    "o_IDDocumento, \r\n" +
                    "                T.ID_CLIENTE AS Recibo_IDCliente, \r\n" +
                    "                T.ID_ARQUEO_APERTURA AS Recibo_IDArq" +
                    "ueoApertura, \r\n" +
                    "                T.Monto_Total AS Recibo_MontoTotal, \r\n" +
                    "                T.Monto_Pendiente_Asignar AS Recibo_MontoPendi" +
                    "enteAsignar, \r\n" +
                    "                T.Importe_Descuento_Total AS Recibo_ImporteDescuentoTotal, \r\n" +
                    "                T.Observaciones AS Recibo_Observacio" +
                    "nes, \r\n" +
                    "                T.ID_Usuario_Cobrador AS Recibo_IDUsuarioCobrador, \r\n" +
                    "                T.ACTIVE_FOR_REPLICATION AS Recibo_A" +
                    "ctiveForReplication, \r\n" +
                    "                T.ID_Sucursal_Recibo AS Recibo_IDSucursalRecibo, \r\n" +
                    "                T.ID_PROVEEDOR AS Rec" +
                    "ibo_IDProveedor, \r\n" +
                    "                True AS _from6\r\n" +
                    "            FROM MileLioModelStoreContainer.RECIBO AS T) AS T5\r\n" +
                    "            ON T1.Document" +
                    "o_IDDocumento = T5.Documento_IDDocumento\r\n" +
                    "            LEFT OUTER JOIN (\r\n" +
                    "            SELECT \r\n" +
                    "                T.ID_Pedido AS Documento" +
                    "_IDDocumento, \r\n" +
                    "                T.Descripcion AS Pedido_Descripcion, \r\n" +
                    "                T.Estado AS Pedido_tEstado, \r\n" +
                    "            " +
                    "    T.Fecha_Pedido AS Pedido_FechaPedido, \r\n" +
                    "                T.ID_Sucursal_Origen AS Pedido_IDSucursalOrigen, \r\n" +
                    "                T.ID_Sucursal_Desti" +
                    "no AS Pedido_IDSucursalDestino, \r\n" +
                    "                T.Fecha_limite AS Pedido_Fechalimite, \r\n" +
                    "                T.Prioridad AS Pedido_tP" +
                    "rioridad, \r\n" +
                    "                T.ID_Cliente AS Pedido_IDCliente, \r\n" +
                    "                T.ID_Vendedor AS Pedido_IDVendedorMayorista, \r" +
                    "\n" +
                    "                T.ID_Direccion_Envio AS Pedido_IDDireccion, \r\n" +
                    "                T.ID_Proveedor AS Pedido_IDProveedor, \r\n" +
                    "    " +
                    "            T.Mail_Notificaciones AS Pedido_MailNotificaciones, \r\n" +
                    "                T.Creado_En_Destino AS Pedido_CreadoEnDestino, \r\n" +
                    "                T.ID_Temporada AS Pedido_IDTemporada, \r\n" +
                    "                T.Nro_Pedido_Externo AS Pedido_NroPedidoExterno, \r\n" +
                    "                T.ID_Deposito_Origen AS Pedido_IDDepositoOrigen, \r\n" +
                    "                T.ID_Deposito_Destino AS Pedido_IDDepositoDestino, \r\n" +
                    "                T.ID_Usuario_Picking AS Pedido_IDUsuarioPicking, \r\n" +
                    "                T.Mensaje_en_Factura " +
                    "AS [Pedido.Mensaje_en_Factura], \r\n" +
                    "                T.ID_TERMINO_PAGO AS Pedido_IDTerminoPago, \r\n" +
                    "                T.ID_TIPO_DOCUMENTO_F" +
                    "ACTURA AS Pedido_IDTipoDocumentoFactura, \r\n" +
                    "                True AS _from4\r\n" +
                    "            FROM MileLioModelStoreContai" +
                    "ner.Pedido AS T) AS T6\r\n" +
                    "            ON T1.Documento_IDDocumento = T6.Documento_IDDocumento\r\n" +
                    "            LEFT OUTER JOIN (\r\n" +
                    "            SELECT \r\n" +
                    "                T.ID_Documento AS Documento_IDDocumento, \r\n" +
                    "                T.Monto AS Vale_MontoIVAInc, \r\n" +
                    "                T.Vencimiento AS Vale_Vencimiento, \r\n" +
                    "                T.Fecha_Uso AS Vale_FechaUso, \r\n" +
                    "                T.ID_Cliente AS Vale_IDCliente, \r\n" +
                    "     " +
                    "           T.ID_Usuario_Cancelacion AS Vale_IDUsuarioCancelacion, \r\n" +
                    "                T.Fecha_Cancelacion AS Vale_FechaCancelacion, \r\n" +
                    "                T.Comentarios_Cancelacion AS Vale_ComentariosCancelacion, \r\n" +
                    "                T.Comentarios AS Vale_Comentarios, \r\n" +
                    "                T.Monto_Sin_IVA AS Vale_MontoSinIVA, \r\n" +
                    "                T.ID_Factura_Medio_Pago_Uso AS Vale_IDFacturaMedioPagoUso, \r\n" +
                    "                T.Codigo_GiftCard AS Vale_CodigoGiftCard, \r\n" +
                    "                True AS _from5\r\n" +
                    "            FROM MileLioModelStoreContainer.Vale AS T) AS T7\r\n" +
                    "     " +
                    "       ON T1.Documento_IDDocumento = T7.Documento_IDDocumento\r\n" +
                    "            LEFT OUTER JOIN (\r\n" +
                    "            SELECT \r\n" +
                    "               " +
                    " T.ID_Documento AS Documento_IDDocumento, \r\n" +
                    "                T.Monto AS Factura_Monto, \r\n" +
                    "                T.Total_Impuestos AS Factu" +
                    "ra_TotalImpuestos, \r\n" +
                    "                T.Total_Descuentos AS Factura_TotalDescuentos, \r\n" +
                    "                T.Redondeo AS Factura_Redonde" +
                    "o, \r\n" +
                    "                T.Descuento AS Factura_Descuento, \r\n" +
                    "                T.Extornada AS Factura_Extornada, \r\n" +
                    "   " +
                    "             T.Ingreso_Manual AS Factura_IngresoManual, \r\n" +
                    "                T.Num_Reg_Impositivo AS Factura_NumRegImpositivo, \r\n" +
                    "              " +
                    "  T.Empresa_Cliente AS Factura_EmpresaCliente, \r\n" +
                    "                T.Mensaje AS Factura_Mensaje, \r\n" +
                    "                T.Observaciones AS Factu" +
                    "ra_Observaciones, \r\n" +
                    "                T.Suspendida AS Factura_Suspendida, \r\n" +
                    "                T.Cometarios_Pendiente AS Factura_Com" +
                    "etariosPendiente, \r\n" +
                    "                T.Teimpo_Operativo AS Factura_TeimpoOperativo, \r\n" +
                    "                T.Tipo AS Factura_tTipo, \r\n" +
                    "          " +
                    "      T.Fecha_Vencimiento AS Factura_FechaVencimiento, \r\n" +
                    "                T.ID_Usuario_Cajero AS Factura_IDCajero, \r\n" +
                    "              " +
                    "  T.ID_Usuario_Vendedor AS Factura_IDVendedor, \r\n" +
                    "                T.ID_Envio_Venta AS Factura_IDEnvioVenta, \r\n" +
                    "                T.ID_Cliente AS Fa" +
                    "ctura_IDCliente, \r\n" +
                    "                T.ID_Pedido AS Factura_IDPedido, \r\n" +
                    "                T.ID_Lista_Precio AS Factura_IDListaPrecio, \r\n" +
                    "                T.ID_Fidelizacion_Cliente AS Factura_IDFidelizacionCliente, \r\n" +
                    "                T.Total_Final_Iva_Incl AS Factura_TotalFinalIVAIncl, \r\n" +
                    "         " +
                    "       T.Total_Descuentos_Sin_Iva AS Factura_TotalDescuentosSinIVA, \r\n" +
                    "                T.Recargo AS Factura_Recargo, \r\n" +
                    "       " +
                    "         T.ID_Factura_Anulacion AS Factura_IDFacturaAnulacion, \r\n" +
                    "                T.Valor_Cotizacion AS Factura_ValorCotizacion, \r\n" +
                    "                T.ID_ARQUEO_APERTURA AS Factura_IDArqueoApertura, \r\n" +
                    "                T.ID_Vale_AutoGen AS Factura_IDValeAutoGenerado, \r\n" +
                    "                T.ID_Vale AS Factura_IDValeVendido, \r\n" +
                    "                T.Total_Neto_Sin_IVA AS Factura_TotalNeto, \r\n" +
                    "                T.Direccion AS Factura_Direccion, \r\n" +
                    "                T.Serie_Factura_Anulacion AS Factura_SerieFacturaAnulacion, \r\n" +
                    "    " +
                    "            T.Numero_Factura_Anulacion AS Factura_NumeroFacturaAnulacion, \r\n" +
                    "                T.Total_Dto_Usuario_SIN_IVA AS Factura_Descuento" +
                    "TotalUsuarioSinIVA, \r\n" +
                    "                T.Total_Dto_Promo_Financieras_IVA_INC AS Factura_DescuentoTotalPromoFinancier" +
                    "asIVAInc, \r\n" +
                    "                T.Total_Dto_Promo_Reglas_SIN_IVA AS Factura_DescuentoTotalPromoReglasSinIVA, \r\n" +
                    "                T.Total_Dto_Promo_Reglas_IVA_inc AS Factura_DescuentoTotalP" +
                    "romoReglasIVAInc, \r\n" +
                    "                T.Dto_Promo_Reglas AS Factura_DescuentoPromoReglas, \r\n" +
                    "                T.Ptaje_Dto_Total " +
                    "AS Factura_DescuentoTotalPorcentaje, \r\n" +
                    "                T.Factor_Puntos_Generados AS Factura_FactorPuntosGeneradosPromociones," +
                    " \r\n" +
                    "                T.Comision_Vendedor AS Factura_ComisionVendedor, \r\n" +
                    "                T.Comision_Vendedor_Color AS Factura_Comision" +
                    "VendedorColor, \r\n" +
                    "                T.ID_Usr_Dto_Auditado AS Factura_IDUsuarioDtoAuditado, \r\n" +
                    "                T.ID_Sucursal_Factura AS Factura_IDSucursalFactura, \r\n" +
                    "                T.ACTIVE_FOR_REPLICATION AS Factura_ActiveForReplication, \r\n" +
                    "                T.Codigo_Descuento AS Factura_CodigoDescuento, \r\n" +
                    "                T.ID_Tipo_Empleado_Vendedor AS Factura_IDTipoEmpleadoVendedor, \r\n" +
                    "                T.ID_Recalculo_Comision AS Factura_IDRecalculoComision, \r\n" +
                    "  " +
                    "              T.Importe_Pendiente AS Factura_ImportePendiente, \r\n" +
                    "                T.MOTIVO_NO_REGISTRO_CLIENTE AS Factura_tMotivoNoRegistroCliente, \r\n" +
                    "                T.EXPO_MOD_VTA AS Factura" +
                    "_ExpoModoVenta, \r\n" +
                    "                T.EXPO_VIA_TRANSPORTE AS Factura_ExpoViaTransporte, \r\n" +
                    "                T.EXPO_CLAUSULA_VTA AS Factura_ExpoClausulaVen" +
                    "ta, \r\n" +
                    "                T.Cotizacion_USD AS Factura_CotizacionUSD, \r\n" +
                    "                T.Total_Dto_Puntos_IVA_INC AS Factura_DescuentoTotalPuntosI" +
                    "VAInc, \r\n" +
                    "                T.ID_Sucursal_Venta AS Factura_IDSucursalVenta, \r\n" +
                    "                T.ID_CANAL_VENTA AS Factura_IDCanalVenta, \r\n" +
                    "                T.Intervencion_Interfaz AS Factura_IntervencionInterfaz, \r\n" +
                    "                T.PERIODO_FACTURACION AS Factura_PeriodoFacturacion, \r\n" +
                    "                T.Web_Origen AS [Factura.Web_Origen], \r\n" +
                    "                T.Numero_Orden_Web AS [Factura.Numero_Orden_Web], \r\n" +
                    "                True AS _from0\r\n" +
                    "            FROM MileLioModelStoreContainer.Factura " +
                    "AS T) AS T8\r\n" +
                    "            ON T1.Documento_IDDocumento = T8.Documento_IDDocumento\r\n" +
                    "    ) AS T9");
            // The key names the entity set in the form container name, a dot, then set name. The
            // value is the full query text produced by the two appends. The pair keeps the set
            // name and its view together, so a caller gets both from this single return value.
            return new KeyValuePair<string, string>("MileLioEntities.DocumentoSet", builder.ToString());
        }
    }
}
#pragma warning restore 1591
