/*
 * Data holders for a client's credit position when ordering: pending orders, unbilled remitos,
 * pending invoice payments, the credit currency and amount, and deferred cheques, each cheque
 * carrying its document link, amount and currency.
 */
using MileLio.Commons.Exceptions;
using System;
using System.Collections.Generic;

namespace MileLio.Entities.Stock
{
    public class ClienteCreditoDisponiblePedido
    {
        public List<PedidoSelectionData> pedidosPendientes { get; set; }
        public List<RemitoSelectionData> remitosNoFacturados { get; set; }
        public List<PagoFacturaSelectionData> saldoPendiente { get; set; }
        public Moneda monedaCredito { get; set; }
        public decimal? valorCredito { get; set; }
        public List<ChequeDiferidoClienteMayorista> chequesDiferidos { get; set; }
    }

    public class ChequeDiferidoClienteMayorista
    {
        public String titular { get; set; }
        public String numero { get; set; }
        public String serie { get; set; }

        public string serieYNumero
        {
            // Joins serie and numero with a dash, so serie "A" and numero "123" read "A-123"; a
            // null part leaves that side of the dash empty.
            get { return string.Format("{0}-{1}", serie, numero); }
        }

        public String banco { get; set; }
        public DateTime fecha { get; set; }

        public bool esFactura { get; set; }
        public long idDocumento { get; set; }

        public long? idFacturaMedioPago { get; set; }
        public long? idReciboMedioPago { get; set; }

        public decimal monto { get; set; }

        public Moneda moneda { get; set; }
    }
}
