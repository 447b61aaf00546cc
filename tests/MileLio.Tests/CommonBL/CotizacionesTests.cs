/*
 * Checks how a currency rate is looked up by branch and date, and how prices are converted with
 * it. The constructor seeds four Moneda_Cotizacion rows for currency 2 (USD). Branch 1 gets
 * buy/sell rates of 37/38 ten days back, 39/40 three days back and 44/45 tomorrow, and branch 2
 * gets 98/99 three days back. A lookup therefore has to filter by branch and ignore future dates.
 */
using System;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.CommonBL
{
    /// <summary>
    /// Cotizaciones y conversión de monedas: FacturacionCommonMgr.GetCotizacionMoneda toma la
    /// cotización de la sucursal más reciente a la fecha, y ProductoCommonMgr.ConvertPrecio pasa
    /// los importes por la moneda local con esa cotización.
    /// </summary>
    [Collection("CommonBL")]
    public class CotizacionesTests : CommonBLTests
    {
        public CotizacionesTests()
        {
            _db.Sql("INSERT INTO Moneda_Cotizacion (ID_Moneda_Cotizacion, Fecha, Compra, Venta, ID_Moneda, ID_Sucursal, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(1, {0}, 37, 38, 2, 1, 1, {0}), (2, {1}, 39, 40, 2, 1, 1, {1}), (3, {1}, 98, 99, 2, 2, 1, {1}), (4, {2}, 44, 45, 2, 1, 1, {2})",
                    Hoy.AddDays(-10), Hoy.AddDays(-3), Hoy.AddDays(1));
        }

        [Fact]
        public void La_cotizacion_es_la_mas_reciente_de_la_sucursal_a_la_fecha_y_la_moneda_local_no_tiene()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));

                // Yesterday picks row 2, from three days back, skipping branch 2's row of the same
                // date and tomorrow's row 4.
                Assert.Equal(2L, mgr.GetCotizacionMoneda(new EntityID<Sucursal>(1), new EntityID<Moneda>(2), Hoy.AddDays(-1)).IDMonedaCotizacion);
                Assert.Equal(1L, mgr.GetCotizacionMoneda(new EntityID<Sucursal>(1), new EntityID<Moneda>(2), Hoy.AddDays(-4)).IDMonedaCotizacion);
                // Currency 1 is the company's local currency, and no rate is returned for it.
                Assert.Null(mgr.GetCotizacionMoneda(new EntityID<Sucursal>(1), new EntityID<Moneda>(1), Hoy));
                // Twenty days back is earlier than every row, so the lookup throws
                // CotizacionMonedaNotFoundException.
                Assert.Throws<CotizacionMonedaNotFoundException>(() => mgr.GetCotizacionMoneda(new EntityID<Sucursal>(1), new EntityID<Moneda>(2), Hoy.AddDays(-20)));
            }
        }

        [Fact]
        public void Convertir_entre_monedas_pasa_por_la_moneda_local_con_la_cotizacion_de_venta()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new ProductoCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));

                // Today's rate is row 2: 10 × sell rate 40 = 400 into local currency, and 400 / 40
                // = 10 back out.
                Assert.Equal(400m, mgr.ConvertPrecio(10m, new EntityID<Moneda>(2), new EntityID<Moneda>(1), false, new EntityID<Sucursal>(1), Hoy));
                Assert.Equal(10m, mgr.ConvertPrecio(400m, new EntityID<Moneda>(1), new EntityID<Moneda>(2), false, new EntityID<Sucursal>(1), Hoy));
                // With the fourth argument true, the buy rate 39 applies instead: 10 × 39 = 390.
                Assert.Equal(390m, mgr.ConvertPrecio(10m, new EntityID<Moneda>(2), new EntityID<Moneda>(1), true, new EntityID<Sucursal>(1), Hoy));
            }
        }
    }
}
