namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Tipos de impuesto adicional
    /// </summary>
    public enum ImpuestoAdicional
    {
        PERCEPCION
    }
}
