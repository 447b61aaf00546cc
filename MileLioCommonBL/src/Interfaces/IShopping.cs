using System.Collections.Generic;
using System.Data.Common;
using MileLio.Commons.Interfaces;
using MileLio.Entities;

namespace MileLio.Common
{
    /// <summary>
    /// Interfaz con el sistema de un centro comercial (shopping) al que se reportan las ventas y los
    /// cierres de caja (FacturacionCommonMgr.ExecuteAfterFactura / ExecuteAfterCierreCaja). La elige
    /// el código del parámetro EXEC_PROG_AFTER_* (ConfiguracionCommonMgr.GetInterfazShopping).
    /// </summary>
    public interface IShopping
    {
        /// <summary>Nombre del SistemaExterno cuyos mapeos de códigos usa la interfaz.</summary>
        string CodeName { get; }

        /// <summary>Reporta la factura (o su anulación); devuelve la respuesta del shopping.</summary>
        string ReportarVenta(FacturaSelectionData factura, bool isRollbackFactura, string parametros,
            List<IMapeoCodigosSistema> mapeos, List<IMapeoCodigosSistema> mapeosTlf, DbConnection conexion);

        /// <summary>Reporta el cierre de caja.</summary>
        void ReportarCierreCaja(IArqueoCaja cierre, string parametros,
            List<IMapeoCodigosSistema> mapeos, List<IMapeoCodigosSistema> mapeosTlf, DbConnection conexion);
    }

    /// <summary>
    /// Tipo de entidad de un mapeo de códigos (MapeoCodigosSistema.tEntidad) que leen las interfaces
    /// de shopping: la sucursal (el mismo código que MapeCodigosSistemaTipoEntidad.SUCURSAL) y la tapeta.
    /// </summary>
    public enum TipoEntidadMapeoCodigo
    {
        Sucursal = Commons.Utils.MapeCodigosSistemaTipoEntidad.SUCURSAL,
        Tapeta = 14
    }
}
