/*
 * Typed views of the code columns (tEstado, tTipoArqueo, ...): each reads the stored number as its
 * MileLio.Commons.Utils enumeration and writes it back through the column's property, so the
 * change is tracked like any other. They are not in the mapping; queries filter on the t-column.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class Remito
    {
        public EstadoRemito EstadoRemito { get { return (EstadoRemito)tEstado; } set { tEstado = (int)value; } }
    }

    public partial class Pedido
    {
        public EstadoPedido EstadoPedido { get { return (EstadoPedido)tEstado; } set { tEstado = (int)value; } }
    }

    public partial class ArqueoCaja
    {
        public TipoArqueo TipoArqueo { get { return (TipoArqueo)tTipoArqueo; } set { tTipoArqueo = (int)value; } }

        public EstadoAuditoria EstadoAuditoria { get { return (EstadoAuditoria)tEstadoAuditoria; } set { tEstadoAuditoria = (int)value; } }
    }

    public partial class ArqueoValorCaja
    {
        public TipoValorArqueo TipoValorArqueo { get { return (TipoValorArqueo)tTipoValorArqueo; } set { tTipoValorArqueo = (int)value; } }
    }

    public partial class TipoDocumento
    {
        public ModoTipoDocumento Modo { get { return (ModoTipoDocumento)tModo; } set { tModo = (int)value; } }
    }

    public partial class TipoMedioPago
    {
        public TipoMPago TipoMPago { get { return (TipoMPago)tMedioPago; } set { tMedioPago = (int)value; } }
    }

    public partial class ChequeEmitido
    {
        public EstadoChequeEmitido Estado { get { return (EstadoChequeEmitido)tEstado; } set { tEstado = (int)value; } }
    }

    public partial class Factura
    {
        public TipoFactura TipoFactura { get { return (TipoFactura)tTipo; } set { tTipo = (int)value; } }
    }

    public partial class MapeoCodigosSistema
    {
        public MapeCodigosSistemaTipoEntidad Entidad { get { return (MapeCodigosSistemaTipoEntidad)tEntidad; } set { tEntidad = (int)value; } }
    }
}
