/*
 * Builds sales-by-article report rows from table-valued database views for a set of stores, an
 * optional SKU list and an optional date range. Both methods share the same steps: check the
 * range, stop early when no store is given, build SQL filtered by store and, when the SKU list is
 * small enough, by SKU through a table parameter, then map the resulting DataTable rows. Any SKU
 * list too large for that parameter is applied afterwards in memory with a join. The history
 * variant also fills in currency name and symbol from the currency set.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL.Model.ReportsDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        #region Private Methods


        /// <summary>
        /// Reads the current sales view. When retornarRegistrosUnicosPorSKU_Sucursal is true, it
        /// returns one row per SKU and store pair with only the ids and summed units set. Otherwise
        /// it returns one row per view row with currency and amount.
        /// </summary>
        internal List<RptVentasPorArticulo> GetVentasPorArticulo(List<SKUEmpresaSelectionData> skusEmpresaSel, List<long> idsSucursales, DateTime? fechaDesde, DateTime? fechaHasta, bool retornarRegistrosUnicosPorSKU_Sucursal)
        {
            // Only a range with both ends present is checked, so a single open end is allowed.
            if (fechaHasta != null && fechaDesde != null && fechaHasta < fechaDesde)
                throw new BusinessException(ExceptionsMsgs.RangoFechas_Invalido);

            // With no stores there is nothing to report, so the database is never queried.
            if (idsSucursales == null || !idsSucursales.Any())
                return new List<RptVentasPorArticulo>();

            var sucursales = Context.EmptySucursalSet.Where(x => idsSucursales.Contains(x.IDSucursal)).ToList();

            List<long> idsSkusEmpresa = (skusEmpresaSel == null) ? null : skusEmpresaSel.Select(x => x.ID).ToList();
            // A null SKU list means no SKU filter. An empty non-null list is applied and yields no
            // rows. For example, with ContainsQueryMax at 2000, a list of 2500 SKUs skips the SQL
            // filter, reads every SKU, and is filtered by the join below.
            bool parametersCollectionApplied = ((idsSkusEmpresa != null) && (idsSkusEmpresa.Count <= int.Parse(PropertiesManager.GetStaticApplicationProperty("ContainsQueryMax"))));
            // The SKU ids go in a table parameter, while the store ids are written into the SQL
            // text. The list is already known to be non-empty here, so the store clause is always
            // appended.
            string query = @"select * from VW_Ventas_Articulos(@desde,@hasta) WHERE 1=1 " +
                (parametersCollectionApplied ? "AND ID_SKU_EMPRESA in (SELECT ID FROM @param_SKU)" : "") +
                (idsSucursales.Any() ? "AND ID_SUCURSAL_FACTURA in (" + idsSucursales.Flatten(",") + ")" : "");


            // The SKU table parameter is passed as null when the SKU filter is not in the SQL.
            DataTable tab = Context.ExecuteQuery(query,
                                                new StoredProcedureParameter("desde", fechaDesde, DbType.DateTime, true),
                                                new StoredProcedureParameter("hasta", fechaHasta, DbType.DateTime, true),
                                                parametersCollectionApplied ? StoredProcedureParameter.CreateIDsTableParameter("param_SKU", idsSkusEmpresa) : null
                                                );

            var ret = new List<RptVentasPorArticulo>();
            if (retornarRegistrosUnicosPorSKU_Sucursal)
            {
                // Summing CANTIDAD per key leaves Importe, MonedaID and the other fields at their
                // defaults. For example, rows with 2 and 3 units for the same SKU and store give
                // one row with 5 units.
                ret = tab.AsEnumerable().GroupBy(r => new { IDSkuEmpresa = (long)r["ID_SKU_EMPRESA"], IDSucursal = (long)r["ID_SUCURSAL_FACTURA"]})
                                        .Select(x => new RptVentasPorArticulo
                                        {
                                            IDSkuEmpresa = x.Key.IDSkuEmpresa,
                                            IDSucursal = x.Key.IDSucursal,
                                            Unidades = x.Sum(r => (double)r["CANTIDAD"])
                                        })
                                        .ToList();
            }
            else
            {
                foreach (DataRow row in tab.Rows)
                {
                    ret.Add(new RptVentasPorArticulo
                    {
                        IDSkuEmpresa = (long)row["ID_SKU_EMPRESA"],
                        IDSucursal = (long)row["ID_SUCURSAL_FACTURA"],
                        MonedaID = (long)row["ID_MONEDA"],
                        Unidades = (double)row["CANTIDAD"],
                        Importe = (decimal)((double)row["Importe_Articulos"]),
                    });
                }
            }


            // This is the in-memory SKU filter used when the list was too long for SQL. Join keeps
            // the order of ret, and a SKU id that appears twice in the selection would duplicate
            // its matching rows.
            if (idsSkusEmpresa != null && idsSkusEmpresa.Any() && !parametersCollectionApplied)
                ret = ret.Join(idsSkusEmpresa, x => x.IDSkuEmpresa, y => y, (x, y) => x).ToList();

            return ret;
        }



        /// <summary>
        /// Same filtering as GetVentasPorArticulo, but over the history view, and never grouped.
        /// Each row also carries cost, tax, unit price, the balance flag and the last sale date.
        /// </summary>
        internal List<RptVentasPorArticulo> GetVentasPortArticutloHistorialEnUnidades(List<SKUEmpresaSelectionData> skusEmpresaSel, List<long> idsSucursales, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            if (fechaHasta != null && fechaDesde != null && fechaHasta < fechaDesde)
                throw new BusinessException(ExceptionsMsgs.RangoFechas_Invalido);

            if (idsSucursales == null || !idsSucursales.Any())
                return new List<RptVentasPorArticulo>();

            var sucursales = Context.EmptySucursalSet.Where(x => idsSucursales.Contains(x.IDSucursal)).ToList();

            List<long> idsSkusEmpresa = (skusEmpresaSel == null) ? null : skusEmpresaSel.Select(x => x.ID).ToList();
            bool parametersCollectionApplied = ((idsSkusEmpresa != null) && (idsSkusEmpresa.Count <= int.Parse(PropertiesManager.GetStaticApplicationProperty("ContainsQueryMax"))));
            string query = @"select * from VW_Ventas_Articulos_Historico(@desde,@hasta) WHERE 1=1 " +
                (parametersCollectionApplied ? "AND ID_SKU_EMPRESA in (SELECT ID FROM @param_SKU)" : "") +
                (idsSucursales.Any() ? "AND ID_SUCURSAL_FACTURA in (" + idsSucursales.Flatten(",") + ")" : "");


            DataTable tab = Context.ExecuteQuery(query,
                                                new StoredProcedureParameter("desde", fechaDesde, DbType.DateTime, true),
                                                new StoredProcedureParameter("hasta", fechaHasta, DbType.DateTime, true),
                                                parametersCollectionApplied ? StoredProcedureParameter.CreateIDsTableParameter("param_SKU", idsSkusEmpresa) : null
                                                );

            // All currencies are loaded once so that each row's name and symbol can be filled by a
            // dictionary lookup instead of a query per row.
            var allMonedas = Context._EmptyMonedaSet.ToDictionary(x => x.IDMoneda);

            var ret = new List<RptVentasPorArticulo>(tab.Rows.Count);           
            foreach (DataRow row in tab.Rows)
            {
                ret.Add(new RptVentasPorArticulo
                {
                    IDSkuEmpresa = (long)row["ID_SKU_EMPRESA"],
                    IDSucursal = (long)row["ID_SUCURSAL_FACTURA"],
                    MonedaID = (long)row["ID_MONEDA"],
                    Unidades = (double)row["CANTIDAD"],
                    CostoVenta = row.IsNull("COSTO_SKU") ? (decimal?)null : (decimal)row["COSTO_SKU"],
                    Impuesto = (decimal)row["IMPUESTO"],
                    PrecioUnitario = (decimal)row["PRECIO_UNITARIO"],
                    EsSaldoVenta = (bool)row["ES_SALDO"],
                    UltimaVenta = (DateTime)row["ULTIMA_VENTA"],
                });
            }


            if (idsSkusEmpresa != null && idsSkusEmpresa.Any() && !parametersCollectionApplied)
                ret = ret.Join(idsSkusEmpresa, x => x.IDSkuEmpresa, y => y, (x, y) => x).ToList();

            // Every row's MonedaID must exist in the currency set, or the dictionary indexer
            // throws. This runs after the join so only the rows that are kept get filled.
            ret.ForEach(fl =>
            {
                fl.MonedaNombre = allMonedas[fl.MonedaID].Nombre;
                fl.MonedaSimbolo = allMonedas[fl.MonedaID].Simbolo;
            });

            return ret;
        }

        #endregion
    }
}
