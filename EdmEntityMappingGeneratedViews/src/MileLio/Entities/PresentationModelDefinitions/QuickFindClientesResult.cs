/*
 * Base quick-search result for customers: email, phone, Rut and RazonSocial shared by both
 * customer kinds.
 */
namespace MileLio.Entities.PresentationModelDefinitions
{
    public class QuickFindClientesResult
    {
        public string Email { get; set; }
        public string Telefono { get; set; }
        public string Rut { get; set; }
        public string RazonSocial { get; set; }
    }
}
