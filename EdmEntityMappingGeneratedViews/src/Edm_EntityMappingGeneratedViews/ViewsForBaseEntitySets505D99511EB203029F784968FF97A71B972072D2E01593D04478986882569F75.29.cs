/*
 * Supplies a precompiled Entity SQL view for the store entity set VW_Facturas, returned as a
 * name/query pair from a private method of a partial EntityViewContainer subclass. The method
 * appends the query text, piece by piece and in fixed order, to one StringBuilder. The finished
 * query has an outer SELECT VALUE that calls the store type constructor
 * MileLioModel.Store.VW_Facturas with one argument per column. That outer part reads from an inner
 * SELECT, which takes each property of the conceptual set MileLioEntities.VWFacturas and gives it
 * an alias of the form [VW_Facturas.Name]. The outer references and the inner aliases must agree
 * name for name, so the two halves can only be edited together. No fields or other shared state
 * are involved, and each call builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Mapping;
    
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer {
        
        /// <summary>
        /// Takes no arguments and reads no state, so every call yields equal text. The key names
        /// the store extent, and the value is the Entity SQL that builds VW_Facturas rows from the
        /// conceptual set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView535() {
            // The capacity 19206 reserves the buffer up front, so the long run of appends below
            // does not keep regrowing it. It is only a size hint. If the text ran longer,
            // StringBuilder would simply grow, and if it ran shorter, the extra space would stay
            // unused.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(19206);
            // The leading "\r\n" and the indentation are layout only, since Entity SQL ignores
            // whitespace. "--" opens an Entity SQL comment that runs to the end of the line, so
            // the "\r\n" right after "Constructing VW_Facturas" is what ends it. Without that line
            // break, the constructor call that follows would be swallowed by the comment. The
            // constructor takes its arguments by position, so their order has to follow the
            // property order of the store type. Every argument reads a column of the subquery
            // alias T1.
            builder.Append("\r\n    SELECT VALUE -- Constructing VW_Facturas\r\n        [MileLioModel.Store.VW_F" +
                    "acturas](T1.[VW_Facturas.IDDocumento], T1.[VW_Facturas.VersionApp], T1.[VW_Factu" +
                    "ras.DocumentoDato5], T1.[VW_Facturas.TipoFactura], T1.[VW_Facturas.Manual], T1.[V" +
                    "W_Facturas.IDCliente], T1.[VW_Facturas.Direccion], T1.[VW_Facturas.ClienteNombre" +
                    "], T1.[VW_Facturas.ClienteCondicionIVA], T1.[VW_Facturas.ClienteIDTipoDocIdentid" +
                    "ad], T1.[VW_Facturas.ClienteRetailApellido], T1.[VW_Facturas.ClienteNroDocumento" +
                    "], T1.[VW_Facturas.ClienteMayCodigo], T1.[VW_Facturas.ClienteEmpresa], T1.[VW_Fa" +
                    "cturas.Suspendida], T1.[VW_Facturas.Numero_Orden_Web], T1.[VW_Facturas.FechaImpr" +
                    "esion], T1.[VW_Facturas.FechaDocumento], T1.[VW_Facturas.IDMoneda], T1.[VW_Factu" +
                    "ras.SerieInterna], T1.[VW_Facturas.NumeroInterno], T1.[VW_Facturas.SeriePreImpre" +
                    "saVia1], T1.[VW_Facturas.NumeroPreImpresoVia1], T1.[VW_Facturas.IDSucursal], T1.");
            // The literal is cut at a fixed width, not at token boundaries, so each piece is only
            // valid next to its neighbours. For example, the previous piece ends with "T1." and
            // this one begins with "[VW_Facturas.IDSucursalVenta]", which together give
            // T1.[VW_Facturas.IDSucursalVenta]. Inserting or removing text must keep both sides of
            // every seam intact.
            builder.Append("[VW_Facturas.IDSucursalVenta], T1.[VW_Facturas.SucursalNombre], T1.[VW_Facturas.");
            builder.Append("SucursalVentaNombre], T1.[VW_Facturas.IDPOS], T1.[VW_Facturas.CajaAcumula], T1.[");
            builder.Append("VW_Facturas.CajaAcumulaNombre], T1.[VW_Facturas.IDTipoDocumento], T1.[VW_Factura");
            // This piece begins with "s.Descuento]", which completes the "[VW_Factura" left at the
            // end of the previous append. Together they form the argument
            // T1.[VW_Facturas.Descuento].
            builder.Append("s.Descuento], T1.[VW_Facturas.DescuentoTotalUsuarioSinIVA], T1.[VW_Facturas.Desc");
            builder.Append("uentoTotalPromoFinancierasIVAInc], T1.[VW_Facturas.DescuentoTotalPuntosIVAInc], ");
            builder.Append("T1.[VW_Facturas.DescuentoTotalPromoReglasSinIVA], T1.[VW_Facturas.DescuentoTotal");
            builder.Append("PromoReglasIVAInc], T1.[VW_Facturas.DescuentoPromoReglas], T1.[VW_Facturas.Descu");
            // Amounts such as Monto, TotalImpuestos and the totals that follow are passed through
            // exactly as the inner SELECT yields them. The view performs no arithmetic, rounding
            // or conversion, so any type change has to happen in the model itself, not in this
            // text.
            builder.Append("entoTotalPorcentaje], T1.[VW_Facturas.Monto], T1.[VW_Facturas.TotalImpuestos], T");
            builder.Append("1.[VW_Facturas.TotalDescuentos], T1.[VW_Facturas.TotalDescuentosSinIVA], T1.[VW_");
            builder.Append("Facturas.TotalFinalIVAInc], T1.[VW_Facturas.ImportePendiente], T1.[VW_Facturas.T");
            builder.Append("otalNetoSinIVA], T1.[VW_Facturas.Redondeo], T1.[VW_Facturas.Recargo], T1.[VW_Fac");
            // ID_Envio_Venta and Web_Origen are store-side names. The inner SELECT feeds them from
            // the conceptual properties IDEnvioVenta and WebOrigen, so the two spellings must stay
            // as they are in their respective halves.
            builder.Append("turas.IDVendedor], T1.[VW_Facturas.ID_Envio_Venta], T1.[VW_Facturas.Web_Origen],");
            builder.Append(" T1.[VW_Facturas.CanalVenta], T1.[VW_Facturas.PeriodoFacturacion], T1.[VW_Factur");
            builder.Append("as.IntervencionInterfaz], T1.[VW_Facturas.UltimaReimpresion], T1.[VW_Facturas.Ob");
            builder.Append("servaciones], T1.[VW_Facturas.OrdenCompraCliente], T1.[VW_Facturas.NumRegImposit");
            builder.Append("ivo], T1.[VW_Facturas.Mensaje], T1.[VW_Facturas.EmpresaNombre], T1.[VW_Facturas.");
            builder.Append("EmpresaRazonNombre], T1.[VW_Facturas.NroRegImpositivoSucursal], T1.[VW_Facturas.");
            builder.Append("EmpRazonNroRegImpositivo], T1.[VW_Facturas.IDEmpresaRazonSocial], T1.[VW_Factura");
            // The argument [VW_Facturas.ID_EMPRESA] is fed by T.IDEmpresa in the inner SELECT. The
            // alias carries the store column name, while the property reference carries the
            // conceptual name.
            builder.Append("s.ID_EMPRESA], T1.[VW_Facturas.EmpresaNroRegistroImpositivo], T1.[VW_Facturas.Su");
            builder.Append("cursalDireccionCalle], T1.[VW_Facturas.SucursalDireccionNumero], T1.[VW_Facturas");
            builder.Append(".SucursalDireccionApto], T1.[VW_Facturas.SucursalTelefono1], T1.[VW_Facturas.Suc");
            builder.Append("ursalTelefono2], T1.[VW_Facturas.SucursalCodigoValidacionTC], T1.[VW_Facturas.Ca");
            builder.Append("jeroNombre], T1.[VW_Facturas.CajeroNumero], T1.[VW_Facturas.CajeroApellido], T1.");
            builder.Append("[VW_Facturas.VendedorNumero], T1.[VW_Facturas.VendedorNombreUsuario], T1.[VW_Fac");
            builder.Append("turas.VendedorApellido], T1.[VW_Facturas.POSNumero], T1.[VW_Facturas.TarjetaFide");
            builder.Append("lizacionNombre], T1.[VW_Facturas.TarjetaFidelizacionTasaConversionMLPuntos], T1.");
            builder.Append("[VW_Facturas.TarjetaFidelizacionTasaConversionPuntosML], T1.[VW_Facturas.Tarjeta");
            builder.Append("FidelizacionPuntos], T1.[VW_Facturas.TarjetaFidelizacionVencimiento], T1.[VW_Fac");
            builder.Append("turas.FacturaAnulacionID], T1.[VW_Facturas.FacturaAnulacionSerieInterna], T1.[VW");
            builder.Append("_Facturas.FacturaAnulacionNumeroInterno], T1.[VW_Facturas.ValorCotizacion], T1.[");
            builder.Append("VW_Facturas.Cotizacion_USD], T1.[VW_Facturas.IDArqueoApertura], T1.[VW_Facturas.");
            // Names such as LineaSKUEmpersaCodigoBarras and LienaTalleValor1 to LienaTalleValor3
            // must be kept exactly as written. They are matched character for character against
            // the inner aliases, the conceptual properties and the store type. Changing the
            // spelling in only one place makes the query fail to bind.
            builder.Append("FactorPuntosGeneradosPromociones], T1.[VW_Facturas.IDFacturaLinea], T1.[VW_Factu");
            builder.Append("ras.LineaSKUEmpresa], T1.[VW_Facturas.LineaCantidad], T1.[VW_Facturas.LineaSKUEm");
            builder.Append("presaCalidadNombre], T1.[VW_Facturas.LineaSKUEmpersaCodigoBarras], T1.[VW_Factur");
            builder.Append("as.LineaProductoCodigoInterno], T1.[VW_Facturas.LineaProductoNombre], T1.[VW_Fac");
            builder.Append("turas.Rubro_Interfaz_Shopping], T1.[VW_Facturas.LienaTalleValor1], T1.[VW_Factur");
            builder.Append("as.LienaTalleValor2], T1.[VW_Facturas.LienaTalleValor3], T1.[VW_Facturas.TotalLi");
            builder.Append("nea], T1.[VW_Facturas.TextoLinea], T1.[VW_Facturas.LineaTextoLote], T1.[VW_Factu");
            builder.Append("ras.LineaComentario], T1.[VW_Facturas.LineaSKUEmpresaEsSaldo], T1.[VW_Facturas.L");
            builder.Append("ineaPrecioUnitario], T1.[VW_Facturas.LineaDescuento], T1.[VW_Facturas.LineaDescu");
            builder.Append("entoPromoReglas], T1.[VW_Facturas.LineaIDFacturaOrigenVenta], T1.[VW_Facturas.Li");
            builder.Append("neaCambiarPrecio], T1.[VW_Facturas.LineaCambiarDescripcion], T1.[VW_Facturas.Lin");
            builder.Append("eaImpuesto], T1.[VW_Facturas.LineaProductoTasaImpuestoInterno], T1.[VW_Facturas.");
            // The MedioPagoTipo argument is fed from the conceptual property tMedioPagoTipo. In
            // the same way, TipoFactura comes from tTipoFactura and ClienteCondicionIVA comes from
            // tClienteCondicionIVA, so the "t" prefix exists only on the conceptual side.
            builder.Append("LineaFactorPuntosGeneradosPromociones], T1.[VW_Facturas.MedioPagoID], T1.[VW_Fac");
            builder.Append("turas.MedioPagoTipo], T1.[VW_Facturas.MedioPagoTipoNombre], T1.[VW_Facturas.Medi");
            builder.Append("oPagoIDMoneda], T1.[VW_Facturas.MedioPagoMonto], T1.[VW_Facturas.MedioPagoDescri");
            builder.Append("pcion], T1.[VW_Facturas.MedioPagoValeMontoIVAInc], T1.[VW_Facturas.MedioPagoVale");
            builder.Append("MontoSinIVA], T1.[VW_Facturas.MedioPagoValeID], T1.[VW_Facturas.MedioPagoValeTas");
            builder.Append("aImpuestoIVA], T1.[VW_Facturas.MedioPagoTCNroTarjetaCredito], T1.[VW_Facturas.Me");
            builder.Append("dioPagoTCAutorizacion], T1.[VW_Facturas.MedioPagoTCLote], T1.[VW_Facturas.MedioP");
            builder.Append("agoTCNroDocIdentidad], T1.[VW_Facturas.MedioPagoTCTitularTarjeta], T1.[VW_Factur");
            // The MedioPagoTCCodigoAutorizacionManual argument is fed from the conceptual property
            // MedioPagoTCCodigoAutorizacionExterna. The separate MedioPagoTCAutorizacionManual
            // argument in the next piece is fed from the property of the same name. The two are
            // distinct columns and must not be swapped.
            builder.Append("as.MedioPagoTCNumeroTicket], T1.[VW_Facturas.MedioPagoTCCodigoAutorizacionManual");
            builder.Append("], T1.[VW_Facturas.MedioPagoTCCodComercio], T1.[VW_Facturas.MedioPagoTCAutorizac");
            builder.Append("ionManual], T1.[VW_Facturas.MedioPagoTCMontoInteres], T1.[VW_Facturas.MedioPagoT");
            builder.Append("CCodigoTarjeta], T1.[VW_Facturas.MedioPagoTCNombreTarjeta], T1.[VW_Facturas.Medi");
            builder.Append("oPagoTCCuotasPlan], T1.[VW_Facturas.MedioPagoValorCotizacion], T1.[VW_Facturas.M");
            // From here to the end of the argument list, the Vale, TerminoPago and Expo columns
            // follow the same one-to-one, same-name pattern. The only exceptions are the renames
            // noted elsewhere.
            builder.Append("edioPagoTCEsDebito], T1.[VW_Facturas.IDValeAutogenerado], T1.[VW_Facturas.ValeAu");
            builder.Append("togeneradoMontoIVAInc], T1.[VW_Facturas.ValeAutogeneradoVencimiento], T1.[VW_Fac");
            builder.Append("turas.ValeAutogeneradoSerieInterna], T1.[VW_Facturas.ValeAutogeneradoNumeroInter");
            builder.Append("no], T1.[VW_Facturas.ValeAutogeneradoIDTipoDocumento], T1.[VW_Facturas.ValeAutog");
            builder.Append("eneradoIDMoneda], T1.[VW_Facturas.ValeAutogeneradoMontoSinIVA], T1.[VW_Facturas.");
            builder.Append("IDValeVendido], T1.[VW_Facturas.ValeVendidoMontoIVAInc], T1.[VW_Facturas.ValeVen");
            builder.Append("didoVencimiento], T1.[VW_Facturas.ValeVendidoSerieInterna], T1.[VW_Facturas.Vale");
            builder.Append("VendidoNumeroInterno], T1.[VW_Facturas.ValeVendidoIDTipoDocumento], T1.[VW_Factu");
            builder.Append("ras.ValeVendidoIDMoneda], T1.[VW_Facturas.ValeVendidoMontoSinIVA], T1.[VW_Factur");
            builder.Append("as.ValeVendidoComentarios], T1.[VW_Facturas.TerminoPagoID], T1.[VW_Facturas.Term");
            builder.Append("inoPagoDescripcion], T1.[VW_Facturas.TerminoPagoMonto], T1.[VW_Facturas.TerminoP");
            builder.Append("agoValorCotizacion], T1.[VW_Facturas.TerminoPagoIDTerminoPago], T1.[VW_Facturas.");
            builder.Append("TerminoPagoTerminoPagoCodigo], T1.[VW_Facturas.TerminoPagoTerminoPagoNombre], T1");
            builder.Append(".[VW_Facturas.TerminoPagoIDMoneda], T1.[VW_Facturas.ExpoModVta], T1.[VW_Facturas");
            // The ")" after ExpoClausulaVta closes the constructor, and FROM opens the subquery
            // that the outer part reads through T1. Each inner item has the form "T.Property AS
            // [VW_Facturas.Name]". Because the alias is in brackets, the dot belongs to a single
            // identifier, so [VW_Facturas.IDDocumento] is one column name and not a member access.
            // On this inner side, T.IDCajaAcumula becomes CajaAcumula and T.IDEmpresa becomes
            // ID_EMPRESA. The left side must name conceptual properties, and the right side must
            // match the outer argument names.
            builder.Append(".ExpoViaTransporte], T1.[VW_Facturas.ExpoClausulaVta])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.IDDocumento AS [VW_Facturas.IDDocumento], \r\n            T.Ver" +
                    "sionApp AS [VW_Facturas.VersionApp], \r\n            T.DocumentoDato5 AS [VW_Factu" +
                    "ras.DocumentoDato5], \r\n            T.tTipoFactura AS [VW_Facturas.TipoFactura], " +
                    "\r\n            T.Manual AS [VW_Facturas.Manual], \r\n            T.IDCliente AS [VW" +
                    "_Facturas.IDCliente], \r\n            T.Direccion AS [VW_Facturas.Direccion], \r\n  " +
                    "          T.ClienteNombre AS [VW_Facturas.ClienteNombre], \r\n            T.tClien" +
                    "teCondicionIVA AS [VW_Facturas.ClienteCondicionIVA], \r\n            T.ClienteIDTi" +
                    "poDocIdentidad AS [VW_Facturas.ClienteIDTipoDocIdentidad], \r\n            T.Clien" +
                    "teRetailApellido AS [VW_Facturas.ClienteRetailApellido], \r\n            T.Cliente" +
                    "NroDocumento AS [VW_Facturas.ClienteNroDocumento], \r\n            T.ClienteMayCod" +
                    "igo AS [VW_Facturas.ClienteMayCodigo], \r\n            T.ClienteEmpresa AS [VW_Fac" +
                    "turas.ClienteEmpresa], \r\n            T.Suspendida AS [VW_Facturas.Suspendida], \r" +
                    "\n            T.Numero_Orden_Web AS [VW_Facturas.Numero_Orden_Web], \r\n           " +
                    " T.FechaImpresion AS [VW_Facturas.FechaImpresion], \r\n            T.FechaDocument" +
                    "o AS [VW_Facturas.FechaDocumento], \r\n            T.IDMoneda AS [VW_Facturas.IDMo" +
                    "neda], \r\n            T.SerieInterna AS [VW_Facturas.SerieInterna], \r\n           " +
                    " T.NumeroInterno AS [VW_Facturas.NumeroInterno], \r\n            T.SeriePreImpresa" +
                    "Via1 AS [VW_Facturas.SeriePreImpresaVia1], \r\n            T.NumeroPreImpresoVia1 " +
                    "AS [VW_Facturas.NumeroPreImpresoVia1], \r\n            T.IDSucursal AS [VW_Factura" +
                    "s.IDSucursal], \r\n            T.IDSucursalVenta AS [VW_Facturas.IDSucursalVenta]," +
                    " \r\n            T.SucursalNombre AS [VW_Facturas.SucursalNombre], \r\n            T" +
                    ".SucursalVentaNombre AS [VW_Facturas.SucursalVentaNombre], \r\n            T.IDPOS" +
                    " AS [VW_Facturas.IDPOS], \r\n            T.IDCajaAcumula AS [VW_Facturas.CajaAcumu" +
                    "la], \r\n            T.CajaAcumulaNombre AS [VW_Facturas.CajaAcumulaNombre], \r\n   " +
                    "         T.IDTipoDocumento AS [VW_Facturas.IDTipoDocumento], \r\n            T.Des" +
                    "cuento AS [VW_Facturas.Descuento], \r\n            T.DescuentoTotalUsuarioSinIVA A" +
                    "S [VW_Facturas.DescuentoTotalUsuarioSinIVA], \r\n            T.DescuentoTotalPromo" +
                    "FinancierasIVAInc AS [VW_Facturas.DescuentoTotalPromoFinancierasIVAInc], \r\n     " +
                    "       T.DescuentoTotalPuntosIVAInc AS [VW_Facturas.DescuentoTotalPuntosIVAInc]," +
                    " \r\n            T.DescuentoTotalPromoReglasSinIVA AS [VW_Facturas.DescuentoTotalP" +
                    "romoReglasSinIVA], \r\n            T.DescuentoTotalPromoReglasIVAInc AS [VW_Factur" +
                    "as.DescuentoTotalPromoReglasIVAInc], \r\n            T.DescuentoPromoReglas AS [VW" +
                    "_Facturas.DescuentoPromoReglas], \r\n            T.DescuentoTotalPorcentaje AS [VW" +
                    "_Facturas.DescuentoTotalPorcentaje], \r\n            T.Monto AS [VW_Facturas.Monto" +
                    "], \r\n            T.TotalImpuestos AS [VW_Facturas.TotalImpuestos], \r\n           " +
                    " T.TotalDescuentos AS [VW_Facturas.TotalDescuentos], \r\n            T.TotalDescue" +
                    "ntosSinIVA AS [VW_Facturas.TotalDescuentosSinIVA], \r\n            T.TotalFinalIVA" +
                    "Inc AS [VW_Facturas.TotalFinalIVAInc], \r\n            T.ImportePendiente AS [VW_F" +
                    "acturas.ImportePendiente], \r\n            T.TotalNetoSinIVA AS [VW_Facturas.Total" +
                    "NetoSinIVA], \r\n            T.Redondeo AS [VW_Facturas.Redondeo], \r\n            T" +
                    ".Recargo AS [VW_Facturas.Recargo], \r\n            T.IDVendedor AS [VW_Facturas.ID" +
                    "Vendedor], \r\n            T.IDEnvioVenta AS [VW_Facturas.ID_Envio_Venta], \r\n     " +
                    "       T.WebOrigen AS [VW_Facturas.Web_Origen], \r\n            T.CanalVenta AS [V" +
                    "W_Facturas.CanalVenta], \r\n            T.PeriodoFacturacion AS [VW_Facturas.Perio" +
                    "doFacturacion], \r\n            T.IntervencionInterfaz AS [VW_Facturas.Intervencio" +
                    "nInterfaz], \r\n            T.UltimaReimpresion AS [VW_Facturas.UltimaReimpresion]" +
                    ", \r\n            T.Observaciones AS [VW_Facturas.Observaciones], \r\n            T." +
                    "OrdenCompraCliente AS [VW_Facturas.OrdenCompraCliente], \r\n            T.NumRegIm" +
                    "positivo AS [VW_Facturas.NumRegImpositivo], \r\n            T.Mensaje AS [VW_Factu" +
                    "ras.Mensaje], \r\n            T.EmpresaNombre AS [VW_Facturas.EmpresaNombre], \r\n  " +
                    "          T.EmpresaRazonNombre AS [VW_Facturas.EmpresaRazonNombre], \r\n          " +
                    "  T.NroRegImpositivoSucursal AS [VW_Facturas.NroRegImpositivoSucursal], \r\n      " +
                    "      T.EmpRazonNroRegImpositivo AS [VW_Facturas.EmpRazonNroRegImpositivo], \r\n  " +
                    "          T.IDEmpresaRazonSocial AS [VW_Facturas.IDEmpresaRazonSocial], \r\n      " +
                    "      T.IDEmpresa AS [VW_Facturas.ID_EMPRESA], \r\n            T.EmpresaNroRegistr" +
                    "oImpositivo AS [VW_Facturas.EmpresaNroRegistroImpositivo], \r\n            T.Sucur" +
                    "salDireccionCalle AS [VW_Facturas.SucursalDireccionCalle], \r\n            T.Sucur" +
                    "salDireccionNumero AS [VW_Facturas.SucursalDireccionNumero], \r\n            T.Suc" +
                    "ursalDireccionApto AS [VW_Facturas.SucursalDireccionApto], \r\n            T.Sucur" +
                    "salTelefono1 AS [VW_Facturas.SucursalTelefono1], \r\n            T.SucursalTelefon" +
                    "o2 AS [VW_Facturas.SucursalTelefono2], \r\n            T.SucursalCodigoValidacionT" +
                    "C AS [VW_Facturas.SucursalCodigoValidacionTC], \r\n            T.CajeroNombre AS [" +
                    "VW_Facturas.CajeroNombre], \r\n            T.CajeroNumero AS [VW_Facturas.CajeroNu" +
                    "mero], \r\n            T.CajeroApellido AS [VW_Facturas.CajeroApellido], \r\n       " +
                    "     T.VendedorNumero AS [VW_Facturas.VendedorNumero], \r\n            T.VendedorN" +
                    "ombreUsuario AS [VW_Facturas.VendedorNombreUsuario], \r\n            T.VendedorApe" +
                    "llido AS [VW_Facturas.VendedorApellido], \r\n            T.POSNumero AS [VW_Factur" +
                    "as.POSNumero], \r\n            T.TarjetaFidelizacionNombre AS [VW_Facturas.Tarjeta" +
                    "FidelizacionNombre], \r\n            T.TarjetaFidelizacionTasaConversionMLPuntos A" +
                    "S [VW_Facturas.TarjetaFidelizacionTasaConversionMLPuntos], \r\n            T.Tarje" +
                    "taFidelizacionTasaConversionPuntosML AS [VW_Facturas.TarjetaFidelizacionTasaConv" +
                    "ersionPuntosML], \r\n            T.TarjetaFidelizacionPuntos AS [VW_Facturas.Tarje" +
                    "taFidelizacionPuntos], \r\n            T.TarjetaFidelizacionVencimiento AS [VW_Fac" +
                    "turas.TarjetaFidelizacionVencimiento], \r\n            T.FacturaAnulacionID AS [VW" +
                    "_Facturas.FacturaAnulacionID], \r\n            T.FacturaAnulacionSerieInterna AS [");
            // This piece begins with "VW_Facturas.FacturaAnulacionSerieInterna]", which completes
            // the "AS [" left at the end of the previous append. Further down in this piece,
            // T.CotizacionUSD is aliased to Cotizacion_USD and
            // T.MedioPagoTCCodigoAutorizacionExterna is aliased to
            // MedioPagoTCCodigoAutorizacionManual. The outer constructor reads these store-side
            // names.
            builder.Append("VW_Facturas.FacturaAnulacionSerieInterna], \r\n            T.FacturaAnulacionNumer" +
                    "oInterno AS [VW_Facturas.FacturaAnulacionNumeroInterno], \r\n            T.ValorCo" +
                    "tizacion AS [VW_Facturas.ValorCotizacion], \r\n            T.CotizacionUSD AS [VW_" +
                    "Facturas.Cotizacion_USD], \r\n            T.IDArqueoApertura AS [VW_Facturas.IDArq" +
                    "ueoApertura], \r\n            T.FactorPuntosGeneradosPromociones AS [VW_Facturas.F" +
                    "actorPuntosGeneradosPromociones], \r\n            T.IDFacturaLinea AS [VW_Facturas" +
                    ".IDFacturaLinea], \r\n            T.LineaSKUEmpresa AS [VW_Facturas.LineaSKUEmpres" +
                    "a], \r\n            T.LineaCantidad AS [VW_Facturas.LineaCantidad], \r\n            " +
                    "T.LineaSKUEmpresaCalidadNombre AS [VW_Facturas.LineaSKUEmpresaCalidadNombre], \r\n" +
                    "            T.LineaSKUEmpersaCodigoBarras AS [VW_Facturas.LineaSKUEmpersaCodigoB" +
                    "arras], \r\n            T.LineaProductoCodigoInterno AS [VW_Facturas.LineaProducto" +
                    "CodigoInterno], \r\n            T.LineaProductoNombre AS [VW_Facturas.LineaProduct" +
                    "oNombre], \r\n            T.Rubro_Interfaz_Shopping AS [VW_Facturas.Rubro_Interfaz" +
                    "_Shopping], \r\n            T.LienaTalleValor1 AS [VW_Facturas.LienaTalleValor1], " +
                    "\r\n            T.LienaTalleValor2 AS [VW_Facturas.LienaTalleValor2], \r\n          " +
                    "  T.LienaTalleValor3 AS [VW_Facturas.LienaTalleValor3], \r\n            T.TotalLin" +
                    "ea AS [VW_Facturas.TotalLinea], \r\n            T.TextoLinea AS [VW_Facturas.Texto" +
                    "Linea], \r\n            T.LineaTextoLote AS [VW_Facturas.LineaTextoLote], \r\n      " +
                    "      T.LineaComentario AS [VW_Facturas.LineaComentario], \r\n            T.LineaS" +
                    "KUEmpresaEsSaldo AS [VW_Facturas.LineaSKUEmpresaEsSaldo], \r\n            T.LineaP" +
                    "recioUnitario AS [VW_Facturas.LineaPrecioUnitario], \r\n            T.LineaDescuen" +
                    "to AS [VW_Facturas.LineaDescuento], \r\n            T.LineaDescuentoPromoReglas AS" +
                    " [VW_Facturas.LineaDescuentoPromoReglas], \r\n            T.LineaIDFacturaOrigenVe" +
                    "nta AS [VW_Facturas.LineaIDFacturaOrigenVenta], \r\n            T.LineaCambiarPrec" +
                    "io AS [VW_Facturas.LineaCambiarPrecio], \r\n            T.LineaCambiarDescripcion " +
                    "AS [VW_Facturas.LineaCambiarDescripcion], \r\n            T.LineaImpuesto AS [VW_F" +
                    "acturas.LineaImpuesto], \r\n            T.LineaProductoTasaImpuestoInterno AS [VW_" +
                    "Facturas.LineaProductoTasaImpuestoInterno], \r\n            T.LineaFactorPuntosGen" +
                    "eradosPromociones AS [VW_Facturas.LineaFactorPuntosGeneradosPromociones], \r\n    " +
                    "        T.MedioPagoID AS [VW_Facturas.MedioPagoID], \r\n            T.tMedioPagoTi" +
                    "po AS [VW_Facturas.MedioPagoTipo], \r\n            T.MedioPagoTipoNombre AS [VW_Fa" +
                    "cturas.MedioPagoTipoNombre], \r\n            T.MedioPagoIDMoneda AS [VW_Facturas.M" +
                    "edioPagoIDMoneda], \r\n            T.MedioPagoMonto AS [VW_Facturas.MedioPagoMonto" +
                    "], \r\n            T.MedioPagoDescripcion AS [VW_Facturas.MedioPagoDescripcion], \r" +
                    "\n            T.MedioPagoValeMontoIVAInc AS [VW_Facturas.MedioPagoValeMontoIVAInc" +
                    "], \r\n            T.MedioPagoValeMontoSinIVA AS [VW_Facturas.MedioPagoValeMontoSi" +
                    "nIVA], \r\n            T.MedioPagoValeID AS [VW_Facturas.MedioPagoValeID], \r\n     " +
                    "       T.MedioPagoValeTasaImpuestoIVA AS [VW_Facturas.MedioPagoValeTasaImpuestoI" +
                    "VA], \r\n            T.MedioPagoTCNroTarjetaCredito AS [VW_Facturas.MedioPagoTCNro" +
                    "TarjetaCredito], \r\n            T.MedioPagoTCAutorizacion AS [VW_Facturas.MedioPa" +
                    "goTCAutorizacion], \r\n            T.MedioPagoTCLote AS [VW_Facturas.MedioPagoTCLo" +
                    "te], \r\n            T.MedioPagoTCNroDocIdentidad AS [VW_Facturas.MedioPagoTCNroDo" +
                    "cIdentidad], \r\n            T.MedioPagoTCTitularTarjeta AS [VW_Facturas.MedioPago" +
                    "TCTitularTarjeta], \r\n            T.MedioPagoTCNumeroTicket AS [VW_Facturas.Medio" +
                    "PagoTCNumeroTicket], \r\n            T.MedioPagoTCCodigoAutorizacionExterna AS [VW" +
                    "_Facturas.MedioPagoTCCodigoAutorizacionManual], \r\n            T.MedioPagoTCCodCo" +
                    "mercio AS [VW_Facturas.MedioPagoTCCodComercio], \r\n            T.MedioPagoTCAutor" +
                    "izacionManual AS [VW_Facturas.MedioPagoTCAutorizacionManual], \r\n            T.Me" +
                    "dioPagoTCMontoInteres AS [VW_Facturas.MedioPagoTCMontoInteres], \r\n            T.");
            // This piece begins with "MedioPagoTCCodigoTarjeta", which completes the "T." left by
            // the previous append. The piece finishes the inner list, adds the constant column
            // True AS _from0, and names the source set MileLioEntities.VWFacturas as T. It then
            // closes the subquery as T1, the alias that every outer argument uses. There is no
            // WHERE clause, so each entity in the set yields exactly one VW_Facturas value.
            builder.Append("MedioPagoTCCodigoTarjeta AS [VW_Facturas.MedioPagoTCCodigoTarjeta], \r\n          " +
                    "  T.MedioPagoTCNombreTarjeta AS [VW_Facturas.MedioPagoTCNombreTarjeta], \r\n      " +
                    "      T.MedioPagoTCCuotasPlan AS [VW_Facturas.MedioPagoTCCuotasPlan], \r\n        " +
                    "    T.MedioPagoValorCotizacion AS [VW_Facturas.MedioPagoValorCotizacion], \r\n    " +
                    "        T.MedioPagoTCEsDebito AS [VW_Facturas.MedioPagoTCEsDebito], \r\n          " +
                    "  T.IDValeAutogenerado AS [VW_Facturas.IDValeAutogenerado], \r\n            T.Vale" +
                    "AutogeneradoMontoIVAInc AS [VW_Facturas.ValeAutogeneradoMontoIVAInc], \r\n        " +
                    "    T.ValeAutogeneradoVencimiento AS [VW_Facturas.ValeAutogeneradoVencimiento], " +
                    "\r\n            T.ValeAutogeneradoSerieInterna AS [VW_Facturas.ValeAutogeneradoSer" +
                    "ieInterna], \r\n            T.ValeAutogeneradoNumeroInterno AS [VW_Facturas.ValeAu" +
                    "togeneradoNumeroInterno], \r\n            T.ValeAutogeneradoIDTipoDocumento AS [VW" +
                    "_Facturas.ValeAutogeneradoIDTipoDocumento], \r\n            T.ValeAutogeneradoIDMo" +
                    "neda AS [VW_Facturas.ValeAutogeneradoIDMoneda], \r\n            T.ValeAutogenerado" +
                    "MontoSinIVA AS [VW_Facturas.ValeAutogeneradoMontoSinIVA], \r\n            T.IDVale" +
                    "Vendido AS [VW_Facturas.IDValeVendido], \r\n            T.ValeVendidoMontoIVAInc A" +
                    "S [VW_Facturas.ValeVendidoMontoIVAInc], \r\n            T.ValeVendidoVencimiento A" +
                    "S [VW_Facturas.ValeVendidoVencimiento], \r\n            T.ValeVendidoSerieInterna " +
                    "AS [VW_Facturas.ValeVendidoSerieInterna], \r\n            T.ValeVendidoNumeroInter" +
                    "no AS [VW_Facturas.ValeVendidoNumeroInterno], \r\n            T.ValeVendidoIDTipoD" +
                    "ocumento AS [VW_Facturas.ValeVendidoIDTipoDocumento], \r\n            T.ValeVendid" +
                    "oIDMoneda AS [VW_Facturas.ValeVendidoIDMoneda], \r\n            T.ValeVendidoMonto" +
                    "SinIVA AS [VW_Facturas.ValeVendidoMontoSinIVA], \r\n            T.ValeVendidoComen" +
                    "tarios AS [VW_Facturas.ValeVendidoComentarios], \r\n            T.TerminoPagoID AS" +
                    " [VW_Facturas.TerminoPagoID], \r\n            T.TerminoPagoDescripcion AS [VW_Fact" +
                    "uras.TerminoPagoDescripcion], \r\n            T.TerminoPagoMonto AS [VW_Facturas.T" +
                    "erminoPagoMonto], \r\n            T.TerminoPagoValorCotizacion AS [VW_Facturas.Ter" +
                    "minoPagoValorCotizacion], \r\n            T.TerminoPagoIDTerminoPago AS [VW_Factur" +
                    "as.TerminoPagoIDTerminoPago], \r\n            T.TerminoPagoTerminoPagoCodigo AS [V" +
                    "W_Facturas.TerminoPagoTerminoPagoCodigo], \r\n            T.TerminoPagoTerminoPago" +
                    "Nombre AS [VW_Facturas.TerminoPagoTerminoPagoNombre], \r\n            T.TerminoPag" +
                    "oIDMoneda AS [VW_Facturas.TerminoPagoIDMoneda], \r\n            T.ExpoModVta AS [V" +
                    "W_Facturas.ExpoModVta], \r\n            T.ExpoViaTransporte AS [VW_Facturas.ExpoVi" +
                    "aTransporte], \r\n            T.ExpoClausulaVta AS [VW_Facturas.ExpoClausulaVta], " +
                    "\r\n            True AS _from0\r\n        FROM MileLioEntities.VWFacturas AS T\r\n    )" +
                    " AS T1");
            // The key "MileLioModelStoreContainer.VW_Facturas" is the container-qualified name of
            // the store extent, and it must name the same set whose type the query constructs. The
            // value is the whole builder content, assembled in the order shown above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.VW_Facturas", builder.ToString());
        }
    }
}
