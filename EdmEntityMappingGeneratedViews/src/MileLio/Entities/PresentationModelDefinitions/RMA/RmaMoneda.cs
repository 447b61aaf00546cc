/*
 * Describes a currency usable in RMAs: ID, name and symbol.
 */
namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class RmaMoneda
    {
        public long IdMoneda { get; set; }
        public string Nombre { get; set; }
        public string Simbolo { get; set; }
    }
}
