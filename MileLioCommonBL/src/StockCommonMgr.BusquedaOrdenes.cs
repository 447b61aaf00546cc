/*
 * Searches orders and returns them as selection records with their partial deliveries, order lines
 * and delivered quantities. GetOrdenesByFilter builds a single order query, either by exact ID or
 * by optional filters, and materializes it. It then loads the SKU rows and user names of the
 * partial deliveries in two batched queries and joins them in memory. Finally it attaches each
 * line's SKUEmpresa record fetched through ProductoCommonMgr and links every partial delivery back
 * to its order.
 */
using MileLio.Common.BL.Interfaces;
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr : BLManager, IRemitoCreator
    {
		public List<OrdenSelectionData> GetOrdenesByFilter(EntityID<Orden> ordenID, TipoOrden? tipoOrden = null, bool soloAbiertas = false, EntityID<Proveedor> proveedor = null, EntityID<Cliente> cliente = null, EntityID<Sucursal> sucursal = null, DateTime? ordenDesde = null, DateTime? ordenHasta = null)
		{
			var res = new List<OrdenSelectionData>();

			// Parche para que haya manera de filtrar fechas sin entablar discusión alguna
			ordenDesde = DateTimeUtil.GetDateFloorOrMinDate(ordenDesde);
			ordenHasta = DateTimeUtil.GetDateCeilingOrMaxDate(ordenHasta);

			// The company restriction applies in every case, including lookup by ID, so an order
			// from another company is not returned even when its ID is given.
			var orders = Context.EmptyOrdenSet.Select(o => o);
			if (Empresa != null)
				orders = orders
					.Where(x => x.SucursalRecepcion.IDEmpresa == Empresa.ID);
			List<long> filteredProductoIds;
			Dictionary<long, SKUEmpresaSelectionData> productoEmpresaDicc;
			ProductoCommonMgr productoCommonMgr;
			Dictionary<long, string> entrUsupersDicc;
			ProductoFilterParam prodFilterParam;
			// A given ordenID overrides all other filters; the type, open-only, supplier, client,
			// branch and date arguments are ignored.
			if (ordenID != null)
				orders = orders
					.Where(x => x.IDOrden == ordenID.ID);
			else
			{
				if (soloAbiertas)
					orders = orders
						.Where(x => x.Finalizada == false);
				if (tipoOrden.HasValue)
					orders = orders
						.Where(x => x.tTipoOrden == (int)tipoOrden);
				if (proveedor != null)
					orders = orders
						.Where(x => x.Proveedor.IDProveedor == proveedor.ID);
				if (cliente != null)
					orders = orders
						.Where(x => x.Cliente.IDCliente == cliente.ID);
				if (sucursal != null)
					orders = orders
						.Where(x => x.IDSucursalRecepcion == sucursal.ID);
				if (ordenDesde.HasValue)
					orders = orders.Where(x => x.FechaCreacion >= ordenDesde);
				if (ordenHasta.HasValue)
					orders = orders.Where(x => x.FechaCreacion <= ordenHasta);
			}
			// Nothing is sent to the database until ToList below. CantidadTotalEnviada adds up
			// every line's Cantidad, so lines of 4 and 6 give 10, and an order without lines gets
			// 0.
			var q = orders.Select(o => new OrdenSelectionData()
			{
				ID = o.IDOrden,
				FechaCreacion = o.FechaCreacion,
				FechaEntregaComlpetoEstimado = o.Entregacompletaest,
				Finalizado = o.Finalizada,
				NroOrdenProveedor = o.NroOrdenProveedor,
				Sucursal = o.SucursalRecepcion != null ? o.SucursalRecepcion.Nombre : null,
				Proveedor = o.Proveedor != null ? o.Proveedor.Nombre : null,
				Cliente = o.Cliente != null ? o.Cliente.Nombre : null,
				TipoOrden = (TipoOrden)o.tTipoOrden,
				Comentarios = o.Comentarios,
				EntregasParciales = o.EntregasParciales.Select(x => new OrdenEntregaParcialSelectionData()
				{
					FechaDocProveedor = x.FechaDocProveedor,
					FechaRecepcion = x.FechaRecepcionReal,
					ID = x.IDOrdenEntregaParcial,
					NroDocProveedor = x.NroDocProveedor,
					Proveedor = x.Proveedor != null ? x.Proveedor.Nombre : null,
					IDUsuario = x.UsrCreacion,
					IDFacturaTerceros = x.IDFacturaCompraTerceros,
					Comentarios = x.Comentarios
				}),
				Lineas = o.SKUs.Select(x => new OrdenLineaSelectionData()
				{
					ID = x.IDOrdenSKU,
					IDSKUEmpresa = x.IDSKUEmpresa,
					PrecioUnitario = x.PrecioUnitario,
					Cantidad = x.Cantidad,
				}),
				CantidadTotalEnviada = o.SKUs.Any() ? o.SKUs.Sum(x => x.Cantidad) : 0
			});
			var ob = q.ToList();
			// Distinct SKU IDs across all returned orders, used to fetch every needed SKUEmpresa
			// in one call further down.
			filteredProductoIds = ob.SelectMany(o => o.Lineas).Select(l => l.IDSKUEmpresa).Distinct().ToList();
			productoEmpresaDicc = null;

			productoCommonMgr = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal);

			// Extra barcodes are loaded only for a lookup by ID; ordSel is the first result, or
			// null when nothing matched.
			if (ordenID != null)
			{
				// Codigos de barras adicionales
				var ordSel = ob.FirstOrDefault();
				LoadCodigoBarrasAdicionalOrden(ordSel, filteredProductoIds);
			}

			// IDs are gathered across all orders so delivery SKU rows and user names each come
			// from one query instead of one per order.
			var iDsEntregasParciales = ob.SelectMany(x => x.EntregasParciales.Select(y => y.ID)).ToList();
			var iDsUsuariosEntregasParciales = ob.SelectMany(x => x.EntregasParciales.Select(y => y.IDUsuario)).ToList();

			var ordEntregasSKUs_QBase = Context.EmptyOrdenEntregaParcialSKUSet
				.Where(o => iDsEntregasParciales.Contains(o.IDEntregaParcial))
				.Select(o => new { o.EntregaParcial.IDOrden, o.IDEntregaParcial, o.IDSKUEmpresa, o.CantEntregada, o.CantEstimada, o.IDOrdenEntregaParcialSKU });
			var ordEntregasSKUs_Data = ordEntregasSKUs_QBase.ToList();

			entrUsupersDicc = Context.EmptyUsuarioSet
				.Where(x => iDsUsuariosEntregasParciales.Contains(x.IDUsuario))
				.Select(x => new { x.IDUsuario, x.NombreUsuario })
				.ToDictionary(x => x.IDUsuario, x => x.NombreUsuario);

			foreach (var ord in ob)
			{
				// Narrows the batched rows to this order through IDOrden before matching them to
				// its deliveries and lines.
				var ordEntregasSKUs_Enster = ordEntregasSKUs_Data.Where(x => x.IDOrden == ord.ID).ToList();
				foreach (var ep in ord.EntregasParciales)
				{
					// Cargar SKUs
					ep.SKUs = ordEntregasSKUs_Enster
						.Where(x => x.IDEntregaParcial == ep.ID)
						.ToList()
						.Select(x => new OrdenEntregaParcialSKUSelectionData()
						{
							ID = x.IDOrdenEntregaParcialSKU,
							CantEntregada = x.CantEntregada,
							CantEstimada = x.CantEstimada,
							IDSKUEmpresa = x.IDSKUEmpresa,
						}).ToList();
					// Cargar nombres de usuarios
					string nombreUsuario = null;
					// A delivery whose user is not found keeps NombreUsuario unset.
					if (entrUsupersDicc.TryGetValue(ep.IDUsuario, out nombreUsuario))
						ep.NombreUsuario = nombreUsuario;
				}
				foreach (var ordLn in ord.Lineas)
				{
					var ordEntregasIds = ord.EntregasParciales.Select(x => x.ID).ToList();
					// Quantity delivered for a line counts only rows of this order's deliveries
					// with the same SKU.
					ordLn.CantidadEntregada = ordEntregasSKUs_Enster
						.Where(x => ordEntregasIds.Contains(x.IDEntregaParcial) && x.IDSKUEmpresa == ordLn.IDSKUEmpresa)
						.ToList()
						.SumIfAny(y => y.CantEntregada);
				}
			}

			// With no orders there is nothing to look up, so the SKU query is skipped.
			if (!ob.Any()) return ob;

			prodFilterParam = new ProductoFilterParam(filteredProductoIds);
			productoEmpresaDicc = productoCommonMgr.GetSKUsEmpresaByFilter(null, null, false, filter: prodFilterParam).ToDictionary(x => x.ID);

			// Cargar SKUsEmpresa de cada orden línea
			foreach (var ordSel in ob)
			{
				foreach (var ordLn in ordSel.Lineas)
				{
					try
					{
						// Every line's SKU must be among those returned for filteredProductoIds; a
						// missing key throws and surfaces as ErrorDeProgramacionException naming
						// the SKU ID.
						ordLn.SKUEmpresa = productoEmpresaDicc[ordLn.IDSKUEmpresa];
                    }
					catch (Exception)
					{
						throw new ErrorDeProgramacionException($"No se encontró el SKUEmpresa ID {ordLn.IDSKUEmpresa}.");
                    }
				}
			}
			// Cargar referencias order en cada entrega parcial
			foreach (var ordSel in ob)
			{
				foreach (var epSel in ordSel.EntregasParciales)
				{
					// Gives each delivery a reference to its parent order, so order and delivery
					// point at each other.
					epSel.Orden = ordSel;
				}
			}
			return ob;
		}
	}
}
