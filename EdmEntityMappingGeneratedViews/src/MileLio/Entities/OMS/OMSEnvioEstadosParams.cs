/*
 * Plain settings: one endpoint string and two flags, which default to null and false.
 */
namespace MileLio.Entities.OMS
{
    public class OMSEnvioEstadosParams
    {
        public string EndpointEnvioMileLio { get; set; }
        public bool ActualizarCambioEstado { get; set; }
        public bool RecuperarEtiquetaEcommerce { get; set; }
    }
}
