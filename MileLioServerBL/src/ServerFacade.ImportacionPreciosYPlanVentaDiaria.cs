/*
 * Stages imported product prices and plan data, launches the product-load, price-update and
 * weighted-average costing jobs in the database, and exposes lookups for sizes, payment types,
 * stock, price lists and card financing promotions. Import rows are written to the entry table
 * tagged with a process ID, and the same ID is passed to LOAD_PRODUCTOS or UPDATE_PRECIOS and
 * later used to read the load log. So a caller copies rows first, then runs a job, then reads the
 * log. Every public method routes failures through BLExceptionHandler.HandleException. Methods
 * with a QueryHelper use the caller's context via GetContext; the others open a context of their
 * own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Common.BL.Utils;
using MileLio.Entities.Utils;
using System.Data;
using System.Data.Entity;
using MileLio.Commons.Exceptions;
using MileLio.Common.BL;
using MileLio.Commons.Utils;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Microsoft.SqlServer.Server;

namespace MileLio.Server.BL
{
    public partial class ServerFacade : CommonFacade
    {
        /// <summary>
        /// Appends one staging row per import line, all sharing processID and a single timestamp,
        /// in one bulk insert, and saves no entity changes.
        /// </summary>
        public void UpdatePreciosPorSKU_CopyToEntryTable(List<ImportProductoSelectionData> ImportLines, long processID)
        {
            try
            {
                // The time is read once before the loop, so every row of this batch gets the same
                // ROW_DATE rather than times spread across the loop.
                DateTime fechaActual = DateTime.Now;

                using (MileLioEntities context = this.CreateNewContext())
                {
                    // The 1=2 filter returns no rows but keeps the table's column schema, so
                    // NewRow builds rows whose columns match the target of the bulk copy.
                    DataTable dt = context.ExecuteQuery("select * from __Update_precios_Productos_Entry where 1=2");
                    // An empty ImportLines leaves the table empty, and BulkCopy is still called
                    // with zero rows.
                    foreach (var item in ImportLines)
                    {
                        DataRow row = dt.NewRow();
                        // Process_ID is the key that ties these rows to the later job run and to
                        // its log rows in GetImportProductosLog.
                        row["Process_ID".Trim()] = processID;
                        row["ROW_DATE".Trim()] = fechaActual;
                        row["Codigo_Producto".Trim()] = item.SkuEmpresa.CodigoInterno;
                        row["Codigo_CALIDAD".Trim()] = "";
                        // A null list price becomes DBNull, so the column is stored as NULL and
                        // not as zero; the ?? needs the object cast because a nullable number and
                        // DBNull share no other type.
                        row["Precio_Lista_1".Trim()] = item.PrecioLista1 ?? (object)DBNull.Value;
                        row["Precio_Lista_2".Trim()] = item.PrecioLista2 ?? (object)DBNull.Value;
                        row["Precio_Lista_3".Trim()] = item.PrecioLista3 ?? (object)DBNull.Value;
                        row["Precio_Lista_4".Trim()] = item.PrecioLista4 ?? (object)DBNull.Value;
                        row["Precio_Lista_5".Trim()] = item.PrecioLista5 ?? (object)DBNull.Value;
                        row["Precio_Lista_6".Trim()] = item.PrecioLista6 ?? (object)DBNull.Value;
                        row["Precio_Costo".Trim()] = item.Costo ?? (object)DBNull.Value;
                        row["ID_MONEDA_COSTO".Trim()] = (object)item.IDMonedaCosto ?? (object)DBNull.Value;
                        dt.Rows.Add(row);
                    }

                    // All rows go to the database in one bulk operation after the loop, so an
                    // exception while building rows means nothing from this batch is inserted.
                    context.BulkCopy(dt, "__Update_precios_Productos_Entry");
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Runs the LOAD_PRODUCTOS procedure for an import batch identified by ProcessID, passing
        /// the option flags and up to six target price lists as typed parameters.
        /// </summary>
        public void ImporProductosExcecute(long ProcessID, long idEmpresa, bool preciosIVAInc, bool bloquearSKUsInexistentes, bool aplicarActualizacion,
            string codCategoriaNoEncontrada, bool ignorarActualizacionPrecio, bool ignorarProductosExistentes, bool crearValoresCategoria, bool ProcesarCeros,
            long? idListaPrecios1, long? idListaPrecios2, long? idListaPrecios3, long? idListaPrecios4, long? idListaPrecios5, long? idListaPrecios6)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    // The executing user comes from CallerUser, not from the arguments, so the job
                    // is always recorded against the facade's caller; each of the six price-list
                    // IDs is nullable and is passed as given, null included.
                    context.ExecuteStoreProcedure("LOAD_PRODUCTOS", 108000,
                        new StoredProcedureParameter("Process_ID", ProcessID, DbType.Int64, false),
                        new StoredProcedureParameter("ID_EMPRESA", idEmpresa, DbType.Int64, false),
                        new StoredProcedureParameter("PRECIOS_IVA_INC", preciosIVAInc, DbType.Boolean, false),
                        new StoredProcedureParameter("BLOQUEAR_SKUS_INEXISTENTES", bloquearSKUsInexistentes, DbType.Boolean),
                        new StoredProcedureParameter("APLICAR_ACTUALIZACION", aplicarActualizacion, DbType.Boolean, false),
                        new StoredProcedureParameter("COD_VAL_CAT_NO_ENCONTRADO", codCategoriaNoEncontrada, DbType.String, false),
                        new StoredProcedureParameter("IGNORAR_ACTUALIZACIONES_PRECIO", ignorarActualizacionPrecio, DbType.Boolean, false),
                        new StoredProcedureParameter("IGNORAR_PRODUCTOS_EXISTENTES", ignorarProductosExistentes, DbType.Boolean, false),
                        new StoredProcedureParameter("PROCESAR_PRECIOS_COSTOS_CEROS", ProcesarCeros, DbType.Boolean, false),
                        new StoredProcedureParameter("ID_USUARIO_EJECUCION", this.CallerUser.ID, DbType.Int64),
                        new StoredProcedureParameter("CREAR_VALORES_CATEGORIAS", crearValoresCategoria, DbType.Boolean, false),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_1", idListaPrecios1, DbType.Int64),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_2", idListaPrecios2, DbType.Int64),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_3", idListaPrecios3, DbType.Int64),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_4", idListaPrecios4, DbType.Int64),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_5", idListaPrecios5, DbType.Int64),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_6", idListaPrecios6, DbType.Int64));
                }
            }

            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Runs the UPDATE_PRECIOS procedure for the batch with this ProcessID; it takes a subset
        /// of the load options plus preciosPorProductos.
        /// </summary>
        public void UpdatePreciosExcecute(long ProcessID, long idEmpresa, bool preciosIVAInc, bool aplicarActualizacion,
            bool ignorarActualizacionPrecio, bool preciosPorProductos, bool ProcesarCeros,
            long? idListaPrecios1, long? idListaPrecios2, long? idListaPrecios3, long? idListaPrecios4, long? idListaPrecios5, long? idListaPrecios6)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    // preciosPorProductos is bound to the TIPO_COD_PRODUCTOS parameter, which
                    // comes last; the user ID again comes from CallerUser.
                    context.ExecuteStoreProcedure("UPDATE_PRECIOS", 108000,
                        new StoredProcedureParameter("Process_ID", ProcessID, DbType.Int64, false),
                        new StoredProcedureParameter("ID_EMPRESA", idEmpresa, DbType.Int64, false),
                        new StoredProcedureParameter("PRECIOS_IVA_INC", preciosIVAInc, DbType.Boolean, false),
                        new StoredProcedureParameter("APLICAR_ACTUALIZACION", aplicarActualizacion, DbType.Boolean, false),
                        new StoredProcedureParameter("IGNORAR_ACTUALIZACIONES_PRECIO", ignorarActualizacionPrecio, DbType.Boolean, false),
                        new StoredProcedureParameter("PROCESAR_PRECIOS_COSTOS_CEROS", ProcesarCeros, DbType.Boolean, false),
                        new StoredProcedureParameter("ID_USUARIO_EJECUCION", this.CallerUser.ID, DbType.Int64),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_1", idListaPrecios1, DbType.Int64),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_2", idListaPrecios2, DbType.Int64),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_3", idListaPrecios3, DbType.Int64),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_4", idListaPrecios4, DbType.Int64),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_5", idListaPrecios5, DbType.Int64),
                        new StoredProcedureParameter("ID_LISTA_PRECIOS_6", idListaPrecios6, DbType.Int64),
                        new StoredProcedureParameter("TIPO_COD_PRODUCTOS", preciosPorProductos, DbType.Boolean));
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Returns every log row written for one process, ordered by Log_Date so the entries read
        /// in time order.
        /// </summary>
        public DataTable GetImportProductosLog(long ProcessID)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    // ProcessID is a long, so it is concatenated into the query text as its
                    // decimal digits.
                    return context.ExecuteQuery("SELECT * FROM __Load_Productos_Log WHERE Process_ID = " + ProcessID + " order by Log_Date");
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Returns all daily plan configuration rows sorted by Orden.
        /// </summary>
        public List<PlanVentaDiariaConfig> GetPlanVentaDiarioConfig(QueryHelper qHelper = null)
        {
            // When qHelper is supplied, GetContext chooses the context; the same qHelper goes to
            // DisposeIfNeeded in the finally block, so disposal follows that choice on success and
            // on error.
            MileLioEntities context = this.GetContext(qHelper);

            try
            {
                List<PlanVentaDiariaConfig> result = context.PlanVentaDiariaConfigSet.OrderBy(x => x.Orden).ToList();
                return result;
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// Passes the date range and branch to ProductoMgr, built with this facade's user, company
        /// and branch, and returns its result.
        /// </summary>
        public List<ImportPlanDiarioSelectionData> GetPlanesVentaByFilter(DateTime fechaDesde, DateTime fechaHasta, EntityID<Sucursal> idSucursal)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(context, this.CallerUser, this.Empresa, Sucursal);
                    return mgr.GetPlanesVentaByFilter(fechaDesde, fechaHasta, idSucursal);
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// ProductoMgr stages the plan lines in the context, and nothing reaches the database until
        /// SaveChanges runs once for the whole list.
        /// </summary>
        public void SavePlanVentaDiaria(List<ImportPlanDiarioSelectionData> importLines)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(context, this.CallerUser, this.Empresa, Sucursal);
                    mgr.SavePlanVentaDiaria(importLines);
                    context.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Deletes daily plan rows in a date range, optionally limited to one branch, and returns
        /// the number of rows removed.
        /// </summary>
        public int DeletePlanDiario(DateTime fechaDesde, DateTime fechaHasta, EntityID<Sucursal> idSucursal = null)
        {
            int rowsAffected = 0;

            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    // Style 105 in CONVERT reads dd-mm-yyyy, which is the same format the dates
                    // are written in below, so the two must change together.
                    string sql = "DELETE FROM PLAN_VENTA_DIARIA WHERE FECHA BETWEEN CONVERT(DATETIME,'{0}',105) AND CONVERT(DATETIME,'{1}',105) ";

                    // With no branch given, the filter is left out and the delete covers every
                    // branch in the range.
                    sql += (idSucursal != null) ? " AND ID_SUCURSAL = " + idSucursal.ID.ToString() : "";

                    // Formatting to day only drops the time, so a fechaDesde at 15:30 still starts
                    // at that day's midnight, and the inclusive BETWEEN ends at midnight of
                    // fechaHasta.
                    sql = StringUtils.FormatString(sql, fechaDesde.ToString("dd-MM-yyyy"), fechaHasta.ToString("dd-MM-yyyy"));

                    // The statement runs directly against the database, and the returned count
                    // becomes the method's result.
                    rowsAffected = context.ExecuteStoreCommand(sql);
                    context.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }

            return rowsAffected;
        }

        /// <summary>
        /// Runs the REALIZAR_COSTEO_PPP procedure over a date range on a raw SQL connection, so the
        /// command can have its own timeout.
        /// </summary>
        public void RealizarCosteoPPP(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    // The connection is taken from the context and must be opened explicitly
                    // before the command can run.
                    using (SqlConnection conn = context.GetSqlConnection())
                    {
                        conn.Open();
                        using (SqlCommand command = new SqlCommand("REALIZAR_COSTEO_PPP", conn))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            // CommandTimeout is in seconds, so the procedure may run for up to 30
                            // minutes before the client stops waiting.
                            command.CommandTimeout = 1800;

                            // Both parameters are typed as DateTime, so the full values, time of
                            // day included, reach the procedure, unlike the day-only strings in
                            // DeletePlanDiario.
                            SqlParameter fDesde = command.Parameters.Add(new SqlParameter("@FECHA_DESDE", SqlDbType.DateTime));
                            SqlParameter fHasta = command.Parameters.Add(new SqlParameter("@FECHA_HASTA", SqlDbType.DateTime));

                            fDesde.Value = fechaDesde;
                            fHasta.Value = fechaHasta;

                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Gets the campaign recipient list from CampaniaMarketingMgr, built with this facade's
        /// user, company and branch.
        /// </summary>
        public List<EnvioCampaniaSelectionData> GetClientesParaEnvioCampaniaPorSailbot()
        {
            using (MileLioEntities context = this.CreateNewContext())
            {
                try
                {
                    CampaniaMarketingMgr mgr = new CampaniaMarketingMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    List<EnvioCampaniaSelectionData> retVal = mgr.GetClientesParaEnvioCampaniaPorSailbot();
                    return retVal;
                }
                catch (Exception exc)
                {
                    throw BLExceptionHandler.HandleException(exc);
                }
                finally
                {
                    DisposeIfNeeded(null, context);
                }
            }
        }

        /// <summary>
        /// Returns true when at least one price list has the given list as its base; Any lets the
        /// query stop at the first match instead of loading rows.
        /// </summary>
        public bool ExistsListasPreciosHeredanDe(EntityID<ListaPrecio> listaPrecio)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    return context.EmptyListaPrecioSet.Where(x => x.ListaBase.IDListaPrecio == listaPrecio.ID).Any();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// ProductoMgr marks the size set for deletion, and SaveChanges applies it; the entity is
        /// also handed to the exception handler so errors can refer to it.
        /// </summary>
        public void DeleteTalleriaProducto(TalleriaProducto e)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.DeleteTalleriaProducto(e);
                    context.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc, e);
            }
        }

        /// <summary>
        /// Deletes through RealDeleteEntity with no try block here, so any error handling is
        /// whatever that method does.
        /// </summary>
        public void DeleteCuentaContable(CuentaContable e)
        {
            this.RealDeleteEntity(e);
        }

        /// <summary>
        /// Returns all payment-method types through FacturacionCommonMgr, using the caller's
        /// context when qHelper provides one.
        /// </summary>
        public List<TipoMedioPago> GetAllTiposMedioPago(QueryHelper qHelper)
        {
            MileLioEntities context = this.GetContext(qHelper);
            try
            {
                FacturacionCommonMgr commonMgr = new FacturacionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return commonMgr.GetAllTiposMedioPago();
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// includeInternalTalles is passed through to ProductoCommonMgr, which decides whether
        /// internal sizes are included in the list.
        /// </summary>
        public List<Talle> GetAllTalles(bool includeInternalTalles, QueryHelper qHelper = null)
        {
            MileLioEntities context = this.GetContext(qHelper);
            try
            {
                ProductoCommonMgr commonMgr = new ProductoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return commonMgr.GetAllTalles(includeInternalTalles);
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// Returns the total stock for one company SKU as computed by StockCommonMgr.
        /// </summary>
        public double GetStockTotalSKUEmpresa(EntityID<SKUEmpresa> idSKUEmpresa, QueryHelper qHelper)
        {
            MileLioEntities context = this.GetContext(qHelper);
            try
            {
                StockCommonMgr commonMgr = new StockCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return commonMgr.GetStockTotalSKUEmpresa(idSKUEmpresa);
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// Reads the day on which employee purchase limits are reset from the RESET_EMPLEADOS_LIMIT
        /// setting, or returns null when no value is found.
        /// </summary>
        public int? GetDiaReseteoLimitesCompraEmpleados()
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    string val = context.GetConfigurationDBValue("RESET_EMPLEADOS_LIMIT");
                    // The value is parsed as a short, so text that is not a number, or a number
                    // outside -32768 to 32767, throws and is passed through HandleException.
                    return (val != null) ? (int)short.Parse(val) : (int?)null;
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Stores the reset day as text under the same key that GetDiaReseteoLimitesCompraEmpleados
        /// reads; the number is not range-checked here.
        /// </summary>
        public void SetDiaReseteoLimitesCompraEmpleados(int nroDia)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    context.SetConfigurationDBValue("RESET_EMPLEADOS_LIMIT", nroDia.ToString());
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// incluirHistoricas is passed to FacturacionCommonMgr along with the card, and that
        /// manager decides which promotions count as historical.
        /// </summary>
        public List<PromocionFinanciera> GetPromocionesFinancierasTarjeta(EntityID<TarjetaCredito> tarjeta, bool incluirHistoricas, QueryHelper qHelper)
        {
            MileLioEntities context = this.GetContext(qHelper);
            try
            {
                FacturacionCommonMgr commonMgr = new FacturacionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return commonMgr.GetPromocionesFinancierasTarjeta(tarjeta, incluirHistoricas);
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// All filters are passed through unchanged, and null dates, IDs or names are handed on as
        /// null for the manager to interpret.
        /// </summary>
        public List<PromocionFinanciera> GetPromocionesFinancierasTarjetaByFilter(DateTime? FechaDesde, DateTime? FechaHasta, EntityID<Banco> Banco, EntityID<TarjetaCredito> Tarjeta, string Nombre, QueryHelper qHelper = null)
        {
            MileLioEntities context = this.GetContext(qHelper);
            try
            {
                FacturacionCommonMgr commonMgr = new FacturacionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return commonMgr.GetPromocionesFinancierasTarjetaByFilter(FechaDesde,FechaHasta,Banco,Tarjeta,Nombre);
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// Distinct runs in the database, so each promotion name appears only once however many
        /// promotions share it.
        /// </summary>
        public List<string> GetNombresPromocionesDistinct()
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    var result =  context.EmptyPromocionFinancieraSet.Select(x=>x.Nombre).Distinct().ToList();
                    return result;
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Sets the same validity window on every promotion whose ID is in the list and saves all
        /// of them in one SaveChanges.
        /// </summary>
        public void ActulizarFechasPromocionesFinancieras(List<long> list, DateTime FechaDesde, DateTime FechaHasta)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    // Contains is translated into an IN filter; IDs that do not exist match
                    // nothing, duplicate IDs load each promotion once, and an empty list loads
                    // nothing, so SaveChanges has no changes to write.
                    var consulta = context.EmptyPromocionFinancieraSet.Where(x => list.Contains(x.IDPromocionFinanciera)).ToList();

                    // The dates are assigned as given and are not checked to make sure FechaDesde
                    // falls before FechaHasta.
                    consulta.ForEach(x =>  { x.VigenciaDesde = FechaDesde; x.VigenciaHasta = FechaHasta; });

                    context.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

    }
}
