namespace MileLio.Common.BL
{
    /// <summary>
    /// Qué asiento se genera para un cierre de caja y cómo se agrupan sus líneas.
    /// </summary>
    public enum TipoAsientoGenerar
    {
        Detallado,
        Resumido,
        DocumentosRegistradosPOS,
        MISMO_DIA,
        UNICO
    }
}
