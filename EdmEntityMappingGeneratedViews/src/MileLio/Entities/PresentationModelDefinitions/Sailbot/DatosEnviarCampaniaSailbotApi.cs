/*
 * Builds the body of a campaign send request from a recorded campaign. from and templateName come
 * from the HSM template. to holds one entry per customer, in the same order as Clientes.
 */
using System.Collections.Generic;

namespace MileLio.Entities.PresentationModelDefinitions.Sailbot
{
    public class DatosEnviarCampaniaSailbotApi
    {
        public DatosEnviarCampaniaSailbotApi(DatosDeCampaniaEnviadaSailbot datosDeCampaniaEnviada)
        {
            from = datosDeCampaniaEnviada.HsmUtilizado.PhoneNumberId;
            templateName = datosDeCampaniaEnviada.HsmUtilizado.Name;            
            to = new List<DatosClientesParaEnvioSailbot>();
            // Each entry pairs the customer's CelularConPrefijo with a fresh
            // DatosDeCadaClienteParaEnvioSailbot built from that same customer.
            foreach (var cliente in datosDeCampaniaEnviada.Clientes)
            {
                to.Add(
                    new DatosClientesParaEnvioSailbot()
                    {
                        contactPhone = cliente.CelularConPrefijo,
                        Variables = new DatosDeCadaClienteParaEnvioSailbot(cliente),
                    }
                    );
            }
        }
        public string from { get; set; }
        public string templateName { get; set; }
        public List<DatosClientesParaEnvioSailbot> to { get; set; }
    }
}
