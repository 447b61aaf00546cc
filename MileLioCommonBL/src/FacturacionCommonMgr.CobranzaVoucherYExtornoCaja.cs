/*
 * Holds invoicing operations that work on the shared Context: overdue days for a customer,
 * reassigning branch and terminal on suspended invoices, checking for stock movements, printing
 * card vouchers and replacing an invoice's payment lines. ModificarCobranza depends on
 * ExtornarMovimientoCaja to offset each cash movement tied to the old payments before they are
 * deleted, then regenerates the movements for the new ones. Changes are registered with
 * Context.ApplyChanges or DeleteObject, and no save is issued in these methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
	public partial class FacturacionCommonMgr
	{
		/// <summary>
		/// Returns how many days have passed since the customer's earliest unpaid due date; for
		/// example, an open due date ten days before today gives 10, and one still in the future
		/// gives a negative number.
		/// </summary>
		internal int GetDiasAtrasoMaximoCliente(EntityID<Cliente> idCliente)
		{
			// A due date counts as open while FechaSaldado is null, across all invoices of the
			// customer.
			IQueryable<FacturaVencimiento> vencimientosDeFacturasNoSaldadas = Context.EmptyFacturaVencimientoSet.Where(x => (x.FechaSaldado == null) && (x.Factura.IDCliente == idCliente.ID));

			// The Any check returns 0 when nothing is open, since Min over an empty set of
			// DateTime would throw.
			if (vencimientosDeFacturasNoSaldadas.Any())
			{
				DateTime maxFechaVto = vencimientosDeFacturasNoSaldadas.Min(x => x.FechaVencimiento);

				return DateTime.Today.Subtract(maxFechaVto).Days;
			}
			return 0;
		}

        /// <summary>
        /// Only suspended invoices may be edited; a null branch or terminal leaves that field as it
        /// was, while Observaciones is always overwritten, even with null.
        /// </summary>
        internal void AsignarSucursalPOSFactura(EntityID<Factura> factura, EntityID<Sucursal> sucursal, EntityID<POS> pos, string observaciones)
        {
            Factura f = Context.EmptyFacturaSet.Where(x => x.IDDocumento == factura.ID).FirstOrDefault();

            if (!f.Suspendida)
                throw new BusinessException($"La factura ref:{f.ID} no está suspendida");

            if (sucursal != null)

            {
                // Both branch fields get the same value, so the invoice's branch and its invoicing
                // branch stay equal after reassignment.
                f.IDSucursal = sucursal.ID;
                f.IDSucursalFactura = sucursal.ID;
            }
            if (pos != null)
                f.IDPOS = pos.ID;
            f.Observaciones = observaciones;

            Context.ApplyChanges(f);
        }

		/// <summary>
		/// True when at least one stock movement references this invoice's document ID.
		/// </summary>
		internal bool FacturaGeneraMovimientosStock(long idFactura)
		{
			return Context.EmptyMovimientoStockSet.Any(x => x.IDDocumento == idFactura);
		}

        /// <summary>
        /// The printer mapping for the terminal decides between a custom printable implementation
        /// and the built-in voucher report.
        /// </summary>
        internal void ImprimirVoucherTC(IFactura factura, IFacturaMedioPagoTC medioPagoTC, long IDPos)
        {
            var mapeo = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetMapeoImpresoraVouchersTC(IDPos);
            if (mapeo.IsImpresionCustomizada)
            {
                var implImprimible = new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal).GetImprimible(mapeo.ImplImprimible.Value);

                // A null printable means no implementation is registered for the mapped key, so
                // the error is reported and shown to the user rather than printing nothing.
                if (implImprimible == null)
                {
                    ErrorReporter.ReportError($"No se encontró el IMPRIMIBLE para el {mapeo.ImplImprimible.Value.ToString()}", StringUtils.FormatString("Imprimible not found {0}", Sucursal.Nombre));
                    throw new BusinessException($"Error al cargar la impresión customizada: {mapeo.ImplImprimible.Value.ToString()}. " +
                                                $"Actualice las extensiones y reinicie la aplicación.\n" +
                                                $"Si el error persiste comuníquese con soporte", ExceptionType.Showed_Information);
                }

                implImprimible.PrintVoucherTC(factura, medioPagoTC, mapeo.GetParamsImpresora());
            }
            else
            {
                //Sino usamos la impresión generica
                Reports.ListadosOperativos.Adapters.VoucherData voucherData = new Reports.ListadosOperativos.Adapters.VoucherData(factura, medioPagoTC);

                var voucherReport = new Reports.Documentos.VoucherTCReport();
                voucherReport.ShowPrintMarginsWarning = false;
                voucherReport.DataSource = new List<Reports.ListadosOperativos.Adapters.VoucherData>() { voucherData };

                // Imprimo 2 veces
                voucherReport.EsCliente.Value = true;
                // The same report produces two copies, first with EsCliente true and then false.
                voucherReport.CreateDocument();
                voucherReport.Print(mapeo.NombreImpresoraSistema);

                voucherReport.EsCliente.Value = false;
                // CreateDocument runs again so the second copy is built with the changed EsCliente
                // value instead of reusing the first render.
                voucherReport.CreateDocument();
                voucherReport.Print(mapeo.NombreImpresoraSistema);
            }
        }
        /// <summary>
        /// Replaces every payment line of the invoice: new lines are prepared, the old lines' cash
        /// movements are reversed, the old lines are deleted, and cash movements are regenerated
        /// for the new lines.
        /// </summary>
        internal void ModificarCobranza(POS Pos, EntityID<Factura> facturaID, List<FacturaMedioPago> LstFmp)
        {
            var facturaBD = Context.EmptyFacturaSet.Include(x => x.MediosPago).Include(x => x.TipoDocumento).Include(x => x.MovimientosCaja)
                           .Include(x => x.MediosPago[0].TipoMedioPago).Where(x => x.IDDocumento == facturaID.ID).First();

            // Only invoices whose payments all share one currency can be changed.
            if (facturaBD.MediosPago.Select(x => x.IDMoneda).Distinct().Count() > 1)
                throw new BusinessException("!!! Solo es posible modificar cobranzas donde los pagos sean en la misma moneda");

            //fmp viejos
            var viejoFmp = facturaBD.MediosPago.First();
            List<FacturaMedioPago> lstNewFMP = new List<FacturaMedioPago>();
            foreach (var fmp in LstFmp)
            {
                // Each new line is a clone of the supplied one with its payment type loaded from
                // the Context and currency and exchange rate copied over.
                var newFMP = fmp.Clone(false);
                newFMP.TipoMedioPago = Context.TipoMedioPagoSet.Where(x => x.IDTipoMedioPago == newFMP.IDTipoMedioPago).First();
                newFMP.IDMoneda = fmp.IDMoneda;
                newFMP.ValorCotizacion = fmp.ValorCotizacion;
                Context.ApplyChanges(newFMP);
                lstNewFMP.Add(newFMP);
            }

            // Elimino los mov de caja asociados a los medios de pagos anteriores
            var movCaja = facturaBD.MovimientosCaja.Where(x => x.IDFacturaMedioPago.HasValue).ToList();
            var batchesExtornados = new HashSet<string>();
            foreach (var m in movCaja)
            {
                // Passing esModificacionCobranza lets non-manual movements be reversed and marks
                // the negative entries as non-manual.
                if (m.BatchID.IsNullOrEmpty() || batchesExtornados.Add(m.BatchID))
                    ExtornarMovimientoCaja(Pos, m.GetEntityID(), "Modificación de Cobranza", esModificacionCobranza: true);
                // The link to the payment line is cleared so the line can be deleted afterwards.
                m.IDFacturaMedioPago = null; //modifico para poder borrar luego la fmp.
                m.FacturaMedioPago = null;
            }

            var viejosFmp = facturaBD.MediosPago.ToList();
            // Old lines are detached from the invoice and their movements before deletion;
            // GenerateMovimientosDeCajaFactura then builds movements for the new lines.
            foreach (var f in viejosFmp)
            {
                f.Factura = null;
                f.MovimientoCaja.Clear();
                facturaBD.MediosPago.Remove(f);
                Context.DeleteObject(f);
            }
            // Agrego los MedioPago nuevos a la factura
            foreach (var n in lstNewFMP)
                facturaBD.MediosPago.Add(n);

            // Genero los nuevos movimientos de Caja.
            GenerateMovimientosDeCajaFactura(facturaBD, Pos, facturaBD.TipoDocumento, (decimal)0, (decimal)0);
        }

        /// <summary>
        /// Reverses a cash movement, and every movement sharing its BatchID, by marking each as
        /// Extornado and creating a negative copy.
        /// </summary>
        internal void ExtornarMovimientoCaja(POS Pos, EntityID<MovimientoCaja> idMovimientoCaja, string newDescripcion = "Extorno", bool esModificacionCobranza = false)
        {
            if (idMovimientoCaja == null)
                throw new ArgumentNullException(nameof(idMovimientoCaja));

            var mov = new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal).GetEmptyObjectByID<MovimientoCaja>(idMovimientoCaja.ID, true, x => x.TipoMovimientoCaja);
            if (mov == null)
                throw new EntityNotFoundException(typeof(MovimientoCaja), idMovimientoCaja.ID);

            // Outside a payment change, only manual movements or cash-difference movements can be
            // reversed.
            if (!esModificacionCobranza && !mov.Manual && mov.TipoMovimientoCaja.Codigo != TipoMovimientoCaja_DIF_CAJA)
                throw new BusinessException(ExceptionsMsgs.ExtornoMovimientoCaja_NotManualODifCaja);

            if (mov.Extornado)
                throw new BusinessException(ExceptionsMsgs.ExtornoMovimientoCaja_MovimientoYaExtornado);

            var caja = GetAperturaCajaActual(Pos);
            // When there is no open cash register the check is skipped; otherwise the movement
            // must belong to the register that is open now.
            if (caja != null &&
                caja.Item1.ID != mov.IDArqueoApertura)
                throw new BusinessException(ExceptionsMsgs.ExtornoMovimientoCaja_MovimientoDeOtraCaja);

            List<MovimientoCaja> lstMovimientos = new List<MovimientoCaja>();
            // One new batch ID is shared by all negative copies, so a reversed batch can itself be
            // reversed as a group.
            Guid BatchID = Guid.NewGuid();

            //Si empieza vacio el batch es del movimietno solo
            if (mov.BatchID.IsNullOrEmpty())
                lstMovimientos.Add(mov);

            else // Si no la lista son todos los que tienen el mismo BatchID, creados en conjunto
                lstMovimientos.AddRange(Context.EmptyMovimientoCajaSet.Where(x => x.BatchID == mov.BatchID).ToList());

            // Example: a movement of 150 gets a copy of -150 with the same cash box, currency,
            // document and payment type, described as the given text plus the original
            // description.
            foreach (var m in lstMovimientos)
            {
                // Consideramos que es un movimiento manual asi luego se puede modificar y borrar
                // Se identifica como un extorno si es negativo y tiene doc asociado

                // Se marca como extornado
                m.StartTracking();
                m.Extornado = true;

                //Se crea una copia negativa
                MovimientoCaja negativo = new MovimientoCaja()
                {
                    IDCaja = m.IDCaja,
                    IDDocumento = m.IDDocumento,
                    IDFacturaMedioPago = m.IDFacturaMedioPago,
                    Manual = !esModificacionCobranza,
                    IDMoneda = m.IDMoneda,
                    IDTipoMovimientoCaja = m.IDTipoMovimientoCaja,
                    Descripcion = newDescripcion + " " + m.Descripcion,
                    FechaHora = DateTime.Now,
                    IDTipoMedioPago = m.IDTipoMedioPago,
                    Monto = -m.Monto,
                    IDPlanPagos = m.IDPlanPagos,
                    IDTipoDocVale = m.IDTipoDocVale,
                    NroComprobante = m.NroComprobante
                };

                // A single reversed movement leaves BatchID empty on its copy, so the copy is
                // later treated on its own.
                if (lstMovimientos.Count > 1)
                    negativo.BatchID = BatchID.ToString();

                // The copy is created with the original movement's exchange rate, and the original
                // is then registered as reversed.
                CreateMovimientoCaja(negativo, Pos, false, false, m.Cotizacion);
                Context.ApplyChanges(m);
            }
        }

	}
}
