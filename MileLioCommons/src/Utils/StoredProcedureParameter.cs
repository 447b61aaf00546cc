using System;
using System.Collections.Generic;
using System.Data;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Parámetro de una consulta o procedimiento almacenado ejecutado por el contexto (ExecuteQuery,
    /// ExecuteStoreProcedure). Sin tipo explícito, el DbType sale del valor. Un parámetro de tabla
    /// (TVP) lleva un DataTable con una columna ID y el nombre del tipo de tabla en TypeName.
    /// </summary>
    public class StoredProcedureParameter
    {
        public const string IDS_TABLE_TYPE = "dbo.IDsTableType";

        public string Name { get; private set; }
        public object Value { get; private set; }
        public DbType DbType { get; private set; }
        public bool Nullable { get; private set; }

        /// <summary>Nombre del tipo de tabla de SQL Server si el parámetro es una tabla (TVP); si no, null.</summary>
        public string TypeName { get; private set; }

        public StoredProcedureParameter(string name, object value)
            : this(name, value, GetDbType(value), value == null || value == DBNull.Value)
        {
        }

        public StoredProcedureParameter(string name, object value, DbType dbType, bool nullable = false)
        {
            this.Name = name;
            this.Value = value ?? DBNull.Value;
            this.DbType = dbType;
            this.Nullable = nullable;
        }

        public static StoredProcedureParameter CreateIDsTableParameter(string name, List<long> ids)
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(long));
            foreach (long id in ids)
                table.Rows.Add(id);

            return new StoredProcedureParameter(name, table, DbType.Object) { TypeName = IDS_TABLE_TYPE };
        }

        private static DbType GetDbType(object value)
        {
            if (value == null || value == DBNull.Value || value is string) return DbType.String;
            if (value is long) return DbType.Int64;
            if (value is int) return DbType.Int32;
            if (value is short) return DbType.Int16;
            if (value is bool) return DbType.Boolean;
            if (value is decimal) return DbType.Decimal;
            if (value is double) return DbType.Double;
            if (value is DateTime) return DbType.DateTime;
            if (value is Guid) return DbType.Guid;
            if (value is byte[]) return DbType.Binary;
            return DbType.Object;
        }
    }
}
