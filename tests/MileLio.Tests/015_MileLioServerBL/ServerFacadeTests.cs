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
    public class ServerFacadeTests : IDisposable
    {
        private readonly SelfTrackingBase _db = new SelfTrackingBase();

        public ServerFacadeTests()
        {
            Sql("INSERT INTO Grupo_Comercial (ID_Grupo_Comercial) VALUES (1)");
            Sql("INSERT INTO Moneda (ID_Moneda, Nombre, Codigo) VALUES (1, 'Peso', 'UYU'), (2, 'Dólar', 'USD')");
            Sql("INSERT INTO Empresa (ID_Empresa, Codigo, Nombre, ID_Grupo_Comercial, ID_Moneda_Local) VALUES (1, 'E1', 'Empresa', 1, 1)");
            Sql("INSERT INTO Sucursal (ID_Sucursal, Codigo, Nombre, ID_Empresa) VALUES (1, 'S1', 'Centro', 1), (2, 'S2', 'Norte', 1)");
            Sql("INSERT INTO Usuario (ID_Usuario, Nombre_Usuario) VALUES (1, 'admin')");
        }

        private void Sql(string sql, params object[] valores)
        {
            _db.Ejecutar(string.Format(CultureInfo.InvariantCulture, sql, valores));
        }

        private ServerFacade Facade()
        {
            return new ServerFacade(1, 1, 1, _db.Conexion);
        }

        private MileLioEntities Ctx()
        {
            return new MileLioEntities(_db.Conexion);
        }

        // J27: datos maestros
        [Fact]
        public void SaveMoneda_guarda_el_codigo_sin_espacios_puntos_ni_guiones()
        {
            Facade().SaveMoneda(new Moneda { Codigo = "A.R-S", Nombre = "Peso argentino", Simbolo = "$a" });
            using (var ctx = Ctx())
                Assert.Equal("ARS", ctx.EmptyMonedaSet.Single(x => x.Nombre == "Peso argentino").Codigo);
        }

        // J27: cotizaciones
        [Fact]
        public void SaveMonedaCotizacion_del_mismo_dia_reemplaza_y_GetLastCotizaciones_trae_la_ultima_primero()
        {
            var facade = Facade();
            var dolar = new EntityID<Moneda>(2);
            var sucursal = new EntityID<Sucursal>(1);
            facade.SaveMonedaCotizacion(dolar, DateTime.Today.AddDays(-1), 39m, 41m, sucursal, null);
            facade.SaveMonedaCotizacion(dolar, DateTime.Today, 40m, 42m, sucursal, null);
            facade.SaveMonedaCotizacion(dolar, DateTime.Today, 40.5m, 42.5m, sucursal, null);

            var ultimas = facade.GetLastCotizaciones(dolar, 5);
            Assert.Equal(2, ultimas.Count);
            Assert.Equal(42.5m, ultimas[0].Venta);
            Assert.Equal(41m, ultimas[1].Venta);
            Assert.Throws<BusinessException>(() => facade.SaveMonedaCotizacion(dolar, DateTime.Today, 0m, 42m, sucursal, null));
        }

        // J13: categorías y valores
        [Fact]
        public void AddValorToCategoria_respeta_digitos_numericos_y_codigos_no_repetidos()
        {
            var facade = Facade();
            var categoria = new CategoriaProducto { Codigo = "COL", Nombre = "Color", CantidadDigitos = 2, EsNumerico = true };
            facade.SaveCategoria(categoria);
            var idCategoria = new EntityID<CategoriaProducto>(categoria.IDCategoriaProducto);

            var rojo = facade.AddValorToCategoria(idCategoria, "01", "Rojo", null, "#F00");
            Assert.Throws<BusinessException>(() => facade.AddValorToCategoria(idCategoria, "001", "Azul", null, null));
            Assert.Throws<BusinessException>(() => facade.AddValorToCategoria(idCategoria, "A1", "Azul", null, null));
            Assert.Throws<BusinessException>(() => facade.AddValorToCategoria(idCategoria, "01", "Azul", null, null));

            // GetValoresCategoria lee con el contexto del QueryHelper, que abre antes el de la sesión
            using (var qHelper = new QueryHelper())
            {
                Assert.Single(facade.GetAllFstLevelCategorias(qHelper));
                var valores = facade.GetValoresCategoria(new List<long> { rojo.IDValorCategoria }, qHelper);
                Assert.Equal("Rojo", Assert.Single(valores).Valor);
            }
        }

        // J12: talles del catálogo
        [Fact]
        public void SaveTalle_rechaza_un_codigo_repetido()
        {
            var facade = Facade();
            facade.SaveTalle(new Talle { Codigo = "M" });
            Assert.Throws<BusinessException>(() => facade.SaveTalle(new Talle { Codigo = "M" }));
            using (var ctx = Ctx())
                Assert.Single(ctx.EmptyTalleSet.ToList());
        }

        // J15: listas de precios
        [Fact]
        public void SaveListaPrecios_guarda_la_lista_con_sus_precios_y_la_que_hereda_de_ella()
        {
            Sql("INSERT INTO SKU_Empresa (ID_SKU_Empresa, ID_Empresa) VALUES (10, 1)");
            var facade = Facade();
            var mayorista = new ListaPrecio { Nombre = "Mayorista", IDEmpresa = 1, IDMoneda = 1, Activa = true };
            facade.SaveListaPrecios(mayorista, new List<PrecioSKUObject> { new PrecioSKUObject { IDSKUEmpresa = 10, Precio = 100m } }, null);
            var leida = facade.GetListaPrecioByNombre("Mayorista", null);
            Assert.False(facade.ExistsListasPreciosHeredanDe(leida.GetEntityID()));

            facade.SaveListaPrecios(new ListaPrecio { Nombre = "Outlet", IDEmpresa = 1, IDMoneda = 1, IDListaBase = leida.IDListaPrecio }, null, null);
            Assert.True(facade.ExistsListasPreciosHeredanDe(leida.GetEntityID()));
            Assert.Throws<BusinessException>(() => facade.SaveListaPrecios(new ListaPrecio { Nombre = "Mayorista", IDMoneda = 1 }, null, null));
            using (var ctx = Ctx())
                Assert.Equal(100m, ctx.PrecioSKUSet.Single(x => x.IDListaPrecio == leida.IDListaPrecio).Precio);
        }

        // J17: tipos de movimiento de stock
        [Fact]
        public void Los_tipos_de_movimiento_manual_excluyen_los_internos_y_los_que_requieren_documento()
        {
            Sql("INSERT INTO Tipo_Movimiento_Stock (ID_Tipo_Movimiento_Stock, Codigo, Nombre, Interno_Sistema, Requiere_Documento) VALUES " +
                "(1, 'AJ', 'Ajuste', 0, 0), (2, 'VTA', 'Venta', 0, 1), (3, 'RES_HOLD', 'Resolución hold', 1, 0)");
            var facade = Facade();
            Assert.Equal("AJ", Assert.Single(facade.GetAllTipoMovimientoStockParaMovimientoManual(null)).Codigo);
            Assert.Equal(3, facade.GetTipoMovimientoResolucionDeHold().IDTipoMovimientoStock);
        }

        // J19: niveles de stock por sucursal
        [Fact]
        public void SaveConfiguracionNivelStock_crea_y_luego_actualiza_el_SKU_de_la_sucursal()
        {
            var facade = Facade();
            facade.SaveConfiguracionNivelStock(null, new List<SKUNivelStock> { new SKUNivelStock { IDSKUEmpresa = 10, IDSucursal = 2, StockMinimo = 2, StockMaximo = 8 } }, null, null);
            facade.SaveConfiguracionNivelStock(null, new List<SKUNivelStock> { new SKUNivelStock { IDSKUEmpresa = 10, IDSucursal = 2, StockMinimo = 3, StockMaximo = 9 } }, null, null);
            using (var ctx = Ctx())
            {
                var fila = Assert.Single(ctx.EmptySKUSucursalSet.ToList());
                Assert.Equal(3, Convert.ToDouble(fila.StockMinimo));
                Assert.Equal(9, Convert.ToDouble(fila.StockMaximo));
            }
        }

        // J10: promociones financieras
        [Fact]
        public void CreatePromocionesFinancieras_crea_una_por_plan_con_sus_dias_y_SaveSucursalPromociones_la_habilita_con_su_plan()
        {
            Sql("INSERT INTO Tarjeta_Credito (ID_Tarjeta_Credito, Nombre) VALUES (1, 'Visa')");
            Sql("INSERT INTO Plan_Pagos (ID_Plan_Pagos, Cuotas, ID_Tarjeta_Credito, ID_Empresa, Nombre) VALUES (1, 3, 1, 1, '3 cuotas'), (2, 6, 1, 1, '6 cuotas')");
            var facade = Facade();
            var ids = facade.CreatePromocionesFinancieras(new List<EntityID<PlanPagos>> { new EntityID<PlanPagos>(1), new EntityID<PlanPagos>(2) }, "Viernes",
                null, null, null, null, null, 10, null, new List<DayOfWeek> { DayOfWeek.Friday }, DateTime.Today, DateTime.Today.AddMonths(1), null, null, null);
            Assert.Equal(2, ids.Count);
            Assert.Throws<BusinessException>(() => facade.CreatePromocionesFinancieras(new List<EntityID<PlanPagos>> { new EntityID<PlanPagos>(1) }, "Mal",
                null, null, null, null, null, null, null, null, DateTime.Today, DateTime.Today.AddDays(-1), null, null, null));

            facade.SaveSucursalPromociones(new List<EntityID<Sucursal>> { new EntityID<Sucursal>(2) }, null, new List<EntityID<PromocionFinanciera>> { ids[0] });
            using (var ctx = Ctx())
            {
                var promo = ctx.EmptyPromocionFinancieraSet.Single(x => x.IDPromocionFinanciera == ids[0].ID);
                Assert.True(promo.DisponibleViernes);
                Assert.False(promo.DisponibleLunes);
                var sucursal = ctx.EmptySucursalSet.Include(x => x.PromocionesFinancieras).Include(x => x.PlanesPagos).Single(x => x.IDSucursal == 2);
                Assert.Equal(ids[0].ID, Assert.Single(sucursal.PromocionesFinancieras).IDPromocionFinanciera);
                Assert.Equal(promo.IDPlanPagos, Assert.Single(sucursal.PlanesPagos).IDPlanPagos);
            }
        }

        // J28: permisos de seguridad
        [Fact]
        public void Los_permisos_se_guardan_y_la_sucursal_hereda_los_de_su_empresa()
        {
            Sql("INSERT INTO Rol (ID_Rol) VALUES (1)");
            var facade = Facade();
            facade.SavePermisosSeguridad(null, new List<PermisoSeguridad>
            {
                new PermisoSeguridad { IDRol = 1, tEntidad = (int)Entidad.EMPRESA, IDEntidad = 1 },
                new PermisoSeguridad { IDRol = 1, tEntidad = (int)Entidad.SUCURSAL, IDEntidad = 2 }
            });
            Assert.Throws<BusinessException>(() => facade.SavePermisosSeguridad(null, new List<PermisoSeguridad> { new PermisoSeguridad { tEntidad = (int)Entidad.EMPRESA, IDEntidad = 1 } }));

            using (var ctx = Ctx())
            {
                var permisos = ctx.PermisoSeguridadSet.ToList();
                Assert.Equal(2, permisos.Count);
                var sucursal1 = ctx.EmptySucursalSet.Single(x => x.IDSucursal == 1);
                Assert.Empty(ServerFacade.GetPermisosEntidad(sucursal1, permisos));
                Assert.Equal((int)Entidad.EMPRESA, Assert.Single(ServerFacade.GetPermisosHeredadosEntidad(sucursal1, permisos)).tEntidad);

                facade.SavePermisosSeguridad(new List<long> { permisos[0].IDPermisoSeguridad }, null);
            }
            using (var ctx = Ctx())
                Assert.Single(ctx.PermisoSeguridadSet.ToList());
        }

        // J07: gadgets del tablero
        [Fact]
        public void SaveUserGadget_queda_para_el_usuario_y_el_gadget_de_cotizaciones_trae_la_ultima_de_cada_moneda()
        {
            var facade = Facade();
            facade.SaveUserGadget(new GadgetUsuario { PosicionX = 2, PosicionY = 1, Pagina = "1" });
            var gadget = Assert.Single(facade.GetUserGadgets());
            Assert.Equal(1, gadget.IDUsuario);
            Assert.Equal(2, gadget.PosicionX);

            facade.SaveMonedaCotizacion(new EntityID<Moneda>(2), DateTime.Today.AddDays(-2), 38m, 40m, new EntityID<Sucursal>(1), null);
            facade.SaveMonedaCotizacion(new EntityID<Moneda>(2), DateTime.Today, 39m, 41m, new EntityID<Sucursal>(1), null);
            var cotizaciones = Assert.IsType<GadgetCotizaciones>(facade.GetGadget(GadgetCotizaciones.IMPL_GADGET));
            Assert.Equal(41m, Assert.Single(cotizaciones.Cotizaciones).Venta);
        }

        // J20: depósitos y su estructura
        [Fact]
        public void NewPasillo_arma_estanterias_y_estantes_y_SaveDeposito_le_crea_la_ubicacion_por_defecto()
        {
            var deposito = new Deposito { Codigo = "D1", Nombre = "Central", IDSucursal = 1 };
            ServerFacade.NewPasillo(deposito, "P1", 1, 2, 1, 3);
            var facade = Facade();
            facade.SaveDeposito(deposito);

            using (var ctx = Ctx())
            {
                var leido = ctx.EmptyDepositoSet.Single(x => x.Codigo == "D1");
                Assert.NotNull(leido.IDUbicacionDefault);
                Assert.Equal(3, ctx.DepositoEstanteriaSet.Count());
                Assert.Equal(9, ctx.DepositoEstanteSet.Count());
                Assert.Equal(10, ctx.DepositoUbicacionSet.Count(x => x.IDDeposito == leido.IDDeposito));
            }
            Assert.Throws<BusinessException>(() => facade.SaveDeposito(new Deposito { Codigo = "D1", Nombre = "Otro", IDSucursal = 1 }));
        }

        public void Dispose()
        {
            _db.Dispose();
        }
    }
}
