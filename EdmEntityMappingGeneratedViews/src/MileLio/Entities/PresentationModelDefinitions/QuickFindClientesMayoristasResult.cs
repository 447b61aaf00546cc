/*
 * Wholesale-customer search result, adding code and name to the shared contact fields.
 */
namespace MileLio.Entities.PresentationModelDefinitions
{
    public class QuickFindClientesMayoristasResult : QuickFindClientesResult
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
