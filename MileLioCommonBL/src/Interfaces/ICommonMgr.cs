/*
 * Declares four service contracts for the common business layer. They cover posting an order JSON
 * to a web API through a settable endpoint and API key, getting a payment plan for a card code and
 * installment count, filtering company SKUs and pricing one for billing, and creating a remito
 * line for a branch.
 */
using MileLio.Commons.Utils;
using MileLio.Entities;
using System.Collections.Generic;


namespace MileLio.Common.BL.Interfaces
{
    public interface IFacturasWebAPI
    {
        string Endpoint { get; set; }
        string ApiKey { get; set; }
        Model.APIResponse EndpointOrden(string json);
    }

    public interface IFormaPagoProvider
    {
        PlanPagos GetPlanPagos(string codigoTarjeta, int cuotas, Utils.QueryHelper qHelper = null);
    }

    public interface IProductoCommonMgr
    {
        /// <summary>
        /// Only the first three arguments are required; every other flag defaults to false and
        /// every filter, price list and branch defaults to null.
        /// </summary>
        List<SKUEmpresaSelectionData> GetSKUsEmpresaByFilter(List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, bool conCategoriasDeProductos, bool conPrecio = false, ParamObjects.ProductoFilterParam filter = null, MileLio.Commons.Utils.EntityID<ListaPrecio> listaPrecio = null, bool conStockPorSucursal = false, EntityID<Sucursal> sucursalStock = null, bool conStockPorEmpresa = false, bool conSkuContabilizaStock = false);

        decimal GetPrecioSKUEmpresaForFacturacion(long idSKUEmpresa, long? idCliente, Moneda moneda, ListaPrecio listaOverride, Sucursal sucursalAConsultar);
    }

    public interface IRemitoCreator
    {
        RemitoLinea CreateRemitoLinea(EntityID<Sucursal> iDSucursal, SKUEmpresa skuEmp, Remito remitoActual,  double cantidad, decimal precioUnitario, decimal precioUnitarioLista, decimal? tasa  = null);
    }
}
