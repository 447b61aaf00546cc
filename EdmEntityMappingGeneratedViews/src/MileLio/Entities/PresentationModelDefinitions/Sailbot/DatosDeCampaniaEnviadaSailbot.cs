/*
 * Records one campaign send: its name, the HSM template used, the chosen customers, the filter
 * text and the send date. SailbotApiResponse is left for callers to fill in. The Get methods turn
 * these values into text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MileLio.Entities.PresentationModelDefinitions.Sailbot
{
    public class DatosDeCampaniaEnviadaSailbot
    {
        public string NombreCapania { get; set; }
        public HsmTemplate HsmUtilizado { get; set; }
        public List<EnvioCampaniaSelectionData> Clientes { get; set; }
        public string FiltrosUtilizados { get; set; }
        public DateTime FechaEnvio { get; set; }
        public string SailbotApiResponse { get; set; }

        /// <summary>
        /// FechaEnvio takes DateTime.Today, so its time part is always midnight.
        /// </summary>
        public DatosDeCampaniaEnviadaSailbot(string nombreCapania, HsmTemplate hsmUtilizado, List<EnvioCampaniaSelectionData> clientes, string filtrosUtilizados)
        {
            NombreCapania = nombreCapania;
            HsmUtilizado = hsmUtilizado;
            Clientes = clientes;
            FiltrosUtilizados = filtrosUtilizados;
            FechaEnvio = DateTime.Today;
        }

        public string GetHsm()
        {
            return HsmUtilizado.Name;
        }

        /// <summary>
        /// Two-digit day and month with a four-digit year. In a .NET custom format, "/" is replaced
        /// by the current culture's date separator, so some cultures print another character.
        /// </summary>
        public string GetFechaEnvio()
        {
            return FechaEnvio.ToString("dd/MM/yyyy");
        }
   
        /// <summary>
        /// Produces one text line per customer with ID, full name and prefixed phone, each ending
        /// in a line break. An empty Clientes list gives an empty string.
        /// </summary>
        public string GetClientesData()
        {
            StringBuilder strClientesData = new StringBuilder();
            foreach (var cliente in Clientes)
            {
                strClientesData.AppendLine($"ID Cliente: {cliente.IdCliente}, Nombre: {cliente.NombreCompleto}, Contacto: {cliente.CelularConPrefijo}");
            }
            return strClientesData.ToString();
        }
    }
}
