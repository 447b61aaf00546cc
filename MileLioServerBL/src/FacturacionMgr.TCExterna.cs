/*
 * Switches one card payment between manual and external (terminal) authorization. It loads the
 * stored payment row by the selection data's ID, sets the two flags as opposites and applies the
 * change. It then mirrors the same flags on the caller's selection object.
 */
using System.Linq;
using MileLio.Common.BL;
using MileLio.Entities;
using MileLio.Commons.Exceptions;

namespace MileLio.Server.BL
{
    internal partial class FacturacionMgr
    {
        /// <summary>
        /// Cambia el pago con tarjeta entre autorización manual y autorización externa (terminal).
        /// </summary>
        internal void ChangeTipoAutorizacionTCExterna(FacturaSelectionData factura, FacturaSelectionData.FacturaMedioPagoSelectionData medioPago, bool autorizacionManual)
        {
            long id = medioPago.ID;
            var pago = Context.FacturaMedioPagoSet.Where(x => x.IDFacturaMediopago == id).FirstOrDefault();
            // An ID with no stored payment fails here, before the stored row or the selection data
            // is touched.
            if (pago == null) throw new EntityNotFoundException(typeof(FacturaMedioPago), id);
            pago.StartTracking();
            pago.TarjetaCreditoAutorizacionManual = autorizacionManual;
            pago.TarjetaCreditoAutorizacionExterna = !autorizacionManual;
            Context.ApplyChanges(pago);
            // The in-memory selection copy is updated too, so the caller sees the same flag pair
            // as the stored row.
            medioPago.TarjetaCreditoAutorizacionManual = autorizacionManual;
            medioPago.TarjetaCreditoAutorizacionExterna = !autorizacionManual;
        }

    }
}
