/*
 * Branch-side business operations for cash movements, point-of-sale setup, invoicing and web-order
 * queries. Most methods get a data context, build a manager (such as FacturacionMgr or
 * DocumentoMgr) bound to the caller user, branch and point of sale, and hand the work to it. Write
 * methods then call SaveChanges and AcceptChanges on the returned entities, and errors are
 * rethrown through BLExceptionHandler. Methods with a QueryHelper parameter get their context from
 * GetContext and release it through DisposeIfNeeded in a finally block; the others create their
 * own context in a using block. CreateFactura is the largest path: it runs every save inside one
 * explicit database transaction and commits only at its end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using DevExpress.XtraReports.UI;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Common.BL;
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Utils;
using MileLio.Common.BL.Interfaces;
using MileLio.Entities;
using MileLio.Reports;
using MileLio.Common.BL.Model;
using System.Linq;
using System.Xml.Serialization;

namespace MileLio.Branch.BL
{
    public partial class BranchFacade : CommonFacade, IFormaPagoProvider
    {
        /// <summary>
        /// Finds, through FacturacionMgr, the document type that FacturacionMgr pairs with tipoDoc.
        /// The context comes from GetContext(qHelper), and the finally block passes both to
        /// DisposeIfNeeded, so the context is released on success and on failure.
        /// </summary>
        public TipoDocumento GetTipoDocumentoContraDocumento(EntityID<TipoDocumento> tipoDoc, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Sucursal, this.Pos);

                return mgr.GetTipoDocumentoContraDocumento(tipoDoc);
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
        /// Creates one manual cash movement through FacturacionMgr.CreateMovimientoCaja, passing
        /// true and several null and false values for the options this facade does not expose.
        /// fecha and idsChequesADepositar may be omitted and are passed through as null. Errors are
        /// rethrown tagged with the MovimientoCaja type name.
        /// </summary>
        public MovimientoCaja CreateMovimientoCajaManual(EntityID<TipoMovimientoCaja> tipoMovCajaID, EntityID<TipoMedioPago> tipoMedioPagoID, EntityID<Moneda> monedaID, EntityID<PlanPagos> planPagos, decimal montoEnMonedaOrigen, string descripcion, string nroComprobante, DateTime? fecha = null,
            List<long> idsChequesADepositar = null)
        {
            try
            {
                using ( MileLioEntities ctx = CreateNewContext())
                {
                    FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Sucursal, this.Pos);
                    MovimientoCaja movCaja = mgr.CreateMovimientoCaja(tipoMovCajaID, tipoMedioPagoID, monedaID, planPagos, montoEnMonedaOrigen, descripcion, nroComprobante, true, fecha, null, null, null, false, idsChequesADepositar);
                    // The save comes before AcceptChanges, so the caller gets an entity with no
                    // pending changes only after it has been stored. If the save throws,
                    // AcceptChanges never runs.
                    ctx.SaveChanges();
                    movCaja.AcceptChanges();

                    return movCaja;
                }
            }
            catch ( Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(MovimientoCaja).Name);
            }
        }

        /// <summary>
        /// A null list returns an empty list at once, without opening a context. Nothing is saved
        /// here. Errors are tagged with the MovimientoCaja type name, as in
        /// CreateMovimientoCajaManual.
        /// </summary>
        public List<ChequeRecibido> GetChequesRecibidoADepositar(List<ConsultaMediosPagoData> chequesData)
        {
            try
            {
                if (chequesData == null)
                    return new List<ChequeRecibido>();

                using ( MileLioEntities ctx = CreateNewContext())
                {
                    FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Sucursal, this.Pos);

                    return mgr.GetChequesRecibidoADepositar(chequesData);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(MovimientoCaja).Name);
            }
        }

        /// <summary>
        /// Reverses an existing cash movement through FacturacionMgr, passing the fixed text
        /// "Extorno" as its second argument. Whatever the manager changes is stored by the single
        /// SaveChanges below. Nothing is returned, and AcceptChanges is not called.
        /// </summary>
        public void ExtornarMovimientoCaja(EntityID<MileLio.Entities.MovimientoCaja> idMovimientoCaja)
        {
            try
            {
                using ( MileLioEntities ctx = CreateNewContext())
                {
                    FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Sucursal, this.Pos);
                    mgr.ExtornarMovimientoCaja(idMovimientoCaja, "Extorno");

                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Delegates a currency compensation to FacturacionMgr, which returns a list of movements.
        /// All of them are stored by one SaveChanges and then accepted. cotizacion and fecha are
        /// passed through as null when omitted.
        /// </summary>
        public List<MovimientoCaja> CompensarMoneda(EntityID<TipoMedioPago> tipoMedioPago, EntityID<Moneda> monedaOrigen, EntityID<Moneda> monedaDestino, EntityID<PlanPagos> planPagos, decimal montoMonedaOrigen, string descripcion, string nroComprobante, decimal? cotizacion = null, DateTime? fecha = null)
        {
            try
            {
                using ( MileLioEntities ctx = CreateNewContext())
                {
                    FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Sucursal, this.Pos);

                    List<MovimientoCaja> movs = mgr.CompensarMoneda(tipoMedioPago, monedaOrigen, monedaDestino, planPagos, montoMonedaOrigen, descripcion, nroComprobante, cotizacion, fecha);
                    ctx.SaveChanges();
                    movs.ForEach(x => x.AcceptChanges());

                    return movs;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        /// <summary>
        /// Moves an amount to another cash box through FacturacionMgr. It uses the same
        /// save-then-accept order as CompensarMoneda, so every movement the manager returns is
        /// stored in one call before any is marked unchanged.
        /// </summary>
        public List<MovimientoCaja> TransferenciaEntreCajas(EntityID<TipoMedioPago> tipoMedioPago, EntityID<Moneda> monedaOrigen, EntityID<Caja> cajaDestino, decimal montoMonedaOrigen, string descripcion)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Sucursal, this.Pos);

                    List<MovimientoCaja> movs = mgr.TransferenciaEntreCajas(tipoMedioPago, monedaOrigen, cajaDestino, montoMonedaOrigen, descripcion);
                    ctx.SaveChanges();
                    movs.ForEach(x => x.AcceptChanges());

                    return movs;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Read-only query for the values offered for a remittance. The optional arqueo is passed
        /// to the manager unchanged, including null.
        /// </summary>
        public List<ArqueoValorCajaDTO> GetValoresParaRemesa( ArqueoCajaDTO arqueo = null)
        {
            try
            {
                using ( MileLioEntities ctx = CreateNewContext())
                {
                    FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Sucursal, this.Pos);

                    return mgr.GetValoresParaRemesa(arqueo);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Creates the remittance movements for the given values and comments. A single SaveChanges
        /// after the manager call stores everything it created together, and nothing is returned.
        /// </summary>
        public void CreateMovimientosCajaRemesa(List<ArqueoValorCajaDTO> valores, string comentarios)
        {
            try
            {
                using ( MileLioEntities ctx = CreateNewContext())
                {
                    FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Sucursal, this.Pos);
                    mgr.CreateMovimientosCajaRemesa(valores, comentarios);

                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Asks DocumentoMgr for the last printed document type among tiposDoc. It uses the same
        /// QueryHelper context handling as GetTipoDocumentoContraDocumento.
        /// </summary>
        public TipoDocumento GetLastTipoDocumentoImpreso( List<TipoDocumento> tiposDoc, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                DocumentoMgr mgr = new DocumentoMgr(ctx, this.CallerUser, this.Sucursal, this.Pos);
                return mgr.GetLastTipoDocumentoImpreso(tiposDoc);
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
        /// Checks whether a sales warehouse is configured for this facade's own branch. The manager
        /// is built with Empresa and Sucursal rather than the point of sale, and the branch is
        /// turned into an ID with IDsHelper.GetEntityID.
        /// </summary>
        public bool IsDepositoVentasConfigurado( QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                MileLio.Common.BL.SucursalCommonMgr mgr = new MileLio.Common.BL.SucursalCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return mgr.IsDepositoVentasConfigurado(IDsHelper.GetEntityID(Sucursal));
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
        /// Stores a point of sale together with its menu configuration. Before saving, the Orden
        /// values of the menu items are renumbered 1..n in their current order.
        /// </summary>
        public void SavePOS(POS pos)
        {
            try
            {
                using ( MileLioEntities context = CreateNewContext())
                {
                    context.ApplyChanges(pos);
                    // Tracking is started on the menu items after ApplyChanges and before the
                    // renumbering, so that SaveChanges picks up the Orden values written in the
                    // loop below.
                    pos.StartTrackings(x => x.TiposDocumentoUsuarios);
                    // Enumerable.OrderBy is stable, so items with equal Orden keep their
                    // collection order. For example, orders 2, 5, 5, 9 become 1, 2, 3, 4.
                    List<ConfiguracionMenuPOS> configMenu = pos.TiposDocumentoUsuarios.OrderBy(x => x.Orden).ToList();
                    for (int i = 0; i < configMenu.Count; i++)
                    {
                        ConfiguracionMenuPOS configMenuItem = configMenu[i];
                        // Only items whose position differs are assigned, so items already in
                        // place are not written to.
                        if (configMenuItem.Orden != (i + 1))
                        {
                            configMenuItem.Orden = (i + 1);
                        }
                    }


                    context.SaveChanges();
                    pos.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Errors are rethrown with the pos entity attached.
                throw BLExceptionHandler.HandleException(ex, pos);
            }
        }

        /// <summary>
        /// Decides from the document mode and the e-mail parameter whether the invoice is really
        /// printed, without any database access. It returns true for BORRADOR or ORDEN_DE_SERVICIO
        /// mode, when the parameter is null, or when the parameter's LOV code is
        /// ENVIO_FACTURA_POR_MAIL_NO_ENVIAR_AUTO or ENVIO_FACTURA_POR_MAIL_PREGUNTAR_IMPRIMIR. Any
        /// other code returns false.
        /// </summary>
        public bool GetRealPrintFactura(ModoTipoDocumento tipoDocumentoModo, ParametroInst envioFacturasPorEmail)
        {
            if (tipoDocumentoModo == ModoTipoDocumento.BORRADOR || tipoDocumentoModo == ModoTipoDocumento.ORDEN_DE_SERVICIO)
                return true;

            if (envioFacturasPorEmail == null)
                return true;

            if (envioFacturasPorEmail.GetLOV().Codigo == ParametrosValues.ENVIO_FACTURA_POR_MAIL_NO_ENVIAR_AUTO || envioFacturasPorEmail.GetLOV().Codigo == ParametrosValues.ENVIO_FACTURA_POR_MAIL_PREGUNTAR_IMPRIMIR)
                return true;

            return false;
        }


        /// <summary>
        /// Returns the voucher document type that FacturacionMgr.GetTipoDocumentoValeAutoGenerado
        /// gives for tipoDoc. It uses the usual QueryHelper context handling.
        /// </summary>
        public TipoDocumento GetTipoDocumentoVale(TipoDocumento tipoDoc, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                FacturacionMgr mgr = new FacturacionMgr(ctx, this.CallerUser, this.Sucursal, this.Pos);
                return mgr.GetTipoDocumentoValeAutoGenerado(tipoDoc);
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

        public override Tuple<ReturnFacturacion, Factura> CreateFactura(Factura factura, Vale valeManual, FidelizacionCliente tarjetaFidelizacion, decimal vueltoMonedaLocal, decimal vueltoMonedaUSD, EntityID<Deposito> idDepositoFacturacion, decimal? PagoContado, bool UseFacturaFromDatabase = false, bool mantenerSucursal = false)
        {
            try
            {
                // A manual voucher is accepted only for a manual document type. The check runs
                // before any database work.
                if(valeManual != null && !factura.TipoDocumento.Manual)
                    throw new ErrorDeProgramacionException("No se puede asignar un VALE MANUAL a una factura Impresa");

                using (MileLioEntities ctx = CreateNewContext())
                {
                    // The connection is opened explicitly because BeginTransaction needs an open
                    // connection. Every SaveChanges call below then runs inside this one
                    // transaction.
                    if (ctx.Connection.State != ConnectionState.Open)
                        ctx.Connection.Open();

                    using (DbTransaction tran = ctx.Connection.BeginTransaction())
                    {
                        Factura facturaObtenida = null;
                        // With UseFacturaFromDatabase, the invoice is reloaded by IDDocumento.
                        // First throws if no row is found. The factura parameter is also replaced,
                        // so the later checks of TipoDocumento.Manual, SerieInterna, NumeroInterno
                        // and POS, as well as the catch block, use the database copy. Otherwise a
                        // clone is handed to the manager instead of the caller's instance.
                        if (UseFacturaFromDatabase)
                        {
                            Factura facturaFromDB = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).GetFacturasForFacturacion(new List<long>() { factura.IDDocumento }).First();
                            facturaObtenida = facturaFromDB;
                            factura = facturaFromDB;
                        }
                        else
                        {
                            facturaObtenida = factura.Clone(false);
                        }

                        Vale valeObtenido = (valeManual != null) ? valeManual.Clone(false) : null;

                        ReturnFacturacion retVal = new FacturacionMgr(ctx, this.CallerUser, this.Sucursal, this.Pos).CreateFactura(facturaObtenida, 
                                                                                                                                    valeObtenido, 
                                                                                                                                    tarjetaFidelizacion.GetEntityID(), 
                                                                                                                                    vueltoMonedaLocal, 
                                                                                                                                    vueltoMonedaUSD,
                                                                                                                                    false,
                                                                                                                                    idDepositoFacturacion,
                                                                                                                                    PagoContado,
                                                                                                                                    mantenerSucursal);
                        // This first save assigns facturaObtenida.ID, which the coupon,
                        // delivery-note and authorization steps below rely on.
                        ctx.SaveChanges();
                        facturaObtenida.AcceptChanges();
                        if (valeObtenido != null)
                            valeObtenido.AcceptChanges();

                        // After the invoice is stored, the reserved coupons are checked again. If
                        // any is no longer valid, a BusinessException naming the first one aborts
                        // the whole transaction, invoice included. Otherwise the coupons are
                        // marked as used by this invoice.
                        List<CuponPromo> cuponesSinVigencia = new CuponesMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).CheckVigenciaCuponesReservados();

                        if(cuponesSinVigencia != null && cuponesSinVigencia.Any())
                        {
                            throw new BusinessException(string.Format("Los cupones {0} ya fueron utilizados", cuponesSinVigencia.First().ToString()));
                        }

                        new CuponesMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).MarcarCuponesUsados(new EntityID<Factura>(facturaObtenida.ID));

                        // If the invoice was paid with a manual voucher, the voucher is pointed
                        // back to the payment line that used it, and that link is saved at once.
                        FacturaMedioPago valeManualMP = facturaObtenida.GetMedioPagoValeManual();
                        if (valeManualMP != null)
                        {
                            valeManualMP.Vale.FacturaMedioPagoUso = valeManualMP;
                            ctx.ApplyChanges(valeManualMP);
                            ctx.SaveChanges();
                            valeManualMP.AcceptChanges();
                        }

                        // Unless VersionApp is "FenicioAPI", Dato5 is read as a
                        // semicolon-separated list of delivery-note IDs. For example, "12;15"
                        // links notes 12 and 15 to this invoice. long.Parse throws on any part
                        // that is not a number, including an empty part, and that aborts the
                        // transaction.
                        if (facturaObtenida.VersionApp != "FenicioAPI")
                        {
                            string remitosAsociados = facturaObtenida.Dato5;
                            if (!remitosAsociados.IsNullOrWhiteSpace())
                            {
                                string[] ids = remitosAsociados.Split(new char[] { ';' });

                                foreach (string idRemito in ids)
                                {
                                    var refID = long.Parse(idRemito);
                                    // Notes that are not found are skipped. A note that already
                                    // has an IDFactura keeps it.
                                    var remito = ctx.EmptyRemitoSet.Where(x => x.IDDocumento == refID).FirstOrDefault();

                                    if (remito != null)
                                    {
                                        remito.StartTracking();

                                        if (!remito.IDFactura.HasValue)
                                            remito.IDFactura = facturaObtenida.ID;

                                        ctx.ApplyChanges(remito);
                                    }
                                }

                                // One save stores all the delivery-note updates from the loop.
                                ctx.SaveChanges();
                            }
                        }

                        // Null entries are skipped. Authorizations whose IDEntidad is not yet
                        // positive get the invoice ID. The ones on each line get that line's ID in
                        // the next loop. They are stored by a later SaveChanges in this method.
                        foreach (var aut in facturaObtenida.AutorizacionesPendientes)
                        {
                            if (aut == null)
                                continue;

                            if (aut.IDEntidad <= 0)
                                aut.IDEntidad = facturaObtenida.ID;

                            ctx.ApplyChanges(aut);
                        }

                        foreach (FacturaLinea fLinea in facturaObtenida.Lineas)
                        {
                            foreach (var aut in fLinea.AutorizacionesPendientes)
                            {
                                if (aut == null)
                                    continue;

                                if (aut.IDEntidad <= 0)
                                    aut.IDEntidad = fLinea.ID;

                                ctx.ApplyChanges(aut);
                            }
                        }


                        // When the manager produced a credit note for negative lines, the note is
                        // linked back to this invoice. Its line authorizations are stamped the
                        // same way as the invoice's before it is saved.
                        if (retVal.NotaDeCreditoAutoGeneradaPorNegativos != null)
                        {
                            retVal.NotaDeCreditoAutoGeneradaPorNegativos.FacturaAnulacion = facturaObtenida;
                            foreach (FacturaLinea fLinea in retVal.NotaDeCreditoAutoGeneradaPorNegativos.Lineas)
                            {
                                foreach (var aut in fLinea.AutorizacionesPendientes)
                                {
                                    if (aut == null)
                                        continue;

                                    if (aut.IDEntidad <= 0)
                                        aut.IDEntidad = fLinea.ID;

                                    ctx.ApplyChanges(aut);
                                }
                            }
                            ctx.SaveChanges();

                        }

                        // Only manual document types prepare printing. The point of sale used is
                        // the facade's own unless mantenerSucursal is set, in which case it is the
                        // invoice's own POS.
                        if (factura.TipoDocumento.Manual)
                        {
                            ctx.SaveChanges();

                            MapeoImpresoraLocal printParams = null;

                            if (!mantenerSucursal)
                            {
                                printParams = new DocumentoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).PreparePrintDocument(
                                                new EntityID<Documento>(facturaObtenida.ID),
                                                facturaObtenida.GetReferenceEntityID(x => x.TipoDocumento),
                                                new EntityID<POS>(this.Pos.ID),
                                                facturaObtenida.CantLineas,
                                                facturaObtenida.FechaDocumento,
                                                factura.SerieInterna,
                                                factura.NumeroInterno);
                            }
                            else
                            {
                                printParams = new DocumentoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).PreparePrintDocument(
                                                new EntityID<Documento>(facturaObtenida.ID),
                                                facturaObtenida.GetReferenceEntityID(x => x.TipoDocumento),
                                                new EntityID<POS>(factura.POS.ID),
                                                facturaObtenida.CantLineas,
                                                facturaObtenida.FechaDocumento,
                                                factura.SerieInterna,
                                                factura.NumeroInterno);
                            }

                        }
                        // The final save stores whatever the earlier steps left pending, such as
                        // the invoice's authorizations when no credit note or manual print path
                        // ran. Only then is the transaction committed.
                        ctx.SaveChanges();
                        tran.Commit();
                        return new Tuple<ReturnFacturacion, Factura>(retVal, facturaObtenida);
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, factura);
            }
        }

        /// <summary>
        /// Sets the third-party purchase invoice ID on a partial delivery order and saves it at
        /// once. It throws a BusinessException of type ERROR when no order has that ID. There is no
        /// catch block, so errors are not passed through BLExceptionHandler.
        /// </summary>
        public void ActualizarOrdenParcialTercerosID(long ordenParcialID, long idFactura, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                OrdenEntregaParcial ordenParcial = ctx.EmptyOrdenEntregaParcialSet.Where(x => x.IDOrdenEntregaParcial == ordenParcialID).FirstOrDefault();

                if (ordenParcial == null)
                    throw new BusinessException($"No se encontro la orden entrega parcial con referencia: {ordenParcialID}", ExceptionType.ERROR);

                ordenParcial.IDFacturaCompraTerceros = idFactura;
                ctx.SaveChanges();
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Builds its context from GetMainServerConnectionString, not the default one. It hands the
        /// web order and order line sets and a ProductoCommonMgr to OrdenWebCommonMgr, and the
        /// results are built before the context is disposed. showreservado is passed through
        /// unchanged.
        /// </summary>
        public List<OrdenWebLineaSelectionData> GetWebOrderNotificationData( bool showreservado=false)
        {
            string connectionString = GetMainServerConnectionString();
            using (MileLioEntities ctx = CreateNewContext(connectionString))
            {
               return new OrdenWebCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).GetWebOrderNotificationData(
                                                                                                                        ctx.EmptyOrdenWebSet.AsQueryable(),
                                                                                                                        ctx.EmptyOrdenWebLineaSet.AsQueryable(), 
                                                                                                                        new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal),
                                                                                                                        showreservado);
            }
        }

        /// <summary>
        /// Same setup as GetWebOrderNotificationData, but it asks OrdenWebCommonMgr for the
        /// waiting-elements variant.
        /// </summary>
        public List<OrdenWebLineaSelectionData> GetWebOrderNotificationDataWaitingElements(bool showReservado = false)
        {
            string connectionString = GetMainServerConnectionString();
            using (MileLioEntities ctx = CreateNewContext(connectionString))
            {
                return new OrdenWebCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).GetWebOrderNotificationDataWaitingElements(
                                                                                                                                        ctx.EmptyOrdenWebSet.AsQueryable(),
                                                                                                                                        ctx.EmptyOrdenWebLineaSet.AsQueryable(),
                                                                                                                                        new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal),
                                                                                                                                        showReservado);
            }
        }

        /// <summary>
        /// Lists web orders in the PENDIENTE_DE_RETIRO state for this facade's branch by calling
        /// GetOrdenesWebByFilter with every other filter set to null.
        /// </summary>
        public List<OrdenWebSelectionData> GetWebOrderPickupData()
        {
            List<OrdenWebSelectionData> data;
            EntityID<Sucursal> sucId = new EntityID<Sucursal>(this.Sucursal.IDSucursal);
            OrdenWebEstado? estado = OrdenWebEstado.PENDIENTE_DE_RETIRO;

            data = this.GetOrdenesWebByFilter(null, null, null, estado, null, null, null, sucId);

            return data;
        }

        /// <summary>
        /// Returns the invoice lines whose IDSKUEmpresa is in the given list. ToList runs the query
        /// inside the using block, so the results are fully loaded before the context is disposed.
        /// An empty list gives an empty result.
        /// </summary>
        public List<FacturaLinea> GetFacturaLineaFromSKUEmpresa(List<long> idSKUEmpresa)
        {
            List<FacturaLinea> facturasLineas = new List<FacturaLinea>();
            using (MileLioEntities ctx = this.CreateNewContext())
            {
                facturasLineas = ctx.FacturaLineaSet.Where(x => idSKUEmpresa.Contains(x.IDSKUEmpresa)).ToList();
            }

            return facturasLineas;
        }
    }
}
