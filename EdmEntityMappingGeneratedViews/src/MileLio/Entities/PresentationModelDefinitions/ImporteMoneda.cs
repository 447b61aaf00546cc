
/*
 * Pairs an amount with the ID of its currency.
 */
namespace MileLio.Entities.PresentationModelDefinitions
{
    public class ImporteMoneda
    {
        public decimal Importe { get; set; }
        public long IDMoneda { get; set; }
    }
}
