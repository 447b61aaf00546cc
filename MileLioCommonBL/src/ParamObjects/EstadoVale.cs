/*
 * Four vale states with fixed values: DISPONIBLE 0, UTILIZADO 1, CANCELADO 2, VENCIDO 3.
 */
using MileLio.Commons.Utils;

namespace MileLio.Common.BL.ParamObjects
{
    public enum EstadoVale
    {
         DISPONIBLE = 0,
         UTILIZADO = 1,
         CANCELADO = 2,
         VENCIDO = 3
    }
}
