/*
 * Builds purchase invoice lines and installment schedules for the invoicing manager.
 * CreateLineaFacturaCompra assembles a line from an SKU. It takes the supplier price from
 * GetPrecioProveedorSKU, converts cost into the invoice currency and renders the line text through
 * CreateTextoLineaFactura, which reads FacturaLinea properties by reflection. The two
 * GenerarVencimientosFacturaCompra overloads clear an invoice's due dates and rebuild them from a
 * payment term as an optional upfront payment plus equal installments, with rounding leftovers
 * going to the last one. GetFacturaAnulacion finds an invoice through its annulment reference and
 * loads it via GetFactura.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace MileLio.Common.BL
{
   public partial class FacturacionCommonMgr : BLManager
   {

      /// <summary>
      /// Builds a line that is not yet saved. sku must not be null, though that is asserted only in
      /// debug builds, and proveedor must not be null since its ID is read. When
      /// tipoDocumentoCalculaImpuestos is false, the line carries tax rate 0 and no IVA tax ID.
      /// </summary>
      public FacturaLinea CreateLineaFacturaCompra(SKUEmpresa sku,
                                                double cantidad,
                                                 Moneda moneda,
                                                 Proveedor proveedor,
                                                Sucursal sucursalFactura,
                                                string formatoTextoFacturaLinea,
                                                List<CategoriaProducto> allCategorias,
                                                bool tipoDocumentoCalculaImpuestos)
      {

         var linea = new FacturaLinea();
         Debug.Assert(sku != null, "sku != null");
         linea.SKUEmpresa = sku;
         linea.Cantidad = cantidad;

         linea.Impuesto =
            tipoDocumentoCalculaImpuestos ?
               (decimal)sku.ProductoEmpresa.Impuesto.Tasa :
               0m;

         linea.IDImpuestoIVA =
            tipoDocumentoCalculaImpuestos ?
            (long?)sku.ProductoEmpresa.IDImpuesto :
            null;

         // An ID of 0 means no supplier, so the price is left as the new line has it. Otherwise
         // GetPrecioProveedorSKU returns 0 when the supplier has no price for the SKU or its
         // product.
         if (proveedor.IDProveedor != 0)
            linea.PrecioUnitario = GetPrecioProveedorSKU(sku, proveedor.IDProveedor);
         linea.EsSaldo = sku.EsSaldo;


         // Cost is read at product level when the product is flagged for it, otherwise per SKU. It
         // is then converted from the cost's own currency into moneda.
         Costo costo = null;
         if (sku.ProductoEmpresa.CostoNivelProducto)
            costo = sku.ProductoEmpresa.Costo;
         else
            costo = sku.Costo;

         if (costo != null)
            linea.CostoSKU = new ProductoCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal).ConvertPrecioCotizInterbancaria(costo.CostoValor,
                                                                                                       costo.GetReferenceEntityID(x => x.Moneda),
                                                                                                       moneda.GetEntityID());
         // The text is rendered from the line's property values as they stand at this point.
         linea.TextoLinea = CreateTextoLineaFactura(linea, formatoTextoFacturaLinea);
         linea.UnidadVenta = linea.SKUEmpresa.UnidadVentas;

         // The subtotal is rounded to cents before the discount and again after it. A
         // tax-inclusive price of 12.50 times 3 gives 37.50, and Descuento 10, a percentage, gives
         // 33.75.
         var subtotalLinea = Math.Round((decimal)linea.PrecioUnitarioImpuestoInc * (decimal)linea.Cantidad, 2);

         if (linea.Descuento > 0)
            subtotalLinea *= (1 - linea.Descuento / 100m);
         linea.TotalLinea = Math.Round(subtotalLinea, 2);
         // Copies category and product property values onto the line for rule evaluation, and
         // stores the SKU's properties flattened with "-" as separator.
         allCategorias.ForEach(x => linea.SetValorCategoriaPropertiesForRules(x));
         linea.AddPropiedadesProductoPropertiesForRules();
         linea.ProductoPropiedades = sku.Propiedades.Flatten<PropiedadProducto>("-");
         return linea;
      }


      public FacturaSelectionData GetFacturaAnulacion(EntityID<Factura> idFactura)
      {
         if (idFactura == null)
         {
            throw new ErrorDeProgramacionException("idFactura no puede ser NULL en GetFacturaAnulacion");
         }
         // Takes the first invoice whose IDFacturaAnulacion equals idFactura and reloads it
         // through GetFactura. Returns null when no invoice has that reference.
         var fa = Context.EmptyFacturaSet.Where(x => x.IDFacturaAnulacion == idFactura.ID).FirstOrDefault();
         if (fa == null)
            return null;
         return GetFactura(fa.GetEntityID());
      }

      public decimal GetPrecioProveedorSKU(SKUEmpresa skuEmpresa, long idProveedor)
      {
         if (skuEmpresa == null)
            throw new ArgumentNullException("skuEmpresa");
         if (idProveedor == 0)
            throw new ArgumentNullException("idProveedor");
         // One query fetches this supplier's prices that match either the exact SKU or the SKU's
         // product.
         List<PrecioProveedor> costos = Context.EmptyPrecioProveedorSet
                                      .Where(pps => pps.IDProveedor == idProveedor &&
                                                    (pps.IDSKUEmpresa == skuEmpresa.IDSKUEmpresa ||
                                                     pps.IDProductoEmpresa == skuEmpresa.IDProductoEmpresa))
                                      .ToList();
         if (!costos.Any())
            return 0;
         // An SKU-specific price wins. Otherwise the first product-level match is used, in the
         // order the query returns the rows.
         var pp = costos.Where(pps => pps.IDSKUEmpresa == skuEmpresa.IDSKUEmpresa).FirstOrDefault();
         if (pp != null)
         {
            return pp.Costo;
         }
         else
         {
            return costos.First().Costo;
         }
      }

      /// <summary>
      /// Metodo que recibe una linea de factura y el formato de creación de la misma y devuelve el texto de la linea de factura
      /// </summary>
      public string CreateTextoLineaFactura(FacturaLinea fl, string formatoTextoFacturaLinea)
      {
         if (formatoTextoFacturaLinea == null)
            throw new ArgumentNullException("formatoTextoFacturaLinea");
         try
         {
            // The format is a composite format pattern followed by property paths, separated by
            // ";" or the two-character "/\" token. For "Cant: {0};Cantidad" the pattern is "Cant:
            // {0}", and a quantity of 3 gives "Cant: 3".
            string[] format = formatoTextoFacturaLinea.Split(new[] { "/\\", ";" }, StringSplitOptions.None);

            // A pattern with no property path is rejected, and the catch below reports it as the
            // invalid-format business error.
            if ((format == null) || (format.Length < 2))
               throw new Exception();
            string pattern = format[0];

            var items = new List<object>();
            for (int i = 1; i < format.Length; i++)
            {
               string propiedad = format[i].Trim();

               Type type = typeof(FacturaLinea);
               object property = fl;
               // Walks a dotted path such as SKUEmpresa.UnidadVentas one segment at a time,
               // resolving each name on the runtime type of the previous value. A null partway
               // stops the walk and adds null, which string.Format renders as empty. An unknown
               // name throws.
               foreach (string s in propiedad.Split('.'))
               {
                  if (type == null)
                  {
                     break;
                  }
                  var pi = type.GetProperty(s);
                  if (pi == null)
                     throw new Exception(s + " No definido en " + type.Name);
                  property = pi.GetValue(property, null);
                  if (property != null)
                     type = property.GetType();
                  else
                     type = null;
               }
               items.Add(property);
            }
            // A placeholder index beyond the number of paths makes string.Format throw, which is
            // also reported as the invalid-format error.
            return string.Format(pattern, items.ToArray()).Trim();
         }
         catch (Exception ex)
         {
            throw new BusinessException(Commons.Properties.ExceptionsMsgs.TXT_LIN_FACTURA_InvalidFormatException, ex, ExceptionType.ProgramationException);

         }
      }

      /// <summary>
      /// Rebuilds a purchase invoice's due dates from the given payment term. First throws when no
      /// term has that ID.
      /// </summary>
      public void GenerarVencimientosFacturaCompra(FacturaCompra factura, EntityID<TerminoPago> IdTerminoPago)
      {

         decimal? importeEntrega = null;
         factura.Vencimientos.Clear();
         TerminoPago terminoPago = Context.EmptyTerminoPagoSet.Where(tp => tp.IDTerminoPago == IdTerminoPago.ID).First();
         // importeEntrega is null here, so the upfront payment is always PtajePagoContado percent
         // of the IVA-inclusive total, rounded to whole units with midpoints to even. For example,
         // 30% of 1000 gives 300.
         importeEntrega = (importeEntrega.HasValue ? importeEntrega : Math.Round((decimal)((factura.TotalFinalIvaIncl * (decimal)terminoPago.PtajePagoContado) / 100M), 0));

         if ((terminoPago.PtajePagoContado == 0 && importeEntrega > 0))
         {
            throw new ErrorDeProgramacionException("No se puede ingresar un importe de Entrega en un Término de Pago sin PtajePagoContado");
         }

         if (factura.FechaDocumento == DateTime.MinValue)
         {
            throw new BusinessException("! Debe indicar una fecha de creacion del documento", ExceptionType.BUSINESS);
         }

         decimal sumMonto = 0;
         // The remainder after the upfront payment is split across CantidadVencimientos. A
         // positive upfront payment adds one extra installment, due on the document date, in front
         // of them.
         decimal montoVencimientos = factura.TotalFinalIvaIncl - importeEntrega.Value;

         int cantidadCuotas = (importeEntrega > 0) ? terminoPago.CantidadVencimientos + 1 : terminoPago.CantidadVencimientos;
         for (int i = 0; i < cantidadCuotas; i++)
         {
            var vto = new FacturaCompraVencimiento();
            vto.FacturaCompra = factura;
            vto.Cuota = i + 1;
            vto.SucursalImputacion = factura.Sucursal;
            vto.IDSucursalImputacion = factura.IDSucursal;
            vto.TotalCuotas = cantidadCuotas;
            if ((importeEntrega > 0) && (i == 0))
            {
               vto.FechaVencimiento = factura.FechaDocumento;
               vto.Monto = importeEntrega.Value;
            }
            else
            {
               // Days per installment use integer division, so 100 days over 3 gives 33 and the
               // last installment falls on day 99. cant is the installment's number counted
               // without the upfront one. With 3 installments over 90 days they fall at 30, 60 and
               // 90 days, with or without an upfront payment.
               int diasVenc = terminoPago.DiasVencimientoFactura / terminoPago.CantidadVencimientos;
               int cant = ((i == 0) ? 1 : (importeEntrega > 0) ? i : i + 1);
               int cantDias = diasVenc * cant;
               vto.FechaVencimiento = factura.FechaDocumento.AddDays(cantDias);
               vto.Monto = Math.Round((montoVencimientos / terminoPago.CantidadVencimientos), 0);
               sumMonto += vto.Monto;
            }
            // The final installment absorbs the rounding difference so the amounts add up to the
            // total. In the example, 700 over 3 rounds to 233 each, and the last becomes 234.
            if (i + 1 == cantidadCuotas)
               vto.Monto += montoVencimientos - sumMonto;
         }
      }

      /// <summary>
      /// Builds the same schedule for a Factura, using the first payment term attached to it; First
      /// throws if there is none. With the default importeEntrega of 0 there is no upfront payment,
      /// and only an explicit null derives it from PtajePagoContado.
      /// </summary>
      public void GenerarVencimientosFacturaCompra(Factura factura, decimal? importeEntrega = 0M)
      {

         factura.Vencimientos.Clear();
         long IdTerminoPago = factura.TerminosPago.First().IDTerminoPago;
         TerminoPago terminoPago = Context.EmptyTerminoPagoSet.Where(tp => tp.IDTerminoPago == IdTerminoPago).First();
         importeEntrega = (importeEntrega.HasValue ? importeEntrega : Math.Round((decimal)((factura.TotalFinalIVAIncl * (decimal)terminoPago.PtajePagoContado) / 100M), 0));

         // Rejects a positive upfront amount when the term has no cash percentage.
         if ((terminoPago.PtajePagoContado == 0 && importeEntrega > 0))
         {
            throw new ErrorDeProgramacionException("No se puede ingresar un importe de Entrega en un Término de Pago sin PtajePagoContado");
         }

         if (factura.FechaDocumento == DateTime.MinValue)
         {
            throw new BusinessException("! Debe indicar una fecha de creacion del documento", ExceptionType.BUSINESS);
         }

         decimal sumMonto = 0;
         decimal montoVencimientos = factura.TotalFinalIVAIncl - importeEntrega.Value;

         int cantidadCuotas = (importeEntrega > 0) ? terminoPago.CantidadVencimientos + 1 : terminoPago.CantidadVencimientos;
         for (int i = 0; i < cantidadCuotas; i++)
         {
            var vto = new FacturaVencimiento();
            vto.Factura = factura;
            vto.Cuota = i + 1;
            vto.TotalCuotas = cantidadCuotas;
            // Here the invoice's branch is stored as the emission branch, whereas the purchase
            // overload stores it as the imputation branch.
            vto.Sucursal = factura.Sucursal;
            vto.IDSucursalEmision = factura.IDSucursal;
            if ((importeEntrega > 0) && (i == 0))
            {
               vto.FechaVencimiento = factura.FechaDocumento;
               vto.Monto = importeEntrega.Value;
            }
            else
            {
               int diasVenc = terminoPago.DiasVencimientoFactura / terminoPago.CantidadVencimientos;
               int cant = ((i == 0) ? 1 : (importeEntrega > 0) ? i : i + 1);
               int cantDias = diasVenc * cant;
               vto.FechaVencimiento = factura.FechaDocumento.AddDays(cantDias);
               vto.Monto = Math.Round((montoVencimientos / terminoPago.CantidadVencimientos), 0);
               sumMonto += vto.Monto;
            }
            // As in the purchase overload, the last installment takes the rounding difference.
            if (i + 1 == cantidadCuotas)
               vto.Monto += montoVencimientos - sumMonto;
         }
      }
   }
}
