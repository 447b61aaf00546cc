/*
 * Describes one web order as a query row. It holds the billing and pickup branches, the invoice
 * and client keys, tracking, status, dates and item count, with the retail or wholesale client
 * data nested.
 */
using System;

namespace MileLio.Entities
{
    /// <summary>
    /// Una orden web en las consultas del OMS (OrdenWebCommonMgr.GetOrdenesWebByFilter).
    /// </summary>
    public class OrdenWebSelectionData : EntitySelectionData<OrdenWeb>
    {
        /// <summary>
        /// This is its own auto-property, not an alias of the inherited ID as in
        /// SKUEmpresaSelectionData.IDSKUEmpresa, so setting one leaves the other unchanged.
        /// </summary>
        public long IDOrdenWeb { get; set; }
        public long? IDFactura { get; set; }
        public long? IDCliente { get; set; }
        public long IDSucursalFacturacion { get; set; }
        public long? IDSucursalRetiro { get; set; }
        public string SucursalFacturacionNombre { get; set; }
        public string SucursalRetiroNombre { get; set; }
        public string PersonaPickup { get; set; }
        public bool Facturado { get; set; }
        public string Observaciones { get; set; }
        public string NumeroTracking { get; set; }
        /// <summary>
        /// An unset TipoPickup reads Normal and an unset Estado reads Pendiente, since both enums
        /// map 0 to those members.
        /// </summary>
        public OrdenWebTipoPickup TipoPickup { get; set; }
        public OrdenWebEstado Estado { get; set; }
        public DateTime FechaCreacion { get; set; }
        public string MailCliente { get; set; }
        public DateTime? FechaEstimada { get; set; }
        public string Despachante { get; set; }
        public DateTime? FechaImpresion { get; set; }
        public double? CantidadArticulos { get; set; }
        public bool IsLegacyWebOrder { get; set; }
        public string EsperandoA { get; set; }
        /// <summary>
        /// Both client shapes have slots; which one is filled is left to the code that builds the
        /// row.
        /// </summary>
        public ClienteFinalRetailSelectionData ClienteRetail { get; set; }
        public ClienteMayoristaSelectionData ClienteMayorista { get; set; }
    }
}
