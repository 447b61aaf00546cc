namespace MileLio.Commons.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Enums {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Enums() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MileLio.Commons.Properties.Enums", typeof(Enums).Assembly);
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
        
        public static string AccionesDiferenciasRemito_DEVOLVER_MERCADERIA {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_DEVOLVER_MERCADERIA", resourceCulture);
            }
        }
        
        public static string AccionesDiferenciasRemito_GENERAR_ABONO_FALTA {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_GENERAR_ABONO_FALTA", resourceCulture);
            }
        }
        
        public static string AccionesDiferenciasRemito_GENERAR_ABONO_Y_ENVIAR {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_GENERAR_ABONO_Y_ENVIAR", resourceCulture);
            }
        }
        
        public static string AccionesDiferenciasRemito_GENERAR_REMITO_SOBRA {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_GENERAR_REMITO_SOBRA", resourceCulture);
            }
        }
        
        public static string AccionesDiferenciasRemito_RECHAZAR_FALTA {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_RECHAZAR_FALTA", resourceCulture);
            }
        }
        
        public static string AccionesDiferenciasRemito_RECHAZAR_SOBRANTE {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_RECHAZAR_SOBRANTE", resourceCulture);
            }
        }
        
        public static string CondicionIVA_INSCRIPTO {
            get {
                return ResourceManager.GetString("CondicionIVA_INSCRIPTO", resourceCulture);
            }
        }
        
        public static string CondicionIVA_NO_APLICA {
            get {
                return ResourceManager.GetString("CondicionIVA_NO_APLICA", resourceCulture);
            }
        }
        
        public static string CondicionIVA_NO_INSCRIPTO {
            get {
                return ResourceManager.GetString("CondicionIVA_NO_INSCRIPTO", resourceCulture);
            }
        }
        
        public static string DataImportType_CATEGORIAS_WEB_PRODUCTO {
            get {
                return ResourceManager.GetString("DataImportType_CATEGORIAS_WEB_PRODUCTO", resourceCulture);
            }
        }
        
        public static string DataImportType_CATEGORIAS_WEB_SKU {
            get {
                return ResourceManager.GetString("DataImportType_CATEGORIAS_WEB_SKU", resourceCulture);
            }
        }
        
        public static string DataImportType_CHEQUES {
            get {
                return ResourceManager.GetString("DataImportType_CHEQUES", resourceCulture);
            }
        }
        
        public static string DataImportType_EMPLEADO {
            get {
                return ResourceManager.GetString("DataImportType_EMPLEADO", resourceCulture);
            }
        }
        
        public static string DataImportType_FACTURA_LINEAS {
            get {
                return ResourceManager.GetString("DataImportType_FACTURA_LINEAS", resourceCulture);
            }
        }
        
        public static string DataImportType_IMPORT_PRODUCTOS {
            get {
                return ResourceManager.GetString("DataImportType_IMPORT_PRODUCTOS", resourceCulture);
            }
        }
        
        public static string DataImportType_INVENTARIO {
            get {
                return ResourceManager.GetString("DataImportType_INVENTARIO", resourceCulture);
            }
        }
        
        public static string DataImportType_LIMITES_EMPLEADOS {
            get {
                return ResourceManager.GetString("DataImportType_LIMITES_EMPLEADOS", resourceCulture);
            }
        }
        
        public static string DataImportType_ORDEN_COMPLETA {
            get {
                return ResourceManager.GetString("DataImportType_ORDEN_COMPLETA", resourceCulture);
            }
        }
        
        public static string DataImportType_PEDIDO {
            get {
                return ResourceManager.GetString("DataImportType_PEDIDO", resourceCulture);
            }
        }
        
        public static string DataImportType_PLAN_DIARIO {
            get {
                return ResourceManager.GetString("DataImportType_PLAN_DIARIO", resourceCulture);
            }
        }
        
        public static string DataImportType_PRECIOS_PRODUCTOS {
            get {
                return ResourceManager.GetString("DataImportType_PRECIOS_PRODUCTOS", resourceCulture);
            }
        }
        
        public static string DataImportType_PRECIOS_SKU {
            get {
                return ResourceManager.GetString("DataImportType_PRECIOS_SKU", resourceCulture);
            }
        }
        
        public static string DataImportType_PROPIEDADES_PRODUCTO {
            get {
                return ResourceManager.GetString("DataImportType_PROPIEDADES_PRODUCTO", resourceCulture);
            }
        }
        
        public static string DataImportType_REMITO_COMPLETO {
            get {
                return ResourceManager.GetString("DataImportType_REMITO_COMPLETO", resourceCulture);
            }
        }
        
        public static string DataImportType_REMITO_LINEAS {
            get {
                return ResourceManager.GetString("DataImportType_REMITO_LINEAS", resourceCulture);
            }
        }
        
        public static string DataImportType_STOCK_MINIMO_PRODUCTO {
            get {
                return ResourceManager.GetString("DataImportType_STOCK_MINIMO_PRODUCTO", resourceCulture);
            }
        }
        
        public static string DataImportType_STOCK_MINIMO_SKU {
            get {
                return ResourceManager.GetString("DataImportType_STOCK_MINIMO_SKU", resourceCulture);
            }
        }
        
        public static string DataImportType_VALES_CLIENTES {
            get {
                return ResourceManager.GetString("DataImportType_VALES_CLIENTES", resourceCulture);
            }
        }
        
        public static string EstadoAuditoriaAutorizacion_NO_AUTORIZADO {
            get {
                return ResourceManager.GetString("EstadoAuditoriaAutorizacion_NO_AUTORIZADO", resourceCulture);
            }
        }
        
        public static string EstadoAuditoria_AUDITADO {
            get {
                return ResourceManager.GetString("EstadoAuditoria_AUDITADO", resourceCulture);
            }
        }
        
        public static string EstadoAuditoria_OK {
            get {
                return ResourceManager.GetString("EstadoAuditoria_OK", resourceCulture);
            }
        }
        
        public static string EstadoAuditoria_PENDIENTE_AUDITAR {
            get {
                return ResourceManager.GetString("EstadoAuditoria_PENDIENTE_AUDITAR", resourceCulture);
            }
        }
        
        public static string EstadoAuditoria_PENDIENTE_CON_DIF {
            get {
                return ResourceManager.GetString("EstadoAuditoria_PENDIENTE_CON_DIF", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_ACEPTADA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_ACEPTADA", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_CERRADA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_CERRADA", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_ENVIADA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_ENVIADA", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_NUEVA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_NUEVA", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_REABIERTA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_REABIERTA", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_RECHAZADA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_RECHAZADA", resourceCulture);
            }
        }
        
        public static string EstadoPrestamo_DEVUELTO {
            get {
                return ResourceManager.GetString("EstadoPrestamo_DEVUELTO", resourceCulture);
            }
        }
        
        public static string EstadoPrestamo_FACTURADO {
            get {
                return ResourceManager.GetString("EstadoPrestamo_FACTURADO", resourceCulture);
            }
        }
        
        public static string EstadoPrestamo_PRESTADO {
            get {
                return ResourceManager.GetString("EstadoPrestamo_PRESTADO", resourceCulture);
            }
        }
        
        public static string EstadoPrestamo_RESERVADO {
            get {
                return ResourceManager.GetString("EstadoPrestamo_RESERVADO", resourceCulture);
            }
        }
        
        public static string ModoImpresion_IMPRIME {
            get {
                return ResourceManager.GetString("ModoImpresion_IMPRIME", resourceCulture);
            }
        }
        
        public static string ModoImpresion_IMPRIME_EN_FACTURA {
            get {
                return ResourceManager.GetString("ModoImpresion_IMPRIME_EN_FACTURA", resourceCulture);
            }
        }
        
        public static string ModoImpresion_NO_IMPRIME {
            get {
                return ResourceManager.GetString("ModoImpresion_NO_IMPRIME", resourceCulture);
            }
        }
        
        public static string ModoPrestamo_DEVOLVER {
            get {
                return ResourceManager.GetString("ModoPrestamo_DEVOLVER", resourceCulture);
            }
        }
        
        public static string ModoPrestamo_FACTURAR {
            get {
                return ResourceManager.GetString("ModoPrestamo_FACTURAR", resourceCulture);
            }
        }
        
        public static string ModoPrestamo_PRESTAR {
            get {
                return ResourceManager.GetString("ModoPrestamo_PRESTAR", resourceCulture);
            }
        }
        
        public static string ModoTipoDocumento_CFE {
            get {
                return ResourceManager.GetString("ModoTipoDocumento_CFE", resourceCulture);
            }
        }
        
        public static string ModoTipoDocumento_CFE_CONTINGENCIA {
            get {
                return ResourceManager.GetString("ModoTipoDocumento_CFE_CONTINGENCIA", resourceCulture);
            }
        }
        
        public static string ModoTipoDocumento_CFE_EXPO {
            get {
                return ResourceManager.GetString("ModoTipoDocumento_CFE_EXPO", resourceCulture);
            }
        }
        
        public static string ModoTipoDocumento_CFE_EXPO_CONTINGENCIA {
            get {
                return ResourceManager.GetString("ModoTipoDocumento_CFE_EXPO_CONTINGENCIA", resourceCulture);
            }
        }
        
        public static string ModoTipoDocumento_FISCAL {
            get {
                return ResourceManager.GetString("ModoTipoDocumento_FISCAL", resourceCulture);
            }
        }
        
        public static string ModoTipoDocumento_MANUAL {
            get {
                return ResourceManager.GetString("ModoTipoDocumento_MANUAL", resourceCulture);
            }
        }
        
        public static string ModoTipoDocumento_PREIMPRESO {
            get {
                return ResourceManager.GetString("ModoTipoDocumento_PREIMPRESO", resourceCulture);
            }
        }
        
        public static string Prioridad_ALTA {
            get {
                return ResourceManager.GetString("Prioridad_ALTA", resourceCulture);
            }
        }
        
        public static string Prioridad_BAJA {
            get {
                return ResourceManager.GetString("Prioridad_BAJA", resourceCulture);
            }
        }
        
        public static string Prioridad_MEDIA {
            get {
                return ResourceManager.GetString("Prioridad_MEDIA", resourceCulture);
            }
        }
        
        public static string TemporalidadProducto_BASICO {
            get {
                return ResourceManager.GetString("TemporalidadProducto_BASICO", resourceCulture);
            }
        }
        
        public static string TemporalidadProducto_MODA {
            get {
                return ResourceManager.GetString("TemporalidadProducto_MODA", resourceCulture);
            }
        }
        
        public static string TemporalidadProducto_MODA_CONTINUO {
            get {
                return ResourceManager.GetString("TemporalidadProducto_MODA_CONTINUO", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_ASIGNACION {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_ASIGNACION", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_CERRADO {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_CERRADO", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_DESASIGACION {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_DESASIGACION", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_MODIFICACION {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_MODIFICACION", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_PROCESAMIENTO {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_PROCESAMIENTO", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_REAPERTURA {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_REAPERTURA", resourceCulture);
            }
        }
        
        public static string TipoArqueo_Cierre {
            get {
                return ResourceManager.GetString("TipoArqueo_Cierre", resourceCulture);
            }
        }
        
        public static string TipoArqueo_Corte {
            get {
                return ResourceManager.GetString("TipoArqueo_Corte", resourceCulture);
            }
        }
        
        public static string TipoArqueo_Inicial {
            get {
                return ResourceManager.GetString("TipoArqueo_Inicial", resourceCulture);
            }
        }
        
        public static string TipoArqueo_PorCajero {
            get {
                return ResourceManager.GetString("TipoArqueo_PorCajero", resourceCulture);
            }
        }
        
        public static string TipoDestinatarioMensaje_AREA_SUCURSAL {
            get {
                return ResourceManager.GetString("TipoDestinatarioMensaje_AREA_SUCURSAL", resourceCulture);
            }
        }
        
        public static string TipoDestinatarioMensaje_EMPRESA {
            get {
                return ResourceManager.GetString("TipoDestinatarioMensaje_EMPRESA", resourceCulture);
            }
        }
        
        public static string TipoDestinatarioMensaje_SUCURSAL {
            get {
                return ResourceManager.GetString("TipoDestinatarioMensaje_SUCURSAL", resourceCulture);
            }
        }
        
        public static string TipoDestinatarioMensaje_USUARIO {
            get {
                return ResourceManager.GetString("TipoDestinatarioMensaje_USUARIO", resourceCulture);
            }
        }
        
        public static string TipoDocumento_PedidoInterno_Code {
            get {
                return ResourceManager.GetString("TipoDocumento_PedidoInterno_Code", resourceCulture);
            }
        }
        
        public static string TipoFactura_MAYORISTA {
            get {
                return ResourceManager.GetString("TipoFactura_MAYORISTA", resourceCulture);
            }
        }
        
        public static string TipoFactura_RETAIL {
            get {
                return ResourceManager.GetString("TipoFactura_RETAIL", resourceCulture);
            }
        }
        
        public static string TipoMPago_AUTO {
            get {
                return ResourceManager.GetString("TipoMPago_AUTO", resourceCulture);
            }
        }
        
        public static string TipoMPago_CHEQUE {
            get {
                return ResourceManager.GetString("TipoMPago_CHEQUE", resourceCulture);
            }
        }
        
        public static string TipoMPago_EFECTIVO {
            get {
                return ResourceManager.GetString("TipoMPago_EFECTIVO", resourceCulture);
            }
        }
        
        public static string TipoMPago_EXTERNO {
            get {
                return ResourceManager.GetString("TipoMPago_EXTERNO", resourceCulture);
            }
        }
        
        public static string TipoMPago_TARJETA {
            get {
                return ResourceManager.GetString("TipoMPago_TARJETA", resourceCulture);
            }
        }
        
        public static string TipoMPago_TARJETA_FIDELIZACION {
            get {
                return ResourceManager.GetString("TipoMPago_TARJETA_FIDELIZACION", resourceCulture);
            }
        }
        
        public static string TipoMPago_VALE {
            get {
                return ResourceManager.GetString("TipoMPago_VALE", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_AUDITORIA_HOLD {
            get {
                return ResourceManager.GetString("TipoNotificacion_AUDITORIA_HOLD", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_DIF_APERTURA_CIERRE_CAJA {
            get {
                return ResourceManager.GetString("TipoNotificacion_DIF_APERTURA_CIERRE_CAJA", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_DIF_REMITO_RESULTAS {
            get {
                return ResourceManager.GetString("TipoNotificacion_DIF_REMITO_RESULTAS", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_ENTREGAR_REMITO {
            get {
                return ResourceManager.GetString("TipoNotificacion_ENTREGAR_REMITO", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_ENVIAR_REMITO {
            get {
                return ResourceManager.GetString("TipoNotificacion_ENVIAR_REMITO", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_MENSAJE {
            get {
                return ResourceManager.GetString("TipoNotificacion_MENSAJE", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_PEDIDO {
            get {
                return ResourceManager.GetString("TipoNotificacion_PEDIDO", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_RECEP_REMITO {
            get {
                return ResourceManager.GetString("TipoNotificacion_RECEP_REMITO", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_RESOLVER_DIF_REMITO {
            get {
                return ResourceManager.GetString("TipoNotificacion_RESOLVER_DIF_REMITO", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_VER_REMITO {
            get {
                return ResourceManager.GetString("TipoNotificacion_VER_REMITO", resourceCulture);
            }
        }
        
        public static string TipoObjectivo_MENSUAL {
            get {
                return ResourceManager.GetString("TipoObjectivo_MENSUAL", resourceCulture);
            }
        }
        
        public static string TipoObjectivo_PERIODO {
            get {
                return ResourceManager.GetString("TipoObjectivo_PERIODO", resourceCulture);
            }
        }
        
        public static string TipoOrden_COMPRA {
            get {
                return ResourceManager.GetString("TipoOrden_COMPRA", resourceCulture);
            }
        }
        
        public static string TipoOrden_ORDEN_PRODUCCION {
            get {
                return ResourceManager.GetString("TipoOrden_ORDEN_PRODUCCION", resourceCulture);
            }
        }
        
        public static string TipoOrden_REMITO_INGRESO {
            get {
                return ResourceManager.GetString("TipoOrden_REMITO_INGRESO", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_BOOL {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_BOOL", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_DECIMAL {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_DECIMAL", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_ENTIDAD {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_ENTIDAD", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_FECHA_DESDE {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_FECHA_DESDE", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_FECHA_HASTA {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_FECHA_HASTA", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_FIXED_LOV {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_FIXED_LOV", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_INT {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_INT", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_LONG {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_LONG", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_SQL_LOV {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_SQL_LOV", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_STRING {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_STRING", resourceCulture);
            }
        }
        
        public static string TipoRegistroControl_ANULACION_FORMUALRIO {
            get {
                return ResourceManager.GetString("TipoRegistroControl_ANULACION_FORMUALRIO", resourceCulture);
            }
        }
        
        public static string TipoRegistroControl_DOCUMENTO_NORMAL {
            get {
                return ResourceManager.GetString("TipoRegistroControl_DOCUMENTO_NORMAL", resourceCulture);
            }
        }
        
        public static string TipoRegistroControl_DOCUMENTO_OTROS {
            get {
                return ResourceManager.GetString("TipoRegistroControl_DOCUMENTO_OTROS", resourceCulture);
            }
        }
        
        public static string TipoRegistroControl_FORMULARIO {
            get {
                return ResourceManager.GetString("TipoRegistroControl_FORMULARIO", resourceCulture);
            }
        }
        
        public static string TipoRegistroControl_FORMULARIO_FALTANTE {
            get {
                return ResourceManager.GetString("TipoRegistroControl_FORMULARIO_FALTANTE", resourceCulture);
            }
        }
        
        public static string TipoRegistroImpositivo_CUIT {
            get {
                return ResourceManager.GetString("TipoRegistroImpositivo_CUIT", resourceCulture);
            }
        }
        
        public static string TipoRegistroImpositivo_RUT {
            get {
                return ResourceManager.GetString("TipoRegistroImpositivo_RUT", resourceCulture);
            }
        }
        
        public static string TipoRegistroImpositivo_RUT_PY {
            get {
                return ResourceManager.GetString("TipoRegistroImpositivo_RUT_PY", resourceCulture);
            }
        }
        
        public static string TipoReglaPromocion_DESCUENTO {
            get {
                return ResourceManager.GetString("TipoReglaPromocion_DESCUENTO", resourceCulture);
            }
        }
        
        public static string TipoReglaPromocion_REGALO {
            get {
                return ResourceManager.GetString("TipoReglaPromocion_REGALO", resourceCulture);
            }
        }
        
        public static string TipoReporte_AVISO_DEUDA {
            get {
                return ResourceManager.GetString("TipoReporte_AVISO_DEUDA", resourceCulture);
            }
        }
        
        public static string TipoReporte_CAJA {
            get {
                return ResourceManager.GetString("TipoReporte_CAJA", resourceCulture);
            }
        }
        
        public static string TipoReporte_CHEQUE {
            get {
                return ResourceManager.GetString("TipoReporte_CHEQUE", resourceCulture);
            }
        }
        
        public static string TipoReporte_CUPON {
            get {
                return ResourceManager.GetString("TipoReporte_CUPON", resourceCulture);
            }
        }
        
        public static string TipoReporte_CUSTOM {
            get {
                return ResourceManager.GetString("TipoReporte_CUSTOM", resourceCulture);
            }
        }
        
        public static string TipoReporte_DOCUMENTO {
            get {
                return ResourceManager.GetString("TipoReporte_DOCUMENTO", resourceCulture);
            }
        }
        
        public static string TipoReporte_DOCUMENTO_FACTURA {
            get {
                return ResourceManager.GetString("TipoReporte_DOCUMENTO_FACTURA", resourceCulture);
            }
        }
        
        public static string TipoReporte_DOCUMENTO_PEDIDO {
            get {
                return ResourceManager.GetString("TipoReporte_DOCUMENTO_PEDIDO", resourceCulture);
            }
        }
        
        public static string TipoReporte_DOCUMENTO_RECIBO {
            get {
                return ResourceManager.GetString("TipoReporte_DOCUMENTO_RECIBO", resourceCulture);
            }
        }
        
        public static string TipoReporte_DOCUMENTO_REMITO {
            get {
                return ResourceManager.GetString("TipoReporte_DOCUMENTO_REMITO", resourceCulture);
            }
        }
        
        public static string TipoReporte_ESTADO_DE_CUENTA_CLIENTE {
            get {
                return ResourceManager.GetString("TipoReporte_ESTADO_DE_CUENTA_CLIENTE", resourceCulture);
            }
        }
        
        public static string TipoReporte_ETIQUETA_PRODUCTO {
            get {
                return ResourceManager.GetString("TipoReporte_ETIQUETA_PRODUCTO", resourceCulture);
            }
        }
        
        public static string TipoReporte_ETIQUETA_REMITO {
            get {
                return ResourceManager.GetString("TipoReporte_ETIQUETA_REMITO", resourceCulture);
            }
        }
        
        public static string TipoReporte_Envio_Venta {
            get {
                return ResourceManager.GetString("TipoReporte_Envio_Venta", resourceCulture);
            }
        }
        
        public static string TipoReporte_LISTADO_FACTURAS {
            get {
                return ResourceManager.GetString("TipoReporte_LISTADO_FACTURAS", resourceCulture);
            }
        }
        
        public static string TipoReporte_LISTADO_REMITOS {
            get {
                return ResourceManager.GetString("TipoReporte_LISTADO_REMITOS", resourceCulture);
            }
        }
        
        public static string TipoReporte_OMS_PICKING_LIST {
            get {
                return ResourceManager.GetString("TipoReporte_OMS_PICKING_LIST", resourceCulture);
            }
        }
        
        public static string TipoReporte_OMS_PICKING_LIST_ORDEN_COMPLETA {
            get {
                return ResourceManager.GetString("TipoReporte_OMS_PICKING_LIST_ORDEN_COMPLETA", resourceCulture);
            }
        }
        
        public static string TipoReporte_OTROS {
            get {
                return ResourceManager.GetString("TipoReporte_OTROS", resourceCulture);
            }
        }
        
        public static string TipoReporte_PEDIDOS_REMITOS {
            get {
                return ResourceManager.GetString("TipoReporte_PEDIDOS_REMITOS", resourceCulture);
            }
        }
        
        public static string TipoReporte_PRESTAMO_MERCADERIA {
            get {
                return ResourceManager.GetString("TipoReporte_PRESTAMO_MERCADERIA", resourceCulture);
            }
        }
        
        public static string TipoReporte_PRODUCTO {
            get {
                return ResourceManager.GetString("TipoReporte_PRODUCTO", resourceCulture);
            }
        }
        
        public static string TipoReporte_RMA_DETALLE {
            get {
                return ResourceManager.GetString("TipoReporte_RMA_DETALLE", resourceCulture);
            }
        }
        
        public static string TipoReporte_RMA_Etiqueta {
            get {
                return ResourceManager.GetString("TipoReporte_RMA_Etiqueta", resourceCulture);
            }
        }
        
        public static string TipoReporte_STOCK {
            get {
                return ResourceManager.GetString("TipoReporte_STOCK", resourceCulture);
            }
        }
        
        public static string TipoReporte_TICKET_CAMBIO {
            get {
                return ResourceManager.GetString("TipoReporte_TICKET_CAMBIO", resourceCulture);
            }
        }
        
        public static string TipoReporte_VENTAS {
            get {
                return ResourceManager.GetString("TipoReporte_VENTAS", resourceCulture);
            }
        }
        
        public static string TipoReporte_VOUCHER_TC {
            get {
                return ResourceManager.GetString("TipoReporte_VOUCHER_TC", resourceCulture);
            }
        }
        
        public static string TipoTarjeta_CREDITO {
            get {
                return ResourceManager.GetString("TipoTarjeta_CREDITO", resourceCulture);
            }
        }
        
        public static string TipoTarjeta_DEBITO {
            get {
                return ResourceManager.GetString("TipoTarjeta_DEBITO", resourceCulture);
            }
        }
        
        public static string TipoValorArqueo_COMPROBANTES_ENTRADA {
            get {
                return ResourceManager.GetString("TipoValorArqueo_COMPROBANTES_ENTRADA", resourceCulture);
            }
        }
        
        public static string TipoValorArqueo_COMPROBANTES_SALIDA {
            get {
                return ResourceManager.GetString("TipoValorArqueo_COMPROBANTES_SALIDA", resourceCulture);
            }
        }
        
        public static string TipoValorArqueo_TIPO_MEDIO_PAGO {
            get {
                return ResourceManager.GetString("TipoValorArqueo_TIPO_MEDIO_PAGO", resourceCulture);
            }
        }
        
        public static string TipoViewConsultaSQL_GRID {
            get {
                return ResourceManager.GetString("TipoViewConsultaSQL_GRID", resourceCulture);
            }
        }
        
        public static string TipoViewConsultaSQL_PIVOT_GRID {
            get {
                return ResourceManager.GetString("TipoViewConsultaSQL_PIVOT_GRID", resourceCulture);
            }
        }
    }
}
