/*
 * Checks the EntitySKU path in two ways. The first is a timed read of SKU promotions from SQL
 * Server inside a transaction scope that is never completed. The second maps EntitySKU rows into
 * PromoSKU models in memory through DataMapper.GetModels. The database test asserts only the
 * elapsed time, not the rows returned.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using Common.Enums;
using Common.Models.Fidelidad;
using Common.Models.Fidelidad.BeneficiosParser;
using Common.Models.Points;
using Common.Models.ReglasComportamiento;
using DataMappers;
using DataMappers.Helpers;
using DataMappers.MapperVirtual;
using Entities;
using Helpers.Mercadologico.Reglas;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PromocionesCommons.Models;
using PromocionesCommons.Models.Comercializables;

using System.Data.SqlClient;
using Helpers;
using System.Configuration;

namespace CommonsTests.Parser.Rules.Entities.Comercializables
{
    [TestClass]
    public class EntityPromoSKUTest
    {
        [TestMethod]
        public void VerificarInformacionDesdeBaseDeDatos()
        {
            // Required joins an ambient transaction or starts one with a 30-minute timeout.
            // Because Complete is never called, disposing the scope rolls back anything done
            // inside it.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 30, 0)))
            {
                // Enlist makes the connection join the ambient scope. IntegratedSecurity logs in
                // with the running Windows account rather than with credentials in the string.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Configuration.VARIABLE_TEST_CONNECTIONS_SQLSERVER)
                {
                    IntegratedSecurity = true,
                    Enlist = true,
                };

                // Ticks are 100 ns, so dividing by TicksPerMillisecond (10,000) gives
                // milliseconds. A gap of 4,200,000 ticks is 420 ms, which passes the 1000 ms bound
                // below.
                long millisecondsBefore = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                List<EntitySKU> resultado = global::Entities.EntityComprobantes.GetPromocionesSKU(builder.ConnectionString);
                long millisecondsAfter = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                long resultMilliseconds = millisecondsAfter - millisecondsBefore;

                Assert.IsTrue(resultMilliseconds < 1000);
            }
        }

        [TestMethod]
        public void VerificarEntityToModelAutomaticamenteSinDependenciaDeDatos()
        { 
            List<EntitySKU> actual =  new List<EntitySKU>();
            actual.Add(new EntitySKU { PrecioLista=123 , Codigo=1, PrecioOferta = 12, StockDisponible = 12, Articulo = "abc1"});
            actual.Add(new EntitySKU { PrecioLista=5500, Codigo=2, PrecioOferta = 12, StockDisponible = 12, Articulo = "abc1"});
            actual.Add(new EntitySKU { PrecioLista=700 , Codigo=3, PrecioOferta = 12, StockDisponible = 12, Articulo = "abc1"});
            actual.Add(new EntitySKU { PrecioLista=100 , Codigo=4, PrecioOferta = 12, StockDisponible = 12, Articulo = "abc1"});
            // The trailing null row is part of the input, so the test runs its asserts only if
            // GetModels gets past it without throwing.
            actual.Add(null);

            // Mapping turns Articulo into SKUNumero and PrecioOferta into PrecioSKU and keeps
            // StockDisponible. For row 0 that gives "abc1", 12 and 12, and only that row is
            // checked.
            List<PromoSKU> oferta = new DataMapper().GetModels(actual);

            Assert.AreEqual(actual[0].Articulo, oferta[0].SKUNumero);
            Assert.AreEqual(actual[0].PrecioOferta, oferta[0].PrecioSKU);
            Assert.AreEqual(actual[0].StockDisponible, oferta[0].StockDisponible);
        }
    }
}
