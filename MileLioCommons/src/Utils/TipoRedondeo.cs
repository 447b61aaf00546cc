namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Redondeo del total en efectivo de una moneda (Moneda.tTipoRedondeo): sin redondeo, a la
    /// unidad o a la media unidad.
    /// </summary>
    public enum TipoRedondeo
    {
        NONE = 0,
        UNIDAD = 1,
        MEDIA_UNIDAD = 2
    }
}
