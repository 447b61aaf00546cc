/*
 * Builds the full graph of one company product for stock-unit editing in a single context. A
 * lookup by id finds the product, then a series of queries pulls sizes, units, barcodes, costs,
 * properties, values, supplier and competitor prices and bundle components into the same context,
 * whose relationship fix-up attaches them to the returned product. Failures are rethrown through
 * the business-layer handler, and the context is released afterwards when this call created it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using MileLio.Common.BL;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using Utils = MileLio.Common.BL.Utils;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Fachada de funcionalidades para el servidor del IMS
    /// </summary>
    public partial class ServerFacade : CommonFacade
    {
		 
		public ProductoEmpresa GetProductoForEditSKUs(long idProductoEmpresa, Utils.QueryHelper qHelper)
		{
			var ctx = GetContext(qHelper);
			try
			{
				 
				// forzar carga de enumeradores
				ctx._EmptyCalidadSet.ToList();
				ctx._EmptyTalleSet.ToList();
				ctx.EmptyUnidadSet.ToList();

				// Include brings the product's management unit in the same query; a missing id
				// yields null and the not-found error, which the catch below then passes to the
				// handler.
				var prod = ctx.ProductoEmpresaSet.Include(x => x.Producto.UnidadGestion).Where(x => x.IDProductoEmpresa == idProductoEmpresa).FirstOrDefault();
				if (prod == null)
					throw new EntityNotFoundException(typeof(ProductoEmpresa), idProductoEmpresa);
				//forzar carga de talleria

				ctx.TalleriaProductoSet.Include(x => x.Talles).Where(x => x.IDTalleria == prod.Producto.IDTalleria).ToList();
				//forzar carga de skus
				ctx.LoadProperty(prod, x => x.SKUsEmpresa);

				// These id lists need SKUsEmpresa already loaded; with no units both are empty and
				// the following Contains filters match nothing.
				List<long> idsSKUs = prod.SKUsEmpresa.Select(x => x.IDSKU).ToList();
				List<long> idsSKUEmpresa = prod.SKUsEmpresa.Select(x => x.IDSKUEmpresa).ToList();
				
				// forzar la carga de los codigos, costos y propiedades
				ctx._SKUEmpresaSet.Include(x => x.CodigosBarras).Include(x => x.Costo).Include(x => x.Propiedades).Where(x => idsSKUEmpresa.Contains(x.IDSKUEmpresa)).ToList();

				// forzar carga de los valores de los skus del producto
				ctx._EmptySKUSet.Include(x => x.Valores).Where(x => idsSKUs.Contains(x.IDSKU)).ToList();
				// forzar carga de precios de cada sku empresa
				var precios = ctx.PrecioProveedorSet.Include(x => x.Proveedor).Where(x => x.IDSKUEmpresa != null && idsSKUEmpresa.Contains(x.IDSKUEmpresa.Value)).ToList();
				var preciosComp = ctx.PrecioCompetenciaSet.Where(x => x.IDSKUEmpresa != null && idsSKUEmpresa.Contains(x.IDSKUEmpresa.Value)).ToList();
				//forzar carga de empaquetados
				ctx.EmptySKUComponenteSet.Include(x => x.Componente.CodigosBarras).Include(x => x.Componente.SKU.Producto).Where(x => idsSKUEmpresa.Contains(x.IDCompuesto)).ToList();

				return prod;
			}
			catch (Exception exc)
			{	// si se ha producido una excepcion, emitir un log con la traza para su posterior depuracion
				// The handler's result is what gets thrown, so callers see the exception it
				// returns rather than the original one.
				throw Utils.BLExceptionHandler.HandleException(exc);
			}
			finally
			{
				// si el contexto se ha creado en el metodo, liberarlo
				DisposeIfNeeded(qHelper, ctx);
			}
		}
	}
}
