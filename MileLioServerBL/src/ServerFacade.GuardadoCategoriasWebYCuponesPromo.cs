/*
 * Stores web category data for products and SKUs and the attribute definitions behind those
 * categories, and exposes coupon, currency-rate, supplier-replenishment and record-merge
 * operations to callers of the facade. Each public method opens its own context through
 * CreateNewContext, does one unit of work, and disposes the context before returning. The web
 * category methods send hand-written SQL over the context's SqlConnection, while the rest go
 * through entity change tracking, mapped functions, ExecuteStoreProcedure or a CuponesMgr built
 * over the same context. Any exception is passed to BLExceptionHandler.HandleException and
 * whatever it returns is thrown. The only state the methods share is the facade's Empresa,
 * Sucursal and CallerUser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Entities.Utils;
using MileLio.Common.BL;
using MileLio.Commons.Utils;
using System.Transactions;

using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons;
using System.Data.SqlClient;
using System.Data;

namespace MileLio.Server.BL
{
    public partial class ServerFacade : CommonFacade 
    {
        /// <summary>
        /// Inserts or updates the CATEGORIAS_WEB row keyed by product id and web, setting its
        /// flags, priorities, safety stock, e-commerce code and twenty category values in one SQL
        /// batch, and returns true when the batch reports any affected row.
        /// </summary>
        public bool SaveCategoriasProductosWeb(string Id_Producto, string web, bool HABILITADO, string NOMBRE_PRODUCTO, int Prioridad_HOME, int Prioridad_CATEGORIA, int Stock_Seguridad, string CodeECommerce, string cat1, string cat2, string cat3, string cat4, string cat5, string cat6, string cat7, string cat8, string cat9, string cat10, string cat11, string cat12, string cat13, string cat14, string cat15, string cat16, string cat17, string cat18, string cat19, string cat20)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The connection comes from the context and is opened here, so the command
                    // runs outside entity change tracking and no SaveChanges is needed.
                    using (SqlConnection conn = ctx.GetSqlConnection())
                    {
                        conn.Open();

                        SqlCommand t_SQL_Command = conn.CreateCommand();
                        // The UPDATE is not in an ELSE branch, so it runs on every call. For a new
                        // key the INSERT adds the row and the UPDATE then rewrites it with the
                        // same values. For an existing key only the UPDATE changes it. The WHERE
                        // clause matches the same product id and web as the EXISTS check, so
                        // setting WEB to @web leaves the key unchanged.
                        t_SQL_Command.CommandText = "IF NOT EXISTS(SELECT 1 FROM CATEGORIAS_WEB WHERE Id_Producto = @Id_Producto AND WEB = @web) INSERT INTO CATEGORIAS_WEB (Id_Producto,web,HABILITADO, NOMBRE_PRODUCTO, Prioridad_HOME, Prioridad_CATEGORIA, Stock_Seguridad,CodeECommerce,VAL_cat_1,VAL_cat_2,VAL_cat_3,VAL_cat_4,VAL_cat_5,VAL_cat_6,VAL_cat_7,VAL_cat_8,VAL_cat_9,VAL_cat_10,VAL_cat_11,VAL_cat_12,VAL_cat_13,VAL_cat_14,VAL_cat_15,VAL_cat_16,VAL_cat_17,VAL_cat_18,VAL_cat_19,VAL_cat_20) VALUES (@Id_Producto,@web,@HABILITADO, @NOMBRE_PRODUCTO, @Prioridad_HOME, @Prioridad_CATEGORIA, @Stock_Seguridad, @CodeECommerce, @cat1,@cat2,@cat3,@cat4,@cat5,@cat6,@cat7,@cat8,@cat9,@cat10,@cat11,@cat12,@cat13,@cat14,@cat15,@cat16,@cat17,@cat18,@cat19,@cat20)UPDATE CATEGORIAS_WEB SET WEB = @web, HABILITADO=@HABILITADO,NOMBRE_PRODUCTO=@NOMBRE_PRODUCTO,Prioridad_HOME=@Prioridad_HOME,Prioridad_CATEGORIA=@Prioridad_CATEGORIA,Stock_Seguridad=@Stock_Seguridad,CodeECommerce=@CodeECommerce,VAL_CAT_1=@cat1, VAL_CAT_2=@cat2, VAL_CAT_3=@cat3, VAL_CAT_4=@cat4, VAL_CAT_5=@cat5, VAL_CAT_6=@cat6, VAL_CAT_7=@cat7, VAL_CAT_8=@cat8,VAL_CAT_9=@cat9,VAL_CAT_10=@cat10, VAL_CAT_11=@cat11, VAL_CAT_12=@cat12, VAL_CAT_13=@cat13, VAL_CAT_14=@cat14, VAL_CAT_15=@cat15, VAL_CAT_16=@cat16, VAL_CAT_17=@cat17, VAL_CAT_18=@cat18, VAL_CAT_19=@cat19, VAL_CAT_20=@cat20 WHERE Id_Producto=@Id_Producto AND WEB = @web";
                        t_SQL_Command.Parameters.AddWithValue("@Id_Producto", Id_Producto);
                        t_SQL_Command.Parameters.AddWithValue("@web", web);
                        t_SQL_Command.Parameters.AddWithValue("@HABILITADO", HABILITADO);
                        // A null name is sent as DBNull.Value because a parameter whose Value is
                        // null counts as not supplied and makes the command fail.
                        t_SQL_Command.Parameters.AddWithValue("@NOMBRE_PRODUCTO", NOMBRE_PRODUCTO == null ? (object)DBNull.Value: NOMBRE_PRODUCTO);
                        t_SQL_Command.Parameters.AddWithValue("@Prioridad_HOME", Prioridad_HOME);
                        t_SQL_Command.Parameters.AddWithValue("@Prioridad_CATEGORIA", Prioridad_CATEGORIA);
                        t_SQL_Command.Parameters.AddWithValue("@Stock_Seguridad", Stock_Seguridad);
                        t_SQL_Command.Parameters.AddWithValue("@CodeECommerce", CodeECommerce == null ? (object)DBNull.Value : CodeECommerce);
                        // The twenty category values are added as given, even when null; the loop
                        // after them converts nulls before execution.
                        t_SQL_Command.Parameters.AddWithValue("@cat1", cat1);
                        t_SQL_Command.Parameters.AddWithValue("@cat2", cat2);
                        t_SQL_Command.Parameters.AddWithValue("@cat3", cat3);
                        t_SQL_Command.Parameters.AddWithValue("@cat4", cat4);
                        t_SQL_Command.Parameters.AddWithValue("@cat5", cat5);
                        t_SQL_Command.Parameters.AddWithValue("@cat6", cat6);
                        t_SQL_Command.Parameters.AddWithValue("@cat7", cat7);
                        t_SQL_Command.Parameters.AddWithValue("@cat8", cat8);
                        t_SQL_Command.Parameters.AddWithValue("@cat9", cat9);
                        t_SQL_Command.Parameters.AddWithValue("@cat10", cat10);
                        t_SQL_Command.Parameters.AddWithValue("@cat11", cat11);
                        t_SQL_Command.Parameters.AddWithValue("@cat12", cat12);
                        t_SQL_Command.Parameters.AddWithValue("@cat13", cat13);
                        t_SQL_Command.Parameters.AddWithValue("@cat14", cat14);
                        t_SQL_Command.Parameters.AddWithValue("@cat15", cat15);
                        t_SQL_Command.Parameters.AddWithValue("@cat16", cat16);
                        t_SQL_Command.Parameters.AddWithValue("@cat17", cat17);
                        t_SQL_Command.Parameters.AddWithValue("@cat18", cat18);
                        t_SQL_Command.Parameters.AddWithValue("@cat19", cat19);
                        t_SQL_Command.Parameters.AddWithValue("@cat20", cat20);
                        // Only parameters whose names start with "@cat" are checked, so a null
                        // Id_Producto or web is passed on unchanged. The name and e-commerce code
                        // were already converted above.
                        foreach (SqlParameter p in t_SQL_Command.Parameters)
                        {
                            if (p.ParameterName.StartsWith("@cat") && p.Value == null)
                                p.Value = DBNull.Value;
                        }

                        // For a batch, ExecuteNonQuery returns the total of rows affected by all
                        // its statements. A new key gives 1 for the insert plus 1 for the update,
                        // which is 2; an existing key gives the update count, usually 1.
                        int rs = t_SQL_Command.ExecuteNonQuery();
                        conn.Close();
                        // The result is false only when neither statement touched a row.
                        return rs > 0;
                    }
                }
                

            }
            catch (Exception ex)
            {
                // HandleException builds the exception that is thrown, so callers never receive
                // the raw SqlException directly.
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        /// <summary>
        /// Same insert-then-update batch as the product version, applied to CATEGORIAS_WEB_SKU and
        /// keyed by SKU id and web, returning true when any row was affected.
        /// </summary>
        public bool SaveCategoriasSKUWeb(string Id_SKU, string web, bool HABILITADO, string NOMBRE_PRODUCTO, int Prioridad_SKU_1, int Prioridad_SKU_2, int Stock_Seguridad, string CodeECommerce_Variante, string cat1, string cat2, string cat3, string cat4, string cat5, string cat6, string cat7, string cat8, string cat9, string cat10, string cat11, string cat12, string cat13, string cat14, string cat15, string cat16, string cat17, string cat18, string cat19, string cat20)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    using (SqlConnection conn = ctx.GetSqlConnection())
                    {
                        conn.Open();

                        SqlCommand t_SQL_Command = conn.CreateCommand();
                        // The batch reuses the product parameter names: @NOMBRE_PRODUCTO fills
                        // NOMBRE_SKU, @Prioridad_HOME and @Prioridad_CATEGORIA fill
                        // Prioridad_SKU_1 and Prioridad_SKU_2, and @CodeECommerce fills
                        // CodeECommerce_Variante. Renaming a parameter here means changing both
                        // the SQL text and the AddWithValue calls below.
                        t_SQL_Command.CommandText = "IF NOT EXISTS(SELECT 1 FROM CATEGORIAS_WEB_SKU WHERE Id_Sku = @Id_SKU AND WEB = @web) INSERT INTO CATEGORIAS_WEB_SKU (Id_Sku,web,HABILITADO, NOMBRE_SKU, Prioridad_SKU_1, Prioridad_SKU_2, Stock_Seguridad,CodeECommerce_Variante,VAL_cat_1,VAL_cat_2,VAL_cat_3,VAL_cat_4,VAL_cat_5,VAL_cat_6,VAL_cat_7,VAL_cat_8,VAL_cat_9,VAL_cat_10,VAL_cat_11,VAL_cat_12,VAL_cat_13,VAL_cat_14,VAL_cat_15,VAL_cat_16,VAL_cat_17,VAL_cat_18,VAL_cat_19,VAL_cat_20) VALUES (@Id_SKU,@web,@HABILITADO, @NOMBRE_PRODUCTO, @Prioridad_HOME, @Prioridad_CATEGORIA, @Stock_Seguridad, @CodeECommerce, @cat1,@cat2,@cat3,@cat4,@cat5,@cat6,@cat7,@cat8,@cat9,@cat10,@cat11,@cat12,@cat13,@cat14,@cat15,@cat16,@cat17,@cat18,@cat19,@cat20)UPDATE CATEGORIAS_WEB_SKU SET WEB = @web, HABILITADO=@HABILITADO,NOMBRE_SKU=@NOMBRE_PRODUCTO,Prioridad_SKU_1=@Prioridad_HOME,Prioridad_SKU_2=@Prioridad_CATEGORIA,Stock_Seguridad=@Stock_Seguridad,CodeECommerce_Variante=@CodeECommerce,VAL_CAT_1=@cat1, VAL_CAT_2=@cat2, VAL_CAT_3=@cat3, VAL_CAT_4=@cat4, VAL_CAT_5=@cat5, VAL_CAT_6=@cat6, VAL_CAT_7=@cat7, VAL_CAT_8=@cat8,VAL_CAT_9=@cat9,VAL_CAT_10=@cat10, VAL_CAT_11=@cat11, VAL_CAT_12=@cat12, VAL_CAT_13=@cat13, VAL_CAT_14=@cat14, VAL_CAT_15=@cat15, VAL_CAT_16=@cat16, VAL_CAT_17=@cat17, VAL_CAT_18=@cat18, VAL_CAT_19=@cat19, VAL_CAT_20=@cat20 WHERE Id_SKU=@Id_SKU AND WEB = @web";
                        t_SQL_Command.Parameters.AddWithValue("@Id_SKU", Id_SKU);
                        t_SQL_Command.Parameters.AddWithValue("@web", web);
                        t_SQL_Command.Parameters.AddWithValue("@HABILITADO", HABILITADO);
                        t_SQL_Command.Parameters.AddWithValue("@NOMBRE_PRODUCTO", NOMBRE_PRODUCTO == null ? (object)DBNull.Value : NOMBRE_PRODUCTO);
                        // The SKU priorities are bound to the product-named parameters, matching
                        // the mapping in the SQL text.
                        t_SQL_Command.Parameters.AddWithValue("@Prioridad_HOME", Prioridad_SKU_1);
                        t_SQL_Command.Parameters.AddWithValue("@Prioridad_CATEGORIA", Prioridad_SKU_2);
                        t_SQL_Command.Parameters.AddWithValue("@Stock_Seguridad", Stock_Seguridad);
                        t_SQL_Command.Parameters.AddWithValue("@CodeECommerce", CodeECommerce_Variante == null ? (object)DBNull.Value : CodeECommerce_Variante);
                        t_SQL_Command.Parameters.AddWithValue("@cat1", cat1);
                        t_SQL_Command.Parameters.AddWithValue("@cat2", cat2);
                        t_SQL_Command.Parameters.AddWithValue("@cat3", cat3);
                        t_SQL_Command.Parameters.AddWithValue("@cat4", cat4);
                        t_SQL_Command.Parameters.AddWithValue("@cat5", cat5);
                        t_SQL_Command.Parameters.AddWithValue("@cat6", cat6);
                        t_SQL_Command.Parameters.AddWithValue("@cat7", cat7);
                        t_SQL_Command.Parameters.AddWithValue("@cat8", cat8);
                        t_SQL_Command.Parameters.AddWithValue("@cat9", cat9);
                        t_SQL_Command.Parameters.AddWithValue("@cat10", cat10);
                        t_SQL_Command.Parameters.AddWithValue("@cat11", cat11);
                        t_SQL_Command.Parameters.AddWithValue("@cat12", cat12);
                        t_SQL_Command.Parameters.AddWithValue("@cat13", cat13);
                        t_SQL_Command.Parameters.AddWithValue("@cat14", cat14);
                        t_SQL_Command.Parameters.AddWithValue("@cat15", cat15);
                        t_SQL_Command.Parameters.AddWithValue("@cat16", cat16);
                        t_SQL_Command.Parameters.AddWithValue("@cat17", cat17);
                        t_SQL_Command.Parameters.AddWithValue("@cat18", cat18);
                        t_SQL_Command.Parameters.AddWithValue("@cat19", cat19);
                        t_SQL_Command.Parameters.AddWithValue("@cat20", cat20);
                        // Null category values become DBNull.Value here for the same reason as in
                        // the product method.
                        foreach (SqlParameter p in t_SQL_Command.Parameters)
                        {
                            if (p.ParameterName.StartsWith("@cat") && p.Value == null)
                                p.Value = DBNull.Value;
                        }

                        // The count sums both statements, so a first save of a SKU and web pair
                        // reports 2.
                        int rs = t_SQL_Command.ExecuteNonQuery();
                        conn.Close();
                        return rs > 0;
                    }
                }
                

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        /// <summary>
        /// Reports whether the SKU id appears among the CATEGORIAS_WEB_SKU rows for the given web.
        /// </summary>
        public bool ExistsSKUinCategoriasWebSKU(EntityID<SKU> idsku,string WEB)
        {
            try
            {
                // Holds the ids read from the table; nullable so that rows whose value does not
                // convert to long? can still be added.
                List<long?> returns = new List<long?>();
                using (var ctx = CreateNewContext())
                {
                    // Every id for the web is loaded and the search happens in memory rather than
                    // in the WHERE clause.
                    const string cmdText = "SELECT Id_SKU FROM CATEGORIAS_WEB_SKU WHERE WEB = @web";
                    DataTable data = ctx.ExecuteQuery(cmdText, new StoredProcedureParameter("web", WEB));   
                    // A null table or a table with no rows for the web both mean the SKU cannot be
                    // present.
                    if (data == null)
                        return false;
                    if (data.Rows == null || data?.Rows?.Count == 0)
                        return false;
                    foreach (DataRow item in data.Rows) 
                    {
                        // A DBNull id is stored as 0; any other value goes through an as long?
                        // conversion.
                        returns.Add(item["Id_SKU"] == DBNull.Value ? 0 : item["Id_SKU"] as long?);
                    }
                }
                // The SKU id is obtained with GetIDOrMenos1IfNull and compared against the list.
                // For example, rows 5 and 9 with id 9 give true, and id 7 gives false.
                return returns.Contains(idsku.GetIDOrMenos1IfNull()); 
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        /// <summary>
        /// Renames or redefines one CATEGORIAS_WEB_ATRIBUTOS row found by its old web, its old
        /// attribute and the category type chosen by the sku flag, and commits only when exactly
        /// one row changed.
        /// </summary>
        public bool UpdateCategoriasWebAtributos(string oldweb, string oldatribute, string web, string atributo, string nombre, string tipo_dato,string query, bool sku)
        {
            try
            {
                bool ok = false;
                // The category type is always one of two fixed literals, "PRODUCTO" by default or
                // "SKU" when the sku flag is set.
                string cat_tipo = "PRODUCTO";

                if (sku)
                {
                    cat_tipo = "SKU";
                }

                using (var ctx = CreateNewContext())
                {
                    using (SqlConnection conn = ctx.GetSqlConnection())
                    {
                        conn.Open();
                        // The transaction lets a change to a row count other than one be undone
                        // before it is kept.
                        using (var transaccion = conn.BeginTransaction()) 
                        {
                            SqlCommand t_SQL_Command = conn.CreateCommand();
                            // The type literal is joined into the SQL text, while all caller
                            // values, including the new and old keys, go in as parameters.
                            t_SQL_Command.CommandText = "UPDATE CATEGORIAS_WEB_ATRIBUTOS SET WEB = @WEB, Atributo=@ATRIBUTO,Nombre=@Nombre,Tipo_Dato=@TipoDato,Query=@query WHERE WEB=@OLD_WEB AND Atributo = @OLD_ATRIBUTE AND TIPO_CATEGORIA='" + cat_tipo + "'";
                            // SqlCommand requires the transaction to be attached once the
                            // connection has an active transaction; without it ExecuteNonQuery
                            // throws.
                            t_SQL_Command.Transaction = transaccion;
                            t_SQL_Command.Parameters.AddWithValue("@WEB", web);
                            t_SQL_Command.Parameters.AddWithValue("@Atributo", atributo);
                            t_SQL_Command.Parameters.AddWithValue("@Nombre", nombre);
                            t_SQL_Command.Parameters.AddWithValue("@TipoDato", tipo_dato);
                            // A null query is stored as a database NULL; the other values are
                            // bound as given.
                            t_SQL_Command.Parameters.AddWithValue("@query", query == null ? (object)DBNull.Value : query);
                            t_SQL_Command.Parameters.AddWithValue("@OLD_WEB", oldweb);
                            t_SQL_Command.Parameters.AddWithValue("@OLD_ATRIBUTE", oldatribute);
                            int rs = t_SQL_Command.ExecuteNonQuery();
                            // Exactly one affected row commits. Zero rows (no match) or several
                            // rows (duplicate keys) roll back, so the table is left as it was.
                            if (rs == 1) 
                            {
                                transaccion.Commit();
                                ok = true;
                            }
                            else
                            {
                                transaccion.Rollback();
                            }
                        }
                       
                        conn.Close();
                        // Any result other than a commit ends in ErrorDeProgramacionException. The
                        // exception is raised inside the try, so it also passes through
                        // HandleException before it reaches the caller, and the true return is
                        // reached only after a commit.
                        if (!ok) 
                        {
                            throw new ErrorDeProgramacionException("Se afecto más de una fila, no se actualizaron los datos");
                        }
                        return ok;
                    }

                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        /// <summary>
        /// Inserts a new attribute definition for a web, tagged as a product or SKU attribute by
        /// the sku flag, inside a transaction that commits only on a single-row insert.
        /// </summary>
        public bool SaveCategoriasWebAtributos(string web, string atributo, string nombre, string tipo_dato, string query,bool sku)
        {
            try
            {
                bool ok = false;
                // As in the update method, the literal is limited to "PRODUCTO" or "SKU", so the
                // string joined into the INSERT text below is never caller data.
                string cat_tipo = "PRODUCTO";

                if (sku) 
                {
                    cat_tipo = "SKU";
                }

                using (var ctx = CreateNewContext())
                {
                    using (SqlConnection conn = ctx.GetSqlConnection())
                    {
                        conn.Open();
                        using (var transaccion = conn.BeginTransaction()) 
                        {
                            SqlCommand t_SQL_Command = conn.CreateCommand();
                            // The type column takes the literal directly, while the other five
                            // values are parameters; the query text may be NULL.
                            t_SQL_Command.CommandText = "INSERT INTO CATEGORIAS_WEB_ATRIBUTOS (WEB,Atributo,Nombre,Tipo_Dato,Query,TIPO_CATEGORIA) VALUES (@WEB,@ATRIBUTO,@Nombre,@TipoDato,@query,'" + cat_tipo + "') ";
                            t_SQL_Command.Transaction = transaccion;
                            t_SQL_Command.Parameters.AddWithValue("@WEB", web);
                            t_SQL_Command.Parameters.AddWithValue("@Atributo", atributo);
                            t_SQL_Command.Parameters.AddWithValue("@Nombre", nombre);
                            t_SQL_Command.Parameters.AddWithValue("@TipoDato", tipo_dato);
                            t_SQL_Command.Parameters.AddWithValue("@query", query == null ? (object)DBNull.Value : query);
                            int rs = t_SQL_Command.ExecuteNonQuery();
                            // A single-row INSERT normally reports 1. Any other count rolls back
                            // and leads to the exception below.
                            if (rs == 1) 
                            {
                                transaccion.Commit();
                                ok = true;
                            }
                            else
                            {
                                transaccion.Rollback();
                            }
                        }
                       
                        conn.Close();
                        if (!ok) 
                        {
                            // Thrown inside the try, so it also goes through HandleException like
                            // any other failure.
                            throw new ErrorDeProgramacionException("Se afecto más de una fila, no se actualizaron los datos");
                        }
                        return ok;
                    }

                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Saves an interbank exchange-rate entity through change tracking, stamping it with the
        /// current company's country first.
        /// </summary>
        public void SaveCotizacionIntercancaria(CotizacionInterbancaria c)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // IDPais is overwritten before ApplyChanges, so any country the caller set is
                    // replaced by Empresa.IDPais.
                    c.IDPais =  Empresa.IDPais;

                    // ApplyChanges attaches the entity with the state it carries, then SaveChanges
                    // writes it. AcceptChanges runs only after a successful save, so the entity
                    // stays marked as changed if saving throws.
                    ctx.ApplyChanges(c);

                    ctx.SaveChanges();

                    c.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // The entity is passed to the handler along with the exception.
                throw BLExceptionHandler.HandleException(ex, c);
            }
        }

        /// <summary>
        /// Returns the GET_REPOSICION_PROVEEDOR results for the current company, covering sales
        /// from the given date up to the current server time, optionally limited to one supplier.
        /// </summary>
        public List<GET_REPOSICION_PROVEEDOR_Result> GetReposicionProveedor(DateTime ventaATomarDesde, long? idProveedor)
        {
            try
            {
                using (var ctx = CreateNewContext()) {
                   
                    // ToList runs the query before the using block disposes the context, so the
                    // caller receives loaded rows. A null idProveedor is passed to the function as
                    // given.
                    return ctx.GET_REPOSICION_PROVEEDOR(ventaATomarDesde, DateTime.Now, Empresa.ID, idProveedor).ToList();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Runs the UNIFICAR_VALORES_CATEGORIA_PRODUCTO stored procedure with the value to keep and
        /// the value to remove, passing 60 as the procedure call's second argument.
        /// </summary>
        public void UnificarValroresCategorias(long idValorDejar, long idValorEliminar)
        {

            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {

                    // The work is done entirely in the stored procedure; no SaveChanges follows
                    // because nothing is tracked in the context.
                    ctx.ExecuteStoreProcedure("UNIFICAR_VALORES_CATEGORIA_PRODUCTO",                                               
                                               60,
                                               new StoredProcedureParameter("ID_VALOR_DEJAR", idValorDejar),
                                               new StoredProcedureParameter("ID_VALOR_ELIMINAR", idValorEliminar));
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

        }

        /// <summary>
        /// Calls the UNIFICAR_CLIENTES function on the context with the client to keep first and
        /// the client to remove second; swapping the arguments swaps their roles.
        /// </summary>
        public void UnificarClientes(long idClienteDejar, long idClienteEliminar)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {

                    ctx.UNIFICAR_CLIENTES(idClienteDejar, idClienteEliminar);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

        }


        /// <summary>
        /// Runs ACTUALIZAR_COSTOS_FACTURAS for the current company from the given date.
        /// soloFacturasSinCosto is sent as ACTUALIZAR_SOLO_LOS_QUE_SON_CERO, and
        /// ID_PRODUCTO_EMPRESA defaults to null when the caller omits it.
        /// </summary>
        public void ActualizarCostosFacturas(DateTime fechaDesde, bool soloFacturasSinCosto, long? ID_PRODUCTO_EMPRESA = null)
        {

            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    // Company id, start date, flag and optional product id are named parameters;
                    // as with the other procedure call, 60 is passed as the second argument.
                    ctx.ExecuteStoreProcedure("ACTUALIZAR_COSTOS_FACTURAS",
                                            60,
                                            new StoredProcedureParameter("ID_EMPRESA", Empresa.IDEmpresa),
                                            new StoredProcedureParameter("FECHA_DESDE", fechaDesde),
                                            new StoredProcedureParameter("ACTUALIZAR_SOLO_LOS_QUE_SON_CERO", soloFacturasSinCosto),
                                            new StoredProcedureParameter("ID_PRODUCTO_EMPRESA", ID_PRODUCTO_EMPRESA));
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

        }

        /// <summary>
        /// Changes a coupon's description through CuponesMgr and then saves the context.
        /// </summary>
        public void ModificarDescripcionCuponPromo(long idCuponPromo, string descripcion)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    // CuponesMgr is built per call over this context with the caller, company and
                    // branch, so its changes stay pending until the SaveChanges on the next line.
                    new CuponesMgr(ctx, CallerUser, Empresa, Sucursal).ModificarDescripcionCuponPromo(idCuponPromo, descripcion);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Asks CuponesMgr to create cantidadAGenerar amount-based coupons from the text,
        /// separator, currency, amount, expiry date, print layout and description, then saves them
        /// in one SaveChanges.
        /// </summary>
        public void GenerarCupononesPorMonto(string TextoCupon, DateTime FechaVencimiento, EntityID<Moneda> idMoneda, decimal montoCupon,
           EntityID<ReporteLayout> idReporteImpresion, int cantidadAGenerar, string descripcion, string separador)
        {

            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    new CuponesMgr(ctx, CallerUser, Empresa, Sucursal).GenerarCupononesPorMonto(TextoCupon, FechaVencimiento, idMoneda, montoCupon,
                        idReporteImpresion, cantidadAGenerar, descripcion,separador);
                    // If SaveChanges fails, the coupons generated in this call are discarded when
                    // the context is disposed.
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns coupon selection data from CuponesMgr filtered by id, text, issue, expiry and
        /// use date ranges, and an optional code. Nothing is saved because the call only reads.
        /// </summary>
        public List<CuponPromoSelectionData> GetCuponesPromoByFilter(long? idCuponPromo, string textoCupon, DateTime? fechaEmisionDesde, DateTime? fechaEmisionHasta, DateTime? fechaVencimientoDesde,
            DateTime? fechaVencimientoHasta, DateTime? fechaUsoDesde, DateTime? fechaUsoHasta, string codigo = null)
        {

            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    // The result is returned from inside the using block; this method returns
                    // CuponesMgr's result directly without materializing it.
                    return new CuponesMgr(ctx, CallerUser, Empresa, Sucursal).GetCuponesPromoByFilter(idCuponPromo, textoCupon, fechaEmisionDesde, fechaEmisionHasta, fechaVencimientoDesde,
                        fechaVencimientoHasta, fechaUsoDesde, fechaUsoHasta,codigo);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Cancels a coupon with observations through CuponesMgr and commits the change with
        /// SaveChanges.
        /// </summary>
        public void CancelarCuponPromo(CuponPromoSelectionData cuponData, string observaciones)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    new CuponesMgr(ctx, CallerUser, Empresa, Sucursal).CancelarCuponPromo(cuponData, observaciones);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Reactivates a coupon through CuponesMgr; the change is written only when SaveChanges
        /// runs.
        /// </summary>
        public void ReactivarCuponPromo(CuponPromoSelectionData cuponData)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    new CuponesMgr(ctx, CallerUser, Empresa, Sucursal).ReactivarCuponPromo(cuponData);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }



    }
}
