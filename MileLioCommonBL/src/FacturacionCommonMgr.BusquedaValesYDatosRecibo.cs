/*
 * Handles billing queries and updates that all run on the shared Context. It resolves a voucher or
 * gift card by number or code into a state result and lists unsigned delivery notes in a date
 * range. It rewrites one cash-count value while keeping its exchange rate, builds a receipt for
 * printing with the customer's balances and pending items, filters card promotions in force on a
 * date, and fills barcode codes on invoice lines. ActualizarValorArqueo hands its changed entities
 * to Context.ApplyChanges and calls no save itself. GetReciboForPrint calls
 * LoadVencimientosInRecibo only when the caller passes no pending list of its own.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Commons.Interfaces;
using MileLio.Common.BL.ParamObjects;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {      
        /// <summary>
        /// Returns null when nothing matches. Otherwise the EstadoVale is chosen in priority order:
        /// cancelled, then used, then expired (only when automatic use of an expired voucher is
        /// refused), else available. Only the expired and available results carry the Vale entity
        /// itself.
        /// </summary>
        internal SearchValeParam SearchVale(string IDValeORCodigoGift)
        {
            if (IDValeORCodigoGift == null)
                throw new ArgumentNullException("IDValeORCodigoGift");

            long idVale;
            // An all-digit text may be either a document ID or a gift card code, so both columns
            // are matched. For example, "1234" finds voucher 1234 and any card coded "1234", while
            // "AB12" searches card codes only.
            bool isOnlyID = long.TryParse(IDValeORCodigoGift, out idVale);

            var monedaSet = Context.EmptyMonedaSet.ToList(); //para forzar la carga de las monedas en el contexto (para q ya este cargado el cache)

            IQueryable<Vale> queryVal = Context.EmptyValeSet
                .Include(x => x.Sucursal)
                .Include(x => x.TipoDocumento)
                .Include(x => x.ImpuestoIVA)
                .Select(x => x);

            if (isOnlyID)
                queryVal = queryVal.Where(x => x.IDDocumento == idVale || x.CodigoGiftCard == IDValeORCodigoGift);
            else
                queryVal = queryVal.Where(x => x.CodigoGiftCard.Equals(IDValeORCodigoGift));

            var listVales = queryVal.ToList();
            Vale vale = null;

            if (!listVales.Any())
                return null;

            // With several matches, such as an ID equal to another voucher's card code, the single
            // one that is neither used nor cancelled wins. Zero, or two or more, such candidates
            // raise a Conflict exception that reports that count.
            if (listVales.Count == 1)
                vale = listVales.First();
            else
            {
                var nonCanceledNonUsedVales = listVales.Where(x => !x.Utilizado && !x.Cancelado).ToList();
                if (nonCanceledNonUsedVales.Count == 1)
                    vale = nonCanceledNonUsedVales.First();
                else
                    throw new BusinessException(StringUtils.FormatString("Se encontrarón {0} VALES con Código {1}", nonCanceledNonUsedVales.Count, IDValeORCodigoGift), ExceptionType.Conflict);
            }

            // Loads the client's category price list, and the price list of the category's first
            // branch, onto the chosen voucher when they are not already loaded.
            Context.LoadPropertiesIfNull(vale, new Expression<Func<Vale, object>>[] { x => x.Cliente.CategoriaCliente.ListaPrecio });

            Context.LoadPropertiesIfNull(vale, new Expression<Func<Vale, object>>[] { x => x.Cliente.CategoriaCliente.Sucursales[0].ListaPrecio });

            // Cancelled is tested before used, so a voucher flagged both ways reports CANCELADO.
            if (vale.Cancelado)
                return new SearchValeParam()
                {
                    MonedaVale = vale.Moneda,
                    EstadoVale = EstadoVale.CANCELADO,
                    FechaVencimiento = vale.Vencimiento,
                    FechaCancelacion = vale.FechaCancelacion.Value,
                    ComentariosCancelacion = vale.ComentariosCancelacion
                };
            else if (vale.Utilizado)
                return new SearchValeParam()
                {
                    MonedaVale = vale.Moneda,
                    EstadoVale = EstadoVale.UTILIZADO,
                    FechaVencimiento = vale.Vencimiento,
                    FechaUtilizacion = vale.FechaUso.Value,
                };
            else
            {
                Context.LoadPropertiesIfNull(vale, new Expression<Func<Vale, object>>[] { x => x.Cliente });
                // An expired voucher is still reported available when DocumentoCommonMgr, built on
                // the same context, user, company and branch, allows its automatic use.
                if (vale.Vencido)
                {
                    var docMgr = new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal);
                    if (!docMgr.CanUseValeVencidoAutomaticamente(vale))
                        return new SearchValeParam()
                        {
                            MonedaVale = vale.Moneda,
                            EstadoVale = EstadoVale.VENCIDO,
                            Vale = vale,
                            FechaVencimiento = vale.Vencimiento,
                        };
                }

                //vale disponible        
                return new SearchValeParam()
                {
                    MonedaVale = vale.Moneda,
                    EstadoVale = EstadoVale.DISPONIBLE,
                    Vale = vale,
                    FechaVencimiento = vale.Vencimiento,
                };
            }
        }

        /// <summary>
        /// Returns the IDs of paper or electronic delivery notes dated within the inclusive range
        /// that have no CFEData. A null bound is replaced by the utility's minimum or maximum date,
        /// which leaves that side open.
        /// </summary>
        internal List<long> GetRemitosSinFirma(DateTime? fechaDesde, DateTime? fechaHasta) 
        {
            fechaDesde = fechaDesde ?? DateTimeUtil.GetMinDate();
            fechaHasta = fechaHasta ?? DateTimeUtil.GetMaxDate();

            var query = Context.EmptyRemitoSet
                .Where(f => f.FechaDocumento >= fechaDesde && f.FechaDocumento <= fechaHasta
                    && (f.TipoDocumento.tModo == (int)ModoTipoDocumento.Remito || f.TipoDocumento.tModo == (int)ModoTipoDocumento.RemitoElectronico)
                    && f.CFEData == null);

            return query.Select(f => f.IDDocumento).ToList();
        }

        /// <summary>
        /// Replaces the theoretical and real amounts of one cash-count value and recomputes their
        /// local-currency figures with the rate implied by the stored amounts. It then clears the
        /// accounting transfer date on the related opening count. It throws when the ID is not
        /// found.
        /// </summary>
        internal void ActualizarValorArqueo(EntityID<ArqueoValorCaja> arqueoValorID, decimal valorTeo, decimal valorReal) 
        {
            var arqueoValor = Context.EmptyArqueoValorCajaSet.Include(x => x.ArqueoCaja).Where(x => x.IDValorCaja == arqueoValorID.ID).FirstOrDefault();
            if (arqueoValor == null)
                throw new EntityNotFoundException(typeof(ArqueoValorCaja), arqueoValorID.ID);

            // Theoretical amounts are preferred for the rate, real ones are the fallback, and 1 is
            // kept when both are zero. For example, MontoTeorico 100 with MontoTeoricoML 4000
            // gives 40, so a new valorReal of 50 becomes MontoRealML 2000.
            decimal tcMoneda = 1;
            if (arqueoValor.MontoTeorico != 0)
                tcMoneda = arqueoValor.MontoTeoricoML / arqueoValor.MontoTeorico;
            else if (arqueoValor.MontoReal != 0)
                tcMoneda = arqueoValor.MontoRealML / arqueoValor.MontoReal;

            // The rate must be read before these assignments, because they overwrite the amounts
            // it is derived from.
            arqueoValor.MontoTeorico = valorTeo;
            arqueoValor.MontoTeoricoML = valorTeo * tcMoneda;
            arqueoValor.MontoReal = valorReal;
            arqueoValor.MontoRealML = valorReal * tcMoneda;

            Context.ApplyChanges(arqueoValor);

            // If the value belongs to an opening count, that count is used directly. Otherwise the
            // opening count whose IDAperturaCaja equals this count's ID is searched for, and
            // nothing more is changed when none exists.
            ArqueoCaja arqueo = null;
            if (arqueoValor.ArqueoCaja.TipoArqueo == TipoArqueo.Inicial)            
                arqueo = arqueoValor.ArqueoCaja;                                  
            else
            {
                arqueo = Context.EmptyArqueoCajaSet.Where(x => x.tTipoArqueo == (int)TipoArqueo.Inicial && x.IDAperturaCaja == arqueoValor.IDArqueoCaja).FirstOrDefault();
            }
            if (arqueo != null)
            {
                // Resets the opening count's accounting transfer date after one of its values
                // changed.
                arqueo.FechaPasajeContabilidad = null;
                Context.ApplyChanges(arqueo);
            }
        }

        /// <summary>
        /// Loads one receipt by ID through GetRecibosByFilter, then adds the client's balances per
        /// branch and currency, the pending items and the branch's report logo. It throws when the
        /// ID is null or no receipt is found.
        /// </summary>
        internal ReciboSelectionData GetReciboForPrint(EntityID<Recibo> reciboID, bool esInstalacionMultiEmpresa, List<PagoFacturaSelectionData> vencimientosPendientesToShow) 
        {
            if (reciboID == null)
                throw new ArgumentNullException("reciboID");

            ReciboSelectionData recibo = GetRecibosByFilter(new List<long>() { reciboID.ID }, true, null, null, null, null, 
                null, null, false, null, null, null,false,null)
                .FirstOrDefault();

            if (recibo == null)
                throw new EntityNotFoundException(typeof(Recibo), reciboID.ID);

            if (recibo.ClienteID.HasValue)
            {
                Dictionary<Tuple<SucursalSelectionData, MonedaSelectionData>, decimal> datos = this.GetSaldoClientePorSucursal(new EntityID<Cliente>(recibo.ClienteID.Value));
                recibo.SaldosPorSucursal = datos.ToList();
            }

            // A caller-supplied list replaces the computed one, so LoadVencimientosInRecibo runs
            // only when the argument is null. An empty list is used as given.
            if (vencimientosPendientesToShow == null)
                LoadVencimientosInRecibo(recibo, esInstalacionMultiEmpresa);
            else
                recibo.FacturasClientePendientesPago = vencimientosPendientesToShow;

            // FirstOrDefault yields null when no branch matches the receipt's IDSucursal.
            recibo.LogoSucursal = Context.SucursalSet.Where(x => x.IDSucursal == recibo.IDSucursal).Select(x => x.ImagenReportes.Img).FirstOrDefault();

            return recibo;
        }

        /// <summary>
        /// Builds FacturasClientePendientesPago from the client's invoices and receipts with a
        /// pending balance. Without a ClienteID the list is left untouched, and a client ID that is
        /// not found throws.
        /// </summary>
        protected void LoadVencimientosInRecibo(ReciboSelectionData reciboSel, bool esInstalacionMultiEmpresa)
        {
            if (reciboSel.ClienteID.HasValue)
            {
                reciboSel.FacturasClientePendientesPago = new List<PagoFacturaSelectionData>();
                var cli = Context._EmptyClienteSet.Where(x => x.IDCliente == reciboSel.ClienteID.Value).FirstOrDefault();
                if (cli == null)
                    throw new EntityNotFoundException(typeof(Cliente), reciboSel.ClienteID.Value);

                //vencimientos de facturas con saldo pendiente                
                var mgr = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal);

                var facturaList = mgr.GetFacturas(esInstalacionMultiEmpresa, null,null,null,null, null, null, null, null, null, null, null, null, null, null, cli, null, null,
                   0, default(TipoIncluirImagen), default(TipoIncluirImagen), null, true, null, null, null, 0,0).ToList();

                // An invoice with no installments contributes one whole-invoice item. Otherwise
                // each unsettled installment becomes an item, ordered by Cuota, and settled
                // installments are skipped.
                foreach (var factura in facturaList)
                {
                    if (!factura.Vencimientos.Any())
                    {
                        var itemVenc = new PagoFacturaSelectionData(factura, false);
                        reciboSel.FacturasClientePendientesPago.Add(itemVenc);
                    }
                    else
                    {
                        foreach (var venc in factura.Vencimientos.Where(x => !x.FechaSaldado.HasValue).OrderBy(x => x.Cuota))
                        {
                            var itemVenc = new PagoFacturaSelectionData(factura, venc);
                            reciboSel.FacturasClientePendientesPago.Add(itemVenc);
                        }
                    }
                }

                //recibos con saldo pendiente
                var recibos = GetRecibosByFilter(null, false, cli.GetEntityID(), null, null, null, null, null, true, null, null, null,false,null);
                // Receipts from the pending-balance filter are appended after all invoice items,
                // so invoices always come first in the list.
                foreach (var recibo in recibos)
                {
                    var itemVenc = new PagoFacturaSelectionData(recibo);
                    reciboSel.FacturasClientePendientesPago.Add(itemVenc);
                }
            }
        }

        /// <summary>
        /// Obtiene las promociones financieras habilitadas
        /// </summary>
        /// <param name="fecha">si es null se toma el dia de hoy</param>        
        public List<PromocionFinanciera> GetPromosFinancierasHabilitadas(EntityID<PlanPagos> pPagos, double? descuentoEnFactura, string codigoBanco, bool filtrarHabilitadaSucursalActual, DateTime? fecha)
        {
            // A promotion qualifies when VigenciaDesde is on or before the date and VigenciaHasta
            // is either null (open-ended) or on or after it.
            DateTime now = fecha ?? DateTime.Now;
            var query = Context.EmptyPromocionFinancieraSet
                .Include(x => x.PlanPagos.TarjetaCredito)
                .Include(x => x.Banco)
                .Where(p => p.VigenciaDesde <= now && (p.VigenciaHasta == null || p.VigenciaHasta >= now));

            if (filtrarHabilitadaSucursalActual && Sucursal != null) //filtro x sucursal. Si no tiene sucursal (instalacion Multisucursal) no podemos filtrar x sucursal
                query = query.Where(p => p.Sucursales.Select(x => x.IDSucursal).Contains(Sucursal.ID));

            // Each optional filter below narrows the query further, so all the given criteria must
            // hold at once.
            if (pPagos != null)
                query = query.Where(p => p.IDPlanPagos == pPagos.ID);

            // A null, zero or negative discount leaves this filter off. Otherwise an exact match
            // is required; for example, 10 matches only promotions with DescuentoEnFactura 10.
            if (descuentoEnFactura != null && descuentoEnFactura > 0)
                query = query.Where(p => p.DescuentoEnFactura == descuentoEnFactura.Value);

            if (!StringUtils.IsNullOrWhiteSpace(codigoBanco))
                query = query.Where(p => p.Banco.Codigo == codigoBanco);

            var result = query.ToList();

            return result;
        }

        /// <summary>
        /// Sets CodigoGTIN on each real invoice line from its product's GTIN, looked up by internal
        /// code. Voucher lines, and lines whose product has an empty GTIN, get the fixed default
        /// code. Lines whose product is not found keep their current value.
        /// </summary>
        public void CargarCodigosGTIN(FacturaSelectionData factura)
        {
            Dictionary<string, string> dictProductosGTIN = new Dictionary<string, string>();

            IEnumerable<string> codsProducto = factura.Lineas.Select(x => x.CodigoProducto);
            // Product codes are gathered from Lineas, but only LineasReales are updated below.
            // CodigoInterno must be unique among the matched products for ToDictionary to succeed.
            dictProductosGTIN = Context.EmptyProductoSet
                .Where(x => codsProducto.Contains(x.CodigoInterno))
                .ToList()
                .ToDictionary(x => x.CodigoInterno, x => x.CodigoGTINEFactura);

            foreach (var l in factura.LineasReales)
            {
                if (!l.IsValeAutoGenerado && !l.IsValeMedioPago && !l.IsVale)
                {
                    string cod = null;
                    if (dictProductosGTIN.TryGetValue(l.CodigoProducto, out cod))
                    {
                        if (StringUtils.IsNullOrEmpty(cod))
                            l.CodigoGTIN = "7790001001054";
                        else
                            l.CodigoGTIN = cod;                                                                       
                    }
                }
                else
                {
                    l.CodigoGTIN = "7790001001054";
                }
            }
        }
    }
}
