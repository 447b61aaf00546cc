/*
 * Builds a SQLite database file from EFModel.sqlite.sql, seeds it with raw SQL, then reads it
 * through MileLioEntities. The seed has one live branch and one deleted, two invoices (one
 * deleted) and a purchase invoice that shares the Documento table. The checks cover the Borrado
 * filter, the Sucursal Include and how Documento rows split between FacturaSet and
 * FacturaCompraSet. Dispose releases pooled connections and deletes the file.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.Entities
{
    /// <summary>
    /// The context over the EF4 mapping (EFModel.csdl/.ssdl/.msl) on a SQLite file made from
    /// EFModel.sqlite.sql: the set properties with their Include paths and Borrado filter.
    /// </summary>
    public class MileLioEntitiesSqliteTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own seeded file.
        /// </summary>
        private readonly string _db = SelfTrackingBase.ArchivoDePrueba("entities");

        public MileLioEntitiesSqliteTests()
        {
            EFResources.EFResourceResolver.Install();
            using (var cn = new SQLiteConnection("Data Source=" + _db))
            {
                cn.Open();
                Exec(cn, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EFModel.sqlite.sql")));
                Exec(cn, "INSERT INTO Sucursal (ID_Sucursal, Codigo, Nombre, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (@p0, @p1, @p2, 1, @p3, 0)", 7L, "S7", "Centro", DateTime.Today);
                // Branch 8 is Borrado, so SucursalSet must return only branch 7.
                Exec(cn, "INSERT INTO Sucursal (ID_Sucursal, Codigo, Nombre, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (@p0, @p1, @p2, 1, @p3, 1)", 8L, "S8", "Cerrada", DateTime.Today);
                // Invoice 100 stays live and 101 is deleted, with the same amount, so only the
                // Borrado flag tells them apart.
                foreach (var (id, borrado) in new[] { (100L, false), (101L, true) })
                {
                    // @p0 is bound twice, as both the ID and Numero_Interno.
                    Exec(cn, "INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Sucursal_Emision, Serie_Interna, Numero_Interno, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (@p0, @p1, 7, 'A', @p0, 1, @p1, @p2)", id, DateTime.Today, borrado);
                    Exec(cn, "INSERT INTO Factura (ID_Documento, Monto) VALUES (@p0, @p1)", id, 122m);
                }
                // Serie C and number 5 give the "C-5" checked later.
                Exec(cn, "INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Sucursal_Emision, Serie_Interna, Numero_Interno, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (200, @p0, 7, 'C', 5, 1, @p0, 0)", DateTime.Today);
                // Document 200 has a C_Factura_Compra row and no Factura row, so FacturaSet must
                // not return it.
                Exec(cn, "INSERT INTO C_Factura_Compra (ID_Documento, Monto, Total_Final_Iva_Incl, Valor_Cotizacion) VALUES (200, 100, 122, 1)");
            }
        }

        private static void Exec(SQLiteConnection cn, string sql, params object[] values)
        {
            using (var cmd = new SQLiteCommand(sql, cn))
            {
                // Values bind by position to @p0, @p1 and so on, matching the names in the SQL.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        private MileLioEntities Context()
        {
            // The same EF metadata resources, with the SQLite provider and the per-test file as
            // data source.
            return new MileLioEntities("metadata=res://*/EFModel.csdl|res://*/EFModel.ssdl|res://*/EFModel.msl;provider=System.Data.SQLite;provider connection string=\"Data Source=" + _db + "\"");
        }

        [Fact]
        public void FacturaSet_trae_las_facturas_no_borradas_con_su_sucursal_y_SucursalSet_las_sucursales_no_borradas()
        {
            using (var ctx = Context())
            {
                var facturas = ctx.FacturaSet.ToList();
                var factura = Assert.Single(facturas);
                Assert.Equal(100L, factura.IDDocumento);
                Assert.Equal(122m, factura.Monto);
                Assert.Equal("Centro", factura.Sucursal.Nombre);
                // Rows just loaded from the database must come back Unchanged in the self-tracking
                // state.
                Assert.Equal(ObjectState.Unchanged, factura.ChangeTracker.State);

                var sucursal = Assert.Single(ctx.SucursalSet.ToList());
                Assert.Equal("S7", sucursal.Codigo);
            }
        }

        [Fact]
        public void FacturaCompraSet_lee_la_compra_por_la_herencia_de_Documento_con_sus_Include()
        {
            // The set's Include list once named FacturaCompra.Documento, the invoice's own base row:
            // mapped as a relationship it made the query compiler recurse without end.
            using (var ctx = Context())
            {
                var compra = Assert.Single(ctx.FacturaCompraSet.ToList());
                Assert.Equal(200L, compra.IDDocumento);
                Assert.Equal(122m, compra.TotalFinalIvaIncl);
                Assert.Equal("C-5", compra.SerieYNroInterno);
                Assert.Equal("Centro", compra.Sucursal.Nombre);
                // The purchase invoice must not leak into the sales invoice set, although both
                // share Documento.
                Assert.Empty(ctx.FacturaSet.Where(x => x.IDDocumento == 200L).ToList());
            }
        }

        public void Dispose()
        {
            // Clearing the pools first means no pooled connection still holds the file when it is
            // deleted.
            SQLiteConnection.ClearAllPools();
            if (File.Exists(_db)) File.Delete(_db);
        }
    }
}
