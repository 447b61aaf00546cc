using MileLio.Commons.Utils;

namespace MileLio.Commons
{
    /// <summary>
    /// Deja registro de un error que debe revisar soporte: el asunto y el detalle van al log de mensajes.
    /// </summary>
    public static class ErrorReporter
    {
        public static void ReportError(string report, string subject)
        {
            LogHelper.LogMessage("ERROR REPORTADO: " + subject + System.Environment.NewLine + report);
        }
    }
}
