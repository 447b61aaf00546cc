/*
 * Reads and updates web order lines, branch priorities and e-commerce order logs through the
 * shared Context, and calls external HTTP APIs for order reprocessing and labels. The remito
 * linking method ties a single-line remito to the first unlinked order line that matches its SKU,
 * quantity and origin branch. The two log panel methods share one filter builder, so the list and
 * its per-state counts always see the same rows. The last three methods only forward data to an
 * API and return its response.
 */
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects.SqlClient;
using System.Threading.Tasks;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.Interfaces;
using System.Net.Http;
using MileLio.Entities.PresentationModelDefinitions.RMA;
using System.Transactions;

namespace MileLio.Common.BL
{
    public partial class OrdenWebCommonMgr : BLManager
    {
        #region SucursalDestinoLineasSinReservar
        /// <summary>
        /// For each requested order not in Estado 3, maps its ID to true when at least one line has
        /// no remito and a Reservado that is null or false. Orders with no lines, or in Estado 3,
        /// are absent from the result. Example: an order with lines (no remito, Reservado null) and
        /// (remito 5, Reservado true) maps to true.
        /// </summary>
        public Dictionary<long, bool> SucursalDestinoLineasSinReservar(List<EntityID<OrdenWeb>> entitiesID)
        {
            var sucDICT = new Dictionary<long, bool>();
            // Left as a deferred sequence so the Contains in the query becomes an IN list in SQL.
            var ids = entitiesID.Select(x => x.ID);

            var res = Context.EmptyOrdenWebLineaSet.Where(x => ids.Contains(x.IDOrdenWeb) && x.OrdenWeb.Estado != 3)
                .Select(x => new { x.IDOrdenWeb, LineaReservada = x.IDRemito == null && (!x.Reservado.HasValue || (x.Reservado.HasValue && !x.Reservado.Value)) })
                .GroupBy(x => x.IDOrdenWeb).Select(x => new { x.Key, TieneLineasSinRes = x.Any(y => y.LineaReservada) })
                .Distinct().ToDictionary(x => x.Key, x => x.TieneLineasSinRes);

            return res;
        }
        #endregion SucursalPedido

        #region GetOrdenesWebAsociadas
        /// <summary>
        /// Loads the requested orders with their lines included in the same query. IDs that match
        /// no order are simply missing from the list.
        /// </summary>
        public List<OrdenWeb> GetOrdenesWebAsociadas(IEnumerable<EntityID<OrdenWeb>> idOrden)
        {
            var ids = idOrden.Select(x => x.ID);

            return Context.EmptyOrdenWebSet.Where(x => ids.Contains(x.IDOrdenWeb))
                .Include(x => x.OrdenWebLineas).ToList();

        }
        #endregion 

        #region OrdenWebSucursal 
        /// <summary>
        /// Returns one entry per configured branch, with the lowest Prioridad number first.
        /// </summary>
        public List<PrioridadesOMSSelectionData> GetBranchesByPriority()
        {
            return Context.EmptyPrioridadesOMSSet
                .Select(x => new PrioridadesOMSSelectionData
                {
                    IdSucursal = x.IDSucursal,
                    Nombre = x.Sucursal.Nombre,
                    Prioridad = (int)x.Prioridad.Value
                })
                .OrderBy(x => x.Prioridad)
                .ToList();
        }

        /// <summary>
        /// Replaces the whole priority table: every existing row is marked for deletion, then one
        /// new row is applied per input entry. An empty list therefore leaves no priorities.
        /// </summary>
        public void SetNewBranchesPriorities(List<PrioridadesOMSSelectionData> branchesPriorities)
        {
            List<PrioridadesOMS> lPrioridadesOMS = Context.EmptyPrioridadesOMSSet.ToList();
            // Borramos todos los registros
            foreach (PrioridadesOMS prioridadesOMS in lPrioridadesOMS)
            {
                Context.DeleteObject(prioridadesOMS);
            }

            // Generamos nuevos registros
            foreach (var branchPriority in branchesPriorities)
            {
                PrioridadesOMS pOMS = new PrioridadesOMS
                {
                    IDSucursal = branchPriority.IdSucursal,
                    Prioridad = branchPriority.Prioridad
                };

                Context.ApplyChanges<PrioridadesOMS>(pOMS);
            }
        }

        #endregion OrdenWebSucursal

