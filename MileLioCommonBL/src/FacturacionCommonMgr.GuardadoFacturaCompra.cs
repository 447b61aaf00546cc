/*
 * Saves a purchase invoice entered at a point of sale. GuardarFacturaCompra first checks that the
 * POS has an open cash count. It then updates supplier prices from the invoice lines, generates
 * cash and stock movements, and marks matching cheques. Last, it applies the invoice to the
 * context. GenerateMovimientosDeCajaFactura and GenerateMovimientosStockFactura take an IFactura,
 * so they serve sales invoices (Factura) and purchase invoices (FacturaCompra) alike, branching on
 * the concrete type for line and payment fields. GuardarPreciosProveedorDeFactura calls
 * Context.SaveChanges itself, while GuardarFacturaCompra's own last step only applies changes. The
 * remaining methods query import folders, their lines and their expense types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        /// <summary>
        /// The POS must have an open cash count, or this throws before anything is changed. When
        /// deposito is null, stock moves through the branch's sales deposit
        /// (Sucursal.DepositoVentas).
        /// </summary>
        public void GuardarFacturaCompra(FacturaCompra fCompra, TipoDocumento tipoDoc, POS pos,Deposito deposito = null)
        {
            // Tracking starts before any edit, so the fields set below (opening cash count ID,
            // Dato4, linked cheques) are recorded as changes when the invoice is applied at the
            // end.
            fCompra.StartTracking();

            // Item1 is the ID of the currently open cash count; a null result means the register
            // is closed.
            Tuple<EntityID<ArqueoCaja>, DateTime> ac = GetAperturaCajaActual(pos);
            if (ac == null) throw new ErrorDeProgramacionException("La Caja está cerrada");

            // Runs before the movements are generated and persists supplier prices immediately
            // through its own SaveChanges.
            GuardarPreciosProveedorDeFactura(fCompra);
            fCompra.IDArqueoApertura = ac.Item1.ID;

            // Tags the invoice as manually entered.
            fCompra.Dato4 = "FACTURA_MANUAL";

            var depositoToUse = deposito == null ? Sucursal.DepositoVentas : deposito;

            GenerateMovimientosDeCajaFactura(fCompra, pos, tipoDoc, 0, 0);//Las vueltas se calculan en la facturacion manual (pag principal y ventanas de mpago) asique ahora siempre se envian 0
            GenerateMovimientosStockFactura(fCompra, tipoDoc, depositoToUse);

            // Only payments with a bank cheque ID are checked. Each one gets two independent
            // lookups by bank and number, one for received cheques and one for issued cheques, and
            // both can match.
            foreach (var mp in fCompra.MediosPago.Where(x => x.ChequeIDBanco.HasValue).ToList())
            {
                ChequeRecibido chequeRecibido = Context.ChequesRecibidosSet.Where(x => x.ChequeIDBanco == mp.ChequeIDBanco && x.ChequeNumero == mp.ChequeNumero).FirstOrDefault();
                if (chequeRecibido != null)
                {
                    // A matching received cheque is stamped with the current time as its deposit
                    // date and linked to this invoice.
                    chequeRecibido.FechaDeposito = DateTime.Now;
                    fCompra.Cheque_Recibido.Add(chequeRecibido);//En estos casos se utiliza el cheque recibido, no se crea nuevo en facturacion manual
                }

                // Issued cheques store the number as a long, so the payment's cheque number is
                // converted; text that is not a valid integer throws here, after supplier prices
                // were already saved.
                long nroCheque = Convert.ToInt64(mp.ChequeNumero);
                var chequeEmitido = Context.ChequeEmitidoSet.Where(x => x.IDBanco == mp.ChequeIDBanco
                                                                      && x.Numero == nroCheque).FirstOrDefault();

                if (chequeEmitido != null)
                {
                    // A matching issued cheque is marked as cashed.
                    chequeEmitido.Estado = EstadoChequeEmitido.COBRADO;
                    Context.ApplyChanges(chequeEmitido);
                }
            }

            // Applies the whole invoice graph, including the linked received cheques, to the
            // context.
            Context.ApplyChanges(fCompra);
        }

        /// <summary>
        /// Keeps one supplier price per SKU and currency in step with the invoice's unit prices. An
        /// invoice without a supplier leaves prices untouched.
        /// </summary>
        public void GuardarPreciosProveedorDeFactura(FacturaCompra fCompra)
        {
            if (!fCompra.IDProveedor.HasValue) return;

            // IDSKUProductoTMP serves as the company product ID to narrow the price query to
            // products on this invoice.
            var productosEmpresa = fCompra.Lineas.Select(x => x.IDSKUProductoTMP).Distinct().ToList();

            var preciosProveedorBD = Context.EmptyPrecioProveedorSet.Where(x => x.IDProveedor == fCompra.IDProveedor
                                                                              && productosEmpresa.Contains(x.IDProductoEmpresa)
                                                                              && x.IDMoneda == fCompra.IDMoneda //<-Seleccioné precios solamente de la misma moneda que la compra
                                                                              ).ToList();


            // Lines with a unit price of zero or less are skipped.
            foreach (var l in fCompra.Lineas.Where(x => x.PrecioUnitario > 0))//Sino tiene precio, no guardar
            {
                var itemsConcuerdanConSKU = preciosProveedorBD.Where(x => x.IDSKUEmpresa == l.IDSKUEmpresa).ToList();
                if (!itemsConcuerdanConSKU.Any())
                {
                    // A new price is created when no stored price in the invoice currency exists
                    // for the SKU; the invoice must have a currency, since IDMoneda.Value is read.
                    PrecioProveedor nuevo = new PrecioProveedor()
                    {
                        IDProveedor = fCompra.IDProveedor.Value,
                        IDSKUEmpresa = l.IDSKUEmpresa,
                        IDMoneda = fCompra.IDMoneda.Value,
                        Costo = l.PrecioUnitario,
                        Fecha = DateTime.Today.Date,
                        IDProductoEmpresa = l.IDSKUProductoTMP,
                    };
                    Context.ApplyChanges(nuevo);
                    // The new price joins the local list, so a later line with the same SKU
                    // updates it instead of creating a duplicate. For example, two lines of one
                    // SKU priced 10 then 12 create a price of 10 and then change it to 12.
                    preciosProveedorBD.Add(nuevo);
                }
                else
                {
                    // Only the first matching price is updated, and only its cost changes; its
                    // Fecha keeps its old value.
                    if (l.PrecioUnitario != itemsConcuerdanConSKU.First().Costo)
                    {
                        var precioAGuardar = itemsConcuerdanConSKU.First();
                        precioAGuardar.Costo = l.PrecioUnitario;
                        Context.ApplyChanges(precioAGuardar);
                    }
                }
            }

            // Commits the price changes at once, independently of whether the caller later saves
            // the invoice.
            Context.SaveChanges();
        }

        /// <summary>
        /// Le paso el deposito de dónde réaliza la facturacion
        /// </summary>
        public void GenerateMovimientosStockFactura(IFactura factura, TipoDocumento tipoDocFactura, Deposito depositoFacturacion)
        {
            // Document types that do not move stock produce no movements.
            if (tipoDocFactura.MueveStock)
            {
                StockCommonMgr stockMgr = new StockCommonMgr(Context, CallerUser, Empresa, Sucursal);
                List<MovimientoStock> movimientos = new List<MovimientoStock>(factura.LineasReales.Count);
                // Vale lines are excluded, so the list may end up smaller than its initial
                // capacity.
                foreach (IFacturaLinea l in factura.LineasReales.Where(x => !x.IsVale))//No crear movimientos de Stock para productos Vale (IdVale<0)
                {
                    long idTipoMovimientoAUtilizar = 0;
                    // Direction follows document kind and quantity sign. A sale with quantity
                    // above zero moves stock out, and a sale return moves it in. A purchase moves
                    // stock in, and a purchase return moves it out. A quantity of zero or less
                    // takes the opposite direction. The configured movement IDs are read with
                    // .Value, so a missing one throws.
                    if (tipoDocFactura.Tipo == TipoDoc.VENTA)
                    {
                        if (tipoDocFactura.EsDevolucion) //DEVOLUCION DE VENTA
                            idTipoMovimientoAUtilizar = (l.Cantidad > 0 ?
                                                              tipoDocFactura.IDTipoMovimientoStockEntrada.Value //<-Devolución de Venta y aumenta cantidad todo ok 
                                                            : tipoDocFactura.IDTipoMovimientoStockSalida.Value);//Es devolución de venta y resta cantidad
                        else  //FACTURACION VENTA NORMAL
                            idTipoMovimientoAUtilizar = (l.Cantidad > 0 ?
                                                              tipoDocFactura.IDTipoMovimientoStockSalida.Value //<-Venta Normal; descrementa cantidad todo ok, normal
                                                            : tipoDocFactura.IDTipoMovimientoStockEntrada.Value); //<-Venta Normal; incrementa cantidad todo mal --> Hay algo que dice la cantidad de un facturalinea nunca puede ser menor a 0, seria casi una equivalencia a una devolucion de venta
                    }
                    else if (tipoDocFactura.Tipo == TipoDoc.COMPRA)
                    {
                        if (tipoDocFactura.EsDevolucion) //DEVOLUCION DE COMPRA
                            idTipoMovimientoAUtilizar = (l.Cantidad > 0 ?
                                                              tipoDocFactura.IDTipoMovimientoStockSalida.Value //<-Devolución de Compra, disminucion inventario, todo ok
                                                            : tipoDocFactura.IDTipoMovimientoStockEntrada.Value); //<-Devolucion de compra; incrementa inventario, todo mal --> Revisar la validacion de la cantidad, casi el equivalente a una devolucion de compra
                        else //FACTURACION COMPRA NORMAL
                            idTipoMovimientoAUtilizar = (l.Cantidad > 0 ?
                                                              tipoDocFactura.IDTipoMovimientoStockEntrada.Value //<-Compra Normal; incrementa inventario, todo ok
                                                            : tipoDocFactura.IDTipoMovimientoStockSalida.Value); //<-Compra normal; disminuye inventario, todo mal
                    }

                    // A document type that is neither VENTA nor COMPRA leaves the ID at 0 and ends
                    // here, before any movement is created.
                    if (idTipoMovimientoAUtilizar == 0) throw new ErrorDeProgramacionException("No se pudo setear el idTipoMovimientoAUtilizar. El tipo de doc es: " + tipoDocFactura.Tipo.ToString());

                    // Quantity is stored as an absolute value because the movement type carries
                    // the direction; a line of -3 on a normal sale becomes an entry movement of 3.
                    // The location is the deposit's default ubicación, which must be set.
                    MovimientoStock ms = new MovimientoStock()
                    {
                        Cantidad = (decimal)Math.Abs(l.Cantidad),
                        IDTipoMovimiento = idTipoMovimientoAUtilizar,
                        Documento = (Documento)factura,
                        Fecha = DateTime.Now,
                        IDUsrResponsable = CallerUser.ID,
                        IDUbicacion = depositoFacturacion.IDUbicacionDefault.Value
                    };

                    // SKU and branch come from the concrete line and invoice types; any other
                    // IFactura implementation leaves them unset.
                    if (factura is Factura) //Factura Venta o Devolucion de Venta
                    {
                        ms.IDSKUEmpresa = ((FacturaLinea)l).IDSKUEmpresa;
                        ms.IDSucursal = ((Factura)factura).IDSucursal;
                    }
                    else if (factura is FacturaCompra) //Factura Compra o Devolucion de Compra
                    {
                        ms.IDSKUEmpresa = ((FacturaCompraLinea)l).IDSKUEmpresa;
                        ms.IDSucursal = ((FacturaCompra)factura).IDSucursal;
                    }

                    movimientos.Add(ms);
                }

                // Movements are created in one batch after the loop, so an exception inside the
                // loop creates none of them.
                stockMgr.CreateMovimientosStock(movimientos);
            }
        }

        public void GenerateMovimientosDeCajaFactura(IFactura factura, POS Pos, TipoDocumento tipoDocFactura, decimal vueltoMonedaLocal, decimal vueltoMonedaUSD)
        {
            // Both the document type and its cash movement type are required before any payment is
            // examined.
            if (tipoDocFactura == null) throw new ArgumentNullException("tipoDocFactura");

            TipoMedioPago tipoMedioPagoEfectivo;
            List<IFacturaMedioPago> facturaMedioPagoTemp = null;

            if (!tipoDocFactura.IDTipoMovimientoCaja.HasValue) throw new ErrorDeProgramacionException(StringUtils.FormatString("TipoDocFactura.IDTipoMovimientoCaja.HasValue!!! en GenerateMovimientosDeCajaFactura. Asegurese que el tipo de documento {0} está configurado con MUEVE CAJA = SI ", tipoDocFactura.Nombre));

            // With no payments other than vales, a single zero-amount cash movement is recorded
            // for the document. facturaMedioPagoTemp stays null in this branch, so any vale
            // payments are not processed further.
            if (factura.IFacturaMediosPagoSinVales.Any() == false)
            {
                // Yields labels such as "Venta Contado" or "Compra Crédito"; any type other than
                // VENTA is labelled "Compra".
                string descTipoDoc = (tipoDocFactura.Tipo == TipoDoc.VENTA ? "Venta" : "Compra") + " " + (tipoDocFactura.EsContado ? "Contado" : "Crédito");

                var tmp = Context.EmptyTipoMedioPagoSet.Where(x => x.tMedioPago == (int)TipoMPago.EFECTIVO).FirstOrDefault();

                // Without a cash payment type in the database, nothing is recorded for the
                // document.
                if (tmp != null)
                {
                    MovimientoCaja mc = new MovimientoCaja()
                    {
                        IDTipoMovimientoCaja = tipoDocFactura.IDTipoMovimientoCaja.Value,
                        Descripcion = descTipoDoc,
                        IDCaja = Pos.IDCajaAcumula.Value,
                        IDMoneda = IDsHelper.ReferenceID<Documento, Moneda>((Documento)factura, x => x.Moneda),
                        Monto = 0,
                        IDTipoMedioPago = tmp.ID,
                        IDPlanPagos = null,
                        Documento = (Documento)factura,
                        FechaHora = DateTime.Now,
                        IDTipoDocVale = null,
                        FacturaMedioPago = null,
                    };

                    //Si por algun motivo no existe el tipoMedioPago, entonces no se crea ningun movimiento
                    CreateMovimientoCaja(mc, Pos);
                }
            }
            else
            {
                // Each cash payment gets its own movement under the cash payment type; only these
                // calls pass the payment's ValorCotizacion to CreateMovimientoCaja.
                tipoMedioPagoEfectivo = Context.EmptyTipoMedioPagoSet.Where(x => x.tMedioPago == (int)TipoMPago.EFECTIVO).FirstOrDefault();

                //Medio de Pago Efectivo
                factura.IFacturaMediosPagoSinVales.Where(x => x.TipoMPago == TipoMPago.EFECTIVO).ToList().ForEach(mp =>
                {
                    MovimientoCaja mc = new MovimientoCaja()
                    {
                        IDTipoMovimientoCaja = tipoDocFactura.IDTipoMovimientoCaja.Value,
                        Descripcion = mp.Descripcion,
                        IDCaja = Pos.IDCajaAcumula.Value,
                        Monto = mp.Monto,
                        IDTipoMedioPago = tipoMedioPagoEfectivo.ID,
                        Documento = (Documento)factura,
                        FechaHora = DateTime.Now,
                        IDTipoDocVale = null,
                    };
                    // Sales payments supply currency, card plan and a link back to the payment;
                    // purchase payments supply only the currency.
                    if (mp is FacturaMedioPago)
                    {
                        mc.IDMoneda = IDsHelper.ReferenceID<FacturaMedioPago, Moneda>((FacturaMedioPago)mp, x => x.Moneda);
                        mc.IDPlanPagos = ((FacturaMedioPago)mp).IDTarjetaCreditoPlanPagos;
                        mc.FacturaMedioPago = (FacturaMedioPago)mp;
                    }
                    else if (mp is FacturaCompraMedioPago)
                    {
                        mc.IDMoneda = IDsHelper.ReferenceID<FacturaCompraMedioPago, Moneda>((FacturaCompraMedioPago)mp, x => x.Moneda);
                        mc.IDPlanPagos = null;
                        mc.FacturaMedioPago = null;
                    }

                    CreateMovimientoCaja(mc, Pos, false, false, mp.ValorCotizacion);
                });

                // The other payments are collected for the second pass; those marked NO_VALIDO get
                // no movement at all.
                facturaMedioPagoTemp = factura.IFacturaMediosPagoSinVales.Where(x => x.TipoMPago != TipoMPago.EFECTIVO && x.TipoMPago != TipoMPago.NO_VALIDO).ToList();
            }

            if (facturaMedioPagoTemp != null)
            {
                // IFacturaMediosPagoSinVales leaves out vales, so for sales invoices the vale
                // payments are added back here to get their own movements.
                if (factura is Factura) //Medio de pago de facturacion de ventas
                {
                    facturaMedioPagoTemp.AddRange(((Factura)factura).MediosPago.Where(x => x.IsVale).ToList()); //No me daba por el IFactura que los vales no estaban incluidos
                }

                facturaMedioPagoTemp.ForEach(mp =>
                {
                    MovimientoCaja mc = new MovimientoCaja()
                    {
                        IDTipoMovimientoCaja = tipoDocFactura.IDTipoMovimientoCaja.Value,
                        Descripcion = mp.Descripcion,
                        IDCaja = Pos.IDCajaAcumula.Value,
                        Monto = mp.Monto,
                        Documento = (Documento)factura,
                        FechaHora = DateTime.Now,
                    };

                    if (mp is FacturaMedioPago)
                    {
                        mc.IDMoneda = IDsHelper.ReferenceID<FacturaMedioPago, Moneda>((FacturaMedioPago)mp, x => x.Moneda);
                        mc.IDPlanPagos = ((FacturaMedioPago)mp).IDTarjetaCreditoPlanPagos;
                        // A sales payment without a payment type is recorded with type ID 0.
                        mc.IDTipoMedioPago = ((FacturaMedioPago)mp).IDTipoMedioPago.GetValueOrDefault();
                        // Only vale payments carry a document type, taken from the stored Vale
                        // when present and otherwise from ValeTemp.
                        mc.IDTipoDocVale = mp.TipoMPago != TipoMPago.VALE ? (long?)null :
                            (((FacturaMedioPago)mp).Vale != null ? ((FacturaMedioPago)mp).Vale.IDTipoDocumento : ((FacturaMedioPago)mp).ValeTemp.IDTipoDocumento);
                        // For card payments the ticket number becomes the voucher number.
                        mc.NroComprobante = ((FacturaMedioPago)mp).TarjetaCreditoNroTicket;   // --> Para la tarjeta ingresar NroTicket
                        mc.FacturaMedioPago = (FacturaMedioPago)mp;
                    }
                    else if (mp is FacturaCompraMedioPago)
                    {
                        mc.IDMoneda = IDsHelper.ReferenceID<FacturaCompraMedioPago, Moneda>((FacturaCompraMedioPago)mp, x => x.Moneda);
                        mc.IDPlanPagos = null;
                        mc.IDTipoMedioPago = ((FacturaCompraMedioPago)mp).IDTipoMedioPago;
                        mc.IDTipoDocVale = null;
                        mc.NroComprobante = null;
                        mc.FacturaMedioPago = null;
                    }
                    CreateMovimientoCaja(mc, Pos);
                });
            }
        }

        /// <summary>
        /// Returns every expense type, unfiltered.
        /// </summary>
        public List<TipoGastoCarpetaImportacion> GetTiposGastosCarpetaImportacion()
        {
            return Context.TipoGastoCarpetaImportacionSet.ToList();
        }

        /// <summary>
        /// Each filter applies only when non-empty. Folder number and description match as
        /// substrings, and estado must match exactly. Results are sorted by descending ID, so with
        /// all three filters empty every folder is returned, newest ID first.
        /// </summary>
        public List<CarpetaImportacion> GetCarpetasDeImportacionByFilter(string numeroCarpeta, string descripcion, string estado)
        {
            IQueryable<CarpetaImportacion> query = Context.CarpetaImportacionSet.AsQueryable();
            if (!string.IsNullOrEmpty(numeroCarpeta))
                query = query.Where(x => x.NumeroCarpeta.Contains(numeroCarpeta));
            if (!string.IsNullOrEmpty(descripcion))
                query = query.Where(x => x.Descripcion.Contains(descripcion));
            if (!string.IsNullOrEmpty(estado))
                query = query.Where(x => x.Estado == estado);
            return query.OrderByDescending(x => x.IDCarpetaImportacion).ToList();
        }

        public List<CarpetaImportacionLinea> GetLineasDeCarpeta(long idCarpeta)
        {
            // Returns an empty list when the folder has no lines or does not exist.
            return Context.CarpetaImportacionLineaSet.Where(l => l.IDCarpetaImportacion == idCarpeta).ToList();
        }
    }
}
