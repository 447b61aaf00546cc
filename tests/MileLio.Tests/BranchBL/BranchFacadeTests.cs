/*
 * Integration tests of BranchFacade. Each test class instance builds a fresh SQLite file: it
 * installs the EF resource resolver, runs the schema script, and seeds a minimal branch setup with
 * an open initial cash count and an invoice numerator at 41. Each test drives the facade and then
 * opens a separate EF context on the same connection string to check what was saved. Dispose
 * clears the SQLite pools and then deletes the file.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using MileLio.Branch.BL;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.BranchBL
{
    /// <summary>
    /// BranchFacade as the host creates it (svc constructor, connected to the database given) over a SQLite
    /// file made from EFModel.sqlite.sql with one branch, POS, open cash register, currency, tax and document type.
    /// </summary>
    [Collection("SOAP")]
    public class BranchFacadeTests : IDisposable
    {
        /// <summary>
        /// Path of this instance's database file. Dispose deletes it.
        /// </summary>
        private readonly string _db = MileLio.Tests.Entities.SelfTrackingBase.ArchivoDePrueba("branch");
        private readonly string _cs;

        public BranchFacadeTests()
        {
            // The resolver must be registered before the first EF context is created. Install
            // registers only once per AppDomain, so calling it on every test instance is harmless.
            EFResources.EFResourceResolver.Install();
            // The EF connection string takes the CSDL/SSDL/MSL from embedded resources and points
            // System.Data.SQLite at the same file that the raw connection below seeds.
            _cs = "metadata=res://*/EFModel.csdl|res://*/EFModel.ssdl|res://*/EFModel.msl;provider=System.Data.SQLite;provider connection string=\"Data Source=" + _db + "\"";
            DateTime hoy = DateTime.Today;
            using (var cn = new SQLiteConnection("Data Source=" + _db))
            {
                cn.Open();
                // The schema script is read from the output directory and sent as a single
                // multi-statement command.
                Exec(cn, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EFModel.sqlite.sql")));
                Exec(cn, "INSERT INTO Usuario (ID_Usuario, Nombre_Usuario) VALUES (1, 'cajero')");
                Exec(cn, "INSERT INTO Grupo_Comercial (ID_Grupo_Comercial) VALUES (1)");
                Exec(cn, "INSERT INTO Moneda (ID_Moneda, Nombre, Simbolo, Codigo) VALUES (1, 'Peso', '$', 'UYU')");
                Exec(cn, "INSERT INTO Impuesto (ID_Impuesto, Nombre, Tasa) VALUES (1, 'IVA', 22)");
                Exec(cn, "INSERT INTO Direccion (ID_Direccion, Calle) VALUES (1, 'Rambla')");
                Exec(cn, "INSERT INTO Empresa (ID_Empresa, Codigo, Nombre, ID_Moneda_Local, ID_ImpuestoIVA, ID_Grupo_Comercial) VALUES (1, 'E1', 'MileLio', 1, 1, 1)");
                // Deposito refers to Sucursal 1 before that row exists. This insert order
                // therefore relies on foreign keys not being checked at insert time.
                Exec(cn, "INSERT INTO Deposito (ID_Deposito, Codigo, Nombre, ID_Sucursal, ID_Unicacion_Default) VALUES (1, 'D1', 'Ventas', 1, 1)");
                Exec(cn, "INSERT INTO Deposito_Ubicacion (ID_Deposito_Ubicacion, ID_Deposito) VALUES (1, 1)");
                Exec(cn, "INSERT INTO Sucursal (ID_Sucursal, Codigo, Nombre, ID_Direccion, ID_Empresa, ID_Deposito_Ventas) VALUES (1, 'S1', 'Centro', 1, 1, 1)");
                Exec(cn, "INSERT INTO Caja (ID_Caja, Nombre_caja, ID_Sucursal) VALUES (1, 'Caja 1', 1)");
                Exec(cn, "INSERT INTO POS (ID_POS, Numero, Descripcion, ID_Sucursal, ID_Caja_Acumula) VALUES (1, '1', 'POS 1', 1, 1)");
                // An Inicial count dated today opens cash box 1. The invoice and manual-movement
                // tests expect their rows to point to it as IDArqueoApertura 1.
                Exec(cn, "INSERT INTO Arqueo_Caja (ID_Arqueo_Caja, Fecha, Tipo_Arqueo, ID_Caja) VALUES (1, @p0, @p1, 1)", hoy, (int)TipoArqueo.Inicial);
                Exec(cn, "INSERT INTO Tipo_Movimiento_Caja (ID_Tipo_Movimiento_Caja, Codigo, Nombre) VALUES (1, 'VENTA', 'Venta'), (2, 'GASTO', 'Gasto')");
                // Type 2 (GASTO) gets the negative sign, which is why a manual movement of 80 of
                // this type is stored as -80.
                Exec(cn, "UPDATE Tipo_Movimiento_Caja SET Signo = @p0 WHERE ID_Tipo_Movimiento_Caja = 2", (int)Signo.NEGATIVO);
                // The stock test adds stock with type 2. The invoice type uses type 1, which must
                // subtract: 10 - 3 = 7.
                Exec(cn, "INSERT INTO Tipo_Movimiento_Stock (ID_Tipo_Movimiento_Stock, Codigo, Nombre, Signo) VALUES (1, 'VTA', 'Venta', 1), (2, 'DEV', 'Devolucion', 0)");
                Exec(cn, "INSERT INTO Tipo_Medio_Pago (ID_Tipo_Medio_Pago, Nombre, Medio_Pago) VALUES (1, 'Efectivo', @p0)", (int)TipoMPago.EFECTIVO);
                // Document type 1 is a cash sale that calculates taxes and moves stock. It uses
                // stock movement types 1 and 2 and cash movement type 1, and is in BORRADOR mode.
                Exec(cn, "INSERT INTO Tipo_Documento (ID_Tipo_Documento, Tipo, Codigo, Nombre, Calcula_Impuestos, Mueve_Stock, Es_Contado, ID_Tipo_Movimiento_Stock, ID_Tipo_Movimiento_Stock1, ID_Tipo_Movimiento_Caja, Modo) VALUES (1, @p0, 'FC', 'Factura Contado', 1, 1, 1, 1, 2, 1, @p1)",
                    (int)TipoDoc.VENTA, (int)ModoTipoDocumento.BORRADOR);
                // Series A, last number 41, so the next invoice is A-42 and the numerator row must
                // be left at 42.
                Exec(cn, "INSERT INTO Sucursal_Numerador_Doc (ID_Numerador_Sucursal, ID_Tipo_Documento, ID_Sucursal, Serie_Int, Numero_Int) VALUES (1, 1, 1, 'A', 41)");
                Exec(cn, "INSERT INTO Producto (ID_Producto, Codigo_Interno, Nombre) VALUES (1, 'P1', 'Remera')");
                Exec(cn, "INSERT INTO Producto_Empresa (ID_Producto_Empresa, ID_Producto, ID_Empresa, ID_Impuesto) VALUES (1, 1, 1, 1)");
                // Two SKUs of one product share Producto_Empresa 1, which carries tax 1 (22%).
                Exec(cn, "INSERT INTO SKU (ID_SKU, ID_Producto) VALUES (1, 1), (2, 1)");
                Exec(cn, "INSERT INTO SKU_Empresa (ID_SKU_Empresa, ID_SKU, ID_Empresa, ID_Producto_Empresa) VALUES (1, 1, 1, 1), (2, 2, 1, 1)");
            }
        }

        private static void Exec(SQLiteConnection cn, string sql, params object[] values)
        {
            using (var cmd = new SQLiteCommand(sql, cn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        private BranchFacade Facade()
        {
            // Each call builds a new facade for user 1, branch 1 and POS 1 on this test's
            // database.
            return new BranchFacade(new EntityID<Usuario>(1), new EntityID<Sucursal>(1), new EntityID<POS>(1), false, _cs, true);
        }

        private MileLioEntities Context()
        {
            // Callers dispose the context. Each one sees only what has already been saved to the
            // file.
            return new MileLioEntities(_cs);
        }

        private static FacturaLinea Linea(long idSKUEmpresa, double cantidad, decimal precioUnitario)
        {
            // List price equals unit price, and the tax fields match the seeded IVA (id 1, 22).
            return new FacturaLinea() { IDSKUEmpresa = idSKUEmpresa, Cantidad = cantidad, PrecioUnitario = precioUnitario, PrecioUnitarioLista = precioUnitario, Impuesto = 22, IDImpuestoIVA = 1 };
        }

        /// <summary>Una factura de contado (tipo 1) con sus líneas y un pago en efectivo por el total.</summary>
        private Factura VentaDeContado(decimal total, params FacturaLinea[] lineas)
        {
            // The document type and the cash payment type are loaded in a short-lived context and
            // attached to the new invoice after that context is disposed.
            TipoDocumento tipoDoc;
            TipoMedioPago efectivo;
            using (var ctx = Context())
            {
                tipoDoc = ctx.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == 1);
                efectivo = ctx.EmptyTipoMedioPagoSet.Single(x => x.IDTipoMedioPago == 1);
            }
            // The total is whatever the caller passes, as the point of sale would show it. The tax
            // total is not set here.
            var factura = new Factura() { IDTipoDocumento = 1, TipoDocumento = tipoDoc, IDMoneda = 1, IDEmpresa = 1, IDSucursal = 1, IDPOS = 1, IDVendedor = 1, IDCajero = 1, TotalFinalIVAIncl = total };
            foreach (FacturaLinea linea in lineas)
                factura.Lineas.Add(linea);
            // Paying exactly the total means no change is due.
            factura.MediosPago.Add(new FacturaMedioPago() { TipoMedioPago = efectivo, IDMoneda = 1, Monto = total, Descripcion = "Efectivo" });
            return factura;
        }

        [Fact]
        public void CreateFactura_de_contado_numera_calcula_totales_y_guarda_la_factura_con_sus_movimientos()
        {
            BranchFacade facade = Facade();

            // el total que muestra el punto de venta: 250 netos más 22 % de IVA
            var factura = VentaDeContado(305m, Linea(1, 2, 100m), Linea(2, 1, 50m));

            // Item1 holds the payment result, including the change. Item2 is the issued invoice.
            var resultado = facade.CreateFactura(factura, null, null, 0, 0, new EntityID<Deposito>(1), null);

            Factura emitida = resultado.Item2;
            Assert.Equal("A", emitida.SerieInterna);
            Assert.Equal(42L, emitida.NumeroInterno);
            Assert.Equal(305m, emitida.TotalFinalIVAIncl);
            Assert.Equal(55m, emitida.TotalImpuestos);
            Assert.Equal(0m, resultado.Item1.VueltoEfectivoEnMonedaFactura);

            using (var ctx = Context())
            {
                // Include loads the lines together with the invoice, so their count can be checked
                // after the query.
                Factura guardada = ctx.EmptyFacturaSet.Include(x => x.Lineas).Single(x => x.IDDocumento == emitida.IDDocumento);
                Assert.Equal(2, guardada.Lineas.Count);
                Assert.Equal(1L, (long)guardada.IDArqueoApertura);
                Assert.Equal(42L, ctx.SucursalNumeradorDocSet.Single().NumeroInt);
                var movCaja = ctx.EmptyMovimientoCajaSet.Where(x => x.IDDocumento == emitida.IDDocumento).ToList();
                // The cash movements of the document must add up to the paid total, whatever their
                // number.
                Assert.Equal(305m, movCaja.Sum(x => x.Monto));
                // One stock movement per invoice line.
                Assert.Equal(2, ctx.EmptyMovimientoStockSet.Count(x => x.IDDocumento == emitida.IDDocumento));
            }
        }

        [Fact]
        public void Una_venta_de_3_unidades_baja_en_3_el_stock_del_SKU_en_la_ubicacion_de_ventas()
        {
            using (var cn = new SQLiteConnection("Data Source=" + _db))
            {
                cn.Open();
                // 10 en existencia: una entrada (Devolucion, signo positivo) en la ubicación del depósito de ventas
                Exec(cn, "INSERT INTO Movimiento_Stock (ID_SKU_Empresa, Cantidad, ID_Deposito_Ubicacion, ID_Tipo_Movimiento_Stock) VALUES (1, 10, 1, 2)");
            }
            // 3 x 100 = 300 net, plus 66 tax, gives 366.
            Facade().CreateFactura(VentaDeContado(366m, Linea(1, 3, 100m)), null, null, 0, 0, new EntityID<Deposito>(1), null);

            using (var ctx = Context())
                Assert.Equal(7d, ctx.EmptySKUEmpresaUbicacionSet.Single(x => x.IDSKUEmpresa == 1 && x.IDUbicacion == 1).Cantidad);
        }

        [Fact]
        public void Un_movimiento_de_caja_manual_se_registra_con_el_signo_de_su_tipo_y_su_extorno_lo_anula()
        {
            BranchFacade facade = Facade();

            // 80 is passed as positive and comes back as -80 because type 2 is negative. The
            // movement is linked to the open cash count 1.
            MovimientoCaja mov = facade.CreateMovimientoCajaManual(new EntityID<TipoMovimientoCaja>(2), new EntityID<TipoMedioPago>(1), new EntityID<Moneda>(1), null, 80m, "Compra de bolsas", null);
            Assert.Equal(-80m, mov.Monto);
            Assert.Equal(1L, (long)mov.IDArqueoApertura);

            // Reversing the movement must flag the original as Extornado and add a +80 movement,
            // so the two sum to 0.
            facade.ExtornarMovimientoCaja(mov.GetEntityID());

            using (var ctx = Context())
            {
                var movs = ctx.EmptyMovimientoCajaSet.OrderBy(x => x.IDMovimientoCaja).ToList();
                Assert.Equal(2, movs.Count);
                Assert.True(movs[0].Extornado);
                Assert.Equal(80m, movs[1].Monto);
                Assert.Equal(0m, movs.Sum(x => x.Monto));
            }
        }

        [Fact]
        public void GetInterfaceImpuesto_de_percepcion_trae_el_monto_del_servicio_para_la_provincia_de_la_sucursal()
        {
            // Binding to port 0 lets the OS pick a free port. The listener is stopped right away
            // so the percepciones service can take that port.
            var libre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((System.Net.IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            // The service holds one rate, 3.5% for province code "901". Disposing it at the end of
            // the using block closes its listener.
            using (new Stubs.PercepcionesWS.ServicioPercepciones(puerto, "usr", "pwd", new Dictionary<string, decimal>() { { "901", 3.5m } }))
            {
                using (var cn = new SQLiteConnection("Data Source=" + _db))
                {
                    cn.Open();
                    // The branch address gets state BA. The mapping row for external system 1
                    // translates 'BA' to the code "901" for entity PROVINCIA.
                    Exec(cn, "INSERT INTO Direccion_Estado (ID_Direccion_Estado, Codigo_Estado, Nombre) VALUES (1, 'BA', 'Buenos Aires')");
                    Exec(cn, "UPDATE Direccion SET ID_Direccion_Estado = 1");
                    Exec(cn, "INSERT INTO Sistema_Externo (ID_Sistema_Externo, Nombre) VALUES (1, 'TELDANEX')");
                    Exec(cn, "INSERT INTO MAPEO_CODIGOS_SISTEMA (ID_MAPEO, ID_Sistema_Externo, CODIGO_Externo, CODIGO_MILELIO, Entidad) VALUES (1, 1, '901', 'BA', @p0)", (int)MapeCodigosSistemaTipoEntidad.PROVINCIA);
                    var valores = new Dictionary<string, string>()
                    {
                        { MileLio.Commons.Properties.ParametrosCodes.PERCEPCIONES_URL_WEB_SERVICE, "http://127.0.0.1:" + puerto + "/RJConsPIBR/" },
                        { MileLio.Commons.Properties.ParametrosCodes.PERCEPCIONES_USUARIO_WS, "usr" },
                        { MileLio.Commons.Properties.ParametrosCodes.PERCEPCIONES_CONTRASEÑA_WS, "pwd" },
                        { MileLio.Commons.Properties.ParametrosCodes.PERCEPCIONES_TIMEOUT, "5000" },
                        { MileLio.Commons.Properties.ParametrosCodes.PERCEPCIONES_IMPUESTO, "1" },
                    };
                    // Each setting becomes a Parametro plus a Parametro_Inst for entity POS with
                    // id 1, the facade's POS. Both rows share the same id.
                    long id = 1;
                    foreach (var v in valores)
                    {
                        Exec(cn, "INSERT INTO Parametro (ID_Parametro, Codigo) VALUES (@p0, @p1)", id, v.Key);
                        Exec(cn, "INSERT INTO Parametro_Inst (ID_Parametro_Inst, ID_Parametro, Entidad, ID_Entidad_Sistema, Valor_Primitivo) VALUES (@p0, @p0, @p1, 1, @p2)", id, (int)Entidad.POS, v.Value);
                        id++;
                    }
                }

                // 244 con 44 de IVA: 200 netos, al 3,5 % de la provincia
                var factura = new Factura() { NumRegImpositivo = "20-12345678-6", IDMoneda = 1, TotalFinalIVAIncl = 244m, TotalImpuestos = 44m };
                factura.Lineas.Add(Linea(1, 2, 100m));

                // The implementation is chosen by the name of the additional tax.
                var percepcion = Facade().GetInterfaceImpuesto(ImpuestoAdicional.PERCEPCION.ToString(), factura);
                var resultado = percepcion.GetImpuestoAmount();

                Assert.Equal("OK", resultado.Codigo);
                Assert.Equal(7m, resultado.Data.Monto);
                // IDImpuesto 1 comes from the PERCEPCIONES_IMPUESTO parameter.
                Assert.Equal(1L, resultado.Data.IDImpuesto);
            }
        }

        [Fact]
        public void La_conexion_al_servidor_principal_crea_sus_contextos_sobre_la_base_que_recibio()
        {
            // The test requires that the static CreateEmptyContext open the database given to this
            // constructor, not some other configured one.
            var facade = new BranchFacadeMainServerConnection(new EntityID<Usuario>(1), new EntityID<Sucursal>(1), new EntityID<POS>(1), false, _cs);

            Assert.Equal(_cs, facade.GetMainServerConnectionString());
            using (MileLioEntities ctx = BranchFacadeMainServerConnection.CreateEmptyContext())
                Assert.Equal("POS 1", ctx.EmptyPOSSet.Single().Descripcion);
        }

        public void Dispose()
        {
            // Pooled connections can keep the file open. Clearing them first lets File.Delete
            // remove it.
            SQLiteConnection.ClearAllPools();
            if (File.Exists(_db)) File.Delete(_db);
        }
    }
}
