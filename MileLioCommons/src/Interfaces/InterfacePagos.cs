namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Pasarela de pagos externa (QR): cobro de un importe y devolución o cancelación de lo cobrado.
    /// </summary>
    public interface InterfacePagos
    {
        InterfacePagosResult Cobrar(decimal amount, decimal amountPending, string mileLioMonedaCod, string NumeroDocumento = null);

        InterfacePagosResult DevolucionOrden(string transactionInfo, decimal amount, string mileLioMonedaCod, bool cancel = false);
    }
}
