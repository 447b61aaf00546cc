/*
 * Times the read of route sheet promotions under a rolled-back scope, then maps EntityHojaRuta
 * rows into PromoHojaRuta models in memory and checks the first one.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using DataMappers;
using Entities;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PromocionesCommons.Models;

using System.Data.SqlClient;
using Helpers;
using System.Configuration;

namespace CommonsTests.Parser.Rules.Entities
{
    [TestClass]
    public class EntityHojaRutaTest
    {
        [TestMethod]
        public void VerificarInformacionDesdeBaseDeDatos()
        {
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 30, 0)))
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Configuration.VARIABLE_TEST_CONNECTIONS_SQLSERVER)
                {
                    IntegratedSecurity = true,
                    Enlist = true,
                };

                // Uses UtcNow, unlike the sibling tests, so a change of local clock offset during
                // the call can't distort the measured span.
                long millisecondsBefore = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
                List<EntityHojaRuta> resultado = global::Entities.EntityComprobantes.GetPromocionesHojasRutas(builder.ConnectionString);
                long millisecondsAfter = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
                long resultMilliseconds = millisecondsAfter - millisecondsBefore;

                Assert.IsTrue(resultMilliseconds < 1000);
            }
        }

        [TestMethod]
        public void VerificarEntityToModelAutomaticamenteSinDependenciaDeDatos()
        { 
            List<EntityHojaRuta> actual =  new List<EntityHojaRuta>();
            actual.Add(new EntityHojaRuta { NroReferenciaHR = "3000000131", Articulo = "1000490414-09", ARTICULO_RECIBIDO = true, EsUsado = true });
            actual.Add(new EntityHojaRuta { NroReferenciaHR = "3000000131", Articulo = "1000489705-U", ARTICULO_RECIBIDO = false, EsUsado = true });
            actual.Add(new EntityHojaRuta { NroReferenciaHR = "3000000076", Articulo = "1000490414-08", ARTICULO_RECIBIDO = true, EsUsado = false });
            actual.Add(new EntityHojaRuta { NroReferenciaHR = "3000000153", Articulo = "1000489706-U", ARTICULO_RECIBIDO = false, EsUsado = false });
            // The last entry is null and must be tolerated by the mapper for the test to reach its
            // asserts.
            actual.Add(null);

            // Row 0 holds reference 3000000131, SKU 1000490414-09 and both flags true. These must
            // come back as NumeroReferencia, SKUNumero, ArticuloRecibido and EsUsado.
            List<PromoHojaRuta> oferta = new DataMapper().GetModels(actual);

            Assert.AreEqual(actual[0].NroReferenciaHR, oferta[0].NumeroReferencia);
            Assert.AreEqual(actual[0].Articulo, oferta[0].SKUNumero);
            Assert.AreEqual(actual[0].ARTICULO_RECIBIDO, oferta[0].ArticuloRecibido);
            Assert.AreEqual(actual[0].EsUsado, oferta[0].EsUsado);
        }
    }
}
