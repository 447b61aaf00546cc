using System;
using System.Globalization;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Utilidades de fechas: comienzo y fin de día, de mes, y las fechas mínima y máxima que acepta SQL Server.
    /// </summary>
    public static class DateTimeUtil
    {
        private static readonly string[] formatosDiaMesAnio = { "d/M/yyyy", "d/M/yy", "d-M-yyyy", "d.M.yyyy", "d/M/yyyy H:mm", "d/M/yyyy H:mm:ss", "yyyyMMdd" };

        public static DateTime GetMinDate()
        {
            return new DateTime(1753, 1, 1);
        }

        public static DateTime GetMaxDate()
        {
            return new DateTime(9999, 12, 31, 23, 59, 59);
        }

        public static DateTime GetFirstDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime GetDateFloor(DateTime date)
        {
            return date.Date;
        }

        public static DateTime? GetDateFloor(DateTime? date)
        {
            return date?.Date;
        }

        /// <summary>
        /// Último instante del día (23:59:59.997, lo que redondea SQL Server datetime sin pasar al día siguiente).
        /// </summary>
        public static DateTime GetDateCeiling(DateTime date)
        {
            return date.Date.AddDays(1).AddMilliseconds(-3);
        }

        public static DateTime? GetDateCeiling(DateTime? date)
        {
            return date.HasValue ? GetDateCeiling(date.Value) : (DateTime?)null;
        }

        public static DateTime GetDateFloorOrMinDate(this DateTime? date)
        {
            return date.HasValue ? GetDateFloor(date.Value) : GetMinDate();
        }

        public static DateTime GetDateCeilingOrMaxDate(this DateTime? date)
        {
            return date.HasValue ? GetDateCeiling(date.Value) : GetMaxDate();
        }

        public static DateTime? ToNullable(this DateTime date)
        {
            return date;
        }

        /// <summary>
        /// Interpreta una fecha escrita día/mes/año; null si el texto está vacío o no es una fecha.
        /// </summary>
        public static DateTime? ParseDayMonthYear(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            DateTime result;
            if (DateTime.TryParseExact(value.Trim(), formatosDiaMesAnio, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;

            return null;
        }
    }
}
