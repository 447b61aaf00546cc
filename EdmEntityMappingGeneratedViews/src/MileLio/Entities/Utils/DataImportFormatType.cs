/*
 * Base of the import formats (one per kind of file that can be imported): each format names its
 * columns (GetFieldList) and turns the rows into selection data (GetData). The rows come as token
 * arrays in the order of the file's header (orderedFields); the helpers read one column by name,
 * giving null when the file lacks the column or the cell is empty. Booleans accept S/N, SI/NO,
 * 1/0 and true/false; numbers use the invariant culture (a comma is taken as the decimal point).
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    public abstract class DataImportFormatType
    {
        protected DataImportFormatType(List<CategoriaProducto> allCategoriasProducto)
        {
            Fields = GetFieldList(allCategoriasProducto ?? new List<CategoriaProducto>());
        }

        /// <summary>
        /// The columns of the format, as GetFieldList built them.
        /// </summary>
        public List<DataImportFormatField> Fields { get; private set; }

        protected abstract List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto);

        public abstract List<EntitySelectionData> GetData(List<string> orderedFields, List<string[]> tokenList, List<CategoriaProducto> allCategoriasProducto);

        protected string GetStringTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName)
        {
            int index = orderedFields.FindIndex(x => string.Equals(x, fieldName, StringComparison.OrdinalIgnoreCase));
            if (index < 0 || index >= tokens.Length) return null;
            string token = tokens[index]?.Trim();
            return string.IsNullOrEmpty(token) ? null : token;
        }

        protected decimal? GetDecimalTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName)
        {
            string token = GetStringTokenFromOrderedFields(tokens, orderedFields, fieldName);
            if (token == null) return null;
            return decimal.Parse(token.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        protected long? GetLongTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName)
        {
            string token = GetStringTokenFromOrderedFields(tokens, orderedFields, fieldName);
            if (token == null) return null;
            return long.Parse(token, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        protected bool? GetBooleanTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName)
        {
            string token = GetStringTokenFromOrderedFields(tokens, orderedFields, fieldName);
            if (token == null) return null;
            switch (token.ToUpperInvariant())
            {
                case "S": case "SI": case "1": case "TRUE": return true;
                case "N": case "NO": case "0": case "FALSE": return false;
                default: throw new FormatException("Valor '" + token + "' no válido para el campo " + fieldName + " (S/N)");
            }
        }
    }

    /// <summary>
    /// One column of an import format: its name in the file, the property it fills, whether the
    /// file must have it, and a hint on the accepted values.
    /// </summary>
    public class DataImportFormatField
    {
        public DataImportFormatField(string nombre, string propiedad, bool obligatorio, string formato = null)
        {
            Nombre = nombre;
            Propiedad = propiedad;
            Obligatorio = obligatorio;
            Formato = formato;
        }

        public string Nombre { get; private set; }
        public string Propiedad { get; private set; }
        public bool Obligatorio { get; private set; }
        public string Formato { get; private set; }
    }
}
