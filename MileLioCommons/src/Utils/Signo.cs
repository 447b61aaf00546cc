namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Sentido de un tipo de movimiento (TipoMovimientoCaja.tSigno, TipoMovimientoStock.tSigno): 0 suma, 1 resta.
    /// </summary>
    public enum Signo
    {
        POSITIVO = 0,
        NEGATIVO = 1,
        // nombres del stock: entrada suma, salida resta
        Entrada = POSITIVO,
        Salida = NEGATIVO
    }
}
