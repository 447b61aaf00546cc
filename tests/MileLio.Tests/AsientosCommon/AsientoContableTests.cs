/*
 * Tests AsientoContable on its own, with no database. They cover a round trip through ExportToFile
 * and ReadFromFileFile, the file format when a comment holds the ';' separator, which currency the
 * balance check uses, and how SumarizarLineas merges lines. The file tests write to temporary
 * files and delete them in finally, so a failed assertion still cleans up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MileLio.AsientosCommon;
using Xunit;

namespace MileLio.Tests.AsientosCommon
{
    public class AsientoContableTests
    {
        /// <summary>
        /// Builds one line from account, debit side, currency and the amounts in original (mo) and
        /// local (ml) currency. The three auxiliary text fields start as empty strings, and a test
        /// sets CC or NumRegImpositivo itself when it needs them.
        /// </summary>
        static AsientoContableLN Linea(string cta, bool debe, string moneda, decimal mo, decimal ml, string comentarios = "Venta") =>
            new AsientoContableLN { Cta = cta, EsDebe = debe, CodMoneda = moneda, ImporteMO = mo, ImporteML = ml, Comentarios = comentarios, NombreAuxiliar = "", Auxiliar = "", CC = "" };

        [Fact]
        public void ExportToFile_y_ReadFromFileFile_conservan_el_asiento()
        {
            // The five-argument form carries a cash-closing id (12) and a document id (345). Read
            // back, the entry must report both ids, type DOCUMENTO_VENTA and FlagBalancea "P".
            var asiento = new AsientoContable(12, 345, new DateTime(2024, 3, 5), "Centro", false);
            asiento.Lineas.Add(Linea("1101", true, "UYU", 122m, 122m));
            var credito = Linea("4101", false, "UYU", 122m, 122m);
            credito.CC = "CC1";
            credito.NumRegImpositivo = "219999830019";
            asiento.Lineas.Add(credito);
            // GetTempFileName creates an empty file, and ExportToFile writes over it.
            string archivo = Path.GetTempFileName();
            try
            {
                asiento.ExportToFile(archivo);
                var leido = AsientoContable.ReadFromFileFile(archivo);

                Assert.Equal("P", leido.FlagBalancea);
                Assert.Equal(new DateTime(2024, 3, 5), leido.Fecha);
                Assert.Equal("Centro", leido.Sucursal);
                Assert.Equal(12, leido.IDCierreCaja);
                Assert.Equal(345, leido.IDDocumento);
                Assert.Equal(TipoAsiento.DOCUMENTO_VENTA, leido.TipoAsiento);
                Assert.Equal(2, leido.Lineas.Count);
                var haber = leido.Lineas.Single(l => !l.EsDebe);
                Assert.Equal("4101", haber.Cta);
                Assert.Equal("CC1", haber.CC);
                Assert.Equal("219999830019", haber.NumRegImpositivo);
                Assert.Equal(122m, haber.ImporteMO);
                // Cotizacion is never set on the lines built here. It must still read back as 1
                // for a line whose MO and ML amounts are both 122.
                Assert.Equal(1m, haber.Cotizacion);
                Assert.True(leido.AsientoBalancea());
            }
            finally
            {
                File.Delete(archivo);
            }
        }

        [Fact]
        public void Un_comentario_con_punto_y_coma_no_corre_los_campos_del_archivo()
        {
            var asiento = new AsientoContable(1, new DateTime(2024, 3, 5), "Centro");
            // A ';' inside Comentarios must not shift the fields after it when the file is read
            // back. The asserts check that Cta, CodMoneda and ImporteMO are still in their own
            // positions.
            asiento.Lineas.Add(Linea("1101", true, "UYU", 122m, 122m, "Venta; contado"));
            string archivo = Path.GetTempFileName();
            try
            {
                asiento.ExportToFile(archivo);
                var leida = AsientoContable.ReadFromFileFile(archivo).Lineas.Single();

                Assert.Equal("1101", leida.Cta);
                Assert.Equal("UYU", leida.CodMoneda);
                Assert.Equal(122m, leida.ImporteMO);
            }
            finally
            {
                File.Delete(archivo);
            }
        }

        [Fact]
        public void Balancea_en_moneda_original_o_local_segun_las_monedas_de_las_lineas()
        {
            var unaMoneda = new AsientoContable(1, new DateTime(2024, 1, 1), "S");
            // With one currency (USD on both lines), the difference is taken on MO: 10.005 - 10 =
            // 0.005. The ML gap of 401 - 400 = 1 is ignored, and the small MO difference still
            // counts as balanced.
            unaMoneda.Lineas.Add(Linea("1", true, "USD", 10m, 400m));
            unaMoneda.Lineas.Add(Linea("2", false, "USD", 10.005m, 401m));
            Assert.Equal(0.005m, unaMoneda.DiferenciaDebeHaber());   // haber - debe
            Assert.True(unaMoneda.AsientoBalancea());

            var dosMonedas = new AsientoContable(1, new DateTime(2024, 1, 1), "S");
            // With USD against UYU, MO amounts cannot be added together. The difference is
            // therefore taken on ML: 400.5 - 400 = 0.5, which does not balance and needs an ML
            // rounding adjustment at 2 decimals. Asking for the MO difference on such an entry
            // throws ErrorDeProgramacionException.
            dosMonedas.Lineas.Add(Linea("1", true, "USD", 10m, 400m));
            dosMonedas.Lineas.Add(Linea("2", false, "UYU", 400.5m, 400.5m));
            Assert.Equal(0.5m, dosMonedas.DiferenciaDebeHaber());
            Assert.False(dosMonedas.AsientoBalancea());
            Assert.True(dosMonedas.NecesitaAjustarRedondeoML(2));
            Assert.Throws<MileLio.Commons.Exceptions.ErrorDeProgramacionException>(() => dosMonedas.DiferenciaDebeHaberMO());
        }

        [Fact]
        public void SumarizarLineas_suma_iguales_y_netea_las_cuentas_indicadas()
        {
            var asiento = new AsientoContable(1, new DateTime(2024, 1, 1), "S");
            // Expected result: the two 1101 debits merge into 150. The 2150 lines are listed for
            // netting, so credit 80 against debit 30 nets to a credit of 50 and keeps "IVA". The
            // zero 4102 line is dropped, which leaves 3 lines. The entry balances because debit
            // 150 equals credit 50 + 100.
            asiento.Lineas.Add(Linea("1101", true, "UYU", 100m, 100m));
            asiento.Lineas.Add(Linea("1101", true, "UYU", 50m, 50m));
            asiento.Lineas.Add(Linea("2150", false, "UYU", 80m, 80m, "IVA"));
            asiento.Lineas.Add(Linea("2150", true, "UYU", 30m, 30m, "IVA"));
            asiento.Lineas.Add(Linea("4101", false, "UYU", 100m, 100m));
            asiento.Lineas.Add(Linea("4102", false, "UYU", 0m, 0m));

            asiento.SumarizarLineas(new List<string> { "2150" });

            Assert.Equal(3, asiento.Lineas.Count);
            Assert.Equal(150m, asiento.Lineas.Single(l => l.Cta == "1101").ImporteMO);
            var iva = asiento.Lineas.Single(l => l.Cta == "2150");
            Assert.False(iva.EsDebe);
            Assert.Equal(50m, iva.ImporteML);
            Assert.Equal("IVA", iva.Comentarios);
            Assert.True(asiento.AsientoBalancea());
        }
    }
}
