/*
 * Builds delivery notes (Remito) for web orders and reconciles order lines marked as needing
 * attention. GenerarRemitoCliente turns every line of an order into a line of one customer
 * delivery note leaving the pickup branch's sales warehouse. GenerarRemitoEntreSucursales builds a
 * one-line transfer note from a line's branch to the order's pickup branch. Both price each line
 * through the passed product manager, build it through the passed line creator, and return the
 * Remito without saving it. ReasignarLineasRequiereAtencion changes stored lines and the order
 * only through the ctx calls ApplyChanges and DeleteObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class OrdenWebCommonMgr : BLManager
    {
        /// <summary>
        /// Builds the customer note for a whole order. The order needs a pickup branch, an invoice
        /// with a client, and no final note already linked. idDir must be non-null. Missing loaded
        /// relations raise programming errors, while an existing note or a missing address raise
        /// business exceptions. The pickup-branch check runs before the already-generated check.
        /// </summary>
        public Remito GenerarRemitoCliente
        (
            OrdenWeb ordenWeb,
            EntityID<TipoDocumento> tipoDocRemito,
            EntityID<Direccion> idDir,
            Interfaces.IProductoCommonMgr productoCommonMgr,
            Interfaces.IRemitoCreator generadorRemitoLinea
        )
        {
            Remito remito = new Remito();
            remito.IDEmpresa = this.Empresa.IDEmpresa;
            // The arrival estimate is taken from the date one day after the current facade date,
            // passed through GetDateFloor; the document date keeps the unfloored current value.
            remito.FechaEstimadaArribo = DateTimeUtil.GetDateFloor(CommonFacade.FechaActual().AddDays(1));
            remito.FechaDocumento = CommonFacade.FechaActual();
            remito.IDMoneda = Empresa.Moneda.ID;
            
            Sucursal idRetiro = ordenWeb.SucursalRetiro;
            if (idRetiro == null) throw new ErrorDeProgramacionException("La Sucursal de retiro de la orden no esta asociada o no se cargo correctamente");
            TrackableCollection<Model.ArticuloRemito> remitoArticulos;
            TrackableCollection<RemitoLinea> remitoLineas;
            System.Collections.Generic.List<SKUEmpresa> skusEmpresa;

            if (ordenWeb.IDRemitoFinal != null)
                throw new BusinessException(string.Format("Ya se generó el remito con ID {0} para la orden ID: {1}", ordenWeb.IDRemitoFinal, ordenWeb.ID), ExceptionType.VALIDATION);
            remito.IDTipoDocumento = tipoDocRemito.ID;
            if (ordenWeb.Factura == null) throw new ErrorDeProgramacionException("La Factura de la orden no esta asociada o no se cargo correctamente");
            remito.IDFactura = ordenWeb.Factura.IDDocumento;
            if (ordenWeb.Factura.Cliente == null) throw new ErrorDeProgramacionException("El Cliente de la orden no esta asociado o no se cargo correctamente");
            // The address comes from the caller, not from the order or invoice, so its absence is
            // reported as a business rule, not as a loading error.
            if (idDir == null) throw new BusinessException("El cliente no tiene una dirección asociada", ExceptionType.BUSINESS);
            remito.IDDepositoOrigen = (long)idRetiro.IDDepositoVentas;
            // A customer note has no destination warehouse; the destination is only the address.
            remito.IDDepositoDestino = null;
            remito.IDDireccionDestino = idDir.ID;

            remito.IDOrdenWeb = ordenWeb.IDOrdenWeb;
            remito.IDSucursal = idRetiro.IDSucursal;
            remito.IDCliente = ordenWeb.Factura.IDCliente;
            // The description is left unset when the order has no tracking number.
            if(ordenWeb.NumeroTracking != null)
            {
                remito.Descripcion = "OMS: " + ordenWeb.NumeroTracking;
            }
            remitoArticulos = new TrackableCollection<Model.ArticuloRemito>();
            remitoLineas = new TrackableCollection<RemitoLinea>();
                
            var idsSKuEmpresa = ordenWeb.OrdenWebLineas.Select(x => x.IDSKUEmpresa).ToList();
            // One query loads all SKUs of the order with product, product cost, tax and SKU cost
            // included, so the loop below can read Impuesto.Tasa without more lookups.
            skusEmpresa = Context.EmptySKUEmpresaSet
                .Include(x => x.ProductoEmpresa)
                .Include(x => x.ProductoEmpresa.Costo)
                .Include(x => x.ProductoEmpresa.Impuesto)
                .Include(x => x.Costo)
                .Where(x => idsSKuEmpresa.Contains(x.IDSKUEmpresa)).ToList();

            foreach (OrdenWebLinea ordenWebLinea in ordenWeb.OrdenWebLineas)
            {
                // Lines are matched in memory by SKU id. A line whose SKU was not returned by the
                // query stops the whole note with an exception, so no partial note is returned.
                SKUEmpresa skuEmpr = skusEmpresa
                    .FirstOrDefault(x => x.IDSKUEmpresa == ordenWebLinea.IDSKUEmpresa);
                if (skuEmpr == null)
                    throw new ErrorDeProgramacionException($"No se encontró el ID de SKU_Empresa {ordenWebLinea.IDSKUEmpresa} al asociar las lineas del remito");
                // Price is looked up per line for the invoice's client, in the company currency,
                // at the pickup branch.
                decimal totalPrecioLinea = productoCommonMgr.GetPrecioSKUEmpresaForFacturacion(skuEmpr.IDSKUEmpresa, remito.IDCliente, this.Empresa.Moneda, null, idRetiro);
                // The same price is passed for both price arguments; quantity goes in as double
                // and the tax rate as decimal.
                RemitoLinea remLinea = generadorRemitoLinea.CreateRemitoLinea(
                    idRetiro.GetEntityID<Sucursal>(), 
                    skuEmpr, 
                    remito, 
                    (double) ordenWebLinea.Cantidad, 
                    totalPrecioLinea, 
                    totalPrecioLinea, 
                    (decimal) skuEmpr.ProductoEmpresa.Impuesto.Tasa
                );
                 // Each article wraps its line and is given the local article collection; only the
                 // line collection is assigned to the note.
                 Model.ArticuloRemito art = new Model.ArticuloRemito(remLinea, remitoArticulos);
                 remitoArticulos.Add(art);
                remitoLineas.Add(remLinea);
            }
            remito.Lineas = remitoLineas;
            return remito;
        }

        public List<OrdenWebLinea> ReasignarLineasRequiereAtencion(
            EntityID<OrdenWeb> idOrdenWeb, 
            List<OrdenWebLinea> lineas, 
            IQueryable<OrdenWeb> emptyOrdenWebSet, 
            IQueryable<OrdenWebLinea> emptyOrdenWebLineaSet,
            IContext ctx)
        {
            List<OrdenWebLinea> ordenWebLineas = new List<OrdenWebLinea>();
            // A null RequiereAtencion counts as not flagged.
            var lineasRequieranAtencion = emptyOrdenWebLineaSet.Where(x => x.IDOrdenWeb == idOrdenWeb.ID && x.RequiereAtencion != null && x.RequiereAtencion.Value).ToList();
            // Incoming lines that already have an id are ignored entirely.
            var lineasNuevas = lineas.Where(x => x.IDOrdenWebLinea == 0).ToList();
            OrdenWeb orden;
            if(lineasNuevas.Count() == 0) 
            {
                var lineasSinCambios = emptyOrdenWebLineaSet.Where(x => x.IDOrdenWeb == idOrdenWeb.ID && x.RequiereAtencion != null && x.RequiereAtencion.Value).ToList();
                foreach (OrdenWebLinea ordenWebLinea in lineasSinCambios)
                {
                    ordenWebLinea.RequiereAtencion = false;
                    ordenWebLinea.FechaModificacion = DateTime.Now;
                    ordenWebLinea.UsrModificacion = this.CallerUser.ID;
                    ctx.ApplyChanges(ordenWebLinea);
                    ordenWebLineas.Add(ordenWebLinea);
                }
                return ordenWebLineas;
            } 
            else
            {
                foreach (OrdenWebLinea lineaReqAtencion in lineasRequieranAtencion)
                {   
                    // Matching is by SKU id only; quantity and origin branch are not compared.
                    var SKUMismo = lineasNuevas.Any(x => x.IDSKUEmpresa == lineaReqAtencion.IDSKUEmpresa);
                    if (SKUMismo)
                    {
                        // Deleted lines are left out of the returned list.
                        ctx.DeleteObject(lineaReqAtencion);
                        continue;
                    }
                    lineaReqAtencion.RequiereAtencion = false;
                    lineaReqAtencion.FechaModificacion = DateTime.Now;
                    lineaReqAtencion.UsrModificacion = this.CallerUser.ID;
                    ctx.ApplyChanges(lineaReqAtencion);
                    ordenWebLineas.Add(lineaReqAtencion);
                    
                }
                orden = emptyOrdenWebSet.Where(x => x.IDOrdenWeb == idOrdenWeb.ID).FirstOrDefault();
                foreach (OrdenWebLinea nuevaLinea in lineasNuevas)
                {
                    // A new entity is built from selected fields instead of applying the incoming
                    // object, with the flag false, no note linked and creation audit fields set
                    // from the caller.
                    OrdenWebLinea nuevaOrdenWebLinea = new OrdenWebLinea()
                    {
                        IDOrdenWeb = nuevaLinea.IDOrdenWeb,
                        IDSKUEmpresa = nuevaLinea.IDSKUEmpresa,
                        IDSucursalOrigen = nuevaLinea.IDSucursalOrigen,
                        Cantidad = nuevaLinea.Cantidad,
                        RequiereAtencion = false,
                        IDRemito = null,
                        FechaCreacion = DateTime.Now,
                        UsrCreacion = this.CallerUser.ID,
                    };
                    ctx.ApplyChanges(nuevaOrdenWebLinea);
                    ordenWebLineas.Add(nuevaOrdenWebLinea);
                }
                // The order state is set to 1 only on this branch, that is, only when new lines
                // were added.
                orden.Estado = 1;
                orden.FechaModificacion = DateTime.Now;
                orden.UsrModificacion = this.CallerUser.ID;
                ctx.ApplyChanges(orden);
                return ordenWebLineas;
            }
        }
        
        /// <summary>
        /// Builds a one-line transfer note for a single order line, from that line's branch
        /// warehouse to the pickup branch's warehouse and address. Unlike the customer note, it
        /// sets navigation properties alongside the ids. It sets no client, invoice or currency id.
        /// </summary>
        public Remito GenerarRemitoEntreSucursales
        (
            OrdenWebLinea ordenWebLinea,
            TipoDocumento tipoDocRemito,
            IQueryable<SKUEmpresa> skusEmpresa,
            Interfaces.IProductoCommonMgr productoCommonMgr,
            Interfaces.IRemitoCreator generadorRemitoLinea
        )
        {
            
            Remito remito = new Remito();
            // The company is attached as an entity here, where the customer note sets IDEmpresa
            // instead.
            remito.Empresa = this.Empresa; 
            remito.FechaEstimadaArribo = DateTimeUtil.GetDateFloor(CommonFacade.FechaActual().AddDays(1));
            remito.FechaDocumento = CommonFacade.FechaActual();
            Sucursal idSucursalOrigen = ordenWebLinea.Sucursal;
            Sucursal idSucursalDestino = ordenWebLinea.OrdenWeb.SucursalRetiro;
            remito.IDTipoDocumento = tipoDocRemito.ID;
            remito.TipoDocumento = tipoDocRemito;
            remito.IDDepositoOrigen = (long)idSucursalOrigen.IDDepositoVentas;
            remito.IDDepositoDestino = (long)idSucursalDestino.IDDepositoVentas;
            remito.IDDireccionDestino = idSucursalDestino.IDDireccion;
            remito.IDOrdenWeb = ordenWebLinea.IDOrdenWeb;
            remito.IDSucursal = idSucursalOrigen.IDSucursal;
            remito.DepositoOrigen = idSucursalOrigen.DepositoVentas;
            remito.DepositoDestino = idSucursalDestino.DepositoVentas;
            remito.DireccionDestino = idSucursalDestino.Direccion;
            // The description uses the same tracking-number format as the customer note.
            if(ordenWebLinea?.OrdenWeb.NumeroTracking != null)
            {
                remito.Descripcion = "OMS: " + ordenWebLinea?.OrdenWeb.NumeroTracking;
            }
            TrackableCollection<Model.ArticuloRemito> remitoArticulos = new TrackableCollection<Model.ArticuloRemito>();
            TrackableCollection<RemitoLinea> remitoLineas = new TrackableCollection<RemitoLinea>();
            // Loads only this line's SKU, including quality, SKU values and product data that the
            // customer path does not load, and takes the first match.
            SKUEmpresa skuEmpr = skusEmpresa
                .Include(x => x.ProductoEmpresa)
                .Include(x => x.ProductoEmpresa.Costo)
                .Include(x => x.ProductoEmpresa.Impuesto)
                .Include(x => x.Costo)
                .Include(x => x.Calidad)
                .Include(x => x.SKU.Valores)
                .Include(x => x.SKU)
                .Include(x => x.ProductoEmpresa.Producto)
                .Include(x => x.SKU.Producto)
                .Where(x => x.IDSKUEmpresa == ordenWebLinea.IDSKUEmpresa)
                .FirstOrDefault();
            // The price is looked up at the origin branch, with the note's client id as it stands
            // when built here.
            decimal totalPrecioLinea = productoCommonMgr.GetPrecioSKUEmpresaForFacturacion(skuEmpr.IDSKUEmpresa, remito.IDCliente, this.Empresa.Moneda, null, idSucursalOrigen);
            RemitoLinea remLinea = generadorRemitoLinea.CreateRemitoLinea(
                idSucursalOrigen.GetEntityID<Sucursal>(), 
                skuEmpr, 
                remito, 
                (double) ordenWebLinea.Cantidad, 
                totalPrecioLinea, 
                totalPrecioLinea, 
                (decimal) skuEmpr.ProductoEmpresa.Impuesto.Tasa
            );
            var art = new Model.ArticuloRemito(remLinea, remitoArticulos);
            // Only the transfer article gets a location: the destination warehouse's default
            // location.
            art.Ubicacion = idSucursalDestino.DepositoVentas.UbicacionDefault;
            remitoArticulos.Add(art);
            remitoLineas.Add(remLinea);
            remito.Lineas = remitoLineas;
            return remito;
        }
    }
}
