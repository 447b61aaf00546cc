/*
 * Times the read of restriction types through PromoRestriccion under a rolled-back scope. It then
 * maps EntityTipoRestriccion rows into PromoTipoRestriccion models and checks that the six SKU
 * columns of a row become one positional SKUs list.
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
    public class EntityTipoRestriccionTest
    {
        [TestMethod]
        public void VerificarInformacionDesdeBaseDeDatos()
        {
            // Required scope, 30-minute limit, rolled back on dispose because Complete is not
            // called.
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
                    PrecioSKU = 33,
                    SKUNumero = "1000303144-01",
                    StockDisponible = 1
                };
                PromoDetalleSKU temp2 = new PromoDetalleSKU //agregada adentro del DataMapper
                {
                    ArticuloActivoWeb = true,
                    PrecioSKU = 1000,
                    SKUNumero = "1000157901-04",
                    StockDisponible = 1
                };
                PromoDetalleSKU temp3 = new PromoDetalleSKU
                {
                    ArticuloActivoWeb = true,
                    PrecioSKU = 179,
                    SKUNumero = "1000493912-01",
                    StockDisponible = 1
                };

                long millisecondsBefore = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                // Restriction types come from PromoRestriccion rather than EntityComprobantes,
                // with a bound of 1000 ms.
                List<EntityTipoRestriccion> resultado = global::Entities.PromoRestriccion.GetTiposRestricciones(builder.ConnectionString);
                long millisecondsAfter = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                long resultMilliseconds = millisecondsAfter - millisecondsBefore;

                Assert.IsTrue(resultMilliseconds < 1000);
            }
        }

        [TestMethod]
        public void VerificarEntityToModelAutomaticamenteSinDependenciaDeDatos()
        { 
            List<EntityTipoRestriccion> actual =  new List<EntityTipoRestriccion>();
            // The fixtures differ only in SKU1 (12, 4000, 120, 1200). SKU2 to SKU6 repeat the same
            // strings on every row.
            actual.Add(new EntityTipoRestriccion { SKU1=12 , SKU2 = "ABC", SKU3 = "123", SKU4="QWE32", SKU5= "RTU", SKU6 = "15678876"});
            actual.Add(new EntityTipoRestriccion { SKU1 = 4000, SKU2 = "ABC", SKU3 = "123", SKU4 = "QWE32", SKU5 = "RTU", SKU6 = "15678876" });
            actual.Add(new EntityTipoRestriccion { SKU1 = 120, SKU2 = "ABC", SKU3 = "123", SKU4 = "QWE32", SKU5 = "RTU", SKU6 = "15678876" });
            actual.Add(new EntityTipoRestriccion { SKU1 = 1200, SKU2 = "ABC", SKU3 = "123", SKU4 = "QWE32", SKU5 = "RTU", SKU6 = "15678876" });
            actual.Add(null);

            // A null fifth entry goes in with the four rows, so the mapper must not throw on it.
            List<PromoTipoRestriccion> oferta = new DataMapper().GetModels(actual);

            // Only SKU1 to SKU6 are set in the fixtures. Id, NroAgrupacion, Nombre and PromocionID
            // are therefore compared at the entity's unset values against what the mapper derives
            // from them.
            Assert.AreEqual(actual[0].Id, oferta[0].TipoRestriccionID);
            Assert.AreEqual(actual[0].NroAgrupacion, oferta[0].NroAgrupacion);

            Assert.AreEqual(actual[0].Nombre, oferta[0].TipoRestriccionNombre);
            Assert.AreEqual(actual[0].PromocionID, oferta[0].PromocionID);
            // SKU1 to SKU6 land in SKUs positions 0 to 5 in that order, so reordering the list in
            // the mapper changes which assert meets which value.
            Assert.AreEqual(actual[0].SKU1, oferta[0].SKUs[0]);
            Assert.AreEqual(actual[0].SKU2, oferta[0].SKUs[1]);
            Assert.AreEqual(actual[0].SKU3, oferta[0].SKUs[2]);
            // SKU4 to SKU6 hold strings in these fixtures, so ToString returns them unchanged.
            Assert.AreEqual(actual[0].SKU4.ToString(), oferta[0].SKUs[3]);
            Assert.AreEqual(actual[0].SKU5.ToString(), oferta[0].SKUs[4]);
            Assert.AreEqual(actual[0].SKU6.ToString(), oferta[0].SKUs[5]);

            // Rows 1 to 3 check only that Nombre carries over to TipoRestriccionNombre.
            Assert.AreEqual(actual[1].Nombre, oferta[1].TipoRestriccionNombre);
            Assert.AreEqual(actual[2].Nombre, oferta[2].TipoRestriccionNombre);
            Assert.AreEqual(actual[3].Nombre, oferta[3].TipoRestriccionNombre);
        }
    }
}
