/*
 * Turns one delivery note (Remito) into an invoice (Factura) and links the two. The order behind
 * the delivery note can replace the caller's document type, currency and payment term. The code
 * then checks configuration and payment rules and loads the delivery note with its lines and
 * products. It builds the invoice header with exchange rates and prices each line from the order,
 * the delivery note or the price list, then computes totals and applies any promotions. Finally it
 * attaches a payment term or payment medium and either creates or suspends the invoice. Every new
 * entity is passed to Context.ApplyChanges so the shared context persists the whole graph
 * together.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using System.Transactions;
using MileLio.Commons.Interfaces;

using MileLio.Common.BL.ParamObjects;

using System.Data.Objects;
using System.Data.Entity;

using MileLio.Common.BL;


#endregion

namespace MileLio.Branch.BL
{
    partial class FacturacionMgr
    {
        #region Facturar Remito

        internal Factura FacturarRemito(EntityID<Remito> remitoID, EntityID<TipoDocumento> tipoDocFacturaID,
                                        EntityID<Moneda> monedaID, EntityID<ListaPrecio> listaPreciosID, EntityID<TerminoPago> terminoPago, 
                                        EntityID<TipoMedioPago> medioPago, Boolean dejarFacturaSuspendida, string descripcionTermiosPagos, List<PromocionEnGrupo> promocionesAAplicar)
        {
            // Only the ID wrapper is checked here; the other ID arguments may be null and are
            // resolved or validated further down.
            if (remitoID == null)
                throw new ArgumentNullException("remito");

            // A lightweight projection that reads only the order's invoicing defaults before the
            // full delivery note is loaded.
            var datosOrigen = Context.EmptyRemitoSet.Include(x => x.Pedido).Where(x => x.IDDocumento == remitoID.ID).Select(x => new
            {
                x.IDDocumento,
                x.Pedido.IDTipoDocumentoFactura,
                x.Pedido.IDMoneda,
                x.Pedido.IDTerminoPago,
                x.Pedido.Mensaje_en_Factura
            }).FirstOrDefault();

            if (datosOrigen == null)
                throw new EntityNotFoundException(typeof(Remito), remitoID.ID);

            // A value set on the order takes precedence over the matching argument, which only
            // serves as a fallback when the order leaves that field null.
            if (datosOrigen.IDTipoDocumentoFactura != null)
                tipoDocFacturaID = new EntityID<TipoDocumento>(datosOrigen.IDTipoDocumentoFactura.Value);
            if (datosOrigen.IDMoneda != null)
                monedaID = new EntityID<Moneda>(datosOrigen.IDMoneda.Value);
            if (datosOrigen.IDTerminoPago != null)
                terminoPago = new EntityID<TerminoPago>(datosOrigen.IDTerminoPago.Value);
            var mensajeEnFactura = datosOrigen.Mensaje_en_Factura ?? "";
            // Separates the order message from the branch's print message with two spaces. For
            // example, "Entregar" becomes "Entregar  " plus the branch text; an empty order
            // message yields the branch text alone.
            if (!mensajeEnFactura.IsNullOrWhiteSpace())
                mensajeEnFactura += "  ";
            mensajeEnFactura += Sucursal.MensajeImpresion;

            // Document type and currency are mandatory from here on, whether they came from the
            // order or from the arguments.
            if (tipoDocFacturaID == null)
                throw new BusinessException(string.Format("Error al Generar la Factura. No se definió el Tipo de documento de Facturación para el Pedido del Remito ref: {0}", remitoID), ExceptionType.ERROR);

            if (monedaID == null)
                throw new BusinessException(string.Format("Error al Generar la Factura. No se definió la Moneda de Facturación para el Pedido del Remito ref: {0}", remitoID), ExceptionType.ERROR);
            
            #region Obtengo los parametros necesarios

            // The TXT_LIN_FACTURA parameter holds the line-text template that
            // CreateTextoLineaFactura fills in for each invoice line.
            ParametroInst param = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal)
                .GetValorParametroInDatabase(Sucursal, MileLio.Commons.Properties.ParametrosCodes.TXT_LIN_FACTURA);

            var productCmgr = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal);

            if (param == null)
                throw new BusinessException(ExceptionsMsgs.TXT_LIN_FACTURA_NotDefinedException, ExceptionType.VALIDATION);

            string textoFactura = param.GetString();

            var docTipoFactura = Context.EmptyTipoDocumentoSet.SingleOrDefault(x => x.IDTipoDocumento == tipoDocFacturaID.ID);

            if (docTipoFactura == null)
                throw new EntityNotFoundException(typeof(TipoDocumento), tipoDocFacturaID.ID);

            // A cash (EsContado) document needs a payment medium, and a credit (EsCredito)
            // document must not receive one.
            if (docTipoFactura.EsContado && medioPago == null)
            {
                throw new BusinessException($"No es posible Facturar el Remito ID:{remitoID} debido a que es una Factura CONTADO ({docTipoFactura}) y no se ingresó el MEDIO de PAGO. Realice una Factura CREDITO o seleccione el Medio de PAGO al FACTURAR REMITOS", ExceptionType.ERROR);
            }
            if (docTipoFactura.EsCredito && medioPago != null)
            {
                throw new ErrorDeProgramacionException(StringUtils.FormatString("Se envió Medio de Pago != NULL en un tipo de documento CREDITO {0}", docTipoFactura));
            }

            #endregion

            #region Obtengo el remito

            // Loads the delivery note with its company and destination address, which are used for
            // the default payment term and the invoice's Direccion.
            Remito remitoOriginal = Context.EmptyRemitoSet
                                     .Include(x => x.Empresa)
                                     .Include(x => x.DireccionDestino)
                                     .SingleOrDefault(x => x.IDDocumento == remitoID.ID);

            Context.LoadPropertiesIfNull(remitoOriginal
                                                , x => x.Pedido.VendedorMayorista.Empleado.User
                                                , x => x.Cliente.CategoriaCliente
                                                , x => x.Lineas);

            if (remitoOriginal == null)
                throw new EntityNotFoundException(typeof(Remito), remitoID.ID);

            // A delivery note that already points to an invoice cannot be invoiced again.
            if (remitoOriginal.IDFactura != null)
                throw new BusinessException(StringUtils.FormatString(Messages.FacturarRemito_RemitoYaFacturado, remitoOriginal.SerieYNroInterno), ExceptionType.VALIDATION);

            // Invoicing is blocked for a suspended client, but a delivery note without a client
            // passes this check.
            if (remitoOriginal.Cliente != null && remitoOriginal.Cliente.Suspendido)
                throw new BusinessException(StringUtils.FormatString(Messages.FacturarRemito_ClienteSuspendido, remitoOriginal.SerieYNroInterno, remitoOriginal.Cliente.FullNombre), ExceptionType.VALIDATION);

            if (remitoOriginal.ClienteMayorista != null)
                Context.LoadPropertiesIfNull(remitoOriginal.ClienteMayorista, x => x.ListaPrecios, x => x.TerminoPagoDefault);

            // Only when neither a payment term nor a payment medium is known does the code fall
            // back, first to the wholesale client's default term and then to the company's
            // default. If none is found it throws.
            if (terminoPago == null && medioPago == null)
            {
                if (remitoOriginal.ClienteMayorista != null)
                    terminoPago = remitoOriginal.ClienteMayorista.GetReferenceEntityID(x => x.TerminoPagoDefault);

                if (terminoPago == null)
                    terminoPago = remitoOriginal.Empresa.GetReferenceEntityID(x => x.TerminoPagoDefault);

                if (terminoPago == null)
                    throw new BusinessException(Messages.FacturacionRemitos_ClienteOEmpresaSinTerminoPagoDef + StringUtils.FormatString(" Cliente {0}", remitoOriginal.Cliente), ExceptionType.VALIDATION);
            }

            // Preloads every navigation property the line loop reads: barcodes, tax, product and
            // SKU costs, product, quality, size and values.
            Context.LoadCollectionPropertiesIfNull<RemitoLinea>(remitoOriginal.Lineas, 
                                                                    x => x.SKUEmpresa.CodigosBarras,
                                                                    x => x.SKUEmpresa.ProductoEmpresa.Impuesto,
                                                                    x => x.SKUEmpresa.ProductoEmpresa.Costo,
                                                                    x => x.SKUEmpresa.Costo,                                                                    
                                                                    x => x.SKUEmpresa.SKU.Producto,
                                                                    x => x.SKUEmpresa.Calidad,
                                                                    x => x.SKUEmpresa.SKU.Talle,
                                                                    x => x.SKUEmpresa.SKU.Valores);
            #endregion

            #region Creo la factura

            // Tracking is started before the invoice is assigned to the delivery note, so that
            // change is carried when ApplyChanges runs at the end.
            remitoOriginal.StartTracking();

            if (remitoOriginal.ClienteMayorista != null)
                Context.LoadPropertiesIfNull(remitoOriginal.ClienteMayorista, x => x.Vendedor.User);

            // Seller precedence runs from the order's wholesale seller, to the wholesale client's
            // assigned seller, to the calling user.
            long IdVendedor = 0;
            if (remitoOriginal.Pedido != null && remitoOriginal.Pedido.VendedorMayorista != null)
                IdVendedor = remitoOriginal.Pedido.VendedorMayorista.Empleado.User.ID;
            else if (remitoOriginal.ClienteMayorista != null && remitoOriginal.ClienteMayorista.Vendedor != null)
                IdVendedor = remitoOriginal.ClienteMayorista.Vendedor.User.ID;
            else
                IdVendedor = CallerUser.ID;



            // The currency rate is taken for the current date. When none is returned, the header's
            // ValorCotizacion falls back to 1.
            var monedaCot = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal)
                .GetCotizacionMoneda(Sucursal.GetEntityID(), monedaID, CommonFacade.FechaActual());

            // The invoice is tied to the cash register opening currently active for this POS.
            var arqueoApertura = new FacturacionMgr(Context, CallerUser, Sucursal, Pos).GetAperturaCajaActual();

            // The interbank rate feeds CotizacionUSD, which is left null when no rate is found.
            var cotizInterbancIN = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetCotizacionInterbancaria(monedaID, CommonFacade.FechaActual(), false);
            // Dato5 keeps the source delivery note ID as text on the invoice.
            var entidad = new Factura()
            {
                IDArqueoApertura = arqueoApertura.Item1.ID,
                TipoFactura = TipoFactura.Operativa,

                IDEmpresa = Empresa.ID,
                IDSucursal = Sucursal.ID,
                IDPOS = Pos.ID,

                IDTipoDocumento = tipoDocFacturaID.ID,
                IDListaPrecio = listaPreciosID != null ? (long?)listaPreciosID.ID : null,
                IDMoneda = monedaID.ID,
                IDImpuestoIVA = Empresa.IDImpuestoIVA,
                IDCliente = remitoOriginal.IDCliente,
                IDFidelizacionCliente = null,
                EmpresaCliente = remitoOriginal.Cliente != null ? remitoOriginal.Cliente.EmpresaCliente : null,
                NumRegImpositivo = remitoOriginal.Cliente != null ? remitoOriginal.Cliente.NumeroRegistroImpositivo : null,
                Direccion = remitoOriginal.DireccionDestino?.ToString() ?? "",
                IDPedido = remitoOriginal.IDPedido,

                IDCajero = CallerUser.ID,
                IDVendedor = IdVendedor,
                EnvioVenta = null,
                FechaDocumento = CommonFacade.FechaActual(),
                Mensaje = mensajeEnFactura,
                Observaciones = "Remito " + remitoOriginal.SerieYNroInterno + (StringUtils.IsNullOrWhiteSpace(remitoOriginal.Descripcion) ? "" : ": " + remitoOriginal.Descripcion),
                CotizacionUSD = cotizInterbancIN?.Valor,
                ValorCotizacion = monedaCot != null ? monedaCot.Compra : 1,
                Suspendida = dejarFacturaSuspendida,
                Dato5 = remitoID.ID + "",
            };

            // Booleano Tomar_precios_del_pedido
            var tomarPreciosDePedido = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetValorParametroInDatabase(Pos, ParametrosCodes.FACTURACION_REMITOS_TOMAR_PRECIOS_PEDIDO)?.GetBoolean() ?? true;

            // Single throws when the currency or price list row does not exist.
            var monedaSelected = Context.EmptyMonedaSet.Single(x => x.IDMoneda == monedaID.ID);
            var listaPreciosSelected = listaPreciosID != null ? 
                    Context.EmptyListaPrecioSet.Single(x => x.IDListaPrecio == listaPreciosID.ID) :
                    null;

            // Price list prices are fetched once for the distinct SKUs on the delivery note and
            // then looked up per line by SKU key.
            var preciosPorSKUEmpresa = productCmgr.GetPreciosSKUsEmpresaForSales(
                     remitoOriginal.Lineas.Select(x => x.IDSKUEmpresa).Distinct().ToList(),
                     remitoOriginal.IDCliente,
                     monedaSelected,
                     listaPreciosSelected,
                     Sucursal);

            #region PrecioCostoUnitarios

            // The same helper builds line texts, calculates totals and applies promotions.
            var commonFactMgr = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal);

            bool cargarPreciosDePedido = remitoOriginal.Pedido != null;
            // If any delivery note line carries a price, lines without an order price take price
            // and discounts from the delivery note.
            var tomarDescuentosFromRemito = remitoOriginal.Lineas.Any(x => x.PrecioUnitario > 0);
            // The cargarPreciosDePedido term in the filter yields an empty list when the delivery
            // note has no order.
            var precPedidoSKUs = Context.EmptyPedidoSKUSet.Where(x => cargarPreciosDePedido == true && x.IDPedido == remitoOriginal.IDPedido).Select(x => new
            {
                x.IDSKUEmpresa,
                x.PrecioUnitario,
                x.Descuento1,
                x.Descuento2
            }).ToList();

            if (cargarPreciosDePedido)
            {
                // An order whose lines all have zero price is treated as having no prices at all.
                if (!precPedidoSKUs.Any(x => x.PrecioUnitario > 0))
                {
                    cargarPreciosDePedido = false;
                    precPedidoSKUs.Clear();
                }
            }

            // When the POS parameter turns off order prices (it defaults to true when unset), both
            // order and delivery note prices are ignored. The client category's discount is then
            // applied at invoice level instead.
            if (!tomarPreciosDePedido)
            {
                cargarPreciosDePedido = false;
                precPedidoSKUs.Clear();
                entidad.Descuento = remitoOriginal.Cliente != null ? new ClienteCommonMgr(Context, CallerUser, Empresa, Sucursal).GetDescuentoCategoriaCliente(remitoOriginal.Cliente.CategoriaClienteReal) : 0;

                tomarDescuentosFromRemito = false;
            }

            #endregion

            foreach (var item in remitoOriginal.Lineas)
            {
                decimal precioUnitario = 0;

                decimal precioDeLista = 0;
                // A SKU missing from the price result keeps a list price of 0.
                if (preciosPorSKUEmpresa.Any(x => x.Key == item.IDSKUEmpresa))
                    precioDeLista = preciosPorSKUEmpresa.Where(x => x.Key == item.IDSKUEmpresa).FirstOrDefault().Value;

                var precioPed = precPedidoSKUs
                                .FirstOrDefault(x => x.IDSKUEmpresa == item.IDSKUEmpresa);

                decimal desc1 = 0;
                decimal desc2 = 0;

                // Price source precedence runs from the order line for the same SKU, to the
                // delivery note line, to the list price.
                if (precioPed != null)
                {
                    precioUnitario = precioPed.PrecioUnitario;
                    desc1 = Convert.ToDecimal(precioPed.Descuento1);
                    desc2 = Convert.ToDecimal(precioPed.Descuento2);

                }
                else if (tomarDescuentosFromRemito)
                {
                    precioUnitario = item.PrecioUnitario;
                    desc1 = item.Descuento1;
                    desc2 = item.Descuento2;
                }
                else
                    precioUnitario = precioDeLista;

                // A zero price from the order or the delivery note falls back to the list price.
                // For example, an order price of 0 with a list price of 120 invoices the line at
                // 120.
                if(precioUnitario == 0)
                    precioUnitario = precioDeLista;

                // The first discount goes to Descuento and the second to DescuentoPromoReglas as a
                // double. Tax ID and rate are set only when the document type calculates taxes;
                // otherwise they are null and 0.
                var linea = new FacturaLinea()
                {
                    Cantidad = item.CantidadEnviar,
                    Comentario = item.Comentario,
                    Descuento = desc1,
                    DescuentoPromoReglas = (double)desc2,
                    EsSaldo = item.SKUEmpresa.EsSaldo,
                    IDImpuestoIVA = docTipoFactura.CalculaImpuestos ? item.SKUEmpresa.ProductoEmpresa.IDImpuesto : (long?)null,
                    Impuesto = docTipoFactura.CalculaImpuestos ? (decimal)item.SKUEmpresa.ProductoEmpresa.Impuesto.Tasa : 0,
                    IDSKUEmpresa = item.IDSKUEmpresa,
                    SKUEmpresa = item.SKUEmpresa,
                    IDUnidadVenta = item.SKUEmpresa.IDUnidadVentas,
                    PrecioUnitario = precioUnitario,
                    PrecioUnitarioLista = precioDeLista,
                    ProductoPropiedades = item.SKUEmpresa.Propiedades.Flatten("-"),
                    TextoLote = item.TextoLote,
                };

                // The product-level cost is used when the product is flagged CostoNivelProducto;
                // otherwise the SKU's own cost is used.
                Costo bestCost = null;
                if (item.SKUEmpresa.ProductoEmpresa.CostoNivelProducto)
                    bestCost = item.SKUEmpresa.ProductoEmpresa.Costo;
                else
                    bestCost = item.SKUEmpresa.Costo;

                // The cost is converted from its own currency into the invoice currency. With no
                // cost record, CostoSKU stays unset.
                if (bestCost != null)
                    linea.CostoSKU = productCmgr.ConvertPrecioCotizInterbancaria(bestCost.CostoValor, bestCost.GetReferenceEntityID(x => x.Moneda), monedaSelected.GetEntityID());

                linea.TextoLinea = commonFactMgr.CreateTextoLineaFactura(linea, textoFactura);

                // Each new line is registered with the context before being added to the invoice
                // graph.
                Context.ApplyChanges(linea);

                entidad.Lineas.Add(linea);
            }

            // Por ahora no hay promociones pero igual metemos esto por si hay
            commonFactMgr.CalculateFacturaTotals(entidad, true);
            
            // Promotions change line and invoice amounts, so their applied records are registered
            // and the totals are calculated again.
            if (promocionesAAplicar != null && promocionesAAplicar.Any())
            {
                var variablesNeg = new ComisionesCommonMgr(Context, CallerUser, Empresa, Sucursal).GetAllEffectiveVariablesNegocioForDate(entidad.FechaDocumento);
                var promoEj = new PromocionesCommonMgr(Context, CallerUser, Empresa, Sucursal).EjecutarPromociones(entidad, promocionesAAplicar, variablesNeg);

                foreach (PromocionAplicada promo in entidad.PromocionesAplicadas)
                    Context.ApplyChanges(promo);

                foreach (FacturaLinea linea in entidad.Lineas)
                {
                    foreach (PromocionAplicada promo in linea.PromocionesAplicadas)
                        Context.ApplyChanges(promo);
                }

                commonFactMgr.CalculateFacturaTotals(entidad, true);
            }

            // The payment term covers the full total including VAT. The due date is today plus the
            // term's DiasVencimientoFactura.
            if (terminoPago != null)
            {
                var terminoPagoDB = Context.EmptyTerminoPagoSet.Where(x => x.IDTerminoPago == terminoPago.ID).FirstOrDefault();

                var facturaTerminoPago = new FacturaTerminoPago();
                facturaTerminoPago.IDMoneda = (long)entidad.IDMoneda;
                facturaTerminoPago.Monto = entidad.TotalFinalIVAIncl;
                facturaTerminoPago.IDTerminoPago = terminoPago.ID;
                facturaTerminoPago.Descripcion = descripcionTermiosPagos ?? "";
                Context.ApplyChanges(facturaTerminoPago);
                entidad.TerminosPago.Add(facturaTerminoPago);
                entidad.FechaVencimiento = DateTime.Today.AddDays(terminoPagoDB.DiasVencimientoFactura);
            }

            // The payment medium also covers the full total and makes the invoice due on its
            // document date. When a term is also present, this block runs last, so the document
            // date wins.
            if (medioPago != null)
            {
                var medioPagoDB = Context.EmptyTipoMedioPagoSet.Where(x => x.IDTipoMedioPago == medioPago.ID).FirstOrDefault();

                var medioPagoEntity = new FacturaMedioPago();
                medioPagoEntity.IDMoneda = (long)entidad.IDMoneda;
                medioPagoEntity.Monto = entidad.TotalFinalIVAIncl;
                medioPagoEntity.IDTipoMedioPago = medioPago.ID;
                medioPagoEntity.ValorCotizacion = monedaCot != null ? monedaCot.Compra : 1;
                Context.ApplyChanges(medioPagoEntity);
                entidad.MediosPago.Add(medioPagoEntity);
                entidad.FechaVencimiento = entidad.FechaDocumento;
            }

            // Linking the invoice marks the delivery note as invoiced, which the IDFactura check
            // above relies on for later calls.
            remitoOriginal.Factura = entidad;

            // dejarFacturaSuspendida selects between finishing the invoice with CreateFactura and
            // parking it with SuspenderFactura.
            if (!dejarFacturaSuspendida)
                CreateFactura(entidad, null, null, 0, 0, false, null, null);
            else
                SuspenderFactura(entidad, docTipoFactura);

            // The invoice and the delivery note are both applied so the new invoice and the
            // delivery note's link are persisted together.
            Context.ApplyChanges(entidad);
            Context.ApplyChanges(remitoOriginal);
            return entidad;

            #endregion

        }



        #endregion
    }
}
