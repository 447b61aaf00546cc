/*
 * Fila de la lista de depósitos (los de una sucursal o los de una búsqueda).
 */
namespace MileLio.Entities
{
    public class DepositoSelectionData : EntitySelectionData<Deposito>
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public bool EsLogico { get; set; }
        public long IDSucursal { get; set; }
        public string SucursalNombre { get; set; }
    }
}
