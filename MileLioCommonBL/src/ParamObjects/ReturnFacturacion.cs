/*
 * Result of invoicing: change in cash and vouchers in the invoice currency, loyalty points earned
 * and used, the loyalty card, and any automatically generated credit note.
 */
using MileLio.Entities;

namespace MileLio.Common.BL.ParamObjects
{
    public class ReturnFacturacion
    {
        public decimal VueltoEfectivoEnMonedaFactura { get; set; }
        public decimal VueltoValeEnMonedaFactura { get; set; }
        public decimal PuntosGenerados { get; set; }
        public decimal PuntosUsados { get; set; }
        public string TarjetaFidelizacion { get; set; }
        public Factura NotaDeCreditoAutoGeneradaPorNegativos { get; set; }

        public ReturnFacturacion() { }
    }
}
