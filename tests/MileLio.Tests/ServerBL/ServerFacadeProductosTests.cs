/*
 * Exercises ServerFacade's product catalogue, stock transfers, payment types per branch, promotion
 * coupons, employees and SKU saves against a test database. Each test seeds rows with Sql, calls
 * one or more facade methods, then opens a fresh context with Ctx to read back what was stored, so
 * the assertions see only what was written. Entities a call needs are read inside a using block
 * and handed to the facade after that context is disposed, so every navigation the call uses is
 * loaded with Include first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.ServerBL
{
    /// <summary>
    /// Catálogo (ServerFacade.productos / .ProductoMethods), cupones (ServerFacade.GuardadoCategoriasWebYCuponesPromo) y empleados (ServerFacade.seguridad)
    /// sobre la misma base y el mismo ServerFacade "para svc" que ServerFacadeTests.
    /// </summary>
    public partial class ServerFacadeTests
    {
        // Alta de un producto con talles
        [Fact]
        public void SaveProducto_crea_el_SKUEmpresa_de_cada_talle_con_su_codigo_interno_y_rechaza_un_codigo_largo()
        {
            // The management unit caps product codes at six characters, and the second save below
            // depends on that cap.
            Sql("INSERT INTO Unidad_Gestion (ID_Unidad_Gestion, Codigo, Nombre, Largo_Max_Cod_Prod) VALUES (1, 'ROP', 'Ropa', 6)");
            Sql("INSERT INTO Unidad (ID_Unidad, Codigo, Nombre) VALUES (1, 'UN', 'Unidad')");
            // Quality A has ID 1 and the lowest Orden; the assertion further down expects every
            // SKUEmpresa to carry quality 1.
            Sql("INSERT INTO Calidad (ID_Calidad, Codigo, Orden) VALUES (1, 'A', 1), (2, 'B', 2)");
            Sql("INSERT INTO Talle (ID_Talle, Codigo) VALUES (1, 'S'), (2, 'M')");
            UnidadGestion ug;
            using (var ctx = Ctx())
                ug = ctx.EmptyUnidadGestionSet.Single();

            // A new graph is built on each call, so the two saves never pass the same entity
            // instances; sizes S and M each get a SKU and the product is enabled for sale in
            // company 1.
            Func<string, Producto> nuevo = codigo =>
            {
                var p = new Producto { CodigoInterno = codigo, Nombre = "Remera", RequiereTalle = true, UnidadGestion = ug,
                    IDUnidadStockDefecto = 1, IDUnidadVtaDefecto = 1 };
                p.SKUs.Add(new SKU { IDTalle = 1, ContabilizaStock = true });
                p.SKUs.Add(new SKU { IDTalle = 2, ContabilizaStock = true });
                p.ProductosEmpresa.Add(new ProductoEmpresa { IDEmpresa = 1, HabilitadoVenta = true });
                return p;
            };
            var facade = Facade();
            // REM01 has five characters, within the limit of six.
            facade.SaveProducto(nuevo("REM01"));
            // REM0001 has seven characters, one over Largo_Max_Cod_Prod, so the save is refused;
            // the single product counted below shows nothing of it was kept.
            Assert.Throws<BusinessException>(() => facade.SaveProducto(nuevo("REM0001")));

            using (var ctx = Ctx())
            {
                Assert.Single(ctx.EmptyProductoSet.ToList());
                var skus = ctx.EmptySKUEmpresaSet.Include(x => x.CodigosBarras).ToList();
                Assert.Equal(2, skus.Count);
                Assert.All(skus, x => Assert.Equal(1L, x.IDCalidad));
                // Internal barcodes are the product code followed by the size code and the quality
                // code: REM01 + M + A gives REM01MA and REM01 + S + A gives REM01SA; sorting makes
                // the check independent of row order.
                Assert.Equal(new[] { "REM01MA", "REM01SA" }, skus.SelectMany(x => x.CodigosBarras).Where(x => x.EsInterno)
                    .Select(x => x.CodigoBarras).OrderBy(x => x).ToArray());
            }
        }

        // Transferencia entre ubicaciones
        [Fact]
        public void TransferirStockEntreUbicaciones_saca_del_origen_y_pone_en_el_destino_solo_con_un_tipo_de_salida()
        {
            Sql("INSERT INTO SKU_Empresa (ID_SKU_Empresa, ID_SKU, ID_Empresa) VALUES (10, 1, 1)");
            // Type 1 has Signo 1 and type 2 has Signo 0; only the first is accepted for a
            // transfer.
            Sql("INSERT INTO Tipo_Movimiento_Stock (ID_Tipo_Movimiento_Stock, Codigo, Nombre, Signo) VALUES (1, 'TRF', 'Transferencia', 1), (2, 'ENT', 'Entrada', 0)");
            Sql("INSERT INTO Deposito (ID_Deposito, Codigo, Nombre, ID_Sucursal) VALUES (1, 'D1', 'Central', 1)");
            Sql("INSERT INTO Deposito_Ubicacion (ID_Deposito_Ubicacion, ID_Deposito) VALUES (1, 1), (2, 1)");
            var facade = Facade();
            // Keyed by SKUEmpresa ID 10, with 4 units to move.
            var cantidades = new Dictionary<long, double> { { 10, 4 } };
            // Type 2 is not an outgoing type, so the transfer is refused before any movement is
            // written.
            Assert.Throws<BusinessException>(() => facade.TransferirStockEntreUbicaciones(cantidades, new EntityID<TipoMovimientoStock>(2),
                new EntityID<DepositoUbicacion>(1), new EntityID<DepositoUbicacion>(2), null, DateTime.Today, null));
            facade.TransferirStockEntreUbicaciones(cantidades, new EntityID<TipoMovimientoStock>(1),
                new EntityID<DepositoUbicacion>(1), new EntityID<DepositoUbicacion>(2), null, DateTime.Today, "traslado");

            using (var ctx = Ctx())
            {
                // Ordering by location lines the rows up with locations 1 and 2: location 1
                // carries +4 and location 2 carries -4, one movement per side.
                var movs = ctx.EmptyMovimientoStockSet.OrderBy(x => x.IDUbicacion).ToList();
                Assert.Equal(new decimal[] { 4, -4 }, movs.Select(x => x.Cantidad).ToArray());
                Assert.Equal(new long?[] { 1, 2 }, movs.Select(x => x.IDUbicacion).ToArray());
                // Both movements use a type whose Signo reads as Signo.Salida, which among the
                // seeded types can only be type 1.
                Assert.All(movs, x => Assert.Equal(Signo.Salida, ctx.EmptyTipoMovimientoStockSet.Single(t => t.IDTipoMovimientoStock == x.IDTipoMovimiento).Signo));
            }
        }

        // Medios de pago habilitados por sucursal o por grupo de sucursales
        [Fact]
        public void SaveSucursalTiposMedioPago_habilita_el_tipo_en_la_sucursal_o_en_las_del_grupo_dado()
        {
            Sql("INSERT INTO Sucursal (ID_Sucursal, Codigo, Nombre, ID_Empresa) VALUES (3, 'S3', 'Sur', 1)");
            Sql("INSERT INTO Grupo_Sucursales (ID_Grupo_Sucursales) VALUES (1), (2)");
            // Group 1 holds branch 1 and group 2 holds branches 2 and 3; only group 2 is passed
            // below.
            Sql("INSERT INTO Grupo_Sucursales_Sucursal (ID_Grupo_Sucursales, ID_Sucursal) VALUES (1, 1), (2, 2), (2, 3)");
            Sql("INSERT INTO Tipo_Medio_Pago (ID_Tipo_Medio_Pago, Nombre) VALUES (1, 'QR'), (2, 'Vale')");
            List<TipoMedioPago> tipos;
            GrupoSucursales grupo2;
            using (var ctx = Ctx())
            {
                tipos = ctx.EmptyTipoMedioPagoSet.OrderBy(x => x.IDTipoMedioPago).ToList();
                grupo2 = ctx.EmptyGrupoSucursalesSet.Single(x => x.IDGrupoSucursales == 2);
            }
            var facade = Facade();
            // With no branch and a group, the type is enabled on every branch of the group, here 2
            // and 3.
            facade.SaveSucursalTiposMedioPago(null, grupo2, new List<TipoMedioPago> { tipos[0] });
            // With a branch and no group, only that branch gets the type; an entity with just
            // IDSucursal set is enough.
            facade.SaveSucursalTiposMedioPago(new Sucursal { IDSucursal = 1 }, null, new List<TipoMedioPago> { tipos[1] });

            using (var ctx = Ctx())
            {
                // Joins each branch's enabled type names in alphabetical order, so a branch with
                // any extra type would fail the equality checks.
                var habilitados = ctx.EmptySucursalSet.Include(x => x.TiposMediosPagoHabilitados).ToList()
                    .ToDictionary(x => x.IDSucursal, x => string.Join(",", x.TiposMediosPagoHabilitados.Select(t => t.Nombre).OrderBy(t => t)));
                Assert.Equal("Vale", habilitados[1]);
                Assert.Equal("QR", habilitados[2]);
                Assert.Equal("QR", habilitados[3]);
            }
        }

        // Cupones de promoción
        [Fact]
        public void Los_cupones_por_monto_se_generan_con_codigos_distintos_y_se_cancelan_y_reactivan()
        {
            var facade = Facade();
            // Creates three coupons of 500 in currency 1 valid for a month; the description is
            // passed with surrounding spaces and "-" goes inside each code.
            facade.GenerarCupononesPorMonto("Verano", DateTime.Today.AddMonths(1), new EntityID<Moneda>(1), 500m, null, 3, " Temporada ", "-");
            var cupones = facade.GetCuponesPromoByFilter(null, "Verano", null, null, null, null, null, null);
            // A distinct count of 3 shows no code was generated twice.
            Assert.Equal(3, cupones.Select(x => x.CodigoCupon).Distinct().Count());
            // The description is stored trimmed, and a new coupon has no use date.
            Assert.All(cupones, x => { Assert.Contains("-", x.CodigoCupon); Assert.Equal("Temporada", x.Descripcion); Assert.Null(x.FechaUso); });

            facade.CancelarCuponPromo(cupones[0], "error de carga");
            // Filtering by today's date returns only the coupon just cancelled; the other two stay
            // out.
            var cancelado = Assert.Single(facade.GetCuponesPromoByFilter(null, null, null, null, null, null, DateTime.Today, null));
            // Cancelling appends *CANCELADO* to the coupon text.
            Assert.Equal("Verano*CANCELADO*", cancelado.TextoCupon);

            facade.ReactivarCuponPromo(cancelado);
            // Looks the coupon up by code through the overload with a trailing code argument;
            // reactivation removes the suffix and clears FechaUso again.
            var reactivado = Assert.Single(facade.GetCuponesPromoByFilter(null, null, null, null, null, null, null, null, cancelado.CodigoCupon));
            Assert.Equal("Verano", reactivado.TextoCupon);
            Assert.Null(reactivado.FechaUso);
        }

        // Empleados y sus límites de compra
        [Fact]
        public void SaveEmpleado_lo_asigna_a_la_sucursal_y_no_repite_el_numero_y_los_limites_se_actualizan()
        {
            Sql("INSERT INTO Tipo_Empleado (ID_Tipo_Empleado, Nombre) VALUES (1, 'Vendedor')");
            Sql("INSERT INTO Unidad_Gestion (ID_Unidad_Gestion, Codigo, Nombre) VALUES (1, 'ROP', 'Ropa')");
            var facade = Facade();
            var ana = new Empleado { Nombre = "Ana", NumeroEmpleado = 7, IDTipoEmpleado = 1 };
            // Saves Ana for branch 2; the second call with the same instance does not trip the
            // duplicate-number check.
            facade.SaveEmpleado(ana, new EntityID<Sucursal>(2));
            facade.SaveEmpleado(ana, new EntityID<Sucursal>(2));
            // A different employee with the same number 7 is refused.
            Assert.Throws<BusinessException>(() => facade.SaveEmpleado(new Empleado { Nombre = "Otro", NumeroEmpleado = 7 }));

            // After the save the employee's key is read from IDCliente.
            var idAna = new EntityID<Empleado>(ana.IDCliente);
            facade.SaveLimitesUGEmpleado(idAna, new List<EmpleadoLimitesUG> { new EmpleadoLimitesUG { IDUnidadGestion = 1, LimiteMesUnidades = 10, UnidadesRestantesMes = 10 } });
            // The second call overwrites the row for unit 1, so the remaining units go from 10 to
            // 6 instead of a second row being added.
            facade.SaveLimitesUGEmpleado(idAna, new List<EmpleadoLimitesUG> { new EmpleadoLimitesUG { IDUnidadGestion = 1, LimiteMesUnidades = 10, UnidadesRestantesMes = 6 } });

            Assert.Equal(6, Assert.Single(facade.GetLimitesUGEmpleado(idAna)).UnidadesRestantesMes);
            using (var ctx = Ctx())
            {
                // Saving Ana twice still leaves one fixed-employee row, tied to branch 2 and to
                // employee type 1.
                var fijo = Assert.Single(ctx.SucursalEmpleadosFijosSet.ToList());
                Assert.Equal(2L, fijo.IDSucursal);
                Assert.Equal(1L, fijo.IDTipoEmpleado);
            }
        }

        // SaveSKUEmpresa: un componente nuevo de la lista queda guardado
        [Fact]
        public void SaveSKUEmpresa_guarda_los_componentes_nuevos()
        {
            Sql("INSERT INTO Producto (ID_Producto, Codigo_Interno, Nombre) VALUES (1, 'KIT', 'Kit')");
            Sql("INSERT INTO SKU (ID_SKU, ID_Producto) VALUES (1, 1), (2, 1)");
            Sql("INSERT INTO SKU_Empresa (ID_SKU_Empresa, ID_SKU, ID_Empresa) VALUES (10, 1, 1), (11, 2, 1)");
            SKUEmpresa skuEmp;
            using (var ctx = Ctx())
                skuEmp = ctx.EmptySKUEmpresaSet.Include(x => x.SKU.Valores).Include(x => x.Componentes).Single(x => x.IDSKUEmpresa == 10);

            // The list holds a component not yet in skuEmp.Componentes: SKUEmpresa 10 made of two
            // units of SKUEmpresa 11.
            Facade().SaveSKUEmpresa(skuEmp, new List<SKUComponente> { new SKUComponente { IDCompuesto = 10, IDComponente = 11, Cantidad = 2 } });

            using (var ctx = Ctx())
                Assert.Equal(11L, Assert.Single(ctx.EmptySKUComponenteSet.Where(x => x.IDCompuesto == 10).ToList()).IDComponente);
        }

        // SaveSKUEmpresa: un valor de categoría quitado del SKU deja de estar asignado
        [Fact]
        public void SaveSKUEmpresa_quita_del_SKU_el_valor_de_categoria_quitado()
        {
            Sql("INSERT INTO Producto (ID_Producto, Codigo_Interno, Nombre) VALUES (1, 'REM', 'Remera')");
            Sql("INSERT INTO SKU (ID_SKU, ID_Producto) VALUES (1, 1)");
            Sql("INSERT INTO SKU_Empresa (ID_SKU_Empresa, ID_SKU, ID_Empresa) VALUES (10, 1, 1)");
            Sql("INSERT INTO Valor_Categoria (ID_Valor_Categoria, Codigo, Valor) VALUES (1, 'R', 'Rojo'), (2, 'L', 'Lino')");
            // SKU 1 starts with values 1 and 2 assigned.
            Sql("INSERT INTO SKU_Valores_Asignados (ID_Valor_Categoria, ID_SKU) VALUES (1, 1), (2, 1)");
            SKUEmpresa skuEmp;
            using (var ctx = Ctx())
                skuEmp = ctx.EmptySKUEmpresaSet.Include(x => x.SKU.Valores).Include(x => x.Componentes).Single(x => x.IDSKUEmpresa == 10);
            // The removal happens on the detached graph, and the save has to carry it to the join
            // table.
            skuEmp.SKU.Valores.Remove(skuEmp.SKU.Valores.Single(x => x.IDValorCategoria == 2));

            // An empty component list keeps the value change as the only thing under test.
            Facade().SaveSKUEmpresa(skuEmp, new List<SKUComponente>());

            using (var ctx = Ctx())
                Assert.Equal(1L, Assert.Single(ctx.SKUSet.Include(x => x.Valores).Single(x => x.IDSKU == 1).Valores).IDValorCategoria);
        }
    }
}
