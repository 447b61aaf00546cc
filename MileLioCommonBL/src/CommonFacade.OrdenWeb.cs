/*
 * Fetches web orders matching optional date, pickup type, state, reference, order number, customer
 * and pickup branch filters through OrdenWebCommonMgr, on a context obtained from the optional
 * query helper.
 */
using System;
using System.Collections.Generic;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Operaciones de órdenes web (OMS) comunes a las fachadas.
    /// </summary>
    public abstract partial class CommonFacade
    {
        public List<OrdenWebSelectionData> GetOrdenesWebByFilter(DateTime? desde, DateTime? hasta, OrdenWebTipoPickup? tipoPickup, OrdenWebEstado? estado,
            EntityID<OrdenWeb> idRef, string orderNumber, string nombreCliente, EntityID<Sucursal> idSucursalRetiro, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new OrdenWebCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                    .GetOrdenesWebByFilter(desde, hasta, true, estado, tipoPickup, idRef, orderNumber, nombreCliente, idSucursalRetiro);
            }
            catch (Exception ex)
            {
                // Any exception leaves as what BLExceptionHandler.HandleException builds from it.
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // Runs on success and on failure, so the context is always handed to
                // DisposeIfNeeded along with qHelper.
                DisposeIfNeeded(qHelper, ctx);
            }
        }
    }
}
