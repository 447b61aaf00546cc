using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Base de las fachadas (BranchFacade, ServerFacade): guarda el usuario, la empresa, la sucursal
    /// y el POS de la sesión, crea los contextos con los que trabajan los managers y reúne las
    /// operaciones que ambas fachadas comparten.
    /// </summary>
    public abstract partial class CommonFacade
    {
        #region Estado de la sesión

        public Usuario CallerUser { get; set; }

        public Empresa Empresa { get; set; }

        public Sucursal Sucursal { get; set; }

        public POS Pos { get; protected set; }

        public GrupoComercial GrupoComercial { get; set; }

        /// <summary>
        /// Cadena de conexión de la sesión; null toma la de la configuración.
        /// </summary>
        public string ConnectionString { get; set; }

        public bool EsMultiEmpresa { get; set; }

        public bool ConsultarSaldosDeTodaLaEmpresa { get; set; }

        /// <summary>
        /// Qué fachada es (las derivadas lo redefinen).
        /// </summary>
        public virtual FacadeType FacadeType
        {
            get { return FacadeType.CommonFacade; }
        }

        #endregion

        #region Contextos

        /// <summary>
        /// Contexto nuevo para una operación de la fachada, con el usuario, la empresa, la sucursal
        /// y el POS de la sesión.
        /// </summary>
        protected virtual MileLioEntities CreateNewContext(string connectionString = null)
        {
            MileLioEntities context = CreateEmptyContext(connectionString ?? this.ConnectionString);
            context.CallerUser = this.CallerUser;
            context.Empresa = this.Empresa;
            context.Sucursal = this.Sucursal;
            context.POS = this.Pos;
            return context;
        }

        /// <summary>
        /// Contexto sin datos de sesión. Sin cadena de conexión usa la de PropertiesManager y, si no
        /// hay, la de nombre MileLioEntities del archivo de configuración.
        /// </summary>
        public static MileLioEntities CreateEmptyContext(string connectionString = null)
        {
            if (StringUtils.IsNullOrWhiteSpace(connectionString))
                connectionString = PropertiesManager.GetConnectionString();

            if (StringUtils.IsNullOrWhiteSpace(connectionString))
                return new MileLioEntities();
            else
                return new MileLioEntities(connectionString);
        }

        /// <summary>
        /// El contexto que lleva el QueryHelper (creándolo en la primera llamada) o uno nuevo si no hay QueryHelper.
        /// </summary>
        protected MileLioEntities GetContext(QueryHelper qHelper)
        {
            if (qHelper == null)
                return CreateNewContext();

            if (qHelper.Context == null)
                qHelper.Context = CreateNewContext();

            return qHelper.Context;
        }

        /// <summary>
        /// Libera el contexto si lo creó GetContext para esta sola llamada; el del QueryHelper queda abierto.
        /// </summary>
        protected void DisposeIfNeeded(QueryHelper qHelper, MileLioEntities ctx)
        {
            DisposeIfNeededStatic(qHelper, ctx);
        }

        public static MileLioEntities GetContextStatic(QueryHelper qHelper)
        {
            if (qHelper == null)
                return CreateEmptyContext();

            if (qHelper.Context == null)
                qHelper.Context = CreateEmptyContext();

            return qHelper.Context;
        }

        public static void DisposeIfNeededStatic(QueryHelper qHelper, MileLioEntities ctx)
        {
            if (ctx != null && (qHelper == null || !ReferenceEquals(qHelper.Context, ctx)))
                ctx.Dispose();
        }

        /// <summary>
        /// Cadena de conexión al servidor principal; en el servidor es la de la sesión.
        /// </summary>
        public virtual string GetMainServerConnectionString()
        {
            return this.ConnectionString;
        }

        public static DateTime FechaActual()
        {
            return DateTime.Now;
        }

        #endregion

        #region Parámetros y mapeos

        /// <summary>
        /// Valor del parámetro para el POS (o, si no lo tiene, para su sucursal, empresa o grupo comercial).
        /// </summary>
        public ParametroInst GetValorParametro(POS pos, string codigoParametro)
        {
            using (MileLioEntities ctx = CreateNewContext())
            {
                return new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetValorParametroInDatabase(pos, codigoParametro);
            }
        }

        /// <summary>
        /// Igual que GetValorParametro(pos, codigo), pero buscando en los parámetros ya leídos con GetParametros.
        /// </summary>
        public ParametroInst GetValorParametro(POS pos, string codigoParametro, bool returnNullIfNotFound, List<ParametroInst> parametros)
        {
            using (MileLioEntities ctx = CreateNewContext())
            {
                return new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetValorParametro(pos, codigoParametro, returnNullIfNotFound, parametros);
            }
        }

        /// <summary>
        /// Todas las instancias de los parámetros de esos códigos (con su Parametro y su valor de lista).
        /// </summary>
        public List<ParametroInst> GetParametros(QueryHelper qHelper, params string[] codigosParametros)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetParametrosInDatabase(codigosParametros);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public List<MapeoCodigosSistema> GetAllMapeosSistemaExterno(string nombreSistemaExterno)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    return ctx.EmptyMapeoCodigosSistemaSet.Include(x => x.SistemaExterno)
                        .Where(x => x.SistemaExterno.Nombre == nombreSistemaExterno).ToList();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Código externo que corresponde al código MileLio de esa entidad; con mapeoObligatorio, la
        /// falta de mapeo es un error de configuración.
        /// </summary>
        public string GetMapeoSistemaExterno(List<MapeoCodigosSistema> mapeos, MapeCodigosSistemaTipoEntidad tipoEntidad, string codigoMileLio, bool mapeoObligatorio = false)
        {
            MapeoCodigosSistema mapeo = mapeos == null ? null : mapeos.FirstOrDefault(x => x.tEntidad == (int)tipoEntidad && x.CodigoMileLio == codigoMileLio);
            if (mapeo != null)
                return mapeo.CodigoExterno;

            if (mapeoObligatorio)
                throw new BusinessException(StringUtils.FormatString("No existe mapeo de {0} para el código {1}", tipoEntidad, codigoMileLio), ExceptionType.ConfigFaltante);

            return null;
        }

        #endregion

        #region Operaciones comunes

        public T GetObjectByID<T>(long id, QueryHelper qHelper = null) where T : class, ISTEntity
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new GenericCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetObjectByID<T>(id);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public bool GetModuloDeOMSHabilitado()
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    string habilitado = ctx.GetPropiedadSucursal(MileLioEntities.PROPIEDAD_SUCURSAL_MODULO_OMS_HABILITADO);
                    return !StringUtils.IsNullOrWhiteSpace(habilitado) && bool.Parse(habilitado);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>Código del parámetro con el reporte (ReporteLayout) con que se imprimen las facturas de órdenes web.</summary>
        public const string PARAMETRO_OMS_REPORTE_FACTURA = "OMS_REPORTE_FACTURA";

        /// <summary>Código del parámetro que indica que las órdenes web se facturan al inicio (al recibirlas) y no al finalizarlas.</summary>
        public const string PARAMETRO_OMS_FACTURAR_AL_INICIO = "OMS_FACTURAR_AL_INICIO";

        /// <summary>
        /// Parámetros de OMS de la sesión: IDReporte (long?, el reporte de las facturas de órdenes web) y
        /// FacturarAlInicio (bool). Un parámetro no configurado queda en null / false.
        /// </summary>
        public dynamic GetParametrosOMS()
        {
            using (MileLioEntities ctx = CreateNewContext())
            {
                ConfiguracionCommonMgr mgr = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                ParametroInst reporte = mgr.GetValorParametroInDatabase(Pos, PARAMETRO_OMS_REPORTE_FACTURA, true);
                ParametroInst facturarAlInicio = mgr.GetValorParametroInDatabase(Pos, PARAMETRO_OMS_FACTURAR_AL_INICIO, true);

                dynamic parametros = new ExpandoObject();
                parametros.IDReporte = reporte == null ? null : reporte.GetIDEntidad();
                parametros.FacturarAlInicio = facturarAlInicio != null && facturarAlInicio.GetBoolean();
                return parametros;
            }
        }

        public bool ParametroOMSFacturarAlInicioActivado()
        {
            return (bool)GetParametrosOMS().FacturarAlInicio;
        }

        /// <summary>
        /// Las facturas que cumplen los filtros (los null no filtran); ver FacturacionCommonMgr.GetFacturas.
        /// </summary>
        public List<FacturaSelectionData> GetFacturas(TipoFactura? tipoFactura, EntityID<Factura> facturaID, EntityID<ArqueoCaja> arqueoCajaId,
            bool? anuladas, EntityID<TipoDocumento> tipoDocumento, EntityID<Moneda> moneda, DateTime? fechaMinima, DateTime? fechaMaxima,
            string direccionEntrega, long? facturaNumero, string nroComprobanteTributario, string comprobanteTributarioModalidadVenta,
            EntityID<Sucursal> sucursalID, Cliente cliente, EntityID<POS> pos, EntityID<Caja> idCaja, EntityID<Usuario> idUsuario,
            QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new FacturacionCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetFacturas(tipoFactura, facturaID, arqueoCajaId, anuladas,
                    tipoDocumento, moneda, fechaMinima, fechaMaxima, direccionEntrega, facturaNumero, nroComprobanteTributario,
                    comprobanteTributarioModalidadVenta, sucursalID, cliente, pos, idCaja, idUsuario);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public List<SucursalSelectionData> GetSucursalesByFilters(EntityID<Sucursal> idSucursal, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new SucursalCommonMgr(ctx, CallerUser, Empresa, Sucursal).SearchSucursales(idSucursal);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Plan de pagos habilitado de la tarjeta (por código) para esa cantidad de cuotas.
        /// </summary>
        public PlanPagos GetPlanPagos(string codigoTarjeta, int cuotas, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return ctx.EmptyPlanPagosSet.Include(x => x.TarjetaCredito)
                    .Where(x => x.TarjetaCredito.Codigo == codigoTarjeta && x.Cuotas == cuotas)
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Guarda el remito (numerándolo si es nuevo).
        /// </summary>
        public void SaveRemito(Remito remito)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal).SaveRemito(remito);
                    ctx.SaveChanges();
                    remito.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, remito);
            }
        }

        /// <summary>
        /// Deja constancia de una acción del usuario (login, etc.) en el log de la aplicación.
        /// </summary>
        public void AddAuiditLog(MileLioEntities ctx, string action, string user, string detail)
        {
            LogHelper.LogMessage(StringUtils.FormatString("AUDIT {0} usuario={1} {2}", action, user, detail));
        }

        /// <summary>
        /// Facturar es una operación del punto de venta: la implementa la fachada de sucursal.
        /// </summary>
        public virtual Tuple<ReturnFacturacion, Factura> CreateFactura(Factura factura, Vale valeManual, FidelizacionCliente tarjetaFidelizacion, decimal vueltoMonedaLocal, decimal vueltoMonedaUSD,
            EntityID<Deposito> idDepositoFacturacion, decimal? PagoContado, bool UseFacturaFromDatabase = false, bool mantenerSucursal = false)
        {
            throw new BusinessException("La facturación se realiza desde el punto de venta de una sucursal.", ExceptionType.InvalidOperation);
        }

        public virtual void SaveEmpleado(Empleado e, EntityID<Sucursal> idSucursal = null)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        #endregion
    }
}
