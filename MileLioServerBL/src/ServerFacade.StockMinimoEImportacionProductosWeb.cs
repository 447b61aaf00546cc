/*
 * Serves stock-minimum lookups and imports, deletion of a reconciliation file, and a bulk merge of
 * web catalog data into CATEGORIAS_WEB. Most public methods open a new context from
 * CreateNewContext and hand the work to a StockMgr or ConfiguracionMgr built with the caller user,
 * Empresa and Sucursal. Every public method catches any exception and throws whatever
 * BLExceptionHandler.HandleException returns. Only EliminarArchivoConciliacion calls SaveChanges.
 * MassiveImportProductWeb uses the context only to resolve product ids, then reads, merges and
 * writes CATEGORIAS_WEB rows itself through a SqlDataAdapter on the context's SQL connection.
 */
using System;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
namespace MileLio.Server.BL
{
    public partial class ServerFacade
    {
        /// <summary>
        /// Matches exact decimal values against six fixed rates and returns the integer code paired
        /// with each. Decimal equality ignores scale, so 10.50m matches 10.5m and returns 4, and
        /// 21m returns 5. Any other value, such as 20m, falls through to the exception.
        /// </summary>
        private static int ConvertCodAlicuotaAFIP(decimal alicuotaLocal)
        {
            if (alicuotaLocal == 0) return 3;
            if (alicuotaLocal == 10.5m) return 4;
            if (alicuotaLocal == 21m) return 5;
            if (alicuotaLocal == 27m) return 6;
            if (alicuotaLocal == 5m) return 8;
            if (alicuotaLocal == 2.5m) return 9;
            // The message includes the rejected rate, so the failing input is visible in the
            // error.
            throw new ErrorDeProgramacionException(MileLio.Commons.Utils.StringUtils.FormatString("No se definió la transformación para la alicuota {0}", alicuotaLocal));

        }

        #region Products
        public int EliminarArchivoConciliacion(string path)
        {
            try
            {
                using (var context = this.CreateNewContext())
                {
                    // The manager shares this context, so SaveChanges below commits whatever it
                    // changed before the using block disposes the context.
                    int result = new ConfiguracionMgr(context, this.CallerUser, this.Empresa, this.Sucursal).EliminarArchivoConciliacion(path);
                    context.SaveChanges();
                    return result;
                }
            }
            catch (System.Exception e)
            {
                // The exception the handler returns is what callers receive, not necessarily the
                // original one.
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(e);
            }
        }
        #endregion
        public StockMinimoDictionaries GetAllSKUsSucursalInDataBase()
        {
            try
            {
                using (var context = this.CreateNewContext())
                {
                    // Read-only query, so SaveChanges is not called.
                    StockMinimoDictionaries result = new StockMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetAllSKUsSucursalInDataBase();
                    return result;
                }
            }
            catch (System.Exception e)
            {
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(e);
            }
        }

        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<StockMinimoItem>> GetStockMinimoPorProductos(System.Collections.Generic.List<string> codigosInternos)
        {
            try
            {
                using (var context = this.CreateNewContext())
                {
                    // The dictionary comes straight from StockMgr and this method only adds the
                    // context lifetime and exception handling around it.
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<StockMinimoItem>> result = new StockMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetStockMinimoPorProductos(codigosInternos);
                    return result;
                }
            }
            catch (System.Exception e)
            {
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(e);
            }
        }

        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<StockMinimoItem>> GetStockMinimoPorSKUs(System.Collections.Generic.List<string> codigosBarras)
        {
            try
            {
                using (var context = this.CreateNewContext())
                {
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<StockMinimoItem>> result = new StockMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetStockMinimoPorSKUs(codigosBarras);
                    return result;
                }
            }
            catch (System.Exception e)
            {
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(e);

            }
        }

        public void ImportacionMasivaStockMinimoProductos(System.Collections.Generic.List<ImportProductoStockMinimoSelectionData> products)
        {
            try
            {
                using (var context = this.CreateNewContext())
                {
                    // No SaveChanges is called here, so any persistence happens inside StockMgr.
                    new StockMgr(context, this.CallerUser, this.Empresa, this.Sucursal).ImportacionMasivaStockMinimoProductos(products);
                }
            }
            catch (System.Exception e)
            {
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(e);
            }
        }

