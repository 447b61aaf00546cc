namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Lista de codigos que comunican el resultado de la consulta al Agente Recaudador
    /// </summary>
    public enum CodeResponsePercepcion
    {
        NO_CONNECTION,
        TIME_OUT,
        OK,
        ERROR
    }
}
