using System;
using System.Globalization;
using MileLio.Entities;
using MileLio.Tests.Entities;

namespace MileLio.Tests.CommonBL
{
    /// <summary>
    /// Base SQLite de las pruebas de MileLio.Common.BL (la de las pruebas de entidades) con una
    /// empresa (moneda local 1) y su sucursal 1.
    /// </summary>
    internal sealed class CommonBLTestDb : IDisposable
    {
        private readonly SelfTrackingBase _base = new SelfTrackingBase("commonbl");

        public CommonBLTestDb()
        {
            Sql("INSERT INTO Moneda (ID_Moneda, Nombre, Codigo, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (1, 'Peso', 'UYU', 1, {0}, 0), (2, 'Dólar', 'USD', 1, {0}, 0)", Hoy);
            Sql("INSERT INTO Empresa (ID_Empresa, Codigo, Nombre, ID_Moneda_Local, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (1, 'E1', 'Empresa', 1, 1, {0}, 0)", Hoy);
            Sql("INSERT INTO Sucursal (ID_Sucursal, Codigo, Nombre, ID_Empresa, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (1, 'S1', 'Centro', 1, 1, {0}, 0), (2, 'S2', 'Norte', 1, 1, {0}, 0)", Hoy);
        }

        public static readonly DateTime Hoy = DateTime.Today;

        /// <summary>Ejecuta el SQL con las fechas/valores dados como literales ({0}, {1}, ...).</summary>
        public void Sql(string sql, params object[] valores)
        {
            object[] literales = Array.ConvertAll(valores, v => (object)(v is DateTime ? "'" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'" : Convert.ToString(v, CultureInfo.InvariantCulture)));
            _base.Ejecutar(string.Format(sql, literales));
        }

        public MileLioEntities Context()
        {
            return new MileLioEntities(_base.Conexion);
        }

        public Empresa Empresa(MileLioEntities ctx)
        {
            return System.Linq.Enumerable.First(System.Linq.Queryable.Where(ctx.EmptyEmpresaSet, x => x.IDEmpresa == 1));
        }

        public Sucursal Sucursal(MileLioEntities ctx)
        {
            return System.Linq.Enumerable.First(System.Linq.Queryable.Where(ctx.EmptySucursalSet, x => x.IDSucursal == 1));
        }

        public void Dispose()
        {
            _base.Dispose();
        }
    }

    /// <summary>
    /// Base de las clases de prueba de MileLio.Common.BL: una base nueva por prueba, en el mismo archivo para
    /// todas, por eso cada clase va en la colección "CommonBL" (una prueba a la vez).
    /// </summary>
    public abstract class CommonBLTests : IDisposable
    {
        private protected readonly CommonBLTestDb _db = new CommonBLTestDb();
        protected static readonly DateTime Hoy = CommonBLTestDb.Hoy;

        public virtual void Dispose()
        {
            _db.Dispose();
        }
    }
}
