/*
 * One named parameter with its ID and its value stored as text.
 */
namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class RmaParametros
    {
        public long IDParametro { get; set; }
        public string NombreParametro { get; set; }
        public string ValorParametro { get; set; }
    }
}
