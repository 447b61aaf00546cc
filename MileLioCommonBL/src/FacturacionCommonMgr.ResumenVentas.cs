/*
 * Sums sales documents from the VW_VENTAS_POR_DOCUMENTO view into one row per company and branch,
 * or one row per company, branch and currency when amounts stay in document currency. One filtered
 * query is built first and then run through one of two groupings, which use the local-currency
 * (_ML) columns when converting. Company names, and in converted mode the company's currency, are
 * filled in afterwards in memory from the loaded companies.
 */
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL.Model.ReportsDTO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        public List<RptResumenVentas> GetResumenVentas(List<long> idsEmpresa,DateTime fechaDesde, DateTime? fechaHasta, bool convertToMonedaLocal, EntityID<Sucursal> sucursal = null)
        {
            // An empty list passes this check but matches no document, so the result is empty.
            if (idsEmpresa == null) throw new ArgumentNullException(nameof(idsEmpresa));

            fechaDesde = DateTimeUtil.GetDateFloor(fechaDesde);
            fechaHasta = DateTimeUtil.GetDateCeilingOrMaxDate(fechaHasta);
            // The filter below treats -1 as no branch restriction, so a null branch covers all
            // branches.
            long idSucursal = IDsHelper.GetIDOrMenos1IfNull(sucursal);
  
            // This query is deferred: nothing runs until one of the ToList calls below.
            var vwVentas = Context.VW_VENTAS_POR_DOCUMENTO
                .Where(f => f.Fecha_Documento >= fechaDesde &&
                            f.Fecha_Documento <= fechaHasta &&
                            idsEmpresa.Contains(f.id_Empresa) && (idSucursal == -1 || f.id_sucursal == idSucursal));

            List<RptResumenVentas> result;

            if (convertToMonedaLocal)
            {
                // Currency is not part of the grouping, so documents in different currencies for
                // one branch are summed together through the local-currency columns. A null column
                // counts as 0, so a document with a total of 121 and a null net amount adds 121 of
                // tax.
                result = vwVentas
                                              .GroupBy(f => new { f.id_Empresa, f.Sucursal, f.Sucursal_Codigo, f.id_sucursal } )
                                              .Select(resumen => new RptResumenVentas
                                              {
                                                  EmpresaID = resumen.Key.id_Empresa,
                                                  SucursalNombre = resumen.Key.Sucursal,
                                                  SucursalCodigo = resumen.Key.Sucursal_Codigo,
                                                  SucursalID = resumen.Key.id_sucursal,
                                                  Importe = resumen.Sum(x => x.Total_Final_Iva_Incl_ML ?? 0),
                                                  TotalImpuesto = resumen.Sum(x => (x.Total_Final_Iva_Incl_ML ?? 0) - (x.Total_Sin_IVA_ML ?? 0)),
                                                  Unidades = (long)resumen.Sum(x => x.Unidades ?? 0),

                                              }).ToList();
            }
            else
            {
                // This gives one row per branch and document currency, with tax as total minus
                // net, for example 121 - 100 = 21.
                result = vwVentas
                                              .GroupBy(f => new { f.id_Empresa, f.Sucursal,f.Sucursal_Codigo, f.id_sucursal, f.ID_Moneda, f.Moneda,f.Moneda_Nombre})
                                              .Select(resumen => new RptResumenVentas
                                              {
                                                  EmpresaID = resumen.Key.id_Empresa,
                                                  SucursalNombre = resumen.Key.Sucursal,
                                                  SucursalCodigo = resumen.Key.Sucursal_Codigo,
                                                  SucursalID = resumen.Key.id_sucursal,
                                                  MonedaID = resumen.Key.ID_Moneda,
                                                  MonedaNombre = resumen.Key.Moneda_Nombre,
                                                  MonedaSimbolo = resumen.Key.Moneda,
                                                  Importe = resumen.Sum(x => x.Total_Final_Iva_Incl ?? 0),
                                                  TotalImpuesto = resumen.Sum(x => (x.Total_Final_Iva_Incl ?? 0) - (x.Total_Sin_IVA ?? 0)),
                                                  Unidades = (long)resumen.Sum(x => x.Unidades ?? 0),


                                              }).ToList();

                
            }

            // Every company is loaded with its currency, not only those in idsEmpresa, and rows
            // with no matching company keep their unset name.
            var empresas = Context.EmptyEmpresaSet
                                  .Include(x => x.Moneda)
                                  .ToList();

            foreach (var empresa in empresas)
            {
                result.Where(x => x.EmpresaID == empresa.ID).ToList().ForEach(x => { x.EmpresaNombre = empresa.Nombre; });
                if (convertToMonedaLocal)
                {
                    // The converted grouping left the currency fields unset, so they are taken
                    // from the company here.
                    result.Where(x => x.EmpresaID == empresa.ID).ToList().ForEach(x =>
                    {
                        x.MonedaID = empresa.Moneda.ID;
                        x.MonedaNombre = empresa.Moneda.Nombre;
                        x.MonedaSimbolo = empresa.Moneda.Simbolo;
                    });        
                }
                
            }

            return result;
        }


    }
}
