/*
 * Two-part check for EntitySKUOferta. The first part times a query of SKU offer promotions under a
 * scope that is rolled back. The second maps fixed rows into PromoDetalleSKU models and compares
 * the first result field by field.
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
    public class EntitySKUOfertaTest
    {
        [TestMethod]
        public void VerificarInformacionDesdeBaseDeDatos()
        {
            // The 30-minute timeout bounds the whole block, and leaving it without Complete rolls
            // everything back.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 30, 0)))
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Configuration.VARIABLE_TEST_CONNECTIONS_SQLSERVER)
                {
                    IntegratedSecurity = true,
                    Enlist = true,
                };

                // Elapsed milliseconds come from wall-clock DateTime.Now ticks, and the assert
                // fails at 1000 ms or more.
                long millisecondsBefore = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                List<EntitySKUOferta> resultado = global::Entities.EntityComprobantes.GetPromocionesSKUOfertas(builder.ConnectionString);
                long millisecondsAfter = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                long resultMilliseconds = millisecondsAfter - millisecondsBefore;

                Assert.IsTrue(resultMilliseconds < 1000);
            }
        }

        [TestMethod]
        public void VerificarEntityToModelAutomaticamenteSinDependenciaDeDatos()
        { 
            List<EntitySKUOferta> actual =  new List<EntitySKUOferta>();
            actual.Add(new EntitySKUOferta { Articulo = "1000490414-09", PrecioLista=1 , CostoEstimado=1 , CantidadMaximaVenta=5 });
            actual.Add(new EntitySKUOferta { Articulo = "1000489705-U", PrecioLista=2, CostoEstimado=2, CantidadMaximaVenta=6 });
            actual.Add(new EntitySKUOferta { Articulo = "1000490414-08", PrecioLista=3, CostoEstimado=3 , CantidadMaximaVenta=11 });
            actual.Add(new EntitySKUOferta { Articulo = "1000489706-U", PrecioLista=4, CostoEstimado=4, CantidadMaximaVenta=21 });
            // A null row follows the four fixtures, and GetModels has to get past it for the
            // asserts to run.
            actual.Add(null);

            List<PromoDetalleSKU> oferta = new DataMapper().GetModels(actual);

            // ArticuloActivo is never set in the fixtures, so this compares its default with what
            // lands in ArticuloActivoWeb. The next asserts trace the renamings Articulo to
            // SKUNumero and CantidadMaximaVenta to CantMaximaVentaSegunStock, with row 0 values
            // 1000490414-09 and 5.
            Assert.AreEqual(actual[0].ArticuloActivo, oferta[0].ArticuloActivoWeb);
            Assert.AreEqual(actual[0].Articulo, oferta[0].SKUNumero);
            Assert.AreEqual(actual[0].CantidadMaximaVenta, oferta[0].CantMaximaVentaSegunStock);
            Assert.AreEqual(actual[0].CostoEstimado, oferta[0].CostoEstimado);
            Assert.AreEqual(actual[0].PrecioLista, oferta[0].PrecioLista);
        }
    }
}
