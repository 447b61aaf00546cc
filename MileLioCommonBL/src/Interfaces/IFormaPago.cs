/*
 * Declares one method that returns a PlanPagos from codigoTarjeta and an integer cuotas, with
 * qHelper optional and defaulting to null.
 */
using MileLio.Common.BL.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL.Interfaces
{
    public interface IFormaPago
    {
        PlanPagos GetPlanPagos(string codigoTarjeta, int cuotas,QueryHelper qHelper = null);
    }
}
