/*
 * Describes one RMA state: ID, name, whether it is final, EstadoMadre with its name, color, and
 * optional Orden and PtajeProceso.
 */
namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class RmaEstado
    {
        public long IdEstado { get; set; }
        public string Nombre { get; set; }
        public bool EsFinal { get; set; }
        public int EstadoMadre { get; set; }
        public string Color { get; set; }
        public int? Orden { get; set; }
        public int? PtajeProceso { get; set; }
        public string EstadoMadreNombre { get; set; }
    }
}
