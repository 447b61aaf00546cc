using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.CommonBL
{
    /// <summary>
    /// Stock a una fecha (StockCommonMgr.GetStocksRealAFecha): el stock actual de las ubicaciones del
    /// depósito menos lo que movieron, con su signo, los movimientos desde esa fecha; y el stock del
    /// depósito con sus reservas (GetConsultaStockSKUEmpresaEnDeposito).
    /// </summary>
    [Collection("CommonBL")]
    public class StockCommonMgrTests : CommonBLTests
    {
        public StockCommonMgrTests()
        {
            DateTime hoy = CommonBLTestDb.Hoy;
            _db.Sql("INSERT INTO Deposito (ID_Deposito, Codigo, Nombre, ID_Sucursal, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (10, 'D1', 'Salón', 1, 1, {0}, 0), (20, 'D2', 'Otro', 1, 1, {0}, 0)", hoy);
            _db.Sql("INSERT INTO Deposito_Ubicacion (ID_Deposito_Ubicacion, ID_Deposito, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (100, 10, 1, {0}, 0), (200, 20, 1, {0}, 0)", hoy);
            _db.Sql("INSERT INTO Tipo_Movimiento_Stock (ID_Tipo_Movimiento_Stock, Codigo, Nombre, Signo, Usr_Creacion, Fecha_Creacion, Borrado) VALUES (1, 'ENT', 'Entrada', 0, 1, {0}, 0), (2, 'SAL', 'Salida', 1, 1, {0}, 0)", hoy);
            // Hoy hay 10 del SKU 1000 en el depósito 10 (y 5 en otro depósito); del SKU 2000 no queda nada: el stock
            // (SKU_Empresa_Ubicacion) es la suma con signo de los movimientos, estas entradas más los de abajo.
            _db.Sql("INSERT INTO Movimiento_Stock (ID_Movimiento_Stock, Fecha, ID_SKU_Empresa, Cantidad, ID_Deposito_Ubicacion, ID_Tipo_Movimiento_Stock, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(6, {0}, 1000, 4, 100, 1, 1, {0}), (7, {0}, 1000, 12, 200, 1, 1, {0}), (8, {0}, 2000, 2, 100, 1, 1, {0})", hoy.AddDays(-10));
            _db.Sql("INSERT INTO Movimiento_Stock (ID_Movimiento_Stock, Fecha, ID_SKU_Empresa, Cantidad, ID_Deposito_Ubicacion, ID_Tipo_Movimiento_Stock, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(1, {0}, 1000, 4, 100, 1, 1, {0}), " +   // antes de la fecha: no cuenta
                    "(2, {1}, 1000, 3, 100, 1, 1, {1}), " +   // entró 3 después
                    "(3, {1}, 1000, 1, 100, 2, 1, {1}), " +   // salió 1 después
                    "(4, {1}, 1000, 7, 200, 2, 1, {1}), " +   // otro depósito: no cuenta
                    "(5, {1}, 2000, 2, 100, 2, 1, {1})",      // salieron las 2 que había del SKU 2000
                    hoy.AddDays(-5), hoy.AddDays(-1));
        }

        [Fact]
        public void El_stock_a_una_fecha_descuenta_con_su_signo_los_movimientos_del_deposito_desde_esa_fecha()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new StockCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                var skus = new List<SKUEmpresaSelectionData> { new SKUEmpresaSelectionData { ID = 1000 }, new SKUEmpresaSelectionData { ID = 2000 } };

                var stocks = mgr.GetStocksRealAFecha(skus, new EntityID<Deposito>(10), CommonBLTestDb.Hoy.AddDays(-2), false);

                Assert.Equal(8, stocks.Single(x => x.IDSkuEmpresa == 1000).CantDeposito);
                Assert.Equal(2, stocks.Single(x => x.IDSkuEmpresa == 2000).CantDeposito);
                Assert.All(stocks, x => Assert.Equal(10, x.IDDeposito));
            }
        }

        [Fact]
        public void Un_deposito_inexistente_es_un_error()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new StockCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                Assert.Throws<ArgumentNullException>(() =>
                    mgr.GetStocksRealAFecha(new List<SKUEmpresaSelectionData> { new SKUEmpresaSelectionData { ID = 1000 } }, new EntityID<Deposito>(99), CommonBLTestDb.Hoy, false));
            }
        }

        [Fact]
        public void La_consulta_de_stock_del_deposito_descuenta_las_reservas_de_ese_deposito()
        {
            // 3 reservadas del SKU 1000 en el depósito 10 (1 + 2) y 4 en el otro depósito, que no cuentan.
            _db.Sql("INSERT INTO Movimiento_Reserva (ID_Movimiento_Reserva, Fecha, ID_SKU_Empresa, Cantidad, ID_SUCURSAL, ID_DEPOSITO, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(1, {0}, 1000, 1, 1, 10, 1, {0}), (2, {0}, 1000, 2, 1, 10, 1, {0}), (3, {0}, 1000, 4, 1, 20, 1, {0})", CommonBLTestDb.Hoy);
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new StockCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));

                var stock = mgr.GetConsultaStockSKUEmpresaEnDeposito(new List<SKUEmpresaSelectionData> { new SKUEmpresaSelectionData { ID = 1000 } }, 10, true, false).Single();

                Assert.Equal(10, stock.CantDeposito);
                Assert.Equal(3, stock.CantReservada);
                Assert.Equal(7, stock.CantDepositoMenosReservas);
            }
        }
    }
}
