namespace APIsPagos.CalroFen.Model
{
    public class ResponseCreateOrder
    {
        public long OrderId { get; set; }
    }

    /// <summary>Estado de una orden: 1 pendiente de escaneo, 2 escaneada, 3 cancelada, 4 vencida, 5 canjeada.</summary>
    public class ResponseConfirmacionPago
    {
        public int state { get; set; }
        public Links links { get; set; }
    }

    public class Links
    {
        public Link sale { get; set; }
    }

    public class Link
    {
        public string href { get; set; }
    }

    public class InvoiceData
    {
        public string invoice { get; set; }
    }

    public class RequestDevolucionOrden
    {
        public string posRefundId { get; set; }
        public string refundReference { get; set; }
    }

    /// <summary>Datos de la transacción de una venta (SaleData.transactionData); nada lee sus campos.</summary>
    public class TransactionData
    {
    }
}
