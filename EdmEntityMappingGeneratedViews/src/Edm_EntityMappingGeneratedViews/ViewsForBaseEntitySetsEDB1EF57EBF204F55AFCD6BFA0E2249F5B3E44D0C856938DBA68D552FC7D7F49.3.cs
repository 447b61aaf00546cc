/*
 * Supplies Entity Framework with a pregenerated mapping view: one Entity SQL query that builds
 * VWFacturas entities from the rows of the VW_Facturas store set. The partial class derives from
 * EntityViewContainer, which hands out views as pairs of an entity set name and its query text.
 * GetView528 builds the query in a StringBuilder through three Append calls in a fixed order, then
 * pairs the text with the entity set name. The inner query renames each store column to a
 * VWFacturas_ alias, and the outer query passes those aliases, in order, to the entity type's
 * constructor. No state is shared between calls, and each call builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySetsEDB1EF57EBF204F55AFCD6BFA0E2249F5B3E44D0C856938DBA68D552FC7D7F49 : EntityViewContainer
    {
        /// <summary>
        /// Returns one view as a key/value pair: the key is the entity set the view serves, and the
        /// value is the Entity SQL text that Entity Framework runs instead of working the mapping
        /// out itself. The method takes no input and touches no fields, so every call yields the
        /// same text. The query has two levels. The inner SELECT over
        /// MileLioModelStoreContainer.VW_Facturas, aliased T1, exposes each store column under a
        /// VWFacturas_ name. The outer SELECT VALUE passes those names to the
        /// MileLioModel.VWFacturas constructor, so each store row becomes one entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView528()
        {
            // The number is only the builder's starting capacity. If the appended text is longer,
            // StringBuilder grows on its own, and if it is shorter the unused room is simply left
            // over. Either way ToString returns the same query, so changing the text never
            // requires changing this number for correctness. The number only affects how often the
            // buffer is reallocated while the three appends run.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(17936);
            // In Entity SQL, "--" starts a comment that runs to the end of the line. The \r\n
            // right after "Constructing VWFacturas" is what ends that comment. If it were removed,
            // the type name and every column after it would become part of the comment and the
            // query would no longer parse. SELECT VALUE yields the constructed entity itself
            // rather than a one-column row. The piece ends with the opening parenthesis of the
            // constructor call, which the next two appends continue.
            builder.Append("\r\n    SELECT VALUE -- Constructing VWFacturas\r\n        [MileLioModel.VWFac" +
                    "turas](");
            // The three appends must stay in this order, because their boundaries fall mid-list.
            // This piece ends with a comma after VWFacturas_ClienteNombre, and the next one starts
            // with a space before T1.VWFacturas_ClienteRetailApellido, so together they form one
            // comma-separated argument list. The + between literals only joins adjacent constants
            // into one string. Splits inside names such as "VWFacturas_ClienteNomb" + "re"
            // therefore vanish in the resulting text, and only the joined text has to be valid
            // Entity SQL.
            builder.Append("T1.VWFacturas_IDDocumento, T1.VWFacturas_IDCliente, T1.VWFacturas_ClienteNomb" +
                    "re,");
            // The constructor arguments match the entity type's properties by position, so their
            // order here must follow the property order of MileLioModel.VWFacturas. Every T1
            // reference must also name an alias defined in the inner SELECT below. Some store
            // columns take a different alias name. For example, T.CajaAcumula is exposed as
            // VWFacturas_IDCajaAcumula and then passed as T1.VWFacturas_IDCajaAcumula; likewise
            // ID_EMPRESA becomes VWFacturas_IDEmpresa and Cotizacion_USD becomes
            // VWFacturas_CotizacionUSD. The alias [VWFacturas.Rubro_Interfaz_Shopping] contains a
            // dot, so it is bracketed both where it is defined and where it is used. Without the
            // brackets, T1.VWFacturas.Rubro_Interfaz_Shopping would be read as a chain of member
            // accesses.
            builder.Append(" T1.VWFacturas_ClienteRetailApellido, T1.VWFacturas_ClienteEmpresa, T1.VWFactura" +
                    "s_Suspendida, T1.VWFacturas_FechaImpresion, T1.VWFacturas_FechaDocumento, T1.VWF" +
                    "acturas_IDMoneda, T1.VWFacturas_SerieInterna, T1.VWFacturas_NumeroInterno, T1.VW" +
                    "Facturas_SeriePreImpresaVia1, T1.VWFacturas_NumeroPreImpresoVia1, T1.VWFacturas_" +
                    "IDSucursal, T1.VWFacturas_SucursalNombre, T1.VWFacturas_IDTipoDocumento, T1.VWFa" +
                    "cturas_Descuento, T1.VWFacturas_Monto, T1.VWFacturas_TotalImpuestos, T1.VWFactur" +
                    "as_TotalDescuentos, T1.VWFacturas_TotalDescuentosSinIVA, T1.VWFacturas_TotalFina" +
                    "lIVAInc, T1.VWFacturas_Redondeo, T1.VWFacturas_Recargo, T1.VWFacturas_IDVendedor" +
                    ", T1.VWFacturas_VendedorNombreUsuario, T1.VWFacturas_UltimaReimpresion, T1.VWFac" +
                    "turas_IDFacturaLinea, T1.VWFacturas_LineaCantidad, T1.VWFacturas_LineaSKUEmpresa" +
                    "CalidadNombre, T1.VWFacturas_LineaSKUEmpersaCodigoBarras, T1.VWFacturas_LineaPro" +
                    "ductoNombre, T1.VWFacturas_LienaTalleValor1, T1.VWFacturas_LienaTalleValor2, T1." +
                    "VWFacturas_LienaTalleValor3, T1.VWFacturas_TotalLinea, T1.VWFacturas_TextoLinea," +
                    " T1.VWFacturas_LineaSKUEmpresaEsSaldo, T1.VWFacturas_tMedioPagoTipo, T1.VWFactur" +
                    "as_MedioPagoMonto, T1.VWFacturas_MedioPagoDescripcion, T1.VWFacturas_IDValeAutog" +
                    "enerado, T1.VWFacturas_ValeAutogeneradoMontoIVAInc, T1.VWFacturas_ValeAutogenera" +
                    "doSerieInterna, T1.VWFacturas_ValeAutogeneradoNumeroInterno, T1.VWFacturas_IDVal" +
                    "eVendido, T1.VWFacturas_ValeVendidoMontoIVAInc, T1.VWFacturas_ValeVendidoSerieIn" +
                    "terna, T1.VWFacturas_ValeVendidoNumeroInterno, T1.VWFacturas_tTipoFactura, T1.VW" +
                    "Facturas_IDPOS, T1.VWFacturas_MedioPagoID, T1.VWFacturas_Observaciones, T1.VWFac" +
                    "turas_NumRegImpositivo, T1.VWFacturas_Mensaje, T1.VWFacturas_EmpresaNombre, T1.V" +
                    "WFacturas_NroRegImpositivoSucursal, T1.VWFacturas_SucursalDireccionCalle, T1.VWF" +
                    "acturas_SucursalDireccionNumero, T1.VWFacturas_SucursalDireccionApto, T1.VWFactu" +
                    "ras_CajeroNombre, T1.VWFacturas_CajeroNumero, T1.VWFacturas_VendedorNumero, T1.V" +
                    "WFacturas_POSNumero, T1.VWFacturas_TarjetaFidelizacionNombre, T1.VWFacturas_Tarj" +
                    "etaFidelizacionPuntos, T1.VWFacturas_LineaPrecioUnitario, T1.VWFacturas_LineaDes" +
                    "cuento, T1.VWFacturas_LineaIDFacturaOrigenVenta, T1.VWFacturas_LineaCambiarPreci" +
                    "o, T1.VWFacturas_LineaCambiarDescripcion, T1.VWFacturas_LineaImpuesto, T1.VWFact" +
                    "uras_MedioPagoValeMontoIVAInc, T1.VWFacturas_MedioPagoValeTasaImpuestoIVA, T1.VW" +
                    "Facturas_MedioPagoTipoNombre, T1.VWFacturas_MedioPagoTCNroTarjetaCredito, T1.VWF" +
                    "acturas_MedioPagoTCLote, T1.VWFacturas_MedioPagoTCNroDocIdentidad, T1.VWFacturas" +
                    "_MedioPagoTCTitularTarjeta, T1.VWFacturas_MedioPagoTCNumeroTicket, T1.VWFacturas" +
                    "_CajeroApellido, T1.VWFacturas_VendedorApellido, T1.VWFacturas_ValeAutogeneradoV" +
                    "encimiento, T1.VWFacturas_ValeVendidoVencimiento, T1.VWFacturas_ValeAutogenerado" +
                    "MontoSinIVA, T1.VWFacturas_ValeVendidoMontoSinIVA, T1.VWFacturas_MedioPagoValeMo" +
                    "ntoSinIVA, T1.VWFacturas_MedioPagoTCNombreTarjeta, T1.VWFacturas_MedioPagoTCCuot" +
                    "asPlan, T1.VWFacturas_Manual, T1.VWFacturas_SucursalCodigoValidacionTC, T1.VWFac" +
                    "turas_EmpresaNroRegistroImpositivo, T1.VWFacturas_FacturaAnulacionSerieInterna, " +
                    "T1.VWFacturas_FacturaAnulacionNumeroInterno, T1.VWFacturas_SucursalTelefono1, T1" +
                    ".VWFacturas_SucursalTelefono2, T1.VWFacturas_MedioPagoValeID, T1.VWFacturas_Medi" +
                    "oPagoTCCodigoAutorizacionExterna, T1.VWFacturas_ValeVendidoComentarios, T1.VWFac" +
                    "turas_TotalNetoSinIVA, T1.VWFacturas_MedioPagoTCAutorizacion, T1.VWFacturas_Vers" +
                    "ionApp, T1.VWFacturas_ClienteNroDocumento, T1.VWFacturas_MedioPagoValorCotizacio" +
                    "n, T1.VWFacturas_MedioPagoTCCodigoTarjeta, T1.VWFacturas_tClienteCondicionIVA, T" +
                    "1.VWFacturas_ClienteIDTipoDocIdentidad, T1.VWFacturas_Direccion, T1.VWFacturas_V" +
                    "alorCotizacion, T1.VWFacturas_FacturaAnulacionID, T1.VWFacturas_IDArqueoApertura" +
                    ", T1.VWFacturas_IDCajaAcumula, T1.VWFacturas_CajaAcumulaNombre, T1.VWFacturas_De" +
                    "scuentoTotalUsuarioSinIVA, T1.VWFacturas_DescuentoTotalPromoFinancierasIVAInc, T" +
                    "1.VWFacturas_DescuentoTotalPromoReglasSinIVA, T1.VWFacturas_DescuentoTotalPromoR" +
                    "eglasIVAInc, T1.VWFacturas_DescuentoPromoReglas, T1.VWFacturas_DescuentoTotalPor" +
                    "centaje, T1.VWFacturas_LineaDescuentoPromoReglas, T1.VWFacturas_FactorPuntosGene" +
                    "radosPromociones, T1.VWFacturas_LineaFactorPuntosGeneradosPromociones, T1.VWFact" +
                    "uras_MedioPagoTCCodComercio, T1.VWFacturas_MedioPagoTCEsDebito, T1.VWFacturas_Te" +
                    "rminoPagoDescripcion, T1.VWFacturas_TerminoPagoMonto, T1.VWFacturas_TerminoPagoV" +
                    "alorCotizacion, T1.VWFacturas_TerminoPagoTerminoPagoCodigo, T1.VWFacturas_Termin" +
                    "oPagoTerminoPagoNombre, T1.VWFacturas_TerminoPagoIDTerminoPago, T1.VWFacturas_Te" +
                    "rminoPagoIDMoneda, T1.VWFacturas_TerminoPagoID, T1.VWFacturas_MedioPagoTCAutoriz" +
                    "acionManual, T1.VWFacturas_IDEmpresa, T1.VWFacturas_ImportePendiente, T1.VWFactu" +
                    "ras_OrdenCompraCliente, T1.VWFacturas_LineaTextoLote, T1.VWFacturas_LineaComenta" +
                    "rio, T1.VWFacturas_MedioPagoIDMoneda, T1.VWFacturas_ValeAutogeneradoIDTipoDocume" +
                    "nto, T1.VWFacturas_ValeAutogeneradoIDMoneda, T1.VWFacturas_ValeVendidoIDTipoDocu" +
                    "mento, T1.VWFacturas_ValeVendidoIDMoneda, T1.VWFacturas_LineaProductoCodigoInter" +
                    "no, T1.VWFacturas_ClienteMayCodigo, T1.VWFacturas_ExpoModVta, T1.VWFacturas_Expo" +
                    "ViaTransporte, T1.VWFacturas_ExpoClausulaVta, T1.VWFacturas_MedioPagoTCMontoInte" +
                    "res, T1.VWFacturas_LineaSKUEmpresa, T1.VWFacturas_TarjetaFidelizacionVencimiento" +
                    ", T1.VWFacturas_DescuentoTotalPuntosIVAInc, T1.VWFacturas_IDSucursalVenta, T1.VW" +
                    "Facturas_SucursalVentaNombre, T1.VWFacturas_IDEnvioVenta, T1.VWFacturas_CanalVen" +
                    "ta, T1.[VWFacturas.Rubro_Interfaz_Shopping], T1.VWFacturas_IntervencionInterfaz," +
                    " T1.VWFacturas_TarjetaFidelizacionTasaConversionMLPuntos, T1.VWFacturas_Tarjeta" +
                    "Fidelizacion" +
                    "TasaConversionPuntosML, T1.VWFacturas_CotizacionUSD, T1.VWFacturas_Pe" +
                    "riodoFacturacion, T1.VWFacturas_LineaProductoTasaImpuestoInterno, T1.VWFacturas_" +
                    "EmpresaRazonNombre, T1.VWFacturas_EmpRazonNroRegImpositivo, T1.VWFacturas_IDEmpr" +
                    "esaRazonSocial)\r\n    FROM (\r\n        SELECT \r\n            T.IDDocumento AS VWFac" +
                    "turas_IDDocumento, \r\n            T.IDCliente AS VWFacturas_IDCliente, \r\n        " +
                    "    T.ClienteNombre AS VWFacturas_ClienteNombre, \r\n            T.ClienteRetailAp" +
                    "ellido AS VWFacturas_ClienteRetailApellido, \r\n            T.ClienteEmpresa AS VW" +
                    "Facturas_ClienteEmpresa, \r\n            T.Suspendida AS VWFacturas_Suspendida, \r\n" +
                    "            T.FechaImpresion AS VWFacturas_FechaImpresion, \r\n            T.Fecha" +
                    "Documento AS VWFacturas_FechaDocumento, \r\n            T.IDMoneda AS VWFacturas_I" +
                    "DMoneda, \r\n            T.SerieInterna AS VWFacturas_SerieInterna, \r\n            " +
                    "T.NumeroInterno AS VWFacturas_NumeroInterno, \r\n            T.SeriePreImpresaVia1" +
                    " AS VWFacturas_SeriePreImpresaVia1, \r\n            T.NumeroPreImpresoVia1 AS VWFa" +
                    "cturas_NumeroPreImpresoVia1, \r\n            T.IDSucursal AS VWFacturas_IDSucursal" +
                    ", \r\n            T.SucursalNombre AS VWFacturas_SucursalNombre, \r\n            T.I" +
                    "DTipoDocumento AS VWFacturas_IDTipoDocumento, \r\n            T.Descuento AS VWFac" +
                    "turas_Descuento, \r\n            T.Monto AS VWFacturas_Monto, \r\n            T.Tota" +
                    "lImpuestos AS VWFacturas_TotalImpuestos, \r\n            T.TotalDescuentos AS VWFa" +
                    "cturas_TotalDescuentos, \r\n            T.TotalDescuentosSinIVA AS VWFacturas_Tota" +
                    "lDescuentosSinIVA, \r\n            T.TotalFinalIVAInc AS VWFacturas_TotalFinalIVAI" +
                    "nc, \r\n            T.Redondeo AS VWFacturas_Redondeo, \r\n            T.Recargo AS " +
                    "VWFacturas_Recargo, \r\n            T.IDVendedor AS VWFacturas_IDVendedor, \r\n     " +
                    "       T.VendedorNombreUsuario AS VWFacturas_VendedorNombreUsuario, \r\n          " +
                    "  T.UltimaReimpresion AS VWFacturas_UltimaReimpresion, \r\n            T.IDFactura" +
                    "Linea AS VWFacturas_IDFacturaLinea, \r\n            T.LineaCantidad AS VWFacturas_" +
                    "LineaCantidad, \r\n            T.LineaSKUEmpresaCalidadNombre AS VWFacturas_LineaS" +
                    "KUEmpresaCalidadNombre, \r\n            T.LineaSKUEmpersaCodigoBarras AS VWFactura" +
                    "s_LineaSKUEmpersaCodigoBarras, \r\n            T.LineaProductoNombre AS VWFacturas" +
                    "_LineaProductoNombre, \r\n            T.LienaTalleValor1 AS VWFacturas_LienaTalleV" +
                    "alor1, \r\n            T.LienaTalleValor2 AS VWFacturas_LienaTalleValor2, \r\n      " +
                    "      T.LienaTalleValor3 AS VWFacturas_LienaTalleValor3, \r\n            T.TotalLi" +
                    "nea AS VWFacturas_TotalLinea, \r\n            T.TextoLinea AS VWFacturas_TextoLine" +
                    "a, \r\n            T.LineaSKUEmpresaEsSaldo AS VWFacturas_LineaSKUEmpresaEsSaldo, " +
                    "\r\n            T.MedioPagoTipo AS VWFacturas_tMedioPagoTipo, \r\n            T.Medi" +
                    "oPagoMonto AS VWFacturas_MedioPagoMonto, \r\n            T.MedioPagoDescripcion AS" +
                    " VWFacturas_MedioPagoDescripcion, \r\n            T.IDValeAutogenerado AS VWFactur" +
                    "as_IDValeAutogenerado, \r\n            T.ValeAutogeneradoMontoIVAInc AS VWFacturas" +
                    "_ValeAutogeneradoMontoIVAInc, \r\n            T.ValeAutogeneradoSerieInterna AS VW" +
                    "Facturas_ValeAutogeneradoSerieInterna, \r\n            T.ValeAutogeneradoNumeroInt" +
                    "erno AS VWFacturas_ValeAutogeneradoNumeroInterno, \r\n            T.IDValeVendido " +
                    "AS VWFacturas_IDValeVendido, \r\n            T.ValeVendidoMontoIVAInc AS VWFactura" +
                    "s_ValeVendidoMontoIVAInc, \r\n            T.ValeVendidoSerieInterna AS VWFacturas_" +
                    "ValeVendidoSerieInterna, \r\n            T.ValeVendidoNumeroInterno AS VWFacturas_" +
                    "ValeVendidoNumeroInterno, \r\n            T.TipoFactura AS VWFacturas_tTipoFactura" +
                    ", \r\n            T.IDPOS AS VWFacturas_IDPOS, \r\n            T.MedioPagoID AS VWFa" +
                    "cturas_MedioPagoID, \r\n            T.Observaciones AS VWFacturas_Observaciones, \r" +
                    "\n            T.NumRegImpositivo AS VWFacturas_NumRegImpositivo, \r\n            T." +
                    "Mensaje AS VWFacturas_Mensaje, \r\n            T.EmpresaNombre AS VWFacturas_Empre" +
                    "saNombre, \r\n            T.NroRegImpositivoSucursal AS VWFacturas_NroRegImpositiv" +
                    "oSucursal, \r\n            T.SucursalDireccionCalle AS VWFacturas_SucursalDireccio" +
                    "nCalle, \r\n            T.SucursalDireccionNumero AS VWFacturas_SucursalDireccionN" +
                    "umero, \r\n            T.SucursalDireccionApto AS VWFacturas_SucursalDireccionApto" +
                    ", \r\n            T.CajeroNombre AS VWFacturas_CajeroNombre, \r\n            T.Cajer" +
                    "oNumero AS VWFacturas_CajeroNumero, \r\n            T.VendedorNumero AS VWFacturas" +
                    "_VendedorNumero, \r\n            T.POSNumero AS VWFacturas_POSNumero, \r\n          " +
                    "  T.TarjetaFidelizacionNombre AS VWFacturas_TarjetaFidelizacionNombre, \r\n       " +
                    "     T.TarjetaFidelizacionPuntos AS VWFacturas_TarjetaFidelizacionPuntos, \r\n    " +
                    "        T.LineaPrecioUnitario AS VWFacturas_LineaPrecioUnitario, \r\n            T" +
                    ".LineaDescuento AS VWFacturas_LineaDescuento, \r\n            T.LineaIDFacturaOrig" +
                    "enVenta AS VWFacturas_LineaIDFacturaOrigenVenta, \r\n            T.LineaCambiarPre" +
                    "cio AS VWFacturas_LineaCambiarPrecio, \r\n            T.LineaCambiarDescripcion AS" +
                    " VWFacturas_LineaCambiarDescripcion, \r\n            T.LineaImpuesto AS VWFacturas" +
                    "_LineaImpuesto, \r\n            T.MedioPagoValeMontoIVAInc AS VWFacturas_MedioPago" +
                    "ValeMontoIVAInc, \r\n            T.MedioPagoValeTasaImpuestoIVA AS VWFacturas_Medi" +
                    "oPagoValeTasaImpuestoIVA, \r\n            T.MedioPagoTipoNombre AS VWFacturas_Medi" +
                    "oPagoTipoNombre, \r\n            T.MedioPagoTCNroTarjetaCredito AS VWFacturas_Medi" +
                    "oPagoTCNroTarjetaCredito, \r\n            T.MedioPagoTCLote AS VWFacturas_MedioPag" +
                    "oTCLote, \r\n            T.MedioPagoTCNroDocIdentidad AS VWFacturas_MedioPagoTCNro" +
                    "DocIdentidad, \r\n            T.MedioPagoTCTitularTarjeta AS VWFacturas_MedioPagoT" +
                    "CTitularTarjeta, \r\n            T.MedioPagoTCNumeroTicket AS VWFacturas_MedioPago" +
                    "TCNumeroTicket, \r\n            T.CajeroApellido AS VWFacturas_CajeroApellido, \r\n " +
                    "           T.VendedorApellido AS VWFacturas_VendedorApellido, \r\n            T.Va" +
                    "leAutogeneradoVencimiento AS VWFacturas_ValeAutogeneradoVencimiento, \r\n         " +
                    "   T.ValeVendidoVencimiento AS VWFacturas_ValeVendidoVencimiento, \r\n            " +
                    "T.ValeAutogeneradoMontoSinIVA AS VWFacturas_ValeAutogeneradoMontoSinIVA, \r\n     " +
                    "       T.ValeVendidoMontoSinIVA AS VWFacturas_ValeVendidoMontoSinIVA, \r\n        " +
                    "    T.MedioPagoValeMontoSinIVA AS VWFacturas_MedioPagoValeMontoSinIVA, \r\n       " +
                    "     T.MedioPagoTCNombreTarjeta AS VWFacturas_MedioPagoTCNombreTarjeta, \r\n      " +
                    "      T.MedioPagoTCCuotasPlan AS VWFacturas_MedioPagoTCCuotasPlan, \r\n           " +
                    " T.Manual AS VWFacturas_Manual, \r\n            T.SucursalCodigoValidacionTC AS VW" +
                    "Facturas_SucursalCodigoValidacionTC, \r\n            T.EmpresaNroRegistroImpositiv" +
                    "o AS VWFacturas_EmpresaNroRegistroImpositivo, \r\n            T.FacturaAnulacionSe" +
                    "rieInterna AS VWFacturas_FacturaAnulacionSerieInterna, \r\n            T.FacturaAn" +
                    "ulacionNumeroInterno AS VWFacturas_FacturaAnulacionNumeroInterno, \r\n            " +
                    "T.SucursalTelefono1 AS VWFacturas_SucursalTelefono1, \r\n            T.SucursalTel" +
                    "efono2 AS VWFacturas_SucursalTelefono2, \r\n            T.MedioPagoValeID AS VWFac" +
                    "turas_MedioPagoValeID, \r\n            T.MedioPagoTCCodigoAutorizacionManual AS VW" +
                    "Facturas_MedioPagoTCCodigoAutorizacionExterna, \r\n            T.ValeVendidoComent" +
                    "arios AS VWFacturas_ValeVendidoComentarios, \r\n            T.TotalNetoSinIVA AS V" +
                    "WFacturas_TotalNetoSinIVA, \r\n            T.MedioPagoTCAutorizacion AS VWFacturas" +
                    "_MedioPagoTCAutorizacion, \r\n            T.VersionApp AS VWFacturas_VersionApp, \r" +
                    "\n            T.ClienteNroDocumento AS VWFacturas_ClienteNroDocumento, \r\n        " +
                    "    T.MedioPagoValorCotizacion AS VWFacturas_MedioPagoValorCotizacion, \r\n       " +
                    "     T.MedioPagoTCCodigoTarjeta AS VWFacturas_MedioPagoTCCodigoTarjeta, \r\n      " +
                    "      T.ClienteCondicionIVA AS VWFacturas_tClienteCondicionIVA, \r\n            T." +
                    "ClienteIDTipoDocIdentidad AS VWFacturas_ClienteIDTipoDocIdentidad, \r\n           " +
                    " T.Direccion AS VWFacturas_Direccion, \r\n            T.ValorCotizacion AS VWFactu" +
                    "ras_ValorCotizacion, \r\n            T.FacturaAnulacionID AS VWFacturas_FacturaAnu" +
                    "lacionID, \r\n            T.IDArqueoApertura AS VWFacturas_IDArqueoApertura, \r\n   " +
                    "         T.CajaAcumula AS VWFacturas_IDCajaAcumula, \r\n            T.CajaAcumulaN" +
                    "ombre AS VWFacturas_CajaAcumulaNombre, \r\n            T.DescuentoTotalUsuarioSinI" +
                    "VA AS VWFacturas_DescuentoTotalUsuarioSinIVA, \r\n            T.DescuentoTotalProm" +
                    "oFinancierasIVAInc AS VWFacturas_DescuentoTotalPromoFinancierasIVAInc, \r\n       " +
                    "     T.DescuentoTotalPromoReglasSinIVA AS VWFacturas_DescuentoTotalPromoReglasSi" +
                    "nIVA, \r\n            T.DescuentoTotalPromoReglasIVAInc AS VWFacturas_DescuentoTot" +
                    "alPromoReglasIVAInc, \r\n            T.DescuentoPromoReglas AS VWFacturas_Descuent" +
                    "oPromoReglas, \r\n            T.DescuentoTotalPorcentaje AS VWFacturas_DescuentoTo" +
                    "talPorcentaje, \r\n            T.LineaDescuentoPromoReglas AS VWFacturas_LineaDesc" +
                    "uentoPromoReglas, \r\n            T.FactorPuntosGeneradosPromociones AS VWFacturas" +
                    "_FactorPuntosGeneradosPromociones, \r\n            T.LineaFactorPuntosGeneradosPro" +
                    "mociones AS VWFacturas_LineaFactorPuntosGeneradosPromociones, \r\n            T.Me" +
                    "dioPagoTCCodComercio AS VWFacturas_MedioPagoTCCodComercio, \r\n            T.Medio" +
                    "PagoTCEsDebito AS VWFacturas_MedioPagoTCEsDebito, \r\n            T.TerminoPagoDes" +
                    "cripcion AS VWFacturas_TerminoPagoDescripcion, \r\n            T.TerminoPagoMonto " +
                    "AS VWFacturas_TerminoPagoMonto, \r\n            T.TerminoPagoValorCotizacion AS VW" +
                    "Facturas_TerminoPagoValorCotizacion, \r\n            T.TerminoPagoTerminoPagoCodig" +
                    "o AS VWFacturas_TerminoPagoTerminoPagoCodigo, \r\n            T.TerminoPagoTermino" +
                    "PagoNombre AS VWFacturas_TerminoPagoTerminoPagoNombre, \r\n            T.TerminoPa" +
                    "goIDTerminoPago AS VWFacturas_TerminoPagoIDTerminoPago, \r\n            T.TerminoP" +
                    "agoIDMoneda AS VWFacturas_TerminoPagoIDMoneda, \r\n            T.TerminoPagoID AS " +
                    "VWFacturas_TerminoPagoID, \r\n            T.MedioPagoTCAutorizacionManual AS VWFac" +
                    "turas_MedioPagoTCAutorizacionManual, \r\n            T.ID_EMPRESA AS VWFacturas_ID" +
                    "Empresa, \r\n            T.ImportePendiente AS VWFacturas_ImportePendiente, \r\n    " +
                    "        T.OrdenCompraCliente AS VWFacturas_OrdenCompraCliente, \r\n            T.L" +
                    "ineaTextoLote AS VWFacturas_LineaTextoLote, \r\n            T.LineaComentario AS V" +
                    "WFacturas_LineaComentario, \r\n            T.MedioPagoIDMoneda AS VWFacturas_Medio" +
                    "PagoIDMoneda, \r\n            T.ValeAutogeneradoIDTipoDocumento AS VWFacturas_Vale" +
                    "AutogeneradoIDTipoDocumento, \r\n            T.ValeAutogeneradoIDMoneda AS VWFactu" +
                    "ras_ValeAutogeneradoIDMoneda, \r\n            T.ValeVendidoIDTipoDocumento AS VWFa" +
                    "cturas_ValeVendidoIDTipoDocumento, \r\n            T.ValeVendidoIDMoneda AS VWFact" +
                    "uras_ValeVendidoIDMoneda, \r\n            T.LineaProductoCodigoInterno AS VWFactur" +
                    "as_LineaProductoCodigoInterno, \r\n            T.ClienteMayCodigo AS VWFacturas_Cl" +
                    "ienteMayCodigo, \r\n            T.ExpoModVta AS VWFacturas_ExpoModVta, \r\n         " +
                    "   T.ExpoViaTransporte AS VWFacturas_ExpoViaTransporte, \r\n            T.ExpoClau" +
                    "sulaVta AS VWFacturas_ExpoClausulaVta, \r\n            T.MedioPagoTCMontoInteres A" +
                    "S VWFacturas_MedioPagoTCMontoInteres, \r\n            T.LineaSKUEmpresa AS VWFactu" +
                    "ras_LineaSKUEmpresa, \r\n            T.TarjetaFidelizacionVencimiento AS VWFactura" +
                    "s_TarjetaFidelizacionVencimiento, \r\n            T.DescuentoTotalPuntosIVAInc AS " +
                    "VWFacturas_DescuentoTotalPuntosIVAInc, \r\n            T.IDSucursalVenta AS VWFact" +
                    "uras_IDSucursalVenta, \r\n            T.SucursalVentaNombre AS VWFacturas_Sucursal" +
                    "VentaNombre, \r\n            T.ID_Envio_Venta AS VWFacturas_IDEnvioVenta, \r\n      " +
                    "      T.CanalVenta AS VWFacturas_CanalVenta, \r\n            T.Rubro_Interfaz_Shop" +
                    "ping AS [VWFacturas.Rubro_Interfaz_Shopping], \r\n            T.IntervencionInterf" +
                    "az AS VWFacturas_IntervencionInterfaz, \r\n            T.TarjetaFidelizacionTasaCo" +
                    "nversionMLPuntos AS VWFacturas_TarjetaFidelizacionTasaConversionMLPuntos, \r\n    " +
                    "        T.TarjetaFidelizacionTasaConversionPuntosML AS VWFacturas_TarjetaFideliz" +
                    "acionTasaConversionPuntosML, \r\n            T.Cotizacion_USD AS VWFacturas_Cotiza" +
                    "cionUSD, \r\n            T.PeriodoFacturacion AS VWFacturas_PeriodoFacturacion, \r\n" +
                    "            T.LineaProductoTasaImpuestoInterno AS VWFacturas_LineaProductoTasaIm" +
                    "puestoInterno, \r\n            T.EmpresaRazonNombre AS VWFacturas_EmpresaRazonNomb" +
                    "re, \r\n            T.EmpRazonNroRegImpositivo AS VWFacturas_EmpRazonNroRegImposit" +
                    "ivo, \r\n            T.IDEmpresaRazonSocial AS VWFacturas_IDEmpresaRazonSocial, \r\n" +
                    "            True AS _from0\r\n        FROM MileLioModelStoreContainer.VW_Facturas A" +
                    "S T\r\n    ) AS T1");
            // The key gives the entity set as its container-qualified name,
            // MileLioEntities.VWFacturas, which is how the set is identified when its view is
            // matched. The value is the complete query assembled above. Renaming the container or
            // the set without changing this key would leave the query attached to a name that no
            // longer exists. Editing the text must keep the outer constructor arguments and the
            // inner aliases in step. ToString is called once here, after all three appends, so the
            // returned text always contains every piece.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.VWFacturas", builder.ToString());
        }
    }
}
