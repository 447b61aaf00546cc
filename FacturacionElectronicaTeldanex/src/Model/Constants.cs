/*
 * String constants for the result status, the document authorization state and the operation name.
 * As const fields they are copied into calling assemblies at compile time, so changing a value
 * requires rebuilding those callers.
 */
namespace FacturacionElectronica_Teldanex.Model
{
    public class Constants
    {
        public static class Estado
        {
            public const string OK = "OK";
            public const string ERROR = "ERROR";
        }

        public static class EstadoDocumento
        {
            public const string Pendiente = "Pendiente";
            public const string NoAutorizado = "NoAutorizado";
            public const string Autorizado = "Autorizado";
        }

        public static class Operacion
        {
            public const string SolicitudDocumento = "SolicitudDocumento";
            public const string ConsultaEstado = "ConsultaEstado";
        }
    }
}
