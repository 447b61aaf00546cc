/*
 * Holds one row of an RMA list: ID, dates, customer and product text, branches, assigned user,
 * contact phone, progress percentage and state color. State and Prioridad are text here, unlike
 * the numeric IdEstado and Prioridad of RmaById. Only MaximaRespuesta, IDSucursalSolicitado,
 * Porcentaje, DocumentoResolucion and FechaFinalizada are nullable. FechaRma and
 * UltimaActulizacion default to DateTime.MinValue when unset.
 */
using System;

namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class RMASelection
    {
        public long Id { get; set; }

        public DateTime FechaRma { get; set; }
        public string IdentificadorCliente { get; set; }
        public string State { get; set; }
        public string Prioridad { get; set; }

        public DateTime UltimaActulizacion { get; set; }

        public DateTime? MaximaRespuesta { get; set; }
        public string UsuarioAsignado { get; set; }

        public string ProductoCodigo { get; set; }
        public string SKUCodigo { get; set; }

        public string SucursalSolicitado { get; set; }
        public string SucursalRecepcion { get; set; }
        public long? IDSucursalSolicitado { get; set; }

        public string CelularContacto { get; set; }

        public string ProductoNombre { get; set; }
        public string NombreCliente { get; set; }
        public int? Porcentaje { get; set; }

        public string EstadoColor { get; set; }

        public long? DocumentoResolucion { get; set; }
        public DateTime? FechaFinalizada { get; set; }
    }

}
