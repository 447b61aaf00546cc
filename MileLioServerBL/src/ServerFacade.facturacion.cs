/*
 * Two calls pass straight through to FacturacionMgr for currency quotations. One reads the latest
 * quotations for a currency, and the other deletes one quotation and saves. Both wrap any error
 * through BLExceptionHandler, and the read can take its context from a caller's QueryHelper.
 */
#region

using System;
using System.Collections.Generic;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Utils;

#endregion

namespace MileLio.Server.BL {
    public partial class ServerFacade {
        public List<MonedaCotizacion> GetLastCotizaciones(EntityID<Moneda> idMoneda, int maxItemsToTake, QueryHelper qHelper = null) {
            var ctx = GetContext(qHelper);
            try {
                return new FacturacionMgr(ctx, CallerUser, Empresa, Sucursal).GetLastCotizaciones(idMoneda, maxItemsToTake);
            } catch (Exception e) {
                throw BLExceptionHandler.HandleException(e);
            } finally {
                // This runs on success and on error, and it gets the helper along with the
                // context, so DisposeIfNeeded decides whether this call owns the context.
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public void DeleteMonedaCotizacion(MonedaCotizacion e) {
            try {
                using (var ctx = CreateNewContext()) {
                    new FacturacionMgr(ctx, CallerUser, Empresa, Sucursal).DeleteMonedaCotizacion(e);
                    ctx.SaveChanges();
                }
            } catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2);
            }
        }
    }
}
