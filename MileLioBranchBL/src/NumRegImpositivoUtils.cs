/*
 * Validación del número de registro impositivo (CUIT argentino) de las facturas fiscales (FacturacionMgr.CreateFactura):
 * 11 dígitos (con o sin guiones) cuyo último es el dígito verificador del módulo 11 de los diez primeros.
 */
using System.Linq;

namespace MileLio.Branch.BL
{
    internal class NumRegImpositivoResult
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
    }

    internal static class NumRegImpositivoUtils
    {
        private static readonly int[] PESOS_CUIT = { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };

        internal static NumRegImpositivoResult ValidarCUIT(string cuit)
        {
            string digitos = new string((cuit ?? "").Where(c => c != '-' && c != ' ').ToArray());
            if (digitos.Length != 11 || !digitos.All(char.IsDigit))
                return new NumRegImpositivoResult() { IsValid = false, Message = string.Format("El CUIT {0} debe tener 11 dígitos", cuit) };

            int suma = PESOS_CUIT.Select((peso, i) => peso * (digitos[i] - '0')).Sum();
            int verificador = 11 - (suma % 11);
            if (verificador == 11) verificador = 0;

            if (verificador == 10 || verificador != digitos[10] - '0')
                return new NumRegImpositivoResult() { IsValid = false, Message = string.Format("El CUIT {0} no es válido (dígito verificador incorrecto)", cuit) };

            return new NumRegImpositivoResult() { IsValid = true };
        }
    }
}
