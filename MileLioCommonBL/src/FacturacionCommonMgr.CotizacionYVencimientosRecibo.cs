/*
 * Converts amounts in other currencies to the company's local currency using interbank rates, and
 * applies a receipt's payments against sales or purchase invoices, their instalments and earlier
 * receipts. Conversion fetches one rate per distinct non-local currency and then multiplies each
 * amount by it. Receipt handling uses a strategy: an abstract base with one update method, plus a
 * sales variant and a purchase variant. Each variant loads the referenced invoices and receipts up
 * front, then walks the receipt's document payments and instalment payments, lowering pending
 * balances and registering the changed entities with the shared context. A payment larger than the
 * remaining balance throws a user-recoverable BusinessException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using MileLio.Commons;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Entities;
using System.Data;
using System.Data.SqlClient;
using System.Data.Objects;
using PresentationModelDefinitions = MileLio.Entities.PresentationModelDefinitions;

namespace MileLio.Common.BL
{
	public partial class FacturacionCommonMgr : BLManager
	{
        #region Cotizaciones
        /// <summary>
        /// Returns a new list with one entry per input, in input order, each tagged with the local
        /// currency id. For example, 100 in a currency quoted at 40 becomes 4000, while a local
        /// amount of 100 stays 100.
        /// </summary>
        public List<PresentationModelDefinitions.ImporteMoneda> ConvertirImportesAMonedaLocalCotizacionInterbancaria(DateTime fechaCotizacion, List<PresentationModelDefinitions.ImporteMoneda> importesConMonedaOrigen)
		{
			List<long> idsMonedas = importesConMonedaOrigen.Where(x => x.IDMoneda != Empresa.IDMonedaLocal.Value).Select(x => x.IDMoneda).Distinct().ToList();
            Dictionary<long, CotizacionInterbancaria> cotizacionesPorMonedas = new Dictionary<long, CotizacionInterbancaria>();
            foreach (var idMoneda in idsMonedas){
				// Every rate is taken at fechaCotizacion, so all converted amounts share one date.
				cotizacionesPorMonedas.Add(idMoneda, GetCotizacionInterbancaria(new EntityID<Moneda>(idMoneda), fechaCotizacion, true));
            }

			List<PresentationModelDefinitions.ImporteMoneda> result = new List<PresentationModelDefinitions.ImporteMoneda>();
            foreach (var importeMoneda in importesConMonedaOrigen){
                decimal importeConvertido = default(decimal); //Inicializo
                //Si la moneda es local completa directamente. Si la moneda es diferente, multiplico el importe por la cotizacion
				if (importeMoneda.IDMoneda == Empresa.IDMonedaLocal.Value)
                    importeConvertido = importeMoneda.Importe;
                else
                    importeConvertido = importeMoneda.Importe * cotizacionesPorMonedas[importeMoneda.IDMoneda].Valor;
                    
				// The input entries are left untouched, and the result is built from fresh
				// objects.
				result.Add(new PresentationModelDefinitions.ImporteMoneda() { IDMoneda = Empresa.IDMonedaLocal.Value, Importe = importeConvertido});
            }
			return result;
        }
		#endregion
		

        #region Recibos

        /// <summary>
        /// The strategy is picked by receipt kind. Callers pass in idsDocumentosPagos, which must
        /// cover every invoice and receipt that the receipt's payments refer to.
        /// </summary>
        private abstract class SaveReciboUpdateStrategy
        {
            public abstract void UpdateDocumentosYVencimientos(MileLioEntities context, Recibo recibo, List <long> idsDocumentosPagos);
        }

        private class SaveReciboVentaUpdateStrategy : SaveReciboUpdateStrategy
        {
			public override void UpdateDocumentosYVencimientos(MileLioEntities context, Recibo recibo, List<long> idsDocumentosPagos)
            {
                List<Factura> facturasDocPago = context.EmptyFacturaSet.Include(x => x.Vencimientos).Where(x => idsDocumentosPagos.Contains(x.IDDocumento)).ToList();
                List<Recibo> recibosDocPago = context.EmptyReciboSet.Where(x => idsDocumentosPagos.Contains(x.IDDocumento)).ToList();

                foreach (var docPago in recibo.DocumentosPagos) //Recorro los documentos
                {
                    // Tracking starts before the fields change, so the context records the edits
                    // made here.
                    docPago.StartTracking();
                    docPago.FechaCreacion = DateTime.Now;
                    // A payment id is first looked for among sales invoices, then among receipts.
                    Factura f = facturasDocPago.Where(x => x.IDDocumento == docPago.IDDocumentoPago).FirstOrDefault();
                    if (f != null)
                    {
                        // The discount counts as paid. For example, MontoPago 90 plus
                        // ImporteDescuento 10 takes 100 off the balance.
                        decimal importe = docPago.MontoPago + docPago.ImporteDescuento;
                        // The check compares absolute values and allows equality, so an exact
                        // payment leaves the balance at zero.
                        if (Math.Abs(importe) > Math.Abs(f.ImportePendiente.Value)) //El pago es mayor al pendiente, entonces no lo considero
							throw new BusinessException(StringUtils.FormatString(Messages.Recibos_ImporteMayorAlPendiente, f.SerieYNroInterno, importe, f.ImportePendiente), ExceptionType.UserRecoverable);

                        // Al absoluto, manteniendo el signo del mismo con que sea el documento
                        f.ImportePendiente -= Math.Abs(importe);
                        // This only registers the modified invoice with the context; nothing in
                        // this method saves it.
                        context.ApplyChanges(f);
                    }
                    else //O es factura o es recibo, no me afecta
                    {
                        Recibo r = recibosDocPago.Where(x => x.IDDocumento == docPago.IDDocumentoPago).FirstOrDefault();
                        // An id that matches neither a sales invoice nor a receipt stops the whole
                        // update.
                        if (r == null) throw new EntityNotFoundException(typeof(Recibo), docPago.IDDocumentoPago);
                        decimal importe = docPago.MontoPago + docPago.ImporteDescuento;
						if (Math.Abs(importe) > Math.Abs(r.MontoPendienteAsignar)) //El pago es mayor al pendiente, entonces no lo considero
							throw new BusinessException(StringUtils.FormatString(Messages.Recibos_ImporteMayorAlPendiente, r.SerieYNroInterno, importe, r.MontoPendienteAsignar), ExceptionType.UserRecoverable);

                        // An earlier receipt's unassigned amount is consumed in the same way as an
                        // invoice balance.
                        r.MontoPendienteAsignar -= Math.Abs(importe);
                        context.ApplyChanges(r);
                    }
                }

                // Each instalment payment lowers both the invoice's pending total and the matching
                // instalment.
                foreach (var vencPago in recibo.VencimientosPagos) //Recorro los vencimientos
                {
                    vencPago.StartTracking();
                    vencPago.IDSucursalEmision = recibo.IDSucursal;
                    vencPago.FechaCreacion = DateTime.Now;
                    // First throws if the invoice was not loaded, so IDFacturaTEMP must be among
                    // idsDocumentosPagos.
                    Factura f = facturasDocPago.Where(x => x.IDDocumento == vencPago.IDFacturaTEMP).First(); //Me aseguro que exista si o si
                    decimal importe = vencPago.MontoPago + vencPago.ImporteDescuento;
					if (Math.Abs(importe) > Math.Abs(f.ImportePendiente.Value)) //El pago es mayor al pendiente, entonces no lo considero
						throw new BusinessException(StringUtils.FormatString(Messages.Recibos_ImporteMayorAlPendiente, f.SerieYNroInterno, importe, f.ImportePendiente), ExceptionType.UserRecoverable);

                    // The invoice objects in facturasDocPago are shared across both loops. As a
                    // result, each check sees the balance already lowered by earlier payments on
                    // the same invoice.
                    f.ImportePendiente -= Math.Abs(importe);
                    context.ApplyChanges(f);

                    // The instalment must belong to this invoice, or First throws.
                    FacturaVencimiento vencimiento=f.Vencimientos.Where(x => x.ID == vencPago.IDVencimiento).First(); //Me aseguro que el vencimiento exista si o si
                    if (Math.Abs(importe) > Math.Abs(vencimiento.ImportePendiente))
						throw new BusinessException(StringUtils.FormatString(Messages.Recibos_ImporteMayorAlPendiente, f.SerieYNroInterno +" "+vencimiento, importe, vencimiento.ImportePendiente), ExceptionType.UserRecoverable);
                    vencimiento.MontoPago += Math.Abs(importe);
					if (vencimiento.ImportePendiente == 0)
						vencimiento.FechaSaldado = DateTime.Today;
                    context.ApplyChanges(vencimiento);
                }
            }
        }

        /// <summary>
        /// The purchase variant also loads TipoDocumento and sets a missing pending balance from
        /// TotalFinalIvaIncl for non-cash documents. It does not call StartTracking or set
        /// FechaCreacion on document payments.
        /// </summary>
        private class SaveReciboCompraUpdateStrategy : SaveReciboUpdateStrategy
        {
            public override void UpdateDocumentosYVencimientos(MileLioEntities context, Recibo recibo, List<long> idsDocumentosPagos)
            {
                List<FacturaCompra> facturasDocPago = context.EmptyFacturaCompraSet.Include(x => x.Vencimientos).Include(x => x.TipoDocumento).Where(x => idsDocumentosPagos.Contains(x.IDDocumento)).ToList();
                List<Recibo> recibosDocPago = context.EmptyReciboSet.Where(x => idsDocumentosPagos.Contains(x.IDDocumento)).ToList();

                foreach (var docPago in recibo.DocumentosPagos) //Recorro los documentos
                {
                    FacturaCompra f = facturasDocPago.Where(x => x.IDDocumento == docPago.IDDocumentoPago).FirstOrDefault();
                    if (f != null)
                    {
                        // Example: a non-cash invoice with total 1210 and no pending value gets
                        // 1210, and a payment of 1000 then leaves 210.
                        if (!f.ImportePendiente.HasValue && !f.TipoDocumento.EsContado)
                        {
                            //Inicializo el pendiente con el importe si es que no es un contado
                            f.ImportePendiente = f.TotalFinalIvaIncl;
                        }
                        decimal importe = docPago.MontoPago + docPago.ImporteDescuento;
                        if (Math.Abs(importe) > Math.Abs(f.ImportePendiente.Value)) //El pago es mayor al pendiente, entonces no lo considero
							throw new BusinessException(StringUtils.FormatString(Messages.Recibos_ImporteMayorAlPendiente, f.SerieYNroInterno, importe, f.ImportePendiente), ExceptionType.UserRecoverable);

                        // Al absoluto, manteniendo el signo del mismo con que sea el documento
                        f.ImportePendiente -= Math.Abs(importe);
                        context.ApplyChanges(f);
                    }
                    else //O es factura o es recibo, no me afecta
                    {
                        // As in the sales variant, a payment id that is not a purchase invoice
                        // must be a loaded receipt.
                        Recibo r = recibosDocPago.Where(x => x.IDDocumento == docPago.IDDocumentoPago).FirstOrDefault();
                        if (r == null) throw new EntityNotFoundException(typeof(Recibo), docPago.IDDocumentoPago);
                        decimal importe = docPago.MontoPago + docPago.ImporteDescuento;
						if (Math.Abs(importe) > Math.Abs(r.MontoPendienteAsignar)) //El pago es mayor al pendiente, entonces no lo considero
							throw new BusinessException(StringUtils.FormatString(Messages.Recibos_ImporteMayorAlPendiente, r.SerieYNroInterno, importe, r.MontoPendienteAsignar), ExceptionType.UserRecoverable);

                        r.MontoPendienteAsignar -= Math.Abs(importe);
                        context.ApplyChanges(r);
                    }
                }

				// Instalment payments here carry the receipt's branch and a creation time, the
				// same as in sales.
				foreach (var vencPago in recibo.VencimientosPagos) //Recorro los vencimientos
				{
					vencPago.IDSucursalEmision = recibo.IDSucursal;
					vencPago.FechaCreacion = DateTime.Now;
					FacturaCompra f = facturasDocPago.Where(x => x.IDDocumento == vencPago.IDFacturaTEMP).First(); //Me aseguro que exista si o si
					// The same lazy initialisation runs here, because an invoice may be reached
					// only through its instalments.
					if (!f.ImportePendiente.HasValue && !f.TipoDocumento.EsContado)
					{
						//Inicializo el pendiente con el importe si es que no es un contado
						f.ImportePendiente = f.TotalFinalIvaIncl;
					}
					decimal importe = vencPago.MontoPago + vencPago.ImporteDescuento;
					if (Math.Abs(importe) > Math.Abs(f.ImportePendiente.Value)) //El pago es mayor al pendiente, entonces no lo considero
						throw new BusinessException(StringUtils.FormatString(Messages.Recibos_ImporteMayorAlPendiente, f.SerieYNroInterno, importe, f.ImportePendiente), ExceptionType.UserRecoverable);

					f.ImportePendiente -= Math.Abs(importe);
					context.ApplyChanges(f);

					// Purchase instalments are matched on IDVencimientoCompra rather than
					// IDVencimiento.
					FacturaCompraVencimiento vencimiento = f.Vencimientos.Where(x => x.ID == vencPago.IDVencimientoCompra).First(); //Me aseguro que el vencimiento exista si o si
					if (Math.Abs(importe) > Math.Abs(vencimiento.ImportePendiente))
						throw new BusinessException(StringUtils.FormatString(Messages.Recibos_ImporteMayorAlPendiente, f.SerieYNroInterno + " " + vencimiento, importe, vencimiento.ImportePendiente), ExceptionType.UserRecoverable);
					vencimiento.MontoPago += Math.Abs(importe);
					// FechaSaldado is set only when the instalment's pending amount reaches
					// exactly zero.
					if (vencimiento.ImportePendiente == 0)
						vencimiento.FechaSaldado = DateTime.Today;
					context.ApplyChanges(vencimiento);
				}
			}
        }
        #endregion
	}
}
