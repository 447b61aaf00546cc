/*
 * Builds ConsultaStock rows, one per SKU, for a depot, a single location or a set of products,
 * reading entity sets through the shared Context. The depot query first creates one zeroed row per
 * requested SKU and indexes it by SKU id. It then adds summed location quantities and, if asked,
 * summed reservations, filtering by SKU id either in SQL or in memory depending on a configured
 * threshold. The product query turns product ids into SKU ids with raw SQL, loads their selection
 * data through ProductoCommonMgr, and passes them to another GetConsultaStockSKUsEmpresa overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using MileLio.Entities;
using MileLio.Common.BL.ParamObjects;
using System.Data;
using MileLio.Common.BL.Model;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Common.BL.Interfaces;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr : BLManager, IRemitoCreator
    {
        #region ConsultaStock
        /// <summary>
        /// Retorna TODOS los tipos de movimiento de stock activos
        /// </summary>
        /// <returns>Los TipoMovimientoStock</returns>
        public List<TipoMovimientoStock> GetAllTipoMovimientoStock()
        {
            // Rows flagged Borrado are left out; the query runs against the database only when
            // ToList is called.
            return (from m in Context.TipoMovimientoStockSet
                    where !m.Borrado
                    select m).ToList();
        }

        /// <summary>
        /// Retorna una lista de ConsultaStock los que coincidan con los SKU de la empresa en el deposito dado.
        /// </summary>
        /// <param name="skusEmpresaSel">los SKUEmpresa</param>
        /// <param name="idDeposito">el Deposito donde buscar el stock</param>
        /// <returns>Lista de resultados</returns>
        public List<ConsultaStock> GetConsultaStockSKUEmpresaEnDeposito(List<SKUEmpresaSelectionData> skusEmpresaSel, long idDeposito, bool calcularReservados, bool ignoreStockZero)
        {
            // A null list means every SKU with stock in the depot; an empty list returns an empty
            // result before any database call.
            if (skusEmpresaSel != null) skusEmpresaSel = skusEmpresaSel.Distinct().ToList();
            if (skusEmpresaSel != null && !skusEmpresaSel.Any()) return new List<ConsultaStock>();

            // Sucursal is loaded with the depot because every seeded row copies it; an unknown
            // idDeposito throws ArgumentNullException.
            Deposito deposito = Context.EmptyDepositoSet.Include(x => x.Sucursal).SingleOrDefault(x => x.IDDeposito == idDeposito);
            if (deposito == null)
                throw new ArgumentNullException("deposito");

            List<ConsultaStock> retorno = new List<ConsultaStock>();

            // Maps SKU id to its rows; the seeded rows are the same instances held in retorno, so
            // quantities added through the dictionary show up in the returned list.
            Dictionary<long, List<ConsultaStock>> retornoTable = new Dictionary<long, List<ConsultaStock>>();

            List<long> idsSKUs = null;
            // idsSKUs stays null when no list was given, which turns off every SKU-id filter
            // below.
            if (skusEmpresaSel != null) idsSKUs = skusEmpresaSel.Select(x => x.ID).ToList();
            if (idsSKUs != null)
            {
                foreach (SKUEmpresaSelectionData skuS in skusEmpresaSel)
                {
                    retorno.Add(new ConsultaStock()
                    {
                        SKUEmpresaData = skuS,
                        Sucursal = deposito.Sucursal,
                        Deposito = deposito,
                        Ubicacion = null,
                        CantDeposito = 0
                    });
                }

                //Add foreach sku a diccionario con IdSKUEmpresa, ConsultaStock, ConsultaStockDeposito
                foreach (ConsultaStock cs in retorno)
                {
                    // A list per key keeps one row for each distinct selection object, even when
                    // two of them share an ID.
                    if (retornoTable.ContainsKey(cs.SKUEmpresaData.ID))
                        retornoTable[cs.SKUEmpresaData.ID].Add(cs);
                    else
                        retornoTable.Add(cs.SKUEmpresaData.ID, new List<ConsultaStock> { cs });
                }

            }

            // Falls back to 1000 if the property is missing or not an integer, because any
            // exception from the lookup or the parse is swallowed.
            int containsQueryMax = 1000;
            try
            {
                containsQueryMax = int.Parse(PropertiesManager.GetStaticApplicationProperty("ContainsQueryMax"));
            }
            catch { }

            // Esto se hace para evitar el clásico entity framework "Contains Query" error...
            bool useComplexLambda = idsSKUs != null && idsSKUs.Count <= containsQueryMax;

            // Locations are limited to one depot, so each group holds one SKU; for example, 3 and
            // 5 units of SKU 7 at two locations give CantDeposito 8.
            var mapped = from SkuUbic in Context.EmptySKUEmpresaUbicacionSet
                         where SkuUbic.Ubicacion.IDDeposito == idDeposito
                         group SkuUbic by new { SkuUbic.IDSKUEmpresa, SkuUbic.Ubicacion.Deposito } into dep
                         select new { dep.Key.IDSKUEmpresa, dep.Key.Deposito.IDSucursal, dep.Key.Deposito, CantDeposito = dep.Sum(x => x.Cantidad) };

            //Excluir los de stock 0 ignoreStockZero
            if (ignoreStockZero)
                mapped = mapped.Where(x => x.CantDeposito != 0);
            // Contains becomes a SQL IN list, so it is used only while the id count is within the
            // threshold.
            if (idsSKUs != null && idsSKUs.Any() && useComplexLambda)
                mapped = mapped.Where(SkuUbic => idsSKUs.Contains(SkuUbic.IDSKUEmpresa));

            // The query runs here, after any SQL-side filters have been added.
            var listMapped = mapped.ToList();

            //Si no se usa la lambda compleja, filtrar en memoria.
            //AKA: Se piden muchísimos SKUS a la base: demasiado lenta la query SQL.
            if (idsSKUs != null && idsSKUs.Any() && !useComplexLambda)
            {
                // The join acts as an in-memory filter: with 1500 ids and a threshold of 1000, the
                // whole depot is fetched and only the requested SKUs are kept here.
                listMapped = listMapped.Join(idsSKUs, x => x.IDSKUEmpresa, y => y, (x, y) => x).ToList();
            }


            listMapped.ForEach(x =>
            {
                // Quantities are added, not assigned. With no SKU list the dictionary starts empty
                // and is later read back as the result, so rows must come from it.
                ConsultaStock cs = FindConsultaStockDeposito(retornoTable, x.IDSKUEmpresa, x.Deposito, true);
                cs.CantDeposito += x.CantDeposito;
            });

            if (calcularReservados)
            {
                // Reservations are summed per SKU for this depot only, in the same SQL-or-memory
                // manner as the stock query.
                var movs = (from mov in Context.EmptyMovimientoReservaSet
                            where mov.IDDeposito == idDeposito
                            group mov by new { mov.IDDeposito, mov.IDSKUEmpresa } into SkuDeposito
                            select new { SkuDeposito.Key.IDSKUEmpresa, SkuDeposito.Key.IDDeposito, Cantidad = SkuDeposito.Sum(lin => lin.Cantidad) });

                if (idsSKUs != null && idsSKUs.Any() && useComplexLambda)
                    movs = movs.Where(fl => idsSKUs.Contains(fl.IDSKUEmpresa));

                var movsMapped = movs.ToList();

                //Si no se usa la lambda compleja, filtrar en memoria.
                //AKA: Se pidieron muchísimos SKUS a la base: demasiado lenta la query SQL.
                if (idsSKUs != null && idsSKUs.Any() && !useComplexLambda)
                {
                    movsMapped = movsMapped.Join(idsSKUs, x => x.IDSKUEmpresa, y => y, (x, y) => x).ToList();
                }

                //Agregar Cantidad de reservado
                foreach (var mov in movsMapped)
                {
                    ConsultaStock cs = FindConsultaStockDeposito(retornoTable, mov.IDSKUEmpresa, deposito, true);
                    // Reserved quantity is converted to double and added to the same row that
                    // holds the depot stock.
                    cs.CantReservada += (double)mov.Cantidad;
                }
            }
            //Si la retorno quedó con 0 elementos, tomar los resultados del diccionario.
            if (retorno.IsEmpty())
            {
                // retorno is empty only when no SKU list was given, so the result becomes every
                // row gathered in the dictionary.
                retornoTable.ToList().ForEach(x => retorno.AddRange(x.Value));
            }

            //Setear a 0 los stocks con MinValue
            foreach (ConsultaStock cs in retorno)
                cs.SetZeroIfMinValue();

            // Rows keep the order of the selection list when one was given; otherwise they follow
            // dictionary enumeration order.
            return retorno;
        }

        /// <summary>
        /// Resolves product ids to SKU ids, then passes the branch ids and calcularStockTeorico on
        /// to the overload that takes SKU selection data.
        /// </summary>
        public List<ConsultaStock> GetConsultaStockSKUsEmpresa(List<long> idsProductos, List<long> idsSucursales, bool calcularStockTeorico)
        {
            List<long> skuEmpresas = new List<long>();

            // The product ids arrive as the table parameter param_PROD; the inner join against it
            // is the filter.
            String queryIDs = "select ID_SKU_Empresa from SKU_Empresa " +
                              " inner join Producto_Empresa on SKU_Empresa.ID_Producto_Empresa = Producto_Empresa.ID_Producto_Empresa " +
                              " inner join (SELECT ID FROM @param_PROD) filter on filter.id = Producto_Empresa.ID_Producto";
            var dtIds = Context.ExecuteQuery(queryIDs, StoredProcedureParameter.CreateIDsTableParameter("param_PROD", idsProductos));
            // The cast assumes the first column is read as a 64-bit integer.
            foreach (DataRow item in dtIds.Rows)
                skuEmpresas.Add((long)item[0]);

            List<SKUEmpresaSelectionData> skus;
            // When no SKU matches, ProductoCommonMgr is skipped and the overload receives an empty
            // list.
            if (skuEmpresas.Any())
            {
                ProductoFilterParam filtro = new ProductoFilterParam(skuEmpresas);
                // A second manager is built with the same Context, user, company and branch, so
                // the lookup shares this manager's session.
                skus = new ProductoCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal).GetSKUsEmpresaByFilter(null, null, true, false, filtro, null);
            }
            else
            {
                skus = new List<SKUEmpresaSelectionData>();
            }
            return GetConsultaStockSKUsEmpresa(skus, idsSucursales, calcularStockTeorico, false, null, null, false, false, false, null);
        }

        /// <summary>
        /// Retorna una lista de ConsultaStock que precisan el stock en un una ubicacion segun los SKU de la empresa.
        /// </summary>
        /// <param name="sKUsEmpresaSelection">los SKUEmpresa</param>
        /// <param name="idDepositoUbicacion">la ubicacion donde buscar el stock</param>
        /// <returns>Lista de resultados</returns>
        public List<ConsultaStock> GetConsultaStockSKUEmpresaEnUbicacion(List<SKUEmpresaSelectionData> sKUsEmpresaSelection, long idDepositoUbicacion)
        {
            List<ConsultaStock> retorno = new List<ConsultaStock>();
            // Single throws when the location id does not exist. Pasillo, Estanteria and Estante
            // are loaded with it because the location object is placed on every row.
            DepositoUbicacion ubicacion = Context.EmptyDepositoUbicacionSet
                .Include(x => x.Deposito.Sucursal)
                .Include(x => x.Pasillo)
                .Include(x => x.Estanteria)
                .Include(x => x.Estante)
                .Single(x => x.IDDepositoUbicacion == idDepositoUbicacion);
            List<long> idsSKUSEmpresa = sKUsEmpresaSelection.Select(x => x.ID).ToList();
            // ToDictionary throws if a SKU appears twice at the location. This query applies no
            // ContainsQueryMax threshold.
            var skusconUbic = Context.EmptySKUEmpresaUbicacionSet.Where(x => x.IDUbicacion == idDepositoUbicacion && idsSKUSEmpresa.Contains(x.IDSKUEmpresa)).ToDictionary(x => x.IDSKUEmpresa, x => x.Cantidad);

            foreach (SKUEmpresaSelectionData skEmp in sKUsEmpresaSelection)
            {
                double cantEnUbic = 0;
                // TryGetValue leaves 0 when the SKU has no row at the location, so each requested
                // SKU still gets a row.
                skusconUbic.TryGetValue(skEmp.ID, out cantEnUbic);
                retorno.Add(new ConsultaStock()
                {
                    SKUEmpresaData = skEmp,
                    Deposito = ubicacion.Deposito,
                    Ubicacion = ubicacion,
                    Sucursal = ubicacion.Deposito.Sucursal,
                    CantDeposito = cantEnUbic,
                });
            }
            // Returns one row per input SKU in input order; CantDeposito here holds the quantity
            // at the single location.
            return retorno;
        }
        #endregion
    }
}
