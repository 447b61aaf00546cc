/*
 * Lists suspended invoices that are ready to finalize, temporary invoices, sales summaries and the
 * count of remitos not yet invoiced for the current branch, and forwards the payment-plan lookup
 * of IFormaPagoProvider. Most methods open their own context, delegate to a manager class, and
 * rethrow any exception after passing it through BLExceptionHandler.HandleException. The
 * suspended-invoice query is built step by step on an IQueryable and runs against the database
 * only when its IDs or rows are materialized, after optional filters by POS, by invoice ID and by
 * OMS order state. The OMS filter asks a helper that reads web orders through the main server
 * connection string.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL.Model.ReportsDTO;
using MercadoPago;
using MileLio.Commons.Properties;
using System.Transactions;
using MileLio.Common.BL;
using MileLio.Common.BL.Utils;
using MileLio.Common.BL.Interfaces;

namespace MileLio.Branch.BL
{
    public partial class BranchFacade : CommonFacade, IFormaPagoProvider
    {
        /// <summary>
        /// Returns suspended invoices of the current branch whose payments match the total within
        /// less than one unit, either by payment methods or by payment terms. For example, with a
        /// total of 100.00 and payment methods summing to 99.50, the difference is 0.50 and the
        /// invoice is kept. At 98.90 the difference is 1.10, so the invoice is dropped unless its
        /// payment terms match. A null facturaID returns every qualifying invoice.
        /// </summary>
        public List<Factura> GetFacturasSuspendidasFinalizar(EntityID<Factura> facturaID = null)
        {
            try
            {
                using (var context = CreateEmptyContext())
                {
                    var facturasSuspendidas = new List<Factura>();
                    var confCommonMgr = new ConfiguracionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    bool mostrarFacturasFinalizarSoloDePosActual = false;
                    bool noPermitirFacturarConStockNegativo = false;

                    try
                    {
                        // If reading or converting the parameter throws, the empty catch leaves
                        // the flag false, so invoices from every POS of the branch are listed.
                        mostrarFacturasFinalizarSoloDePosActual = confCommonMgr.GetValorParametroInDatabase(
                            Pos, ParametrosCodes.MOSTRAR_FACTURAS_FINALIZAR_SOLO_POS_ACTUAL).GetBoolean();
                    }
                    catch (Exception) { }

                    try
                    {
                        noPermitirFacturarConStockNegativo = !confCommonMgr.GetValorParametroInDatabase(
                            Pos, ParametrosCodes.PERMITIR_FACTURAR_CON_STOCK_NEGATIVO).GetBoolean();
                    }
                    catch (Exception) { }

                    var suspendidas = new List<Factura>();
                    IQueryable<Factura> finalizaciones;

                    if (!mostrarFacturasFinalizarSoloDePosActual)
                        finalizaciones = context.EmptyFacturaSet.Include(x => x.MediosPago).Include(x => x.TerminosPago)
                        .Where(x => x.IDSucursal == Sucursal.ID && x.Suspendida);
                    else
                        finalizaciones = context.EmptyFacturaSet
                            .Include(x => x.MediosPago).Include(x => x.TerminosPago)
                            .Where(x => x.IDSucursal == Sucursal.ID && x.IDPOS == Pos.IDPOS && x.Suspendida);

                    // Both branches above get the same extra includes, and only invoices with at
                    // least one payment method or payment term remain.
                    finalizaciones = finalizaciones.Include(x => x.Lineas[0].SKUEmpresa.SKU) // Lineas[0] es el primer elemento que forzamos a cargar
                        .Include(x => x.TipoDocumento).Include(x => x.Cliente)
                        .Where(x => x.MediosPago.Any() || x.TerminosPago.Any());

                    if (facturaID != null)
                    {
                        finalizaciones = finalizaciones.Where(x => x.IDDocumento == facturaID.ID);
                    }

                    // #365887: El pedido no debe aparecer en finalización hasta que no haya terminado de facturar en BackOffice
                    if (GetModuloDeOMSHabilitado() && !ParametroOMSFacturarAlInicioActivado())
                    {
                        // This runs the query built so far to get the candidate IDs, because the
                        // OMS check uses a separate context and needs them as a plain list.
                        List<long> idsFacturas = finalizaciones.Select(x => x.IDDocumento).ToList();

                        var facturasOMSSuspSinFinalizar = FacturasOMSSuspendidasSinFinalizar(idsFacturas);
                        idsFacturas.RemoveAll(x => facturasOMSSuspSinFinalizar.Contains(x));

                        // When every candidate is still pending in OMS, this returns an empty list
                        // without loading the full invoices.
                        if (!idsFacturas.Any())
                            return new List<Factura>();

                        // Contains on the in-memory list becomes an IN filter, keeping only
                        // invoices whose OMS order has finished.
                        finalizaciones = finalizaciones.Where(x => idsFacturas.Contains(x.IDDocumento));
                    }

                    suspendidas = finalizaciones.ToList();

                    if (suspendidas != null && suspendidas.Any())
                    {
                        // Manual document types are excluded. Each payment collection is compared
                        // with TotalFinalIVAIncl separately, so one match is enough.
                        facturasSuspendidas = suspendidas.Where(x => !x.TipoDocumentoEsManual
                            && (Math.Abs(x.MediosPago.SumIfAny(y => y.Monto) - x.TotalFinalIVAIncl) < 1m ||
                                Math.Abs(x.TerminosPago.Sum(z => z.Monto) - x.TotalFinalIVAIncl) < 1m)).ToList();
                    }

                    return facturasSuspendidas;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Given candidate invoice IDs, returns those that have a web order on the main server
        /// whose invoice is still suspended in this branch and whose order state is not Terminada.
        /// The caller removes these IDs from the finalization list. Null or empty input returns an
        /// empty list without opening a context.
        /// </summary>
        private List<long> FacturasOMSSuspendidasSinFinalizar(List<long> idsfacturasSuspendidas)
        {
            try
            {
                List<long> result = new List<long>();

                if (idsfacturasSuspendidas == null || 
                    idsfacturasSuspendidas.Count() == 0)
                    return result;

                List<long> lstFacturasSusp = new List<long>();

                var mainServerConnectionString = GetMainServerConnectionString();
                using (var context = CreateEmptyContext(mainServerConnectionString))
                {
                    // HasValue is checked before IDFactura.Value is used in the Contains filter,
                    // so orders without an invoice are never compared.
                    var ordenes = context.EmptyOrdenWebSet.Include(x => x.Factura)
                        .Where(x => x.IDFactura.HasValue)
                        .Where(x => idsfacturasSuspendidas.Contains(x.IDFactura.Value));
                    lstFacturasSusp = ordenes.Where(x => x.Factura.Suspendida && x.Factura.IDSucursal == Sucursal.IDSucursal
                                                && x.Estado != (int)OrdenWebEstado.Terminada).Select(x => x.IDFactura.Value).ToList();
                }

                return lstFacturasSusp;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Reads the temporary invoices inside an ambient TransactionScope at ReadUncommitted, so
        /// rows written by transactions that have not yet committed can appear in the result.
        /// </summary>
        public List<Factura> GetFacturasTemporales(bool soloDePosActual)
        {
            try
            {
                using (var trScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadUncommitted }))
                {
                    using (MileLioEntities context = this.CreateNewContext())
                    {
                        return new FacturacionMgr(context, CallerUser, Sucursal, Pos).GetFacturasTemporales(soloDePosActual: soloDePosActual);
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Wraps the current company in a one-element list and passes the current branch ID, so the
        /// shared summary logic covers only this company and branch. A null fechaHasta is passed
        /// through unchanged.
        /// </summary>
        public List<RptResumenVentas> GetResumenVentas(DateTime fechaDesde, DateTime? fechaHasta,
            bool convertToMonedaLocal)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    List<long> empresas = new List<long>() { Empresa.IDEmpresa };

                    FacturacionCommonMgr facCommonMgr = new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    return facCommonMgr.GetResumenVentas(empresas, fechaDesde, fechaHasta, convertToMonedaLocal, IDsHelper.GetEntityID(Sucursal));
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public int GetCantidadRemitosNoFacturados(EntityID<Sucursal> idSucursalOrigen = null)
        {
            try
            {
                using (MileLioEntities context = CreateEmptyContext())
                {
                    DocumentoCommonMgr documentoMgr = new DocumentoCommonMgr(context, CallerUser, Empresa, Sucursal);
                    // A null idSucursalOrigen is forwarded as is to the common manager.
                    return documentoMgr.GetCantidadRemitosNoFacturados(idSucursalOrigen);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// This explicit interface implementation makes calls through IFormaPagoProvider use the
        /// CommonFacade base implementation.
        /// </summary>
        PlanPagos IFormaPagoProvider.GetPlanPagos(string codigoTarjeta, int cuotas, QueryHelper qHelper)
        {
            return base.GetPlanPagos(codigoTarjeta, cuotas, qHelper);
        }
    }
}
