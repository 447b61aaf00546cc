namespace Edm_EntityMappingGeneratedViews
{
    #region Entity Sets

    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for extent 'MileLioModel.Store.FACTURA_VENCIMIENTO'.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView212()
        {
            var resultBuilder = new global::System.Text.StringBuilder(2532);
            resultBuilder.Append(@"
    SELECT VALUE -- Constructing FACTURA_VENCIMIENTO
        [MileLioModel.Store.FACTURA_VENCIMIENTO](T1.[FACTURA_VENCIMIENTO.ID_FACTURA_VENCIMIENTO], T1.[FACTURA_VENCIMIENTO.ID_FACTURA], T1.[FACTURA_VENCIMIENTO.CUOTA], T1.[FACTURA_VENCIMIENTO.TOTAL_CUOTAS], T1.[FACTURA_VENCIMIENTO.Monto], T1.[FACTURA_VENCIMIENTO.Monto_Pago], T1.[FACTURA_VENCIMIENTO.FECHA_VENCIMIENTO], T1.[FACTURA_VENCIMIENTO.FECHA_GEN_MORA], T1.[FACTURA_VENCIMIENTO.ID_Sucursal_Emision], T1.[FACTURA_VENCIMIENTO.Usr_Creacion], T1.[FACTURA_VENCIMIENTO.Fecha_Creacion], T1.[FACTURA_VENCIMIENTO.Usr_Modificacion], T1.[FACTURA_VENCIMIENTO.Fecha_Modificacion], T1.[FACTURA_VENCIMIENTO.Row_Version], T1.[FACTURA_VENCIMIENTO.Dato1], T1.[FACTURA_VENCIMIENTO.Dato2], T1.[FACTURA_VENCIMIENTO.Dato3], T1.[FACTURA_VENCIMIENTO.Dato4], T1.[FACTURA_VENCIMIENTO.Dato5], T1.[FACTURA_VENCIMIENTO.Dato6], T1.[FACTURA_VENCIMIENTO.FECHA_SALDADO], T1.[FACTURA_VENCIMIENTO.ACTIVE_FOR_REPLICATION])
    FROM (
        SELECT 
            T.IDFacturaVencimiento AS [FACTURA_VENCIMIENTO.ID_FACTURA_VENCIMIENTO], 
            T.IDFactura AS [FACTURA_VENCIMIENTO.ID_FACTURA], 
            T.Cuota AS [FACTURA_VENCIMIENTO.CUOTA], 
            T.TotalCuotas AS [FACTURA_VENCIMIENTO.TOTAL_CUOTAS], 
            T.Monto AS [FACTURA_VENCIMIENTO.Monto], 
            T.MontoPago AS [FACTURA_VENCIMIENTO.Monto_Pago], 
            T.FechaVencimiento AS [FACTURA_VENCIMIENTO.FECHA_VENCIMIENTO], 
            T.FechaGeneracionDeMora AS [FACTURA_VENCIMIENTO.FECHA_GEN_MORA], 
            T.IDSucursalEmision AS [FACTURA_VENCIMIENTO.ID_Sucursal_Emision], 
            T.UsrCreacion AS [FACTURA_VENCIMIENTO.Usr_Creacion], 
            T.FechaCreacion AS [FACTURA_VENCIMIENTO.Fecha_Creacion], 
            T.UsrModificacion AS [FACTURA_VENCIMIENTO.Usr_Modificacion], 
            T.FechaModificacion AS [FACTURA_VENCIMIENTO.Fecha_Modificacion], 
            T.RowVersion AS [FACTURA_VENCIMIENTO.Row_Version], 
            T.Dato1 AS [FACTURA_VENCIMIENTO.Dato1], 
            T.Dato2 AS [FACTURA_VENCIMIENTO.Dato2], 
            T.Dato3 AS [FACTURA_VENCIMIENTO.Dato3], 
            T.Dato4 AS [FACTURA_VENCIMIENTO.Dato4], 
            T.Dato5 AS [FACTURA_VENCIMIENTO.Dato5], 
            T.Dato6 AS [FACTURA_VENCIMIENTO.Dato6], 
            T.FechaSaldado AS [FACTURA_VENCIMIENTO.FECHA_SALDADO], 
            T.ActiveForReplication AS [FACTURA_VENCIMIENTO.ACTIVE_FOR_REPLICATION], 
            True AS _from0
        FROM MileLioEntities.FacturaVencimientoSet AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.FACTURA_VENCIMIENTO", resultBuilder.ToString());
        }

        /// <summary>
        /// Gets the view for extent 'MileLioModel.Store.RECIBO_VENCIMIENTO_PAGO'.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView213()
        {
            var resultBuilder = new global::System.Text.StringBuilder(2556);
            resultBuilder.Append(@"
    SELECT VALUE -- Constructing RECIBO_VENCIMIENTO_PAGO
        [MileLioModel.Store.RECIBO_VENCIMIENTO_PAGO](T1.[RECIBO_VENCIMIENTO_PAGO.ID_RECIBO_VENCIMIENTO], T1.[RECIBO_VENCIMIENTO_PAGO.ID_RECIBO], T1.[RECIBO_VENCIMIENTO_PAGO.ID_VENCIMIENTO], T1.[RECIBO_VENCIMIENTO_PAGO.Monto_Pago], T1.[RECIBO_VENCIMIENTO_PAGO.Importe_Descuento], T1.[RECIBO_VENCIMIENTO_PAGO.Valor_Cotizacion], T1.[RECIBO_VENCIMIENTO_PAGO.ID_Sucursal_Emision], T1.[RECIBO_VENCIMIENTO_PAGO.Usr_Creacion], T1.[RECIBO_VENCIMIENTO_PAGO.Fecha_Creacion], T1.[RECIBO_VENCIMIENTO_PAGO.Usr_Modificacion], T1.[RECIBO_VENCIMIENTO_PAGO.Fecha_Modificacion], T1.[RECIBO_VENCIMIENTO_PAGO.Row_Version], T1.[RECIBO_VENCIMIENTO_PAGO.Dato1], T1.[RECIBO_VENCIMIENTO_PAGO.Dato2], T1.[RECIBO_VENCIMIENTO_PAGO.Dato3], T1.[RECIBO_VENCIMIENTO_PAGO.Dato4], T1.[RECIBO_VENCIMIENTO_PAGO.Dato5], T1.[RECIBO_VENCIMIENTO_PAGO.Dato6], T1.[RECIBO_VENCIMIENTO_PAGO.ACTIVE_FOR_REPLICATION], T1.[RECIBO_VENCIMIENTO_PAGO.ID_VENCIMIENTO_COMPRA])
    FROM (
        SELECT 
            T.IDReciboVencimientoPago AS [RECIBO_VENCIMIENTO_PAGO.ID_RECIBO_VENCIMIENTO], 
            T.IDRecibo AS [RECIBO_VENCIMIENTO_PAGO.ID_RECIBO], 
            T.IDVencimiento AS [RECIBO_VENCIMIENTO_PAGO.ID_VENCIMIENTO], 
            T.MontoPago AS [RECIBO_VENCIMIENTO_PAGO.Monto_Pago], 
            T.ImporteDescuento AS [RECIBO_VENCIMIENTO_PAGO.Importe_Descuento], 
            T.ValorCotizacion AS [RECIBO_VENCIMIENTO_PAGO.Valor_Cotizacion], 
            T.IDSucursalEmision AS [RECIBO_VENCIMIENTO_PAGO.ID_Sucursal_Emision], 
            T.UsrCreacion AS [RECIBO_VENCIMIENTO_PAGO.Usr_Creacion], 
            T.FechaCreacion AS [RECIBO_VENCIMIENTO_PAGO.Fecha_Creacion], 
            T.UsrModificacion AS [RECIBO_VENCIMIENTO_PAGO.Usr_Modificacion], 
            T.FechaModificacion AS [RECIBO_VENCIMIENTO_PAGO.Fecha_Modificacion], 
            T.RowVersion AS [RECIBO_VENCIMIENTO_PAGO.Row_Version], 
            T.Dato1 AS [RECIBO_VENCIMIENTO_PAGO.Dato1], 
            T.Dato2 AS [RECIBO_VENCIMIENTO_PAGO.Dato2], 
            T.Dato3 AS [RECIBO_VENCIMIENTO_PAGO.Dato3], 
            T.Dato4 AS [RECIBO_VENCIMIENTO_PAGO.Dato4], 
            T.Dato5 AS [RECIBO_VENCIMIENTO_PAGO.Dato5], 
            T.Dato6 AS [RECIBO_VENCIMIENTO_PAGO.Dato6], 
            T.ActiveForReplication AS [RECIBO_VENCIMIENTO_PAGO.ACTIVE_FOR_REPLICATION], 
            T.IDVencimientoCompra AS [RECIBO_VENCIMIENTO_PAGO.ID_VENCIMIENTO_COMPRA], 
            True AS _from0
        FROM MileLioEntities.ReciboVencimientoPagoSet AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.RECIBO_VENCIMIENTO_PAGO", resultBuilder.ToString());
        }

        /// <summary>
        /// Gets the view for extent 'MileLioModel.Store.CUPON_PROMO'.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView214()
        {
            var resultBuilder = new global::System.Text.StringBuilder(2815);
            resultBuilder.Append(@"
    SELECT VALUE -- Constructing CUPON_PROMO
        [MileLioModel.Store.CUPON_PROMO](T1.[CUPON_PROMO.ID_CUPON_PROMO], T1.[CUPON_PROMO.Mail_Enviado], T1.[CUPON_PROMO.ID_CLIENTE], T1.[CUPON_PROMO.VENCIMIENTO], T1.[CUPON_PROMO.Fecha_uso], T1.[CUPON_PROMO.Valor_Importe], T1.[CUPON_PROMO.ID_Moneda_Importe], T1.[CUPON_PROMO.Valor_Dto], T1.[CUPON_PROMO.ID_Sucursal_Emision], T1.[CUPON_PROMO.ACTIVE_FOR_REPLICATION], T1.[CUPON_PROMO.ID_REPORTE], T1.[CUPON_PROMO.ID_DOCUMENTO_USO], T1.[CUPON_PROMO.ID_Usuario_Generacion], T1.[CUPON_PROMO.Texto_Cupon], T1.[CUPON_PROMO.Usr_Creacion], T1.[CUPON_PROMO.Fecha_Creacion], T1.[CUPON_PROMO.Usr_Modificacion], T1.[CUPON_PROMO.Fecha_Modificacion], T1.[CUPON_PROMO.Row_Version], T1.[CUPON_PROMO.Dato1], T1.[CUPON_PROMO.Dato2], T1.[CUPON_PROMO.Dato3], T1.[CUPON_PROMO.Dato4], T1.[CUPON_PROMO.Dato5], T1.[CUPON_PROMO.Dato6], T1.[CUPON_PROMO.Fecha_Enviado], T1.[CUPON_PROMO.Propiedad_Promo], T1.[CUPON_PROMO.Codigo_Cupon], T1.[CUPON_PROMO.Descripcion])
    FROM (
        SELECT 
            T.IDCuponPromo AS [CUPON_PROMO.ID_CUPON_PROMO], 
            T.MailEnviado AS [CUPON_PROMO.Mail_Enviado], 
            T.IDCliente AS [CUPON_PROMO.ID_CLIENTE], 
            T.Vencimiento AS [CUPON_PROMO.VENCIMIENTO], 
            T.FechaUso AS [CUPON_PROMO.Fecha_uso], 
            T.ValorImporte AS [CUPON_PROMO.Valor_Importe], 
            T.IDMonedaImporte AS [CUPON_PROMO.ID_Moneda_Importe], 
            T.ValorDto AS [CUPON_PROMO.Valor_Dto], 
            T.IDSucursalEmision AS [CUPON_PROMO.ID_Sucursal_Emision], 
            T.ActiveForReplication AS [CUPON_PROMO.ACTIVE_FOR_REPLICATION], 
            T.IDReporteLayout AS [CUPON_PROMO.ID_REPORTE], 
            T.IDDocumentoUso AS [CUPON_PROMO.ID_DOCUMENTO_USO], 
            T.IDUsuarioGeneracion AS [CUPON_PROMO.ID_Usuario_Generacion], 
            T.TextoCupon AS [CUPON_PROMO.Texto_Cupon], 
            T.UsrCreacion AS [CUPON_PROMO.Usr_Creacion], 
            T.FechaCreacion AS [CUPON_PROMO.Fecha_Creacion], 
            T.UsrModificacion AS [CUPON_PROMO.Usr_Modificacion], 
            T.FechaModificacion AS [CUPON_PROMO.Fecha_Modificacion], 
            T.RowVersion AS [CUPON_PROMO.Row_Version], 
            T.Dato1 AS [CUPON_PROMO.Dato1], 
            T.Dato2 AS [CUPON_PROMO.Dato2], 
            T.Dato3 AS [CUPON_PROMO.Dato3], 
            T.Dato4 AS [CUPON_PROMO.Dato4], 
            T.Dato5 AS [CUPON_PROMO.Dato5], 
            T.Dato6 AS [CUPON_PROMO.Dato6], 
            T.FechaEnviado AS [CUPON_PROMO.Fecha_Enviado], 
            T.PropiedadPromo AS [CUPON_PROMO.Propiedad_Promo], 
            T.CodigoCupon AS [CUPON_PROMO.Codigo_Cupon], 
            T.Descripcion AS [CUPON_PROMO.Descripcion], 
            True AS _from0
        FROM MileLioEntities.CUPON_PROMO AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.CUPON_PROMO", resultBuilder.ToString());
        }

        /// <summary>
        /// Gets the view for extent 'MileLioModel.Store.C_Factura_Compra_Linea'.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView215()
        {
            var resultBuilder = new global::System.Text.StringBuilder(3858);
            resultBuilder.Append(@"
    SELECT VALUE -- Constructing C_Factura_Compra_Linea
        [MileLioModel.Store.C_Factura_Compra_Linea](T1.[C_Factura_Compra_Linea.ID_Factura_C_Linea], T1.[C_Factura_Compra_Linea.ID_Factura_Compra], T1.[C_Factura_Compra_Linea.ID_SKU_Empresa], T1.[C_Factura_Compra_Linea.Cantidad], T1.[C_Factura_Compra_Linea.Descuento1], T1.[C_Factura_Compra_Linea.Descuento2], T1.[C_Factura_Compra_Linea.Descuento3], T1.[C_Factura_Compra_Linea.Ptaje_Total_Dto], T1.[C_Factura_Compra_Linea.Precio_Unitario_Lista], T1.[C_Factura_Compra_Linea.Precio_Unitario], T1.[C_Factura_Compra_Linea.Impuesto], T1.[C_Factura_Compra_Linea.Comentario], T1.[C_Factura_Compra_Linea.Texto_Linea], T1.[C_Factura_Compra_Linea.Codigo_Escaneado], T1.[C_Factura_Compra_Linea.Total_Linea], T1.[C_Factura_Compra_Linea.ID_Unidad_Venta], T1.[C_Factura_Compra_Linea.Precio_Manual], T1.[C_Factura_Compra_Linea.Texto_Lote], T1.[C_Factura_Compra_Linea.Nro_Orden_Compra], T1.[C_Factura_Compra_Linea.Alerta_Precio_Enviada], T1.[C_Factura_Compra_Linea.Usr_Creacion], T1.[C_Factura_Compra_Linea.Fecha_Creacion], T1.[C_Factura_Compra_Linea.Usr_Modificacion], T1.[C_Factura_Compra_Linea.Fecha_Modificacion], T1.[C_Factura_Compra_Linea.Row_Version], T1.[C_Factura_Compra_Linea.Dato1], T1.[C_Factura_Compra_Linea.Dato2], T1.[C_Factura_Compra_Linea.Dato3], T1.[C_Factura_Compra_Linea.Dato4], T1.[C_Factura_Compra_Linea.Dato5], T1.[C_Factura_Compra_Linea.Dato6], T1.[C_Factura_Compra_Linea.ID_SUCURSAL_CENTRO_COSTOS])
    FROM (
        SELECT 
            T.IDFacturaCompraLinea AS [C_Factura_Compra_Linea.ID_Factura_C_Linea], 
            T.IDFacturaCompra AS [C_Factura_Compra_Linea.ID_Factura_Compra], 
            T.IDSKUEmpresa AS [C_Factura_Compra_Linea.ID_SKU_Empresa], 
            T.Cantidad AS [C_Factura_Compra_Linea.Cantidad], 
            T.Descuento1 AS [C_Factura_Compra_Linea.Descuento1], 
            T.Descuento2 AS [C_Factura_Compra_Linea.Descuento2], 
            T.Descuento3 AS [C_Factura_Compra_Linea.Descuento3], 
            T.PtajeTotalDto AS [C_Factura_Compra_Linea.Ptaje_Total_Dto], 
            T.PrecioUnitarioLista AS [C_Factura_Compra_Linea.Precio_Unitario_Lista], 
            T.PrecioUnitario AS [C_Factura_Compra_Linea.Precio_Unitario], 
            T.Impuesto AS [C_Factura_Compra_Linea.Impuesto], 
            T.Comentario AS [C_Factura_Compra_Linea.Comentario], 
            T.TextoLinea AS [C_Factura_Compra_Linea.Texto_Linea], 
            T.CodigoEscaneado AS [C_Factura_Compra_Linea.Codigo_Escaneado], 
            T.TotalLinea AS [C_Factura_Compra_Linea.Total_Linea], 
            T.IDUnidadVenta AS [C_Factura_Compra_Linea.ID_Unidad_Venta], 
            T.PrecioManual AS [C_Factura_Compra_Linea.Precio_Manual], 
            T.TextoLote AS [C_Factura_Compra_Linea.Texto_Lote], 
            T.NroOrdenCompra AS [C_Factura_Compra_Linea.Nro_Orden_Compra], 
            T.AlertaPrecioEnviada AS [C_Factura_Compra_Linea.Alerta_Precio_Enviada], 
            T.UsrCreacion AS [C_Factura_Compra_Linea.Usr_Creacion], 
            T.FechaCreacion AS [C_Factura_Compra_Linea.Fecha_Creacion], 
            T.UsrModificacion AS [C_Factura_Compra_Linea.Usr_Modificacion], 
            T.FechaModificacion AS [C_Factura_Compra_Linea.Fecha_Modificacion], 
            T.RowVersion AS [C_Factura_Compra_Linea.Row_Version], 
            T.Dato1 AS [C_Factura_Compra_Linea.Dato1], 
            T.Dato2 AS [C_Factura_Compra_Linea.Dato2], 
            T.Dato3 AS [C_Factura_Compra_Linea.Dato3], 
            T.Dato4 AS [C_Factura_Compra_Linea.Dato4], 
            T.Dato5 AS [C_Factura_Compra_Linea.Dato5], 
            T.Dato6 AS [C_Factura_Compra_Linea.Dato6], 
            T.IDSucursalCentroCostos AS [C_Factura_Compra_Linea.ID_SUCURSAL_CENTRO_COSTOS], 
            True AS _from0
        FROM MileLioEntities.FacturaCompraLineaSet AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.C_Factura_Compra_Linea", resultBuilder.ToString());
        }

        /// <summary>
        /// Gets the view for extent 'MileLioModel.Store.C_Factura_Compra_Medio_Pago'.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView216()
        {
            var resultBuilder = new global::System.Text.StringBuilder(3865);
            resultBuilder.Append(@"
    SELECT VALUE -- Constructing C_Factura_Compra_Medio_Pago
        [MileLioModel.Store.C_Factura_Compra_Medio_Pago](T1.[C_Factura_Compra_Medio_Pago.ID_Factura_C_Medio_pago], T1.[C_Factura_Compra_Medio_Pago.Monto], T1.[C_Factura_Compra_Medio_Pago.ID_Factura_Compra], T1.[C_Factura_Compra_Medio_Pago.ID_Moneda], T1.[C_Factura_Compra_Medio_Pago.Valor_Cotizacion], T1.[C_Factura_Compra_Medio_Pago.ID_Tipo_Medio_Pago], T1.[C_Factura_Compra_Medio_Pago.Descripcion], T1.[C_Factura_Compra_Medio_Pago.ID_CHEQUE_EMITIDO], T1.[C_Factura_Compra_Medio_Pago.ID_CHEQUE_RECIBIDO], T1.[C_Factura_Compra_Medio_Pago.Cheque_Titular], T1.[C_Factura_Compra_Medio_Pago.Cheque_Numero], T1.[C_Factura_Compra_Medio_Pago.Cheque_Serie], T1.[C_Factura_Compra_Medio_Pago.Cheque_ID_Banco], T1.[C_Factura_Compra_Medio_Pago.Cheque_Fecha], T1.[C_Factura_Compra_Medio_Pago.Comentarios], T1.[C_Factura_Compra_Medio_Pago.ID_Tarjeta_Credito], T1.[C_Factura_Compra_Medio_Pago.Tarjeta_Credito_Numero], T1.[C_Factura_Compra_Medio_Pago.Tarjeta_Credito_Titular], T1.[C_Factura_Compra_Medio_Pago.Usr_Creacion], T1.[C_Factura_Compra_Medio_Pago.Fecha_Creacion], T1.[C_Factura_Compra_Medio_Pago.Usr_Modificacion], T1.[C_Factura_Compra_Medio_Pago.Fecha_Modificacion], T1.[C_Factura_Compra_Medio_Pago.Row_Version], T1.[C_Factura_Compra_Medio_Pago.Dato1], T1.[C_Factura_Compra_Medio_Pago.Dato2], T1.[C_Factura_Compra_Medio_Pago.Dato3], T1.[C_Factura_Compra_Medio_Pago.Dato4], T1.[C_Factura_Compra_Medio_Pago.Dato5], T1.[C_Factura_Compra_Medio_Pago.Dato6])
    FROM (
        SELECT 
            T.IDFacturaCMedioPago AS [C_Factura_Compra_Medio_Pago.ID_Factura_C_Medio_pago], 
            T.Monto AS [C_Factura_Compra_Medio_Pago.Monto], 
            T.IDFacturaCompra AS [C_Factura_Compra_Medio_Pago.ID_Factura_Compra], 
            T.IDMoneda AS [C_Factura_Compra_Medio_Pago.ID_Moneda], 
            T.ValorCotizacion AS [C_Factura_Compra_Medio_Pago.Valor_Cotizacion], 
            T.IDTipoMedioPago AS [C_Factura_Compra_Medio_Pago.ID_Tipo_Medio_Pago], 
            T.Descripcion AS [C_Factura_Compra_Medio_Pago.Descripcion], 
            T.IDChequeEmitido AS [C_Factura_Compra_Medio_Pago.ID_CHEQUE_EMITIDO], 
            T.IDChequeRecibido AS [C_Factura_Compra_Medio_Pago.ID_CHEQUE_RECIBIDO], 
            T.ChequeTitular AS [C_Factura_Compra_Medio_Pago.Cheque_Titular], 
            T.ChequeNumero AS [C_Factura_Compra_Medio_Pago.Cheque_Numero], 
            T.ChequeSerie AS [C_Factura_Compra_Medio_Pago.Cheque_Serie], 
            T.ChequeIDBanco AS [C_Factura_Compra_Medio_Pago.Cheque_ID_Banco], 
            T.ChequeFecha AS [C_Factura_Compra_Medio_Pago.Cheque_Fecha], 
            T.Comentarios AS [C_Factura_Compra_Medio_Pago.Comentarios], 
            T.IDTarjetaCredito AS [C_Factura_Compra_Medio_Pago.ID_Tarjeta_Credito], 
            T.TarjetaCreditoNumero AS [C_Factura_Compra_Medio_Pago.Tarjeta_Credito_Numero], 
            T.TarjetaCreditoTitular AS [C_Factura_Compra_Medio_Pago.Tarjeta_Credito_Titular], 
            T.UsrCreacion AS [C_Factura_Compra_Medio_Pago.Usr_Creacion], 
            T.FechaCreacion AS [C_Factura_Compra_Medio_Pago.Fecha_Creacion], 
            T.UsrModificacion AS [C_Factura_Compra_Medio_Pago.Usr_Modificacion], 
            T.FechaModificacion AS [C_Factura_Compra_Medio_Pago.Fecha_Modificacion], 
            T.RowVersion AS [C_Factura_Compra_Medio_Pago.Row_Version], 
            T.Dato1 AS [C_Factura_Compra_Medio_Pago.Dato1], 
            T.Dato2 AS [C_Factura_Compra_Medio_Pago.Dato2], 
            T.Dato3 AS [C_Factura_Compra_Medio_Pago.Dato3], 
            T.Dato4 AS [C_Factura_Compra_Medio_Pago.Dato4], 
            T.Dato5 AS [C_Factura_Compra_Medio_Pago.Dato5], 
            T.Dato6 AS [C_Factura_Compra_Medio_Pago.Dato6], 
            True AS _from0
        FROM MileLioEntities.FacturaCompraMedioPagoSet AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.C_Factura_Compra_Medio_Pago", resultBuilder.ToString());
        }
    }
    #endregion
}
