namespace MileLio.Commons.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ExceptionsMsgs {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ExceptionsMsgs() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MileLio.Commons.Properties.ExceptionsMsgs", typeof(ExceptionsMsgs).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Caja_Cerrada {
            get {
                return ResourceManager.GetString("Caja_Cerrada", resourceCulture);
            }
        }
        
        public static string ExtornoMovimientoCaja_MovimientoDeOtraCaja {
            get {
                return ResourceManager.GetString("ExtornoMovimientoCaja_MovimientoDeOtraCaja", resourceCulture);
            }
        }
        
        public static string ExtornoMovimientoCaja_MovimientoYaExtornado {
            get {
                return ResourceManager.GetString("ExtornoMovimientoCaja_MovimientoYaExtornado", resourceCulture);
            }
        }
        
        public static string ExtornoMovimientoCaja_NotManualODifCaja {
            get {
                return ResourceManager.GetString("ExtornoMovimientoCaja_NotManualODifCaja", resourceCulture);
            }
        }
        
        public static string Facturacion_DepositoVentasSucursal_MalConfigurado {
            get {
                return ResourceManager.GetString("Facturacion_DepositoVentasSucursal_MalConfigurado", resourceCulture);
            }
        }
        
        public static string Facturacion_Fiscal_IVA_Negativo {
            get {
                return ResourceManager.GetString("Facturacion_Fiscal_IVA_Negativo", resourceCulture);
            }
        }
        
        public static string Facturacion_SelectClienteFacturaCredito {
            get {
                return ResourceManager.GetString("Facturacion_SelectClienteFacturaCredito", resourceCulture);
            }
        }
        
        public static string MovimientoStock_UpdateSignoHavingMovimientos {
            get {
                return ResourceManager.GetString("MovimientoStock_UpdateSignoHavingMovimientos", resourceCulture);
            }
        }
        
        public static string RangoFechas_Invalido {
            get {
                return ResourceManager.GetString("RangoFechas_Invalido", resourceCulture);
            }
        }
        
        public static string ServiceUnavailable {
            get {
                return ResourceManager.GetString("ServiceUnavailable", resourceCulture);
            }
        }
        
        public static string StockTransfer_SameUbicaciones {
            get {
                return ResourceManager.GetString("StockTransfer_SameUbicaciones", resourceCulture);
            }
        }
        
        public static string TXT_LIN_FACTURA_InvalidFormatException {
            get {
                return ResourceManager.GetString("TXT_LIN_FACTURA_InvalidFormatException", resourceCulture);
            }
        }
        
        public static string TXT_LIN_FACTURA_NotDefinedException {
            get {
                return ResourceManager.GetString("TXT_LIN_FACTURA_NotDefinedException", resourceCulture);
            }
        }
        
        public static string TimeOut_Exception {
            get {
                return ResourceManager.GetString("TimeOut_Exception", resourceCulture);
            }
        }
        
        public static string entityNotExists {
            get {
                return ResourceManager.GetString("entityNotExists", resourceCulture);
            }
        }
        
        public static string tipoMovimientoStockUpdateFail {
            get {
                return ResourceManager.GetString("tipoMovimientoStockUpdateFail", resourceCulture);
            }
        }
    }
}
