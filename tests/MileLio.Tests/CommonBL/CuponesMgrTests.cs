/*
 * Checks the reservation flow of CuponesMgr for promotional coupons. The constructor inserts three
 * coupons expiring in 30 days: 1 is unused, 2 has Fecha_uso set and 3 has ID_DOCUMENTO_USO 77. The
 * test reserves all three and expects the validity check to report 2 and 3. It then unreserves
 * those two, marks the rest as used by invoice 500 and reads coupon 1 back in a new context.
 */
using System;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.CommonBL
{
    /// <summary>
    /// Vigencia de los cupones reservados para una factura (CuponesMgr): uno ya usado (con fecha o
    /// documento de uso) deja de ser vigente, y al facturar los reservados quedan usados por la factura.
    /// </summary>
    [Collection("CommonBL")]
    public class CuponesMgrTests : CommonBLTests
    {
        public CuponesMgrTests()
        {
            _db.Sql("INSERT INTO CUPON_PROMO (ID_CUPON_PROMO, Codigo_Cupon, Texto_Cupon, VENCIMIENTO, Fecha_uso, ID_DOCUMENTO_USO, Usr_Creacion, Fecha_Creacion) VALUES " +
                    "(1, 'AAAA-BBBB-CCC1', 'Cupón', {0}, NULL, NULL, 1, {1}), (2, 'AAAA-BBBB-CCC2', 'Cupón', {0}, {1}, NULL, 1, {1}), (3, 'AAAA-BBBB-CCC3', 'Cupón', {0}, NULL, 77, 1, {1})",
                    CommonBLTestDb.Hoy.AddDays(30), CommonBLTestDb.Hoy);
        }

        [Fact]
        public void Los_cupones_reservados_ya_usados_no_son_vigentes_y_al_facturar_los_reservados_quedan_usados()
        {
            using (MileLioEntities ctx = _db.Context())
            {
                var mgr = new CuponesMgr(ctx, null, _db.Empresa(ctx), _db.Sucursal(ctx));
                // The test starts from an empty reservation list.
                mgr.ClearCuponesNoUsados();
                mgr.ReservarCupon(new EntityID<CuponPromo>(1));
                mgr.ReservarCupon(new EntityID<CuponPromo>(2));
                mgr.ReservarCupon(new EntityID<CuponPromo>(3));

                // The check returns the reserved coupons that are no longer valid, here the two
                // already used.
                Assert.Equal(new long[] { 2, 3 }, mgr.CheckVigenciaCuponesReservados().Select(x => x.IDCuponPromo).OrderBy(x => x).ToArray());

                mgr.DesreservarCupon(new EntityID<CuponPromo>(2));
                mgr.DesreservarCupon(new EntityID<CuponPromo>(3));
                mgr.MarcarCuponesUsados(new EntityID<Factura>(500));
                ctx.SaveChanges();
                // Once the reserved coupon is marked, the check reports nothing.
                Assert.Empty(mgr.CheckVigenciaCuponesReservados());
            }

            using (MileLioEntities ctx = _db.Context())
            {
                CuponPromo usado = ctx.EmptyCUPON_PROMO.Single(x => x.IDCuponPromo == 1);
                Assert.Equal(500L, usado.IDDocumentoUso);
                Assert.NotNull(usado.FechaUso);
            }
        }
    }
}