        public void ImportacionMasivaStockMinimoSKUs(System.Collections.Generic.List<ImportSKUStockMinimoEntitySelectionData> products)
        {
            try
            {
                using (var context = this.CreateNewContext())
                {
                    new StockMgr(context, this.CallerUser, this.Empresa, this.Sucursal).ImportacionMasivaStockMinimoSKUs(products);
                }
            }
            catch (System.Exception e)
            {
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(e);
            }
        }



        /// <summary>
        /// Upserts one CATEGORIAS_WEB row per (product, web) pair in the input. Null fields keep
        /// the stored value on update or get defaults on insert. Unknown product codes abort the
        /// whole call before anything is written.
        /// </summary>
        public void MassiveImportProductWeb(System.Collections.Generic.List<CategoriaWebProductoDTO> products)
        {
            try
            {
                using (var context = this.CreateNewContext())
                {
                    // Duplicates are removed so each code is looked up once.
                    System.Collections.Generic.List<string> codsProductos = products.Select(x => x.CODIGO_INTERNO).Distinct().ToList();
                    // ToDictionary throws if two products in the database share a CodigoInterno.
                    System.Collections.Generic.Dictionary<string, long> PIDByCI = context.EmptyProductoSet.Where(x => codsProductos.Contains(x.CodigoInterno)).ToDictionary(x => x.CodigoInterno, x => x.IDProducto);

                    // For example, input codes A, B and C with only A and B in the database gives
                    // the list [C], and the exception lists every missing code joined by ';'.
                    System.Collections.Generic.List<string> nonExistingProductos = codsProductos.Except(PIDByCI.Keys).ToList();
                    if(nonExistingProductos.Any())
                    {
                        throw new BusinessException("Los siguientes códigos de producto no fueron encontrados: " + MileLio.Commons.Utils.StringUtils.Flatten(nonExistingProductos, ";"));
                    }

                    // Reached only when the input list is empty, because any unknown code has
                    // already thrown. It returns without opening a SQL connection.
                    if (!PIDByCI.Any()) return;
                    using (var con = context.GetSqlConnection())
                    {
                        con.Open();
                        System.Data.DataTable dt = new System.Data.DataTable();
                        // Product ids are numeric and are inlined as a comma list such as "12,45".
                        // Web values go through parameters instead.
                        string pids = string.Join(",", PIDByCI.Values);

                        // A null WEB is turned into "" here, in the Find key and in new rows, so
                        // null and empty webs refer to the same stored row.
                        System.Collections.Generic.List<string> webs = products.Select(p => p.WEB ?? "").Distinct().ToList();
                        // Builds placeholders "@web0,@web1,..." with one per distinct web. The
                        // loop below adds a parameter for each with the same index.
                        string codWebs = string.Join(",", webs.Select((w, i) => "@web" + i));
                        // The selected columns define the DataTable's schema and the columns
                        // SqlCommandBuilder can include in the generated INSERT and UPDATE.
                        string query = "SELECT Id_Producto, WEB, VAL_CAT_1, VAL_CAT_2, VAL_CAT_3, VAL_CAT_4, VAL_CAT_5, VAL_CAT_6, VAL_CAT_7, VAL_CAT_8, VAL_CAT_9, VAL_CAT_10, VAL_CAT_11, VAL_CAT_12, VAL_CAT_13, VAL_CAT_14, VAL_CAT_15, VAL_CAT_16, VAL_CAT_17, VAL_CAT_18, VAL_CAT_19, VAL_CAT_20, HABILITADO, PRIORIDAD_HOME, PRIORIDAD_CATEGORIA, Stock_Seguridad, NOMBRE_PRODUCTO, CodeECommerce FROM CATEGORIAS_WEB WHERE Id_Producto IN (" + pids + ") AND WEB IN (" + codWebs + ")";
                        using (var da = new System.Data.SqlClient.SqlDataAdapter(query, con))
                        {
                            for (int i = 0; i < webs.Count; i++)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@web" + i, webs[i]);
                            }
                            // Rows loaded by Fill start unchanged, so only rows edited or added
                            // below are written back by Update.
                            da.Fill(dt);
                            // The composite key on (Id_Producto, WEB) is what lets Rows.Find look
                            // up a row. Without a primary key, Find throws.
                            dt.PrimaryKey = new System.Data.DataColumn[] { dt.Columns["Id_Producto"], dt.Columns["WEB"] };
                            foreach (var item in products)
                            {
                                // The key values must follow the PrimaryKey column order: product
                                // id first, then web. If the input repeats a pair, the first
                                // occurrence adds a row and the later one finds that added row and
                                // overwrites its non-null fields.
                                System.Data.DataRow row = dt.Rows.Find(new object[] { PIDByCI[item.CODIGO_INTERNO], item.WEB ?? "" });
                                if (row != null)
                                {
                                    // A null input field keeps the stored value. A non-null value,
                                    // including an empty string, overwrites it.
                                    row["VAL_CAT_1"] = item.VAL_CAT_1 ?? row["VAL_CAT_1"];
                                    row["VAL_CAT_2"] = item.VAL_CAT_2 ?? row["VAL_CAT_2"];
                                    row["VAL_CAT_3"] = item.VAL_CAT_3 ?? row["VAL_CAT_3"];
                                    row["VAL_CAT_4"] = item.VAL_CAT_4 ?? row["VAL_CAT_4"];
                                    row["VAL_CAT_5"] = item.VAL_CAT_5 ?? row["VAL_CAT_5"];
                                    row["VAL_CAT_6"] = item.VAL_CAT_6 ?? row["VAL_CAT_6"];
                                    row["VAL_CAT_7"] = item.VAL_CAT_7 ?? row["VAL_CAT_7"];
                                    row["VAL_CAT_8"] = item.VAL_CAT_8 ?? row["VAL_CAT_8"];
                                    row["VAL_CAT_9"] = item.VAL_CAT_9 ?? row["VAL_CAT_9"];
                                    row["VAL_CAT_10"] = item.VAL_CAT_10 ?? row["VAL_CAT_10"];
                                    row["VAL_CAT_11"] = item.VAL_CAT_11 ?? row["VAL_CAT_11"];
                                    row["VAL_CAT_12"] = item.VAL_CAT_12 ?? row["VAL_CAT_12"];
                                    row["VAL_CAT_13"] = item.VAL_CAT_13 ?? row["VAL_CAT_13"];
                                    row["VAL_CAT_14"] = item.VAL_CAT_14 ?? row["VAL_CAT_14"];
                                    row["VAL_CAT_15"] = item.VAL_CAT_15 ?? row["VAL_CAT_15"];
                                    row["VAL_CAT_16"] = item.VAL_CAT_16 ?? row["VAL_CAT_16"];
                                    row["VAL_CAT_17"] = item.VAL_CAT_17 ?? row["VAL_CAT_17"];
                                    row["VAL_CAT_18"] = item.VAL_CAT_18 ?? row["VAL_CAT_18"];
                                    row["VAL_CAT_19"] = item.VAL_CAT_19 ?? row["VAL_CAT_19"];
                                    row["VAL_CAT_20"] = item.VAL_CAT_20 ?? row["VAL_CAT_20"];
                                    row["HABILITADO"] = item.HABILITADO ?? row["HABILITADO"];
                                    row["PRIORIDAD_HOME"] = item.PRIORIDAD_HOME ?? row["PRIORIDAD_HOME"];
                                    row["PRIORIDAD_CATEGORIA"] = item.PRIORIDAD_CATEGORIA ?? row["PRIORIDAD_CATEGORIA"];
                                    row["Stock_Seguridad"] = item.STOCK_SEGURIDAD ?? row["Stock_Seguridad"];
                                    // Name and ecommerce code differ from the other fields: blank
                                    // or whitespace text also keeps the stored value, not just
                                    // null.
                                    row["NOMBRE_PRODUCTO"] = MileLio.Commons.Utils.StringUtils.IsNullOrWhiteSpace(item.NOMBRE_PRODUCTO) ? row["NOMBRE_PRODUCTO"] : item.NOMBRE_PRODUCTO;
                                    row["CodeECommerce"] = MileLio.Commons.Utils.StringUtils.IsNullOrWhiteSpace(item.CODEECOMMERCE) ? row["CodeECommerce"] : item.CODEECOMMERCE;
                                }
                                else
                                {
                                    // New rows get defaults for missing values: empty strings for
                                    // the category and name columns, HABILITADO true, and 0 for
                                    // both priorities and Stock_Seguridad.
                                    System.Data.DataRow newRow = dt.NewRow();
                                    newRow["Id_Producto"] = PIDByCI[item.CODIGO_INTERNO];
                                    newRow["WEB"] = item.WEB ?? "";
                                    newRow["VAL_CAT_1"] = item.VAL_CAT_1 ?? "";
                                    newRow["VAL_CAT_2"] = item.VAL_CAT_2 ?? "";
                                    newRow["VAL_CAT_3"] = item.VAL_CAT_3 ?? "";
                                    newRow["VAL_CAT_4"] = item.VAL_CAT_4 ?? "";
                                    newRow["VAL_CAT_5"] = item.VAL_CAT_5 ?? "";
                                    newRow["VAL_CAT_6"] = item.VAL_CAT_6 ?? "";
                                    newRow["VAL_CAT_7"] = item.VAL_CAT_7 ?? "";
                                    newRow["VAL_CAT_8"] = item.VAL_CAT_8 ?? "";
                                    newRow["VAL_CAT_9"] = item.VAL_CAT_9 ?? "";
                                    newRow["VAL_CAT_10"] = item.VAL_CAT_10 ?? "";
                                    newRow["VAL_CAT_11"] = item.VAL_CAT_11 ?? "";
                                    newRow["VAL_CAT_12"] = item.VAL_CAT_12 ?? "";
                                    newRow["VAL_CAT_13"] = item.VAL_CAT_13 ?? "";
                                    newRow["VAL_CAT_14"] = item.VAL_CAT_14 ?? "";
                                    newRow["VAL_CAT_15"] = item.VAL_CAT_15 ?? "";
                                    newRow["VAL_CAT_16"] = item.VAL_CAT_16 ?? "";
                                    newRow["VAL_CAT_17"] = item.VAL_CAT_17 ?? "";
                                    newRow["VAL_CAT_18"] = item.VAL_CAT_18 ?? "";
                                    newRow["VAL_CAT_19"] = item.VAL_CAT_19 ?? "";
                                    newRow["VAL_CAT_20"] = item.VAL_CAT_20 ?? "";
                                    newRow["HABILITADO"] = item.HABILITADO ?? true;
                                    newRow["PRIORIDAD_HOME"] = item.PRIORIDAD_HOME ?? 0;
                                    newRow["PRIORIDAD_CATEGORIA"] = item.PRIORIDAD_CATEGORIA ?? 0;
                                    newRow["Stock_Seguridad"] = item.STOCK_SEGURIDAD ?? 0;
                                    newRow["NOMBRE_PRODUCTO"] = item.NOMBRE_PRODUCTO ?? "";
                                    // This is the only column given no default, so a missing
                                    // CODEECOMMERCE is passed through as is.
                                    newRow["CodeECommerce"] = item.CODEECOMMERCE;
                                    dt.Rows.Add(newRow);
                                }
                            }
                            // The builder derives INSERT and UPDATE statements from the adapter's
                            // SELECT. Generating the UPDATE requires the table to expose a primary
                            // key or unique column.
                            System.Data.SqlClient.SqlCommandBuilder scb = new System.Data.SqlClient.SqlCommandBuilder(da);
                            da.InsertCommand = scb.GetInsertCommand();
                            da.UpdateCommand = scb.GetUpdateCommand();
                            // Update sends one INSERT per added row and one UPDATE per modified
                            // row over the open connection. Rows that were fetched but not touched
                            // are not sent.
                            da.Update(dt);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(e);
            }
        }
    }
}
