/*
 * One recipient of a campaign send: the contact phone plus that customer's template variables.
 */
namespace MileLio.Entities.PresentationModelDefinitions.Sailbot
{
    public class DatosClientesParaEnvioSailbot
    {
        public string contactPhone { get; set; }
        public DatosDeCadaClienteParaEnvioSailbot Variables { get; set; }
    }
}
