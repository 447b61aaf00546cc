namespace Edm_EntityMappingGeneratedViews
{    
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Data.Common;
    using System.Linq;
    using System.Collections.Generic;
    
    #region Views
        
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        private KeyValuePair<string,string> GetView536()
        {
            var builder = new System.Text.StringBuilder(18205);
            builder.Append(@"
    SELECT VALUE -- Constructing VWFacturas
        [MileLioModel.VWFacturas](");
            builder.Append(@"T1.VWFacturas_IDDocumento, T1.VWFacturas_IDCliente, T1.VWFacturas_ClienteNombre,");
            builder.Append(@" T1.VWFacturas_ClienteRetailApellido, T1.VWFacturas_ClienteEmpresa, T1.VWFactura");
            builder.Append(@"s_Suspendida, T1.VWFacturas_FechaImpresion, T1.VWFacturas_FechaDocumento, T1.VWF");
            builder.Append(@"acturas_IDMoneda, T1.VWFacturas_SerieInterna, T1.VWFacturas_NumeroInterno, T1.VW");
            builder.Append(@"Facturas_SeriePreImpresaVia1, T1.VWFacturas_NumeroPreImpresoVia1, T1.VWFacturas_");
            builder.Append(@"IDSucursal, T1.VWFacturas_SucursalNombre, T1.VWFacturas_IDTipoDocumento, T1.VWFa");
            builder.Append(@"cturas_Descuento, T1.VWFacturas_Monto, T1.VWFacturas_TotalImpuestos, T1.VWFactur");
            builder.Append(@"as_TotalDescuentos, T1.VWFacturas_TotalDescuentosSinIVA, T1.VWFacturas_TotalFina");
            builder.Append(@"lIVAInc, T1.VWFacturas_Redondeo, T1.VWFacturas_Recargo, T1.VWFacturas_IDVendedor");
            builder.Append(@", T1.VWFacturas_VendedorNombreUsuario, T1.VWFacturas_UltimaReimpresion, T1.VWFac");
            builder.Append(@"turas_IDFacturaLinea, T1.VWFacturas_LineaCantidad, T1.VWFacturas_LineaSKUEmpresa");
            builder.Append(@"CalidadNombre, T1.VWFacturas_LineaSKUEmpersaCodigoBarras, T1.VWFacturas_LineaPro");
            builder.Append(@"ductoNombre, T1.VWFacturas_LienaTalleValor1, T1.VWFacturas_LienaTalleValor2, T1.");
            builder.Append(@"VWFacturas_LienaTalleValor3, T1.VWFacturas_TotalLinea, T1.VWFacturas_TextoLinea,");
            builder.Append(@" T1.VWFacturas_LineaSKUEmpresaEsSaldo, T1.VWFacturas_tMedioPagoTipo, T1.VWFactur");
            builder.Append(@"as_MedioPagoMonto, T1.VWFacturas_MedioPagoDescripcion, T1.VWFacturas_IDValeAutog");
            builder.Append(@"enerado, T1.VWFacturas_ValeAutogeneradoMontoIVAInc, T1.VWFacturas_ValeAutogenera");
            builder.Append(@"doSerieInterna, T1.VWFacturas_ValeAutogeneradoNumeroInterno, T1.VWFacturas_IDVal");
            builder.Append(@"eVendido, T1.VWFacturas_ValeVendidoMontoIVAInc, T1.VWFacturas_ValeVendidoSerieIn");
            builder.Append(@"terna, T1.VWFacturas_ValeVendidoNumeroInterno, T1.VWFacturas_tTipoFactura, T1.VW");
            builder.Append(@"Facturas_IDPOS, T1.VWFacturas_MedioPagoID, T1.VWFacturas_Observaciones, T1.VWFac");
            builder.Append(@"turas_NumRegImpositivo, T1.VWFacturas_Mensaje, T1.VWFacturas_EmpresaNombre, T1.V");
            builder.Append(@"WFacturas_NroRegImpositivoSucursal, T1.VWFacturas_SucursalDireccionCalle, T1.VWF");
            builder.Append(@"acturas_SucursalDireccionNumero, T1.VWFacturas_SucursalDireccionApto, T1.VWFactu");
            builder.Append(@"ras_CajeroNombre, T1.VWFacturas_CajeroNumero, T1.VWFacturas_VendedorNumero, T1.V");
            builder.Append(@"WFacturas_POSNumero, T1.VWFacturas_TarjetaFidelizacionNombre, T1.VWFacturas_Tarj");
            builder.Append(@"etaFidelizacionPuntos, T1.VWFacturas_LineaPrecioUnitario, T1.VWFacturas_LineaDes");
            builder.Append(@"cuento, T1.VWFacturas_LineaIDFacturaOrigenVenta, T1.VWFacturas_LineaCambiarPreci");
            builder.Append(@"o, T1.VWFacturas_LineaCambiarDescripcion, T1.VWFacturas_LineaImpuesto, T1.VWFact");
            builder.Append(@"uras_MedioPagoValeMontoIVAInc, T1.VWFacturas_MedioPagoValeTasaImpuestoIVA, T1.VW");
            builder.Append(@"Facturas_MedioPagoTipoNombre, T1.VWFacturas_MedioPagoTCNroTarjetaCredito, T1.VWF");
            builder.Append(@"acturas_MedioPagoTCLote, T1.VWFacturas_MedioPagoTCNroDocIdentidad, T1.VWFacturas");
            builder.Append(@"_MedioPagoTCTitularTarjeta, T1.VWFacturas_MedioPagoTCNumeroTicket, T1.VWFacturas");
            builder.Append(@"_CajeroApellido, T1.VWFacturas_VendedorApellido, T1.VWFacturas_ValeAutogeneradoV");
            builder.Append(@"encimiento, T1.VWFacturas_ValeVendidoVencimiento, T1.VWFacturas_ValeAutogenerado");
            builder.Append(@"MontoSinIVA, T1.VWFacturas_ValeVendidoMontoSinIVA, T1.VWFacturas_MedioPagoValeMo");
            builder.Append(@"ntoSinIVA, T1.VWFacturas_MedioPagoTCNombreTarjeta, T1.VWFacturas_MedioPagoTCCuot");
            builder.Append(@"asPlan, T1.VWFacturas_Manual, T1.VWFacturas_SucursalCodigoValidacionTC, T1.VWFac");
            builder.Append(@"turas_EmpresaNroRegistroImpositivo, T1.VWFacturas_FacturaAnulacionSerieInterna, ");
            builder.Append(@"T1.VWFacturas_FacturaAnulacionNumeroInterno, T1.VWFacturas_SucursalTelefono1, T1");
            builder.Append(@".VWFacturas_SucursalTelefono2, T1.VWFacturas_MedioPagoValeID, T1.VWFacturas_Medi");
            builder.Append(@"oPagoTCCodigoAutorizacionExterna, T1.VWFacturas_ValeVendidoComentarios, T1.VWFac");
            builder.Append(@"turas_TotalNetoSinIVA, T1.VWFacturas_MedioPagoTCAutorizacion, T1.VWFacturas_Vers");
            builder.Append(@"ionApp, T1.VWFacturas_ClienteNroDocumento, T1.VWFacturas_MedioPagoValorCotizacio");
            builder.Append(@"n, T1.VWFacturas_MedioPagoTCCodigoTarjeta, T1.VWFacturas_tClienteCondicionIVA, T");
            builder.Append(@"1.VWFacturas_ClienteIDTipoDocIdentidad, T1.VWFacturas_Direccion, T1.VWFacturas_V");
            builder.Append(@"alorCotizacion, T1.VWFacturas_FacturaAnulacionID, T1.VWFacturas_IDArqueoApertura");
            builder.Append(@", T1.VWFacturas_IDCajaAcumula, T1.VWFacturas_CajaAcumulaNombre, T1.VWFacturas_De");
            builder.Append(@"scuentoTotalUsuarioSinIVA, T1.VWFacturas_DescuentoTotalPromoFinancierasIVAInc, T");
            builder.Append(@"1.VWFacturas_DescuentoTotalPromoReglasSinIVA, T1.VWFacturas_DescuentoTotalPromoR");
            builder.Append(@"eglasIVAInc, T1.VWFacturas_DescuentoPromoReglas, T1.VWFacturas_DescuentoTotalPor");
            builder.Append(@"centaje, T1.VWFacturas_LineaDescuentoPromoReglas, T1.VWFacturas_FactorPuntosGene");
            builder.Append(@"radosPromociones, T1.VWFacturas_LineaFactorPuntosGeneradosPromociones, T1.VWFact");
            builder.Append(@"uras_MedioPagoTCCodComercio, T1.VWFacturas_MedioPagoTCEsDebito, T1.VWFacturas_Te");
            builder.Append(@"rminoPagoDescripcion, T1.VWFacturas_TerminoPagoMonto, T1.VWFacturas_TerminoPagoV");
            builder.Append(@"alorCotizacion, T1.VWFacturas_TerminoPagoTerminoPagoCodigo, T1.VWFacturas_Termin");
            builder.Append(@"oPagoTerminoPagoNombre, T1.VWFacturas_TerminoPagoIDTerminoPago, T1.VWFacturas_Te");
            builder.Append(@"rminoPagoIDMoneda, T1.VWFacturas_TerminoPagoID, T1.VWFacturas_MedioPagoTCAutoriz");
            builder.Append(@"acionManual, T1.VWFacturas_IDEmpresa, T1.VWFacturas_ImportePendiente, T1.VWFactu");
            builder.Append(@"ras_OrdenCompraCliente, T1.VWFacturas_LineaTextoLote, T1.VWFacturas_LineaComenta");
            builder.Append(@"rio, T1.VWFacturas_MedioPagoIDMoneda, T1.VWFacturas_ValeAutogeneradoIDTipoDocume");
            builder.Append(@"nto, T1.VWFacturas_ValeAutogeneradoIDMoneda, T1.VWFacturas_ValeVendidoIDTipoDocu");
            builder.Append(@"mento, T1.VWFacturas_ValeVendidoIDMoneda, T1.VWFacturas_LineaProductoCodigoInter");
            builder.Append(@"no, T1.VWFacturas_ClienteMayCodigo, T1.VWFacturas_ExpoModVta, T1.VWFacturas_Expo");
            builder.Append(@"ViaTransporte, T1.VWFacturas_ExpoClausulaVta, T1.VWFacturas_MedioPagoTCMontoInte");
            builder.Append(@"res, T1.VWFacturas_LineaSKUEmpresa, T1.VWFacturas_TarjetaFidelizacionVencimiento");
            builder.Append(@", T1.VWFacturas_DescuentoTotalPuntosIVAInc, T1.VWFacturas_IDSucursalVenta, T1.VW");
            builder.Append(@"Facturas_SucursalVentaNombre, T1.VWFacturas_IDEnvioVenta, T1.VWFacturas_CanalVen");
            builder.Append(@"ta, T1.[VWFacturas.Rubro_Interfaz_Shopping], T1.VWFacturas_IntervencionInterfaz,");
            builder.Append(@" T1.VWFacturas_TarjetaFidelizacionTasaConversionMLPuntos, T1.VWFacturas_TarjetaF");
            builder.Append(@"idelizacionTasaConversionPuntosML, T1.VWFacturas_CotizacionUSD, T1.VWFacturas_Pe");
            builder.Append(@"riodoFacturacion, T1.VWFacturas_LineaProductoTasaImpuestoInterno, T1.VWFacturas_");
            builder.Append(@"EmpresaRazonNombre, T1.VWFacturas_EmpRazonNroRegImpositivo, T1.VWFacturas_IDEmpr");
            builder.Append(@"esaRazonSocial, T1.VWFacturas_WebOrigen, T1.[VWFacturas.Numero_Orden_Web], T1.VW");
            builder.Append(@"Facturas_DocumentoDato5)
    FROM (
        SELECT 
            T.IDDocumento AS VWFacturas_IDDocumento, 
            T.IDCliente AS VWFacturas_IDCliente, 
            T.ClienteNombre AS VWFacturas_ClienteNombre, 
            T.ClienteRetailApellido AS VWFacturas_ClienteRetailApellido, 
            T.ClienteEmpresa AS VWFacturas_ClienteEmpresa, 
            T.Suspendida AS VWFacturas_Suspendida, 
            T.FechaImpresion AS VWFacturas_FechaImpresion, 
            T.FechaDocumento AS VWFacturas_FechaDocumento, 
            T.IDMoneda AS VWFacturas_IDMoneda, 
            T.SerieInterna AS VWFacturas_SerieInterna, 
            T.NumeroInterno AS VWFacturas_NumeroInterno, 
            T.SeriePreImpresaVia1 AS VWFacturas_SeriePreImpresaVia1, 
            T.NumeroPreImpresoVia1 AS VWFacturas_NumeroPreImpresoVia1, 
            T.IDSucursal AS VWFacturas_IDSucursal, 
            T.SucursalNombre AS VWFacturas_SucursalNombre, 
            T.IDTipoDocumento AS VWFacturas_IDTipoDocumento, 
            T.Descuento AS VWFacturas_Descuento, 
            T.Monto AS VWFacturas_Monto, 
            T.TotalImpuestos AS VWFacturas_TotalImpuestos, 
            T.TotalDescuentos AS VWFacturas_TotalDescuentos, 
            T.TotalDescuentosSinIVA AS VWFacturas_TotalDescuentosSinIVA, 
            T.TotalFinalIVAInc AS VWFacturas_TotalFinalIVAInc, 
            T.Redondeo AS VWFacturas_Redondeo, 
            T.Recargo AS VWFacturas_Recargo, 
            T.IDVendedor AS VWFacturas_IDVendedor, 
            T.VendedorNombreUsuario AS VWFacturas_VendedorNombreUsuario, 
            T.UltimaReimpresion AS VWFacturas_UltimaReimpresion, 
            T.IDFacturaLinea AS VWFacturas_IDFacturaLinea, 
            T.LineaCantidad AS VWFacturas_LineaCantidad, 
            T.LineaSKUEmpresaCalidadNombre AS VWFacturas_LineaSKUEmpresaCalidadNombre, 
            T.LineaSKUEmpersaCodigoBarras AS VWFacturas_LineaSKUEmpersaCodigoBarras, 
            T.LineaProductoNombre AS VWFacturas_LineaProductoNombre, 
            T.LienaTalleValor1 AS VWFacturas_LienaTalleValor1, 
            T.LienaTalleValor2 AS VWFacturas_LienaTalleValor2, 
            T.LienaTalleValor3 AS VWFacturas_LienaTalleValor3, 
            T.TotalLinea AS VWFacturas_TotalLinea, 
            T.TextoLinea AS VWFacturas_TextoLinea, 
            T.LineaSKUEmpresaEsSaldo AS VWFacturas_LineaSKUEmpresaEsSaldo, 
            T.MedioPagoTipo AS VWFacturas_tMedioPagoTipo, 
            T.MedioPagoMonto AS VWFacturas_MedioPagoMonto, 
            T.MedioPagoDescripcion AS VWFacturas_MedioPagoDescripcion, 
            T.IDValeAutogenerado AS VWFacturas_IDValeAutogenerado, 
            T.ValeAutogeneradoMontoIVAInc AS VWFacturas_ValeAutogeneradoMontoIVAInc, 
            T.ValeAutogeneradoSerieInterna AS VWFacturas_ValeAutogeneradoSerieInterna, 
            T.ValeAutogeneradoNumeroInterno AS VWFacturas_ValeAutogeneradoNumeroInterno, 
            T.IDValeVendido AS VWFacturas_IDValeVendido, 
            T.ValeVendidoMontoIVAInc AS VWFacturas_ValeVendidoMontoIVAInc, 
            T.ValeVendidoSerieInterna AS VWFacturas_ValeVendidoSerieInterna, 
            T.ValeVendidoNumeroInterno AS VWFacturas_ValeVendidoNumeroInterno, 
            T.TipoFactura AS VWFacturas_tTipoFactura, 
            T.IDPOS AS VWFacturas_IDPOS, 
            T.MedioPagoID AS VWFacturas_MedioPagoID, 
            T.Observaciones AS VWFacturas_Observaciones, 
            T.NumRegImpositivo AS VWFacturas_NumRegImpositivo, 
            T.Mensaje AS VWFacturas_Mensaje, 
            T.EmpresaNombre AS VWFacturas_EmpresaNombre, 
            T.NroRegImpositivoSucursal AS VWFacturas_NroRegImpositivoSucursal, 
            T.SucursalDireccionCalle AS VWFacturas_SucursalDireccionCalle, 
            T.SucursalDireccionNumero AS VWFacturas_SucursalDireccionNumero, 
            T.SucursalDireccionApto AS VWFacturas_SucursalDireccionApto, 
            T.CajeroNombre AS VWFacturas_CajeroNombre, 
            T.CajeroNumero AS VWFacturas_CajeroNumero, 
            T.VendedorNumero AS VWFacturas_VendedorNumero, 
            T.POSNumero AS VWFacturas_POSNumero, 
            T.TarjetaFidelizacionNombre AS VWFacturas_TarjetaFidelizacionNombre, 
            T.TarjetaFidelizacionPuntos AS VWFacturas_TarjetaFidelizacionPuntos, 
            T.LineaPrecioUnitario AS VWFacturas_LineaPrecioUnitario, 
            T.LineaDescuento AS VWFacturas_LineaDescuento, 
            T.LineaIDFacturaOrigenVenta AS VWFacturas_LineaIDFacturaOrigenVenta, 
            T.LineaCambiarPrecio AS VWFacturas_LineaCambiarPrecio, 
            T.LineaCambiarDescripcion AS VWFacturas_LineaCambiarDescripcion, 
            T.LineaImpuesto AS VWFacturas_LineaImpuesto, 
            T.MedioPagoValeMontoIVAInc AS VWFacturas_MedioPagoValeMontoIVAInc, 
            T.MedioPagoValeTasaImpuestoIVA AS VWFacturas_MedioPagoValeTasaImpuestoIVA, 
            T.MedioPagoTipoNombre AS VWFacturas_MedioPagoTipoNombre, 
            T.MedioPagoTCNroTarjetaCredito AS VWFacturas_MedioPagoTCNroTarjetaCredito, 
            T.MedioPagoTCLote AS VWFacturas_MedioPagoTCLote, 
            T.MedioPagoTCNroDocIdentidad AS VWFacturas_MedioPagoTCNroDocIdentidad, 
            T.MedioPagoTCTitularTarjeta AS VWFacturas_MedioPagoTCTitularTarjeta, 
            T.MedioPagoTCNumeroTicket AS VWFacturas_MedioPagoTCNumeroTicket, 
            T.CajeroApellido AS VWFacturas_CajeroApellido, 
            T.VendedorApellido AS VWFacturas_VendedorApellido, 
            T.ValeAutogeneradoVencimiento AS VWFacturas_ValeAutogeneradoVencimiento, 
            T.ValeVendidoVencimiento AS VWFacturas_ValeVendidoVencimiento, 
            T.ValeAutogeneradoMontoSinIVA AS VWFacturas_ValeAutogeneradoMontoSinIVA, 
            T.ValeVendidoMontoSinIVA AS VWFacturas_ValeVendidoMontoSinIVA, 
            T.MedioPagoValeMontoSinIVA AS VWFacturas_MedioPagoValeMontoSinIVA, 
            T.MedioPagoTCNombreTarjeta AS VWFacturas_MedioPagoTCNombreTarjeta, 
            T.MedioPagoTCCuotasPlan AS VWFacturas_MedioPagoTCCuotasPlan, 
            T.Manual AS VWFacturas_Manual, 
            T.SucursalCodigoValidacionTC AS VWFacturas_SucursalCodigoValidacionTC, 
            T.EmpresaNroRegistroImpositivo AS VWFacturas_EmpresaNroRegistroImpositivo, 
            T.FacturaAnulacionSerieInterna AS VWFacturas_FacturaAnulacionSerieInterna, 
            T.FacturaAnulacionNumeroInterno AS VWFacturas_FacturaAnulacionNumeroInterno, 
            T.SucursalTelefono1 AS VWFacturas_SucursalTelefono1, 
            T.SucursalTelefono2 AS VWFacturas_SucursalTelefono2, 
            T.MedioPagoValeID AS VWFacturas_MedioPagoValeID, 
            T.MedioPagoTCCodigoAutorizacionManual AS VWFacturas_MedioPagoTCCodigoAutorizacionExterna, 
            T.ValeVendidoComentarios AS VWFacturas_ValeVendidoComentarios, 
            T.TotalNetoSinIVA AS VWFacturas_TotalNetoSinIVA, 
            T.MedioPagoTCAutorizacion AS VWFacturas_MedioPagoTCAutorizacion, 
            T.VersionApp AS VWFacturas_VersionApp, 
            T.ClienteNroDocumento AS VWFacturas_ClienteNroDocumento, 
            T.MedioPagoValorCotizacion AS VWFacturas_MedioPagoValorCotizacion, 
            T.MedioPagoTCCodigoTarjeta AS VWFacturas_MedioPagoTCCodigoTarjeta, 
            T.ClienteCondicionIVA AS VWFacturas_tClienteCondicionIVA, 
            T.ClienteIDTipoDocIdentidad AS VWFacturas_ClienteIDTipoDocIdentidad, 
            T.Direccion AS VWFacturas_Direccion, 
            T.ValorCotizacion AS VWFacturas_ValorCotizacion, 
            T.FacturaAnulacionID AS VWFacturas_FacturaAnulacionID, 
            T.IDArqueoApertura AS VWFacturas_IDArqueoApertura, 
            T.CajaAcumula AS VWFacturas_IDCajaAcumula, 
            T.CajaAcumulaNombre AS VWFacturas_CajaAcumulaNombre, 
            T.DescuentoTotalUsuarioSinIVA AS VWFacturas_DescuentoTotalUsuarioSinIVA, 
            T.DescuentoTotalPromoFinancierasIVAInc AS VWFacturas_DescuentoTotalPromoFinancierasIVAInc, 
            T.DescuentoTotalPromoReglasSinIVA AS VWFacturas_DescuentoTotalPromoReglasSinIVA, 
            T.DescuentoTotalPromoReglasIVAInc AS VWFacturas_DescuentoTotalPromoReglasIVAInc, 
            T.DescuentoPromoReglas AS VWFacturas_DescuentoPromoReglas, 
            T.DescuentoTotalPorcentaje AS VWFacturas_DescuentoTotalPorcentaje, 
            T.LineaDescuentoPromoReglas AS VWFacturas_LineaDescuentoPromoReglas, 
            T.FactorPuntosGeneradosPromociones AS VWFacturas_FactorPuntosGeneradosPromociones, 
            T.LineaFactorPuntosGeneradosPromociones AS VWFacturas_LineaFactorPuntosGeneradosPromociones, 
            T.MedioPagoTCCodComercio AS VWFacturas_MedioPagoTCCodComercio, 
            T.MedioPagoTCEsDebito AS VWFacturas_MedioPagoTCEsDebito, 
            T.TerminoPagoDescripcion AS VWFacturas_TerminoPagoDescripcion, 
            T.TerminoPagoMonto AS VWFacturas_TerminoPagoMonto, 
            T.TerminoPagoValorCotizacion AS VWFacturas_TerminoPagoValorCotizacion, 
            T.TerminoPagoTerminoPagoCodigo AS VWFacturas_TerminoPagoTerminoPagoCodigo, 
            T.TerminoPagoTerminoPagoNombre AS VWFacturas_TerminoPagoTerminoPagoNombre, 
            T.TerminoPagoIDTerminoPago AS VWFacturas_TerminoPagoIDTerminoPago, 
            T.TerminoPagoIDMoneda AS VWFacturas_TerminoPagoIDMoneda, 
            T.TerminoPagoID AS VWFacturas_TerminoPagoID, 
            T.MedioPagoTCAutorizacionManual AS VWFacturas_MedioPagoTCAutorizacionManual, 
            T.ID_EMPRESA AS VWFacturas_IDEmpresa, 
            T.ImportePendiente AS VWFacturas_ImportePendiente, 
            T.OrdenCompraCliente AS VWFacturas_OrdenCompraCliente, 
            T.LineaTextoLote AS VWFacturas_LineaTextoLote, 
            T.LineaComentario AS VWFacturas_LineaComentario, 
            T.MedioPagoIDMoneda AS VWFacturas_MedioPagoIDMoneda, 
            T.ValeAutogeneradoIDTipoDocumento AS VWFacturas_ValeAutogeneradoIDTipoDocumento, 
            T.ValeAutogeneradoIDMoneda AS VWFacturas_ValeAutogeneradoIDMoneda, 
            T.ValeVendidoIDTipoDocumento AS VWFacturas_ValeVendidoIDTipoDocumento, 
            T.ValeVendidoIDMoneda AS VWFacturas_ValeVendidoIDMoneda, 
            T.LineaProductoCodigoInterno AS VWFacturas_LineaProductoCodigoInterno, 
            T.ClienteMayCodigo AS VWFacturas_ClienteMayCodigo, 
            T.ExpoModVta AS VWFacturas_ExpoModVta, 
            T.ExpoViaTransporte AS VWFacturas_ExpoViaTransporte, 
            T.ExpoClausulaVta AS VWFacturas_ExpoClausulaVta, 
            T.MedioPagoTCMontoInteres AS VWFacturas_MedioPagoTCMontoInteres, 
            T.LineaSKUEmpresa AS VWFacturas_LineaSKUEmpresa, 
            T.TarjetaFidelizacionVencimiento AS VWFacturas_TarjetaFidelizacionVencimiento, 
            T.DescuentoTotalPuntosIVAInc AS VWFacturas_DescuentoTotalPuntosIVAInc, 
            T.IDSucursalVenta AS VWFacturas_IDSucursalVenta, 
            T.SucursalVentaNombre AS VWFacturas_SucursalVentaNombre, 
            T.ID_Envio_Venta AS VWFacturas_IDEnvioVenta, 
            T.CanalVenta AS VWFacturas_CanalVenta, 
            T.Rubro_Interfaz_Shopping AS [VWFacturas.Rubro_Interfaz_Shopping], 
            T.IntervencionInterfaz AS VWFacturas_IntervencionInterfaz, 
            T.TarjetaFidelizacionTasaConversionMLPuntos AS VWFacturas_TarjetaFidelizacionTasaConversionMLPuntos, 
            T.TarjetaFidelizacionTasaConversionPuntosML AS VWFacturas_TarjetaFidelizacionTasaConversionPuntosML, 
            T.Cotizacion_USD AS VWFacturas_CotizacionUSD, 
            T.PeriodoFacturacion AS VWFacturas_PeriodoFacturacion, 
            T.LineaProductoTasaImpuestoInterno AS VWFacturas_LineaProductoTasaImpuestoInterno, 
            T.EmpresaRazonNombre AS VWFacturas_EmpresaRazonNombre, 
            T.EmpRazonNroRegImpositivo AS VWFacturas_EmpRazonNroRegImpositivo, 
            T.IDEmpresaRazonSocial AS VWFacturas_IDEmpresaRazonSocial, 
            T.Web_Origen AS VWFacturas_WebOrigen, 
            T.Numero_Orden_Web AS [VWFacturas.Numero_Orden_Web], 
            T.DocumentoDato5 AS VWFacturas_DocumentoDato5, 
            True AS _from0
        FROM MileLioModelStoreContainer.VW_Facturas AS T
    ) AS T1");
            return new KeyValuePair<string, string>("MileLioEntities.VWFacturas", builder.ToString());
        }
    }
    #endregion
    
}
