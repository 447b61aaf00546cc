using System.Data.Objects;

namespace MileLio.Entities
{
    public partial class MileLioEntities
    {
        public const string CONFIG_DB_PARAM_ES_SUCURSAL = "ES_SUCURSAL";
        public const string CONFIG_DB_PARAM_SUCURSAL = "ID_SUCURSAL";
        public const string CONFIG_DB_PARAM_PUBLICATION_NAME = "PUBLICATION_NAME";
        public const string CONFIG_DB_PARAM_PUBLISHER_SERVER_NAME = "PUBLISHER_SERVER_NAME";
        public const string CONFIG_DB_PARAM_PUBLISHER_DB = "PUBLISHER_DB";
        public const string CONFIG_DB_PARAM_FECHA_REESTABLECER_LIMITES_EMPLEADOS = "RESET_EMPLEADOS_LIMIT";

        public const string CONFIG_DB_PARAM_MINIMO_MEMORIA_FISCAL_ENVIO_MAIL = "MEMORIA_FISCAL_ENVIO_MAIL";

        public const string CONFIG_DB_PARAM_POSTSNAPSHOT_SCRIPT_EJECUTADO = "POSTSNAPSHOT_EJECUTADO";

        public const string CONFIG_DB_PARAM_ULTIMA_REGENERACION_CATEGORIAS_TABLES = "CATEGORIAS_TABLES_LAST_EXEC";

        public const string CONFIG_DB_PARAM_ULTIMA_REGENERACION_INDICES = "INDEXES_LAST_REBUILD";

        public const string CONFIG_DB_ULTIMO_MOV_EN_SERVER = "ULTIMO_MOV_EN_SERVER ";

        public const string CONFIG_DB_FECHA_CIERRE_COSTEO_PPP = "FECHA_CIERRE_COSTEO_PPP";

        /// <summary>
        /// Defines a json object that stores sucursal proeprties
        /// </summary>
        public const string PROPIEDAD_SUCURSAL_MAPEO_IMPRESORAS = "PROPIEDAD_SUCURSAL_MAPEO_IMPRESORAS";

        /// <summary>
        /// The version of the app this sucursal has downloaded
        /// </summary>
        public const string PROPIEDAD_SUCURSAL_APP_VERSION = "PROPIEDAD_SUCURSAL_APP_VERSION";

        /// <summary>
        /// Holds a Y-N for app1 active in this sucursal. If not active version bucle have to stop
        /// </summary>
        public const string PROPIEDAD_SUCURSAL_APP_SALES_HABILITADA = "PROPIEDAD_SUCURSAL_APP_SALES_HABILITADA";

        /// <summary>
        /// Holds a Y-N for app2 active in this sucursal. If not active version bucle have to stop
        /// </summary>
        public const string PROPIEDAD_SUCURSAL_APP_MANAGER_HABILITADA = "PROPIEDAD_SUCURSAL_APP_MANAGER_HABILITADA";

        /// <summary>
        /// Holds a Y-N for this sucursal. If Y, app1 can update silently to last version
        /// </summary>
        public const string PROPIEDAD_SUCURSAL_CAN_UPDATE_SALES = "PROPIEDAD_SUCURSAL_CAN_UPDATE_SALES";

        /// <summary>
        /// Holds a Y-N for this sucursal. If Y, app2 can update silently to last version
        /// </summary>
        public const string PROPIEDAD_SUCURSAL_CAN_UPDATE_MANAGER = "PROPIEDAD_SUCURSAL_CAN_UPDATE_MANAGER";

        /// <summary>
        /// Defines if a sucursal has default factura discount enabled
        /// </summary>
        public const string PROPIEDAD_SUCURSAL_DESCUENTO_FACTURA_DEAFULT = "PROPIEDAD_SUCURSAL_DESCUENTO_FACTURA_DEAFULT";

        /// <summary>
        /// Defines if the purchases modules is enabled for a sucursal
        /// </summary>
        public const string PROPIEDAD_SUCURSAL_MODULO_COMPRAS_HABILITADO = "PROPIEDAD_SUCURSAL_MODULO_COMPRAS_HABILITADO";

        /// <summary>
        /// Defines if the OMS modules is enabled for a sucursal
        /// </summary>
        public const string PROPIEDAD_SUCURSAL_MODULO_OMS_HABILITADO = "PROPIEDAD_SUCURSAL_MODULO_OMS_HABILITADO";

        /// <summary>
        /// Defines the hashtoken for access the meli labels and guías services
        /// </summary>
        public const string PROPIEDAD_SUCURSAL_URL_ETIQUETAS_ML_TOKEN = "PROPIEDAD_SUCURSAL_URL_ETIQUETAS_ML_TOKEN";

        /// <summary>
        /// Defines if enable the EcommercePanel tab
        /// </summary>
        public const string PROPIEDAD_SUCURSAL_ECOMMERCEPANEL_HABILITADO = "PROPIEDAD_SUCURSAL_ECOMMERCEPANEL_HABILITADO";

        /// <summary>
        /// Defines if barcode scaning with separation is allowed or not
        /// </summary>
        public const string PERMITIR_SEPARADOR_DE_CODIGOS_BARRA = "PERMITIR_SEPARADOR_DE_CODIGOS_BARRA";
    }
}
