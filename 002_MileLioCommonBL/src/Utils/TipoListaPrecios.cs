namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Tipo de lista de precios (ListaPrecio.tTipoLista): la mayorista lleva precios sin IVA.
    /// Lo usa solo ServirPedidoPorProductoItem; vive con él hasta que MileLio.Commons (006) lo tenga.
    /// </summary>
    public enum TipoListaPrecios
    {
        Minorista = 0,
        Mayorista = 1
    }
}
