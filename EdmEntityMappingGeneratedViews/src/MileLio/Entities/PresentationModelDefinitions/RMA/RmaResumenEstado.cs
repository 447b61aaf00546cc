/*
 * Pairs a count with an EstadoMadre value for per-state summaries.
 */
namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class RmaResumenEstado
    {
        public int Cantidad { get; set; }
        public long EstadoMadre { get; set; }
    }
}
