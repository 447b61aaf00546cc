using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using EFResources;

namespace MileLio.Tests.Entities
{
    /// <summary>
    /// A SQLite file made from the EFModel.sqlite.sql shipped with the entities, and the context
    /// connection string that points at it. The file is made anew for each test under a path fixed by the
    /// name, so the tests of one class or collection (which run one at a time) reach it under one
    /// connection string, and EF4 builds its mapping views for that string once per run.
    /// </summary>
    internal sealed class SelfTrackingBase : IDisposable
    {
        public string Archivo { get; }
        public string Conexion { get; }

        public SelfTrackingBase(string nombre)
        {
            EFResourceResolver.Install();
            Archivo = ArchivoDePrueba(nombre);
            Ejecutar(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EFModel.sqlite.sql")));
            Conexion = "metadata=res://*/EFModel.csdl|res://*/EFModel.ssdl|res://*/EFModel.msl;provider=System.Data.SQLite;" +
                       "provider connection string=\"Data Source=" + Archivo + "\"";
        }

        /// <summary>
        /// The test file of that name for this run, removed if a test before left it.
        /// </summary>
        public static string ArchivoDePrueba(string nombre)
        {
            string archivo = Path.Combine(Path.GetTempPath(), "milelio-" + System.Diagnostics.Process.GetCurrentProcess().Id + "-" + nombre + ".db");
            if (File.Exists(archivo)) File.Delete(archivo);
            return archivo;
        }

        public void Ejecutar(string sql)
        {
            using (var c = new SQLiteConnection("Data Source=" + Archivo))
            {
                c.Open();
                using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
            }
        }

        /// <summary>
        /// Every row of the table as column=value text, in key order.
        /// </summary>
        public List<string> Filas(string tabla)
        {
            var filas = new List<string>();
            using (var c = new SQLiteConnection("Data Source=" + Archivo))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "SELECT * FROM \"" + tabla + "\" ORDER BY 1";
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            var campos = new List<string>();
                            for (int i = 0; i < r.FieldCount; i++) campos.Add(r.GetName(i) + "=" + Convert.ToString(r.GetValue(i), System.Globalization.CultureInfo.InvariantCulture));
                            filas.Add(string.Join(";", campos));
                        }
                }
            }
            return filas;
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { File.Delete(Archivo); } catch (IOException) { }
        }
    }
}
