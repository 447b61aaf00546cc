using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.ParamObjects;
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

        /// <summary>Estados en que una orden web ya no espera nada de las sucursales.</summary>
        private static readonly List<int> EstadosOrdenWebCerrada = new List<int>
        {
            (int)OrdenWebEstado.Finalizada, (int)OrdenWebEstado.Cancelada, (int)OrdenWebEstado.Completada,
            (int)OrdenWebEstado.Retirada, (int)OrdenWebEstado.Terminada
        };

        /// <summary>
        /// Líneas de órdenes web abiertas que la sucursal logueada tiene que enviar: su origen es la sucursal y
        /// todavía no tienen remito; las ya reservadas sólo con showReservado.
        /// </summary>
        public List<OrdenWebLineaSelectionData> GetWebOrderNotificationData(IQueryable<OrdenWeb> emptyOrdenWebSet, IQueryable<OrdenWebLinea> emptyOrdenWebLineaSet,
            ProductoCommonMgr productoMgr, bool showReservado)
        {
            long idSucursal = Sucursal.IDSucursal;
            var lineas = from l in emptyOrdenWebLineaSet
                         join o in emptyOrdenWebSet on l.IDOrdenWeb equals o.IDOrdenWeb
                         where !EstadosOrdenWebCerrada.Contains(o.Estado) && l.IDSucursalOrigen == idSucursal && l.IDRemito == null
                               && (showReservado || !(l.Reservado ?? false))
                         select l;
            return ToNotificationData(lineas, productoMgr, true);
        }

        /// <summary>
        /// Líneas de órdenes web abiertas que se retiran en la sucursal logueada y que otra sucursal todavía no le
        /// hizo llegar (sin remito o con el remito sin recepcionar); las ya reservadas sólo con showReservado.
        /// </summary>
        public List<OrdenWebLineaSelectionData> GetWebOrderNotificationDataWaitingElements(IQueryable<OrdenWeb> emptyOrdenWebSet, IQueryable<OrdenWebLinea> emptyOrdenWebLineaSet,
            ProductoCommonMgr productoMgr, bool showReservado)
        {
            long idSucursal = Sucursal.IDSucursal;
            int recepcionado = (int)EstadoRemito.RECEPCIONADO_SIN_DIF;
            var lineas = from l in emptyOrdenWebLineaSet
                         join o in emptyOrdenWebSet on l.IDOrdenWeb equals o.IDOrdenWeb
                         where !EstadosOrdenWebCerrada.Contains(o.Estado) && o.IDSucursalRetiro == idSucursal && l.IDSucursalOrigen != idSucursal
                               && (l.IDRemito == null || l.Remito.tEstado != recepcionado)
                               && (showReservado || !(l.Reservado ?? false))
                         select l;
            return ToNotificationData(lineas, productoMgr, false);
        }

        private List<OrdenWebLineaSelectionData> ToNotificationData(IQueryable<OrdenWebLinea> lineas, ProductoCommonMgr productoMgr, bool responsableEsSucursalLogueada)
        {
            var datos = lineas.Select(x => new
            {
                x.IDOrdenWebLinea, x.IDOrdenWeb, x.IDSKUEmpresa, x.Cantidad, x.DistanciaPickup, x.Reservado, x.RequiereAtencion, x.Alertado,
                x.OrdenLineaComentario, x.IDRemito, RemitoEstado = (int?)x.Remito.tEstado,
                x.IDSucursalOrigen, SucursalOrigenNombre = x.Sucursal.Nombre,
                x.OrdenWeb.IDSucursalRetiro, SucursalRetiroNombre = x.OrdenWeb.SucursalRetiro.Nombre,
                MailCliente = x.OrdenWeb.Factura.Cliente.Email, NombreCliente = x.OrdenWeb.Factura.Cliente.Nombre
            }).ToList();
            if (!datos.Any())
                return new List<OrdenWebLineaSelectionData>();

            Dictionary<long, SKUEmpresaSelectionData> skus = productoMgr.GetSKUsEmpresaByFilter(null, null, true, false,
                new ProductoFilterParam(datos.Select(x => x.IDSKUEmpresa).Distinct().ToList())).ToDictionary(x => x.ID);

            return datos.Select(x => new OrdenWebLineaSelectionData()
            {
                ID = x.IDOrdenWebLinea,
                IDOrdenWebLinea = x.IDOrdenWebLinea,
                IDOrdenWeb = x.IDOrdenWeb,
                OrdenWeb = new OrdenWebSelectionData() { ID = x.IDOrdenWeb, IDOrdenWeb = x.IDOrdenWeb, IDSucursalRetiro = x.IDSucursalRetiro, SucursalRetiroNombre = x.SucursalRetiroNombre },
                SKUEmpresa = skus.ContainsKey(x.IDSKUEmpresa) ? skus[x.IDSKUEmpresa] : new SKUEmpresaSelectionData() { ID = x.IDSKUEmpresa },
                Cantidad = x.Cantidad,
                DistanciaPickup = x.DistanciaPickup,
                Reservado = x.Reservado ?? false,
                RequiereAtencion = x.RequiereAtencion ?? false,
                Alertado = x.Alertado ?? false,
                OrdenLineaComentario = x.OrdenLineaComentario,
                IDRemito = x.IDRemito ?? 0,
                EstadoRemito = x.RemitoEstado,
                SucursalOrigen = new SucursalSelectionData() { ID = x.IDSucursalOrigen ?? 0, Nombre = x.SucursalOrigenNombre },
                SucursalDestino = new SucursalSelectionData() { ID = x.IDSucursalRetiro ?? 0, Nombre = x.SucursalRetiroNombre },
                MailCliente = x.MailCliente,
                NombreCliente = x.NombreCliente,
                ResponsableEsSucursalLogueada = responsableEsSucursalLogueada
            }).ToList();
        }
    }
}
