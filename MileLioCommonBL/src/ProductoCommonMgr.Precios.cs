using System;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Precios de venta de un SKU y conversión de importes entre monedas.
    /// </summary>
    public partial class ProductoCommonMgr
    {
        #region Conversión de monedas

        /// <summary>
        /// Convierte un importe de una moneda a otra pasando por la moneda local de la empresa, con la
        /// cotización de la sucursal vigente a la fecha (la más reciente anterior o igual): el importe
        /// en moneda extranjera se multiplica por su cotización para llevarlo a moneda local y se
        /// divide por la de la moneda destino. Usa la cotización de venta, o la de compra si se pide.
        /// </summary>
        public decimal ConvertPrecio(decimal precio, EntityID<Moneda> monedaOrigen, EntityID<Moneda> monedaDestino,
            bool usarCotizacionCompra = false, EntityID<Sucursal> sucursal = null, DateTime? fecha = null)
        {
            if (monedaOrigen == null) throw new ArgumentNullException("monedaOrigen");
            if (monedaDestino == null) throw new ArgumentNullException("monedaDestino");
            if (monedaOrigen.ID == monedaDestino.ID || precio == 0) return precio;

            if (sucursal == null) sucursal = Sucursal.GetEntityID();
            DateTime fechaCotizacion = fecha ?? CommonFacade.FechaActual();
            FacturacionCommonMgr facMgr = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal);

            MonedaCotizacion cotOrigen = facMgr.GetCotizacionMoneda(sucursal, monedaOrigen, fechaCotizacion);
            MonedaCotizacion cotDestino = facMgr.GetCotizacionMoneda(sucursal, monedaDestino, fechaCotizacion);

            decimal enMonedaLocal = cotOrigen == null ? precio : precio * (usarCotizacionCompra ? cotOrigen.Compra : cotOrigen.Venta);
            return cotDestino == null ? enMonedaLocal : enMonedaLocal / (usarCotizacionCompra ? cotDestino.Compra : cotDestino.Venta);
        }

        /// <summary>
        /// Igual que ConvertPrecio, con la cotización interbancaria (sin sucursal) vigente a la fecha.
        /// </summary>
        public decimal ConvertPrecioCotizInterbancaria(decimal precio, EntityID<Moneda> monedaOrigen, EntityID<Moneda> monedaDestino, DateTime? fecha = null)
        {
            if (monedaOrigen == null) throw new ArgumentNullException("monedaOrigen");
            if (monedaDestino == null) throw new ArgumentNullException("monedaDestino");
            if (monedaOrigen.ID == monedaDestino.ID || precio == 0) return precio;

            DateTime fechaCotizacion = fecha ?? CommonFacade.FechaActual();
            FacturacionCommonMgr facMgr = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal);

            CotizacionInterbancaria cotOrigen = facMgr.GetCotizacionInterbancaria(monedaOrigen, fechaCotizacion, true);
            CotizacionInterbancaria cotDestino = facMgr.GetCotizacionInterbancaria(monedaDestino, fechaCotizacion, true);

            decimal enMonedaLocal = cotOrigen == null ? precio : precio * cotOrigen.Valor;
            return cotDestino == null ? enMonedaLocal : enMonedaLocal / cotDestino.Valor;
        }

        #endregion

        #region Precios

        /// <summary>
        /// Precio sin impuestos del SKU para facturar, en la moneda pedida. La lista de precios es la
        /// indicada (listaOverride) o, si no, la de la categoría del cliente o, si no, la primera lista
        /// vigente de la sucursal (por Ordenbusqueda) que tenga precio para el SKU.
        /// </summary>
        public decimal GetPrecioSKUEmpresaForFacturacion(long idSKUEmpresa, long? idCliente, Moneda moneda, ListaPrecio listaOverride, Sucursal sucursalAConsultar)
        {
            if (moneda == null) throw new ArgumentNullException("moneda");
            if (sucursalAConsultar == null) sucursalAConsultar = Sucursal;

            PrecioSKU precio = null;
            if (listaOverride != null)
            {
                precio = Context.EmptyPrecioSKUSet.Include(x => x.ListaPrecio)
                    .FirstOrDefault(x => x.IDSKUEmpresa == idSKUEmpresa && x.IDListaPrecio == listaOverride.IDListaPrecio);
            }

            if (precio == null && idCliente != null)
            {
                long? idListaCategoria = (from cli in Context.EmptyClienteSet
                                          join cat in Context.EmptyCategoriaClienteRetailSet on cli.IDCategoriaCliente equals cat.IDCategoriaClienteRetail
                                          where cli.IDCliente == idCliente.Value
                                          select cat.IDListaPrecio).FirstOrDefault();
                if (idListaCategoria != null)
                    precio = Context.EmptyPrecioSKUSet.Include(x => x.ListaPrecio)
                        .FirstOrDefault(x => x.IDSKUEmpresa == idSKUEmpresa && x.IDListaPrecio == idListaCategoria.Value);
            }

            if (precio == null)
            {
                DateTime hoy = CommonFacade.FechaActual();
                long idSucursal = sucursalAConsultar.IDSucursal;
                var idsListasSucursal = Context.EmptyListaPrecioSucursalSet
                    .Where(x => x.IDSucursal == idSucursal && (x.VigenciaDesde == null || x.VigenciaDesde <= hoy) && (x.VigenciaHasta == null || x.VigenciaHasta >= hoy))
                    .OrderBy(x => x.Ordenbusqueda)
                    .Select(x => x.IDListaPrecio).ToList();

                var precios = Context.EmptyPrecioSKUSet.Include(x => x.ListaPrecio)
                    .Where(x => x.IDSKUEmpresa == idSKUEmpresa && idsListasSucursal.Contains(x.IDListaPrecio)).ToList();
                precio = idsListasSucursal.Select(id => precios.FirstOrDefault(p => p.IDListaPrecio == id)).FirstOrDefault(p => p != null);
            }

            if (precio == null)
            {
                var producto = Context.EmptySKUEmpresaSet.Where(x => x.IDSKUEmpresa == idSKUEmpresa)
                    .Select(x => x.ProductoEmpresa.Producto).FirstOrDefault();
                throw new PrecioNotFoundException(producto?.Nombre, producto?.CodigoInterno);
            }

            if (precio.ListaPrecio.IDMoneda == null || precio.ListaPrecio.IDMoneda == moneda.IDMoneda)
                return precio.Precio;

            return ConvertPrecio(precio.Precio, new EntityID<Moneda>(precio.ListaPrecio.IDMoneda.Value), moneda.GetEntityID(), false, sucursalAConsultar.GetEntityID());
        }

        #endregion
    }
}
