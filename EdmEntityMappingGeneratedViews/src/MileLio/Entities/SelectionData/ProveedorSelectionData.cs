namespace MileLio.Entities
{
    /// <summary>
    /// Un proveedor en las consultas (nombre del proveedor de un recibo de compra).
    /// </summary>
    public class ProveedorSelectionData : EntitySelectionData<Proveedor>
    {
        public string Nombre { get; set; }
        public string Codigo { get; set; }
    }
}
