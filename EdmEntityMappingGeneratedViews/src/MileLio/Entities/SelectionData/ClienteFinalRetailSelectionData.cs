/*
 * Carries the name, identity document and contact fields of a ClienteFinalRetail; NombreApellido
 * joins Nombre and Apellido with a space and trims, so a null Apellido yields just Nombre.
 */
namespace MileLio.Entities
{
    public class ClienteFinalRetailSelectionData : EntitySelectionData<ClienteFinalRetail>
    {
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string DocumentoIdentidad { get; set; }
        public string Email { get; set; }
        public string Celular { get; set; }

        public string NombreApellido
        {
            get { return (Nombre + " " + Apellido).Trim(); }
        }
    }
}
