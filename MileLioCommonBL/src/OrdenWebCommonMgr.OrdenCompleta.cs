using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Cuándo una orden web está completa (OrdenWebCommonMgr.UpdateEstadoOrdenWebEnCambioRemito).
    /// </summary>
    public partial class OrdenWebCommonMgr
    {
        /// <summary>
        /// La orden tiene líneas, ninguna requiere atención y cada una va en un remito o está reservada en la
        /// sucursal de retiro.
        /// </summary>
        private bool OrderWebComplete(EntityID<OrdenWeb> idOrdenWeb)
        {
            long id = idOrdenWeb.ID;
            long? idSucursalRetiro = Context.EmptyOrdenWebSet.Where(x => x.IDOrdenWeb == id).Select(x => x.IDSucursalRetiro).FirstOrDefault();
            var lineas = Context.EmptyOrdenWebLineaSet.Where(x => x.IDOrdenWeb == id).ToList();
            return lineas.Any() && lineas.All(x => x.RequiereAtencion != true
                && (x.IDRemito != null || (x.IDSucursalOrigen == idSucursalRetiro && x.Reservado == true)));
        }
    }
}
