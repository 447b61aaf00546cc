using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Utilidades de texto usadas en toda la aplicación (formato de mensajes, comparaciones, limpieza
    /// de códigos y el formato de ancho fijo de los archivos de exportación).
    /// </summary>
    public static class StringUtils
    {
        private static readonly string[] meses = { "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio",
                                                   "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre" };

        public static string FormatString(string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsEmpty<T>(this IEnumerable<T> items)
        {
            return !items.Any();
        }

        public static string Flatten<T>(this IEnumerable<T> items, string separator)
        {
            return string.Join(separator, items);
        }

        public static bool EqualsIgnoreCase(this string value, string other)
        {
            return string.Equals(value, other, StringComparison.OrdinalIgnoreCase);
        }

        public static bool EqualsIgnoreCaseTrimmed(this string value, string other)
        {
            return EqualsIgnoreCase(value?.Trim(), other?.Trim());
        }

        public static string TrimOrEmpty(string value)
        {
            return value == null ? string.Empty : value.Trim();
        }

        public static string ToStringOrEmpty(this object value)
        {
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>
        /// Quita los caracteres de control (saltos de línea, tabulaciones, etc.).
        /// </summary>
        public static string RemoveEscapeCharacters(string value)
        {
            if (value == null)
                return null;

            return new string(value.Where(c => !char.IsControl(c)).ToArray());
        }

        /// <summary>
        /// Corta el texto al largo máximo; con trim, antes le quita los espacios de los extremos.
        /// </summary>
        public static string LimitMaxLength(string value, int maxLength, bool trim)
        {
            if (value == null)
                return null;

            if (trim)
                value = value.Trim();

            return value.Length > maxLength ? value.Substring(0, maxLength) : value;
        }

        public static string QuitSpaces_Dots_Dash(string value)
        {
            if (value == null)
                return null;

            return value.Replace(" ", "").Replace(".", "").Replace("-", "");
        }

        /// <summary>
        /// Reemplaza las letras acentuadas (y la ñ) por su letra base.
        /// </summary>
        public static string ToUniversalCharacters(string value)
        {
            if (value == null)
                return null;

            StringBuilder sb = new StringBuilder();
            foreach (char c in value.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Valor de un elemento ("Data Source", "Initial Catalog"...) de un connection string, también
        /// dentro del "provider connection string" de Entity Framework. Null si no está.
        /// </summary>
        public static string GetItemFromConnectionString(string connectionString, string item)
        {
            if (connectionString == null)
                return null;

            Match m = Regex.Match(connectionString, @"(^|[;""])\s*" + Regex.Escape(item) + @"\s*=\s*([^;""]*)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[2].Value.Trim() : null;
        }

        public static string MonthName(int month)
        {
            return meses[month - 1];
        }

        /// <summary>
        /// Número en formato de exportación: sin separador decimal, con los decimales pedidos implícitos y
        /// completado con ceros a la izquierda hasta el largo (p.ej. 1,5 con largo 10 y 6 decimales: 0001500000).
        /// </summary>
        public static string ToExportStringFormat(decimal value, int length, int decimals, char paddingChar = '0', CultureInfo culture = null)
        {
            decimal scaled = Math.Round(value, decimals, MidpointRounding.AwayFromZero);
            for (int i = 0; i < decimals; i++)
                scaled *= 10;

            string digits = Math.Abs(decimal.Truncate(scaled)).ToString("0", culture ?? CultureInfo.InvariantCulture);

            if (scaled < 0)
                return "-" + digits.PadLeft(length - 1, paddingChar);

            return digits.PadLeft(length, paddingChar);
        }

        /// <summary>
        /// Registro de ancho fijo: cada valor ocupa el largo de su posición. Las fechas van con dateFormat,
        /// los números sin separador decimal y con ceros a la izquierda, el texto alineado a la izquierda
        /// y cortado al largo. paddingChar, si se pasa, reemplaza el relleno de todos los campos.
        /// </summary>
        public static string ToExportStringFormat(object[] values, int[] lengths, char? paddingChar, int decimals, string dateFormat)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < values.Length; i++)
            {
                object value = values[i];
                int length = lengths[i];
                string field;

                if (value is DateTime)
                    field = ((DateTime)value).ToString(dateFormat, CultureInfo.InvariantCulture).PadRight(length, paddingChar ?? ' ');
                else if (value is decimal || value is double || value is float)
                    field = ToExportStringFormat(Convert.ToDecimal(value), length, decimals, paddingChar ?? '0');
                else if (value is int || value is long || value is short || value is byte)
                    field = ToExportStringFormat(Convert.ToDecimal(value), length, 0, paddingChar ?? '0');
                else
                    field = (value == null ? string.Empty : value.ToString()).PadRight(length, paddingChar ?? ' ');

                sb.Append(field.Length > length ? field.Substring(0, length) : field);
            }

            return sb.ToString();
        }
    }
}
