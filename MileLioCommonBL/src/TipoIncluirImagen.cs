namespace MileLio.Common.BL
{
    /// <summary>
    /// Qué imagen de cada SKU se carga en una consulta de SKUs.
    /// </summary>
    public enum TipoIncluirImagen
    {
        Nunca = 0,
        ImagenCuadradaBase64 = 1
    }
}
