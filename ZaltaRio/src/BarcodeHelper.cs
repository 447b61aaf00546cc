/*
 * Classifies a code string through a series of guards that each return INT1 on failure: digits
 * only, length, then a modulo-10 check digit computed with alternating weights over every digit
 * except the last.
 */
using System;
using System.Linq;

namespace ZaltaRio
{
    public class BarcodeHelper
    {
        /// <summary>
        /// Null, empty or whitespace input, or any non-digit character such as a sign or space,
        /// yields INT1.
        /// </summary>
        public static string GetBarcodeType(string barcode)
        {
            // Validar que sea solo números
            if (string.IsNullOrWhiteSpace(barcode) || !barcode.All(char.IsDigit))
                return "INT1";

            int len = barcode.Length;

            // Excepción: INT1 de 14 dígitos comienza con 0
            if (barcode.StartsWith("0") && len == 14)
                return "INT1";

            // Longitudes válidas para GTIN
            if (len != 8 && len != 12 && len != 13 && len != 14)
                return "INT1";

            // Convertir a dígitos individuales
            int[] digits = barcode.Select(c => c - '0').ToArray();

            // Patrón de pesos para validar dígito verificador
            Func<int, int> weight;
            if (len == 8 || len == 12 || len == 14)
            {
                // GTIN-8, GTIN-12 y GTIN-14: pesos 3,1,3,1...
                weight = index => (index % 2 == 0) ? 3 : 1;
            }
            else
            {
                // GTIN-13: pesos 1,3,1,3...
                weight = index => (index % 2 == 0) ? 1 : 3;
            }

            // Calcular suma ponderada
            int sum = 0;
            // The last digit is left out of the weighted sum because it is the check digit being
            // tested.
            for (int i = 0; i < len - 1; i++)
                sum += digits[i] * weight(i);

            // The outer modulo maps remainder zero to zero: sum 30 gives 0, while sum 87 gives 3.
            int checkDigit = (10 - (sum % 10)) % 10;

            // Validar dígito verificador
            if (checkDigit != digits[len - 1])
                return "INT1";

            // Asignar tipo según longitud
            switch (len)
            {
                case 8: return "GTIN8";
                case 12: return "GTIN12";
                case 13: return "GTIN13";
                case 14: return "GTIN14";
                // Never reached, because the length guard admits only 8, 12, 13 or 14 digits.
                default: return "INT1";
            }
        }
    }
}
