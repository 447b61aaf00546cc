/*
 * Looks up the data a web sales order needs while it is edited: one main image for each company
 * SKU, the quantities billed per SKU on the order's invoice, and stock rows per branch and
 * warehouse. Image and invoice data come through LINQ queries on Context. The three stock methods
 * use raw SQL against database views over a fresh connection built from Context's connection
 * string. Each stock method copies its rows into DTOs, then loads the referenced Sucursal and
 * Deposito entities in two batched queries and returns only rows whose warehouse has HabilitadoOMS
 * set.
 */
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MileLio.Common.BL.Model;
using System.Data.SqlClient;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Clase manager para el proceso de ordenes de venta de la web.
    /// </summary>
    public partial class OrdenWebCommonMgr : BLManager
    {
        /// <summary>
        /// Returns a map from company SKU id to the main image of its product. SKUs with no
        /// matching product row do not appear in the result.
        /// </summary>
        public Dictionary<long, Imagen> GetImagesForWebOrderEditing(List<long> idsskusempresa)
        {
            var eSKUEmpresa = Context.EmptySKUEmpresaSet;
            var eProductoEmpresa = Context.EmptyProductoEmpresaSet;
            var eProducto = Context.EmptyProductoSet;

            // Query pairing each company product with its product's main image; it is composed
            // into the next query rather than run here.
            var images = (from premp in eProductoEmpresa
                          join prod in eProducto
                          on premp.IDProducto equals prod.IDProducto
                          select new {
                            premp.IDProductoEmpresa,
                            prod.ImagenPrincipal.Img,
                            prod.ImagenPrincipal.IDImagen
                          });

            // The filter and join run in the database. ToList materializes the rows first, so the
            // Imagen objects are built in memory. ToDictionary needs one row per SKU id and throws
            // if an id shows up twice.
            var skuswithimages = (from sku in eSKUEmpresa
                                  where idsskusempresa.Contains(sku.IDSKUEmpresa)
                                  join img in images
                                  on sku.IDProductoEmpresa equals img.IDProductoEmpresa
                                  select new
                                  {
                                      IDSKUEmpresa = sku.IDSKUEmpresa,
                                      IDImagen = img.IDImagen,
                                      Img = img.Img
                                  }).ToList().Select(x => new {
                                      IDSKUEmpresa = x.IDSKUEmpresa,
                                      Imagen = new Imagen() {
                                          IDImagen = x.IDImagen,
                                          Img = x.Img
                                      }
                                  }).ToDictionary(x => x.IDSKUEmpresa, x => x.Imagen);

            return skuswithimages;
        }

        /// <summary>
        /// Maps each company SKU billed on the order's invoice to its total quantity and an invoice
        /// line id. Finds the order first, then its invoice by IDFactura, with the lines loaded.
        /// </summary>
        public Dictionary<long, Tuple<int, long>> GetTotalAmounts(EntityID<OrdenWeb> IDOrdenWeb)
        {
            var orden = Context.EmptyOrdenWebSet
                               .Where(x => x.IDOrdenWeb == IDOrdenWeb.ID)
                               .FirstOrDefault();

            // Include loads the invoice lines in the same query, so reading factura.Lineas below
            // needs no further loads.
            var factura = Context.EmptyFacturaSet
                                 .Include(x => x.Lineas)
                                 .Where(x => x.IDDocumento == orden.IDFactura)
                                 .FirstOrDefault();

            var facturaLineas = factura.Lineas;

            var result = new Dictionary<long, Tuple<int, long>>();

            // Quantities for the same SKU are summed. The stored line id is replaced each time, so
            // it ends as the id of the last line read. For example, SKU 7 with lines (qty 2, id
            // 100) then (qty 3, id 101) yields (5, 101).
            foreach (var linea in facturaLineas)
            {
                if (!result.ContainsKey(linea.IDSKUEmpresa))
                {
                    // Each quantity is cast to int before it is stored or added.
                    result.Add(linea.IDSKUEmpresa, new Tuple<int, long>((int)linea.Cantidad, linea.IDFacturaLinea));
                }
                else
                {
                    var tuple = result[linea.IDSKUEmpresa];
                    result[linea.IDSKUEmpresa] = new Tuple<int, long>(tuple.Item1 + (int)linea.Cantidad, linea.IDFacturaLinea);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns current stock per SKU, branch and warehouse from VW_STOCK_ACTUAL_POR_DEPOSITO,
        /// limited to OMS-enabled warehouses.
        /// </summary>
        public List<ConsultaStock> GetVWStockActualPorDepositoData(List<long> idsskus)
        {
            // Returning early on an empty list also keeps the query below from being sent with an
            // empty IN () list.
            if (idsskus.Count == 0)
            {
                return new List<ConsultaStock>();
            }

            // The ids are joined into the IN list as plain numbers, e.g. [3, 8] becomes IN (3,8).
            var strQuery = "SELECT ID_SKU_EMPRESA, ID_SUCURSAL, ID_DEPOSITO, Stock_Deposito, Stock_Transito, Stock_Reservado, Stock_En_Auditoria " +
                           "FROM VW_STOCK_ACTUAL_POR_DEPOSITO " +
                           "WHERE ID_SKU_Empresa IN (" + String.Join(",", idsskus) + ")";

            List<VW_STOCK_ACTUAL_PORT_DEPOSITO_DTO> result = new List<VW_STOCK_ACTUAL_PORT_DEPOSITO_DTO>();
            List<ConsultaStock> stockdeposito = new List<ConsultaStock>();

            // A separate SqlConnection is opened from Context's connection string and is disposed
            // when this block ends.
            using (SqlConnection sql = new SqlConnection(Context.GetSqlConnection().ConnectionString))
            {
                sql.Open();

                using (SqlCommand cmd = new SqlCommand(strQuery, sql))
                {
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            var value = new VW_STOCK_ACTUAL_PORT_DEPOSITO_DTO();

                            // The query selects ID_SKU_EMPRESA but reads ID_SKU_Empresa. The
                            // SqlDataReader name lookup falls back to a case-insensitive match.
                            // Convert throws if a column holds NULL.
                            value.ID_SKU_Empresa = Convert.ToInt64(rdr["ID_SKU_Empresa"]);
                            value.ID_Sucursal = Convert.ToInt64(rdr["ID_Sucursal"]);
                            value.ID_Deposito = Convert.ToInt64(rdr["ID_Deposito"]);
                            value.Stock_Deposito = Convert.ToDouble(rdr["Stock_Deposito"]);
                            value.Stock_Transito = Convert.ToDouble(rdr["Stock_Transito"]);
                            value.Stock_Reservado = Convert.ToDouble(rdr["Stock_Reservado"]);
                            value.Stock_En_Auditoria = Convert.ToDouble(rdr["Stock_En_Auditoria"]);

                            result.Add(value);
                        }
                    }
                }
            }

            // Distinct ids keep the two lookups below to one query each, however many stock rows
            // share a branch or warehouse.
            var idsDepositos = result.Select(x => x.ID_Deposito).Distinct().ToList();
            var idsSucursales = result.Select(x => x.ID_Sucursal).Distinct().ToList();

            // Each lookup is keyed by its id, so the loop below can match rows without further
            // queries.
            var sucursales = Context.EmptySucursalSet.Where(y => idsSucursales.Contains(y.IDSucursal)).ToDictionary(x => x.IDSucursal);
            var depositos = Context.EmptyDepositoSet.Where(y => idsDepositos.Contains(y.IDDeposito)).ToDictionary(x => x.IDDeposito);

            foreach (var ele in result)
            {
                var stock = new ConsultaStock();

                // Copies the ids and the reserved, on-hand and audit quantities, then attaches the
                // branch and warehouse entities found for this row.
                stock.IDSkuEmpresa   = ele.ID_SKU_Empresa;
                stock.IDDeposito     = ele.ID_Deposito;
                stock.IDSucursal     = ele.ID_Sucursal;
                stock.CantReservada  = ele.Stock_Reservado;
                stock.CantDeposito   = ele.Stock_Deposito;
                stock.CantEnAuditoria = ele.Stock_En_Auditoria;
                stock.Sucursal       = sucursales.GetValue(ele.ID_Sucursal);
                stock.Deposito       = depositos.GetValue(ele.ID_Deposito);

                stockdeposito.Add(stock);
            }

            // Only rows whose attached warehouse has HabilitadoOMS set are kept.
            var onlyOms = stockdeposito.Where(x => x.Deposito.HabilitadoOMS).ToList();

            return onlyOms;
        }

        /// <summary>
        /// Same flow as GetVWStockActualPorDepositoData, but it reads VW_STOCK_ASIGNABLE_OMS, so
        /// the quantities returned are the ones that view reports as assignable.
        /// </summary>
        public List<ConsultaStock> GetVWStockActualAsignable(List<long> idsskus)
        {
            // An empty id list returns an empty result without opening a connection.
            if (idsskus.Count == 0)
            {
                return new List<ConsultaStock>();
            }

            // Same column list and IN-list building as the current-stock query; only the view
            // differs.
            var strQuery = "SELECT ID_SKU_EMPRESA, ID_SUCURSAL, ID_DEPOSITO, Stock_Deposito, Stock_Transito, Stock_Reservado, Stock_En_Auditoria " +
                           "FROM VW_STOCK_ASIGNABLE_OMS " +
                           "WHERE ID_SKU_Empresa IN (" + String.Join(",", idsskus) + ")";

            List<VW_STOCK_ACTUAL_PORT_DEPOSITO_DTO> result = new List<VW_STOCK_ACTUAL_PORT_DEPOSITO_DTO>();
            List<ConsultaStock> stockdeposito = new List<ConsultaStock>();

            using (SqlConnection sql = new SqlConnection(Context.GetSqlConnection().ConnectionString))
            {
                sql.Open();

                using (SqlCommand cmd = new SqlCommand(strQuery, sql))
                {
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            var value = new VW_STOCK_ACTUAL_PORT_DEPOSITO_DTO();

                            value.ID_SKU_Empresa = Convert.ToInt64(rdr["ID_SKU_Empresa"]);
                            value.ID_Sucursal = Convert.ToInt64(rdr["ID_Sucursal"]);
                            value.ID_Deposito = Convert.ToInt64(rdr["ID_Deposito"]);
                            value.Stock_Deposito = Convert.ToDouble(rdr["Stock_Deposito"]);
                            value.Stock_Transito = Convert.ToDouble(rdr["Stock_Transito"]);
                            value.Stock_Reservado = Convert.ToDouble(rdr["Stock_Reservado"]);
                            value.Stock_En_Auditoria = Convert.ToDouble(rdr["Stock_En_Auditoria"]);

                            result.Add(value);
                        }
                    }
                }
            }

            // Branch and warehouse entities are batch-loaded and attached the same way as in the
            // current-stock method.
            var idsDepositos = result.Select(x => x.ID_Deposito).Distinct().ToList();
            var idsSucursales = result.Select(x => x.ID_Sucursal).Distinct().ToList();

            var sucursales = Context.EmptySucursalSet.Where(y => idsSucursales.Contains(y.IDSucursal)).ToDictionary(x => x.IDSucursal);
            var depositos = Context.EmptyDepositoSet.Where(y => idsDepositos.Contains(y.IDDeposito)).ToDictionary(x => x.IDDeposito);

            foreach (var ele in result)
            {
                var stock = new ConsultaStock();

                stock.IDSkuEmpresa = ele.ID_SKU_Empresa;
                stock.IDDeposito = ele.ID_Deposito;
                stock.IDSucursal = ele.ID_Sucursal;
                stock.CantReservada = ele.Stock_Reservado;
                stock.CantDeposito = ele.Stock_Deposito;
                stock.CantEnAuditoria = ele.Stock_En_Auditoria;
                stock.Sucursal = sucursales.GetValue(ele.ID_Sucursal);
                stock.Deposito = depositos.GetValue(ele.ID_Deposito);

                stockdeposito.Add(stock);
            }

            // The HabilitadoOMS filter is applied here too, on top of whatever the view itself
            // returns.
            var onlyOms = stockdeposito.Where(x => x.Deposito.HabilitadoOMS).ToList();

            return onlyOms;
        }        

        /// <summary>
        /// Returns the reserved-stock detail rows for one invoice document, one ConsultaStock per
        /// row, limited to OMS-enabled warehouses.
        /// </summary>
        public List<ConsultaStock> GetVWStockReservadoDetalleData(EntityID<Factura> idFactura)
        {
            // Unlike the two stock queries above, the document id is passed as a SQL parameter.
            var strQuery = "SELECT TIPO_RESERVA, ID_SKU_EMPRESA, ID_SUCURSAL, ID_DEPOSITO, ID_DOCUMENTO, ID_ORDEN_WEB, Cantidad " +
                           " FROM VW_STOCK_RESERVADO_DETALLE " +
                           "WHERE ID_Documento = @IDDocumento";

            List<VW_STOCK_RESERVADO_DETALLE> result = new List<VW_STOCK_RESERVADO_DETALLE>();
            List<ConsultaStock> stockdeposito = new List<ConsultaStock>();

            using (SqlConnection sql = new SqlConnection(Context.GetSqlConnection().ConnectionString))
            {
                sql.Open();

                using (SqlCommand cmd = new SqlCommand(strQuery, sql))
                {
                    cmd.Parameters.AddWithValue("@IDDocumento", idFactura.ID);

                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            var value = new VW_STOCK_RESERVADO_DETALLE();

                            value.ID_SKU_Empresa = Convert.ToInt64(rdr["ID_SKU_Empresa"]);
                            value.ID_Sucursal = Convert.ToInt64(rdr["ID_Sucursal"]);
                            value.ID_Deposito = Convert.ToInt64(rdr["ID_Deposito"]);
                            // The reserved amount is read as an int and later stored in
                            // CantDeposito. The reserved and audit fields of ConsultaStock are
                            // left unset.
                            value.Cantidad = Convert.ToInt32(rdr["Cantidad"]);
                            // Convert.ToInt64 throws on DBNull, so the order id is read only when
                            // present. Otherwise the DTO keeps its default value.
                            if (rdr["ID_Orden_Web"].GetType() != typeof(System.DBNull))
                            {
                                value.ID_Orden_Web = Convert.ToInt64(rdr["ID_Orden_Web"]);
                            }                            

                            result.Add(value);
                        }
                    }
                }
            }

            // Distinct branch and warehouse ids are collected so each entity set is queried once.
            var idsDepositos = result.Select(x => x.ID_Deposito).Distinct().ToList();
            var idsSucursales = result.Select(x => x.ID_Sucursal).Distinct().ToList();

            var sucursales = Context.EmptySucursalSet.Where(y => idsSucursales.Contains(y.IDSucursal)).ToDictionary(x => x.IDSucursal);
            var depositos = Context.EmptyDepositoSet.Where(y => idsDepositos.Contains(y.IDDeposito)).ToDictionary(x => x.IDDeposito);

            // Builds one ConsultaStock per detail row, keeping the view's row order.
            foreach (var ele in result)
            {
                var stock = new ConsultaStock();

                stock.IDSkuEmpresa = ele.ID_SKU_Empresa;
                stock.IDDeposito = ele.ID_Deposito;
                stock.IDSucursal = ele.ID_Sucursal;
                stock.CantDeposito = ele.Cantidad;
                stock.Sucursal = sucursales.GetValue(ele.ID_Sucursal);
                stock.Deposito = depositos.GetValue(ele.ID_Deposito);

                stockdeposito.Add(stock);
            }

            // As in the other stock methods, only rows whose warehouse has HabilitadoOMS set are
            // returned.
            var onlyOms = stockdeposito.Where(x => x.Deposito.HabilitadoOMS).ToList();

            return onlyOms;
        }
    }
}
