/*
 * Miembros calculados de OrdenWeb (no mapeados): el estado por su nombre.
 */
namespace MileLio.Entities
{
    public partial class OrdenWeb
    {
        /// <summary>Nombre del estado de la orden (OrdenWebEstado sobre la columna Estado).</summary>
        public string EstadoString
        {
            get { return ((OrdenWebEstado)Estado).ToString(); }
        }
    }
}
