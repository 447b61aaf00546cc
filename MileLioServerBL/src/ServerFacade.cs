/*
 * Exposes a back-office facade whose instances hold a calling user, company, branch and commercial
 * group, and every instance method passes these to the manager objects it creates. Most methods
 * open a fresh context, either delegate to a manager or apply a self-tracking entity, and save.
 * The caller's object is then marked unchanged so it can be reused. Methods that take a
 * QueryHelper get their context from GetContext or GetContextStatic and always hand it back to
 * DisposeIfNeeded in a finally block. Static members read branch properties and the commercial
 * group without any user, and every failure is rethrown through BLExceptionHandler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using System.Data;
using MileLio.Commons.Interfaces;
using MileLio.Common.BL;
using MileLio.Commons.Properties;
using MileLio.Common.BL.Utils;
using MileLio.Commons;
using System.Windows;



namespace MileLio.Server.BL
{
    /// <summary>
    /// One of the three constructors must finish before any instance method is called, because they
    /// set CallerUser, Empresa, Sucursal and GrupoComercial, which every manager below receives.
    /// </summary>
    public partial class ServerFacade : CommonFacade
    {
        #region Constructors

        /// <summary>
        /// Constructor para svc
        /// </summary>
        /// <param name="idUsuario">Usuario Logueado</param>
        public ServerFacade(long idUsuario, long? idEmpresa, long? idSucursal, string connectionString = null)
        {
            try
            {
                // Set before CreateNewContext so that the new context is built from it; a null
                // value is stored as is.
                ConnectionString = connectionString;
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    // The employee and its areas are loaded in the same query; First throws when
                    // no user has this id, which aborts construction through the catch below.
                    CallerUser = ctx.EmptyUsuarioSet.Include(x => x.Empleado.Areas).Where(x => x.IDUsuario == idUsuario).First();
                    // The context is disposed when this constructor ends, so giving it the user
                    // affects only the queries that follow here.
                    ctx.CallerUser = CallerUser;

                    // All companies are read once; the count feeds EsMultiEmpresa and the chosen
                    // company is then picked from this list in memory.
                    var empresas = ctx.EmptyEmpresaSet.ToList();
                    if (idEmpresa != null)
                    {
                        Empresa = empresas.Where(x => x.IDEmpresa == idEmpresa.Value).First();
                        // The result is discarded; the query runs only to bring the company's
                        // branches into this context before Empresa.Sucursales is read below.
                        ctx.EmptySucursalSet.Where(x => x.IDEmpresa == idEmpresa).ToList();
                    }

                    // A null id leaves Sucursal unset; an id with no matching branch makes First
                    // throw.
                    if (idSucursal != null) Sucursal = ctx.EmptySucursalSet.Where(x => x.IDSucursal == idSucursal).First();
                    // One company row gives false; two or more give true.
                    this.EsMultiEmpresa = empresas.Count > 1;
                    // True when no company was chosen or the company has more than one branch.
                    // Example: a company with 3 branches gives true, and one with a single branch
                    // gives false.
                    this.ConsultarSaldosDeTodaLaEmpresa = Empresa == null || Empresa.Sucursales.Count > 1;
                    // Construction fails if the commercial group table is empty, since First
                    // throws.
                    GrupoComercial = ctx.EmptyGrupoComercialSet.First();
                }
            }
            catch (Exception exc)
            {
                // Missing user, company, branch or group rows all end here and are rethrown as
                // whatever the handler returns.
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Builds a facade inside a context the caller already owns, taking user, company and
        /// branch exactly as given with no lookups. ConnectionString, EsMultiEmpresa and
        /// ConsultarSaldosDeTodaLaEmpresa stay at their defaults.
        /// </summary>
        public ServerFacade(MileLioEntities ctx, Usuario usuario, Empresa empresa, Sucursal sucursal)
        {
            try
            {
                this.CallerUser = usuario;
                this.Empresa = empresa;
                this.Sucursal = sucursal;
                // Reads through GrupoComercialSet on the caller's context rather than an Empty
                // set, and throws when no group exists.
                GrupoComercial = ctx.GrupoComercialSet.First();
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }
        /// <summary>
        /// Constructor para UI
        /// </summary>
        /// <param name="usuario"></param>
        /// <param name="password"></param>
        /// <param name="empresaParam"></param>
        /// <param name="sucursalParam"></param>
        public ServerFacade(string usuario, string password, Empresa empresaParam, Sucursal sucursalParam, bool log = true, string connectionString = null)
        {
            try
            {
                ConnectionString = connectionString;
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    LoginCommonMgr mgr = new LoginCommonMgr();
                    // A null result means the credentials were rejected, and it is turned into a
                    // BusinessException carrying the invalid-user message.
                    CallerUser = mgr.ValidateUser(usuario, password, ctx);
                    if (CallerUser == null)
                        throw new BusinessException(Messages.Facade_UsuarioInvalido);
                    ctx.CallerUser = CallerUser;

                    var empresas = ctx.EmptyEmpresaSet.ToList();

                    if (empresaParam != null)
                    {
                        // The passed company supplies only its ID; the facade keeps the instance
                        // loaded here, not the caller's object.
                        Empresa = empresas.Where(x => x.IDEmpresa == empresaParam.ID).First();

                        // Discarded result, as in the id-based constructor: it loads the company's
                        // branches so Empresa.Sucursales can be counted below.
                        ctx.EmptySucursalSet.Where(x => x.IDEmpresa == empresaParam.ID).ToList();
                    }

                    if (sucursalParam != null) this.Sucursal = ctx.EmptySucursalSet.Where(x => x.IDSucursal == sucursalParam.ID).First();

                    this.EsMultiEmpresa = empresas.Count > 1;
                    this.ConsultarSaldosDeTodaLaEmpresa = this.Empresa == null || this.Empresa.Sucursales.Count > 1;
                    GrupoComercial = ctx.EmptyGrupoComercialSet.First();

                    // Runs only after user, branch and company are resolved, because it receives
                    // all three; any exception it raises aborts the login.
                    mgr.CheckManagerLogin(CallerUser, Sucursal, Empresa, ctx);

                    // Passing log as false skips both the log entry and the audit row.
                    if (log)
                    {
                        LogHelper.LogLogin(this.CallerUser.IDUsuario, this.CallerUser.NombreUsuario);
                        // The audit write is wrapped in an empty catch, so a failure there never
                        // blocks the login; the LogHelper call above sits outside it.
                        try
                        {
                            string server = ctx.GetSqlConnection().DataSource;
                            string database = ctx.GetSqlConnection().Database;

                            // The detail text joins data source and database with a colon, for
                            // example "SRV01:Retail".
                            base.AddAuiditLog(ctx, "LOGIN", CallerUser.NombreUsuario, server + ":" + database);
                            // Needed here because the context is disposed at the end of the using
                            // block and would drop the audit row.
                            ctx.SaveChanges();
                        }
                        catch(Exception) { }
                    }
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }
        #endregion

        /// <summary>
        /// Static check needing no user. A missing, empty or whitespace property allows startup.
        /// Any other text goes to Boolean.Parse, which accepts "true" or "false" in any case. Other
        /// text raises a FormatException that passes through the handler.
        /// </summary>
        public static bool CanStartUpApp()
        {
            try
            {
                using (MileLioEntities ctx = CommonFacade.CreateEmptyContext())
                {
                    // The value is read from the branch property with this key through an empty
                    // context.
                    string allow = ctx.GetPropiedadSucursal("PROPIEDAD_SUCURSAL_APP_MANAGER_HABILITADA");
                    if (StringUtils.IsNullOrWhiteSpace(allow)) return true;
                    return Boolean.Parse(allow);
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Follows the same rules as CanStartUpApp, reading the update-permission property instead.
        /// </summary>
        public static bool CanDownloadUpdate()
        {
            try
            {
                using (MileLioEntities ctx = CommonFacade.CreateEmptyContext())
                {
                    string allow = ctx.GetPropiedadSucursal("PROPIEDAD_SUCURSAL_CAN_UPDATE_MANAGER");
                    if (StringUtils.IsNullOrWhiteSpace(allow)) return true;
                    return Boolean.Parse(allow);
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Generic over any ISTEntity class; the manager decides which rows count as logically
        /// deleted.
        /// </summary>
        public List<T> GetAllLogicDeletedObjects<T>() where T : class, ISTEntity
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    GenericCommonMgr mgr = new GenericCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GetAllLogicDeletedObjects<T>();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// After saving, the caller's entity is marked unchanged so that sending it again does not
        /// repeat the recovery.
        /// </summary>
        public void RecoverDeletedEntity(ISTEntity e)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    GenericCommonMgr mgr = new GenericCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.RecoverDeletedEntity(e);
                    ctx.SaveChanges();
                    (e as IObjectWithChangeTracker).AcceptChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Unlike RecoverDeletedEntity, the passed object's change tracker is left as it was after
        /// the save.
        /// </summary>
        public void RealDeleteEntity(ISTEntity obj)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    GenericCommonMgr mgr = new GenericCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.RealDeleteEntity(obj);
                    ctx.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Counts first and then takes the first row, which costs two queries. An empty table
        /// becomes an implementation-type BusinessException instead of the
        /// InvalidOperationException First would raise.
        /// </summary>
        public static GrupoComercial GetGrupoComercial()
        {
            try
            {
                GrupoComercial grupo;
                using (MileLioEntities ctx = CommonFacade.CreateEmptyContext())
                {


                    var infos = from e in ctx.GrupoComercialSet
                                select e;
                    if (infos.Count() == 0) throw new BusinessException("Error de Implementación: Se debe definir el Grupo Comercial", ExceptionType.MilelioImplementacion);
                    grupo = infos.First();

                }
                return grupo;
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// With loadPOS true the include path goes on to each branch's POSs; with false it stops at
        /// the branches. Both branches share the same empty-table check.
        /// </summary>
        public static GrupoComercial GetCompleteGrupoComercial(bool loadPOS, QueryHelper qHelper = null)
        {
            // The context may come from the QueryHelper; the finally block hands it to
            // DisposeIfNeededStatic on both return and exception.
            MileLioEntities ctx = CommonFacade.GetContextStatic(qHelper);
            try
            {
                GrupoComercial grupo;
                if (loadPOS)
                {
                    var infos = from e in ctx.GrupoComercialSet.Include(x => x.Empresas[0].Sucursales[0].POSs)
                                select e;
                    if (infos.Count() == 0) throw new BusinessException("Error de Implementación: Se debe definir el Grupo Comercial", ExceptionType.MilelioImplementacion);
                    grupo = infos.First();
                    return grupo;
                }
                else
                {
                    var infos = from e in ctx.GrupoComercialSet.Include(x => x.Empresas[0].Sucursales)
                                select e;
                    if (infos.Count() == 0) throw new BusinessException("Error de Implementación: Se debe definir el Grupo Comercial", ExceptionType.MilelioImplementacion);
                    grupo = infos.First();
                    return grupo;
                }

            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
            finally
            {
                CommonFacade.DisposeIfNeededStatic(qHelper, ctx);
            }
        }

        #region Productos
        /// <summary>
        /// Reads on the context tied to qHelper and leaves its disposal to DisposeIfNeeded.
        /// </summary>
        public List<CategoriaProducto> GetAllFstLevelCategorias(QueryHelper qHelper = null)
        {
            MileLioEntities ctx = this.GetContext(qHelper);
            try
            {
                ProductoMgr mgr = new ProductoMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return mgr.GetAllFstLevelCategorias();
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// The manager changes the category identified by idCategoria. Nothing reaches the database
        /// until the SaveChanges below on the same context.
        /// </summary>
        public void UpdateCategoria(EntityID<CategoriaProducto> idCategoria, String Codigo,
            String Nombre, int CantidadDigitos, Boolean EsNumerico, bool PermiteRepetirCodigos)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    mgr.UpdateCategoria(idCategoria, Codigo, Nombre, CantidadDigitos, EsNumerico, PermiteRepetirCodigos);

                    ctx.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// The entity is passed to the handler on failure so the error can refer to it;
        /// AcceptChanges runs only after a successful save.
        /// </summary>
        public void SaveCategoria(CategoriaProducto cat)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    mgr.SaveNewCategoria(cat);

                    ctx.SaveChanges();
                    cat.AcceptChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc, cat);
            }
        }

        /// <summary>
        /// Only an ID is available, so on failure the handler receives the entity type name instead
        /// of an object.
        /// </summary>
        public void DeleteCategoria(EntityID<CategoriaProducto> categoriaID)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.DeleteCategoria(categoriaID);

                    ctx.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                // Reports the error against the CategoriaProducto type name.
                throw BLExceptionHandler.HandleException(exc, typeof(CategoriaProducto).Name);
            }
        }

        public void DeleteValorCategoria(EntityID<ValorCategoria> valorID)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.DeleteValorCategoria(valorID);

                    ctx.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc, typeof(ValorCategoria).Name);
            }
        }

        /// <summary>
        /// Queries the set directly with no manager; a missing id raises EntityNotFoundException
        /// carrying the type and the requested id.
        /// </summary>
        public ValorCategoria GetValoCategoriaByID(long valorCategoriaID)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ValorCategoria v = ctx._ValorCategoriaSet.Where(x => x.IDValorCategoria == valorCategoriaID).FirstOrDefault();
                    if (v == null) throw new EntityNotFoundException(typeof(ValorCategoria), valorCategoriaID);
                    return v;
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// The created value is returned only after SaveChanges succeeds, so a failed save surfaces
        /// as an exception rather than a value.
        /// </summary>
        public ValorCategoria AddValorToCategoria(EntityID<CategoriaProducto> categoria,
            String codigoValor, String valorValor, EntityID<ValorCategoria> valorPadre, string ColorRGB)
            
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    var valorCategoria = mgr.AddValorToCategoria(categoria, codigoValor, valorValor, valorPadre, ColorRGB);
                    ctx.SaveChanges();
                    return valorCategoria;
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }

        }

        /// <summary>
        /// The borrado flag is passed straight to the manager along with code, value and colour.
        /// </summary>
        public void UpdateValorCategoria(EntityID<ValorCategoria> idValorCategoria, String codigo, String valor,string ColorRGB, bool borrado)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ProductoMgr mgr = new ProductoMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    mgr.UpdateValorCategoria(idValorCategoria, codigo, valor, ColorRGB, borrado);

                    ctx.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }

        }

        /// <summary>
        /// Uses the static context helpers even though it is an instance method. An empty id list
        /// yields an empty result. Duplicate ids return each row once, so ids 5, 5, 9 give at most
        /// two values.
        /// </summary>
        public List<ValorCategoria> GetValoresCategoria(List<long> idsValoresCategorias, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = CommonFacade.GetContextStatic(qHelper);
            try
            {
                return ctx.EmptyValorCategoriaSet.Where(x => idsValoresCategorias.Contains(x.IDValorCategoria)).ToList();
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
            finally
            {
                CommonFacade.DisposeIfNeededStatic(qHelper, ctx);
            }

        }
        #endregion

        #region Config.
        /// <summary>
        /// Follows the direct pattern: normalise, apply the tracked graph, save, then accept
        /// changes, with no manager in between.
        /// </summary>
        public void SaveMoneda(Moneda moneda)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {

                    // This rewrites the caller's own object, so the normalised code stays on it
                    // even if the save below fails.
                    moneda.Codigo = StringUtils.QuitSpaces_Dots_Dash(moneda.Codigo);

                    // ApplyChanges attaches the self-tracking entity and uses its recorded state
                    // to decide insert, update or delete.
                    ctx.ApplyChanges(moneda);

                    ctx.SaveChanges();
                    // Resets the tracker only after a successful save, so a failed save leaves the
                    // changes pending for a retry.
                    moneda.AcceptChanges();

                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc, moneda);
            }
        }

        /// <summary>
        /// Same apply, save and accept sequence as SaveMoneda, without code normalisation or
        /// manager checks.
        /// </summary>
        public void SaveCanalVenta(CanalVenta canalVenta)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ctx.ApplyChanges(canalVenta);

                    ctx.SaveChanges();
                    canalVenta.AcceptChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc, canalVenta);
            }
        }

        /// <summary>
        /// Persists the account graph as tracked, with no validation beyond what the context
        /// applies.
        /// </summary>
        public void SaveCuentaContable(CuentaContable cuenta)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ctx.ApplyChanges(cuenta);
                    ctx.SaveChanges();
                    cuenta.AcceptChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc, cuenta);
            }
        }

        /// <summary>
        /// Filtering by code is left entirely to ConfiguracionCommonMgr.
        /// </summary>
        public List<CuentaContableSelectionData> GetCuentasContablesByFilter(String codigo)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ConfiguracionCommonMgr mgr = new ConfiguracionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GetCuentasContablesByFilter(codigo);
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }
        #endregion


        #region Clientes

        #region Zonas
        /// <summary>
        /// Applies and saves the zone as tracked, then marks it unchanged.
        /// </summary>
        public void SaveZona(Zona e)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc, e);
            }
        }
        #endregion

        #region Fidelizacion
        /// <summary>
        /// Same sequence for loyalty cards; the card is passed to the handler on failure.
        /// </summary>
        public void SaveTarjetaFidelizacion(TarjetaFidelizacion e)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc, e);
            }
        }

        /// <summary>
        /// Both point bounds are nullable and forwarded as given. The tuple pairs the matching rows
        /// with a decimal, and both come straight from ClienteMgr.
        /// </summary>
        public Tuple<List<FidelizacionClienteSelectionData>, decimal> GetFidelizacionesClientes(EntityID<TarjetaFidelizacion> idTarjetaFidelizacion, 
                                                    EntityID<ClienteRetail> idClienteRetail, decimal? puntosDesde, decimal? puntosHasta)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ClienteMgr mgr = new ClienteMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GetFidelizacionesClientes(idTarjetaFidelizacion, idClienteRetail, puntosDesde, puntosHasta);
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }
        #endregion

        #endregion

        #region Stock

        #region Tipo mov. Stock
        /// <summary>
        /// Goes through StockMgr rather than ApplyChanges directly, so the manager's own save logic
        /// applies before SaveChanges.
        /// </summary>
        public void SaveTipoMovimientoStock(TipoMovimientoStock e)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    StockMgr mgr = new StockMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.SaveTipoMovimientoStock(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc, e);
            }
        }

        /// <summary>
        /// The type object is not marked unchanged afterwards, and failures are reported without
        /// it.
        /// </summary>
        public void DeleteTipoMovimientoStock(TipoMovimientoStock tipo)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    StockMgr mgr = new StockMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.DeleteTipoMovimientoStock(tipo);
                    ctx.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// The manager chooses which movement type is returned; this only opens and disposes the
        /// context around the call.
        /// </summary>
        public TipoMovimientoStock GetTipoMovimientoResolucionDeHold()
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    StockMgr mgr = new StockMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GetTipoMovimientoResolucionDeHold();
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }
        #endregion

        #endregion

        #region Logueo
        /// <summary>
        /// Identifies this facade as the server kind to code that reads CommonFacade.FacadeType.
        /// </summary>
        public override FacadeType FacadeType
        {
            get { return FacadeType.ServerFacade; }
        }
        #endregion

    }
}
