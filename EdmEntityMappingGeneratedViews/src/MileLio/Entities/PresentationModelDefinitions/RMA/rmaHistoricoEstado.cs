/*
 * One entry of an RMA's state history: the date, comments, the logging user's ID and name, and the
 * state name.
 */
using System;

namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class RmaHistoricoEstado
    {
        public DateTime Fecha { get; set; }

        public string Comentarios { get; set; }

        public long IdUsuarioLog { get; set; }
        public string NombreUsuario { get; set; }
        public string Estado { get; set; }
    }
}
