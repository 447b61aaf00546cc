/*
 * Flat ticket record for display: contact and identifying strings, status, priority and assignment
 * text, a count, a budget amount with its currency, a diagnosis and a list of spare parts.
 * UltimaActulizacion and MaxRespuesta are strings, so any formatting or parsing is left to the
 * code that fills them.
 */
using System.Collections.Generic;

namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class RMATicket
    {
        /// <summary>
        /// Leaves Repuestos null, so the list must be assigned before parts are added.
        /// </summary>
        public RMATicket()
        {
            
        }

        public long Id { get; set; }

        public string Ingreso { get; set; }

        public string Articulo { get; set; }
        
        public string Cliente { get; set; }

        public string Estado { get; set; }

        public string UltimaActulizacion { get; set; }

        public string Cedula { get; set; }

        public string Prioridad { get; set; }

        public string MaxRespuesta { get; set; }

        public string AsignadaA { get; set; }

        public int Cantidad{ get; set; }

        public string MailCliente { get; set; }
        public string Observaciones { get; set; }
        public string Presentacion { get; set; }
        public string Codigo { get; set; }
        public string Telefono { get; set; }
        public string PresupuestoMoneda { get; set; }
        public decimal PresupuestoImporte { get; set; }
        public string Diagnostico { get; set; }
        
        public List<RmaSkuRepuesto> Repuestos { get; set; }
        public string NotasEntrega { get; set; }
    }
}
