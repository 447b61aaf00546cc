using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Órdenes (GetOrdenesByFilter, en StockCommonMgr.BusquedaOrdenes): los códigos de barras adicionales de sus SKUs.
    /// </summary>
    public partial class StockCommonMgr
    {
        /// <summary>
        /// Carga en la orden los códigos de barras adicionales (los no internos) de los SKUs indicados, por ID de SKUEmpresa.
        /// </summary>
        private void LoadCodigoBarrasAdicionalOrden(OrdenSelectionData orden, List<long> idsSKUEmpresa)
        {
            if (orden == null) return;
            orden.CodigosBarraAdicionales = Context.EmptyCodigoBarraSet
                .Where(x => !x.EsInterno && idsSKUEmpresa.Contains(x.IDSKUEmpresa))
                .Select(x => new { x.IDSKUEmpresa, x.CodigoBarras })
                .ToList()
                .GroupBy(x => x.IDSKUEmpresa)
                .ToDictionary(g => g.Key, g => g.Select(x => x.CodigoBarras).ToList());
        }
    }
}
