using MileLio.Common.BL.Model;
using MileLio.Commons.Interfaces;

namespace MileLio.Common.BL.Interfaces
{
    /// <summary>
    /// Impresión customizada (una extensión) que un mapeo de impresora nombra por su clave
    /// (MapeoImpresoraLocal.ImplImprimible); la registra el programa que carga las extensiones.
    /// </summary>
    public interface IImprimible
    {
        void PrintVoucherTC(IFactura factura, IFacturaMedioPagoTC medioPagoTC, ParametrosAccesoImpresora parametrosImpresora);
    }
}
