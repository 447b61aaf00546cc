namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        /// <summary>
        /// Interfaz de shopping del código del parámetro EXEC_PROG_AFTER_FACTURA / EXEC_PROG_AFTER_CIERRE_CAJA
        /// (Irsa, Lecueder, PuntaCarretasShopping, ...). Cada una es el sistema externo de un centro
        /// comercial y esta versión no trae ninguna: ningún código tiene interfaz y se devuelve null,
        /// con lo que ExecuteAfterFactura / ExecuteAfterCierreCaja no reportan nada.
        /// </summary>
        public Common.IShopping GetInterfazShopping(string codigoPrograma)
        {
            return null;
        }
    }
}
