/*
 * Cross-docking log entry tied to a replica by IDReplica. It holds an optional purchase voucher
 * number, the missing units' barcodes in one string, a flag for a credit note on missing goods at
 * origin, a note and shipping timestamps.
 */
namespace Entities
{
    using System;
    
    public partial class Shipping_Scheduler_Cross_Docking
    {
        public int IDCrossDockingLog { get; set; }
        public Nullable<int> NroComprobanteCompra { get; set; }
        public long IDReplica { get; set; }
        public string CodigosDeBarrasUnidadesFaltantes { get; set; }
        public bool AplicaNotaCreditoFaltanteEnOrigen { get; set; }
        public string Observacion { get; set; }
        public System.DateTime ShippingCreatedAt { get; set; }
        public System.DateTime ShippingUpdatedAt { get; set; }
    }
}
