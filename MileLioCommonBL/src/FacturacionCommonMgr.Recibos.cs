/*
 * Reverses a payment receipt before deleting it. DeleteRecibo loads the receipt with its paid
 * documents, paid instalments, payment means and on-account uses. It then checks that the receipt
 * can be undone: no other receipt may have used its on-account amount, and the loaded payments
 * must add up to its total. Next it returns loyalty points, resets cheques and adds each paid
 * amount back to the sale invoice, purchase invoice or on-account receipt it settled, deleting the
 * payment rows as it goes. Last, it tags the receipt's cash movements with an XML summary of the
 * receipt, posts an opposite movement for each, and marks the receipt deleted in the context.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Data;
using System.Data.Objects;
using System.Linq.Expressions;
using MileLio.Commons;
using Azure.Storage.Blobs;
using System.Net.Http;
using Azure.Storage.Blobs.Models;
using MileLio.Common.BL;
using Microsoft.Extensions.Logging;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Common para el alta y calculo de una factura
    /// </summary>
    public partial class FacturacionCommonMgr : BLManager
    {
        #region Publics

        /// <summary>
        /// Elimina el recibo y acomoda toda la información necesaria para su borrado.
        /// </summary>
        /// <param name="idRecibo">ID del recibo a eliminar</param>
        internal void DeleteRecibo(EntityID<Recibo> idRecibo, EntityID<POS> posID)
        {
            #region Validaciones sobre los parámetros

            // Only idRecibo is checked here; posID is used further down to load the POS.
            if (idRecibo == null)
                throw new ArgumentNullException("idRecibo");

            #endregion
            #region Delete Recibo

            // Instalments are loaded through both the sale and the purchase navigation, because
            // the receipt type decides later which one is used.
            var objectqlRecibo = Context.EmptyReciboSet
                .Include(x => x.DocumentosPagos)
                .Include(x=>x.VencimientosPagos[0].Vencimiento)
                .Include(x=>x.VencimientosPagos[0].VencimientoCompra)
                .Include(x => x.TipoDocumento)
                .Include(x => x.PagoEnRecibos);
            Recibo recibo = objectqlRecibo.Include(x=>x.MediosPago).FirstOrDefault(x => x.IDDocumento == idRecibo.ID);
            if (recibo == null) throw new EntityNotFoundException(typeof(Recibo), idRecibo.ID);
            // Purchase receipts settle VencimientoCompra instalments of purchase invoices; every
            // other receipt type settles Vencimiento instalments of sale invoices.
            var esReciboDeCompra = recibo.TipoDocumento.Tipo == TipoDoc.ADMINRECIBOPAGO;
            // The XML snapshot holds client, currency, series, number and total, with a null
            // client or currency written as 0. It is serialized once and later stored in Dato6 of
            // both the original and the reversing cash movements.
            ReciboXML reciboXml = new ReciboXML();
            reciboXml.IDCliente = recibo.IDCliente ?? 0;
            reciboXml.IDMoneda = recibo.IDMoneda ?? 0 ;
            reciboXml.SerieInterna = recibo.SerieInterna;
            reciboXml.NumeroInterno = recibo.NumeroInterno;
            reciboXml.MontoTotal = recibo.MontoTotal;
            XmlSerializer xmlSerializer = new XmlSerializer(reciboXml.GetType()); 
            StringWriter sw = new StringWriter();
            xmlSerializer.Serialize(sw, reciboXml);

            // Collects every document id the receipt touches: the directly paid documents plus the
            // invoices that own the paid instalments, so the three queries below can load them in
            // bulk.
            List<long> idsDocumentosPagos = recibo.DocumentosPagos.Select(x => x.IDDocumentoPago).ToList();
            if (esReciboDeCompra) 
            {
                idsDocumentosPagos.AddRange(recibo.VencimientosPagos.Select(x => x.VencimientoCompra.IDFacturaCompra).Distinct().ToList());
            }
            else 
            {
                idsDocumentosPagos.AddRange(recibo.VencimientosPagos.Select(x => x.Vencimiento.IDFactura).Distinct().ToList());
            }

            // The same id list is searched among sale invoices, purchase invoices and receipts,
            // and each payment row is later matched against whichever list holds its id.
            var hFactura = Context.EmptyFacturaSet.Where(x=> idsDocumentosPagos.Contains(x.IDDocumento)).ToList();
            var hFacturaCompra = Context.EmptyFacturaCompraSet.Where(x => idsDocumentosPagos.Contains(x.IDDocumento)).ToList();
            var hRecibo = Context.EmptyReciboSet.Where(x => idsDocumentosPagos.Contains(x.IDDocumento)).ToList();



            // Tracking starts before any change so the later edits to the receipt graph are
            // recorded.
            recibo.StartTracking();

            POS pos = Context.EmptyPOSSet.Where(x => x.IDPOS == posID.ID).FirstOrDefault();
            if (pos == null) throw new EntityNotFoundException(typeof(POS), posID.ID);

            // If another receipt used this receipt's on-account amount, that payment would be left
            // without a source, so the deletion is refused.
            if (recibo.PagoEnRecibos.Any())
                throw new BusinessException(string.Format("No se puede eliminar el Recibo {0}, el importe A Cuenta fue utilizado", recibo.SerieYNroInterno), ExceptionType.InvalidOperation);

            // Payments are converted with ValorCotizacion, then added to the unassigned remainder,
            // and the sum must match the total within 0.2. Example: documents 300, instalments 150
            // and pending 50 against a total of 500 give a difference of 0 and pass. A difference
            // above 0.2 means not all linked payments were loaded, and the deletion stops.
            decimal sumaDocumentosPago = recibo.DocumentosPagos.SumIfAny(x => x.MontoPago * x.ValorCotizacion);
            decimal sumaVencimientosPago = recibo.VencimientosPagos.SumIfAny(x => x.MontoPago * x.ValorCotizacion);
            if (Math.Abs(sumaDocumentosPago + sumaVencimientosPago + recibo.MontoPendienteAsignar - recibo.MontoTotal) > 0.2M)
            {
                throw new BusinessException(string.Format("No se dispone de todos los documentos asociados para eliminar el Recibo {0}, realice esta operación desde mileLio Manager", recibo.SerieYNroInterno), ExceptionType.InvalidOperation);
            }

            #region Tildo puntos en caso de aplicar
            //Tarjetas de fidelización
            foreach (var m in recibo.MediosPago)
            {
                // Points are returned once, for the first payment mean that carries a loyalty card,
                // and the card is found through the receipt's client.
                if (m.TarjetaFidIDFidelizacionCliente.HasValue)
                {
                    var miTarjeta = Context.EmptyFidelizacionClienteSet.Include(x => x.TarjetaFidelizacion).Where(x => x.IDClienteRetail == recibo.IDCliente).FirstOrDefault();
                    // Points returned equal the receipt total divided by the card's conversion
                    // rate: a total of 500 at a rate of 10 gives back 50 points.
                    miTarjeta.Puntos += recibo.MontoTotal / miTarjeta.TarjetaFidelizacion.TasaConversionPuntosML;
                    Context.ApplyChanges<FidelizacionCliente>(miTarjeta);
                    break;
                }
            }
            #endregion

            #region Estado de Cheques
            // Only payment means with a cheque bank are handled. The cheque number is stored as
            // text, so it is converted to a number to match issued cheques.
            foreach (ReciboMedioPago med in recibo.MediosPago.Where(x => x.IDChequeBanco.HasValue).ToList())
            {
                Int64 numeroCheque = Convert.ToInt64(med.ChequeNumero);
                // An issued cheque with the same number and bank is set back to the PISO state.
                ChequeEmitido cheque = Context.ChequeEmitidoSet.Where(x => x.Numero == numeroCheque &&
                                                                            x.IDBanco == med.IDChequeBanco).FirstOrDefault();
                //Lanza al Piso
                if (cheque != null)
                {
                    cheque.Estado = EstadoChequeEmitido.PISO;
                    Context.ApplyChanges<ChequeEmitido>(cheque);
                }
                else
                {
                    //Solamente trato de buscar si no se encontró un cheque emitido
                    //XQ el flujo de Rendiciones puede ser incorporado en este mismo Recibo
                    List<ChequeRecibido> chequeRecibidoL = Context.ChequesRecibidosSet.Where(x => x.ChequeNumero == med.ChequeNumero &&
                                                                            x.ChequeIDBanco == med.IDChequeBanco).ToList();
                    if (chequeRecibidoL != null)
                    {
                        //Pasa a original si es que estaba depositado
                        //Lo informo en Dato4 ya que si no tendría que hacer cambio en el datamodel y en todos los docs
                        foreach (ChequeRecibido chequeRecibido in chequeRecibidoL)
                        {
                            // A received cheque marked RECIBO_COMPRA in Dato4 went out through a
                            // purchase receipt; clearing the mark and the deposit date returns it
                            // to its earlier state.
                            if (chequeRecibido.Dato4 != null && chequeRecibido.Dato4.Equals("RECIBO_COMPRA"))
                            {
                                chequeRecibido.Dato4 = null;
                                chequeRecibido.FechaDeposito = null;
                                Context.ApplyChanges<ChequeRecibido>(chequeRecibido);
                            }
                            else
                            {
                                // Any other matching received cheque is removed.
                                Context.DeleteObject(chequeRecibido);
                            }
                            
                        }
                    }
                }
            }
            #endregion

            // The loop runs over a copy because each row is deleted while iterating.
            foreach (ReciboDocumentoPago docPago in recibo.DocumentosPagos.ToList())
            {
                docPago.StartTracking();

                var miFactura = hFactura.Where(x => x.IDDocumento == docPago.IDDocumentoPago).FirstOrDefault();
                var miFacturaCompra = hFacturaCompra.Where(x => x.IDDocumento == docPago.IDDocumentoPago).FirstOrDefault();
                // An id found in neither invoice list is treated as an on-account receipt used as
                // payment; its unassigned amount is restored, and if no receipt matches either,
                // the deletion stops.
                if (miFactura == null && miFacturaCompra == null)
                {
                    var mireciboalCuentaCompra = hRecibo.Where(x => x.IDDocumento == docPago.IDDocumentoPago).FirstOrDefault();

                    if (mireciboalCuentaCompra == null) throw new EntityNotFoundException(typeof(Recibo), docPago.IDDocumentoPago);
                    mireciboalCuentaCompra.StartTracking();
                    // The amount restored includes the discount and is always positive: a payment
                    // of 90 with a discount of 10 adds back 100.
                    mireciboalCuentaCompra.MontoPendienteAsignar += Math.Abs(docPago.MontoPago + docPago.ImporteDescuento);

                    Context.ApplyChanges<Recibo>(mireciboalCuentaCompra);
                }
                else
                {
                    // If the id matches in both invoice lists, the purchase invoice is the one
                    // restored.
                    if (miFacturaCompra != null)
                    {
                        miFacturaCompra.StartTracking();
                        miFacturaCompra.ImportePendiente += Math.Abs(docPago.MontoPago + docPago.ImporteDescuento);

                        Context.ApplyChanges<FacturaCompra>(miFacturaCompra);
                    }
                    else
                    {
                        if (miFactura == null)
                            throw new ErrorDeProgramacionException("Factura, FacturaCompra y Recibo no pueden ser null");

                        miFactura.StartTracking();
                        miFactura.ImportePendiente += Math.Abs(docPago.MontoPago + docPago.ImporteDescuento);

                        Context.ApplyChanges<Factura>(miFactura);
                    }
                }

                // Navigation links are cleared before the row is deleted.
                docPago.DocumentoPago = null;
                docPago.Recibo = null;

                Context.DeleteObject(docPago);
            }

            // For each paid instalment, the owning invoice's pending balance goes up by the paid
            // amount plus discount, and the instalment's paid amount goes down by that same value.
            foreach (ReciboVencimientoPago vencPago in recibo.VencimientosPagos.ToList())
            {
                vencPago.StartTracking();
                var miFacturaCompra = esReciboDeCompra ? hFacturaCompra.Where(x => x.IDDocumento == vencPago.VencimientoCompra.IDFacturaCompra).FirstOrDefault() : null;
                var miFactura = esReciboDeCompra ? null : hFactura.Where(x => x.IDDocumento == vencPago.Vencimiento.IDFactura).FirstOrDefault();
                // An instalment whose invoice was not loaded cannot be reversed, so the whole
                // deletion stops.
                if (miFactura==null && miFacturaCompra==null)
                {
                    throw new BusinessException(string.Format("No es posible eliminar un recibo que afecta facturas de otras sucursales conectado a la base local. Factura no encontrada Ref: {0}", esReciboDeCompra ? vencPago.VencimientoCompra.IDFacturaCompra : vencPago.Vencimiento.IDFactura), ExceptionType.InvalidOperation);
                }
                if (miFacturaCompra != null)
                {
                    miFacturaCompra.StartTracking();
                    miFacturaCompra.ImportePendiente += Math.Abs(vencPago.MontoPago + vencPago.ImporteDescuento);

                    // The settled date is cleared because the instalment is no longer fully paid.
                    vencPago.VencimientoCompra.MontoPago -= Math.Abs(vencPago.MontoPago + vencPago.ImporteDescuento);
                    vencPago.VencimientoCompra.FechaSaldado = null;

                    Context.ApplyChanges<FacturaCompra>(miFacturaCompra);

                    vencPago.VencimientoCompra = null;
                }
                else if (miFactura != null)
                {
                    miFactura.StartTracking();
                    miFactura.ImportePendiente += Math.Abs(vencPago.MontoPago + vencPago.ImporteDescuento);

                    vencPago.Vencimiento.MontoPago -= Math.Abs(vencPago.MontoPago + vencPago.ImporteDescuento);
                    vencPago.Vencimiento.FechaSaldado = null;

                    Context.ApplyChanges<Factura>(miFactura);

                    vencPago.Vencimiento = null;
                }

                // The row is detached from the receipt before it is deleted.
                vencPago.Recibo = null;
                Context.DeleteObject(vencPago);
            }

            //BAJA REGISTROS Y AGREGA REGISTROS INVERSOS
            List<MovimientoCaja> movsCaja = Context.EmptyMovimientoCajaSet.Where(x => x.IDDocumento == recibo.ID).ToList();
            // Every cash movement recorded for the receipt is kept, retagged and unlinked from its
            // payment mean, and an opposite movement is created for it.
            foreach (MovimientoCaja movCaja in movsCaja)
            {
                // The receipt's series and number are appended in the form (*...) to mark the
                // movement as belonging to the deleted receipt.
                movCaja.Descripcion += StringUtils.FormatString("(*{0})", recibo.SerieYNroInterno);
                movCaja.IDFacturaMedioPago = null;
                // Dato6 keeps the receipt summary, so the movement still shows the receipt's data
                // after the receipt is gone.
                movCaja.Dato6 = sw.ToString();
                // The reversal copies type, register, currency, payment mean, plan, voucher type
                // and number, with the amount negated: 250 becomes -250, so the pair nets to zero.
                // Its description is built after the tag was appended, so it carries the tag as
                // well.
                MovimientoCaja movExtorno = new MovimientoCaja()
                {
                    IDTipoMovimientoCaja = movCaja.IDTipoMovimientoCaja, 
                    IDCaja = movCaja.IDCaja,
                    IDMoneda = movCaja.IDMoneda, 
                    IDTipoMedioPago = movCaja.IDTipoMedioPago,
                    IDPlanPagos = movCaja.IDPlanPagos,
                    Monto = -movCaja.Monto,
                    Descripcion = "(Extorno) " + movCaja.Descripcion,
                    FechaHora = DateTime.Now,
                    IDTipoDocVale = movCaja.IDTipoDocVale,
                    NroComprobante = movCaja.NroComprobante,
                    Dato6 = sw.ToString()
                };

                // The reversal is passed to CreateMovimientoCaja with the POS loaded above.
                CreateMovimientoCaja(movExtorno, pos, false, false, null);
            }

            // The receipt itself is marked deleted last, after all its dependent rows; this method
            // does not save the context itself.
            Context.DeleteObject(recibo);
            #endregion

        }


        #endregion
    }
}
