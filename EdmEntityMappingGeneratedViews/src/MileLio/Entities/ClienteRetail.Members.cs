/*
 * Miembros calculados de ClienteRetail (no mapeados).
 */

namespace MileLio.Entities
{
    public partial class ClienteRetail
    {
        public string NombreApellido
        {
            get { return (Nombre + " " + Apellido).Trim(); }
        }
    }
}
