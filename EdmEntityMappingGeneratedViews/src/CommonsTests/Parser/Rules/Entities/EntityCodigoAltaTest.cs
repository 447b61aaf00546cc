/*
 * Times the read of CodigoAlta records under a rolled-back transaction scope. It then maps
 * EntityCodigoAlta rows to PromoCodigoAlta models, where CodigodeAlta becomes CodigoAlta and
 * Comentarios and OperacionesActivas keep their names.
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
    public class EntityCodigoAltaTest
    {
        [TestMethod]
        public void VerificarInformacionDesdeBaseDeDatos()
        {
            // Required scope with a 30-minute limit. With no Complete call, disposal rolls it
            // back.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 30, 0)))
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Configuration.VARIABLE_TEST_CONNECTIONS_SQLSERVER)
                {
                    IntegratedSecurity = true,
                    Enlist = true,
                };
                
                // Duration in milliseconds is taken from tick counts, and the query must finish in
                // under 1000 ms.
                long millisecondsBefore = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                List<EntityCodigoAlta> resultado = global::Entities.EntityComprobantes.GetPromocionesCodigosAltas(builder.ConnectionString);
                long millisecondsAfter = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                long resultMilliseconds = millisecondsAfter - millisecondsBefore;

                Assert.IsTrue(resultMilliseconds < 1000);
            }
        }

        [TestMethod]
        public void VerificarEntityToModelAutomaticamenteSinDependenciaDeDatos()
        { 
            List<EntityCodigoAlta> actual =  new List<EntityCodigoAlta>();
            actual.Add(new EntityCodigoAlta { CodigodeAlta = "CLIENTEDEMO4A2C7B2845E", Comentarios="Club de Beneficios para la familia Ejemplo", OperacionesActivas=true });
            actual.Add(new EntityCodigoAlta { CodigodeAlta="CLIENTEDEMO4A2C7B23EF9", Comentarios="Club de Beneficios para la familia Ejemplo", OperacionesActivas=false });
            actual.Add(new EntityCodigoAlta { CodigodeAlta="USUARIODEMO000103GAY5GCZN76C7", Comentarios="Sumate al club de lectores y acumulá puntos para canjearlos por diferentes libros.", OperacionesActivas=true });
            actual.Add(new EntityCodigoAlta { CodigodeAlta="EMPRESADEMO000103HZGWU6QX4FFD", Comentarios="Código alta generico", OperacionesActivas=true });
            actual.Add(new EntityCodigoAlta { CodigodeAlta="loyaltyAPEX02", Comentarios="Test de apex", OperacionesActivas=false });
            // A null entry after five fixtures, which the mapper must pass over for the asserts to
            // be reached.
            actual.Add(null);

            List<PromoCodigoAlta> oferta = new DataMapper().GetModels(actual);
            
            // The checks are spread over results 0 to 4, one field each, so they also rely on
            // results keeping input order. Rows 1 and 4 carry OperacionesActivas false and the
            // others true.
            Assert.AreEqual(actual[0].CodigodeAlta, oferta[0].CodigoAlta);
            Assert.AreEqual(actual[0].Comentarios, oferta[0].Comentarios);
            Assert.AreEqual(actual[1].OperacionesActivas, oferta[1].OperacionesActivas);
            Assert.AreEqual(actual[2].CodigodeAlta, oferta[2].CodigoAlta);
            Assert.AreEqual(actual[3].Comentarios, oferta[3].Comentarios);
            Assert.AreEqual(actual[4].OperacionesActivas, oferta[4].OperacionesActivas);
        }
    }
}
