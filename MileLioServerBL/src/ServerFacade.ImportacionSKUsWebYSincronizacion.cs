/*
 * Imports web category data for SKUs and reads or writes the data used to monitor branch
 * synchronization. Each method opens its own context with CreateNewContext(null). It then either
 * runs LINQ over the entity sets or sends raw SQL through ExecuteQuery or a SqlConnection from
 * GetSqlConnection. Every method except SendSincroControlRequest passes any exception to
 * BLExceptionHandler.HandleException and throws the result. The methods share no state apart from
 * the database: the 'REQUEST' value written by SendSincroControlRequest is what
 * GetCurrentSincroControlStatus later reports, and the rows saved by
 * SaveConfiguracionAlertasSincronizacion are the ones GetAlertasSincronizacion joins into its
 * alert query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Common.BL;
using MileLio.Entities;
using MileLio.Entities.Utils;

namespace MileLio.Server.BL
{
    public partial class ServerFacade : CommonFacade
    {
        /// <summary>
        /// Upserts rows of CATEGORIAS_WEB_SKU keyed by (Id_SKU, WEB), one per DTO. It resolves
        /// barcodes to SKU ids, rejects the whole batch if any barcode is unknown, and loads the
        /// existing rows for those ids and webs into a DataTable. It then merges each DTO into its
        /// row or adds a new one, and writes inserts and updates back in one adapter pass.
        /// </summary>
        public void MassiveImportSKUWeb(List<CategoriaWebSKUDTO> skus)
        {
            try
            {
                using (var entities = CreateNewContext(null) as MileLioEntities)
                {
                    // Distinct so each barcode is looked up once and listed at most once in the
                    // error message.
                    var codsProductos = skus.Select(x => x.CODIGO_BARRAS).Distinct().ToList();
                    // Maps barcode to SKU id for every later lookup. If two SKU records share a
                    // barcode, ToDictionary throws and the import stops before anything is
                    // written.
                    var idSkusByCodBarras = entities.EmptyALL_SKU_INFO.Where(x => codsProductos.Contains(x.Codigo_Barras)).ToDictionary(x => x.Codigo_Barras, x => x.ID_SKU);

                    // Validation runs before any write. For inputs A, B and C where only A and B
                    // exist, nothing is saved and the message lists C. Several unknown codes are
                    // joined with ';'.
                    var invalidCodesSkus = codsProductos.Except(idSkusByCodBarras.Keys).ToList();
                    if (invalidCodesSkus.Any())
                    {
                        throw new BusinessException($"Los siguientes códigos de producto no fueron encontrados: {StringUtils.Flatten(invalidCodesSkus, ";")}", 
                            ExceptionType.BUSINESS
                        );
                    }

                    using (var conn = entities.GetSqlConnection() as SqlConnection)
                    {
                        conn.Open();
                        var resultTable = new DataTable();
                        // The SKU ids go into the IN list as literal text, while the web values
                        // below are bound as parameters.
                        var ids = string.Join(",", idSkusByCodBarras.Values);
                        // A null WEB becomes '' for the filter. Webs "A", null and "A" yield the
                        // list ["A", ""].
                        var webs = skus.Select(s => s.WEB ?? "").Distinct().ToList();
                        // Builds one placeholder per distinct web, e.g. "@web0,@web1". The loop
                        // below binds each one to the value at the same index.
                        var webParams = string.Join(",", webs.Select((w, i) => $"@web{i}"));
                        string selectQuery =
                            $@"SELECT Id_SKU, WEB, VAL_CAT_1, VAL_CAT_2, VAL_CAT_3, VAL_CAT_4, VAL_CAT_5, VAL_CAT_6, VAL_CAT_7, VAL_CAT_8, VAL_CAT_9, VAL_CAT_10, VAL_CAT_11, VAL_CAT_12, VAL_CAT_13, VAL_CAT_14, VAL_CAT_15, VAL_CAT_16, VAL_CAT_17, VAL_CAT_18, VAL_CAT_19, VAL_CAT_20, HABILITADO, PRIORIDAD_SKU_1, PRIORIDAD_SKU_2, Stock_Seguridad, NOMBRE_SKU, CodeECommerce_Variante FROM CATEGORIAS_WEB_SKU WHERE Id_SKU IN ({ids}) AND WEB IN ({webParams})";

                        using (var adapter = new SqlDataAdapter(selectQuery, conn))
                        {
                            for (int i = 0; i < webs.Count; i++)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue($"@web{i}", webs[i]);
                            }
                            // Only rows that already exist for the requested SKU ids and webs are
                            // loaded. Anything not found here is treated as new.
                            adapter.Fill(resultTable);
                            // The composite key is set after Fill so Rows.Find can search by
                            // (Id_SKU, WEB). It also enforces uniqueness. A row added earlier in
                            // this loop is findable, so a repeated (barcode, web) pair in the
                            // input merges into that row instead of adding a second one, with
                            // later non-null values winning.
                            resultTable.PrimaryKey = new DataColumn[] { resultTable.Columns["Id_SKU"], resultTable.Columns["WEB"] };
                            foreach (var sku in skus)
                            {
                                DataRow row = resultTable.Rows.Find(new object[] { idSkusByCodBarras[sku.CODIGO_BARRAS], sku.WEB });
                                // Partial update: a null DTO field keeps the stored value. For the
                                // VAL_CAT columns an empty string still overwrites, so VAL_CAT_3 =
                                // "" clears the column, while VAL_CAT_3 = null leaves it
                                // unchanged.
                                if (row != null) // editar info existente
                                {
                                    row["VAL_CAT_1"] = sku.VAL_CAT_1 ?? row["VAL_CAT_1"];
                                    row["VAL_CAT_2"] = sku.VAL_CAT_2 ?? row["VAL_CAT_2"];
                                    row["VAL_CAT_3"] = sku.VAL_CAT_3 ?? row["VAL_CAT_3"];
                                    row["VAL_CAT_4"] = sku.VAL_CAT_4 ?? row["VAL_CAT_4"];
                                    row["VAL_CAT_5"] = sku.VAL_CAT_5 ?? row["VAL_CAT_5"];
                                    row["VAL_CAT_6"] = sku.VAL_CAT_6 ?? row["VAL_CAT_6"];
                                    row["VAL_CAT_7"] = sku.VAL_CAT_7 ?? row["VAL_CAT_7"];
                                    row["VAL_CAT_8"] = sku.VAL_CAT_8 ?? row["VAL_CAT_8"];
                                    row["VAL_CAT_9"] = sku.VAL_CAT_9 ?? row["VAL_CAT_9"];
                                    row["VAL_CAT_10"] = sku.VAL_CAT_10 ?? row["VAL_CAT_10"];
                                    row["VAL_CAT_11"] = sku.VAL_CAT_11 ?? row["VAL_CAT_11"];
                                    row["VAL_CAT_12"] = sku.VAL_CAT_12 ?? row["VAL_CAT_12"];
                                    row["VAL_CAT_13"] = sku.VAL_CAT_13 ?? row["VAL_CAT_13"];
                                    row["VAL_CAT_14"] = sku.VAL_CAT_14 ?? row["VAL_CAT_14"];
                                    row["VAL_CAT_15"] = sku.VAL_CAT_15 ?? row["VAL_CAT_15"];
                                    row["VAL_CAT_16"] = sku.VAL_CAT_16 ?? row["VAL_CAT_16"];
                                    row["VAL_CAT_17"] = sku.VAL_CAT_17 ?? row["VAL_CAT_17"];
                                    row["VAL_CAT_18"] = sku.VAL_CAT_18 ?? row["VAL_CAT_18"];
                                    row["VAL_CAT_19"] = sku.VAL_CAT_19 ?? row["VAL_CAT_19"];
                                    row["VAL_CAT_20"] = sku.VAL_CAT_20 ?? row["VAL_CAT_20"];
                                    row["HABILITADO"] = sku.HABILITADO ?? row["HABILITADO"];
                                    row["PRIORIDAD_SKU_1"] = sku.PRIORIDAD_SKU_1 ?? row["PRIORIDAD_SKU_1"];
                                    row["PRIORIDAD_SKU_2"] = sku.PRIORIDAD_SKU_2 ?? row["PRIORIDAD_SKU_2"];
                                    row["Stock_Seguridad"] = sku.STOCK_SEGURIDAD ?? row["Stock_Seguridad"];
                                    // Unlike the fields above, the two text fields are kept when
                                    // the DTO value is blank or whitespace, not only when it is
                                    // null.
                                    row["NOMBRE_SKU"] = sku.NOMBRE_SKU.IsNullOrWhiteSpace() ? row["NOMBRE_SKU"] : sku.NOMBRE_SKU;
                                    row["CodeECommerce_Variante"] = sku.CODEECOMMERCE_VARIANTE.IsNullOrWhiteSpace() ? row["CodeECommerce_Variante"] : sku.CODEECOMMERCE_VARIANTE;
                                }
                                else // insertar nueva
                                {
                                    // A new row fills every missing field with a default: category
                                    // values become "", HABILITADO true, both priorities and
                                    // Stock_Seguridad 0, and NOMBRE_SKU "". CodeECommerce_Variante
                                    // is copied as given, with no default.
                                    DataRow emptyRow = resultTable.NewRow();
                                    emptyRow["Id_SKU"] = idSkusByCodBarras[sku.CODIGO_BARRAS];
                                    emptyRow["WEB"] = sku.WEB;
                                    emptyRow["VAL_CAT_1"] = sku.VAL_CAT_1 ?? "";
                                    emptyRow["VAL_CAT_2"] = sku.VAL_CAT_2 ?? "";
                                    emptyRow["VAL_CAT_3"] = sku.VAL_CAT_3 ?? "";
                                    emptyRow["VAL_CAT_4"] = sku.VAL_CAT_4 ?? "";
                                    emptyRow["VAL_CAT_5"] = sku.VAL_CAT_5 ?? "";
                                    emptyRow["VAL_CAT_6"] = sku.VAL_CAT_6 ?? "";
                                    emptyRow["VAL_CAT_7"] = sku.VAL_CAT_7 ?? "";
                                    emptyRow["VAL_CAT_8"] = sku.VAL_CAT_8 ?? "";
                                    emptyRow["VAL_CAT_9"] = sku.VAL_CAT_9 ?? "";
                                    emptyRow["VAL_CAT_10"] = sku.VAL_CAT_10 ?? "";
                                    emptyRow["VAL_CAT_11"] = sku.VAL_CAT_11 ?? "";
                                    emptyRow["VAL_CAT_12"] = sku.VAL_CAT_12 ?? "";
                                    emptyRow["VAL_CAT_13"] = sku.VAL_CAT_13 ?? "";
                                    emptyRow["VAL_CAT_14"] = sku.VAL_CAT_14 ?? "";
                                    emptyRow["VAL_CAT_15"] = sku.VAL_CAT_15 ?? "";
                                    emptyRow["VAL_CAT_16"] = sku.VAL_CAT_16 ?? "";
                                    emptyRow["VAL_CAT_17"] = sku.VAL_CAT_17 ?? "";
                                    emptyRow["VAL_CAT_18"] = sku.VAL_CAT_18 ?? "";
                                    emptyRow["VAL_CAT_19"] = sku.VAL_CAT_19 ?? "";
                                    emptyRow["VAL_CAT_20"] = sku.VAL_CAT_20 ?? "";
                                    emptyRow["HABILITADO"] = sku.HABILITADO ?? true;
                                    emptyRow["PRIORIDAD_SKU_1"] = sku.PRIORIDAD_SKU_1 ?? 0;
                                    emptyRow["PRIORIDAD_SKU_2"] = sku.PRIORIDAD_SKU_2 ?? 0;
                                    emptyRow["Stock_Seguridad"] = sku.STOCK_SEGURIDAD ?? 0;
                                    emptyRow["NOMBRE_SKU"] = sku.NOMBRE_SKU ?? "";
                                    emptyRow["CodeECommerce_Variante"] = sku.CODEECOMMERCE_VARIANTE;
                                    resultTable.Rows.Add(emptyRow);
                                }
                            }

                            // SqlCommandBuilder derives the INSERT and UPDATE statements from the
                            // adapter's SELECT over the single table CATEGORIAS_WEB_SKU. Update
                            // then sends an insert for each Added row and an update for each
                            // Modified row. Unchanged rows are skipped.
                            var builder = new SqlCommandBuilder(adapter);
                            adapter.InsertCommand = builder.GetInsertCommand();
                            adapter.UpdateCommand = builder.GetUpdateCommand();
                            adapter.Update(resultTable);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure, including the BusinessException for unknown barcodes, goes
                // through HandleException before reaching the caller.
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Returns the names of promotions whose condition, CADA or action text contains the
        /// variable. Both sides are upper-cased, so "precio" matches text with "PRECIO". A null
        /// variable makes ToUpper throw, which is then passed through HandleException.
        /// </summary>
        public List<string> GetPromocionesQueUilizanVariableNegocio(string variable)
        {
            try
            {
                string variableUpper = variable.ToUpper();

                using (var entities = CreateNewContext(null) as MileLioEntities)
                {
                return entities.EmptyPromocionSet
                    .Where(x =>
                    x.TextoCondicion.ToUpper().Contains(variableUpper) ||
                    x.TextoCADA.ToUpper().Contains(variableUpper) ||
                    x.TextoAccion.ToUpper().Contains(variableUpper))
                    .Select(x => x.Nombre)
                    .ToList();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Returns one row per merge-replication subscription with subscriber_type 2 that synced
        /// within the last cantDias days. Each row carries its publication name, its alert
        /// configuration, the minutes and hours since the last sync, and whether
        /// dbo.Get_Sucursal_Abierta_AHORA reports the branch open now. Both joins are LEFT joins,
        /// so a subscription with no Config_Alertas_Sync row still appears, with NULL schedule and
        /// alert columns.
        /// </summary>
        public DataTable GetAlertasSincronizacion()
        {
            try
            {
                using (var entities = CreateNewContext(null) as MileLioEntities)
                {
                    // Interpolated into the WHERE clause. In SQL Server, getdate() - 30 subtracts
                    // 30 days, so a subscriber whose last sync was 31 days ago is left out
                    // entirely.
                    int cantDias = 30;
                    var query = @"select s.subscriber_server," +
                                        "s.db_name," +
                                        "s.description " +
                                        ", sysmergepublications.name " +
                                        ", SchemaVersion " +
                                        ", Last_sync_summary " +
                                        ",last_sync_date, " +
                                        "Horario_Completo_Apertura, "+
                                        "Horario_Completo_Cierre, " +
                                        "Horario_Parcial_Apertura, " +
                                        "Horario_Parcial_Cierre," +
                                        "Tipo_Horario_Domingo," +
                                        "Tipo_Horario_Lunes," +
                                        "Tipo_Horario_Martes," +
                                        "Tipo_Horario_Miercoles," +
                                        "Tipo_Horario_Jueves," + 
                                        "Tipo_Horario_Viernes,"+
                                        "Tipo_Horario_Sabado,"+
                                        @"Tiempo_Sin_Sincronizar_Envio_Alerta,
                                          Ultimo_Aviso, 
                                       DateDiff(minute,last_sync_date,getdate()) Minutos_Sin_Sync, " + 
                                    @"DateDiff(hour,last_sync_date,getdate())  Horas_Sin_Sync, " +
                                    "CASE WHEN dbo.Get_Sucursal_Abierta_AHORA(" +
                                                               "Horario_Completo_Apertura" +
                                                               ",Horario_Completo_Cierre" +
                                                               ","+
                                                               "Horario_Parcial_Apertura" +
                                                               "," +
                                                               "Horario_Parcial_Cierre" +
                                                               "," +
                                                               "Tipo_Horario_Domingo" +
                                                               "," +
                                                               "Tipo_Horario_Lunes" +
                                                               "," +
                                                               "Tipo_Horario_Martes" +
                                                               "," +
                                                               "Tipo_Horario_Miercoles" +
                                                               "," +
                                                               "Tipo_Horario_Jueves" +
                                                               "," +
                                                               "Tipo_Horario_Viernes" +
                                                               "," +
                                                               "Tipo_Horario_Sabado" +
                                                               ") =1 THEN 'Abierta Ahora' else 'Cerrada Ahora' end Sucursal_Abierta_Ahora " +
                                       "from sysmergesubscriptions " +
                                       " s left outer join sysmergepublications on sysmergepublications.pubid = s.pubid" +
                                       " left outer join  Config_Alertas_Sync config " +
                                        " on s.subscriber_server= config.subscriber_server and s.db_name=config.db_name " +
                   $"where subscriber_type=2 and last_sync_Date > getdate() - { cantDias}";
                    return entities.ExecuteQuery(query);
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Retorna un diccionario con los estados actuales de datos requeridos para sincronización
        /// </summary>
        /// <returns>Un diccionario que tiene de clave el tipo de dato y de valor si las propiedades de este están en la base de datos</returns>
        public Dictionary<string, string> GetCurrentSincroControlStatus()
        {
            // Maps each branch name to its PROPIEDAD_SUCURSAL_VALIDATION value. Branches with no
            // such property do not appear. Two branches with the same Nombre would make Add throw.
            Dictionary<string, string> theList = new Dictionary<string, string>();
            try
            {
                using (MileLioEntities entities = CreateNewContext(null) as MileLioEntities)
                {
                    string query = @"SELECT Nombre,Valor FROM Propiedades_Sucursal 
                                    INNER JOIN Sucursal ON Propiedades_Sucursal.ID_Sucursal = Sucursal.ID_Sucursal
                                    WHERE Clave = 'PROPIEDAD_SUCURSAL_VALIDATION'";
                    DataTable info = entities.ExecuteQuery(query);
                    
                    foreach (DataRow row in info.Rows)
                    {
                        // A NULL Valor comes back as null from the 'as' cast, and the Contains
                        // call on the next line would then throw.
                        string estado = row["Valor"] as string;
                        // Contains, not equality, so any value that includes REQUEST is shown as
                        // "Validación Solicitada". This is also the value SendSincroControlRequest
                        // writes. Other values are returned unchanged.
                        if (estado.Contains("REQUEST"))
                        {
                            estado = "Validación Solicitada";
                        }
                        theList.Add(row["Nombre"] as string , estado);
                    }

                    return theList;
                }

            }catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Same query shape as GetCurrentSincroControlStatus but for the PROPIEDAD_SUCURSAL_ESPACIO
        /// key. Values are returned as stored, and a NULL Valor becomes a null dictionary value.
        /// </summary>
        public Dictionary<string, string> GetCurrentSpaceData()
        {
            Dictionary<string, string> theList = new Dictionary<string, string>();
            try
            {
                using (MileLioEntities entities = CreateNewContext(null) as MileLioEntities)
                {
                    string query = @"SELECT Nombre,Valor FROM Propiedades_Sucursal 
                                    INNER JOIN Sucursal ON Propiedades_Sucursal.ID_Sucursal = Sucursal.ID_Sucursal
                                    WHERE Clave = 'PROPIEDAD_SUCURSAL_ESPACIO'";
                    DataTable info = entities.ExecuteQuery(query);
                    foreach (DataRow row in info.Rows)
                    {
                        string estado = row["Valor"] as string;
                        theList.Add(row["Nombre"] as string, estado);
                    }

                    return theList;
                }

            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Marks one branch, found by exact Nombre, as having a pending validation by setting its
        /// PROPIEDAD_SUCURSAL_VALIDATION property to 'REQUEST'. Errors are not rethrown: any
        /// failure, including a name that matches no branch (FirstOrDefault returns null and
        /// reading IDSucursal throws), returns "ERROR". Callers must check the returned text.
        /// </summary>
        public string SendSincroControlRequest(string elem)
        {
            try {
                using (MileLioEntities entities = CreateNewContext(null) as MileLioEntities)
                {
                    var iDSucursal = entities.EmptySucursalSet.Where(x => x.Nombre.Equals(elem)).FirstOrDefault().IDSucursal;
                    // One batch performs the upsert. The property is updated if it exists;
                    // otherwise it is inserted with ID_POS NULL and EDITABLE_USUARIO 0.
                    var selectString = $@"IF EXISTS(select * from Propiedades_sucursal where ID_SUCURSAL=@id_sucursal and CLAVE = 'PROPIEDAD_SUCURSAL_VALIDATION')update Propiedades_sucursal set Valor = 'REQUEST' where ID_SUCURSAL=@id_sucursal and CLAVE = 'PROPIEDAD_SUCURSAL_VALIDATION'
                                        ELSE insert into Propiedades_sucursal (ID_SUCURSAL,ID_POS,Clave,Valor,EDITABLE_USUARIO) values (@id_sucursal,NULL,'PROPIEDAD_SUCURSAL_VALIDATION','REQUEST',0)
                                        ";
                    using (SqlConnection conn = entities.GetSqlConnection())
                    {
                        SqlCommand cmd = conn.CreateCommand();
                        
                        //opening the sqlconnection
                        conn.Open();
                        cmd.CommandText = selectString;
                        cmd.Parameters.AddWithValue("@id_sucursal", iDSucursal);
                        int result = cmd.ExecuteNonQuery();
                        return "Validación Solicitada";
                    }
                }
            }catch (Exception)
            {
                return "ERROR";
            }
            
        }

        /// <summary>
        /// Saves the alert schedule for each changed row of the grid's DataTable, upserting into
        /// Config_Alertas_Sync by (subscriber_server, db_name). Only GetChanges() rows are sent;
        /// when nothing changed it returns before running any command. AcceptChanges is not called,
        /// so the caller's table keeps its pending-change state.
        /// </summary>
        public void SaveConfiguracionAlertasSincronizacion(DataTable dataTable)
        {
            try
            {
                using (var entities = CreateNewContext(null) as MileLioEntities)
                {
                    // The update branch also sets Ultimo_Aviso, while the insert branch does not
                    // supply that column. Both branches share the same parameter set.
                    var insertString = @"IF EXISTS(select * from Config_Alertas_Sync where subscriber_server = @subscriber and db_name = @db_name)
                                        update Config_Alertas_Sync set " +
                                            @"Horario_Completo_Apertura=@Horario_Completo_Apertura," +
                                            @"Horario_Completo_Cierre=@Horario_Completo_Cierre," +
                                            @"Horario_Parcial_Apertura=@Horario_Parcial_Apertura, " +
                                            @"Horario_Parcial_Cierre=@Horario_Parcial_Cierre, " +
                                            @"Tipo_Horario_Domingo=@Tipo_Horario_Domingo," +
                                            @"Tipo_Horario_Lunes=@Tipo_Horario_Lunes," +
                                            @"Tipo_Horario_Martes=@Tipo_Horario_Martes," +
                                            @"Tipo_Horario_Miercoles=@Tipo_Horario_Miercoles," +
                                            @"Tipo_Horario_Jueves=@Tipo_Horario_Jueves," +
                                            @"Tipo_Horario_Viernes=@Tipo_Horario_Viernes," +
                                            @"Tipo_Horario_Sabado=@Tipo_Horario_Sabado,"+
                                            @"Ultimo_Aviso=@Ultimo_Aviso,"+
                                            @"Tiempo_Sin_Sincronizar_Envio_Alerta=@Tiempo_Sin_Sincronizar_Envio_Alerta" +
                                        @" where subscriber_server = @subscriber and db_name = @db_name" + 
                                        @" 
                                        ELSE insert into Config_Alertas_Sync (subscriber_server,
                                                                             db_name, " +
                                            @"Horario_Completo_Apertura, " +
                                            @"Horario_Completo_Cierre," +
                                            @"Horario_Parcial_Apertura, " +
                                            @"Horario_Parcial_Cierre, " +
                                            @"Tipo_Horario_Domingo," +
                                            @"Tipo_Horario_Lunes," +
                                            @"Tipo_Horario_Martes," +
                                            @"Tipo_Horario_Miercoles," +
                                            @"Tipo_Horario_Jueves," +
                                            @"Tipo_Horario_Viernes," +
                                            @"Tipo_Horario_Sabado," +
                                            "Tiempo_Sin_Sincronizar_Envio_Alerta" +
                                            @") " +
                                        @"VALUES (@subscriber, @db_name, @Horario_Completo_Apertura, @Horario_Completo_Cierre, @Horario_Parcial_Apertura,  
                                                 @Horario_Parcial_Cierre, @Tipo_Horario_Domingo, @Tipo_Horario_Lunes
                                                , @Tipo_Horario_Martes, @Tipo_Horario_Miercoles, @Tipo_Horario_Jueves
                                                , @Tipo_Horario_Viernes, @Tipo_Horario_Sabado, @Tiempo_Sin_Sincronizar_Envio_Alerta
                                                 )";
                    using (SqlConnection conn = entities.GetSqlConnection())
                    {
                        conn.Open();
                        var changedData = dataTable.GetChanges();
                        if (changedData == null)
                            return;
                        foreach (DataRow row in changedData.Rows)
                        {
                            var subscriber = Convert.ToString(row["subscriber_server"]);
                            var db_name = Convert.ToString(row["db_name"]);

                            // A value that DateTime can parse is used as is. Otherwise it is read
                            // as a TimeSpan and added to the date part of SqlDateTime.MinValue,
                            // the earliest value SQL Server datetime accepts. An empty or DBNull
                            // cell fails both parses, so ts stays zero and the parameter becomes
                            // midnight on that minimum date. The three blocks below follow the
                            // same rule.
                            DateTime completeIni;
                            if (!DateTime.TryParse(row["Horario_Completo_Apertura"].ToString(), out completeIni))
                            {
                                TimeSpan ts;
                                TimeSpan.TryParse(row["Horario_Completo_Apertura"].ToString(), out ts);
                                completeIni = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                                completeIni = completeIni.Date + ts; 
                            }

                            DateTime completeFin;
                            if (!DateTime.TryParse(row["Horario_Completo_Cierre"].ToString(), out completeFin))
                            {
                                TimeSpan ts;
                                TimeSpan.TryParse(row["Horario_Completo_Cierre"].ToString(), out ts);
                                completeFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                                completeFin = completeFin.Date + ts;
                            }

                            DateTime parcialIni;
                            if (!DateTime.TryParse(row["Horario_Parcial_Apertura"].ToString(), out parcialIni))
                            {
                                TimeSpan ts;
                                TimeSpan.TryParse(row["Horario_Parcial_Apertura"].ToString(), out ts);
                                parcialIni = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                                parcialIni = parcialIni.Date + ts;
                            }

                            DateTime parcialFin;
                            if (!DateTime.TryParse(row["Horario_Parcial_Cierre"].ToString(), out parcialFin))
                            {
                                TimeSpan ts;
                                TimeSpan.TryParse(row["Horario_Parcial_Cierre"].ToString(), out ts);
                                parcialFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                                parcialFin = parcialFin.Date + ts;
                            }

                            // The 'as' cast gives null for DBNull or any non-bool value, and null
                            // is sent as DBNull below.
                            bool? domingo = row["Tipo_Horario_Domingo"] as bool?;
                            bool? lunes = row["Tipo_Horario_Lunes"] as bool?;
                            bool? martes = row["Tipo_Horario_Martes"] as bool?;
                            bool? miercoles = row["Tipo_Horario_Miercoles"] as bool?;
                            bool? jueves = row["Tipo_Horario_Jueves"] as bool?;
                            bool? viernes = row["Tipo_Horario_Viernes"] as bool?;
                            bool? sabado = row["Tipo_Horario_Sabado"] as bool?;
                            DateTime? ultAviso = row["Ultimo_Aviso"] as DateTime?;
                            // A non-null value must be boxed as decimal; any other numeric type
                            // makes this cast throw, and the exception goes through
                            // HandleException.
                            decimal? value = row.IsNull("Tiempo_Sin_Sincronizar_Envio_Alerta") ? (decimal?)null : (decimal)row["Tiempo_Sin_Sincronizar_Envio_Alerta"];

                            // A fresh command is built for each row with the same text, so
                            // parameters never carry over between rows. Rows are sent one by one,
                            // in the order GetChanges returns them.
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.CommandText = insertString;
                            cmd.Parameters.AddWithValue("@subscriber", subscriber);
                            cmd.Parameters.AddWithValue("@db_name", db_name);
                            cmd.Parameters.AddWithValue("@Horario_Completo_Apertura", completeIni);
                            cmd.Parameters.AddWithValue("@Horario_Completo_Cierre", completeFin);
                            cmd.Parameters.AddWithValue("@Horario_Parcial_Apertura", parcialIni);
                            cmd.Parameters.AddWithValue("@Horario_Parcial_Cierre", parcialFin);
                            cmd.Parameters.AddWithValue("@Tipo_Horario_Domingo", domingo ?? (object)DBNull.Value);
                            cmd.Parameters.AddWithValue("@Tipo_Horario_Lunes", lunes ?? (object)DBNull.Value);
                            cmd.Parameters.AddWithValue("@Tipo_Horario_Martes", martes ?? (object)DBNull.Value);
                            cmd.Parameters.AddWithValue("@Tipo_Horario_Miercoles", miercoles ?? (object)DBNull.Value);
                            cmd.Parameters.AddWithValue("@Tipo_Horario_Jueves", jueves ?? (object)DBNull.Value);
                            cmd.Parameters.AddWithValue("@Tipo_Horario_Viernes", viernes ?? (object)DBNull.Value);
                            cmd.Parameters.AddWithValue("@Tipo_Horario_Sabado", sabado ?? (object)DBNull.Value);
                            cmd.Parameters.AddWithValue("@Ultimo_Aviso", ultAviso ?? (object)DBNull.Value);
                            cmd.Parameters.AddWithValue("@Tiempo_Sin_Sincronizar_Envio_Alerta", value ?? (object)DBNull.Value);
                            cmd.ExecuteNonQuery();
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }

        }
        /// <summary>
        /// Returns each distinct INTERFAZ value in LOG_INTERFACES, read from the first column of
        /// the result by GetListOfStringsFromOneColumnDataTable.
        /// </summary>
        public List<String> GetInterfacesLog()
        {
            try
            {
                using (var entities = CreateNewContext(null) as MileLioEntities)
                {
                    var query = @"select distinct INTERFAZ from LOG_INTERFACES";
                    var result = entities.ExecuteQuery(query);
                    return result.GetListOfStringsFromOneColumnDataTable();


                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }
    }
}
