/*
 * Exposes server operations as one partial facade that opens an Entity Framework context per call,
 * hands it to a domain manager or queries it directly, and commits with SaveChanges before the
 * context is disposed. Writes open their own context with CreateNewContext in a using block, while
 * reads take theirs from GetContext with an optional QueryHelper and pass it to DisposeIfNeeded in
 * finally. Every manager is built from the same context plus the facade's CallerUser, Empresa and
 * Sucursal, so one call is one unit of work. Exceptions go through BLExceptionHandler, and the
 * exception it returns is what gets thrown. The import methods fill a schema-only DataTable and
 * bulk-copy it into staging tables tagged with a process ID.
 */
namespace MileLio.Server.BL
{
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;

using MileLio.Commons;
using MileLio.Commons.Interfaces;

using MileLio.Entities;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Utils;
using MileLio.Entities.Utils;

using MileLio.Common.BL;


#endregion

public partial class ServerFacade : CommonFacade
    {
        # region IMPLEMENTACION

        #region EMPRESA

        /// <summary>
        /// Saves a query and its parameters from their own change-tracking state: ApplyChanges
        /// turns each object's tracked state into inserts, updates or deletes in the new context.
        /// </summary>
        public void SaveConsultaSQL(ConsultaSQL e)
        {
            try
            {
                // A fresh context per save keeps the attached graph from mixing with entities
                // loaded by other calls.
                using (MileLioEntities c = CreateNewContext())
                {                   
                    c.ApplyChanges(e);
                    c.SaveChanges();
                    // AcceptChanges runs only after SaveChanges succeeds, so a failed save leaves
                    // the client objects still marked as changed and a retry sends the same
                    // changes again.
                    ObjectWithChangeTrackerExtensions.AcceptChanges(e);
                    // The parameters are reset one by one as well, so a later save of the same
                    // query does not reapply parameter changes that are already stored.
                    e.Parametros.ToList().ForEach(x => ObjectWithChangeTrackerExtensions.AcceptChanges(x));                    
                }

            }
            catch (Exception ex)
            {
                // The entity is passed along with the exception so the handler can relate the
                // failure to the object being saved.
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// Records a clock-in or clock-out entry through SeguridadCommonMgr, which only stages the
        /// changes in the context; nothing reaches the database until SaveChanges below.
        /// </summary>
        public void SaveEntrada(EntityID<Usuario> usuario, EntityID<Sucursal> sucursal, DateTime horaEntrada, DateTime horaSalida, EntityID<TipoEmpleado> idTipoEmpleado,string ComentariosRegistro)
        {
            try
            {
                using (MileLioEntities c = CreateNewContext())
                {
                    // The trailing false is passed straight through to SaveEntradaSalida; its
                    // meaning lives in that manager.
                    new SeguridadCommonMgr(c, this.CallerUser, this.Empresa, this.Sucursal).SaveEntradaSalida(usuario, sucursal, horaEntrada, horaSalida, idTipoEmpleado, ComentariosRegistro, false);
                    c.SaveChanges();
                    
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns the latest clock records for a user and branch, with cantidadRegistros passed to
        /// the manager as the requested row count.
        /// </summary>
        public List<EntradaSalida> GetUltimosRegistrosEntradaSalida(EntityID<Usuario> usuario, EntityID<Sucursal> sucursal, int cantidadRegistros, QueryHelper qHelper = null)
        {
            // The context is created before the try so the finally block can always hand it to
            // DisposeIfNeeded, even when the manager throws.
            MileLioEntities cContext = GetContext(qHelper);
            try
            {
                return new SeguridadCommonMgr(cContext, this.CallerUser, this.Empresa, this.Sucursal).GetUltimosRegistrosEntradaSalida(usuario, sucursal, cantidadRegistros);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, cContext);
            }
        }

        /// <summary>
        /// Closes an existing entry by its ID; the manager stages the exit time and comment and the
        /// facade commits them in one SaveChanges.
        /// </summary>
        public void SaveSalida(EntityID<EntradaSalida> registroEntrada, DateTime horaSalida, string ComentariosRegistro)
        {
            try
            {
                using (MileLioEntities c = CreateNewContext())
                {
                    new SeguridadCommonMgr(c, this.CallerUser, this.Empresa, this.Sucursal).SaveSalida(registroEntrada, horaSalida, ComentariosRegistro);
                    c.SaveChanges();
                    
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Removes a clock record through the manager and commits the removal in the same context.
        /// </summary>
        public void EliminarEntradaSalida(EntityID<EntradaSalida> registroEntrada)
        {
            try
            {
                using (MileLioEntities c = CreateNewContext())
                {
                    new SeguridadCommonMgr(c, this.CallerUser, this.Empresa, this.Sucursal).EliminarEntradaSalida(registroEntrada);
                    c.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        # region Variables de Negocio

        /// <summary>
        /// Reads the stored values of the business variable with the given name through
        /// ConfiguracionMgr.
        /// </summary>
        public List<VariableNegocio> GetValoresVariablesNegocio(string nombre, QueryHelper qHelper)
        {
            MileLioEntities cContext = GetContext(qHelper);
            try
            {                
                return new ConfiguracionMgr(cContext, CallerUser, Empresa, Sucursal).GetValoresVariablesNegocio(nombre);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, cContext);
            }
        }

        /// <summary>
        /// Applies removals and edits of business variable values in one SaveChanges, so either all
        /// of them are stored or none are.
        /// </summary>
        public void SaveValoresVariableNegocio(List<VariableNegocio> valores, List<VariableNegocio> deleted)
        {
            try
            {
                using (MileLioEntities c = CreateNewContext())
                {
                    // Deleted items are marked first so ApplyChanges issues deletes for them
                    // instead of updates; a null list throws here and reaches the handler below.
                    foreach (VariableNegocio nr in deleted)
                    {
                        nr.MarkAsDeleted();
                        c.ApplyChanges(nr);
                    }
                    // Values keep whatever state the client tracked, so new rows insert and
                    // modified rows update.
                    foreach (VariableNegocio nr in valores)
                        c.ApplyChanges(nr);
                    c.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Removes every stored value of a variable whose name matches regardless of case, by
        /// comparing both sides in upper case.
        /// </summary>
        public void DeleteVariableNegocio (string nombre)
        {
            try
            {
                using (MileLioEntities c = CreateNewContext())
                {
                    // Matching rows are loaded first because DeleteObject needs attached entities;
                    // when none match, SaveChanges has nothing to do.
                    List<VariableNegocio> tocados = c.EmptyVariableNegocioSet.Where(x => x.Nombre.ToUpper() == nombre.ToUpper()).ToList();
                    foreach (VariableNegocio nr in tocados)
                        c.DeleteObject(nr);

                    c.SaveChanges();
                }
            }
            catch (System.Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        # endregion

        #region Control Descuentos

        /// <summary>
        /// Lists documents for discount review in one branch and date range; the boolean flags
        /// choose pending-only rows and which discount kinds (user, promotion, card) the manager
        /// includes.
        /// </summary>
        public List<ControlDescuentosPorDocumento> GetDocumentosForControlDescuentos(EntityID<Sucursal> sucursalID, DateTime? fechaDesde, DateTime? fechaHasta, bool soloPendientesAuditar, bool withDescuentoUsuario, bool withDescuentoPromos, bool withDescuentosTarjetas, QueryHelper qHelper = null)
        {
            MileLioEntities cContext = GetContext(qHelper);
            try
            {
                DocumentoMgr dm = new DocumentoMgr(cContext, this.CallerUser, this.Empresa, this.Sucursal);

                return dm.GetDocumentosForControlDescuentos(sucursalID, fechaDesde, fechaHasta, soloPendientesAuditar, withDescuentoUsuario, withDescuentoPromos, withDescuentosTarjetas);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, cContext);
            }
        }

        /// <summary>
        /// Sets or clears the audited mark of a single document, depending on auditar, and commits
        /// it.
        /// </summary>
        public void AuditarControlDescuento(EntityID<Documento> documento, bool auditar)
        {
            try
            {
                using (MileLioEntities c = CreateNewContext())
                {
                    new DocumentoMgr(c, this.CallerUser, this.Empresa, this.Sucursal).AuditarControlDescuento(documento, auditar);
                    c.SaveChanges();
                    
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Same review as above but grouped by article, with only user and promotion discount
        /// flags.
        /// </summary>
        public List<ControlDescuentosPorArticulos> GetArticulosForControlArticulos(EntityID<Sucursal> sucursalID, DateTime? fechaDesde, DateTime? fechaHasta, bool withDescuentoUsuario, bool withDescuentoPromos, QueryHelper qHelper = null)
        {
            MileLioEntities cContext = GetContext(qHelper);
            try
            {
                DocumentoMgr dm = new DocumentoMgr(cContext, this.CallerUser, this.Empresa, this.Sucursal);

                return dm.GetArticulosForControlArticulos(sucursalID, fechaDesde, fechaHasta, withDescuentoUsuario, withDescuentoPromos);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, cContext);
            }
        }

        #endregion

        #region Comisiones

        /// <summary>
        /// Returns generated sales commissions for a branch, date range, seller and employee type,
        /// with comisionesRecalculadas passed through to FacturacionMgr as a filter.
        /// </summary>
        public List<ComisionGeneradas> GetComisionesGeneradas(EntityID<Sucursal> sucursalID, DateTime? fechaDesde, DateTime? fechaHasta, EntityID<Usuario> usuarioVendedorID, long? idTipoEmpleado, bool comisionesRecalculadas, QueryHelper qHelper = null)
        {
            MileLioEntities cContext = GetContext(qHelper);
            try
            {
                FacturacionMgr fm = new FacturacionMgr(cContext, this.CallerUser, this.Empresa, this.Sucursal);

                return fm.GetComisionesGeneradas(sucursalID, fechaDesde, fechaHasta, usuarioVendedorID, idTipoEmpleado, comisionesRecalculadas);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, cContext);
            }
        }

        #endregion
        #region Promociones

        /// <summary>
        /// Deletes one promotion through PromocionesCommonMgr and commits in the same context.
        /// </summary>
        public void DeletePromocion(EntityID<Promocion> idPromocion)
        {
            try
            {
                using (MileLioEntities c = CreateNewContext())
                {
                    new PromocionesCommonMgr(c, this.CallerUser, this.Empresa, this.Sucursal).DeletePromocion(idPromocion);
                    c.SaveChanges();                    
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Deletes a promotion group through the manager and commits.
        /// </summary>
        public void DeletePromocionesGrupo(EntityID<PromocionesGrupo> entityID)
        {
            try
            {
                using (MileLioEntities c = CreateNewContext())
                {
                    new PromocionesCommonMgr(c, this.CallerUser, this.Empresa, this.Sucursal).DeletePromocionesGrupo(entityID);
                    c.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns the company's promotion groups with their branches, and loads the related sets
        /// into the same context so their navigation properties are already filled when the groups
        /// are returned.
        /// </summary>
        public List<PromocionesGrupo> GetAllPromocionesGrupo(QueryHelper qHelper)
        {
            MileLioEntities cContext = GetContext(qHelper);
            try
            {
                // Only groups whose tTipoPromocionComision is 0 are returned; any other value in
                // that field is left out of the result.
                var ret = cContext.EmptyPromocionesGrupoSet.FilterEmpresaAndBorrados(Empresa).Include(x=>x.Sucursales).Where(x => x.tTipoPromocionComision == 0).ToList();

                // These lists are kept only for their side effect: entities loaded into one
                // context are wired to the groups already tracked there, so each group's
                // promotions and their disabling links are filled in. All Promocion rows are read,
                // not only those of the returned groups.
                var forceLoad = cContext.EmptyPromocionSet.ToList();

                var forceload = cContext.EmptyPromocionEnGrupoSet.Include(x => x.PromocionesDeshabilita).ToList();

                // Payment plans and financial promotions are loaded only when they disable at
                // least one promotion, because only those links are needed on the returned graph.
                var forceload2 = cContext.EmptyPlanPagosSet.Include(x => x.PromocionesDeshabilita).Where(x => x.PromocionesDeshabilita.Any()).ToList();

                var forceload3 = cContext.EmptyPromocionFinancieraSet.Include(x => x.PromocionesDesahbilita).Where(x => x.PromocionesDesahbilita.Any()).ToList();


                return ret;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, cContext);
            }
        }

        /// <summary>
        /// Returns financial promotions that have no end date or end now or later, ordered by name;
        /// with incluirInactivas it also keeps expired ones that still disable some promotion.
        /// </summary>
        public List<PromocionFinanciera> GetPromocionesFinancierasVigentesFuturoODeshabilitanAlgunaPromocionGrupo(QueryHelper qHelper, bool incluirInactivas = true)
        {
            MileLioEntities cContext = GetContext(qHelper);
            try
            {
                // The current time is read once so the whole filter compares against one instant.
                var now = DateTime.Now;
                List<PromocionFinanciera> ret = null;

                // Example: a promotion that ended yesterday and disables one group is returned
                // only when incluirInactivas is true; one with VigenciaHasta null is returned in
                // both cases.
                if (incluirInactivas)
                {
                    ret = cContext.EmptyPromocionFinancieraSet.Where(p => p.PromocionesDesahbilita.Any() || p.VigenciaHasta == null || p.VigenciaHasta >= now).OrderBy(x => x.Nombre).ToList();
                }
                else
                {
                    ret = cContext.EmptyPromocionFinancieraSet.Where(p => p.VigenciaHasta == null || p.VigenciaHasta >= now).OrderBy(x => x.Nombre).ToList();
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, cContext);
            }
        }

        #endregion

        #region Control Stock

        /// <summary>
        /// Returns stock limits for the branch given as argument, which may differ from the
        /// facade's own Sucursal used to build the manager.
        /// </summary>
        public List<StockSucursalLimite> GetAllLimitesStockSucursal(EntityID<Sucursal> sucursal, QueryHelper qHelper = null)
        {
            MileLioEntities cContext = GetContext(qHelper);
            try
            {
                return new SucursalMgr(cContext, CallerUser, Empresa, Sucursal).GetAllLimitesStockSucursal(sucursal);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, cContext);
            }
        }

        #endregion

        #region Configuración de SistemasExterno
        /// <summary>
        /// Saves an external system from its tracked changes and then resets its tracking state so
        /// the client copy matches what was stored.
        /// </summary>
        public void SaveSistemaExterno(SistemaExterno sistemaExterno)
        {
            try
            {
                using (MileLioEntities c = CreateNewContext())
                {
                    c.ApplyChanges(sistemaExterno);
                    c.SaveChanges();
                    ObjectWithChangeTrackerExtensions.AcceptChanges(sistemaExterno);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, sistemaExterno);
            }
        }

        /// <summary>
        /// Removes the deleted code mappings and stores the inserted ones through ConfiguracionMgr,
        /// all committed by one SaveChanges.
        /// </summary>
        public void SaveMapeoCodigosSistemaList(List<MapeoCodigosSistema> insert, List<MapeoCodigosSistema> deleted)
        {
            try
            {
                using (MileLioEntities c = CreateNewContext())
                {
                    // Deletions are staged before the inserts, so both end up in the same save.
                    foreach (MapeoCodigosSistema item in deleted)
                    {
                        item.MarkAsDeleted();
                        c.ApplyChanges(item);
                    }

                    new ConfiguracionMgr(c, CallerUser, Empresa, Sucursal).SaveMapeoCodigosSistemaList(insert);
                    c.SaveChanges();
                    // Only the inserted mappings are reset after the save; the deleted ones keep
                    // their deleted state.
                    insert.ForEach(x => ObjectWithChangeTrackerExtensions.AcceptChanges(x));
                }
            }
            catch (System.Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Import Productor Desde Server

        /// <summary>
        /// Returns the highest process ID found in the product load entry, product load log and
        /// price update entry tables, or 0 when none has any row.
        /// </summary>
        public long GetImportProductosLastProcessID()
        {
            try
            {
                using (MileLioEntities c = CreateNewContext())
                {

                    // Each inner SELECT yields its table's MAX, which is NULL for an empty table,
                    // and the outer MAX ignores NULLs. Example: maxima 7, 9 and 4 give 9; three
                    // empty tables give NULL.
                    string query = @"SELECT MAX(PROCESS_ID) Process_ID  FROM 
                        (Select MAX(PROCESS_ID) Process_ID FROM __Load_Productos_Entry 
                        UNION 
                        Select MAX(Process_ID) Process_ID  FROM [__Load_Productos_Log] 
                        UNION 
                        Select MAX(Process_ID) Process_ID  FROM [__Update_precios_Productos_Entry] 
                        ) tab_a ";
                    

                    long? r1 = c.ExecuteStoreQuery<long?>(query).FirstOrDefault();
                    // A NULL result maps to 0, so the first process ever sees 0.
                    if (!r1.HasValue) return 0;
                    return r1.Value;
                }
            }
            catch (System.Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Copies the selected import lines into the product load staging table under one process
        /// ID, with one batch write at the end.
        /// </summary>
        public void ImportProductos_CopyToEntryTable(List<ImportProductoSelectionData> ImportLines, long processID)
        {
            try
            {
                // One timestamp is taken before the loop so every row of the batch carries the
                // same ROW_DATE.
                DateTime fecha_del_proceso = DateTime.Now;

                using (MileLioEntities c = CreateNewContext())
                {
                    // The WHERE clause is never true, so the query returns no rows but gives the
                    // table's full column layout, including the per-category columns, for NewRow
                    // to use.
                    System.Data.DataTable datatable = c.ExecuteQuery("select * from __Load_Productos_Entry where 1=2");

                    foreach (ImportProductoSelectionData l in ImportLines)
                    {
                        System.Data.DataRow row = datatable.NewRow();
                        // ID	    
                        // PROCESS_ID
                        row["Process_ID				".Trim()] = processID;
                        // ROW_DATE                
                        row["ROW_DATE				".Trim()] = fecha_del_proceso;
                        // Codigo_Producto	
                        row["Codigo_Producto		".Trim()] = l.SkuEmpresa.ProductoCodigo;
                        // Codigo_Origen
                        row["Codigo_Origen          ".Trim()] = l.SkuEmpresa.CodigoOrigen;
                        // Nombre	
                        row["Nombre					".Trim()] = l.SkuEmpresa.Producto;
                        // Descripcion	
                        row["Descripcion			".Trim()] = l.DescripcionProducto;
                        // Descripcion_Abreviada	
                        row["Descripcion_Abreviada	".Trim()] = l.DescripcionAbreviada;
                        // Comentarios_SKU	
                        row["Comentarios_SKU	    ".Trim()] = l.SkuEmpresa.ComentarioSKU;
                        // Codigo_UNIDAD_GESTION	
                        row["Codigo_UNIDAD_GESTION	".Trim()] = l.CodigoUnidadGestion;
                        // Codigo_TALLE	
                        row["Codigo_TALLE			".Trim()] = l.SkuEmpresa.TalleCodeAux; // Esto es para que entre el # y no lo mande a una tabla sino que se exprese como tal
                        // Codigo_CALIDAD	
                        row["Codigo_CALIDAD			".Trim()] = l.SkuEmpresa.CalidadCod; ;
                        // Codigo_TEMPORADA	
                        row["Codigo_TEMPORADA		".Trim()] = l.CodigoTemporada; ;
                        // Codigo_PROVEEDOR	
                        row["Codigo_PROVEEDOR		".Trim()] = l.CodigoProveedor;
                        // Codigo_Interno_SKU	
                        row["Codigo_Interno_SKU		".Trim()] = l.SkuEmpresa.CodigoInterno;
                        // CodigoBarras_Adic_SKU	
                        row["CodigoBarras_Adic_SKU	".Trim()] = l.SkuEmpresa.FirstCodigoBarrasAdicional;

                        // BLOQUEADO	
                        row["BLOQUEADO				".Trim()] = l.Bloqueado;
                        // MOTIVO_BLOQUEO	
                        row["MOTIVO_BLOQUEO			".Trim()] = l.RazonBloqueo;
                        // ES_SALDO	
                        row["ES_SALDO				".Trim()] = l.EsSaldo;
                        // ES_IMPORTADO
                        row["ES_IMPORTADO			".Trim()] = l.Importado;
                        // ES_TAG_ON
                        row["ES_TAG_ON				".Trim()] = l.TagOn;
                        // COSTO_NIVEL_PRODUCTO
                        row["COSTO_NIVEL_PRODUCTO	".Trim()] = l.CostoANivelPorducto;
                        // SALDO_NIVEL_PRODUCTO
                        row["SALDO_NIVEL_PRODUCTO   ".Trim()] = l.SaldoANivelProducto;

                        // precios
                        row["Precio_Lista_1			".Trim()] = (object)l.PrecioLista1 ?? DBNull.Value;
                        // Nullable values are boxed and null becomes DBNull.Value, so the column
                        // is written as SQL NULL.
                        row["Precio_Lista_2			".Trim()] = (object)l.PrecioLista2 ?? DBNull.Value;
                        row["Precio_Lista_3			".Trim()] = (object)l.PrecioLista3 ?? DBNull.Value;
                        row["Precio_Lista_4			".Trim()] = (object)l.PrecioLista4 ?? DBNull.Value;
                        row["Precio_Lista_5			".Trim()] = (object)l.PrecioLista5 ?? DBNull.Value;
                        row["Precio_Lista_6			".Trim()] = (object)l.PrecioLista6 ?? DBNull.Value;
                        row["Precio_Costo			".Trim()] = (object)l.Costo ?? DBNull.Value;
                        row["ID_MONEDA_COSTO		".Trim()] = (object)l.IDMonedaCosto ?? DBNull.Value;

                        row["CODIGO_IMPUESTO_IVA	".Trim()] = l.CodigoImpuestoIva;
                        row["TEMPORALIDAD			".Trim()] = l.Temporalidad;


                        // Missing sale start dates are written as NULL in the same way.
                        row["Fecha_Inicio_Venta		".Trim()] = (object)l.SkuEmpresa.FechaInicioVenta ?? DBNull.Value;
                        row["Codigo_GTIN	        ".Trim()] = l.SkuEmpresa.Codigo_GTIN;


                        // Valores
                        foreach (TuplaCategoriaValor val in l.SkuEmpresa.ValoresProdcutoTupla.Union(l.SkuEmpresa.ValoresSKUTupla))
                        {
                            // Valor ID
                            row["ID_CAT_" + val.IDCategoria.ToString()] = (object)val.IDValor ?? DBNull.Value;
                            // Valor Codigo
                            row["COD_CAT_" + val.IDCategoria.ToString()] = (object)val.Codigo ?? DBNull.Value;
                            // Valor Nombre
                            row["NOM_CAT_" + val.IDCategoria.ToString()] = (object)val.Valor ?? DBNull.Value;
                        }

                        // Before each row is added, every category value of the product and of the
                        // SKU is written to ID_CAT_, COD_CAT_ and NOM_CAT_ columns named by its
                        // category ID; an ID with no such column makes the DataRow indexer throw,
                        // which stops the whole batch before any row is copied.
                        datatable.Rows.Add(row);
                    }

                    // All rows go to the server in one bulk copy; an empty line list copies an
                    // empty table.
                    c.BulkCopy(datatable, "__Load_Productos_Entry");
                }

            }
            catch (System.Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Stages price changes for existing products under a process ID, writing only the product
        /// code, quality code, six list prices, cost and cost currency.
        /// </summary>
        public void UpdatePrecios_CopyToEntryTable(List<ImportProductoSelectionData> ImportLines, long processID)
        {
            try
            {
                // Shared timestamp for every row of this batch, as in the product import.
                DateTime fecha_del_proceso = DateTime.Now;
                using (MileLioEntities c = CreateNewContext())
                {
                    // Schema-only read of the price update staging table, used as the template for
                    // new rows.
                    System.Data.DataTable datatable = c.ExecuteQuery("select * from __Update_precios_Productos_Entry where 1=2");

                    foreach (ImportProductoSelectionData l in ImportLines)
                    {
                        System.Data.DataRow row = datatable.NewRow();
                        // ID	    
                        // PROCESS_ID
                        row["Process_ID				".Trim()] = processID;
                        // ROW_DATE                
                        row["ROW_DATE				".Trim()] = fecha_del_proceso;
                        // Codigo_Producto	
                        row["Codigo_Producto		".Trim()] = l.SkuEmpresa.ProductoCodigo;
                        // Codigo_CALIDAD	
                        row["Codigo_CALIDAD			".Trim()] = l.SkuEmpresa.CalidadCod;                        
                        // precios
                        row["Precio_Lista_1			".Trim()] = (object)l.PrecioLista1 ?? DBNull.Value;
                        row["Precio_Lista_2			".Trim()] = (object)l.PrecioLista2 ?? DBNull.Value;
                        row["Precio_Lista_3			".Trim()] = (object)l.PrecioLista3 ?? DBNull.Value;
                        row["Precio_Lista_4			".Trim()] = (object)l.PrecioLista4 ?? DBNull.Value;
                        row["Precio_Lista_5			".Trim()] = (object)l.PrecioLista5 ?? DBNull.Value;
                        row["Precio_Lista_6			".Trim()] = (object)l.PrecioLista6 ?? DBNull.Value;
                        row["Precio_Costo			".Trim()] = (object)l.Costo ?? DBNull.Value;
                        row["ID_MONEDA_COSTO		".Trim()] = (object)l.IDMonedaCosto ?? DBNull.Value;

                        // Rows are only held in memory until the bulk copy, so an exception while
                        // building them leaves the staging table untouched.
                        datatable.Rows.Add(row);
                    }

                    // One bulk write for the whole batch, tagged with the processID the caller
                    // supplied.
                    c.BulkCopy(datatable, "__Update_precios_Productos_Entry");

                }

            }
            catch (System.Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
