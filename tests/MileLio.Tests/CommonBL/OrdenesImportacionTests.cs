/*
 * Tests three areas: web orders and their transfer notes through OrdenWebCommonMgr, purchase
 * orders with partial deliveries through StockCommonMgr, and import folders with their
 * nationalization ratio through FacturacionCommonMgr. The constructor seeds user 1, warehouse 10
 * in branch 1 and warehouse 20 in branch 2, and three document types. Each test then adds its own
 * rows with raw SQL. Tests that write run the manager in one context, usually call SaveChanges,
 * and read the result back from a new context, so assertions see stored rows rather than tracked
 * objects. Ratio tests build folders in memory and seed interbank rates or a stored folder only
 * where they need them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.CommonBL
{
    /// <summary>
    /// Órdenes web (OMS) y sus remitos (OrdenWebCommonMgr), órdenes con sus entregas parciales
    /// (StockCommonMgr.GetOrdenesByFilter) y carpetas de importación con su ratio de nacionalización
    /// (FacturacionCommonMgr).
    /// </summary>
    [Collection("CommonBL")]
    public class OrdenesImportacionTests : CommonBLTests
    {
        /// <summary>
        /// Document type 1 moves stock and calculates taxes. Type 2, used for transfer notes, moves
        /// stock without taxes. Type 3, used for the import invoice, does neither.
        /// </summary>
        public OrdenesImportacionTests()
        {
            _db.Sql("INSERT INTO Usuario (ID_Usuario, Nombre_Usuario, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (1, 'ana', 1, {0}, 0)", Hoy);
            _db.Sql("INSERT INTO Deposito (ID_Deposito, Codigo, Nombre, ID_Sucursal, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (10, 'D1', 'Centro', 1, 1, {0}, 0), (20, 'D2', 'Norte', 2, 1, {0}, 0)", Hoy);
            _db.Sql("INSERT INTO Tipo_Documento (ID_Tipo_Documento, Codigo, Nombre, Mueve_Stock, Calcula_Impuestos, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (1, 'FV', 'Factura', 1, 1, 1, {0}, 0), (2, 'REM', 'Remito', 1, 0, 1, {0}, 0), (3, 'FI', 'Factura importación', 0, 0, 1, {0}, 0)", Hoy);
        }

        /// <summary>
        /// Loads the seeded user 1 through the given context, so the user belongs to the same
        /// context as the manager that receives it.
        /// </summary>
        private Usuario Usuario(MileLioEntities ctx)
        {
            return ctx.EmptyUsuarioSet.First(x => x.IDUsuario == 1);
        }

        #region Órdenes web

        /// <summary>Orden web 1 (retiro en la sucursal 1) facturada con la factura 100; remitos 201 y 202 de la sucursal 2 con los estados dados.</summary>
        private void OrdenWebConRemitos(EstadoRemito estado201, EstadoRemito estado202)
        {
            // Documents 201 and 202 are issued by branch 2 and document 300 by branch 1. Note 300
            // becomes the order's final note (ID_Remito_Final): it leaves warehouse 10, has no
            // destination and has state 0.
            _db.Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Usr_Creacion, Fecha_Creacion, Borrado) VALUES " +
                    "(100, {0}, 1, 1, 1, 1, 1, {0}, 0), (201, {0}, 2, 1, 1, 2, 1, {0}, 0), (202, {0}, 2, 1, 1, 2, 1, {0}, 0), (300, {0}, 2, 1, 1, 1, 1, {0}, 0)", Hoy);
            _db.Sql("INSERT INTO Factura (ID_Documento) VALUES (100)");
            _db.Sql("INSERT INTO Remito (ID_Documento, Estado, ID_Deposito_Origen, ID_Deposito_Destino, ID_Orden_Web) VALUES (201, {0}, 20, 10, 1), (202, {1}, 20, 10, 1), (300, 0, 10, NULL, 1)",
                    (int)estado201, (int)estado202);
            _db.Sql("INSERT INTO Orden_Web (ID_Orden_Web, ID_Sucursal_Retiro, ID_Factura, ID_Remito_Final, Estado, Web_Origen, Usr_Creacion, Fecha_Creacion) VALUES (1, 1, 100, 300, {0}, 'web', 1, {1})",
                    (int)OrdenWebEstado.TransferenciaEnProceso, Hoy);
            _db.Sql("INSERT INTO Orden_Web_Linea (ID_Orden_Web_Linea, ID_Orden_Web, ID_SKU_Empresa, ID_Sucursal_Origen, ID_Remito, Cantidad, Reservado, Requiere_Atencion, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(1, 1, 1000, 2, 201, 3, 1, 0, 1, {0}), (2, 1, 2000, 2, 202, 4, 1, 0, 1, {0}), (3, 1, 3000, 1, NULL, 1, 1, 0, 1, {0})", Hoy);
        }

        /// <summary>
        /// Runs the state update for a note change in its own context and saves. It then returns
        /// web order 1 reloaded from a new context. The call's tuple comes back through the out
        /// parameter; tests expect Item2 to be true only when the order ends up Completada.
        /// </summary>
        private OrdenWeb CambioDeRemito(long idRemito, out Tuple<string, bool, bool> resultado)
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new OrdenWebCommonMgr(ctx, Usuario(ctx), _db.Empresa(ctx), _db.Sucursal(ctx));
                // .Result blocks until the returned task finishes, so the update is done before
                // SaveChanges runs in the same context.
                resultado = mgr.UpdateEstadoOrdenWebEnCambioRemito(new EntityID<Remito>(idRemito), null).Result;
                ctx.SaveChanges();
            }
            using (MileLioEntities ctx = _db.Context())
                return ctx.EmptyOrdenWebSet.First(x => x.IDOrdenWeb == 1);
        }

        [Fact]
        public void La_orden_web_se_completa_cuando_todos_sus_remitos_se_recepcionaron_sin_diferencias()
        {
            OrdenWebConRemitos(EstadoRemito.RECEPCIONADO_SIN_DIF, EstadoRemito.RECEPCIONADO_SIN_DIF);

            OrdenWeb orden = CambioDeRemito(201, out var resultado);

            Assert.Equal((int)OrdenWebEstado.Completada, orden.Estado);
            // The manager is expected to stamp the change with its caller user, ID 1.
            Assert.Equal(1L, orden.UsrModificacion);
            Assert.True(resultado.Item2);
        }

        [Fact]
        public void Con_un_remito_en_camino_la_orden_web_queda_parcial_y_una_linea_sin_remito_ni_reserva_no_la_completa()
        {
            OrdenWebConRemitos(EstadoRemito.RECEPCIONADO_SIN_DIF, EstadoRemito.ENVIADO);
            // Note 202 is still ENVIADO, so although note 201 was received the order is expected
            // to stay Parcial.
            Assert.Equal((int)OrdenWebEstado.Parcial, CambioDeRemito(201, out var resultado).Estado);
            Assert.False(resultado.Item2);

            // Todos recepcionados, pero la línea 3 (de la sucursal de retiro) no está reservada.
            _db.Sql("UPDATE Remito SET Estado = {0} WHERE ID_Documento = 202", (int)EstadoRemito.RECEPCIONADO_SIN_DIF);
            _db.Sql("UPDATE Orden_Web_Linea SET Reservado = 0 WHERE ID_Orden_Web_Linea = 3");
            Assert.Equal((int)OrdenWebEstado.Parcial, CambioDeRemito(202, out resultado).Estado);
            Assert.False(resultado.Item2);
        }

        [Fact]
        public void Al_recepcionar_un_remito_de_la_orden_lo_enviado_pasa_al_remito_final_sumandose_al_mismo_SKU()
        {
            OrdenWebConRemitos(EstadoRemito.RECEPCIONADO_SIN_DIF, EstadoRemito.ENVIADO);
            // Remito 201: 3 del SKU 1000 (1 no se encontró) y 4 del 2000; el remito final ya tenía 5 del SKU 1000.
            _db.Sql("INSERT INTO Remito_Linea (ID_REMITO_LINEA, ID_Documento, ID_SKU_Empresa, Cantidad_Enviar, Cantidad_No_Encontrada, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(1, 201, 1000, 3, 1, 1, {0}), (2, 201, 2000, 4, 0, 1, {0}), (3, 300, 1000, 5, 0, 1, {0})", Hoy);

            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new OrdenWebCommonMgr(ctx, Usuario(ctx), _db.Empresa(ctx), _db.Sucursal(ctx));
                // Expected to copy what received note 201 actually sent into final note 300,
                // merging by SKU.
                mgr.AgregarLineaRemitoFinalOrdenWebLuegoDeRecepcionarRemitoInvolucradoEnOMS(new EntityID<Remito>(201));
                ctx.SaveChanges();
            }

            using (MileLioEntities ctx = _db.Context())
            {
                var lineasFinal = ctx.EmptyRemitoLineaSet.Where(x => x.IDRemito == 300).ToList();
                // SKU 1000 merges into the existing line: 5 + (3 sent - 1 not found) = 7. SKU 2000
                // gets a new line of 4 - 0 = 4, so the final note has two lines.
                Assert.Equal(2, lineasFinal.Count);
                Assert.Equal(7, lineasFinal.Single(x => x.IDSKUEmpresa == 1000).CantidadEnviar);
                Assert.Equal(4, lineasFinal.Single(x => x.IDSKUEmpresa == 2000).CantidadEnviar);
            }
        }

        [Fact]
        public void Sin_lineas_nuevas_para_la_OMS_las_que_requerian_atencion_dejan_de_requerirla()
        {
            OrdenWebConRemitos(EstadoRemito.ENVIADO, EstadoRemito.ENVIADO);
            _db.Sql("UPDATE Orden_Web_Linea SET Requiere_Atencion = 1 WHERE ID_Orden_Web_Linea IN (1, 2)");

            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new OrdenWebCommonMgr(ctx, Usuario(ctx), _db.Empresa(ctx), _db.Sucursal(ctx));
                var lineas = ctx.EmptyOrdenWebLineaSet.Where(x => x.IDOrdenWeb == 1).ToList();
                // No SaveChanges follows, yet a new context sees every line of the order with the
                // flag cleared. The call is therefore expected to store its changes by itself.
                mgr.UpdateRemitosOMS(new EntityID<OrdenWeb>(1), lineas, null, null, new EntityID<Sucursal>(1));
            }

            using (MileLioEntities ctx = _db.Context())
                Assert.All(ctx.EmptyOrdenWebLineaSet.Where(x => x.IDOrdenWeb == 1).ToList(), x => Assert.False(x.RequiereAtencion));
        }

        /// <summary>Fachada sobre la base de prueba (cada contexto nuevo abre la misma base).</summary>
        private sealed class FacadeDePrueba : CommonFacade
        {
            private readonly CommonBLTestDb _db;
            public FacadeDePrueba(CommonBLTestDb db) { _db = db; }
            /// <summary>
            /// Any context the facade opens is a new context on the test database; the connection
            /// string argument is ignored.
            /// </summary>
            protected override MileLioEntities CreateNewContext(string connectionString = null) { return _db.Context(); }
        }

        [Fact]
        public void Una_linea_nueva_de_otra_sucursal_va_en_un_remito_nuevo_de_esa_sucursal_a_la_de_retiro()
        {
            OrdenWebConRemitos(EstadoRemito.ENVIADO, EstadoRemito.ENVIADO);
            // Each branch's sales warehouse becomes its ID × 10: branch 1 gets warehouse 10 and
            // branch 2 gets warehouse 20. These match the asserted origin 20 and destination 10 of
            // the new note.
            _db.Sql("UPDATE Sucursal SET ID_Deposito_Ventas = ID_Sucursal * 10");
            // This company-level parameter gives the default note type for serving branches. Its
            // value '2' matches the asserted IDTipoDocumento 2.
            _db.Sql("INSERT INTO Parametro (ID_Parametro, Codigo) VALUES (1, '{0}')", MileLio.Commons.Properties.ParametrosCodes.TIPO_REMITO_DEFECTO_SERVIR_SUCURSALES);
            _db.Sql("INSERT INTO Parametro_Inst (ID_Parametro_Inst, ID_Parametro, Entidad, ID_Entidad_Sistema, Valor_Primitivo) VALUES (1, 1, {0}, 1, '2')", (int)Entidad.EMPRESA);
            // Branch 2's counter for type 2 stands at series R, number 41. The new note is
            // expected to take number 42.
            _db.Sql("INSERT INTO Sucursal_Numerador_Doc (ID_Numerador_Sucursal, ID_Tipo_Documento, ID_Sucursal, ES_TEMPORAL, Serie_Int, Numero_Int) VALUES (1, 2, 2, 0, 'R', 41)");
            // SKU 4000 has a 22% tax and a price of 100 in list 1. The list is active for branch 2
            // from yesterday to 30 days ahead, and the new note line is expected to carry that
            // price.
            _db.Sql("INSERT INTO Impuesto (ID_Impuesto, Codigo, Tasa, Borrado) VALUES (1, 'IVA', 22, 0)");
            _db.Sql("INSERT INTO Producto_Empresa (ID_Producto_Empresa, ID_Producto, ID_Empresa, ID_Impuesto) VALUES (4, 4, 1, 1)");
            _db.Sql("INSERT INTO SKU_Empresa (ID_SKU_Empresa, ID_SKU, ID_Empresa, ID_Producto_Empresa, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (4000, 4, 1, 4, 1, {0}, 0)", Hoy);
            _db.Sql("INSERT INTO Lista_Precio (ID_Lista_Precio, Nombre, ID_Empresa, ID_Moneda, Borrado, Activa) VALUES (1, 'Norte', 1, 1, 0, 1)");
            _db.Sql("INSERT INTO Lista_Precio_Sucursal (ID_Lista_Precio_Sucursal, Vigencia_Desde, Vigencia_Hasta, ID_Lista_Precio, ID_Sucursal) VALUES (1, {0}, {1}, 1, 2)", Hoy.AddDays(-1), Hoy.AddDays(30));
            _db.Sql("INSERT INTO Precio_SKU (ID_Precio_SKU, Precio, ID_Lista_Precio, ID_SKU_Empresa) VALUES (1, 100, 1, 4000)");

            // Unlike the previous test, this one passes a facade to UpdateRemitosOMS. The facade
            // has the caller user, the company and the branch set before use.
            var facade = new FacadeDePrueba(_db);
            using (MileLioEntities ctx = _db.Context())
            {
                facade.CallerUser = Usuario(ctx);
                facade.Empresa = ctx.EmptyEmpresaSet.Include(x => x.Moneda).First(x => x.IDEmpresa == 1);
                facade.Sucursal = _db.Sucursal(ctx);
                var mgr = new OrdenWebCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                var nueva = new OrdenWebLinea { IDOrdenWeb = 1, IDSKUEmpresa = 4000, IDSucursalOrigen = 2, Cantidad = 2, UsrCreacion = 1, FechaCreacion = Hoy };
                // The new line comes from branch 2 with no note yet, and the pickup branch is 1.
                // It is expected to get its own note going from branch 2's warehouse to branch 1's
                // warehouse.
                mgr.UpdateRemitosOMS(new EntityID<OrdenWeb>(1), new List<OrdenWebLinea> { nueva }, facade, null, new EntityID<Sucursal>(1));
            }

            using (MileLioEntities ctx = _db.Context())
            {
                OrdenWebLinea linea = ctx.EmptyOrdenWebLineaSet.Single(x => x.IDOrdenWeb == 1 && x.IDSKUEmpresa == 4000);
                // The line is expected to be linked to the newly created note, whose ID then finds
                // that note.
                Assert.NotNull(linea.IDRemito);
                Remito remito = ctx.EmptyRemitoSet.Include(x => x.Lineas).Single(x => x.IDDocumento == linea.IDRemito);
                Assert.Equal(20L, remito.IDDepositoOrigen);
                Assert.Equal(10L, remito.IDDepositoDestino);
                Assert.Equal(1L, remito.IDOrdenWeb);
                Assert.Equal(2L, remito.IDTipoDocumento);
                Assert.Equal(42L, remito.NumeroInterno);
                RemitoLinea rl = remito.Lineas.Single();
                Assert.Equal(2, rl.CantidadEnviar);
                Assert.Equal(100m, rl.PrecioUnitario);
            }
        }

        #endregion

        #region Órdenes

        [Fact]
        public void Las_ordenes_traen_lo_entregado_de_cada_linea_en_sus_entregas_parciales()
        {
            _db.Sql("INSERT INTO Proveedor (ID_Proveedor, Nombre, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (5, 'Telas SA', 1, {0}, 0)", Hoy);
            // Order 1 is open, with full delivery estimated 20 days ahead. Order 2 is marked
            // Finalizada, so the open-only filter returns order 1 alone.
            _db.Sql("INSERT INTO Orden (ID_Orden, Entrega_completa_est, Tipo_Orden, ID_Proveedor, Finalizada, Nro_Orden_Proveedor, ID_Sucursal_Recepcion, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(1, {0}, 0, 5, 0, 'OC-1', 1, 1, {1}), (2, NULL, 0, 5, 1, 'OC-2', 1, 1, {1})", Hoy.AddDays(20), Hoy);
            _db.Sql("INSERT INTO Orden_SKU (ID_Orden_SKU, Cantidad, ID_Orden, ID_SKU_Empresa, Precio_Unitario, Usr_Creacion, Fecha_Creacion) VALUES (1, 5, 1, 1000, 10, 1, {0}), (2, 3, 1, 2000, 20, 1, {0}), (3, 9, 2, 1000, 10, 1, {0})", Hoy);
            _db.Sql("INSERT INTO Orden_Entrega_Parcial (ID_Orden_Entrega_Parcial, ID_Orden, ID_Proveedor, Nro_Doc_Proveedor, Fecha_Recepcion_Real, Fecha_Doc_Proveedor, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(1, 1, 5, 'R-1', {0}, {0}, 1, {0}), (2, 1, 5, 'R-2', {0}, {0}, 1, {0})", Hoy);
            // Across deliveries 1 and 2, order 1's SKU 1000 received 2 + 2 = 4 and its SKU 2000
            // received 1.
            _db.Sql("INSERT INTO Orden_Entrega_Parcial_SKU (ID_Orden_Entrega_Parcial_SKU, Cant_Estimada, Cant_Entregada, ID_SKU_Empresa, ID_Orden_Entrega_Parcial, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(1, 3, 2, 1000, 1, 1, {0}), (2, 2, 2, 1000, 2, 1, {0}), (3, 3, 1, 2000, 2, 1, {0})", Hoy);
            _db.Sql("INSERT INTO SKU_Empresa (ID_SKU_Empresa, ID_SKU, ID_Empresa, ID_Producto_Empresa, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (1000, 1, 1, 1, 1, {0}, 0), (2000, 2, 1, 2, 1, {0}, 0)", Hoy);
            _db.Sql("INSERT INTO SKU (ID_SKU, ID_Producto) VALUES (1, 1), (2, 2)");
            _db.Sql("INSERT INTO Producto (ID_Producto, Codigo_Interno) VALUES (1, 'A-1'), (2, 'B-2')");
            // SKU 1000 has internal barcode '111' and a second barcode '222'. Only the
            // non-internal one is expected under CodigosBarraAdicionales.
            _db.Sql("INSERT INTO Codigo_Barra (ID_Codigo_Barra, Codigo_Barras, Es_Interno, ID_SKU_Empresa, Usr_Creacion, Fecha_Creacion) VALUES (1, '111', 1, 1000, 1, {0}), (2, '222', 0, 1000, 1, {0})", Hoy);

            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new StockCommonMgr(ctx, Usuario(ctx), _db.Empresa(ctx), _db.Sucursal(ctx));

                // With a null ID and soloAbiertas, every order is searched and the finalized order
                // 2 is dropped.
                Assert.Equal(new long[] { 1 }, mgr.GetOrdenesByFilter(null, soloAbiertas: true).Select(x => x.ID));

                OrdenSelectionData orden = mgr.GetOrdenesByFilter(new EntityID<Orden>(1)).Single();
                // CantidadTotalEnviada matches the ordered quantities of order 1: 5 + 3 = 8.
                Assert.Equal(8, orden.CantidadTotalEnviada);
                Assert.Equal("Telas SA", orden.Proveedor);
                Assert.Equal(Hoy.AddDays(20), orden.FechaEntregaComlpetoEstimado);
                Assert.Equal(4, orden.Lineas.Single(x => x.IDSKUEmpresa == 1000).CantidadEntregada);
                Assert.Equal(1, orden.Lineas.Single(x => x.IDSKUEmpresa == 2000).CantidadEntregada);
                Assert.Equal("A-1", orden.Lineas.Single(x => x.IDSKUEmpresa == 1000).SKUEmpresa.CodigoInterno);
                Assert.Equal(new[] { "222" }, orden.CodigosBarraAdicionales[1000]);
                // Both deliveries were created by user 1, so each is expected to carry the name
                // 'ana'.
                Assert.All(orden.EntregasParciales, x => Assert.Equal("ana", x.NombreUsuario));
                // Delivery 2 has two SKU rows, for SKU 1000 and SKU 2000.
                Assert.Equal(2, orden.EntregasParciales.Single(x => x.ID == 2).SKUs.Count);
            }
        }

        #endregion

        #region Carpetas de importación

        /// <summary>
        /// Builds an import-invoice line whose purchase invoice totals fob with no tax and uses
        /// cotizacionUSD for both rate fields. The aplica flag decides whether the line counts
        /// toward the ratio.
        /// </summary>
        private static CarpetaImportacionLinea LineaMercaderia(decimal fob, decimal cotizacionUSD, long idMoneda, bool aplica = true)
        {
            return new CarpetaImportacionLinea
            {
                TipoDocumentoCarpetaImportacion = "FACTURA_IMPORTACION",
                IDMoneda = idMoneda,
                AplicaParaRatioNacionalizacion = aplica,
                CFacturaCompra = new FacturaCompra { TotalFinalIvaIncl = fob, TotalImpuestos = 0, ValorCotizacion = cotizacionUSD, CotizacionUSD = cotizacionUSD }
            };
        }

        /// <summary>
        /// Builds an estimated expense line of montoEstimado in the given currency. The aplica flag
        /// decides whether it counts toward the ratio.
        /// </summary>
        private static CarpetaImportacionLinea Gasto(decimal montoEstimado, long idMoneda, bool aplica = true)
        {
            return new CarpetaImportacionLinea
            {
                TipoDocumentoCarpetaImportacion = "GASTO",
                IDMoneda = idMoneda,
                MontoEstimado = montoEstimado,
                AplicaParaRatioNacionalizacion = aplica
            };
        }

        [Fact]
        public void El_ratio_de_nacionalizacion_es_uno_mas_los_gastos_sobre_la_mercaderia_en_moneda_local()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                var carpeta = new CarpetaImportacion { FechaConocimientoEmbarque = Hoy };
                // 1000 USD de mercadería a 40 = 40000; 4000 de gastos en moneda local; el gasto que no aplica no cuenta.
                carpeta.CarpetaImportacionLinea.Add(LineaMercaderia(1000, 40, 2));
                carpeta.CarpetaImportacionLinea.Add(Gasto(4000, 1));
                carpeta.CarpetaImportacionLinea.Add(Gasto(99999, 1, aplica: false));

                // 1 + 4000 / 40000 = 1.1.
                Assert.Equal(1.1m, mgr.CalcularRatioNacionalizacionCarpeta(carpeta));

                var sinGastos = new CarpetaImportacion();
                sinGastos.CarpetaImportacionLinea.Add(LineaMercaderia(1000, 40, 2));
                // With no expenses the ratio is expected to be 1 + 0 / 40000 = 1.
                Assert.Equal(1m, mgr.CalcularRatioNacionalizacionCarpeta(sinGastos));

                var sinMercaderia = new CarpetaImportacion();
                sinMercaderia.CarpetaImportacionLinea.Add(Gasto(4000, 1));
                // With no merchandise the ratio is expected to come out as 0 instead of dividing
                // by zero.
                Assert.Equal(0m, mgr.CalcularRatioNacionalizacionCarpeta(sinMercaderia));
            }
        }

        [Fact]
        public void Un_gasto_estimado_en_otra_moneda_se_pasa_a_moneda_local_con_la_cotizacion_interbancaria_del_embarque()
        {
            // Interbank rates for currency 2: 40 two days before the shipment date and 50 five
            // days after it.
            _db.Sql("INSERT INTO Cotizacion_Interbancaria (ID_Cotizacion_Interbancaria, ID_Moneda, Fecha, Valor, Usr_Creacion, Fecha_Creacion) VALUES (1, 2, {0}, 40, 1, {0}), (2, 2, {1}, 50, 1, {1})", Hoy.AddDays(-2), Hoy.AddDays(5));
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                var carpeta = new CarpetaImportacion { FechaConocimientoEmbarque = Hoy };
                carpeta.CarpetaImportacionLinea.Add(LineaMercaderia(1000, 40, 2));
                carpeta.CarpetaImportacionLinea.Add(Gasto(100, 2));   // 100 USD a 40 = 4000

                // The expected 1.1 requires the rate of 40: 100 × 40 = 4000 of expense over 40000
                // of merchandise. The later rate of 50 would give 1.125.
                Assert.Equal(1.1m, mgr.CalcularRatioNacionalizacionCarpeta(carpeta));
            }
        }

        [Fact]
        public void Cerrar_la_carpeta_fija_su_ratio_en_ella_y_en_sus_facturas_y_reabrirla_lo_borra()
        {
            _db.Sql("INSERT INTO Tipo_Gasto_Carpeta_Importacion (ID_Tipo_Gasto_Carpeta_Importacion, Usr_Creacion, Fecha_Creacion) VALUES (1, 1, {0})", Hoy);
            // Invoice 500 is an import invoice (type 3) in currency 2 for 1000 at rate 40, so
            // 40000 in local currency.
            _db.Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Serie_Interna, Numero_Interno, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (500, {0}, 3, 1, 2, 1, 'A', 7, 1, {0}, 0)", Hoy);
            _db.Sql("INSERT INTO C_Factura_Compra (ID_Documento, Total_Final_Iva_Incl, Total_Impuestos, Valor_Cotizacion, Cotizacion_USD) VALUES (500, 1000, 0, 40, 40)");
            // Folder 1 is open, has a DUA, and holds invoice 500 plus an expense of 4000 in
            // currency 1. Closing should therefore yield 1 + 4000 / 40000 = 1.1.
            _db.Sql("INSERT INTO Carpeta_Importacion (ID_Carpeta_Importacion, Numero_Carpeta, DUA, Descripcion, Fecha_Apertura, Fecha_Conocimiento_Embarque, Estado, Cotizacion, LOG, Usr_Creacion, Fecha_Creacion) VALUES (1, 'C-1', 'DUA-1', 'Telas', {0}, {0}, 'Abierta', 40, '', 1, {0})", Hoy);
            _db.Sql("INSERT INTO Carpeta_Importacion_Linea (ID_Carpeta_Importacion_Linea, ID_Carpeta_Importacion, ID_Factura_Compra, ID_Tipo_Gasto_Carpeta_Importacion, ID_Moneda, Monto_Estimado, Fecha_Pago_Estimado, Tipo_Documento_Carpeta_Importacion, Aplica_Para_Ratio_Nacionalizacion, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(1, 1, 500, NULL, 2, NULL, NULL, 'FACTURA_IMPORTACION', 1, 1, {0}), (2, 1, NULL, 1, 1, 4000, {0}, 'GASTO', 1, 1, {0})", Hoy);

            CarpetaImportacion carpeta;
            using (MileLioEntities ctx = _db.Context())
                carpeta = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx)).GetCarpetaImportacionIncludingLinesByID(1);

            using (MileLioEntities ctx = _db.Context())
            {
                // Closing is expected to set Estado Cerrada, the ratio, today's closing date and a
                // log entry. It is also expected to copy the ratio into invoice 500's
                // RatioCostoPlaza and leave both lines in place.
                new FacturacionCommonMgr(ctx, Usuario(ctx), _db.Empresa(ctx), _db.Sucursal(ctx)).CerrarCarpetaImportacion(carpeta);
                ctx.SaveChanges();
            }

            using (MileLioEntities ctx = _db.Context())
            {
                CarpetaImportacion cerrada = ctx.CarpetaImportacionSet.First(x => x.IDCarpetaImportacion == 1);
                Assert.Equal("Cerrada", cerrada.Estado);
                Assert.Equal(1.1m, cerrada.RatioNacionalizacion);
                Assert.Equal(Hoy, cerrada.FechaCierre);
                Assert.Contains("Cierre de carpeta", cerrada.LOG);
                Assert.Equal(1.1m, ctx.EmptyFacturaCompraSet.First(x => x.IDDocumento == 500).RatioCostoPlaza);
                Assert.Equal(2, ctx.CarpetaImportacionLineaSet.Count(x => x.IDCarpetaImportacion == 1));
            }

            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, Usuario(ctx), _db.Empresa(ctx), _db.Sucursal(ctx));
                // Reopening needs only the folder ID and succeeds once. The second call, made
                // after saving and with the folder already open, is expected to throw
                // BusinessException.
                mgr.AbrirCarpetaImportacion(new CarpetaImportacion { IDCarpetaImportacion = 1 });
                ctx.SaveChanges();
                Assert.Throws<BusinessException>(() => mgr.AbrirCarpetaImportacion(new CarpetaImportacion { IDCarpetaImportacion = 1 }));
            }

            using (MileLioEntities ctx = _db.Context())
            {
                CarpetaImportacion abierta = ctx.CarpetaImportacionSet.First(x => x.IDCarpetaImportacion == 1);
                Assert.Equal("Abierta", abierta.Estado);
                // Reopening is expected to clear the ratio back to null and append a reopening
                // entry to the log.
                Assert.Null(abierta.RatioNacionalizacion);
                Assert.Contains("Reapertura de carpeta", abierta.LOG);
            }
        }

        [Fact]
        public void Una_factura_de_mercaderia_cuyo_tipo_de_documento_calcula_impuestos_no_entra_en_la_carpeta()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                var carpeta = new CarpetaImportacion { NumeroCarpeta = "C-2", Descripcion = "Botones", FechaApertura = Hoy, Estado = "Abierta" };
                CarpetaImportacionLinea linea = LineaMercaderia(1000, 40, 2);
                // The linked invoice's document type calculates taxes. Saving the folder is
                // expected to fail with a message that says so.
                linea.CFacturaCompra.TipoDocumento = new TipoDocumento { CalculaImpuestos = true };
                linea.CFacturaCompra.IDDocumento = 500;
                linea.IDFacturaCompra = 500;
                carpeta.CarpetaImportacionLinea.Add(linea);

                var ex = Assert.Throws<BusinessException>(() => mgr.GuardarCarpetaImportacion(carpeta));
                Assert.Contains("calcula impuestos", ex.Message);
            }
        }

        [Fact]
        public void Una_carpeta_abierta_sin_DUA_no_se_cierra()
        {
            _db.Sql("INSERT INTO Documento (ID_Documento, Fecha_Documento, ID_Tipo_Documento, ID_Empresa, ID_Moneda, ID_Sucursal_Emision, Serie_Interna, Numero_Interno, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (500, {0}, 3, 1, 2, 1, 'A', 7, 1, {0}, 0)", Hoy);
            _db.Sql("INSERT INTO C_Factura_Compra (ID_Documento, Total_Final_Iva_Incl, Total_Impuestos, Valor_Cotizacion, Cotizacion_USD) VALUES (500, 1000, 0, 40, 40)");
            // This is the same folder as in the closing test, except that DUA is NULL and there is
            // no expense line. The missing DUA alone is expected to block closing, with a message
            // naming it.
            _db.Sql("INSERT INTO Carpeta_Importacion (ID_Carpeta_Importacion, Numero_Carpeta, DUA, Descripcion, Fecha_Apertura, Fecha_Conocimiento_Embarque, Estado, Cotizacion, LOG, Usr_Creacion, Fecha_Creacion) VALUES (1, 'C-1', NULL, 'Telas', {0}, {0}, 'Abierta', 40, '', 1, {0})", Hoy);
            _db.Sql("INSERT INTO Carpeta_Importacion_Linea (ID_Carpeta_Importacion_Linea, ID_Carpeta_Importacion, ID_Factura_Compra, ID_Tipo_Gasto_Carpeta_Importacion, ID_Moneda, Monto_Estimado, Fecha_Pago_Estimado, Tipo_Documento_Carpeta_Importacion, Aplica_Para_Ratio_Nacionalizacion, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(1, 1, 500, NULL, 2, NULL, NULL, 'FACTURA_IMPORTACION', 1, 1, {0})", Hoy);

            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, Usuario(ctx), _db.Empresa(ctx), _db.Sucursal(ctx));
                CarpetaImportacion carpeta = mgr.GetCarpetaImportacionIncludingLinesByID(1);

                var ex = Assert.Throws<BusinessException>(() => mgr.CerrarCarpetaImportacion(carpeta));
                Assert.Contains("DUA", ex.Message);
            }
        }

        #endregion
    }
}
