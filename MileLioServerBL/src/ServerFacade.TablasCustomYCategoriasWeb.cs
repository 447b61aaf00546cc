/*
 * Serves the desktop client's Vistas Custom and Canales Web windows, plus an interface-log lookup,
 * by running SQL through short-lived contexts from CreateNewContext. The custom-view methods check
 * each table name against the names in TABLAS_CUSTOM_USUARIO, then read or write that table
 * through a SqlDataAdapter. The Canales Web methods build product-level and SKU-level grids that
 * join stock totals with web category values. Other methods return the lists those grids use for
 * site names, combo values and category definitions from CATEGORIAS_WEB_ATRIBUTOS. Each public
 * method wraps its work in the same try/catch, which throws whatever
 * BLExceptionHandler.HandleException returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MileLio.Commons.Utils;
using MileLio.Common.BL;
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using MileLio.Entities.Utils;

namespace MileLio.Server.BL
{
    public partial class ServerFacade : CommonFacade
    {
        /// <summary>
        /// Returns LOG_INTERFACES rows whose LOG_DATE falls in the given range, optionally limited
        /// to one interface. Both bounds pass through DateTimeUtil's floor and ceiling helpers
        /// before they reach the inclusive SQL BETWEEN.
        /// </summary>
        public DataTable GetLogsInterfaz(DateTime FechaDesde, DateTime FechaHasta, string Interfaz)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    // When @PARAM_INTERFAZ is NULL, isnull makes the test INTERFAZ = INTERFAZ.
                    // That matches every row with a non-null INTERFAZ, but rows whose INTERFAZ is
                    // NULL still drop out, because NULL = NULL is not true in SQL.
                    string query = @"SELECT * FROM LOG_INTERFACES WHERE 
                            INTERFAZ = isnull(@PARAM_INTERFAZ,INTERfaz) 
                        AND LOG_DATE BETWEEN @PARAM_DESDE AND @PARAM_HASTA";

                    // A blank Interfaz, as judged by StringUtils.IsNullOrWhiteSpace, is sent as
                    // DBNull so that the isnull branch above takes effect. For example, passing ""
                    // returns logs of every interface in the range.
                    return context.ExecuteQuery(query,
                        new StoredProcedureParameter("PARAM_INTERFAZ", StringUtils.IsNullOrWhiteSpace(Interfaz) ? (object)DBNull.Value : Interfaz, DbType.String, true),
                        new StoredProcedureParameter("PARAM_DESDE", DateTimeUtil.GetDateFloor(FechaDesde), DbType.DateTime),
                        new StoredProcedureParameter("PARAM_HASTA", DateTimeUtil.GetDateCeiling(FechaHasta), DbType.DateTime));
                }
            }
            catch (Exception e)
            {
                // HandleException returns the exception to raise, and the throw here sends it on.
                // Every method in this file ends the same way.
                throw BLExceptionHandler.HandleException(e);
            }
        }


        /// <summary>
        /// Obtener una Lista de Strings con los nombres de las tablas a mostrar en la ventana Vistas Custom
        /// </summary>
        /// <returns></returns>
        public List<string> GetTablasCustomUsuario()
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    // DISTINCT collapses repeated rows for the same table name. The result acts as
                    // the allow-list that GetDataTableCustom and UpdateTableCustom check before
                    // they put a name into SQL.
                    DataTable dt = context.ExecuteQuery(@"select distinct NOMBRE_TABLA from TABLAS_CUSTOM_USUARIO");

                    return dt.GetListOfStringsFromOneColumnDataTable();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }        

        /// <summary>
        /// Obtener los datos de la Tabla en un Datatable para mostrar en la ventana Vistas Custom
        /// </summary>
        /// <param name="nombreTabla"></param>
        /// <returns></returns>
        public DataTable GetDataTableCustom(string nombreTabla)
        {
            try
            {
                // The name must match an entry exactly, because List<string>.Contains uses ordinal
                // comparison. "producto" is rejected if the list holds "PRODUCTO". The check runs
                // its own query on every call.
                if (!GetTablasCustomUsuario().Contains(nombreTabla))
                    throw new ArgumentException("Tabla no permitida", "nombreTabla");

                // Fill puts its result into this DataSet, and the method hands back its first
                // table.
                var ds = new DataSet();
                DataTable dt = null;

                // The connection comes from a new context and is disposed by the using block once
                // Fill has finished. The DataTable stays usable after that because it holds its
                // own copy of the rows.
                using (SqlConnection con = CreateNewContext().GetSqlConnection())
                {
                    con.Open();
                    // The table name is placed into the text directly, because SQL parameters
                    // cannot stand for identifiers. It can only get here after passing the
                    // allow-list check above.
                    var da = new SqlDataAdapter(StringUtils.FormatString("SELECT * FROM {0}", nombreTabla), con);
                    da.Fill(ds);

                    // The SELECT returns a single result set, so Fill produces exactly one table
                    // at index 0.
                    dt = ds.Tables[0];
                }
 

                return dt;
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Writes the pending row changes of a DataTable back to a table from the allow-list. The
        /// DataTable is normally the one GetDataTableCustom returned, after the user has edited it.
        /// Only rows whose RowState is Added, Modified or Deleted are sent, and unchanged rows are
        /// skipped.
        /// </summary>
        public void UpdateTableCustom(DataTable tabla, string nombreTabla)
        {

            try
            {
                // This is the same allow-list check as in GetDataTableCustom. It must pass before
                // the name is put into the adapter's command text.
                if (!GetTablasCustomUsuario().Contains(nombreTabla))
                    throw new ArgumentException("Tabla no permitida", "nombreTabla");

                using (SqlConnection con = CreateNewContext().GetSqlConnection())
                {
                    con.Open();
                    // The adapter needs the same SELECT * text that GetDataTableCustom used.
                    // SqlCommandBuilder reads the table's schema from it, and the DataTable's
                    // columns are matched to it by name.
                    var da = new SqlDataAdapter(StringUtils.FormatString("SELECT * FROM {0}", nombreTabla), con);
                    // The builder attaches itself to the adapter and generates INSERT, UPDATE and
                    // DELETE commands from its SELECT. Without it, da.Update throws for any
                    // changed row because no commands exist. Update and delete commands can only
                    // be built when the SELECT returns a key column.
                    new SqlCommandBuilder(da);
                    // Each changed row runs as its own command. If one fails, the adapter's
                    // default behaviour is to stop with an exception, and rows already sent stay
                    // written.
                    da.Update(tabla);
                }
                
                return;
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }
        #region Canales Web

        //Method to get the configuration of all the products to be displayed in the web stores. 
        //There is two posibilities, filter it by a single product or display it all by removing     
        //or ignoring the CodigoProducto param.

        public DataTable GetCategoriasProductosWeb(string CodigoProducto, string Web)
        {
            // Builds one row per product per web-channel configuration, using the CATEGORIAS_WEB
            // rows of active products for the current Empresa. The sums are computed per product
            // inside each joined subquery, so no join multiplies the stock figures.
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    // The inner joins keep only products that are active in PRODUCTO_EMPRESA for
                    // the company and have at least one CATEGORIAS_WEB row. Alias r sums physical,
                    // incoming-transit and reserved stock over depots with Envio_Web = 1.
                    // STOCK_ON_ORDER sums the pending quantities of unfinished orders.
                    // STOCK_EMPRESA sums physical plus transit stock across all depots. Products
                    // missing from a subquery show 0 through ISNULL. For example, web depots
                    // holding 5 and 3 give Stock_Depositos_Web = 8.
                    string query = @"SELECT distinct
                                    Producto.Id_Producto,
                                    producto.Codigo_Interno Codigo_Interno,
                                    producto.Nombre Nombre, 
                                    Temporada.Nombre Temporada,
                                    Producto_empresa.Fecha_Inicio_Venta,
                                    ISNULL(CONVERT(decimal(14,0),r.Stock_Deposito),0)  as Stock_Depositos_Web,
                                    ISNULL(CONVERT(decimal(14,0),r.Stock_Transito),0)  as Stock_Transito_Depositos_Web,
                                    ISNULL(CONVERT(decimal(14,0),r.Stock_Reservado),0) as Stock_Reservado,
                                    ISNULL(CONVERT(decimal(14,0),STOCK_ON_ORDER.Total_On_Order),0) as Stock_On_Order,
                                    ISNULL(CONVERT(decimal(14,0),STOCK_EMPRESA.TOTAL_EMPRESA_CON_TRANSITO),0) as Stock_Total_Empresa,
                                    convert(varchar(100),isnull(Prod_CANT_IMG.IMAGENES,0)) Cant_Imagenes_Producto,
                                    CATEGORIAS_WEB.HABILITADO,
                                    CATEGORIAS_WEB.NOMBRE_PRODUCTO,
                                    CATEGORIAS_WEB.Prioridad_HOME,
                                    CATEGORIAS_WEB.Prioridad_CATEGORIA,
                                    CATEGORIAS_WEB.Stock_Seguridad,
                                    CATEGORIAS_WEB.WEB,
                                    CATEGORIAS_WEB.CodeECommerce,
                                    CATEGORIAS_WEB.VAL_CAT_1,  
                                    CATEGORIAS_WEB.VAL_CAT_2,  
                                    CATEGORIAS_WEB.VAL_CAT_3,  
                                    CATEGORIAS_WEB.VAL_CAT_4,  
                                    CATEGORIAS_WEB.VAL_CAT_5,  
                                    CATEGORIAS_WEB.VAL_CAT_6,  
                                    CATEGORIAS_WEB.VAL_CAT_7,  
                                    CATEGORIAS_WEB.VAL_CAT_8,  
                                    CATEGORIAS_WEB.VAL_CAT_9,
                                    CATEGORIAS_WEB.VAL_CAT_10,
                                    CATEGORIAS_WEB.VAL_CAT_11,  
                                    CATEGORIAS_WEB.VAL_CAT_12,  
                                    CATEGORIAS_WEB.VAL_CAT_13,  
                                    CATEGORIAS_WEB.VAL_CAT_14,  
                                    CATEGORIAS_WEB.VAL_CAT_15,  
                                    CATEGORIAS_WEB.VAL_CAT_16,  
                                    CATEGORIAS_WEB.VAL_CAT_17,  
                                    CATEGORIAS_WEB.VAL_CAT_18,  
                                    CATEGORIAS_WEB.VAL_CAT_19,
                                    CATEGORIAS_WEB.VAL_CAT_20,
                                    PRODUCTO_ALL_CATEGORIAS.*

                                from
								producto
                                INNER JOIN PRODUCTO_EMPRESA ON PRODUCTO_EMPRESA.ID_PRODUCTO= PRODUCTO.id_PRODUCTO and PRODUCTO_EMPRESA.Activo=1 and PRODUCTO_EMPRESA.id_empresa = @PARAM_ID_EMPRESA  --Se agrega Producto empresa para filtrar solo los Activos
                                left outer join Temporada on Temporada.ID_Temporada = Producto.ID_Temporada 
							    inner join CATEGORIAS_WEB on CATEGORIAS_WEB.Id_Producto = producto.ID_Producto
                                LEFT OUTER JOIN PRODUCTO_ALL_CATEGORIAS ON PRODUCTO_ALL_CATEGORIAS.ID_PRODUCTO= producto.ID_Producto  
                                left outer join 
		                        (select ID_Producto,sum(Stock_Fisico) as Stock_Deposito, SUM (Stock_Transito_A_Recibir) Stock_Transito ,sum(stk.Stock_Reservado) as Stock_Reservado
								from Resumen_Stock_Actual_Deposito stk
			                    inner join Deposito  on Deposito.ID_Deposito=stk.ID_DEPOSITO
							    inner join sku_empresa on sku_empresa.ID_SKU_EMPRESA = stk.id_sku_empresa
                                inner join sku  on sku.ID_SKU = sku_empresa.ID_SKU
			                    where deposito.ENvio_web = 1
                                    and sku_empresa.id_Empresa=@PARAM_ID_EMPRESA
			                    group by id_producto
		                        ) r on producto.ID_producto=r.ID_Producto 

                                --left outer join (
                                --    select id_producto,sum(cantidad) Total_Reservado 
                                --    from factura
                                --    inner join factura_linea fl on fl.id_facura=id_documento
                                --    inner join sku_empresa on sku_empresa.ID_SKU_EMPRESA = fl.id_sku_empresa
                                --    inner join sku  on sku.ID_SKU = sku_empresa.ID_SKU
                                --    where suspendida=1
                                --    and sku_empresa.id_Empresa=@PARAM_ID_EMPRESA
                                --    group by id_producto
                                --) STOK_RESERVADO on STOK_RESERVADO.id_producto=producto.ID_Producto

                                left outer join (
                                SELECT ID_Producto,sum(Cant_Pendiente) as Total_On_Order from ORDEN_SKU_CANTIDADES
                                inner join sku_empresa on sku_empresa.ID_SKU_EMPRESA = ORDEN_SKU_CANTIDADES.id_sku_empresa
                                inner join sku  on sku.ID_SKU = sku_empresa.ID_SKU
                                where orden_finalizada=0
                                and sku_empresa.id_Empresa=@PARAM_ID_EMPRESA
                                group by id_producto
                                ) STOCK_ON_ORDER on STOCK_ON_ORDER.id_producto=producto.ID_Producto
                                left outer join (
                                select ID_Producto,SUM(Stock_Fisico + Stock_Transito_A_Recibir) as TOTAL_EMPRESA_CON_TRANSITO 
								from Resumen_Stock_Actual_Deposito
                                 inner join sku_empresa on sku_empresa.ID_SKU_EMPRESA = Resumen_Stock_Actual_Deposito.id_sku_empresa
                                inner join sku  on sku.ID_SKU = sku_empresa.ID_SKU
                                 where sku_empresa.id_Empresa=@PARAM_ID_EMPRESA
                                group by ID_Producto 
                                ) STOCK_EMPRESA on STOCK_EMPRESA.ID_Producto=producto.ID_Producto                            
                                left outer join (SELECT ID_Producto,COUNT(*) IMAGENES FROM VW_IMAGENES_SKU
                                 group by VW_IMAGENES_SKU.ID_Producto) Prod_CANT_IMG on Prod_CANT_IMG .ID_Producto=producto.ID_Producto
							     WHERE (@PARAM_CodigoProducto IS NULL OR producto.Codigo_Interno = @PARAM_CodigoProducto)
								   AND PRODUCTO.Habilitado_Canales_Web=1
                                    AND (@PARAM_WEB IS NULL OR @PARAM_WEB=CATEGORIAS_WEB.WEB) 
                            
                        ";
                    // Blank CodigoProducto or Web is sent as NULL, which turns off that WHERE
                    // filter and lists everything. If Empresa or its ID is null, @PARAM_ID_EMPRESA
                    // is NULL. PRODUCTO_EMPRESA.id_empresa = NULL is never true, so the result
                    // then has no rows.
                    return context.ExecuteQuery(query,
                        new StoredProcedureParameter("PARAM_CodigoProducto", StringUtils.IsNullOrWhiteSpace(CodigoProducto) ? (object)DBNull.Value : CodigoProducto),
                        new StoredProcedureParameter("PARAM_WEB", StringUtils.IsNullOrWhiteSpace(Web) ? (object)DBNull.Value : Web),
                        new StoredProcedureParameter("PARAM_ID_EMPRESA", Empresa?.ID != null ? (object)Empresa.ID : DBNull.Value, DbType.Int64));
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }
        
        /// <summary>
        /// Returns one SKU-level row set, built like the product grid, but it can tell packs apart
        /// from plain SKUs. Only active rows with an internal barcode whose SKU_EMPRESA record is
        /// not deleted are included. codigoSKU, Web and idempresa each filter only when given. A
        /// blank string or a null idempresa means no filter.
        /// </summary>
        public DataTable GetCategoriasSKUWeb(string codigoSKU, string Web, long? idempresa)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    // When STOCK_PACKS has a row for the SKU, Cantidad_Pack is not null and the
                    // row is treated as a PACK. Both Stock_Depositos_Web and Stock_Total_Empresa
                    // then take the pack quantity instead of the normal sums. For example, a pack
                    // with 4 in web depots reports 4 in both columns, whatever r holds. A pack
                    // quantity of 0 still counts as PACK. Reserved stock comes from lines on
                    // suspended invoices. Company stock is read through the function at
                    // GETDATE()+1, which is one day ahead in SQL Server date arithmetic.
                    string query = @"SELECT
                            ALL_SKU_INFO.id_sku
                            ,ALL_SKU_INFO.Nombre_Producto
                            ,ALL_SKU_INFO.Codigo_Barras as CodigoSKU
                            ,ALL_SKU_INFO.Codigo_Interno
                            ,ALL_SKU_INFO.TALLE_COD
                            ,SKU_All_Categorias.* 
                            ,ALL_SKU_INFO.CALIDAD_NOMBRE
                            ,TALLE_VAL1
                            ,(case when STOCK_PACKS.Cantidad_Pack is null then
                                ISNULL(CONVERT(decimal(14,0),r.Stock_Deposito),0)
                                else STOCK_PACKS.Cantidad_Pack end) as Stock_Depositos_Web
                            ,ISNULL(CONVERT(decimal(14,0),r.Stock_Transito),0)  as Stock_Transito_Depositos_Web
                            ,ISNULL(CONVERT(decimal(14,0),STOK_RESERVADO.Total_Reservado),0) as Stock_Reservado
                            ,ISNULL(CONVERT(decimal(14,0),STOCK_ON_ORDER.Total_On_Order),0) as Stock_On_Order
                            ,case when STOCK_PACKS.Cantidad_Pack is null then 'SKU' else 'PACK' end as Tipo_SKU
                            ,(case when STOCK_PACKS.Cantidad_Pack is null then
                                ISNULL(CONVERT(decimal(14,0),STOCK_EMPRESA.TOTAL_EMPRESA_CON_TRANSITO),0)
                                else STOCK_PACKS.Cantidad_Pack end)
                                 as Stock_Total_Empresa
                            ,ISNULL(convert(varchar(100),isnull(Prod_CANT_IMG.IMAGENES,0)),0) Cant_Imagenes_Variante
                            ,CATEGORIAS_WEB_SKU.NOMBRE_SKU
                            ,CATEGORIAS_WEB_SKU.HABILITADO
                            ,CATEGORIAS_WEB_SKU.Prioridad_SKU_1
                            ,CATEGORIAS_WEB_SKU.Prioridad_SKU_2
                            ,CATEGORIAS_WEB_SKU.Stock_Seguridad
                            ,CATEGORIAS_WEB_SKU.WEB
                            ,CATEGORIAS_WEB_SKU.CodeECommerce_Variante
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_1  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_2  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_3  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_4  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_5  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_6  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_7  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_8  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_9  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_10
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_11  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_12  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_13  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_14  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_15  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_16  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_17  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_18  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_19  
                            ,CATEGORIAS_WEB_SKU.VAL_CAT_20
                            from
                            ALL_SKU_INFO 
                            left outer join SKU_All_Categorias on SKU_All_Categorias.ID_SKU=ALL_SKU_INFO.ID_SKU
							inner join CATEGORIAS_WEB_SKU on CATEGORIAS_WEB_SKU.Id_SKU = ALL_SKU_INFO.ID_SKU
                            left outer join 
		                    (select ID_SKU_EMPRESA,sum(Stock_deposito) as Stock_Deposito, SUM (stock_transito) Stock_Transito from [GET_STOCK_DEPOSITOS_A_FECHA](getdate(),null,null) stk
			                inner join Deposito  on Deposito.ID_Deposito=stk.ID_DEPOSITO
			                where deposito.ENvio_web = 1
			                group by ID_SKU_EMPRESA
		                    ) r on ALL_SKU_INFO.ID_SKU_Empresa=r.ID_SKU_Empresa 
                            left outer join (
                                select id_sku_empresa,sum(cantidad) Total_Reservado 
                                from factura
                                inner join factura_linea fl on fl.id_facura=id_documento
                                where suspendida=1
                                group by id_sku_empresa
                            ) STOK_RESERVADO on STOK_RESERVADO.id_Sku_empresa=ALL_SKU_INFO.id_sku_empresa
                            left outer join (
                            SELECT ID_SKU_EMPRESA,sum(Cant_Pendiente) as Total_On_Order from ORDEN_SKU_CANTIDADES
                            where orden_finalizada=0
                            group by id_Sku_empresa
                            ) STOCK_ON_ORDER on STOCK_ON_ORDER.id_sku_Empresa=ALL_SKU_INFO.ID_SKU_Empresa
                            left outer join (
                            select ID_SKU_EMPRESA,SUM(Stock_Deposito + Stock_Transito) as TOTAL_EMPRESA_CON_TRANSITO from [GET_STOCK_SKU_SUCURSALES_A_FECHA](GETDATE()+1) 
                            group by ID_SKU_EMPRESA 
                            ) STOCK_EMPRESA on STOCK_EMPRESA.id_sku_Empresa=ALL_SKU_INFO.ID_SKU_Empresa
                            LEFT OUTER JOIN (
	                        select ID_SKU_EMPRESA,SUM(Stock_Deposito) Cantidad_Pack from GET_STOCK_PACKS_DEPOSITOS_A_FECHA(GETDATE(),null ,null)
	                        inner join Deposito on Deposito.ID_Deposito = GET_STOCK_PACKS_DEPOSITOS_A_FECHA.ID_DEPOSITO
	                        where Deposito.Envio_Web = 1
	                        group by ID_SKU_EMPRESA
                            ) STOCK_PACKS on STOCK_PACKS.ID_SKU_EMPRESA = ALL_SKU_INFO.id_sku_Empresa
                            left outer join (
                            SELECT ID_SKU,COUNT(*) IMAGENES FROM VW_IMAGENES_SKU 
                            group by ID_SKU) Prod_CANT_IMG on Prod_CANT_IMG .ID_SKU=ALL_SKU_INFO.ID_SKU
                            WHERE (@PARAM_CodigoSKU IS NULL OR ALL_SKU_INFO.Codigo_Barras = @PARAM_CodigoSKU)
                            AND (@PARAM_WEB IS NULL OR @PARAM_WEB=CATEGORIAS_WEB_SKU.WEB  )
                            AND (@PARAM_EMPRESA IS NULL OR @PARAM_EMPRESA=ALL_SKU_INFO.ID_EMPRESA)
                            and ALL_SKU_INFO.COD_BARRA_ES_INTERNO=1 and Borrado_SKU_EMPRESA=0
                            and ALL_SKU_INFO.Activo=1";
                    // Unlike GetCategoriasProductosWeb, the company here comes from the caller's
                    // idempresa and not from Empresa. A null value returns rows of every company,
                    // where the product query would return nothing.
                    return context.ExecuteQuery(query,
                        new StoredProcedureParameter("PARAM_CodigoSKU", StringUtils.IsNullOrWhiteSpace(codigoSKU) ? (object)DBNull.Value : codigoSKU),
                        new StoredProcedureParameter("PARAM_WEB", StringUtils.IsNullOrWhiteSpace(Web) ? (object)DBNull.Value : Web),
                        new StoredProcedureParameter("PARAM_EMPRESA", idempresa==null ? (object)DBNull.Value : idempresa,DbType.Int64));
                }

            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }


        }

        /// <summary>
        /// Obtener todos los sitios Web donde de se puede enviar productos
        /// </summary>
        /// <returns></returns>
        public List<string> GetWebsFromCategoriasWeb()
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    // Lists each distinct WEB value in CATEGORIAS_WEB. These are the values that
                    // the Web filter of the grid queries compares against.
                    DataTable dt = context.ExecuteQuery("select distinct WEB from CATEGORIAS_WEB");
                    return dt.GetListOfStringsFromOneColumnDataTable();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }
        //DATAGRID COMOBOX COLUMN OBTAIN THE VALUE FROM THE FIELD VAL_CAT_(NUMBER) AND SELECTS ONLY DISTINCT VALUES IN A COLUMN
        public List<string> GetValoresCategoriaWeb(int catNumber)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {

                    // catNumber is an int, so only digits can be put into the column name. For
                    // example, 3 gives "select distinct VAL_CAT_3 from CATEGORIAS_WEB order by 1",
                    // where order by 1 sorts by that single column. The grid queries above read
                    // VAL_CAT_1 through VAL_CAT_20, and a column the server cannot find raises an
                    // error that goes through the handler.
                    DataTable dt = context.ExecuteQuery(string.Format("select distinct VAL_CAT_{0} from CATEGORIAS_WEB order by 1", catNumber));

                    return dt.GetListOfStringsFromOneColumnDataTable();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        //SAME BUT WITH THE SKU'S COLUMNS' VALUES
        public List<string> GetValoresCategoriaWebSKU(int catNumber)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {

                    // This mirrors GetValoresCategoriaWeb but reads CATEGORIAS_WEB_SKU, the table
                    // behind the SKU grid's VAL_CAT columns.
                    DataTable dt = context.ExecuteQuery(string.Format("select distinct VAL_CAT_{0} from CATEGORIAS_WEB_SKU order by 1", catNumber));

                    return dt.GetListOfStringsFromOneColumnDataTable();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Obtener todas las categorias Web de un producto, usado en Canales Web
        /// </summary>
        /// <param name="WEB"></param>
        /// <returns></returns>
        public List<Tuple<string, string, string, string, string>> GetCategoriasWeb(string WEB)
        {
            try
            {
                // Each tuple holds Atributo, Nombre, Tipo_Dato, Query and TIPO_CATEGORIA, in the
                // SELECT's column order. No matching rows give an empty list, not null.
                var categorias = new List<Tuple<string, string, string, string, string>>();
                using (MileLioEntities context = CreateNewContext())
                {
                    // The WEB value is passed as a parameter, and every category type for that
                    // site is returned together.
                    var query = "SELECT Atributo,Nombre,Tipo_Dato, Query, TIPO_CATEGORIA FROM CATEGORIAS_WEB_ATRIBUTOS WHERE WEB = @web";
                    var dtCategorias = context.ExecuteQuery(query, new StoredProcedureParameter("web", WEB));
                    foreach (DataRow row in dtCategorias.Rows)
                    {
                        // Only Tipo_Dato and Query may be NULL and are mapped to null. If
                        // Atributo, Nombre or TIPO_CATEGORIA is DBNull, the cast to string throws
                        // InvalidCastException, which the catch passes to the handler.
                        var cat = Tuple.Create((string)row[0], (string)row[1], row[2] == DBNull.Value ? null : (string)row[2], row[3] == DBNull.Value ? null : (string)row[3], (string)row[4]);
                        categorias.Add(cat);
                    }
                }

                return categorias;
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Obtener Todas las categorias Web por Web en general, usado en la ventana de Selección de Categorias de Canales Web
        /// 
        /// Este metodo ha sido "arreglado" para la ventana en particular, si se usará para otra ventana probablemente tendría
        /// que ser actualizado
        /// </summary>
        /// <param name="sku"></param>
        /// <returns></returns>
        public DataTable GetCategoriasWeb(Boolean sku)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    // This variant has no site filter and returns WEB as the first column, so one
                    // table covers every site. The flag only selects which TIPO_CATEGORIA to read.
                    var query = "SELECT WEB,Atributo,Nombre,Tipo_Dato, Query FROM CATEGORIAS_WEB_ATRIBUTOS WHERE TIPO_CATEGORIA = 'PRODUCTO'";
                    // true reads the SKU definitions, and false keeps the PRODUCTO query set
                    // above.
                    if (sku)
                    {
                        query = "SELECT WEB,Atributo,Nombre,Tipo_Dato, Query FROM CATEGORIAS_WEB_ATRIBUTOS WHERE TIPO_CATEGORIA = 'SKU'";
                    }
                    var dtCategorias = context.ExecuteQuery(query);

                    // The raw DataTable is returned with no null handling, so DBNull values reach
                    // the caller as they are.
                    return dtCategorias;
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Obtener todas las categorias Web Por Producto o SKU, obtenidos en la tabla de Atributos de CAtegorias Web
        /// </summary>
        /// <param name="WEB"></param>
        /// <param name="producto"></param>
        /// <returns></returns>
        public List<Tuple<string, string, string, string>> GetCategoriasWebProdSKU(string WEB, Boolean producto)
        {
            try
            {
                var categorias = new List<Tuple<string, string, string, string>>();
                using (MileLioEntities context = CreateNewContext())
                {
                    // SKU is the default here, so producto = false returns SKU attributes. This is
                    // the reverse of GetCategoriasWeb(Boolean), whose true flag means SKU.
                    var query = "SELECT Atributo,Nombre,Tipo_Dato, Query FROM CATEGORIAS_WEB_ATRIBUTOS WHERE WEB = @web AND TIPO_CATEGORIA='SKU'";
                    if (producto)
                    {
                        query = "SELECT Atributo,Nombre,Tipo_Dato, Query FROM CATEGORIAS_WEB_ATRIBUTOS WHERE WEB = @web AND TIPO_CATEGORIA='PRODUCTO'";
                    }
                    var dtCategorias = context.ExecuteQuery(query, new StoredProcedureParameter("web", WEB));
                    foreach (DataRow row in dtCategorias.Rows)
                    {
                        // The tuple matches GetCategoriasWeb(string) without TIPO_CATEGORIA, since
                        // the query already fixes it. The same null rule applies: only Tipo_Dato
                        // and Query may be DBNull.
                        var cat = Tuple.Create((string)row[0], (string)row[1], row[2] == DBNull.Value ? null : (string)row[2], row[3] == DBNull.Value ? null : (string)row[3]);
                        categorias.Add(cat);
                    }
                }

                return categorias;
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }
        #endregion
    }

}
