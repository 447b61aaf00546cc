/*
 * Tests ServerFacade's invoice queries and sales summaries. Each test seeds the rows it needs with
 * raw INSERTs through Sql and calls one method on a Facade(). Every excluded record is seeded to
 * trip exactly one filter, so the expected figures are sums over the rows that survive. The
 * filters are branch, cancelled and date for GetFacturas; company and suspended for the per-unit
 * and commission summaries; day, currency and returns for GetResumenVentas; and code, description
 * and branch for the sales goals. Besides the rows each test inserts, the assertions expect
 * company 1 with branch 1 "Centro" and branch 2 "Norte".
 */
using System;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL;
using Xunit;

namespace MileLio.Tests.ServerBL
{
    public partial class ServerFacadeTests
    {
        // Facturas del libro de IVA (GenerarSubDiarioIVAReport pide las de la sucursal, no anuladas, en el rango)
        [Fact]
        public void GetFacturas_filtra_por_sucursal_anuladas_y_fechas_y_trae_sus_lineas()
        {
            Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Codigo, Nombre, Es_Devolucion, Calcula_Impuestos) VALUES (1, 'FCF', 'e-Ticket', 0, 1)");
            // Only 40 should survive: 41 is extornada, 42 belongs to branch 2, 43 falls in April
            // and 44 has Borrado set.
            Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Serie_Interna, Numero_Interno, Borrado) VALUES " +
                "(40, '2026-03-05 10:00:00', 1, 1, 1, 1, 'A', 1, 0), (41, '2026-03-06 10:00:00', 1, 1, 1, 1, 'A', 2, 0), (42, '2026-03-06 11:00:00', 1, 1, 1, 2, 'B', 1, 0), " +
                "(43, '2026-04-01 10:00:00', 1, 1, 1, 1, 'A', 3, 0), (44, '2026-03-07 10:00:00', 1, 1, 1, 1, 'A', 4, 1)");
            Sql("INSERT INTO Factura (ID_Documento, Total_Final_Iva_Incl, Total_Impuestos, Extornada) VALUES (40, 122, 22, 0), (41, 61, 11, 1), (42, 10, 0, 0), (43, 5, 0, 0), (44, 7, 0, 0)");
            Sql("INSERT INTO Factura_Linea (ID_Factura_Linea, ID_Facura, ID_SKU_Empresa, Cantidad, Impuesto, Total_Linea) VALUES (1, 40, 10, 1, 22, 100), (2, 40, 10, 2, 0, 22)");

            // Only branch 1, non-cancelled and the March range are set; every other filter is
            // null.
            var facturas = Facade().GetFacturas(null, facturaID: null, arqueoCajaId: null, anuladas: false, tipoDocumento: null, moneda: null,
                fechaMinima: new DateTime(2026, 3, 1), fechaMaxima: new DateTime(2026, 3, 31, 23, 59, 59), direccionEntrega: null, facturaNumero: null,
                nroComprobanteTributario: null, comprobanteTributarioModalidadVenta: null, sucursalID: new EntityID<Sucursal>(1), cliente: null, pos: null,
                idCaja: null, idUsuario: null);

            // Assert.Single fails if any of the excluded invoices gets through.
            var factura = Assert.Single(facturas);
            Assert.Equal(40, factura.ID);
            Assert.Equal("e-Ticket", factura.TipoDocumentoNombre);
            Assert.Equal("Centro", factura.SucursalNombre);
            // Both seeded lines of invoice 40 come back with it.
            Assert.Equal(2, factura.Lineas.Count);
            Assert.Equal(78m, factura.MontoGravadoConSigno);
        }

        // Ventas por unidad de gestión (tablero y gadget): cada línea cuenta en la factura a la que pertenece,
        // sólo las de la empresa del facade y no las suspendidas
        [Fact]
        public void GetResumenVentasPorUnidadGestion_suma_las_lineas_de_cada_factura_en_su_unidad()
        {
            Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Codigo, Nombre, Es_Devolucion) VALUES (1, 'FCF', 'e-Ticket', 0)");
            Sql("INSERT INTO Unidad_Gestion (ID_Unidad_Gestion, Codigo, Nombre) VALUES (1, 'REM', 'Remeras')");
            Sql("INSERT INTO Producto (ID_Producto, Codigo_Interno, Nombre, ID_Unidad_Gestion) VALUES (1, 'REM01', 'Remera', 1)");
            Sql("INSERT INTO SKU (ID_SKU, ID_Producto) VALUES (1, 1)");
            Sql("INSERT INTO SKU_Empresa (ID_SKU_Empresa, ID_SKU, ID_Empresa) VALUES (10, 1, 1)");
            // Adds company 2 and its branch 3, so some documents can belong to another company.
            OtraEmpresa();
            // la 41 es de la otra empresa, la 42 quedó suspendida
            Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Serie_Interna, Numero_Interno) VALUES " +
                "(40, '2026-03-05 10:00:00', 1, 1, 1, 1, 'A', 1), (41, '2026-03-05 11:00:00', 1, 2, 1, 3, 'A', 1), (42, '2026-03-05 12:00:00', 1, 1, 1, 1, 'A', 2)");
            // Only invoice 40 counts: 41 is company 2 and 42 is suspended, so the unit gets 3
            // units and 300.
            Sql("INSERT INTO Factura (ID_Documento, Total_Final_Iva_Incl, Suspendida) VALUES (40, 300, 0), (41, 5000, 0), (42, 700, 1)");
            Sql("INSERT INTO Factura_Linea (ID_Factura_Linea, ID_Facura, ID_SKU_Empresa, Cantidad, Total_Linea) VALUES (1, 40, 10, 3, 300), (2, 41, 10, 9, 5000), (3, 42, 10, 7, 700)");

            // Only the start date is given; the result must be a single row for unit "Remeras".
            var remeras = Assert.Single(Facade().GetResumenVentasPorUnidadGestion(new DateTime(2026, 3, 1), null, null));
            Assert.Equal("Remeras", remeras.Atributo);
            Assert.Equal(3m, remeras.Unidades);
            Assert.Equal(300m, remeras.Importe);
        }

        private void OtraEmpresa()
        {
            // Company 2 uses group 1 and local currency 1, like the seeded company.
            Sql("INSERT INTO Empresa (ID_Empresa, Codigo, Nombre, ID_Grupo_Comercial, ID_Moneda_Local) VALUES (2, 'E2', 'Otra', 1, 1)");
            Sql("INSERT INTO Sucursal (ID_Sucursal, Codigo, Nombre, ID_Empresa) VALUES (3, 'S3', 'Otra', 2)");
        }

        // Comisiones generadas por vendedor, sin sucursal: las facturas de la empresa del facade, no las suspendidas
        [Fact]
        public void GetComisionesGeneradas_suma_por_vendedor_las_facturas_de_la_empresa_no_suspendidas()
        {
            Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Codigo, Nombre, Es_Devolucion) VALUES (1, 'FCF', 'e-Ticket', 0)");
            Sql("INSERT INTO Usuario (ID_Usuario, Nombre_Usuario) VALUES (2, 'ana'), (3, 'beto')");
            OtraEmpresa();
            // la 63 es de la otra empresa, la 64 quedó suspendida
            Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Serie_Interna, Numero_Interno) VALUES " +
                "(60, '2026-03-05 10:00:00', 1, 1, 1, 1, 'A', 1), (61, '2026-03-06 10:00:00', 1, 1, 1, 1, 'A', 2), (62, '2026-03-06 11:00:00', 1, 1, 1, 1, 'A', 3), " +
                "(63, '2026-03-06 12:00:00', 1, 2, 1, 3, 'A', 1), (64, '2026-03-06 13:00:00', 1, 1, 1, 1, 'A', 4)");
            // Counted: ana gets invoices 60 and 61 (100 + 50 in sales, 10 + 5 in commission), beto
            // gets 62 (200 and 20); 63 belongs to company 2 and 64 is suspended.
            Sql("INSERT INTO Factura (ID_Documento, Total_Final_Iva_Incl, ID_Usuario_Vendedor, Comision_Vendedor, Suspendida) VALUES " +
                "(60, 100, 2, '10', 0), (61, 50, 2, '5', 0), (62, 200, 3, '20', 0), (63, 1000, 3, '100', 0), (64, 500, 2, '50', 1)");

            var comisiones = Facade().GetComisionesGeneradas(null, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), null, null, false);

            // One row per seller, expected in name order.
            Assert.Equal(new[] { "ana", "beto" }, comisiones.Select(x => x.Vendedor));
            Assert.Equal(new[] { 2, 1 }, comisiones.Select(x => x.CantidadFacturas));
            Assert.Equal(new[] { 150m, 200m }, comisiones.Select(x => x.TotalVentas));
            Assert.Equal(new[] { 15m, 20m }, comisiones.Select(x => x.Comision));
        }

        // Resumen de ventas del día (gadget y back office), leído de la vista VW_VENTAS_POR_DOCUMENTO
        [Fact]
        public void GetResumenVentas_suma_las_ventas_del_dia_en_moneda_local_y_resta_las_devoluciones()
        {
            // Type 2 is a return, so its amounts subtract from the day's totals.
            Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Codigo, Nombre, Es_Devolucion) VALUES (1, 'FC', 'Factura', 0), (2, 'NC', 'Devolucion', 1)");
            Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Serie_Interna, Numero_Interno) VALUES " +
                "(50, '2026-03-05 10:00:00', 1, 1, 1, 1, 'A', 1), (51, '2026-03-05 11:00:00', 1, 1, 2, 1, 'A', 2), (52, '2026-03-05 12:00:00', 2, 1, 1, 1, 'N', 1), " +
                "(53, '2026-03-05 13:00:00', 1, 1, 1, 1, 'A', 3), (54, '2026-03-06 10:00:00', 1, 1, 1, 1, 'A', 4)");
            // la factura en dólares (10, 8 netos) a 40; la 53 quedó suspendida; la 54 es de otro día
            Sql("INSERT INTO Factura (ID_Documento, Total_Final_Iva_Incl, Total_Neto_Sin_IVA, Valor_Cotizacion, Suspendida) VALUES " +
                "(50, 122, 100, 1, 0), (51, 10, 8, 40, 0), (52, 61, 50, 1, 0), (53, 1000, 800, 1, 1), (54, 500, 400, 1, 0)");
            // Units: 2 on invoice 50 plus 1 on 51, minus 1 on return 52, gives 2.
            Sql("INSERT INTO Factura_Linea (ID_Factura_Linea, ID_Facura, ID_SKU_Empresa, Cantidad) VALUES (1, 50, 10, 2), (2, 51, 10, 1), (3, 52, 10, 1)");

            var resumen = Assert.Single(Facade().GetResumenVentas(new DateTime(2026, 3, 5), new DateTime(2026, 3, 5), true));
            Assert.Equal("Centro", resumen.SucursalNombre);
            // In local currency: 122 from invoice 50, 10 x 40 = 400 from the dollar invoice 51,
            // minus 61 for return 52; 53 is suspended and 54 falls on the next day.
            Assert.Equal(122m + 400m - 61m, resumen.Importe);
            // Tax is the total minus the net: 22, then (10 - 8) x 40 = 80, minus 11 for the
            // return.
            Assert.Equal(22m + 80m - 11m, resumen.TotalImpuesto);
            Assert.Equal(2L, resumen.Unidades);
            // Without conversion, the dollar invoice shows under currency 2 with its own 10.
            Assert.Equal(10m, Facade().GetResumenVentas(new DateTime(2026, 3, 5), new DateTime(2026, 3, 5), false).Single(x => x.MonedaID == 2).Importe);
        }

        // Objetivos de venta de las sucursales (los pide el gadget de objetivos, GadgetServerFacade)
        [Fact]
        public void GetObjetivosSucursales_filtra_por_codigo_descripcion_y_sucursales_y_reparte_el_diario()
        {
            // Goals 1 and 2 cover March for branches 1 and 2; only goal 1 has selling days (30);
            // goal 3 is April.
            Sql("INSERT INTO Objetivo_Sucursal (ID_Objetivo_Sucursal, Codigo, Descripcion, Objetivo_Monto, Vigencia_Desde, Vigencia_Hasta, ID_Sucursal, Tipo, Can_Dias_Venta) VALUES " +
                "(1, 'MAR26', 'Marzo', 3000, '2026-03-01', '2026-03-31', 1, 0, 30), (2, 'MAR26', 'Marzo', 620, '2026-03-01', '2026-03-31', 2, 0, NULL), (3, 'ABR26', 'Abril', 900, '2026-04-01', '2026-04-30', 1, 0, 30)");
            var facade = Facade();

            // Code "MAR" and branch 2 leave goal 2 alone; its daily 20 equals 620 spread over the
            // 31 days of its range.
            var objetivo = Assert.Single(facade.GetObjetivosSucursales("MAR", null, new[] { new EntityID<Sucursal>(2) }, true));
            Assert.Equal("Norte", objetivo.SucursalNombre);
            Assert.Equal(620m, objetivo.ObjetivoMonto);
            Assert.Equal(20m, objetivo.ObjetivoDiarioMonto);
            // Description "Marzo" matches goals 1 and 2; with false as the last argument, neither
            // gets a daily amount.
            var sinDiario = facade.GetObjetivosSucursales(null, "Marzo", null, false);
            Assert.Equal(2, sinDiario.Count);
            Assert.All(sinDiario, x => Assert.Null(x.ObjetivoDiarioMonto));
        }
    }
}
