/*
 * Queries cash register movements and works out opening cash balances for this partial
 * business-logic manager. GetMovimientosCajaByFilter turns each optional ID filter into -1 when
 * absent and builds one LINQ query over the movements view joined to the cash register set. It can
 * also left-join invoice payment rows to copy card details onto each movement, and returns the
 * rows ordered by date and time. GetSaldoInicialCaja finds a register's last opening count before
 * a date and sums its payment-method values, converting foreign currencies with the buy rate. The
 * last three methods each fetch one system-internal movement type by its fixed code, loading the
 * authorizing role with it.
 */
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Common.BL
{

    /// <summary>
    /// Lógica de Negocio Relacionada a Facturación y Moviemientos de Caja
    /// </summary>
    public partial class FacturacionCommonMgr : BLManager
    {
        /// <summary>
        /// Obtiene la lista de movimientos de caja filtrando por los parámetros ingresados
        /// </summary>
        public System.Collections.Generic.List<MileLio.Entities.VW_Movimientos_Caja> GetMovimientosCajaByFilter(System.Nullable<System.DateTime> fechaDesde, System.Nullable<System.DateTime> fechaHasta, EntityID<MileLio.Entities.TipoMovimientoCaja> tipoMovCaja, EntityID<MileLio.Entities.TipoMedioPago> tipoMedioPago, EntityID<MileLio.Entities.Moneda> moneda, EntityID<MileLio.Entities.Sucursal> sucursal, EntityID<MileLio.Entities.Caja> caja, EntityID<MileLio.Entities.ArqueoCaja> aperturaID, bool incluirDatosPagoTarjeta, EntityID<MileLio.Entities.MovimientoCaja> movimientoCajaID = null, string batchID = null)
        {
            // A null ID becomes -1, which the query below reads as no filter on that field.
            long _ArqueoApertura = MileLio.Commons.Utils.IDsHelper.GetIDOrMenos1IfNull<MileLio.Entities.ArqueoCaja>(aperturaID);
            long idCaja = MileLio.Commons.Utils.IDsHelper.GetIDOrMenos1IfNull<MileLio.Entities.Caja>(caja);
            long _tipoMovCaja = MileLio.Commons.Utils.IDsHelper.GetIDOrMenos1IfNull<MileLio.Entities.TipoMovimientoCaja>(tipoMovCaja);
            long _tipoMedioPago = MileLio.Commons.Utils.IDsHelper.GetIDOrMenos1IfNull<MileLio.Entities.TipoMedioPago>(tipoMedioPago);
            long _moneda = MileLio.Commons.Utils.IDsHelper.GetIDOrMenos1IfNull<MileLio.Entities.Moneda>(moneda);
            long _sucursal = MileLio.Commons.Utils.IDsHelper.GetIDOrMenos1IfNull<MileLio.Entities.Sucursal>(sucursal);
            long idMovCaja = MileLio.Commons.Utils.IDsHelper.GetIDOrMenos1IfNull<MileLio.Entities.MovimientoCaja>(movimientoCajaID);

            // An opening count scopes the movements on its own. The date range is widened to the
            // full span and the branch and register filters are dropped, so any dates, branch or
            // register the caller passes are ignored.
            if (_ArqueoApertura != -1)
            {
                fechaDesde = DateTimeUtil.GetMinDate();
                fechaHasta = DateTimeUtil.GetMaxDate();
                _sucursal = idCaja = -1;
            }

            // A missing date falls back to the minimum or maximum date, so both range checks stay
            // in the query without narrowing it.
            DateTime desde = fechaDesde.HasValue ? fechaDesde.Value : DateTimeUtil.GetMinDate();
            DateTime hasta = fechaHasta.HasValue ? fechaHasta.Value : DateTimeUtil.GetMaxDate();

            // The inner join to the register set is what lets the branch filter use c.IDSucursal,
            // and it drops any movement whose register has no matching row. A null batchID
            // disables the batch filter. The query is deferred and only runs at ToList.
            var res = from movs in Context.VW_Movimientos_Caja
                      join c in Context.EmptyCajaSet on movs.ID_Caja equals c.IDCaja
                      where
                      (idCaja == -1 || movs.ID_Caja == idCaja) &&
                      (_ArqueoApertura == -1 || movs.ID_Arqueo_Apertura == _ArqueoApertura) &&
                          (movs.Fecha_Hora >= desde) &&
                          (movs.Fecha_Hora <= hasta) &&
                          ((_tipoMovCaja == -1 || movs.ID_Tipo_Movimiento_Caja == _tipoMovCaja)) &&
                          ((_tipoMedioPago == -1 || movs.ID_Tipo_Medio_Pago == _tipoMedioPago)) &&
                           ((_moneda == -1 || movs.ID_Moneda == _moneda)) &&
                          ((_sucursal == -1 || c.IDSucursal == _sucursal)) &&
                          ((idMovCaja == -1 || movs.ID_Movimiento_Caja == idMovCaja)) &&
                          ((batchID == null || movs.Batch_ID == batchID))
                      select movs;


            if (incluirDatosPagoTarjeta)
            {
                // The group join followed by DefaultIfEmpty is a left outer join. A movement with
                // no invoice payment row is kept, and its card fields come out null.
                var mov_mpago = from m in res
                                join fmp in Context.EmptyFacturaMedioPagoSet.DefaultIfEmpty() on m.ID_Factura_Medio_Pago equals fmp.IDFacturaMediopago into grp
                                from r in grp.DefaultIfEmpty()
                                select new
                                {
                                    Mov = m,

                                    TarjetaCreditoNroTicket = r != null ? r.TarjetaCreditoNroTicket : null,
                                    TarjetaCreditoNumero = r != null ? r.TarjetaCreditoNumero : null,
                                    TarjetaCreditoAutorizacionManual = r != null ? r.TarjetaCreditoAutorizacionManual : null,
                                    TarjetaCreditoAutorizacionExterna = r != null ? r.TarjetaCreditoAutorizacionExterna : null,
                                    TarjetaCreditoAutorizacion = r != null ? r.TarjetaCreditoAutorizacion : null
                                };

                mov_mpago = mov_mpago.OrderBy(x => x.Mov.Fecha_Hora);

                // Materializing once means the loop below updates the same movement objects that
                // are then returned.
                var mov_mpagos = mov_mpago.ToList();

                // Each card value is copied onto its movement so the returned view rows carry it
                // to the caller.
                foreach (var x in mov_mpagos)
                {
                    x.Mov.TarjetaCreditoNroTicket = x.TarjetaCreditoNroTicket;
                    x.Mov.TarjetaCreditoNumero = x.TarjetaCreditoNumero;
                    x.Mov.TarjetaCreditoAutorizacionManual = x.TarjetaCreditoAutorizacionManual;
                    x.Mov.TarjetaCreditoAutorizacionExterna = x.TarjetaCreditoAutorizacionExterna;
                    x.Mov.TarjetaCreditoAutorizacion = x.TarjetaCreditoAutorizacion;
                }

                return mov_mpagos.Select((x) => x.Mov).ToList<VW_Movimientos_Caja>();
            }
            else
            {

                // This path has no card data and keeps the same ordering by Fecha_Hora as the
                // other path.
                return res.OrderBy(x => x.Fecha_Hora).ToList();
            }

        }

       

        /// <summary>
        /// Retorna el moento y la fecha de Arqueo en la cual se baso para el calculo
        /// </summary>
        /// <param name="fechaDesde">Incluye el total de los ARQUEOS de apertura que sean mayores a este campo.
        ///                 Si es menor al último de la base, tomara este último y se llamara desde el Sistema con el rango en false</param>
        /// <param name="tipoMedioPago"></param>
        /// <param name="moneda"></param>
        /// <param name="sucursal"></param>
        /// <param name="caja"></param>
        /// <returns></returns>
        public System.Tuple<decimal, DateTime> GetSaldoInicialCaja(System.Nullable<System.DateTime> fechaDesde, EntityID<MileLio.Entities.TipoMedioPago> tipoMedioPago, EntityID<MileLio.Entities.Moneda> moneda, EntityID<MileLio.Entities.Sucursal> sucursal, MileLio.Entities.Caja caja)
        {
            // The register is required because its entity ID selects the opening count and its
            // branch selects the exchange rates.
            if (caja == null) throw new ArgumentNullException("caja");

            // fechaDesde.Value is read on the next line, so the normalized date must have a value.
            fechaDesde = MileLio.Commons.Utils.DateTimeUtil.GetDateFloorOrMinDate(fechaDesde);
            MileLio.Entities.ArqueoCaja last = this.GetUltimoArqueoCajaAntesDeFecha(TipoArqueo.Inicial, caja.GetEntityID(), fechaDesde.Value);
            // With no earlier opening count, the balance is zero and the date is a fixed early
            // placeholder.
            if (last == null) return new Tuple<decimal, DateTime>(0m, new DateTime(1900, 1, 1));
           
            // Only values of the payment-method type are counted. A null tipoMedioPago or moneda
            // matches every method or currency.
            var valoresArqueoApertura = last.Valores.Where(x => x.TipoValorArqueo == TipoValorArqueo.TIPO_MEDIO_PAGO && (tipoMedioPago == null || x.IDTipoMedioPago == tipoMedioPago.ID) && (moneda == null || x.IDMoneda == moneda.ID)).ToList();

            List<MileLio.Entities.Moneda> todasMonedas = valoresArqueoApertura.Select(x => x.Moneda).Distinct().ToList();

            // The rates come from the register's branch as of the opening count's date, not as of
            // fechaDesde.
            List<MileLio.Entities.MonedaCotizacion> cotizacionesMonedas = this.GetCotizaciones(caja.IDSucursal, last.Fecha);

            decimal total = 0m;

            foreach (var valor in valoresArqueoApertura)
            {
                // Local currency amounts are added as they are. Any other currency is multiplied
                // by its Compra rate, so 100 units at a rate of 350 add 35000. First throws
                // InvalidOperationException if the branch has no rate for that currency.
                if (valor.IDMoneda == Empresa.IDMonedaLocal)
                    total += (valor.MontoTeorico);
                else
                {
                    var Cotizacion = cotizacionesMonedas.Where(x => x.IDMoneda == valor.IDMoneda).First();
                    total += (valor.MontoTeorico * Cotizacion.Compra);
                }
            }

            // The count's date is returned with the total so the caller knows the point the
            // balance was measured from.
            return new Tuple<decimal, DateTime>(total, last.Fecha);
        }

        /// <summary>
        /// Returns null if no internal type has this code. RolAutoriza is loaded eagerly with the
        /// result.
        /// </summary>
        public TipoMovimientoCaja GetTipoMovimientoCajaCompensasionMedioPago()
        {
            return Context.EmptyTipoMovimientoCajaSet.Include(x => x.RolAutoriza).Where(x => x.InternoSistema && x.Codigo == TipoMovimientoCaja_COMP_MEDIO_PAGO).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup as above, for the currency compensation code.
        /// </summary>
        internal TipoMovimientoCaja GetTipoMovimientoCajaCompensasionMoneda()
        {
            return Context.EmptyTipoMovimientoCajaSet.Include(x => x.RolAutoriza).Where(x => x.InternoSistema && x.Codigo == TipoMovimientoCaja_COMP_MONEDA).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup, for the transfer-between-registers code.
        /// </summary>
        internal TipoMovimientoCaja GetTipoMovimientoCajaTransferenciaEntreCajas()
        {
            return Context.EmptyTipoMovimientoCajaSet.Include(x => x.RolAutoriza).Where(x => x.InternoSistema && x.Codigo == TipoMovimientoCaja_TRANSFERENCIA_ENTRE_CAJAS).FirstOrDefault();
        }
    }
}
