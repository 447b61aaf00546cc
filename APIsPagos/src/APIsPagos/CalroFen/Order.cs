namespace APIsPagos.CalroFen
{
    /// <summary>Orden de cobro QR de CalroFen (importe en unidades enteras, moneda ISO 4217 numérica).</summary>
    public class Order
    {
        public int amount { get; set; }
        public int currencyId { get; set; }
        public string orderReference { get; set; }
        public string posId { get; set; }
    }
}
