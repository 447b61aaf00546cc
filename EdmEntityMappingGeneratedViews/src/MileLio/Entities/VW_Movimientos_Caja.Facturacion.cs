/*
 * Report-only fields of a cash movement row (not mapped to a column): the group it is printed
 * under in the cash count report, and the card payment data copied from its invoice payment
 * when the movements are read with card data.
 */
namespace MileLio.Entities
{
    public partial class VW_Movimientos_Caja
    {
        public string ReportGroup { get; set; }
        public string TarjetaCreditoNroTicket { get; set; }
        public string TarjetaCreditoNumero { get; set; }
        public bool? TarjetaCreditoAutorizacionManual { get; set; }
        public bool? TarjetaCreditoAutorizacionExterna { get; set; }
        public string TarjetaCreditoAutorizacion { get; set; }
    }
}
