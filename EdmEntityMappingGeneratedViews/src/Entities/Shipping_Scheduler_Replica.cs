/*
 * Replica line: a long id, distribution centre and company as strings, formatted voucher number,
 * EAN code, quantity and optional confirmed quantity, and shipping timestamps. It also carries an
 * assignment picking status, an optional assortment status and a replica type, all plain ints
 * whose values are not defined in this class.
 */
namespace Entities
{
    using System;
    
    public partial class Shipping_Scheduler_Replica
    {
        public long IDReplica { get; set; }
        public string IDCentroDistribucion { get; set; }
        public string IDEmpresa { get; set; }
        public string NroComprobanteFormateado { get; set; }
        public string EANCode { get; set; }
        public decimal Cantidad { get; set; }
        public Nullable<decimal> CantidadConfirmada { get; set; }
        public System.DateTime ShippingCreatedAt { get; set; }
        public System.DateTime ShippingUpdatedAt { get; set; }
        public int ShippingPickingStatusAsignacion { get; set; }
        public Nullable<int> ShippingPickingStatusSurtido { get; set; }
        public int TipoReplica { get; set; }
    }
}
