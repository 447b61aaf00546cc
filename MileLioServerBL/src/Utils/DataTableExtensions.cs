using System;
using System.Collections.Generic;
using System.Data;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Lectura de los resultados de consultas SQL (ExecuteQuery) que devuelven una sola columna.
    /// </summary>
    internal static class DataTableExtensions
    {
        /// <summary>
        /// Los valores de la primera columna como texto, en el orden de las filas (un valor nulo queda null).
        /// </summary>
        internal static List<string> GetListOfStringsFromOneColumnDataTable(this DataTable dt)
        {
            var result = new List<string>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
                result.Add(row.IsNull(0) ? null : Convert.ToString(row[0]));
            return result;
        }
    }
}
