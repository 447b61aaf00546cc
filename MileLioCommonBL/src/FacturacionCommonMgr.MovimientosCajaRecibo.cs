/*
 * Turns the payments on a customer receipt or supplier payment into cash-register movements, one
 * for each payment that is not a ticket. GenerateMovimientosDeCajaRecibo checks the document type,
 * attaches payment-method entities and builds each movement, then passes it to
 * CreateMovimientoCaja. CreateMovimientoCaja ties the movement to the POS's open register session,
 * checks the register, sets the exchange rate and hands the entity to the shared Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using System.Data.Entity;
using MileLio.Entities;
using System.Linq.Expressions;
using System.Transactions;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        #region Generacion MC a partir de recibo y venta



        private void GenerateMovimientosDeCajaRecibo(Recibo recibo, TipoDocumento tipoDoc, POS pos)
        {
            #region create and attach the associated property TipoMedioPago

            // Keyed by IDTipoMedioPago, so the indexer below throws if a payment has a null ID or
            // an ID not in this set.
            var eDictionaryTipoMedioPago = Context._EmptyTipoMedioPagoSet.ToDictionary(x => x.IDTipoMedioPago);

            // Checked before any movement is built, so a document type with no movement type
            // configured produces no movements at all.
            if (tipoDoc.IDTipoMovimientoCaja == null)
                throw new BusinessException(StringUtils.FormatString("El tipo de documento {0} no está configurado con MUEVE CAJA = SI. Realice la configuracion desde mileLio Manager", tipoDoc.Nombre));

            foreach (ReciboMedioPago eMedioPago in recibo.MediosPago)
                eMedioPago.TipoMedioPago = eDictionaryTipoMedioPago[eMedioPago.IDTipoMedioPago.Value];

            #endregion

            if (tipoDoc.Tipo == TipoDoc.REGISTRO_P
                && (DateTime.Now - new DateTime(2019, 6, 15)).TotalDays < 30)
            {
                // For supplier payments, loads the movement type configured on the document type
                // and rejects it when its sign is not NEGATIVO.
                var tmc = Context.EmptyTipoMovimientoCajaSet.Where(x => x.IDTipoMovimientoCaja == tipoDoc.IDTipoMovimientoCaja).FirstOrDefault();
                if (tmc != null && tmc.Signo != Signo.NEGATIVO)
                    throw new BusinessException(StringUtils.FormatString("El Tipo de Documento {0} está mal configurado. Por favor vuelva a configurarlo ingresarndo un Tipo de Movimiento de caja NEGATIVO", tipoDoc.Nombre));

            }


            // Customer receipts use the client in the text and supplier payments use the supplier;
            // each payment's own Descripcion is appended with no separator.
            string desc = StringUtils.FormatString("Pago de Recibo {0}", recibo.Cliente);
            if (tipoDoc.Tipo == TipoDoc.REGISTRO_P)
            {
                desc = StringUtils.FormatString("Pago a Proveedor {0}", recibo.Proveedor);
            }

            // Ticket payments never produce a movement. ToList materializes the filtered payments
            // before ForEach runs over them.
            recibo.MediosPago.Where(x => x.TipoMPago != TipoMPago.TICKET)
                .ToList()
                .ForEach(delegate(ReciboMedioPago mp)
                {

                    MovimientoCaja eMovCaja = new MovimientoCaja()
                    {
                        IDTipoMovimientoCaja = tipoDoc.IDTipoMovimientoCaja.Value,
                        Descripcion = desc + mp.Descripcion,
                        IDCaja = pos.IDCajaAcumula.Value,
                        IDMoneda = mp.ReferenceID(x=>x.Moneda),
                        IDPlanPagos = mp.TarjetaCreditoIDPlanPagos,
                        Monto = mp.Monto,
                        Documento = recibo,
                        IDTipoMedioPago = mp.IDTipoMedioPago.GetValueOrDefault(),
                        FechaHora = DateTime.Now,
                        IDTipoDocVale = mp.TipoMPago == TipoMPago.VALE ? (long?)mp.Vale.IDTipoDocumento : null,
                        NroComprobante = mp.TarjetaCreditoNroTicket
                    };

                    // Passing false, false takes the open session from the POS and skips the
                    // same-month check; the payment's own ValorCotizacion overrides the rate
                    // lookup when it is set.
                    CreateMovimientoCaja(eMovCaja, pos, false, false, mp.ValorCotizacion);

                });
        }
        #endregion




        public void CreateMovimientoCaja(MovimientoCaja e, POS pos, bool useIDAperturaFromMovimeinto = false, bool ChequearCajaAbieraSeaDeEsteMes = false, decimal? CotizacionAUtilizar = null)
        {
                if (!useIDAperturaFromMovimeinto)
                {
                    // Item1 is the opening cash count whose ID is stored on the movement, and
                    // Item2 is the date whose month and year are compared below. A null result means the
                    // register is closed.
                    var cajaAbiertaActualTuple = GetAperturaCajaActual(pos);
                    if (cajaAbiertaActualTuple == null)
                    {
                        throw new BusinessException(Commons.Properties.Messages.MovimientoCaja_CajaCerrada);
                    }
                    if (ChequearCajaAbieraSeaDeEsteMes)
                    {
                        if (cajaAbiertaActualTuple.Item2.Month != DateTime.Today.Month || cajaAbiertaActualTuple.Item2.Year != DateTime.Today.Year)
                        {
                            throw new BusinessException(Commons.Properties.Messages.MovimientoCaja_CajaAbiertaMasUnMes);
                        }
                    }
                    e.IDArqueoApertura = cajaAbiertaActualTuple.Item1.ID;
                }
                else
                {
                    // When the caller supplies the opening, only its type is checked, and only if
                    // the entity is loaded.
                    if (e.ArqueoApertura != null && e.ArqueoApertura.TipoArqueo != TipoArqueo.Inicial)
                        throw new Commons.Exceptions.ErrorDeProgramacionException("El arqueo de apertura para los movimientos de caja debe ser de Tipo APERTURA");
                }
                // A zero reference means no register was set, so the POS's accumulating register
                // is used.
                if (e.ReferenceID(x => x.Caja) == 0)
                    e.IDCaja = pos.IDCajaAcumula.Value;
                if (!useIDAperturaFromMovimeinto)
                {
                    // Because the session was taken from this POS, the movement must land in the
                    // same register, for example IDCaja 3 against IDCajaAcumula 3.
                    if (e.ReferenceID(x => x.Caja) != pos.IDCajaAcumula.Value)
                        throw new Commons.Exceptions.ErrorDeProgramacionException(String.Format("No se puede generar un movimiento de caja en la Caja ID {0} en la Apertura de Caja ID {1} ya que son de otra Caja. Info: POS=  {2} ID Caja Acumula del POS: {3}",
                            e.IDCaja, e.IDArqueoApertura, pos.Descripcion, pos.IDCajaAcumula
                            ));
                }
                // When Caja is not loaded, the branch is read from the database by IDCaja. This
                // query throws if no register has that ID.
                long lIDSucursal = 0; //el IDSucursal es necesario para el caso de tener que Obtener Cotizacion
                if (e.Caja == null)
                    lIDSucursal = Context.EmptyCajaSet.Where(x => x.IDCaja == e.IDCaja).Select(x => x.IDSucursal).First();
                else
                    lIDSucursal = e.Caja.IDSucursal;

                //NOS FIJAMOS LA Cotizacion de la relacion
                long lIDMoneda = e.ReferenceID(x => x.Moneda);
                // A local-currency amount always gets rate 1, whatever rate the caller passed.
                if (lIDMoneda == Empresa.IDMonedaLocal)
                {
                    e.Cotizacion = 1;
                }
                else
                {
                    // Otherwise the caller's rate wins; without one, the buy rate for the branch,
                    // currency and FechaHora is used, so FechaHora must be set before this call.
                    if (CotizacionAUtilizar != null)
                        e.Cotizacion = CotizacionAUtilizar.Value;
                    else
                        e.Cotizacion = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetCotizacionMoneda(new EntityID<Sucursal>(lIDSucursal), new EntityID<Moneda>(lIDMoneda), e.FechaHora).Compra;
                }

                // Registers the movement with the context; this method does not save it.
                Context.ApplyChanges<MovimientoCaja>(e);
        }
    }

}
