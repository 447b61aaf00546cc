/*
 * Picking record for one replica: status, operator id, note, optional picking start and end, and
 * shipping timestamps. IDReplica has the same long type and name as in the replica and
 * cross-docking classes.
 */
namespace Entities
{
    using System;
    
    public partial class Shipping_Scheduler_Surtido
    {
        public long IDReplica { get; set; }
        public int ShippingPickingStatusSurtido { get; set; }
        public string OperarioID { get; set; }
        public string Observacion { get; set; }
        public Nullable<System.DateTime> InicioPicking { get; set; }
        public Nullable<System.DateTime> FinPicking { get; set; }
        public System.DateTime ShippingCreatedAt { get; set; }
        public System.DateTime ShippingUpdatedAt { get; set; }
    }
}
