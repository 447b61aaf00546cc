/*
 * Tests AsientosMgr.GenerarAsientos on the data the constructor seeds: an opening count at 09:00
 * and a closing at 20:00, each holding 100 in cash, plus a manual income of 50 at 12:00. Cash is
 * mapped to account 1101, the income to 4901 and closing adjustments to 5901. Each test writes
 * into its own temporary directory and reads the CSV back through Lineas. Some tests change the
 * seeded rows with SQL before calling Generar to steer a case.
 */
using System;
using System.IO;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.CommonBL
{
    /// <summary>
    /// Asientos contables de un cierre de caja: AsientosMgr.GenerarAsientos escribe el asiento del
    /// cierre 2 de la caja 1 (apertura 1 con 100 en efectivo, un ingreso manual de 50) como CSV con las
    /// cuentas de la configuración contable de la empresa, y marca el cierre como pasado a contabilidad.
    /// </summary>
    [Collection("CommonBL")]
    public class AsientosMgrTests : CommonBLTests
    {
        /// <summary>
        /// A new directory per test instance, so output files from different tests never mix.
        /// Dispose deletes it.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "asientos_" + Guid.NewGuid().ToString("N"));

        public AsientosMgrTests()
        {
            Directory.CreateDirectory(_dir);
            _db.Sql("INSERT INTO Caja (ID_Caja, Nombre_caja, ID_Sucursal) VALUES (1, 'Caja 1', 1)");
            _db.Sql("INSERT INTO Tipo_Medio_Pago (ID_Tipo_Medio_Pago, Nombre, Medio_Pago) VALUES (1, 'Efectivo', {0})", (int)TipoMPago.EFECTIVO);
            _db.Sql("INSERT INTO Tipo_Movimiento_Caja (ID_Tipo_Movimiento_Caja, Codigo, Nombre, Signo) VALUES (1, 'INGRESO', 'Ingreso', {0})", (int)Signo.POSITIVO);
            _db.Sql("INSERT INTO Cuenta_Contable (ID_Cuenta_Contable, Codigo, Nombre, ID_Empresa) VALUES (1, '1101', 'Caja', 1), (2, '4901', 'Ingresos varios', 1), (3, '5901', 'Redondeos', 1)");
            _db.Sql("INSERT INTO Conf_Contable_Empresa (ID_EMPRESA, Nombre_Auxiliar_Sucursales) VALUES (1, 'Sucursales')");
            // Company 1 books cash in currency 1 to account 1101. Deleting this row is what makes
            // the second test's closing fail.
            _db.Sql("INSERT INTO Tipo_Medio_Pago_Empresa (ID_Tipo_Medio_Pago_Empresa, ID_Tipo_Medio_Pago, ID_Empresa, ID_Moneda, ID_Cuenta_Contable) VALUES (1, 1, 1, 1, 1)");
            _db.Sql("INSERT INTO Tipo_Movimiento_Caja_Empresa (ID_Tipo_Movimiento_Caja_Empresa, ID_Tipo_Movimiento_Caja, ID_Empresa, ID_Moneda, ID_Cuenta_Contable) VALUES (1, 1, 1, 1, 2)");
            // Cent differences between counted and expected amounts at closing go to account 5901.
            _db.Sql("INSERT INTO Conf_Contable_Empresa_Gen (ID_Conf_Contable_Empresa_Gen, ID_EMPRESA, TIPO_CUENTA, ID_MONEDA, ID_CUENTA_CONTABLE) VALUES (1, 1, {0}, 1, 3)", (int)TipoCuentaContableGeneral.AjusteCierreCaja);
            _db.Sql("INSERT INTO Arqueo_Caja (ID_Arqueo_Caja, Fecha, Tipo_Arqueo, ID_Caja) VALUES (1, {0}, {1}, 1)", Hoy.AddHours(9), (int)TipoArqueo.Inicial);
            // The closing points back to opening 1. The movements of that period are tied to the
            // same opening through ID_Arqueo_Apertura.
            _db.Sql("INSERT INTO Arqueo_Caja (ID_Arqueo_Caja, Fecha, Tipo_Arqueo, ID_Caja, ID_Apertura_Caja) VALUES (2, {0}, {1}, 1, 1)", Hoy.AddHours(20), (int)TipoArqueo.Cierre);
            _db.Sql("INSERT INTO Arqueo_Valor_Caja (ID_Valor_Caja, Monto_Real, Monto_Teorico, Monto_Real_ML, Monto_Teorico_ML, ID_Arqueo_Caja, ID_Moneda, ID_Tipo_Medio_Pago, TipoValorArqueo, Nombre) VALUES " +
                    "(1, 100, 100, 100, 100, 1, 1, 1, {0}, 'Efectivo'), (2, 100, 100, 100, 100, 2, 1, 1, {0}, 'Efectivo')", (int)TipoValorArqueo.ValorCobroComprobante);
            // Manual income of 50 at rate 1, inside the period of opening 1.
            _db.Sql("INSERT INTO Movimiento_Caja (ID_Movimiento_Caja, Descripcion, Fecha_Hora, Monto, ID_Caja, ID_Tipo_Movimiento_Caja, ID_Tipo_Medio_Pago, ID_Moneda, Manual, Cotizacion, ID_Arqueo_Apertura) " +
                    "VALUES (1, 'Ingreso', {0}, 50, 1, 1, 1, 1, 1, 1, 1)", Hoy.AddHours(12));
        }

        private Tuple<int, int, string> Generar()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new AsientosMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                // Generates the entry for closing 2 into _dir with ';' as separator. As the tests
                // read it, Item1 counts closings written, Item2 counts closings in error, and
                // Item3 holds the error text.
                return mgr.GenerarAsientos(new EntityID<ArqueoCaja>(2), false, _dir, null, true, ';', true, 5, null, false);
            }
        }

        /// <summary>Las líneas del CSV: cuenta, D/C e importe en moneda original.</summary>
        private static string[] Lineas(string archivo)
        {
            // Skips the header row and keeps columns 0 (account), 2 (D/C) and 7 (MO amount,
            // formatted with 2 decimals). The result is sorted, so the order of lines in the file
            // does not matter.
            return File.ReadAllLines(archivo).Skip(1)
                .Select(l => l.Split(';')).Select(c => c[0] + " " + c[2] + " " + decimal.Parse(c[7]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture))
                .OrderBy(x => x).ToArray();
        }

        [Fact]
        public void El_cierre_se_pasa_a_contabilidad_como_un_asiento_balanceado()
        {
            Tuple<int, int, string> resultado = Generar();

            Assert.Equal(1, resultado.Item1);
            Assert.Equal(0, resultado.Item2);
            Assert.Equal("", resultado.Item3);
            // The file name is built from the branch code S1, the date and the closing id 2.
            string archivo = Path.Combine(_dir, "asiento_S1_" + Hoy.ToString("yyyyMMdd") + "_2.csv");
            // Efectivo de la apertura al haber, el del cierre al debe; el ingreso manual contra su cuenta.
            Assert.Equal(new[] { "1101 C 100.00", "1101 D 100.00", "1101 D 50.00", "4901 C 50.00" }, Lineas(archivo));
            using (MileLioEntities ctx = _db.Context())
                Assert.NotNull(ctx.EmptyArqueoCajaSet.Single(x => x.IDArqueoCaja == 2).FechaPasajeContabilidad);

            // Ya pasado a contabilidad, no se vuelve a generar sin ForzarRegeneracion.
            Assert.Null(Generar());
        }

        [Fact]
        public void Una_diferencia_de_centavos_va_a_la_cuenta_de_ajuste_de_cierre_y_una_cuenta_faltante_es_error_del_cierre()
        {
            // Counted 100.03 against an expected 100 leaves 0.03. That credit to 5901 makes debits
            // 150.03 equal credits 150.03.
            _db.Sql("UPDATE Arqueo_Valor_Caja SET Monto_Real = 100.03, Monto_Real_ML = 100.03 WHERE ID_Valor_Caja = 2");
            Generar();
            string archivo = Path.Combine(_dir, "asiento_S1_" + Hoy.ToString("yyyyMMdd") + "_2.csv");
            Assert.Contains("5901 C 0.03", Lineas(archivo));

            // Sin cuenta para el efectivo el cierre cuenta como error y no se marca.
            _db.Sql("UPDATE Arqueo_Caja SET Fecha_Pasaje_Cont = NULL WHERE ID_Arqueo_Caja = 2");
            _db.Sql("DELETE FROM Tipo_Medio_Pago_Empresa");
            Tuple<int, int, string> resultado = Generar();
            // With no account for cash, nothing is written and the closing counts as one error
            // whose text names the payment method. Its pass date stays null.
            Assert.Equal(0, resultado.Item1);
            Assert.Equal(1, resultado.Item2);
            Assert.Contains("Medio de Pago", resultado.Item3);
            using (MileLioEntities ctx = _db.Context())
                Assert.Null(ctx.EmptyArqueoCajaSet.Single(x => x.IDArqueoCaja == 2).FechaPasajeContabilidad);
        }

        [Fact]
        public void El_extorno_de_un_recibo_eliminado_de_un_mayorista_va_al_debe_de_deudores_mayoristas()
        {
            // A wholesale client with accounting number C5, and account 1301 configured as
            // DeudoresVariosMayorista.
            _db.Sql("INSERT INTO Cliente (ID_Cliente, Nombre, Cliente_Empresa, ID_Empresa) VALUES (5, 'Mayorista', 'Mayorista SA', 1)");
            _db.Sql("INSERT INTO Cliente_Mayorista (ID_Cliente, Nro_Cliente_Contabilidad) VALUES (5, 'C5')");
            _db.Sql("INSERT INTO Cuenta_Contable (ID_Cuenta_Contable, Codigo, Nombre, ID_Empresa) VALUES (4, '1301', 'Deudores mayoristas', 1)");
            _db.Sql("INSERT INTO Conf_Contable_Empresa_Gen (ID_Conf_Contable_Empresa_Gen, ID_EMPRESA, TIPO_CUENTA, ID_MONEDA, ID_CUENTA_CONTABLE) VALUES (2, 1, {0}, 1, 4)", (int)TipoCuentaContableGeneral.DeudoresVariosMayorista);
            // El extorno (FacturacionCommonMgr.Recibos): sin documento, monto negado y el recibo en Dato6.
            _db.Sql("INSERT INTO Movimiento_Caja (ID_Movimiento_Caja, Descripcion, Fecha_Hora, Monto, ID_Caja, ID_Tipo_Movimiento_Caja, ID_Tipo_Medio_Pago, ID_Moneda, Cotizacion, ID_Arqueo_Apertura, Dato6) " +
                    "VALUES (2, '(Extorno) Recibo', {0}, -30, 1, 1, 1, 1, 1, 1, '<ReciboXML><IDCliente>5</IDCliente><IDMoneda>1</IDMoneda><SerieInterna>R</SerieInterna><NumeroInterno>7</NumeroInterno><MontoTotal>30</MontoTotal></ReciboXML>')", Hoy.AddHours(13));

            // The closing still counts as generated even though its entry does not balance.
            Tuple<int, int, string> resultado = Generar();

            Assert.Equal(1, resultado.Item1);
            // Unbalanced entries go to the No_Balancean subfolder under the same file name.
            string archivo = Path.Combine(_dir, "No_Balancean", "asiento_S1_" + Hoy.ToString("yyyyMMdd") + "_2.csv");
            Assert.Contains("1301 D 30.00", Lineas(archivo));
            // The raw line must start with the account and the receipt-deletion text and carry the
            // client's accounting number C5 as a field.
            Assert.Contains(File.ReadAllLines(archivo), l => l.StartsWith("1301;ELIMINACION Recibo ") && l.Contains(";C5;"));
        }

        [Fact]
        public void Por_empresa_y_dia_se_pasa_el_cierre_cuya_apertura_es_a_las_cero_horas()
        {
            // Moves the opening to 00:00 of today, which the per-company, per-day overload
            // requires for the closing to be picked up.
            _db.Sql("UPDATE Arqueo_Caja SET Fecha = {0} WHERE ID_Arqueo_Caja = 1", Hoy);
            Tuple<int, int, string> resultado;
            using (MileLioEntities ctx = _db.Context())
                resultado = new AsientosMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx))
                    .GenerarAsientos(new EntityID<Empresa>(1), Hoy, false, _dir, null, true, ';', true, 5, false);

            Assert.Equal(1, resultado.Item1);
            Assert.Equal(0, resultado.Item2);
        }

        public override void Dispose()
        {
            // Base cleanup runs first, then the output directory is removed with everything in it.
            base.Dispose();
            Directory.Delete(_dir, true);
        }
    }
}
