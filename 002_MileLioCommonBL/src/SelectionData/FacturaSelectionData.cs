namespace MileLio.Entities
{
    /// <summary>
    /// Una factura en las consultas de facturas (VWFacturas).
    /// </summary>
    public class FacturaSelectionData : EntitySelectionData<Factura>
    {
        public long? IDSucursal { get; set; }
        public long? IDCliente { get; set; }
        public string ClienteString { get; set; }
        public string Referencia { get; set; }
    }
}
