/*
 * One posting line that ties an amount of a document to pay, keyed by id, type, company and
 * branch, to a payment. It carries installment, paid, adjustment and conversion amounts in
 * document and payment currency, plus detail and accounting states. Nullable ids link it to
 * current account and payment postings, a receipt document and an accounting batch when those
 * exist.
 */
using Common.Enums;

namespace Common.Interfaces
{
    public interface IAsiento
    {
        int NumeroLinea { get; set; }
        int IDDocumentoAPagar { get; set; }
        int IDTipoDocumentoAPagar { get; set; }
        int IDEmpresaAPagar { get; set; }
        int IDSucursalAPagar { get; set; }
        int? IDAsientoCC { get; set; }
        int? IDAsientoPago { get; set; }
        decimal ImporteCuota { get; set; }
        decimal ImportePagado { get; set; }
        decimal ImporteAjusteMonedaCierre { get; set; }
        decimal ImpConversionACD { get; set; }
        decimal ImporteMoneda { get; set; }
        decimal ImporteMonedaPago { get; set; }
        decimal ImportePago { get; set; }
        Estado_AsientoDetalleCC EstadoAsientoDetalle { get; set; }
        Estado_Asiento_Contabilidad? EstadoAsientoContable { get; set; }
        int? LoteContabilizacion { get; set; }
        int? IDMonedaPago { get; set; }
        int? IDDocumentoRecibo { get; set; }
        int? IDTipoDocumentoRecibo { get; set; }
        int? IDEmpresaRecibo { get; set; }
        int? IDSucursalRecibo { get; set; }
        string TipoAsientoCbte { get; set; }
    }
}
