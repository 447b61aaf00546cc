/*
 * Loads invoices by id in one query, then fetches everything they refer to in batches, each keyed
 * on the distinct ids collected from the rows already loaded. The batches run in dependency order:
 * lines lead to company SKUs, which lead to SKUs and company products. Payments lead to exchange
 * rates and payment plans. All queries share one context, so the fetched rows attach to the
 * invoices' navigation properties. A final per-invoice pass fills the remaining client, line-image
 * and payment details through the same context and three helper managers built on it.
 */
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        /// <summary>
        /// A null list throws; a list that StringUtils.IsEmpty reports empty returns a new empty
        /// list without touching the database; repeated ids return each invoice once because they
        /// only feed the IN filter.
        /// </summary>
        public List<MileLio.Entities.Factura> GetFacturasForFacturacion(List<long> idsFactura)
        {
            if (idsFactura == null) throw new ArgumentNullException("idsFactura");

            if (StringUtils.IsEmpty(idsFactura)) return new List<Factura>();

            // Lines, forms and secondary data come eagerly in the same query, because every later
            // batch derives its ids from these lines and headers.
            var facturas = this.Context.EmptyFacturaSet
                .Include(x => x.Lineas)
                .Include(x => x.Formularios)
                .Include(x => x.DatosSecundarios)
                .Where(x => idsFactura.Contains(x.IDDocumento))
                .ToList();

            // Whole reference tables are read into the context so Entity Framework fix-up can
            // attach them to the invoices, lines and payments without one query per entity.
            var catProducto = this.Context.EmptyCategoriaProductoSet.ToList();
            var impuestos = this.Context.EmptyImpuestoSet.ToList();
            var monedas = this.Context.EmptyMonedaSet.ToList();
            var tipoMP = this.Context.EmptyTipoMedioPagoSet.ToList();
            var termPags = this.Context.EmptyTerminoPagoSet.ToList();
            var tipoDoc = this.Context.EmptyTipoDocumentoSet.ToList();
            var tipoDocId = this.Context.EmptyTipoDocumentoIdentidadSet.ToList();
            var empresa = this.Context.EmptyEmpresaSet.ToList();
            var calidades = this.Context.EmptyCalidadSet.ToList();
            var talles = this.Context.EmptyTalleSet.ToList();
            var tipoEmpleados = this.Context.EmptyTipoEmpleadoSet.ToList();
            var lpromos = this.Context.EmptyPromocionSet.ToList();
            var catClientes = this.Context.EmptyCategoriaClienteRetailSet.Include(x => x.Sucursales).ToList();
            var unid = this.Context.EmptyUnidadSet.ToList();

            //Lista de precios cargadas
            var idsLP = facturas.Select(f => f.IDListaPrecio).Distinct().ToList();
            // Only the price lists actually referenced by the loaded invoices are fetched,
            // deduplicated so three invoices on the same list produce a single id.
            var lstLp = this.Context._EmptyListaPrecioSet.Where(x => idsLP.Contains(x.IDListaPrecio)).ToList();
            //Medios de pago
            var mediosPago = this.Context.EmptyFacturaMedioPagoSet.Where(x => idsFactura.Contains(x.IDFactura)).ToList();
            //Cotizaciones de medios de pago cargadas
            var idsCotizaciones = mediosPago.Select(x => x.IDCotizacion).Distinct().ToList();
            // Exchange rates are limited to those the payments above point to, so this query must
            // run after the payments query.
            var moneComMP = this.Context.EmptyMonedaCotizacionSet.Where(x => idsCotizaciones.Contains(x.IDMonedaCotizacion)).ToList();
            
            //SKUEmpresas cargados
            var idsSKUEmpresa = facturas.SelectMany(f => f.Lineas, (f, l) => l.IDSKUEmpresa).Distinct().ToList();
            // String includes pull cost, lot, barcodes and properties for every company SKU sold
            // on any loaded line.
            var skuEmpRetail = this.Context._EmptySKUEmpresaSet
                .Include("Costo")
                .Include("Lote")
                .Include("CodigosBarras")
                .Include("Propiedades")
                .Where(x => idsSKUEmpresa.Contains(x.IDSKUEmpresa))
                .ToList();
            //SKU cargados
            var idsSKUs = skuEmpRetail.Select(x => x.IDSKU).Distinct().ToList();
            // Depends on skuEmpRetail: its IDSKU values select the SKUs and their values.
            var skUs = this.Context._EmptySKUSet
                .Include(x => x.Valores)
                .Where(x => idsSKUs.Contains(x.IDSKU))
                .ToList();
            //ProductosEmpresa cargados
            var idsProductosEmpresa = skuEmpRetail.Select(x => x.IDProductoEmpresa).Distinct().ToList();
            // Also keyed on skuEmpRetail, bringing supplier, properties and the product's category
            // values in one round trip.
            var productoEmpresa = this.Context._EmptyProductoEmpresaSet
                .Include(x => x.Propiedades)
                .Include(x => x.Proveedor)
                .Include(x => x.Producto.ValoresCategoria)
                .Where(x => idsProductosEmpresa.Contains(x.IDProductoEmpresa))
                .ToList();
            //Usuarios cargados
            var idsUsuario = facturas.Select(x => x.IDVendedor).Union(facturas.Select(x => x.IDCajero)).Distinct().ToList();
            // Sellers and cashiers are merged into one id set, so a user who both sold and charged
            // is fetched once.
            var usuarios = this.Context.EmptyUsuarioSet.Where(x => idsUsuario.Contains(x.IDUsuario)).ToList();
            //Vales cargados
            var idsVales = facturas.Select(x => x.IDValeVendido).Union(facturas.Select(x => x.IDValeAutoGenerado)).Distinct().ToList();
            var vales = this.Context.EmptyValeSet.Where(x => idsVales.Contains(x.IDDocumento)).ToList();
            //Promociones Aplicadas
            var idsLineas = facturas.SelectMany(f => f.Lineas, (f, l) => l.IDFacturaLinea).Distinct().ToList();
            // A promotion is fetched if it was applied to a loaded invoice or to one of its lines;
            // the null checks keep rows that have only one of the two ids.
            var lpromociones = this.Context.EmptyPromocionAplicadaSet.Where(x => (x.IDFactura != null && idsFactura.Contains(x.IDFactura.Value)) || (x.IDFacturaLinea != null && idsLineas.Contains(x.IDFacturaLinea.Value))).ToList();
            //Planes de pago
            var idsPlanesPago = facturas.SelectMany(f => mediosPago, (f, mp) => new { f, mp })
                .Where(a => a.mp.IDTarjetaCreditoPlanPagos != null)
                .Select(a => a.mp.IDTarjetaCreditoPlanPagos.Value)
                .Distinct()
                .ToList();
            // The id list pairs every invoice with every payment. For example, 2 invoices and 3
            // payments give 6 pairs, and Distinct reduces them to the payments' own plan ids. When
            // no invoice was found, the list is empty.
            var planesPago = this.Context.EmptyPlanPagosSet.Where(x => idsPlanesPago.Contains(x.IDPlanPagos)).ToList();

            // The managers receive this manager's context, user, company and branch, so whatever
            // they load joins the same tracked graph.
            var clientMgr = new ClienteCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal);
            var productMGr = new ProductoCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal);
            var configMgr = new ConfiguracionCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal);

            foreach (var f in facturas)
            {
                //Este metodo es para obtener una sola factura.. Carga todos los objetos para tener el comportamiento normal de MileLio.
                //En cambio cuando se estan obteniendo multiples facturas, solo carga objetos que sirven para hacer el reporte.
                if (idsFactura.Count <= 1)
                {
                    // Full navigation loading runs only when idsFactura has at most one element. A
                    // list that repeats one id has Count 2 and takes the lighter multi-invoice
                    // path.
                    this.Context.LoadPropertiesIfNull(f,
                    x => x.EnvioVenta.DireccionEnvio,
                    x => x.EnvioVenta.DireccionFacturacion,
                    x => x.Vendedor.Foto,
                    x => x.Cliente,
                    x => x.FidelizacionCliente.TarjetaFidelizacion,
                    x => x.TerminosPago,
                    x => x.Remitos,
                    x => x.Sucursal.DepositoVentas);

                    foreach (var l in f.Lineas)
                    {
                        // Relies on the line's SKUEmpresa already being attached by the SKU batch
                        // above.
                        l.ImagenPrincipal = productMGr.GetImagenSKU(l.SKUEmpresa.SKU);
                        // A URL is requested only when an image was found, passing its single id
                        // and taking the first returned value.
                        if (l.ImagenPrincipal != null)
                            l.ImgURL = configMgr.GetURLImages(new List<EntityID<Imagen>> { new EntityID<Imagen>((l?.ImagenPrincipal?.IDImagen).Value) }).Values.FirstOrDefault();
                    }
                }

                if (f.Cliente != null)
                {
                    // Discount and price list are set per branch of the invoice, so the same
                    // client can get different values on invoices from different branches.
                    f.Cliente.CategoriaClienteRetailDescuento = clientMgr.GetDescuentoCategoriaCliente(f.Cliente.CategoriaClienteReal, new EntityID<Sucursal>(f.IDSucursal));
                    // A wholesale client's own price list takes precedence. Without one, the list
                    // comes from the client's category for the invoice's branch.
                    if (f.Cliente is ClienteMayorista && (f.Cliente as ClienteMayorista).ListaPrecios != null)
                    {
                        f.Cliente.CategoriaClienteRetailListaPrecios = (f.Cliente as ClienteMayorista).ListaPrecios;
                    }
                    else
                    {
                        f.Cliente.CategoriaClienteRetailListaPrecios = clientMgr.GetListaPreciosCategoriaCliente(f.Cliente.CategoriaClienteReal, new EntityID<Sucursal>(f.IDSucursal));
                    }

                    if (f.Cliente is ClienteMayorista)
                        this.Context.LoadPropertiesIfNull(((ClienteMayorista)f.Cliente), x => x.DatosEmpresa.Direcciones[0].Direccion);
                }

                // Each payment loads only the details of its type. Types not listed here get
                // nothing extra.
                foreach (var mp in f.MediosPago)
                {
                    switch (mp.TipoMPago)
                    {
                        case TipoMPago.CHEQUE:
                            this.Context.LoadPropertiesIfNull(mp,
                                    x => x.ChequeBanco);
                            break;
                        case TipoMPago.TARJETA:
                            this.Context.LoadPropertiesIfNull(mp,
                                    x => x.TarjetaCreditoBanco,
                                    x => x.TarjetaCreditoPlanPagos,
                                    x => x.TarjetaCreditoPromocionFinanciera);
                            break;
                        case TipoMPago.TARJETA_FIDELIZACION:
                            this.Context.LoadPropertiesIfNull(mp,
                                    x => x.TarjetaFidFidelizacionCliente);
                            break;
                        case TipoMPago.VALE:
                            this.Context.LoadPropertiesIfNull(mp,
                                    x => x.Vale.Cliente);
                            this.Context.LoadPropertiesIfNull(mp,
                                    x => x.Vale.TipoDocumento);
                            // ValeTemp is given the same voucher reference once its client and
                            // document type are loaded.
                            mp.ValeTemp = mp.Vale;
                            break;
                    }
                }
            }

            // The invoices come back in query order, not necessarily the order of idsFactura. Ids
            // with no matching invoice are simply absent.
            return facturas;
        }
    }


}
