/*
 * Carries the Nombre, Email and NumeroRegistroImpositivo fields of a ClienteMayorista.
 */
namespace MileLio.Entities
{
    public class ClienteMayoristaSelectionData : EntitySelectionData<ClienteMayorista>
    {
        public string Nombre { get; set; }
        public string Email { get; set; }
        public string NumeroRegistroImpositivo { get; set; }
    }
}
