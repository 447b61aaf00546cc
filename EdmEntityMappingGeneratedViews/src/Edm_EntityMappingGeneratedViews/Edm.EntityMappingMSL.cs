#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews {
    
    public sealed partial class ViewsForBaseEntitySetsEDB1EF57EBF204F55AFCD6BFA0E2249F5B3E44D0C856938DBA68D552FC7D7F49 : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Takes no arguments and reads no fields, so every call gives the same key and the same
        /// text. The view text has three parts, appended in order: a leading line break, a header
        /// that opens the SELECT VALUE with an Entity SQL comment, and one large literal with the
        /// constructor call and the inner projection. Keep that order, because the header's comment
        /// runs to the end of its line.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView527()
        {
            // The capacity argument only sets the builder's starting buffer size. If later edits
            // make the text longer, the builder grows on its own and the output is unchanged, so
            // this number never has to match the content exactly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(18922);
            // Whitespace and CRLF breaks are not significant in Entity SQL here, so this leading
            // break and the indentation only make the returned text easier to read. Removing them
            // does not change what the view means.
            builder.Append("\r\n");
            // The "--" starts an Entity SQL comment that lasts until the end of the line. The CRLF
            // right after it ends that comment. If the break is removed, the constructor call
            // appended next becomes part of the comment and the view has no expression. The four
            // trailing spaces are indentation only.
            builder.Append("    SELECT VALUE -- Constructing VW_Facturas\r\n    ");
            // The parts joined with + are all string literals, so C# folds them into one constant
            // at compile time, and this is a single Append. Arguments are matched to the store
            // type's constructor by position. For example, T.tTipoFactura is aliased as
            // [VW_Facturas.TipoFactura] and becomes the third argument. A bracketed name that
            // contains a dot is one escaped identifier, not a member access. Where a source
            // property and its alias differ (IDCajaAcumula to CajaAcumula, CotizacionUSD to
            // Cotizacion_USD), only the part before AS names the conceptual property.
            builder.Append("    [MileLioModel.Store.VW_Facturas](T1.[VW_Facturas.IDDocumento], T1.[VW_Facturas.VersionApp], " +
                    "T1.[VW_Facturas.TipoFactura], T1.[VW_Facturas.Manual], T1.[VW_Facturas.IDCliente], " +
                    "T1.[VW_Facturas.Direccion], T1.[VW_Facturas.ClienteNombre], T1.[VW_Facturas.ClienteCondicionIVA], " +
                    "T1.[VW_Facturas.ClienteIDTipoDocIdentidad], T1.[VW_Facturas.ClienteRetailApellido], " +
                    "T1.[VW_Facturas.ClienteNroDocumento], T1.[VW_Facturas.ClienteMayCodigo], " +
                    "T1.[VW_Facturas.ClienteEmpresa], T1.[VW_Facturas.Suspendida], T1.[VW_Facturas.FechaImpresion], " +
                    "T1.[VW_Facturas.FechaDocumento], T1.[VW_Facturas.IDMoneda], T1.[VW_Facturas.SerieInterna], " +
                    "T1.[VW_Facturas.NumeroInterno], T1.[VW_Facturas.SeriePreImpresaVia1], " +
                    "T1.[VW_Facturas.NumeroPreImpresoVia1], T1.[VW_Facturas.IDSucursal], " +
                    "T1.[VW_Facturas.IDSucursalVenta], T1.[VW_Facturas.SucursalNombre], " +
                    "T1.[VW_Facturas.SucursalVentaNombre], T1.[VW_Facturas.IDPOS], T1.[VW_Facturas.CajaAcumula], " +
                    "T1.[VW_Facturas.CajaAcumulaNombre], T1.[VW_Facturas.IDTipoDocumento], " +
                    "T1.[VW_Facturas.Descuento], T1.[VW_Facturas.DescuentoTotalUsuarioSinIVA], " +
                    "T1.[VW_Facturas.DescuentoTotalPromoFinancierasIVAInc], T1.[VW_Facturas.DescuentoTotalPuntosIVAInc], " +
                    "T1.[VW_Facturas.DescuentoTotalPromoReglasSinIVA], T1.[VW_Facturas.DescuentoTotalPromoReglasIVAInc], " +
                    "T1.[VW_Facturas.DescuentoPromoReglas], T1.[VW_Facturas.DescuentoTotalPorcentaje], " +
                    "T1.[VW_Facturas.Monto], T1.[VW_Facturas.TotalImpuestos], T1.[VW_Facturas.TotalDescuentos], " +
                    "T1.[VW_Facturas.TotalDescuentosSinIVA], T1.[VW_Facturas.TotalFinalIVAInc], " +
                    "T1.[VW_Facturas.ImportePendiente], T1.[VW_Facturas.TotalNetoSinIVA], " +
                    "T1.[VW_Facturas.Redondeo], T1.[VW_Facturas.Recargo], T1.[VW_Facturas.IDVendedor], " +
                    "T1.[VW_Facturas.ID_Envio_Venta], T1.[VW_Facturas.CanalVenta], " +
                    "T1.[VW_Facturas.PeriodoFacturacion], T1.[VW_Facturas.IntervencionInterfaz], " +
                    "T1.[VW_Facturas.UltimaReimpresion], T1.[VW_Facturas.Observaciones], " +
                    "T1.[VW_Facturas.OrdenCompraCliente], T1.[VW_Facturas.NumRegImpositivo], " +
                    "T1.[VW_Facturas.Mensaje], T1.[VW_Facturas.EmpresaNombre], T1.[VW_Facturas.EmpresaRazonNombre], " +
                    "T1.[VW_Facturas.NroRegImpositivoSucursal], T1.[VW_Facturas.EmpRazonNroRegImpositivo], " +
                    "T1.[VW_Facturas.IDEmpresaRazonSocial], T1.[VW_Facturas.ID_EMPRESA], " +
                    "T1.[VW_Facturas.EmpresaNroRegistroImpositivo], T1.[VW_Facturas.SucursalDireccionCalle], " +
                    "T1.[VW_Facturas.SucursalDireccionNumero], T1.[VW_Facturas.SucursalDireccionApto], " +
                    "T1.[VW_Facturas.SucursalTelefono1], T1.[VW_Facturas.SucursalTelefono2], " +
                    "T1.[VW_Facturas.SucursalCodigoValidacionTC], T1.[VW_Facturas.CajeroNombre], " +
                    "T1.[VW_Facturas.CajeroNumero], T1.[VW_Facturas.CajeroApellido], T1.[VW_Facturas.VendedorNumero], " +
                    "T1.[VW_Facturas.VendedorNombreUsuario], T1.[VW_Facturas.VendedorApellido], " +
                    "T1.[VW_Facturas.POSNumero], T1.[VW_Facturas.TarjetaFidelizacionNombre], " +
                    "T1.[VW_Facturas.TarjetaFidelizacionTasaConversionMLPuntos], " +
                    "T1.[VW_Facturas.TarjetaFidelizacionTasaConversionPuntosML], " +
                    "T1.[VW_Facturas.TarjetaFidelizacionPuntos], T1.[VW_Facturas.TarjetaFidelizacionVencimiento], " +
                    "T1.[VW_Facturas.FacturaAnulacionID], T1.[VW_Facturas.FacturaAnulacionSerieInterna], " +
                    "T1.[VW_Facturas.FacturaAnulacionNumeroInterno], T1.[VW_Facturas.ValorCotizacion], " +
                    "T1.[VW_Facturas.Cotizacion_USD], T1.[VW_Facturas.IDArqueoApertura], " +
                    "T1.[VW_Facturas.FactorPuntosGeneradosPromociones], T1.[VW_Facturas.IDFacturaLinea], " +
                    "T1.[VW_Facturas.LineaSKUEmpresa], T1.[VW_Facturas.LineaCantidad], " +
                    "T1.[VW_Facturas.LineaSKUEmpresaCalidadNombre], T1.[VW_Facturas.LineaSKUEmpersaCodigoBarras], " +
                    "T1.[VW_Facturas.LineaProductoCodigoInterno], T1.[VW_Facturas.LineaProductoNombre], " +
                    "T1.[VW_Facturas.Rubro_Interfaz_Shopping], T1.[VW_Facturas.LienaTalleValor1], " +
                    "T1.[VW_Facturas.LienaTalleValor2], T1.[VW_Facturas.LienaTalleValor3], " +
                    "T1.[VW_Facturas.TotalLinea], T1.[VW_Facturas.TextoLinea], T1.[VW_Facturas.LineaTextoLote], " +
                    "T1.[VW_Facturas.LineaComentario], T1.[VW_Facturas.LineaSKUEmpresaEsSaldo], " +
                    "T1.[VW_Facturas.LineaPrecioUnitario], T1.[VW_Facturas.LineaDescuento], " +
                    "T1.[VW_Facturas.LineaDescuentoPromoReglas], T1.[VW_Facturas.LineaIDFacturaOrigenVenta], " +
                    "T1.[VW_Facturas.LineaCambiarPrecio], T1.[VW_Facturas.LineaCambiarDescripcion], " +
                    "T1.[VW_Facturas.LineaImpuesto], T1.[VW_Facturas.LineaProductoTasaImpuestoInterno], " +
                    "T1.[VW_Facturas.LineaFactorPuntosGeneradosPromociones], T1.[VW_Facturas.MedioPagoID], " +
                    "T1.[VW_Facturas.MedioPagoTipo], T1.[VW_Facturas.MedioPagoTipoNombre], " +
                    "T1.[VW_Facturas.MedioPagoIDMoneda], T1.[VW_Facturas.MedioPagoMonto], " +
                    "T1.[VW_Facturas.MedioPagoDescripcion], T1.[VW_Facturas.MedioPagoValeMontoIVAInc], " +
                    "T1.[VW_Facturas.MedioPagoValeMontoSinIVA], T1.[VW_Facturas.MedioPagoValeID], " +
                    "T1.[VW_Facturas.MedioPagoValeTasaImpuestoIVA], T1.[VW_Facturas.MedioPagoTCNroTarjetaCredito], " +
                    "T1.[VW_Facturas.MedioPagoTCAutorizacion], T1.[VW_Facturas.MedioPagoTCLote], " +
                    "T1.[VW_Facturas.MedioPagoTCNroDocIdentidad], T1.[VW_Facturas.MedioPagoTCTitularTarjeta], " +
                    "T1.[VW_Facturas.MedioPagoTCNumeroTicket], T1.[VW_Facturas.MedioPagoTCCodigoAutorizacionManual], " +
                    "T1.[VW_Facturas.MedioPagoTCCodComercio], T1.[VW_Facturas.MedioPagoTCAutorizacionManual], " +
                    "T1.[VW_Facturas.MedioPagoTCMontoInteres], T1.[VW_Facturas.MedioPagoTCCodigoTarjeta], " +
                    "T1.[VW_Facturas.MedioPagoTCNombreTarjeta], T1.[VW_Facturas.MedioPagoTCCuotasPlan], " +
                    "T1.[VW_Facturas.MedioPagoValorCotizacion], T1.[VW_Facturas.MedioPagoTCEsDebito], " +
                    "T1.[VW_Facturas.IDValeAutogenerado], T1.[VW_Facturas.ValeAutogeneradoMontoIVAInc], " +
                    "T1.[VW_Facturas.ValeAutogeneradoVencimiento], T1.[VW_Facturas.ValeAutogeneradoSerieInterna], " +
                    "T1.[VW_Facturas.ValeAutogeneradoNumeroInterno], T1.[VW_Facturas.ValeAutogeneradoIDTipoDocumento], " +
                    "T1.[VW_Facturas.ValeAutogeneradoIDMoneda], T1.[VW_Facturas.ValeAutogeneradoMontoSinIVA], " +
                    "T1.[VW_Facturas.IDValeVendido], T1.[VW_Facturas.ValeVendidoMontoIVAInc], " +
                    "T1.[VW_Facturas.ValeVendidoVencimiento], T1.[VW_Facturas.ValeVendidoSerieInterna], " +
                    "T1.[VW_Facturas.ValeVendidoNumeroInterno], T1.[VW_Facturas.ValeVendidoIDTipoDocumento], " +
                    "T1.[VW_Facturas.ValeVendidoIDMoneda], T1.[VW_Facturas.ValeVendidoMontoSinIVA], " +
                    "T1.[VW_Facturas.ValeVendidoComentarios], T1.[VW_Facturas.TerminoPagoID], " +
                    "T1.[VW_Facturas.TerminoPagoDescripcion], T1.[VW_Facturas.TerminoPagoMonto], " +
                    "T1.[VW_Facturas.TerminoPagoValorCotizacion], T1.[VW_Facturas.TerminoPagoIDTerminoPago], " +
                    "T1.[VW_Facturas.TerminoPagoTerminoPagoCodigo], T1.[VW_Facturas.TerminoPagoTerminoPagoNombre], " +
                    "T1.[VW_Facturas.TerminoPagoIDMoneda], T1.[VW_Facturas.ExpoModVta], " +
                    "T1.[VW_Facturas.ExpoViaTransporte], T1.[VW_Facturas.ExpoClausulaVta])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.IDDocumento AS [VW_Facturas.IDDocumento], \r\n" +
                    "            T.VersionApp AS [VW_Facturas.VersionApp], \r\n" +
                    "            T.tTipoFactura AS [VW_Facturas.TipoFactura], \r\n" +
                    "            T.Manual AS [VW_Facturas.Manual], \r\n" +
                    "            T.IDCliente AS [VW_Facturas.IDCliente], \r\n" +
                    "            T.Direccion AS [VW_Facturas.Direccion], \r\n" +
                    "            T.ClienteNombre AS [VW_Facturas.ClienteNombre], \r\n" +
                    "            T.tClienteCondicionIVA AS [VW_Facturas.ClienteCondicionIVA], \r\n" +
                    "            T.ClienteIDTipoDocIdentidad AS [VW_Facturas.ClienteIDTipoDocIdentidad], \r\n" +
                    "            T.ClienteRetailApellido AS [VW_Facturas.ClienteRetailApellido], \r\n" +
                    "            T.ClienteNroDocumento AS [VW_Facturas.ClienteNroDocumento], \r\n" +
                    "            T.ClienteMayCodigo AS [VW_Facturas.ClienteMayCodigo], \r\n" +
                    "            T.ClienteEmpresa AS [VW_Facturas.ClienteEmpresa], \r\n" +
                    "            T.Suspendida AS [VW_Facturas.Suspendida], \r\n" +
                    "            T.FechaImpresion AS [VW_Facturas.FechaImpresion], \r\n" +
                    "            T.FechaDocumento AS [VW_Facturas.FechaDocumento], \r\n" +
                    "            T.IDMoneda AS [VW_Facturas.IDMoneda], \r\n" +
                    "            T.SerieInterna AS [VW_Facturas.SerieInterna], \r\n" +
                    "            T.NumeroInterno AS [VW_Facturas.NumeroInterno], \r\n" +
                    "            T.SeriePreImpresaVia1 AS [VW_Facturas.SeriePreImpresaVia1], \r\n" +
                    "            T.NumeroPreImpresoVia1 AS [VW_Facturas.NumeroPreImpresoVia1], \r\n" +
                    "            T.IDSucursal AS [VW_Facturas.IDSucursal], \r\n" +
                    "            T.IDSucursalVenta AS [VW_Facturas.IDSucursalVenta], \r\n" +
                    "            T.SucursalNombre AS [VW_Facturas.SucursalNombre], \r\n" +
                    "            T.SucursalVentaNombre AS [VW_Facturas.SucursalVentaNombre], \r\n" +
                    "            T.IDPOS AS [VW_Facturas.IDPOS], \r\n" +
                    "            T.IDCajaAcumula AS [VW_Facturas.CajaAcumula], \r\n" +
                    "            T.CajaAcumulaNombre AS [VW_Facturas.CajaAcumulaNombre], \r\n" +
                    "            T.IDTipoDocumento AS [VW_Facturas.IDTipoDocumento], \r\n" +
                    "            T.Descuento AS [VW_Facturas.Descuento], \r\n" +
                    "            T.DescuentoTotalUsuarioSinIVA AS [VW_Facturas.DescuentoTotalUsuarioSinIVA], \r\n" +
                    "            T.DescuentoTotalPromoFinancierasIVAInc AS [VW_Facturas.DescuentoTotalPromoFinancierasIVAInc], \r\n" +
                    "            T.DescuentoTotalPuntosIVAInc AS [VW_Facturas.DescuentoTotalPuntosIVAInc], \r\n" +
                    "            T.DescuentoTotalPromoReglasSinIVA AS [VW_Facturas.DescuentoTotalPromoReglasSinIVA], \r\n" +
                    "            T.DescuentoTotalPromoReglasIVAInc AS [VW_Facturas.DescuentoTotalPromoReglasIVAInc], \r\n" +
                    "            T.DescuentoPromoReglas AS [VW_Facturas.DescuentoPromoReglas], \r\n" +
                    "            T.DescuentoTotalPorcentaje AS [VW_Facturas.DescuentoTotalPorcentaje], \r\n" +
                    "            T.Monto AS [VW_Facturas.Monto], \r\n" +
                    "            T.TotalImpuestos AS [VW_Facturas.TotalImpuestos], \r\n" +
                    "            T.TotalDescuentos AS [VW_Facturas.TotalDescuentos], \r\n" +
                    "            T.TotalDescuentosSinIVA AS [VW_Facturas.TotalDescuentosSinIVA], \r\n" +
                    "            T.TotalFinalIVAInc AS [VW_Facturas.TotalFinalIVAInc], \r\n" +
                    "            T.ImportePendiente AS [VW_Facturas.ImportePendiente], \r\n" +
                    "            T.TotalNetoSinIVA AS [VW_Facturas.TotalNetoSinIVA], \r\n" +
                    "            T.Redondeo AS [VW_Facturas.Redondeo], \r\n" +
                    "            T.Recargo AS [VW_Facturas.Recargo], \r\n" +
                    "            T.IDVendedor AS [VW_Facturas.IDVendedor], \r\n" +
                    "            T.IDEnvioVenta AS [VW_Facturas.ID_Envio_Venta], \r\n" +
                    "            T.CanalVenta AS [VW_Facturas.CanalVenta], \r\n" +
                    "            T.PeriodoFacturacion AS [VW_Facturas.PeriodoFacturacion], \r\n" +
                    "            T.IntervencionInterfaz AS [VW_Facturas.IntervencionInterfaz], \r\n" +
                    "            T.UltimaReimpresion AS [VW_Facturas.UltimaReimpresion], \r\n" +
                    "            T.Observaciones AS [VW_Facturas.Observaciones], \r\n" +
                    "            T.OrdenCompraCliente AS [VW_Facturas.OrdenCompraCliente], \r\n" +
                    "            T.NumRegImpositivo AS [VW_Facturas.NumRegImpositivo], \r\n" +
                    "            T.Mensaje AS [VW_Facturas.Mensaje], \r\n" +
                    "            T.EmpresaNombre AS [VW_Facturas.EmpresaNombre], \r\n" +
                    "            T.EmpresaRazonNombre AS [VW_Facturas.EmpresaRazonNombre], \r\n" +
                    "            T.NroRegImpositivoSucursal AS [VW_Facturas.NroRegImpositivoSucursal], \r\n" +
                    "            T.EmpRazonNroRegImpositivo AS [VW_Facturas.EmpRazonNroRegImpositivo], \r\n" +
                    "            T.IDEmpresaRazonSocial AS [VW_Facturas.IDEmpresaRazonSocial], \r\n" +
                    "            T.IDEmpresa AS [VW_Facturas.ID_EMPRESA], \r\n" +
                    "            T.EmpresaNroRegistroImpositivo AS [VW_Facturas.EmpresaNroRegistroImpositivo], \r\n" +
                    "            T.SucursalDireccionCalle AS [VW_Facturas.SucursalDireccionCalle], \r\n" +
                    "            T.SucursalDireccionNumero AS [VW_Facturas.SucursalDireccionNumero], \r\n" +
                    "            T.SucursalDireccionApto AS [VW_Facturas.SucursalDireccionApto], \r\n" +
                    "            T.SucursalTelefono1 AS [VW_Facturas.SucursalTelefono1], \r\n" +
                    "            T.SucursalTelefono2 AS [VW_Facturas.SucursalTelefono2], \r\n" +
                    "            T.SucursalCodigoValidacionTC AS [VW_Facturas.SucursalCodigoValidacionTC], \r\n" +
                    "            T.CajeroNombre AS [VW_Facturas.CajeroNombre], \r\n" +
                    "            T.CajeroNumero AS [VW_Facturas.CajeroNumero], \r\n" +
                    "            T.CajeroApellido AS [VW_Facturas.CajeroApellido], \r\n" +
                    "            T.VendedorNumero AS [VW_Facturas.VendedorNumero], \r\n" +
                    "            T.VendedorNombreUsuario AS [VW_Facturas.VendedorNombreUsuario], \r\n" +
                    "            T.VendedorApellido AS [VW_Facturas.VendedorApellido], \r\n" +
                    "            T.POSNumero AS [VW_Facturas.POSNumero], \r\n" +
                    "            T.TarjetaFidelizacionNombre AS [VW_Facturas.TarjetaFidelizacionNombre], \r\n" +
                    "            T.TarjetaFidelizacionTasaConversionMLPuntos AS [VW_Facturas.TarjetaFidelizacionTasaConversionMLPuntos], \r\n" +
                    "            T.TarjetaFidelizacionTasaConversionPuntosML AS [VW_Facturas.TarjetaFidelizacionTasaConversionPuntosML], \r\n" +
                    "            T.TarjetaFidelizacionPuntos AS [VW_Facturas.TarjetaFidelizacionPuntos], \r\n" +
                    "            T.TarjetaFidelizacionVencimiento AS [VW_Facturas.TarjetaFidelizacionVencimiento], \r\n" +
                    "            T.FacturaAnulacionID AS [VW_Facturas.FacturaAnulacionID], \r\n" +
                    "            T.FacturaAnulacionSerieInterna AS [VW_Facturas.FacturaAnulacionSerieInterna], \r\n" +
                    "            T.FacturaAnulacionNumeroInterno AS [VW_Facturas.FacturaAnulacionNumeroInterno], \r\n" +
                    "            T.ValorCotizacion AS [VW_Facturas.ValorCotizacion], \r\n" +
                    "            T.CotizacionUSD AS [VW_Facturas.Cotizacion_USD], \r\n" +
                    "            T.IDArqueoApertura AS [VW_Facturas.IDArqueoApertura], \r\n" +
                    "            T.FactorPuntosGeneradosPromociones AS [VW_Facturas.FactorPuntosGeneradosPromociones], \r\n" +
                    "            T.IDFacturaLinea AS [VW_Facturas.IDFacturaLinea], \r\n" +
                    "            T.LineaSKUEmpresa AS [VW_Facturas.LineaSKUEmpresa], \r\n" +
                    "            T.LineaCantidad AS [VW_Facturas.LineaCantidad], \r\n" +
                    "            T.LineaSKUEmpresaCalidadNombre AS [VW_Facturas.LineaSKUEmpresaCalidadNombre], \r\n" +
                    "            T.LineaSKUEmpersaCodigoBarras AS [VW_Facturas.LineaSKUEmpersaCodigoBarras], \r\n" +
                    "            T.LineaProductoCodigoInterno AS [VW_Facturas.LineaProductoCodigoInterno], \r\n" +
                    "            T.LineaProductoNombre AS [VW_Facturas.LineaProductoNombre], \r\n" +
                    "            T.Rubro_Interfaz_Shopping AS [VW_Facturas.Rubro_Interfaz_Shopping], \r\n" +
                    "            T.LienaTalleValor1 AS [VW_Facturas.LienaTalleValor1], \r\n" +
                    "            T.LienaTalleValor2 AS [VW_Facturas.LienaTalleValor2], \r\n" +
                    "            T.LienaTalleValor3 AS [VW_Facturas.LienaTalleValor3], \r\n" +
                    "            T.TotalLinea AS [VW_Facturas.TotalLinea], \r\n" +
                    "            T.TextoLinea AS [VW_Facturas.TextoLinea], \r\n" +
                    "            T.LineaTextoLote AS [VW_Facturas.LineaTextoLote], \r\n" +
                    "            T.LineaComentario AS [VW_Facturas.LineaComentario], \r\n" +
                    "            T.LineaSKUEmpresaEsSaldo AS [VW_Facturas.LineaSKUEmpresaEsSaldo], \r\n" +
                    "            T.LineaPrecioUnitario AS [VW_Facturas.LineaPrecioUnitario], \r\n" +
                    "            T.LineaDescuento AS [VW_Facturas.LineaDescuento], \r\n" +
                    "            T.LineaDescuentoPromoReglas AS [VW_Facturas.LineaDescuentoPromoReglas], \r\n" +
                    "            T.LineaIDFacturaOrigenVenta AS [VW_Facturas.LineaIDFacturaOrigenVenta], \r\n" +
                    "            T.LineaCambiarPrecio AS [VW_Facturas.LineaCambiarPrecio], \r\n" +
                    "            T.LineaCambiarDescripcion AS [VW_Facturas.LineaCambiarDescripcion], \r\n" +
                    "            T.LineaImpuesto AS [VW_Facturas.LineaImpuesto], \r\n" +
                    "            T.LineaProductoTasaImpuestoInterno AS [VW_Facturas.LineaProductoTasaImpuestoInterno], \r\n" +
                    "            T.LineaFactorPuntosGeneradosPromociones AS [VW_Facturas.LineaFactorPuntosGeneradosPromociones], \r\n" +
                    "            T.MedioPagoID AS [VW_Facturas.MedioPagoID], \r\n" +
                    "            T.tMedioPagoTipo AS [VW_Facturas.MedioPagoTipo], \r\n" +
                    "            T.MedioPagoTipoNombre AS [VW_Facturas.MedioPagoTipoNombre], \r\n" +
                    "            T.MedioPagoIDMoneda AS [VW_Facturas.MedioPagoIDMoneda], \r\n" +
                    "            T.MedioPagoMonto AS [VW_Facturas.MedioPagoMonto], \r\n" +
                    "            T.MedioPagoDescripcion AS [VW_Facturas.MedioPagoDescripcion], \r\n" +
                    "            T.MedioPagoValeMontoIVAInc AS [VW_Facturas.MedioPagoValeMontoIVAInc], \r\n" +
                    "            T.MedioPagoValeMontoSinIVA AS [VW_Facturas.MedioPagoValeMontoSinIVA], \r\n" +
                    "            T.MedioPagoValeID AS [VW_Facturas.MedioPagoValeID], \r\n" +
                    "            T.MedioPagoValeTasaImpuestoIVA AS [VW_Facturas.MedioPagoValeTasaImpuestoIVA], \r\n" +
                    "            T.MedioPagoTCNroTarjetaCredito AS [VW_Facturas.MedioPagoTCNroTarjetaCredito], \r\n" +
                    "            T.MedioPagoTCAutorizacion AS [VW_Facturas.MedioPagoTCAutorizacion], \r\n" +
                    "            T.MedioPagoTCLote AS [VW_Facturas.MedioPagoTCLote], \r\n" +
                    "            T.MedioPagoTCNroDocIdentidad AS [VW_Facturas.MedioPagoTCNroDocIdentidad], \r\n" +
                    "            T.MedioPagoTCTitularTarjeta AS [VW_Facturas.MedioPagoTCTitularTarjeta], \r\n" +
                    "            T.MedioPagoTCNumeroTicket AS [VW_Facturas.MedioPagoTCNumeroTicket], \r\n" +
                    "            T.MedioPagoTCCodigoAutorizacionExterna AS [VW_Facturas.MedioPagoTCCodigoAutorizacionManual], \r\n" +
                    "            T.MedioPagoTCCodComercio AS [VW_Facturas.MedioPagoTCCodComercio], \r\n" +
                    "            T.MedioPagoTCAutorizacionManual AS [VW_Facturas.MedioPagoTCAutorizacionManual], \r\n" +
                    "            T.MedioPagoTCMontoInteres AS [VW_Facturas.MedioPagoTCMontoInteres], \r\n" +
                    "            T.MedioPagoTCCodigoTarjeta AS [VW_Facturas.MedioPagoTCCodigoTarjeta], \r\n" +
                    "            T.MedioPagoTCNombreTarjeta AS [VW_Facturas.MedioPagoTCNombreTarjeta], \r\n" +
                    "            T.MedioPagoTCCuotasPlan AS [VW_Facturas.MedioPagoTCCuotasPlan], \r\n" +
                    "            T.MedioPagoValorCotizacion AS [VW_Facturas.MedioPagoValorCotizacion], \r\n" +
                    "            T.MedioPagoTCEsDebito AS [VW_Facturas.MedioPagoTCEsDebito], \r\n" +
                    "            T.IDValeAutogenerado AS [VW_Facturas.IDValeAutogenerado], \r\n" +
                    "            T.ValeAutogeneradoMontoIVAInc AS [VW_Facturas.ValeAutogeneradoMontoIVAInc], \r\n" +
                    "            T.ValeAutogeneradoVencimiento AS [VW_Facturas.ValeAutogeneradoVencimiento], \r\n" +
                    "            T.ValeAutogeneradoSerieInterna AS [VW_Facturas.ValeAutogeneradoSerieInterna], \r\n" +
                    "            T.ValeAutogeneradoNumeroInterno AS [VW_Facturas.ValeAutogeneradoNumeroInterno], \r\n" +
                    "            T.ValeAutogeneradoIDTipoDocumento AS [VW_Facturas.ValeAutogeneradoIDTipoDocumento], \r\n" +
                    "            T.ValeAutogeneradoIDMoneda AS [VW_Facturas.ValeAutogeneradoIDMoneda], \r\n" +
                    "            T.ValeAutogeneradoMontoSinIVA AS [VW_Facturas.ValeAutogeneradoMontoSinIVA], \r\n" +
                    "            T.IDValeVendido AS [VW_Facturas.IDValeVendido], \r\n" +
                    "            T.ValeVendidoMontoIVAInc AS [VW_Facturas.ValeVendidoMontoIVAInc], \r\n" +
                    "            T.ValeVendidoVencimiento AS [VW_Facturas.ValeVendidoVencimiento], \r\n" +
                    "            T.ValeVendidoSerieInterna AS [VW_Facturas.ValeVendidoSerieInterna], \r\n" +
                    "            T.ValeVendidoNumeroInterno AS [VW_Facturas.ValeVendidoNumeroInterno], \r\n" +
                    "            T.ValeVendidoIDTipoDocumento AS [VW_Facturas.ValeVendidoIDTipoDocumento], \r\n" +
                    "            T.ValeVendidoIDMoneda AS [VW_Facturas.ValeVendidoIDMoneda], \r\n" +
                    "            T.ValeVendidoMontoSinIVA AS [VW_Facturas.ValeVendidoMontoSinIVA], \r\n" +
                    "            T.ValeVendidoComentarios AS [VW_Facturas.ValeVendidoComentarios], \r\n" +
                    "            T.TerminoPagoID AS [VW_Facturas.TerminoPagoID], \r\n" +
                    "            T.TerminoPagoDescripcion AS [VW_Facturas.TerminoPagoDescripcion], \r\n" +
                    "            T.TerminoPagoMonto AS [VW_Facturas.TerminoPagoMonto], \r\n" +
                    "            T.TerminoPagoValorCotizacion AS [VW_Facturas.TerminoPagoValorCotizacion], \r\n" +
                    "            T.TerminoPagoIDTerminoPago AS [VW_Facturas.TerminoPagoIDTerminoPago], \r\n" +
                    "            T.TerminoPagoTerminoPagoCodigo AS [VW_Facturas.TerminoPagoTerminoPagoCodigo], \r\n" +
                    "            T.TerminoPagoTerminoPagoNombre AS [VW_Facturas.TerminoPagoTerminoPagoNombre], \r\n" +
                    "            T.TerminoPagoIDMoneda AS [VW_Facturas.TerminoPagoIDMoneda], \r\n" +
                    "            T.ExpoModVta AS [VW_Facturas.ExpoModVta], \r\n" +
                    "            T.ExpoViaTransporte AS [VW_Facturas.ExpoViaTransporte], \r\n" +
                    "            T.ExpoClausulaVta AS [VW_Facturas.ExpoClausulaVta], \r\n" +
                    "            True AS _from0\r\n        FROM MileLioEntities.VWFacturas AS T\r\n" +
                    "    ) AS T1");
            // The key has the form container.set and names the store extent this view fills. The
            // value is the finished query text. Both parts come back together, so the key tells a
            // caller which extent the text belongs to. ToString copies the builder's current
            // contents into a new string.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.VW_Facturas", builder.ToString());
        }
    }
}
