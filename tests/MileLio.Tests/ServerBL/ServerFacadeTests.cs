/*
 * Exercises the back-office facade against a database that is fresh for each test, because xUnit
 * builds a new instance of the class per test. The constructor seeds fixed rows: a commercial
 * group, two currencies, company 1 with local currency 1, branches 1 and 2, and user 1. Each test
 * adds its own rows through Sql and acts through a facade for user 1, company 1 and branch 1. It
 * then checks the result through the facade or a separate entity context on the same connection,
 * and Dispose releases the database afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL;
using MileLio.Tests.Entities;
using Xunit;

namespace MileLio.Tests.ServerBL
{
    /// <summary>
    /// Los trabajos del back office a través de ServerFacade creado como lo crea el host (constructor "para svc":
    /// usuario, empresa, sucursal y cadena de conexión) sobre una base SQLite hecha con EFModel.sqlite.sql.
    /// </summary>
    public partial class ServerFacadeTests : IDisposable
    {
        /// <summary>
        /// A single database handle per test instance; Facade and Ctx both open on its Conexion, so
        /// both see the same rows.
        /// </summary>
        private readonly SelfTrackingBase _db = new SelfTrackingBase("serverfacade");

        /// <summary>
        /// The seed IDs are fixed because tests and the Facade helper refer to company 1, branch 1,
        /// user 1 and currency 1 by literal value.
        /// </summary>
        public ServerFacadeTests()
        {
            Sql("INSERT INTO Grupo_Comercial (ID_Grupo_Comercial) VALUES (1)");
            Sql("INSERT INTO Moneda (ID_Moneda, Nombre, Codigo) VALUES (1, 'Peso', 'UYU'), (2, 'Dólar', 'USD')");
            Sql("INSERT INTO Empresa (ID_Empresa, Codigo, Nombre, ID_Grupo_Comercial, ID_Moneda_Local) VALUES (1, 'E1', 'Empresa', 1, 1)");
            Sql("INSERT INTO Sucursal (ID_Sucursal, Codigo, Nombre, ID_Empresa) VALUES (1, 'S1', 'Centro', 1), (2, 'S2', 'Norte', 1)");
            Sql("INSERT INTO Usuario (ID_Usuario, Nombre_Usuario) VALUES (1, 'admin')");
        }

        /// <summary>
        /// Formatting with the invariant culture keeps numbers in the SQL culture-neutral. For
        /// example, 1.5 passed as a value is written as 1.5 even under a culture that uses a
        /// decimal comma.
        /// </summary>
        private void Sql(string sql, params object[] valores)
        {
            _db.Ejecutar(string.Format(CultureInfo.InvariantCulture, sql, valores));
        }

        /// <summary>
        /// Every call builds a new facade, with user, company and branch all set to 1 to match the
        /// seeded rows.
        /// </summary>
        private ServerFacade Facade()
        {
            return new ServerFacade(1, 1, 1, _db.Conexion);
        }

        /// <summary>
        /// A separate context reads what the facade wrote, independently of whatever context the
        /// facade used.
        /// </summary>
        private MileLioEntities Ctx()
        {
            return new MileLioEntities(_db.Conexion);
        }

        // Datos maestros
        [Fact]
        public void SaveMoneda_guarda_el_codigo_sin_espacios_puntos_ni_guiones()
        {
            // The stored code is expected to lose the dot and the hyphen: "A.R-S" becomes "ARS".
            Facade().SaveMoneda(new Moneda { Codigo = "A.R-S", Nombre = "Peso argentino", Simbolo = "$a" });
            using (var ctx = Ctx())
                Assert.Equal("ARS", ctx.EmptyMonedaSet.Single(x => x.Nombre == "Peso argentino").Codigo);
        }

        // Categorías y valores
        [Fact]
        public void AddValorToCategoria_respeta_digitos_numericos_y_codigos_no_repetidos()
        {
            var facade = Facade();
            var categoria = new CategoriaProducto { Codigo = "COL", Nombre = "Color", CantidadDigitos = 2, EsNumerico = true };
            // The ID is read from the same object after saving, so the test relies on the save
            // writing the generated key back into it.
            facade.SaveCategoria(categoria);
            var idCategoria = new EntityID<CategoriaProducto>(categoria.IDCategoriaProducto);

            var rojo = facade.AddValorToCategoria(idCategoria, "01", "Rojo", null, "#F00");
            // The category allows two numeric digits, so "001" is rejected for its length, "A1"
            // for a non-digit, and a second "01" as a repeated code.
            Assert.Throws<BusinessException>(() => facade.AddValorToCategoria(idCategoria, "001", "Azul", null, null));
            Assert.Throws<BusinessException>(() => facade.AddValorToCategoria(idCategoria, "A1", "Azul", null, null));
            Assert.Throws<BusinessException>(() => facade.AddValorToCategoria(idCategoria, "01", "Azul", null, null));

            // GetValoresCategoria lee con el contexto del QueryHelper, que abre antes el de la sesión
            using (var qHelper = new QueryHelper())
            {
                // Only the category saved above exists, so exactly one first-level category is
                // expected.
                Assert.Single(facade.GetAllFstLevelCategorias(qHelper));
                var valores = facade.GetValoresCategoria(new List<long> { rojo.IDValorCategoria }, qHelper);
                Assert.Equal("Rojo", Assert.Single(valores).Valor);
            }
        }

        // Registro de ventas (REGINFO) para la AFIP; sus consultas agrupadas piden APPLY, que SQLite no tiene,
        // así que aquí sólo se sigue la regla previa: sin empresa no hay registro
        [Fact]
        public void GenerateVentasMinoristasReport_exige_una_empresa()
        {
            // With company and branch passed as null, the report must be refused before any date
            // range or output path is used.
            var sinEmpresa = new ServerFacade(1, null, null, _db.Conexion);
            Assert.Throws<BusinessException>(() => sinEmpresa.GenerateVentasMinoristasReport(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), System.IO.Path.GetTempPath()));
        }

        // Tipos de movimiento de stock
        [Fact]
        public void Los_tipos_de_movimiento_manual_excluyen_los_internos_y_los_que_requieren_documento()
        {
            // Three types are seeded: a plain one, one that needs a document, and an internal one.
            // Only AJ may appear in the manual list, while the hold-resolution lookup still
            // returns the internal row with ID 3.
            Sql("INSERT INTO Tipo_Movimiento_Stock (ID_Tipo_Movimiento_Stock, Codigo, Nombre, Interno_Sistema, Requiere_Documento) VALUES " +
                "(1, 'AJ', 'Ajuste', 0, 0), (2, 'VTA', 'Venta', 0, 1), (3, 'RES_HOLD', 'Resolución hold', 1, 0)");
            var facade = Facade();
            Assert.Equal("AJ", Assert.Single(facade.GetAllTipoMovimientoStockParaMovimientoManual(null)).Codigo);
            Assert.Equal(3, facade.GetTipoMovimientoResolucionDeHold().IDTipoMovimientoStock);
        }

        // SaveTipoMovimientoStock lee el original del tipo (aunque esté borrado) con GetObjectByID(id, true);
        // un tipo nuevo (ID 0) no tiene original. El guardado mismo lo lee de la base por defecto, no de la de la prueba.
        [Fact]
        public void El_tipo_de_movimiento_de_stock_original_de_uno_nuevo_no_existe_y_el_de_uno_borrado_si()
        {
            // The row is marked deleted, yet reading with true must still return it, while ID 0
            // yields null.
            Sql("INSERT INTO Tipo_Movimiento_Stock (ID_Tipo_Movimiento_Stock, Codigo, Nombre, Borrado) VALUES (1, 'AJ', 'Ajuste', 1)");
            using (var ctx = Ctx())
            {
                var mgr = new MileLio.Common.BL.GenericCommonMgr(ctx, null, null, null);
                Assert.Null(mgr.GetObjectByID<TipoMovimientoStock>(0, true));
                Assert.Equal("AJ", mgr.GetObjectByID<TipoMovimientoStock>(1, true).Codigo);
            }
        }

        // Variables de negocio
        [Fact]
        public void Las_variables_de_negocio_se_leen_por_nombre_la_mas_reciente_primero_y_se_borran_todas()
        {
            var facade = Facade();
            // Two META rows cover January and February, and one OTRA row covers the whole year;
            // the second list is passed empty.
            facade.SaveValoresVariableNegocio(new List<VariableNegocio>
            {
                new VariableNegocio { Nombre = "META", ValidoDesde = new DateTime(2026, 1, 1), ValidoHasta = new DateTime(2026, 1, 31), IDEmpresa = 1 },
                new VariableNegocio { Nombre = "META", ValidoDesde = new DateTime(2026, 2, 1), ValidoHasta = new DateTime(2026, 2, 28), IDEmpresa = 1 },
                new VariableNegocio { Nombre = "OTRA", ValidoDesde = new DateTime(2026, 1, 1), ValidoHasta = new DateTime(2026, 12, 31), IDEmpresa = 1 }
            }, new List<VariableNegocio>());

            var meta = facade.GetValoresVariablesNegocio("META", null);
            // The most recent row comes first, so the months read back in the order 2 then 1.
            Assert.Equal(new[] { 2, 1 }, meta.Select(x => x.ValidoDesde.Month).ToArray());

            // The delete uses lowercase "meta" and still removes both META rows, while OTRA stays,
            // so name matching here ignores case.
            facade.DeleteVariableNegocio("meta");
            Assert.Empty(facade.GetValoresVariablesNegocio("META", null));
            Assert.Single(facade.GetValoresVariablesNegocio("OTRA", null));
        }

        // Control de descuentos
        [Fact]
        public void AuditarControlDescuento_saca_la_factura_de_las_pendientes_de_auditar()
        {
            // Both invoices are dated the same day at branch 1. Invoice 40 carries a user discount
            // of 10 on a total of 90, while invoice 41 has no discount.
            Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Serie_Interna, Numero_Interno) VALUES " +
                "(40, '2026-04-01 10:00:00', 1, 1, 1, 1, 'A', 1), (41, '2026-04-01 11:00:00', 1, 1, 1, 1, 'A', 2)");
            Sql("INSERT INTO Factura (ID_Documento, Total_Final_Iva_Incl, Total_Dto_Usuario_SIN_IVA, Valor_Cotizacion) VALUES (40, 90, 10, 1), (41, 100, 0, 1)");
            var facade = Facade();
            var sucursal = new EntityID<Sucursal>(1);
            DateTime dia = new DateTime(2026, 4, 1);

            // With the first flag true, only invoice 40 is returned before auditing, and nothing
            // is returned after it.
            var pendiente = Assert.Single(facade.GetDocumentosForControlDescuentos(sucursal, dia, dia, true, true, false, false));
            Assert.Equal(40, pendiente.IDDocumento);
            facade.AuditarControlDescuento(new EntityID<Documento>(40), true);

            Assert.Empty(facade.GetDocumentosForControlDescuentos(sucursal, dia, dia, true, true, false, false));
            // With the first flag false, the audited invoice is returned, stamped with user 1, the
            // facade's user.
            Assert.Equal(1, Assert.Single(facade.GetDocumentosForControlDescuentos(sucursal, dia, dia, false, true, false, false)).IDUsuarioAuditoria);
        }

        // Día de reseteo de los límites de compra de empleados (valor de configuración de la base)
        [Fact]
        public void SetDiaReseteoLimitesCompraEmpleados_lo_deja_para_GetDiaReseteoLimitesCompraEmpleados()
        {
            var facade = Facade();
            // No configuration value is seeded, so the getter starts at null.
            Assert.Null(facade.GetDiaReseteoLimitesCompraEmpleados());
            facade.SetDiaReseteoLimitesCompraEmpleados(15);
            Assert.Equal(15, facade.GetDiaReseteoLimitesCompraEmpleados());
        }

        /// <summary>
        /// xUnit calls this after each test, releasing the database built for that instance.
        /// </summary>
        public void Dispose()
        {
            _db.Dispose();
        }
    }
}
