namespace MileLio.Entities
{
    /// <summary>
    /// Un remito en las consultas de remitos (lo nombran ClienteCreditoDisponiblePedido.remitosNoFacturados
    /// y el generador de e-factura de 007 por su tipo).
    /// </summary>
    public class RemitoSelectionData : EntitySelectionData<Remito>
    {
    }
}
