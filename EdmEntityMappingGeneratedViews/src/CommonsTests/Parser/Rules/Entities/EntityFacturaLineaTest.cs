/*
 * Checks a tax base calculation, then times the read of SKU benefits from SQL Server under a
 * rolled-back scope. Separately, it maps EntityFacturaLinea rows into PromoSKU models in memory.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using Common.Enums;
using Common.Models.ReglasComportamiento;
using DataMappers;
using Entities;
using Microsoft.VisualStudio.TestTools.UnitTesting;

using System.Data.SqlClient;
using Helpers;
using System.Configuration;

namespace CommonsTests.Parser.Rules.Entities
{
    [TestClass]
    public class EntityFacturaLineaTest
    {
        [TestMethod]
        public void VerificarInformacionDesdeBaseDeDatos()
        {
            // The scope is never completed, so everything inside rolls back on dispose.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 30, 0)))
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Configuration.VARIABLE_TEST_CONNECTIONS_SQLSERVER)
                {
                    IntegratedSecurity = true,
                    Enlist = true,
                };

                /* Codigo puesto a proposito con el fin de evitar los System.Net.WebException: Del tipo 'ProtocolViolationException' no puede detener el examen
                    en el proyecto 'CommonsTests'. */
                PromoDetalleSKU temp = new PromoDetalleSKU //agregada adentro del DataMapper
                {
                    ArticuloActivoWeb = true,
                    PrecioSKU = 8000,
                    SKUNumero = "1000127505-M",
                    StockDisponible = 1
                };
                PromoDetalleSKU temp2 = new PromoDetalleSKU
                {
                    ArticuloActivoWeb = true,
                    PrecioSKU = 110,
                    SKUNumero = "SKU-11",
                    StockDisponible = 30
                };
                PromoDetalleSKU temp3 = new PromoDetalleSKU //terminada de agregar en el DataMapper
                {
                    ArticuloActivoWeb = true,
                    PrecioSKU = 10,
                    SKUNumero = "1000490416-04",
                    StockDisponible = 1178.7475703662298m
                };
                // The tax base check runs before the timing starts, so its cost isn't counted in
                // the 5000 ms budget. It passes only when BaseImponibleSinAlicuota returns more
                // than 1 for the current date.
                BaseImponibleParser preParserTemp = new BaseImponibleParser();
                decimal result = preParserTemp.BaseImponibleSinAlicuota(DateTime.Now);
                Assert.IsTrue(result > 1);

                long millisecondsBefore = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                // The result is keyed by a long and then by a string, with decimal values. Only
                // the call's duration is checked, against a looser 5000 ms bound than the sibling
                // tests use.
                Dictionary<long, Dictionary<string, decimal>> resultado = global::Entities.PromoBeneficios.GetSKUsBeneficios(builder.ConnectionString);
                long millisecondsAfter = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                long resultMilliseconds = millisecondsAfter - millisecondsBefore;

                Assert.IsTrue(resultMilliseconds < 5000);
            }
        }

        [TestMethod]
        public void VerificarEntityToModelAutomaticamenteSinDependenciaDeDatos()
        { 
            List<EntityFacturaLinea> actual =  new List<EntityFacturaLinea>();
            actual.Add(new EntityFacturaLinea { Articulo = "1000490414-09", Cantidad=1 , PrecioUnitario = 123 });
            actual.Add(new EntityFacturaLinea { Articulo = "1000489705-U", Cantidad=2, PrecioUnitario = 5500 });
            actual.Add(new EntityFacturaLinea { Articulo = "1000490414-08", Cantidad=3, PrecioUnitario = 700 });
            actual.Add(new EntityFacturaLinea { Articulo = "1000489706-U", Cantidad=4, PrecioUnitario = 100 });
            // The null entry at the end must not stop GetModels before the asserts run.
            actual.Add(null);

            // Mapping renames Articulo to SKUNumero, Cantidad to CantidadBuscada and
            // PrecioUnitario to PrecioSKU. For row 0 these are 1000490414-09, 1 and 123.
            List<PromoSKU> oferta = new DataMapper().GetModels(actual);

            Assert.AreEqual(actual[0].Articulo, oferta[0].SKUNumero);
            Assert.AreEqual(actual[0].Cantidad, oferta[0].CantidadBuscada);
            Assert.AreEqual(actual[0].PrecioUnitario, oferta[0].PrecioSKU);
        }
    }
}
