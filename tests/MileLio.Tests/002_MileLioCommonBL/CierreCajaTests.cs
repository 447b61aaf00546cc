using System;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.CommonBL
{
    /// <summary>
    /// Impreso del arqueo (FacturacionCommonMgr.CreateCierreCajaDataForPrintArqueo) de un arqueo de
    /// apertura de la caja 1 con efectivo y cheques.
    /// </summary>
    public class CierreCajaTests : IDisposable
    {
        private readonly CommonBLTestDb _db = new CommonBLTestDb();
        private static readonly DateTime Hoy = CommonBLTestDb.Hoy;

        public CierreCajaTests()
        {
            _db.Sql("INSERT INTO Moneda_Cotizacion (ID_Moneda_Cotizacion, Fecha, Compra, Venta, ID_Moneda, ID_Sucursal) VALUES (1, {0}, 39, 40, 2, 1)", Hoy.AddDays(-1));
            _db.Sql("INSERT INTO Caja (ID_Caja, Nombre_caja, ID_Sucursal) VALUES (1, 'Caja 1', 1)");
            _db.Sql("INSERT INTO Tipo_Medio_Pago (ID_Tipo_Medio_Pago, Nombre, Medio_Pago) VALUES (1, 'Efectivo', {0}), (2, 'Cheque', {1})", (int)TipoMPago.EFECTIVO, (int)TipoMPago.CHEQUE);
            _db.Sql("INSERT INTO Arqueo_Caja (ID_Arqueo_Caja, Fecha, Tipo_Arqueo, ID_Caja) VALUES (1, {0}, {1}, 1)", Hoy, (int)TipoArqueo.Inicial);
            _db.Sql("INSERT INTO Arqueo_Valor_Caja (ID_Valor_Caja, Monto_Real, Monto_Teorico, Monto_Real_ML, Monto_Teorico_ML, ID_Arqueo_Caja, ID_Moneda, ID_Tipo_Medio_Pago, Nombre) VALUES " +
                    "(1, 500, 600, 500, 600, 1, 1, 2, 'Cheque'), (2, 1000, 1000, 1000, 1000, 1, 1, 1, 'Efectivo')");
        }

        [Fact]
        public void El_impreso_de_una_apertura_lista_los_valores_con_el_efectivo_primero_y_sus_diferencias()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new FacturacionCommonMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));

                var datos = mgr.CreateCierreCajaDataForPrintArqueo(new EntityID<ArqueoCaja>(1));

                Assert.True(datos.IsApertura);
                Assert.False(datos.IsCierre);
                Assert.Equal(new[] { "Efectivo", "Cheque" }, datos.ValoresArqueados.Select(x => x.NombreValorArqueo).ToArray());
                Assert.Equal(-100m, datos.ValoresArqueados[1].Diferencia);
                Assert.Equal(0m, datos.ValoresArqueados[0].Diferencia);
                Assert.Throws<EntityNotFoundException>(() => mgr.CreateCierreCajaDataForPrintArqueo(new EntityID<ArqueoCaja>(99)));
            }
        }

        public void Dispose()
        {
            _db.Dispose();
        }
    }
}
