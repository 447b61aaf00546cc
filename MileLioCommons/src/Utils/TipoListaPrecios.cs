namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Tipo de lista de precios (ListaPrecio.tTipoLista): la mayorista lleva precios sin IVA.
    /// Lo usa solo ServirPedidoPorProductoItem.
    /// </summary>
    public enum TipoListaPrecios
    {
        Minorista = 0,
        Mayorista = 1
    }
}
