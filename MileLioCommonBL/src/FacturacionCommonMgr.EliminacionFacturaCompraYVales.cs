/*
 * Reverses and deletes an unpaid purchase invoice, and creates and maintains store-credit
 * vouchers, all through this manager's shared Context. Deletion runs in a fixed order. The invoice
 * is loaded with its children and refused if any of it has been paid or if the cash-session rule
 * fails. Every cash and stock movement tied to it then gets a negated twin, cheques and partial
 * delivery orders are unlinked, and the children are deleted before the invoice itself. The CSV
 * import resolves each customer by document and calls CrearVale once per row. Gift-card codes stay
 * unique among live vouchers because older holders get a suffix before a code is reassigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Common;

using MileLio.Commons.Utils;
using MileLio.Entities;
using System.Data.Objects;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using OA = MileLio.Commons.Utils.StringUtils;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        #region Métodos auxiliares

        /// <summary>
        /// Projects the import folder number and state from the first folder line pointing at this
        /// purchase invoice, and returns null when no line points at it.
        /// </summary>
        public CarpetaImportacionSelectionData ObtenerCarpetaAsociada(EntityID<FacturaCompra> factura)
        {
            // Pareceria que solo va a existir una carpeta asociada a cada factura de compra.
            CarpetaImportacionSelectionData carpetaImpSelData = Context.CarpetaImportacionLineaSet.Include(x => x.CarpetaImportacion).Where(x => x.IDFacturaCompra == factura.ID)
                .Select(x => new CarpetaImportacionSelectionData
                {
                    NumeroCarpeta = x.CarpetaImportacion.NumeroCarpeta,
                    Estado = x.CarpetaImportacion.Estado,
                }).FirstOrDefault();

            return carpetaImpSelData;
        }
        #endregion Métodos auxiliares

        #region Eliminar Facturas Compra
        /// <summary>
        /// borrarFacturaOtraCaja defaults to true, so callers who omit it only need some open cash
        /// session. They do not need the session in which the invoice was recorded.
        /// </summary>
        internal void EliminarFacturaCompra(EntityID<FacturaCompra> factura, bool borrarFacturaOtraCaja = true)
        {
            // Levantamos sin usar el contexto actual porque existe una dependencia externa (Caja) que trae/afecta al
            // contexto.
            FacturaCompra facturaRemove = Context.EmptyFacturaCompraSet.Include(x => x.Formularios).Include(x => x.Lineas).Include(x => x.MediosPago)
                .Include(x => x.Termino_Pago).Include(x => x.Vencimientos).Include(x => x.Orden).Include(x => x.POS).Include(x=>x.Sucursal.Empresa).Where(x => x.IDDocumento == factura.ID)
                .SingleOrDefault();

            // The rest of the method dereferences this entity and its included collections, so a
            // missing invoice stops here before anything is changed.
            if (facturaRemove == null) throw new EntityNotFoundException(typeof(FacturaCompra), factura.ID);

            // Cargamos los vencimientos de la Factura y verifico por seguridad que la misma no este pagada. Haciendo 
            // esto inibo que se elimine una factura pagada.
            decimal? PendientePago = facturaRemove.ImportePendiente;
            // An untouched invoice has its pending amount equal to the VAT-inclusive total, for
            // example 1000 pending of 1000. A pending amount of 600 means a receipt paid part of
            // it, and the invoice is refused. Because the comparison is lifted, a null pending
            // amount also counts as different from the total. Invoices without due dates skip this
            // check.
            if (PendientePago != facturaRemove.TotalFinalIvaIncl && facturaRemove.Vencimientos.Any())
            {
                // Receipt links are loaded only on this failure path, just to name a receipt in
                // the error message.
                ContextExtensions.LoadCollectionPropertiesIfNull<FacturaCompraVencimiento>(Context, facturaRemove.Vencimientos, x => x.RECIBO_VENCIMIENTO_PAGO);
                // Takes the first receipt of the first due date that has one. When no due date has
                // a receipt, the result is the default zero.
                long idPrimerReciboAsociado = facturaRemove.Vencimientos.Where(x => x.RECIBO_VENCIMIENTO_PAGO.Any())
                    .Select(x => x.RECIBO_VENCIMIENTO_PAGO.First().IDRecibo).FirstOrDefault();
                Recibo primerReciboAsociado = Context.EmptyReciboSet.Where(x => x.IDDocumento == idPrimerReciboAsociado).FirstOrDefault();

                // When no receipt is found, the message shows "**" in place of the receipt's
                // series and number.
                throw new BusinessException(StringUtils.FormatString(Messages.RollbackFactura_BorrarFacturaPaga, primerReciboAsociado == null ? "**" : primerReciboAsociado.SerieYNroInterno), Commons.Exceptions.ExceptionType.UnManaged);
            }

            POS POSFactura = facturaRemove.POS;
            // busco la caja actual abierta
            Tuple<EntityID<ArqueoCaja>, DateTime> aperturaCajaActual = GetAperturaCajaActual(POSFactura);

            // Si tiene MedioPago controla que este en la caja activa
            if (facturaRemove.MediosPago.Any()) // el RN globalmente ha estado diciendo que por ahora todas las facturas tienen movimiento de caja
            {   
                // With payment means present, deletion needs an open session. If the caller passes
                // false, that session must also be the one the invoice was opened in. Invoices
                // without payment means skip this check entirely.
                if(aperturaCajaActual == null || (aperturaCajaActual.Item1.ID != facturaRemove.IDArqueoApertura && borrarFacturaOtraCaja == false))
                    throw new BusinessException(Messages.RollbackFactura_BorrarFacturaDeOtraCaja, ExceptionType.UnManaged);
            }               
            // Loaded into a list so the originals can be annotated in memory before their
            // reversals are built from them.
            List<MovimientoCaja> movsCaja = Context.EmptyMovimientoCajaSet.Where(x => x.IDDocumento == factura.ID).ToList();
            movsCaja.ForEach(movCaja =>
            {
                // The reversal built below copies this already-annotated text. For example, "Pago"
                // becomes "Pago(* Compra A-1)" on the original and "(Extorno Compra) Pago(* Compra
                // A-1)" on the twin.
                movCaja.Descripcion += StringUtils.FormatString("(* Compra {0})", facturaRemove.SerieYNroInterno);
                // Detaches the movement from the payment-method row that is deleted further down.
                movCaja.IDFacturaMedioPago = null;

                // Every field is copied except the amount, which is negated, and the timestamp. A
                // movement of 500 thus gets a twin of -500, and the pair nets to zero in the cash
                // session.
                var nuevoMovimientoCaja = new MovimientoCaja()
                {
                    IDTipoMovimientoCaja = movCaja.IDTipoMovimientoCaja,
                    IDCaja = movCaja.IDCaja,
                    IDMoneda = movCaja.IDMoneda,
                    IDTipoMedioPago = movCaja.IDTipoMedioPago,
                    IDDocumento = movCaja.IDDocumento,
                    IDFacturaMedioPago = null,
                    IDPlanPagos = movCaja.IDPlanPagos,
                    Monto = -movCaja.Monto,
                    Descripcion = "(Extorno Compra) " + movCaja.Descripcion,
                    FechaHora = DateTime.Now,
                    IDTipoDocVale = movCaja.IDTipoDocVale,
                    NroComprobante = movCaja.NroComprobante
                };
                // Each reversal is created one at a time against the invoice's own POS.
                CreateMovimientoCaja(nuevoMovimientoCaja, POSFactura, false, false);
            });

            // Stock movements follow the same pattern as cash. Each one is annotated first, this
            // time with a leading space in the suffix, and then mirrored.
            List<MovimientoStock> movsCaja1 = Context.EmptyMovimientoStockSet.Where(x => x.IDDocumento == factura.ID).ToList();
            movsCaja1.ForEach(x =>
                    {
                        // The suffix is appended before the projection below runs, so each
                        // reversal's Observaciones carries it too.
                        x.Observaciones += StringUtils.FormatString(" (* Compra {0})", facturaRemove.SerieYNroInterno);
                        x.Documento = null;
                    });
            // The stock manager is given this manager's Context and user, plus the invoice's own
            // branch and company, so its reversals are tracked alongside the other changes.
            StockCommonMgr stockMgr = new StockCommonMgr(Context, CallerUser, facturaRemove.Sucursal.Empresa, facturaRemove.Sucursal);
            stockMgr.CreateMovimientosStock(
                (from movStock in movsCaja1
                 select new MovimientoStock()
                 {
                     // A negated quantity cancels the original. For example, 12 units received
                     // produce a movement of -12 in the same location and for the same SKU.
                     Cantidad = -movStock.Cantidad,
                     IDTipoMovimiento = movStock.IDTipoMovimiento,
                     IDSKUEmpresa = movStock.IDSKUEmpresa,
                     IDDocumento = movStock.IDDocumento,
                     IDUsrResponsable = movStock.IDUsrResponsable,
                     IDUbicacion = movStock.IDUbicacion,
                     Fecha = DateTime.Now,
                     Observaciones = "(Extorno Compra) " + movStock.Observaciones,
                     IDSucursal = movStock.IDSucursal,
                 }).ToList());

            /* ADVERTENCIA: basados en el tiempo que no tenemos para darle un laburo lindo y controlado van estos cambios grasas */

            //Estos 2 van relacionados por lo que debo borrarlos:
            //IT_COMMERCIAL_TRANSACTION_ORD_ASC
            //IT_COMMERCIAL_TRANSACTION_ORD_DESC
            facturaRemove.Orden = null;


            // Remuevo los pagos con cheque en caso de que tenga
            foreach (var cheqPago in facturaRemove.MediosPago.Where(x => x.ChequeIDBanco.HasValue).ToList())
            {
                // Busco el cheque en la lista de cheques recibidos
                var cheqRecibido = Context.ChequesRecibidosSet
                    .Where(x => x.ChequeNumero == cheqPago.ChequeNumero && x.ChequeIDBanco == cheqPago.ChequeIDBanco).FirstOrDefault();
                // A received cheque used to pay the invoice becomes undeposited and free to be
                // used again.
                if (cheqRecibido != null)
                {
                    // Both the deposit date and the invoice link are cleared, so the cheque looks
                    // as it did before this purchase used it.
                    cheqRecibido.FechaDeposito = null;
                    cheqRecibido.IDFacturaCompra = null;
                    Context.ApplyChanges(cheqRecibido); ;
                }

                // Busco el cheque en la lista de cheques entregados
                long numeroCheque = Convert.ToInt64(cheqPago.ChequeNumero);
                // Issued cheques are matched by number and bank, with the number compared as a
                // long.
                var cheqEmitido = Context.ChequeEmitidoSet
                    .Where(x => x.Numero == numeroCheque && x.IDBanco == cheqPago.ChequeIDBanco).FirstOrDefault();
                if (cheqEmitido != null)
                {
                    // An issued cheque goes back to draft rather than being removed.
                    cheqEmitido.Estado = EstadoChequeEmitido.Borrador;
                    Context.ApplyChanges(cheqEmitido); ;
                }
            }

            // Tengo que remover manualmente las Lineas, MediosPago y Vencimientos
            foreach (FacturaCompraLinea linea in facturaRemove.Lineas.ToList()) Context.DeleteObject(linea);
            // ToList takes a snapshot, so deleting rows does not alter the collection being
            // enumerated. The payment means are deleted only after the cheque loop above has read
            // them.
            foreach (FacturaCompraMedioPago fmp in facturaRemove.MediosPago.ToList()) Context.DeleteObject(fmp);
            // Due dates are deleted last among the children. The paid check at the top has already
            // read them.
            foreach (FacturaCompraVencimiento fmp in facturaRemove.Vencimientos.ToList()) Context.DeleteObject(fmp);


            // Partial delivery orders that point at this invoice as a third-party purchase invoice
            // are unlinked, not deleted.
            foreach (OrdenEntregaParcial ordenEntregaParcial in Context.EmptyOrdenEntregaParcialSet.Where(x => x.IDFacturaCompraTerceros == facturaRemove.IDDocumento).ToList())
            {
                ordenEntregaParcial.IDFacturaCompraTerceros = null;
                Context.ApplyChanges(ordenEntregaParcial);
            }

            // The invoice itself is removed only after its children and every row linked to it
            // have been handled.
            Context.DeleteObject(facturaRemove);
        }
        #endregion Eliminar Facturas Compra

        /// <summary>
        /// Currency and document type are required, while the customer may be null. The company is
        /// looked up by idEmpresa and the branch by code, each with Single. A missing or repeated
        /// match therefore throws before the voucher is staged.
        /// </summary>
        internal void CrearVale(EntityID<Cliente> idCliente, EntityID<Moneda> idMoneda, decimal montoIVAInc, EntityID<TipoDocumento> idTipoDoc, string comentarios, string sucursalCodigo, string dato4, DateTime? vencimiento, long idEmpresa, string codigoGiftCard)
        {
            // Checked up front because both IDs are dereferenced unconditionally below.
            if (idMoneda == null) throw new ArgumentNullException(nameof(idMoneda));
            if (idTipoDoc == null) throw new ArgumentNullException(nameof(idTipoDoc));

            Vale vale = new Vale();
            if(idCliente != null) vale.IDCliente = idCliente.ID;
            vale.Empresa = Context.EmpresaSet.Single(x => x.IDEmpresa == idEmpresa);
            vale.IDSucursal = Context._EmptySucursalSet.Single(x=>x.Codigo == sucursalCodigo).IDSucursal;
            vale.IDMoneda = idMoneda.ID;
            vale.MontoIVAInc = montoIVAInc;
            vale.IDTipoDocumento = idTipoDoc.ID;
            vale.FechaDocumento = DateTime.Today;
            vale.CodigoGiftCard = codigoGiftCard;

            vale.Comentarios = comentarios;
            vale.Dato4 = dato4;
            // An explicit due date wins. Otherwise the document type's DiasVencimiento is used
            // when it is positive, so 15 gives today plus 15 days. Zero or less falls back to
            // today plus 30 days.
            if (vencimiento.HasValue)
                vale.Vencimiento = vencimiento;
            else
            {
                // First throws when the document type does not exist, so an unknown type fails
                // here.
                var diasVencimiento = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == idTipoDoc.ID).Select(x => x.DiasVencimiento).First();
                if (diasVencimiento > 0)
                    vale.Vencimiento = DateTime.Today.AddDays(diasVencimiento);
                else // Por ahora pongo siempre 30 dias de vencimiento
                    vale.Vencimiento = DateTime.Today.AddDays(30);
            }

            // This is a second lookup on the same document type, reading whether vouchers of this
            // type carry tax.
            var CalculaImpuestoTipoDoc = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == idTipoDoc.ID).Select(x => x.CalculaImpuestos).First();

            if (CalculaImpuestoTipoDoc)
            {
                // The VAT rate comes from this manager's own Empresa, not from the company loaded
                // by idEmpresa.
                vale.IDImpuestoIVA = Empresa.IDImpuestoIVA;
                vale.ImpuestoIVA = Context.EmptyImpuestoSet.Single(x => x.IDImpuesto == Empresa.IDImpuestoIVA);

                // The net amount is derived from the gross. With a rate of 22, a voucher of 122
                // gets 122 / 1.22 = 100 net.
                vale.MontoSinIVA = montoIVAInc / (1 + (decimal)vale.ImpuestoIVA.Tasa / 100);
            }
            else
            {
                // Untaxed document types store the same amount as net and gross.
                vale.MontoSinIVA = montoIVAInc;
            }
            Context.ApplyChanges(vale);
        }
        internal void CrearValesPorCSV(List<ValeSelectionData> data, EntityID<Moneda> moneda, EntityID<TipoDocumento> tipoDocumento)
        {
            // Customers are resolved once for the whole file, not per row. ToDictionary throws if
            // two customers share the same document or tax number.
            List<string> clientesDocs = data.Select(x => x.ClienteDocumento).Distinct().ToList();
            Dictionary<string, ClienteRetail> clientesRetail = Context.EmptyClienteRetailSet.Where(c => clientesDocs.Contains(c.DocumentoIdentidad)).ToDictionary(x => x.DocumentoIdentidad);
            Dictionary<string, ClienteMayorista> clientesMayorista = Context.EmptyClienteMayoristaSet.Where(c => clientesDocs.Contains(c.NumeroRegistroImpositivo)).ToDictionary(x => x.NumeroRegistroImpositivo);

            foreach (ValeSelectionData valeData in data)
            {
                ClienteRetail clienteRetail = null;
                ClienteMayorista clienteMayorista = null;
                // Retail customers take precedence. The wholesale map is tried only when the
                // document is not a retail document, so a number present in both resolves to the
                // retail customer.
                if (!clientesRetail.TryGetValue(valeData.ClienteDocumento, out clienteRetail))
                    clientesMayorista.TryGetValue(valeData.ClienteDocumento, out clienteMayorista);

                // An unknown document aborts the import at that row. Vouchers from earlier rows
                // have already been applied to the Context by then.
                if (clienteRetail == null && clienteMayorista == null) throw new BusinessException(StringUtils.FormatString("No se encontró el Cliente con Documento Identidad o RUT/CUIT {0}", valeData.ClienteDocumento), ExceptionType.Managed);
                Cliente cliente = (Cliente)clienteRetail ?? clienteMayorista;
                // Every row must carry a due date because .Value throws on null. As a result, the
                // document-type default in CrearVale never applies to imported rows.
                CrearVale(IDsHelper.GetEntityID<Cliente>(cliente), moneda, valeData.MontoIVAInc, tipoDocumento, valeData.Comentarios, valeData.SucursalCodigo, valeData.Dato4, valeData.Vencimiento.Value, Empresa.ID, valeData.CodigoGiftCard);
            }
        }

        /// <summary>
        /// IDs with no matching voucher are skipped silently. Passing null for the date clears any
        /// recorded print date.
        /// </summary>
        internal void SetFechaImpresionVales(List<long> valesIDs, DateTime? fechaImpresion)
        {
            List<Vale> vales = Context.EmptyValeSet.Where(x => valesIDs.Contains(x.IDDocumento)).ToList();
            foreach(Vale vale in vales)
            {
                // Tracking is started before the change so that ApplyChanges sees the new print
                // date as a modification.
                vale.StartTracking();
                vale.FechaImpresion = fechaImpresion;
                Context.ApplyChanges(vale);
            }
        }

        internal void AsociarGiftCardVale(EntityID<Vale> idVale, string GiftCardCod)
        {
            if (idVale == null) throw new ArgumentNullException(nameof(idVale));
            if (String.IsNullOrWhiteSpace(GiftCardCod)) throw new ArgumentNullException(nameof(GiftCardCod));

            // Looks at every voucher holding the exact code, whether live, used or cancelled.
            List<Vale> valesToEdit = Context.EmptyValeSet.Where(x => x.CodigoGiftCard == GiftCardCod).ToList();
            // A code is blocked only while some holder is neither used nor cancelled. Codes held
            // only by spent or cancelled vouchers can be reassigned.
            if (valesToEdit.Any() && valesToEdit.Any(x => x.Utilizado == false && x.Cancelado == false))
            {
                // Si hay uno q esta asignado y esta vigente entonces tiro un error
                throw new BusinessException($"El Código {GiftCardCod} ya se encuentra asociado a otro Vale", ExceptionType.Managed);
            }
            foreach (var vale in valesToEdit)
            {
                // Spent holders keep a marked copy of the code. For example, "GC01" becomes
                // "GC01*", and a second reassignment turns that same voucher's code into "GC01**".
                // This frees the exact code for the target voucher.
                vale.CodigoGiftCard += "*"; //Parche y para no repetir codigos dentro de un mismo gifcard, estoy agregando un Asterisco
                Context.ApplyChanges(vale);
            }
            // The target is looked up only after the old holders have been renamed. If it is
            // missing, those renames have already been applied to the Context when the exception
            // is thrown.
            Vale valeFind = Context.EmptyValeSet.Where(x => x.IDDocumento == idVale.ID).FirstOrDefault();
            if (valeFind != null)
            {
                valeFind.CodigoGiftCard = GiftCardCod;
                Context.ApplyChanges(valeFind);
            }
            else
            {
                throw new EntityNotFoundException(typeof(Vale), idVale.ID);
            }
        }
    }
}
