using System;
using System.Globalization;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Lectura del valor de un parámetro: el de su lista de valores (LOV) si lo tiene o, si no, el
    /// valor primitivo guardado como texto.
    /// </summary>
    public static class ParametroInstExtensions
    {
        public static ParametroValor GetLOV(this ParametroInst param)
        {
            return param.Valor;
        }

        public static string GetString(this ParametroInst param)
        {
            return param.Valor != null ? param.Valor.Valor : param.ValorPrimitivo;
        }

        public static int GetInt(this ParametroInst param)
        {
            return int.Parse(param.GetString(), CultureInfo.InvariantCulture);
        }

        public static decimal GetDecimal(this ParametroInst param)
        {
            return decimal.Parse(param.GetString(), NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        public static bool GetBoolean(this ParametroInst param)
        {
            string valor = (param.GetString() ?? "").Trim();
            return valor == "1" || valor.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// ID de la entidad que el parámetro tiene por valor; null si no tiene valor.
        /// </summary>
        public static long? GetIDEntidad(this ParametroInst param)
        {
            string valor = param.GetString();
            return string.IsNullOrWhiteSpace(valor) ? (long?)null : long.Parse(valor, CultureInfo.InvariantCulture);
        }
    }
}