        /// <summary>
        /// Legacy orders are skipped. Otherwise the remito must have exactly one line. Order lines
        /// are matched on SKU, quantity and origin branch. Example: a remito line with SKU 3,
        /// quantity 2 and branch 4, against order lines A (SKU 3, qty 2, branch 4, no remito) and B
        /// (same, remito 9), links the remito to A.
        /// </summary>
        internal void AsociarRemitoAOrdenWebLinea(EntityID<Remito> r, EntityID<OrdenWeb> idOrdenWeb)
		{
            if (CheckLegacyWebOrder(idOrdenWeb)) return;

            var lineRemitos = Context.EmptyRemitoLineaSet.Where(x => x.IDRemito == r.ID)
				.Select(x => new { x.IDRemitoLinea, x.IDSKUEmpresa, x.CantidadEnviar, x.Remito.IDSucursal }).ToList();
			if (lineRemitos.Count > 1)
			{
				throw new ErrorDeProgramacionException($@"Error en {nameof(AsociarRemitoAOrdenWebLinea)}. El {nameof(Remito)} ID:{r.ID} tiene más de una línea, lo cual no está soportado en OMS");
			}
			var lineRemito = lineRemitos.FirstOrDefault(); // Busco en los remitos la linea de:sucursal, cantidad y sku enviados

			if (lineRemito == null)
				throw new ErrorDeProgramacionException($@"Error en {nameof(AsociarRemitoAOrdenWebLinea)}. El {nameof(Remito)} ID:{r.ID} no tiene lineas");

			var ordenWebLineas = Context.EmptyOrdenWebLineaSet
				.Where(x => x.IDOrdenWeb == idOrdenWeb.ID && x.IDSKUEmpresa == lineRemito.IDSKUEmpresa && x.Cantidad == lineRemito.CantidadEnviar && x.IDSucursalOrigen == lineRemito.IDSucursal).ToList();

			// Makes repeated calls for the same remito return without changes.
			if (ordenWebLineas.Any(x => x.IDRemito == r.ID))
				return;

			OrdenWebLinea orwl = null;

			// No line matched on SKU, quantity and branch.
			if (ordenWebLineas.Count == 0)
				throw new ErrorDeProgramacionException($@"Error en {nameof(AsociarRemitoAOrdenWebLinea)} IDOrdenWeb: {idOrdenWeb.ID}. No se encontró una línea OMS para asociar el {nameof(Remito)} ID:{r.ID} con Sucursal ID:{lineRemito.IDSucursal} y SKUEmpresa ID:{lineRemito.IDSKUEmpresa} CantidadEnviar {lineRemito.CantidadEnviar}");
			// Among the matches, the first line without a remito is taken, so several identical
			// lines are filled one per remito.
			orwl = ordenWebLineas.Where(x => x.IDRemito == null).FirstOrDefault(); //Busco alguna línea que no tenga Remito asociado
			if (orwl == null)
				throw new ErrorDeProgramacionException($@"Error al Intentar Asociar el {nameof(Remito)} ID:{r.ID} la Orden OMS {idOrdenWeb.ID}. La orden ya tiene todas las lineas de ese SKU asociadas a remitos");

			// Linking also marks the line as reserved and stamps the modifying user and time
			// before applying the change.
			if (orwl.IDRemito == null)
			{
				orwl.IDRemito = r.ID;
				orwl.Reservado = true;
				orwl.FechaModificacion = DateTime.Now;
				orwl.UsrModificacion = CallerUser.ID;
				Context.ApplyChanges(orwl);
			}

			if (orwl.IDRemito != r.ID)
			{
				throw new ErrorDeProgramacionException($@"Error al Intentar Asociar el {nameof(Remito)} ID:{r.ID} a la línea OMS ID:{orwl.IDOrdenWebLinea}. Esta Línea ya está asociada al {nameof(Remito)} ID:{orwl.IDRemito}");
			}
		}

		#region Logs

		#region Orden de Venta E-commerce
		/// <summary>
		/// Starts from the whole view and narrows it once for each filter given. Null or empty
		/// arguments add no condition. Both date bounds are inclusive.
		/// </summary>
		private IQueryable<VWLogOrdenesEcommercePanel> getQueryLogOrdenesECommercePanel(long? IDDocumento, DateTime? FechaDesde, DateTime? FechaHasta, string TipoPedido, string Interfaz, string LogCode, string Estado, string idOrden)
		{
			IQueryable<VWLogOrdenesEcommercePanel> query = Context.VWLogOrdenesEcommercePanelSet.Select(d => d);

			if (IDDocumento != null)
				query = query.Where(x => IDDocumento == x.IdDocumento);

			if (FechaDesde != null)
				query = query.Where(x => x.LogDate >= FechaDesde);

			if (FechaHasta != null)
				query = query.Where(x => x.LogDate <= FechaHasta);

			if (!StringUtils.IsNullOrEmpty(TipoPedido))
				query = query.Where(x => x.TipoPedido == TipoPedido);

			if (!StringUtils.IsNullOrEmpty(Interfaz))
				query = query.Where(x => x.INTERFAZ == Interfaz);

			if (!StringUtils.IsNullOrEmpty(LogCode))
				query = query.Where(x => x.LogCode == LogCode);

			if (!StringUtils.IsNullOrEmpty(Estado))
				query = query.Where(x => x.Estado == Estado);

			if (!StringUtils.IsNullOrEmpty(idOrden))
				query = query.Where(x => x.IdOrden == idOrden);

			// Rows with a null Estado are always excluded, whatever filters were passed.
			query = query.Where(x => x.Estado != null);
			var count = query.LongCount();

			return query;
		}


