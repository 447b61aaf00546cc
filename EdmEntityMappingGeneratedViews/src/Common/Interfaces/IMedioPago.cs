/*
 * Payment means contract. It carries the paying document's keys and the type, plan, currency, card
 * and financial entity ids. It also holds voucher and batch numbers, header and detail texts,
 * currency symbols, tax base, installments, totals in payment and production currency, tax and
 * discount. IDDocumentoACobrar and IDTipoDocumentoACobrar name the document being collected.
 */
using Common.Enums;
using System;

namespace Common.Interfaces
{
    public interface IMedioPago
    {
        int IDDocumento { get; set; }
        int IDTipoDocumento { get; set; }
        int IDEmpresa { get; set; }
        int IDSucursal { get; set; }
        int? IDTipoMedioPago { get; set; }
        int? IDPlanPago { get; set; }
        int? IDMonedaPago { get; set; }
        int? IDTarjetaCredito { get; set; }
        int? IDEntidadFinanciera { get; set; }
        DateTime? FechaVencimiento { get; set; }
        string Descripcion { get; set; }
        string Encabezado { get; set; }
        string Detalle { get; set; }
        string SimboloMonedaPago { get; set; }
        string SimboloMonedaProduccion { get; set; }
        string NroVoucher { get; set; }
        string NroLote { get; set; }
        i_Tipo_MPago TipoCodigoInterno { get; set; }

        decimal BaseImponible { get; set; }
        int? CantidadCuotas { get; set; }
        decimal ImporteCuota { get; set; }
        decimal ImporteTotal { get; set; }
        decimal ImporteTotalProducccion { get; set; }
        decimal TasaCambioMonedaCotizacion { get; set; }
        int IDDocumentoACobrar { get; set; }
        int IDTipoDocumentoACobrar { get; set; }
        decimal ImporteIVA { get; set; }
        decimal? ProcentajeDescuento { get; set; }
        /// <summary>
        /// Takes the paying document's keys, the amount to pay, the installment amount, issue date,
        /// user and the detail state to record, and reports the outcome as a bool. Currency and
        /// plan are optional and default to null.
        /// </summary>
        bool CalcularAsiento(int idDocumento, int idEmpresa, int idSucursal ,int idTipoDocumento ,
                                decimal importeAPagar, decimal importeCuota, DateTime fechaEmision ,
                                int idUsuario,Common.Estado_AsientoDetalleCC estAsientoDet ,int? idMonedaPago=null, int? idPlanPago = null);
        object TasaCambioMonedaProduccion { get; set; }
    }
}
