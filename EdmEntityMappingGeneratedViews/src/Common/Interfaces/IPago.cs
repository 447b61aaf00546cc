/*
 * Payment row: document, company, branch, type and currency numbers, with amounts in source
 * currency, payment currency and to cancel, plus the currency symbol.
 */
namespace Common.Interfaces
{
    public interface IPago
    {
        int NroDocumento { get; set; }
        int NroEmpresa { get; set; }
        int NroSucursal { get; set; }
        int NroTipoDocumento { get; set; }
        int NroMoneda { get; set; }
        decimal ImporteMonOrigen { get; set; }
        decimal ImporteMonPago { get; set; }
        decimal ImporteCancelar { get; set; }
        string SimboloMoneda { get; set; }
    }
}
