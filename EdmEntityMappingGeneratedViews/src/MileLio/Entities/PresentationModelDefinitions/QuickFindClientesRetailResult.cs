/*
 * Retail-customer search result, adding identity document and full name to the shared contact
 * fields.
 */
namespace MileLio.Entities.PresentationModelDefinitions
{
    public class QuickFindClientesRetailResult : QuickFindClientesResult
    {
        public string DocumentoIdentidad { get; set; }
        public string FullNombre { get; set; }
    }
}
