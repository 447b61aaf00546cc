using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.Model;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Estado de los remitos con que las sucursales de origen envían las líneas de las órdenes web.
    /// </summary>
    public partial class OrdenWebCommonMgr
    {
        /// <summary>
        /// Por orden web, una entrada por cada línea que ya tiene remito: la sucursal de origen, la de
        /// retiro, el remito y su estado. Las órdenes sin líneas remitidas no aparecen.
        /// </summary>
        private Dictionary<long, List<OrdenWebEstadoLineasDTO>> GetOrdenWebEstados(List<EntityID<OrdenWeb>> ordenwebIDs)
        {
            List<long> ids = ordenwebIDs.Select(x => x.ID).Distinct().ToList();
            var lineas = Context.EmptyOrdenWebLineaSet
                .Where(x => ids.Contains(x.IDOrdenWeb) && x.IDRemito != null && x.IDSucursalOrigen != null)
                .Select(x => new
                {
                    x.IDOrdenWeb,
                    IDSucursalOrigen = x.IDSucursalOrigen.Value,
                    IDSucursalRetiro = x.OrdenWeb.IDSucursalRetiro,
                    IDRemito = x.IDRemito.Value,
                    x.Remito.tEstado,
                    NombreSucursalOrigen = x.Sucursal.Nombre,
                    NombreSucursalDestino = x.OrdenWeb.SucursalRetiro.Nombre
                }).ToList();

            return lineas.GroupBy(x => x.IDOrdenWeb).ToDictionary(g => g.Key, g => g.Select(x => new OrdenWebEstadoLineasDTO()
            {
                IDSucursalOrigen = x.IDSucursalOrigen,
                IDSucursalRetiro = x.IDSucursalRetiro ?? 0,
                IDRemito = x.IDRemito,
                EstadoRemito = (EstadoRemito)x.tEstado,
                NombreSucursalOrigen = x.NombreSucursalOrigen,
                NombreSucursalDestino = x.NombreSucursalDestino
            }).ToList());
        }
    }
}
