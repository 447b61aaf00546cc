using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Mapeo entre un código de MileLio y el código de un sistema externo (tarjetas, monedas, tipos de documento...).
    /// </summary>
    public interface IMapeoCodigosSistema
    {
        MapeCodigosSistemaTipoEntidad Entidad { get; }
        string CodigoMileLio { get; }
        string CodigoExterno { get; }
    }

    /// <summary>
    /// Medio de pago de un documento (factura, factura de compra o recibo) tal como lo usa la caja.
    /// </summary>
    public interface IFacturaMedioPago
    {
        TipoMPago TipoMPago { get; }
        string Descripcion { get; }
        decimal Monto { get; }
        decimal ValorCotizacion { get; }
    }

    /// <summary>
    /// Medio de pago con tarjeta de crédito de una factura, tal como lo imprime el voucher
    /// (FacturacionCommonMgr.ImprimirVoucherTC, VoucherTCReport).
    /// </summary>
    public interface IFacturaMedioPagoTC : IFacturaMedioPago
    {
    }
}
