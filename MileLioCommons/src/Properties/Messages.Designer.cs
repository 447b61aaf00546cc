namespace MileLio.Commons.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MileLio.Commons.Properties.Messages", typeof(Messages).Assembly);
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
        
        public static string ApplicationUpdate_ClosginApplication {
            get {
                return ResourceManager.GetString("ApplicationUpdate_ClosginApplication", resourceCulture);
            }
        }
        
        public static string Confirmation_Delete {
            get {
                return ResourceManager.GetString("Confirmation_Delete", resourceCulture);
            }
        }
        
        public static string CreacionVale_ClienteNotSetted {
            get {
                return ResourceManager.GetString("CreacionVale_ClienteNotSetted", resourceCulture);
            }
        }
        
        public static string CreacionVale_TipoDocVale_NoDefinido {
            get {
                return ResourceManager.GetString("CreacionVale_TipoDocVale_NoDefinido", resourceCulture);
            }
        }
        
        public static string DevTarjetaCreditoPromo_Observaciones {
            get {
                return ResourceManager.GetString("DevTarjetaCreditoPromo_Observaciones", resourceCulture);
            }
        }
        
        public static string DocumentoManual_ExisteSerieNumero {
            get {
                return ResourceManager.GetString("DocumentoManual_ExisteSerieNumero", resourceCulture);
            }
        }
        
        public static string EntitySelection_Confirmation_Delete {
            get {
                return ResourceManager.GetString("EntitySelection_Confirmation_Delete", resourceCulture);
            }
        }
        
        public static string Facade_UsuarioInvalido {
            get {
                return ResourceManager.GetString("Facade_UsuarioInvalido", resourceCulture);
            }
        }
        
        public static string FacturaMedioPago_Vuelto_Desc {
            get {
                return ResourceManager.GetString("FacturaMedioPago_Vuelto_Desc", resourceCulture);
            }
        }
        
        public static string FacturacionRemitos_ClienteOEmpresaSinTerminoPagoDef {
            get {
                return ResourceManager.GetString("FacturacionRemitos_ClienteOEmpresaSinTerminoPagoDef", resourceCulture);
            }
        }
        
        public static string Facturacion_AutorizacionValeVencido_Message {
            get {
                return ResourceManager.GetString("Facturacion_AutorizacionValeVencido_Message", resourceCulture);
            }
        }
        
        public static string Facturacion_ConvicionIVA_Inscriptio_RUT_Empresa_Direccion_Empty {
            get {
                return ResourceManager.GetString("Facturacion_ConvicionIVA_Inscriptio_RUT_Empresa_Direccion_Empty", resourceCulture);
            }
        }
        
        public static string Facturacion_DepositoVentasNoConfigurado {
            get {
                return ResourceManager.GetString("Facturacion_DepositoVentasNoConfigurado", resourceCulture);
            }
        }
        
        public static string Facturacion_LimiteEmpleadoMes_MonedaLocal {
            get {
                return ResourceManager.GetString("Facturacion_LimiteEmpleadoMes_MonedaLocal", resourceCulture);
            }
        }
        
        public static string Facturacion_LimiteEmpleadoMes_Unidades {
            get {
                return ResourceManager.GetString("Facturacion_LimiteEmpleadoMes_Unidades", resourceCulture);
            }
        }
        
        public static string Facturacion_LimiteLineas {
            get {
                return ResourceManager.GetString("Facturacion_LimiteLineas", resourceCulture);
            }
        }
        
        public static string Facturacion_TotalNoPago {
            get {
                return ResourceManager.GetString("Facturacion_TotalNoPago", resourceCulture);
            }
        }
        
        public static string Facturacion_ValeVencidoNoAutorizado {
            get {
                return ResourceManager.GetString("Facturacion_ValeVencidoNoAutorizado", resourceCulture);
            }
        }
        
        public static string Facturacion_ValeVendidoMontoCero {
            get {
                return ResourceManager.GetString("Facturacion_ValeVendidoMontoCero", resourceCulture);
            }
        }
        
        public static string Facturacion_ValeViaConsulta_Message {
            get {
                return ResourceManager.GetString("Facturacion_ValeViaConsulta_Message", resourceCulture);
            }
        }
        
        public static string FacturarRemito_ClienteSuspendido {
            get {
                return ResourceManager.GetString("FacturarRemito_ClienteSuspendido", resourceCulture);
            }
        }
        
        public static string FacturarRemito_RemitoYaFacturado {
            get {
                return ResourceManager.GetString("FacturarRemito_RemitoYaFacturado", resourceCulture);
            }
        }
        
        public static string Moneda_CotizacionNotFound {
            get {
                return ResourceManager.GetString("Moneda_CotizacionNotFound", resourceCulture);
            }
        }
        
        public static string MovimientoCaja_CajaAbiertaMasUnMes {
            get {
                return ResourceManager.GetString("MovimientoCaja_CajaAbiertaMasUnMes", resourceCulture);
            }
        }
        
        public static string MovimientoCaja_CajaCerrada {
            get {
                return ResourceManager.GetString("MovimientoCaja_CajaCerrada", resourceCulture);
            }
        }
        
        public static string Pedido_CrearRemito_InvalidEstado {
            get {
                return ResourceManager.GetString("Pedido_CrearRemito_InvalidEstado", resourceCulture);
            }
        }
        
        public static string Precio_PrecioForClienteNotFound {
            get {
                return ResourceManager.GetString("Precio_PrecioForClienteNotFound", resourceCulture);
            }
        }
        
        public static string Precios_PrecioNotFound {
            get {
                return ResourceManager.GetString("Precios_PrecioNotFound", resourceCulture);
            }
        }
        
        public static string Recibos_ImporteMayorAlPendiente {
            get {
                return ResourceManager.GetString("Recibos_ImporteMayorAlPendiente", resourceCulture);
            }
        }
        
        public static string Remito_Confirmacion_RemitoAlreadyConfmirado {
            get {
                return ResourceManager.GetString("Remito_Confirmacion_RemitoAlreadyConfmirado", resourceCulture);
            }
        }
        
        public static string RollbackFactura_BorrarFacturaDeOtraCaja {
            get {
                return ResourceManager.GetString("RollbackFactura_BorrarFacturaDeOtraCaja", resourceCulture);
            }
        }
        
        public static string RollbackFactura_BorrarFacturaPaga {
            get {
                return ResourceManager.GetString("RollbackFactura_BorrarFacturaPaga", resourceCulture);
            }
        }
    }
}