		public List<LogOrdenECommerce> GetListLogOrdenesECommercePanel(long? IDDocumento, DateTime? FechaDesde, DateTime? FechaHasta, string TipoPedido, string Interfaz, string LogCode, string Estado, string idOrden)
		{

			IQueryable<VWLogOrdenesEcommercePanel> query = getQueryLogOrdenesECommercePanel(IDDocumento, FechaDesde, FechaHasta, TipoPedido, Interfaz, LogCode, Estado, idOrden);



			// Action flags are derived per row. A_FACTURAR enables invoicing and RUT change,
			// INCIDENCIA enables manual invoicing, and label printing needs an IdDocumento. Retry
			// and invoice modification are always disabled.
			List<LogOrdenECommerce> logs = query.Select(f => new LogOrdenECommerce
			{
				IdDocumento = f.IdDocumento,
				Interfaz = f.INTERFAZ,
				IdOrden = f.IdOrden,
				Sucursal = f.Sucursal,
				IdSucursal = f.IDSucursal,
				Serie = f.Serie,
				Numero = f.Numero,
				Entidad = f.Entidad,
				LogDate = f.LogDate,
				FechaDocumento = f.FechaDocumento,
				Mensaje = f.Mensaje,
				LogJSON = f.LogJSON,
				CanalVenta = f.CanalVenta,
				Cliente = f.Cliente,
				Total = f.Total,
				TipoPedido = f.TipoPedido,
				Observaciones = f.Observaciones,
				LogCode = f.LogCode,
				Estado = f.Estado,
				Alias = f.Alias,
				Etiqueta = f.Etiqueta,
				WebOrigen = f.Web_Origen,
				ImprimirEtiquetaEnvioHabilitado = f.IdDocumento != null,
				FacturarHabilitado = f.Estado == "A_FACTURAR",
				FacturarManualHabilitado = f.Estado == "INCIDENCIA",
				CambiarRUTHabilitado = f.Estado == "A_FACTURAR",
				ReintentarHabilitado = false,
				ModificarFacturaHabilitado = false
			}).ToList();
			return logs;
		}

		public Dictionary<string, int> GetCantidadesLogOrdenesECommercePanelPorEstado(long? IdDocumento, DateTime? FechaDesde, DateTime? FechaHasta, string TipoPedido, string Interfaz, string LogCode, string Estado, string idOrden)
		{

			IQueryable<VWLogOrdenesEcommercePanel> query = getQueryLogOrdenesECommercePanel(IdDocumento, FechaDesde, FechaHasta, TipoPedido, Interfaz, LogCode, Estado, idOrden);

			// Groups the filtered rows by Estado and counts each group. The builder has already
			// removed null states, so every key is a real state string.
			var countPorEstado = query.GroupBy(e => e.Estado)
						.ToDictionary(g => g.Key, g => g.Count());

			return countPorEstado;
		}
		#endregion Orden de Venta E-commerce
		#endregion Logs

		/// <summary>
		/// Resends the stored order JSON through the given API. Missing JSON or a missing endpoint
		/// throws before any call. The response status is compared to "ok" without regard to case.
		/// Any other status throws a BusinessException carrying the status and message.
		/// </summary>
		public APIResponse ReprocesarLogOrdenECommerce(LogOrdenECommerce log, IFacturasWebAPI api)
		{
			if (StringUtils.IsNullOrEmpty(log.LogJSON)) throw new ErrorDeProgramacionException("El json de LogOrdenECommerce no esta cargado");
			if (StringUtils.IsNullOrEmpty(api.Endpoint)) throw new BusinessException("El parametro de FenicioAPI Endpoint no esta cargado");

			var result = api.EndpointOrden(log.LogJSON);
			if (result.status.ToLowerInvariant() != "ok") throw new BusinessException($"La orden se reproceso con error: {result.status} - {result.mensaje}");

			return result;
		}

		public async Task<ApiResponseRMA<ResponseRMA>> ObtenerEtiquetasBatchDesdeLaApiDeColectoresAsync(IEnumerable<object> listadoFacturas, string baseUrl, string endpoint)
		{
            // The invoice list is sent as the body of a POST, and the reply is deserialized into
            // an RMA response.
            ApiResponseRMA<ResponseRMA> result = await CallHostedAPIAndDeserialize<ApiResponseRMA<ResponseRMA>> (
                               baseUrl,
                               endpoint,
                               HttpMethod.Post,
                               listadoFacturas);

			return result;
		}

        public async Task<ApiResponseRMA<ResponseRMA>> ObtenerEtiquetaDesdeLaApiDeColectoresAsync(string baseUrl, string endpoint)
        {
            // Same call pattern as the batch method, but as a GET with no body.
            ApiResponseRMA<ResponseRMA> result = await CallHostedAPIAndDeserialize<ApiResponseRMA<ResponseRMA>>(
                               baseUrl,
                               endpoint,
                               HttpMethod.Get);

            return result;
        }
    }
}
