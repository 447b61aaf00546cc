/*
 * Covers more ServerFacade areas on the same test database: currency rates, sizes, price lists,
 * stock levels, financial promotions, security permissions, dashboard gadgets, depots, barcode
 * settings, simulated invoices, vouchers, purchase invoice headers, branch orders, card
 * reconciliation files and points of sale. Tests seed rows with Sql, act through a facade from
 * Facade(), and check results through facade reads or a fresh context from Ctx. The reconciliation
 * test pairs a temporary folder with the nested FormatoConciliacionPrueba, which the facade calls
 * to turn each file into coupon rows.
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
    /// Pruebas de ServerFacade sobre los métodos de ServerFacade.MaestrosDepositosYConciliacionTarjetas/.MediosPagoPedidosTallesYPermisos/.UsuariosListasPrecioPOSYPromocionesFinancieras (los últimos archivos de 015 en entrar).
    /// </summary>
    public partial class ServerFacadeTests
    {
        // Cotizaciones
        [Fact]
        public void SaveMonedaCotizacion_del_mismo_dia_reemplaza_y_GetLastCotizaciones_trae_la_ultima_primero()
        {
            var facade = Facade();
            var dolar = new EntityID<Moneda>(2);
            var sucursal = new EntityID<Sucursal>(1);
            // Yesterday's rate, then two rates for today; the second one for today replaces the
            // first instead of adding a row.
            facade.SaveMonedaCotizacion(dolar, DateTime.Today.AddDays(-1), 39m, 41m, sucursal, null);
            facade.SaveMonedaCotizacion(dolar, DateTime.Today, 40m, 42m, sucursal, null);
            facade.SaveMonedaCotizacion(dolar, DateTime.Today, 40.5m, 42.5m, sucursal, null);

            // Asks for up to five, but only two rows exist, newest first: 42.5 from today and 41
            // from yesterday.
            var ultimas = facade.GetLastCotizaciones(dolar, 5);
            Assert.Equal(2, ultimas.Count);
            Assert.Equal(42.5m, ultimas[0].Venta);
            Assert.Equal(41m, ultimas[1].Venta);
            // A buy rate of 0 is refused.
            Assert.Throws<BusinessException>(() => facade.SaveMonedaCotizacion(dolar, DateTime.Today, 0m, 42m, sucursal, null));
        }

        // Talles del catálogo
        [Fact]
        public void SaveTalle_rechaza_un_codigo_repetido()
        {
            var facade = Facade();
            facade.SaveTalle(new Talle { Codigo = "M" });
            // A second size with code M is refused, and only one row stays.
            Assert.Throws<BusinessException>(() => facade.SaveTalle(new Talle { Codigo = "M" }));
            using (var ctx = Ctx())
                Assert.Single(ctx.EmptyTalleSet.ToList());
        }

        // Listas de precios
        [Fact]
        public void SaveListaPrecios_guarda_la_lista_con_sus_precios_y_la_que_hereda_de_ella()
        {
            Sql("INSERT INTO SKU_Empresa (ID_SKU_Empresa, ID_Empresa) VALUES (10, 1)");
            var facade = Facade();
            var mayorista = new ListaPrecio { Nombre = "Mayorista", IDEmpresa = 1, IDMoneda = 1, Activa = true };
            // Stores the list with a price of 100 for SKUEmpresa 10; it is then read back by name
            // to get its generated ID.
            facade.SaveListaPrecios(mayorista, new List<PrecioSKUObject> { new PrecioSKUObject { IDSKUEmpresa = 10, Precio = 100m } }, null);
            var leida = facade.GetListaPrecioByNombre("Mayorista", null);
            // No list names Mayorista as its base yet.
            Assert.False(facade.ExistsListasPreciosHeredanDe(leida.GetEntityID()));

            // Outlet points at Mayorista through IDListaBase, which turns the inheritance check
            // true.
            facade.SaveListaPrecios(new ListaPrecio { Nombre = "Outlet", IDEmpresa = 1, IDMoneda = 1, IDListaBase = leida.IDListaPrecio }, null, null);
            Assert.True(facade.ExistsListasPreciosHeredanDe(leida.GetEntityID()));
            // Reusing the name Mayorista is refused.
            Assert.Throws<BusinessException>(() => facade.SaveListaPrecios(new ListaPrecio { Nombre = "Mayorista", IDMoneda = 1 }, null, null));
            using (var ctx = Ctx())
                Assert.Equal(100m, ctx.PrecioSKUSet.Single(x => x.IDListaPrecio == leida.IDListaPrecio).Precio);
        }

        // Niveles de stock por sucursal
        [Fact]
        public void SaveConfiguracionNivelStock_crea_y_luego_actualiza_el_SKU_de_la_sucursal()
        {
            var facade = Facade();
            // The first call creates the row for SKUEmpresa 10 in branch 2 with minimum 2 and
            // maximum 8.
            facade.SaveConfiguracionNivelStock(null, new List<SKUNivelStock> { new SKUNivelStock { IDSKUEmpresa = 10, IDSucursal = 2, StockMinimo = 2, StockMaximo = 8 } }, null, null);
            // Same SKU and branch, so the row is updated to 3 and 9 rather than duplicated.
            facade.SaveConfiguracionNivelStock(null, new List<SKUNivelStock> { new SKUNivelStock { IDSKUEmpresa = 10, IDSucursal = 2, StockMinimo = 3, StockMaximo = 9 } }, null, null);
            using (var ctx = Ctx())
            {
                var fila = Assert.Single(ctx.EmptySKUSucursalSet.ToList());
                Assert.Equal(3, Convert.ToDouble(fila.StockMinimo));
                Assert.Equal(9, Convert.ToDouble(fila.StockMaximo));
            }
        }

        // Promociones financieras
        [Fact]
        public void CreatePromocionesFinancieras_crea_una_por_plan_con_sus_dias_y_SaveSucursalPromociones_la_habilita_con_su_plan()
        {
            Sql("INSERT INTO Tarjeta_Credito (ID_Tarjeta_Credito, Nombre) VALUES (1, 'Visa')");
            // Two plans of the same card for company 1, with three and six instalments.
            Sql("INSERT INTO Plan_Pagos (ID_Plan_Pagos, Cuotas, ID_Tarjeta_Credito, ID_Empresa, Nombre) VALUES (1, 3, 1, 1, '3 cuotas'), (2, 6, 1, 1, '6 cuotas')");
            var facade = Facade();
            // One promotion is created per plan, with Friday as the only day and validity from
            // today to a month ahead.
            var ids = facade.CreatePromocionesFinancieras(new List<EntityID<PlanPagos>> { new EntityID<PlanPagos>(1), new EntityID<PlanPagos>(2) }, "Viernes",
                null, null, null, null, null, 10, null, new List<DayOfWeek> { DayOfWeek.Friday }, DateTime.Today, DateTime.Today.AddMonths(1), null, null, null);
            // Two plans give two IDs.
            Assert.Equal(2, ids.Count);
            // An end date before the start date is refused.
            Assert.Throws<BusinessException>(() => facade.CreatePromocionesFinancieras(new List<EntityID<PlanPagos>> { new EntityID<PlanPagos>(1) }, "Mal",
                null, null, null, null, null, null, null, null, DateTime.Today, DateTime.Today.AddDays(-1), null, null, null));

            // Enables the first promotion on branch 2.
            facade.SaveSucursalPromociones(new List<EntityID<Sucursal>> { new EntityID<Sucursal>(2) }, null, new List<EntityID<PromocionFinanciera>> { ids[0] });
            using (var ctx = Ctx())
            {
                long idPromo = ids[0].ID;
                var promo = ctx.EmptyPromocionFinancieraSet.Single(x => x.IDPromocionFinanciera == idPromo);
                // Only the listed day is available.
                Assert.True(promo.DisponibleViernes);
                Assert.False(promo.DisponibleLunes);
                var sucursal = ctx.EmptySucursalSet.Include(x => x.PromocionesFinancieras).Include(x => x.PlanesPagos).Single(x => x.IDSucursal == 2);
                Assert.Equal(idPromo, Assert.Single(sucursal.PromocionesFinancieras).IDPromocionFinanciera);
                // Enabling the promotion also adds its payment plan to the branch.
                Assert.Equal(promo.IDPlanPagos, Assert.Single(sucursal.PlanesPagos).IDPlanPagos);
            }
        }

        // Permisos de seguridad
        [Fact]
        public void Los_permisos_se_guardan_y_la_sucursal_hereda_los_de_su_empresa()
        {
            Sql("INSERT INTO Rol (ID_Rol) VALUES (1)");
            var facade = Facade();
            // Both permissions belong to role 1: one on company 1 and one on branch 2.
            facade.SavePermisosSeguridad(null, new List<PermisoSeguridad>
            {
                new PermisoSeguridad { IDRol = 1, tEntidad = (int)Entidad.EMPRESA, IDEntidad = 1 },
                new PermisoSeguridad { IDRol = 1, tEntidad = (int)Entidad.SUCURSAL, IDEntidad = 2 }
            });
            // A permission without a role is refused.
            Assert.Throws<BusinessException>(() => facade.SavePermisosSeguridad(null, new List<PermisoSeguridad> { new PermisoSeguridad { tEntidad = (int)Entidad.EMPRESA, IDEntidad = 1 } }));

            using (var ctx = Ctx())
            {
                var permisos = ctx.PermisoSeguridadSet.ToList();
                Assert.Equal(2, permisos.Count);
                var sucursal1 = ctx.EmptySucursalSet.Single(x => x.IDSucursal == 1);
                // Branch 1 has no permission of its own, since the branch permission is for branch
                // 2.
                Assert.Empty(ServerFacade.GetPermisosEntidad(sucursal1, permisos));
                // It inherits exactly one permission, of company type, from its company.
                Assert.Equal((int)Entidad.EMPRESA, Assert.Single(ServerFacade.GetPermisosHeredadosEntidad(sucursal1, permisos)).tEntidad);

                // IDs in the first argument delete those permissions; the list to save is null.
                facade.SavePermisosSeguridad(new List<long> { permisos[0].IDPermisoSeguridad }, null);
            }
            using (var ctx = Ctx())
                Assert.Single(ctx.PermisoSeguridadSet.ToList());
        }

        // Gadgets del tablero
        [Fact]
        public void SaveUserGadget_queda_para_el_usuario_y_el_gadget_de_cotizaciones_trae_la_ultima_de_cada_moneda()
        {
            var facade = Facade();
            // Saved without a user; the facade fills it in.
            facade.SaveUserGadget(new GadgetUsuario { PosicionX = 2, PosicionY = 1, Pagina = "1" });
            var gadget = Assert.Single(facade.GetUserGadgets());
            // The user of this facade has ID 1.
            Assert.Equal(1, gadget.IDUsuario);
            Assert.Equal(2, gadget.PosicionX);

            // Two rates for currency 2, two days ago and today.
            facade.SaveMonedaCotizacion(new EntityID<Moneda>(2), DateTime.Today.AddDays(-2), 38m, 40m, new EntityID<Sucursal>(1), null);
            facade.SaveMonedaCotizacion(new EntityID<Moneda>(2), DateTime.Today, 39m, 41m, new EntityID<Sucursal>(1), null);
            // GetGadget picks the implementation by its key, and the rates gadget lists one rate
            // per currency, the latest: 41.
            var cotizaciones = Assert.IsType<GadgetCotizaciones>(facade.GetGadget(GadgetCotizaciones.IMPL_GADGET));
            Assert.Equal(41m, Assert.Single(cotizaciones.Cotizaciones).Venta);
        }

        // Depósitos y su estructura
        [Fact]
        public void NewPasillo_arma_estanterias_y_estantes_y_SaveDeposito_le_crea_la_ubicacion_por_defecto()
        {
            var deposito = new Deposito { Codigo = "D1", Nombre = "Central", IDSucursal = 1 };
            // Builds the aisle structure on the unsaved depot; the counts it yields are what the
            // assertions below check.
            ServerFacade.NewPasillo(deposito, "P1", 1, 2, 1, 3);
            var facade = Facade();
            // Saving writes the structure and sets a default location.
            facade.SaveDeposito(deposito);

            using (var ctx = Ctx())
            {
                var leido = ctx.EmptyDepositoSet.Single(x => x.Codigo == "D1");
                Assert.NotNull(leido.IDUbicacionDefault);
                // 3 shelving units, 9 shelves and 10 locations in all for this depot.
                Assert.Equal(3, ctx.DepositoEstanteriaSet.Count());
                Assert.Equal(9, ctx.DepositoEstanteSet.Count());
                Assert.Equal(10, ctx.DepositoUbicacionSet.Count(x => x.IDDeposito == leido.IDDeposito));
            }
            // A second depot with code D1 is refused.
            Assert.Throws<BusinessException>(() => facade.SaveDeposito(new Deposito { Codigo = "D1", Nombre = "Otro", IDSucursal = 1 }));
        }

        // Configuración de códigos de barras por unidad de gestión
        [Fact]
        public void GetOrCreateConfiguracionCodBarras_da_una_nueva_sin_guardar_y_despues_la_guardada()
        {
            Sql("INSERT INTO Unidad_Gestion (ID_Unidad_Gestion, Codigo, Nombre) VALUES (1, 'CAL', 'Calzado')");
            var facade = Facade();
            var empresa = new EntityID<Empresa>(1);
            var ug = new EntityID<UnidadGestion>(1);
            // No stored setting exists yet, so a new one comes back unsaved, with ID 0 and
            // IgnorarCodCalidadInicial on.
            var nueva = facade.GetOrCreateConfiguracionCodBarras(empresa, ug);
            Assert.Equal(0, nueva.IDConfigCodBarras);
            Assert.True(nueva.IgnorarCodCalidadInicial);

            facade.SaveConfiguracionCodBarras(nueva);
            // The second call returns the stored setting, with its generated ID and unit 1.
            var guardada = facade.GetOrCreateConfiguracionCodBarras(empresa, ug);
            Assert.NotEqual(0, guardada.IDConfigCodBarras);
            Assert.Equal(1, guardada.IDUnidadGestion);
        }

        // Simulación de facturas
        [Fact]
        public void CreateSimulacionFactura_numera_en_la_serie_del_tipo_de_simulacion()
        {
            var facade = Facade();
            // An invoice in currency 1 with one line of 100 for SKUEmpresa 10; a new instance per
            // call.
            Func<Factura> simulada = () =>
            {
                var f = new Factura { IDMoneda = 1, TotalFinalIVAIncl = 100 };
                f.Lineas.Add(new FacturaLinea { IDSKUEmpresa = 10, Cantidad = 1, TotalLinea = 100 });
                return f;
            };
            // Without a document type coded SIMULACION the call is refused.
            Assert.Throws<BusinessException>(() => facade.CreateSimulacionFactura(simulada()));

            // The simulation type, with prefix SIM.
            Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Codigo, Nombre, Interno_Sistema, Prefijo) VALUES (1, 'SIMULACION', 'Simulación', 1, 'SIM')");
            // An invoice with no lines is refused even once the type exists.
            Assert.Throws<BusinessException>(() => facade.CreateSimulacionFactura(new Factura { IDMoneda = 1 }));
            facade.CreateSimulacionFactura(simulada());
            facade.CreateSimulacionFactura(simulada());

            // Filters by today and series SIM; the two invoices are numbered 1 and 2 in creation
            // order.
            var simuladas = facade.GetFacturasSimulacion(DateTime.Today, DateTime.Today, "SIM", null);
            Assert.Equal(new long[] { 1, 2 }, simuladas.Select(x => x.NumeroInterno).ToArray());
        }

        // Vales
        [Fact]
        public void GetVales_filtra_los_no_utilizados_y_UpdateVale_guarda_el_uso()
        {
            // Two documents in series V: document 20 backs an unused voucher and 21 a voucher
            // already used.
            Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Serie_Interna, Numero_Interno) VALUES " +
                "(20, '2026-01-10 10:00:00', 1, 1, 1, 1, 'V', 1), (21, '2026-01-11 10:00:00', 1, 1, 1, 1, 'V', 2)");
            Sql("INSERT INTO Vale (ID_Documento, Monto, Fecha_Uso) VALUES (20, 500, NULL), (21, 300, '2026-01-12 10:00:00')");
            var facade = Facade();
            var sucursal = new EntityID<Sucursal>(1);

            // false asks for vouchers not yet used, which leaves only document 20.
            var libre = Assert.Single(facade.GetVales(null, sucursal, false, null, null, null, null, null, null, null, null));
            Assert.Equal(20, libre.IDDocumento);
            libre.StartTracking(); // como lo recibe el cliente por WCF (deserializado, con seguimiento)
            libre.FechaUso = new DateTime(2026, 1, 20);
            // With tracking on, the change to FechaUso reaches the database.
            facade.UpdateVale(libre);

            // Now no voucher is unused, and asking with true returns both.
            Assert.Empty(facade.GetVales(null, sucursal, false, null, null, null, null, null, null, null, null));
            Assert.Equal(2, facade.GetVales(null, sucursal, true, null, null, null, null, null, null, null, null).Count);
        }

        // Cabezal de la factura de compra
        [Fact]
        public void GetDatosCabezalFacturaCompra_trae_numero_y_proveedor_o_null_si_no_existe()
        {
            Sql("INSERT INTO Proveedor (ID_Proveedor, Codigo, Nombre) VALUES (5, 'PRV', 'Textil Norte')");
            Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Serie_Interna, Numero_Interno) VALUES (30, '2026-03-02 09:00:00', 1, 1, 1, 1, 'A', 77)");
            // Document 30 is a purchase invoice from supplier 5.
            Sql("INSERT INTO C_Factura_Compra (ID_Documento, ID_Proveedor) VALUES (30, 5)");
            var facade = Facade();

            // The header joins series and number from the document with code and name from the
            // supplier.
            var cabezal = facade.GetDatosCabezalFacturaCompra(new EntityID<FacturaCompra>(30));
            Assert.Equal("A", cabezal.SerieInterna);
            Assert.Equal(77, cabezal.NumeroInterno);
            Assert.Equal("PRV", cabezal.ProveedorCodigo);
            Assert.Equal("Textil Norte", cabezal.ProveedorNombre);
            // No document 31 exists, so the result is null rather than an exception.
            Assert.Null(facade.GetDatosCabezalFacturaCompra(new EntityID<FacturaCompra>(31)));
        }

        // Pedidos entre sucursales
        [Fact]
        public void SavePedidos_numera_el_pedido_con_el_numerador_de_la_sucursal_y_AceptarPedidos_lo_acepta()
        {
            Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Codigo, Nombre) VALUES (3, 'PED', 'Pedido')");
            // Numerator for document type 3 in branch 2, not temporary, at series P and number 41.
            Sql("INSERT INTO Sucursal_Numerador_Doc (ID_Numerador_Sucursal, ID_Tipo_Documento, ID_Sucursal, ES_TEMPORAL, Serie_Int, Numero_Int) VALUES (1, 3, 2, 0, 'P', 41)");
            var facade = Facade();
            // One order from branch 2 to branch 1, due in a week, with a line of 4 units of
            // SKUEmpresa 10.
            facade.SavePedidos(new List<PedidoSelectionData>
            {
                new PedidoSelectionData
                {
                    IDSucursalOrigen = 2, IDSucursalDestino = 1, IDTipoDocumento = 3, FechaPedido = DateTime.Today, FechaLimite = DateTime.Today.AddDays(7),
                    Lineas = new List<PedidoSelectionData.PedidoLineaSelectionData>
                    {
                        new PedidoSelectionData.PedidoLineaSelectionData { SKUEmpresa = new SKUEmpresaSelectionData { ID = 10 }, IDSKUEmpresa = 10, Cantidad = 4 }
                    }
                }
            });

            long idPedido;
            using (var ctx = Ctx())
            {
                var pedido = ctx.EmptyPedidoSet.Single();
                Assert.Equal("P", pedido.SerieInterna);
                // The number is the numerator's 41 plus one.
                Assert.Equal(42, pedido.NumeroInterno);
                Assert.Equal(4, ctx.EmptyPedidoSKUSet.Single().CantidadPedida);
                idPedido = pedido.IDDocumento;
            }
            // Accepting by ID moves the order to EstadoPedido.Aceptada.
            facade.AceptarPedidos(new List<EntityID<Pedido>> { new EntityID<Pedido>(idPedido) });
            using (var ctx = Ctx())
                Assert.Equal(EstadoPedido.Aceptada, ctx.EmptyPedidoSet.Single().EstadoPedido);
        }

        // Conciliación de cupones de tarjeta
        [Fact]
        public void LeerArchivosConciliacion_importa_cada_archivo_una_sola_vez_y_EliminarArchivoConciliacion_lo_quita()
        {
            Sql("INSERT INTO Tarjeta_Credito (ID_Tarjeta_Credito, Nombre) VALUES (1, 'Visa')");
            // A unique folder per run, so no file from another run is read.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "conciliacion_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            try
            {
                string archivo = System.IO.Path.Combine(dir, "visa_0301.txt");
                // Two lines in the coupon;authorization;amount layout that
                // FormatoConciliacionPrueba reads.
                System.IO.File.WriteAllLines(archivo, new[] { "1001;A1;150.50", "1002;A2;80" });
                var facade = Facade();
                var visa = new TarjetaCredito { IDTarjetaCredito = 1 };

                // The first read imports both lines of the file.
                Assert.Equal(2, facade.LeerArchivosConciliacion(visa, new FormatoConciliacionPrueba(), dir, false));
                // Reading the same folder again imports nothing, since the file was already
                // imported.
                Assert.Equal(0, facade.LeerArchivosConciliacion(visa, new FormatoConciliacionPrueba(), dir, false));
                using (var ctx = Ctx())
                    Assert.Equal(new[] { "1001", "1002" }, ctx.CuponesConciliacionSet.Where(x => x.ArchivoImportacion == "visa_0301.txt").Select(x => x.NroCupon).OrderBy(x => x).ToArray());

                // Deleting by full path removes the two coupons of that file and returns that
                // count.
                Assert.Equal(2, facade.EliminarArchivoConciliacion(archivo));
                using (var ctx = Ctx())
                    Assert.Empty(ctx.CuponesConciliacionSet.ToList());
            }
            finally
            {
                // Removes the folder and its file even when an assertion fails.
                System.IO.Directory.Delete(dir, true);
            }
        }

        /// <summary>Formato de archivo de una adquirente para la prueba: cupón;autorización;monto por línea.</summary>
        private sealed class FormatoConciliacionPrueba : IConcileableTC
        {
            public string Nombre { get { return "Prueba"; } }

            public List<CuponesConciliacion> LeerArchivo(string archivo)
            {
                // Splits each line on ';' into coupon number, authorization and amount; the amount
                // is parsed with the invariant culture so 150.50 reads the same under any machine
                // culture, and every coupon gets the same fixed day. A line with fewer than three
                // fields throws IndexOutOfRangeException.
                return System.IO.File.ReadAllLines(archivo).Select(l => l.Split(';')).Select(c => new CuponesConciliacion
                {
                    Fecha = new DateTime(2026, 3, 1),
                    NroCupon = c[0],
                    Autorizacion = c[1],
                    Monto = decimal.Parse(c[2], CultureInfo.InvariantCulture)
                }).ToList();
            }
        }

        // Puntos de venta y su menú de documentos
        [Fact]
        public void SavePOS_y_SavePOSTiposDocumento_guardan_el_punto_de_venta_y_su_menu()
        {
            Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Codigo, Nombre) VALUES (1, 'FCF', 'Factura')");
            var facade = Facade();
            var pos = new POS { Numero = "1", Descripcion = "Caja 1", IDSucursal = 1 };
            // Saving writes the generated ID back into pos.
            facade.SavePOS(pos);
            Assert.NotEqual(0, pos.IDPOS);

            var menu = new List<ConfiguracionMenuPOS> { new ConfiguracionMenuPOS { IDPOS = pos.IDPOS, IDTipoDocumento = 1, IDMoneda = 1, Orden = 1 } };
            // The menu is keyed by POS ID, here one entry for document type 1 in currency 1.
            facade.SavePOSTiposDocumento(new List<POS> { pos }, new Dictionary<long, List<ConfiguracionMenuPOS>> { { pos.IDPOS, menu } });
            using (var ctx = Ctx())
            {
                var guardado = ctx.EmptyPOSSet.Include(x => x.TiposDocumentoUsuarios).Single();
                Assert.Equal("Caja 1", guardado.Descripcion);
                // The menu entry is stored on the POS.
                Assert.Equal(1, Assert.Single(guardado.TiposDocumentoUsuarios).IDTipoDocumento);
            }
        }
    }
}
