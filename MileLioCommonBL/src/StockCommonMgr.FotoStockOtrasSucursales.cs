/*
 * Computes stock figures per SKU and per sucursal or deposit, and builds remito lines.
 * GetConsultaStockSKUsEmpresa resolves the deposits of the requested sucursales and creates an
 * empty row for each SKU and deposit group. It then adds physical, reserved, in-transit and
 * pending-order quantities into those rows through one shared dictionary.
 * GetFotoStockOtrasSucursales loads the SKUs of some products, calls it with no order figures and
 * no date limits, and regroups its rows per SKU. CreateRemitoLinea only builds a line object and
 * registers nothing in the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.Model;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Stock de SKUs por sucursal y armado de líneas de remito.
    /// </summary>
    public partial class StockCommonMgr
    {
        /// <summary>
        /// Stock de los SKUs en cada sucursal (o en cada depósito, con porDeposito; solo en los
        /// depósitos indicados si se dan): lo físico de sus ubicaciones y, si se piden, lo reservado,
        /// lo que está en tránsito por remitos enviados (a recibir y enviado) y lo teórico por pedidos
        /// pendientes (pedido a otros y a remitir a otros), con fecha límite entre fechaDesde y fechaHasta.
        /// </summary>
        public List<ConsultaStock> GetConsultaStockSKUsEmpresa(List<SKUEmpresaSelectionData> skus, List<long> idsSucursales, bool calcularStockTeorico,
            bool calcularReservados, DateTime? fechaDesde, DateTime? fechaHasta, bool calcularEnTransito, bool porDeposito = false, bool ignoreStockZero = false, List<long> idsDepositos = null)
        {
            // There is nothing to compute without SKUs or sucursales, so an empty list comes back
            // without querying.
            if (skus == null || !skus.Any() || idsSucursales == null || !idsSucursales.Any())
                return new List<ConsultaStock>();

            List<long> idsSKUs = skus.Select(x => x.ID).Distinct().ToList();
            // The sucursal filter runs in the query and the optional deposit filter runs in
            // memory. idsDeps, taken from this list, bounds every later query.
            var depositos = Context.EmptyDepositoSet.Include(x => x.Sucursal)
                .Where(x => idsSucursales.Contains((long)x.IDSucursal)).ToList()
                .Where(x => idsDepositos == null || idsDepositos.Contains(x.IDDeposito)).ToList();
            List<long> idsDeps = depositos.Select(x => x.IDDeposito).ToList();

            // Rows are keyed by SKU and either deposit or sucursal, so without porDeposito all
            // deposits of a sucursal add into one row. fila creates a row on first use and returns
            // the same one afterwards.
            var resultado = new Dictionary<Tuple<long, long>, ConsultaStock>();
            Func<long, Deposito, ConsultaStock> fila = (idSku, deposito) =>
            {
                var clave = Tuple.Create(idSku, porDeposito ? deposito.IDDeposito : deposito.IDSucursal);
                ConsultaStock cs;
                if (!resultado.TryGetValue(clave, out cs))
                {
                    cs = new ConsultaStock() { SKUEmpresaData = skus.First(x => x.ID == idSku), Sucursal = deposito.Sucursal };
                    if (porDeposito) cs.Deposito = deposito;
                    resultado.Add(clave, cs);
                }
                return cs;
            };
            // Orders carry sucursales, not deposits, so their quantities go to the first listed
            // deposit of the sucursal. A sucursal with no deposit left after the deposit filter
            // gets none of them.
            Func<long, Deposito> depositoDeSucursal = idSuc => depositos.FirstOrDefault(x => x.IDSucursal == idSuc);

            // Creating every SKU and deposit pair up front makes each combination appear even with
            // no stock, which is why ignoreStockZero is needed to drop those rows.
            foreach (Deposito deposito in depositos)
                foreach (long idSku in idsSKUs)
                    fila(idSku, deposito);

            // Physical stock is summed per SKU and deposit in the database. For example,
            // ubicaciones holding 3 and 4 units of one SKU in a deposit add 7 to CantDeposito.
            var fisico = Context.EmptySKUEmpresaUbicacionSet
                .Where(x => idsDeps.Contains((long)x.Ubicacion.IDDeposito) && idsSKUs.Contains((long)x.IDSKUEmpresa))
                .GroupBy(x => new { x.IDSKUEmpresa, x.Ubicacion.IDDeposito })
                .Select(g => new { g.Key.IDSKUEmpresa, g.Key.IDDeposito, Cantidad = g.Sum(x => x.Cantidad) }).ToList();
            foreach (var f in fisico)
                fila(f.IDSKUEmpresa, depositos.First(x => x.IDDeposito == f.IDDeposito)).CantDeposito += Convert.ToDouble(f.Cantidad);

            if (calcularReservados)
            {
                var reservas = Context.EmptyMovimientoReservaSet
                    .Where(x => idsDeps.Contains((long)x.IDDeposito) && idsSKUs.Contains((long)x.IDSKUEmpresa))
                    .GroupBy(x => new { x.IDSKUEmpresa, x.IDDeposito })
                    .Select(g => new { g.Key.IDSKUEmpresa, g.Key.IDDeposito, Cantidad = g.Sum(x => x.Cantidad) }).ToList();
                foreach (var r in reservas)
                    fila(r.IDSKUEmpresa, depositos.First(x => x.IDDeposito == r.IDDeposito)).CantReservada += Convert.ToDouble(r.Cantidad);
            }

            if (calcularEnTransito)
            {
                int enviado = (int)EstadoRemito.ENVIADO;
                // Only remitos still ENVIADO count, and they must touch a listed deposit as origin
                // or destination. Estimated arrival runs from fechaDesde inclusive up to
                // fechaHasta exclusive, and a null bound is not applied.
                var lineas = Context.EmptyRemitoLineaSet
                    .Where(x => x.Remito.tEstado == enviado && idsSKUs.Contains((long)x.IDSKUEmpresa)
                        && (idsDeps.Contains((long)x.Remito.IDDepositoDestino) || idsDeps.Contains((long)x.Remito.IDDepositoOrigen))
                        && (fechaDesde == null || x.Remito.FechaEstimadaArribo >= fechaDesde)
                        && (fechaHasta == null || x.Remito.FechaEstimadaArribo < fechaHasta))
                    .Select(x => new { x.IDSKUEmpresa, x.Remito.IDDepositoOrigen, x.Remito.IDDepositoDestino, Cantidad = x.CantidadEnviar - x.CantidadNoEncontrada }).ToList();
                // Each line counts what was actually sent. CantidadEnviar 10 with
                // CantidadNoEncontrada 2 adds 8 to the destination's CantEnTransitoRecibir and 8
                // to the origin's CantEnTransitoEnviada, each only when that deposit is in the
                // list.
                foreach (var l in lineas)
                {
                    Deposito destino = depositos.FirstOrDefault(x => x.IDDeposito == l.IDDepositoDestino);
                    Deposito origen = depositos.FirstOrDefault(x => x.IDDeposito == l.IDDepositoOrigen);
                    if (destino != null) fila(l.IDSKUEmpresa, destino).CantEnTransitoRecibir += Convert.ToDouble(l.Cantidad);
                    if (origen != null) fila(l.IDSKUEmpresa, origen).CantEnTransitoEnviada += Convert.ToDouble(l.Cantidad);
                }
            }

            if (calcularStockTeorico)
            {
                var pendientes = new[] { (int)EstadoPedido.PENDIENTE, (int)EstadoPedido.Aceptada, (int)EstadoPedido.PENDIENTE_BACKORDER, (int)EstadoPedido.PENDIENTE_SERVIDO };
                // Only vigente lines of orders in the four pending states count, with Fechalimite
                // bounded the same way as the remitos.
                var lineas = Context.EmptyPedidoSKUSet
                    .Where(x => x.Vigente && pendientes.Contains(x.Pedido.tEstado) && idsSKUs.Contains((long)x.IDSKUEmpresa)
                        && (idsSucursales.Contains((long)x.Pedido.IDSucursalDestino) || idsSucursales.Contains((long)x.Pedido.IDSucursalOrigen))
                        && (fechaDesde == null || x.Pedido.Fechalimite >= fechaDesde)
                        && (fechaHasta == null || x.Pedido.Fechalimite < fechaHasta))
                    .Select(x => new { x.IDSKUEmpresa, x.Pedido.IDSucursalOrigen, x.Pedido.IDSucursalDestino, Cantidad = x.CantidadPedida - x.CantidadAbastecida - x.CantidadNoAbastecer }).ToList();
                // The remaining quantity is pedida minus abastecida minus no abastecer. For
                // example, 10, 6 and 1 leave 3, which goes to the destination's CantPedida and the
                // origin's CantARemitir. Lines at zero or below are skipped.
                foreach (var l in lineas.Where(x => x.Cantidad > 0))
                {
                    Deposito destino = l.IDSucursalDestino == null ? null : depositoDeSucursal((long)l.IDSucursalDestino);
                    Deposito origen = l.IDSucursalOrigen == null ? null : depositoDeSucursal((long)l.IDSucursalOrigen);
                    if (destino != null) fila(l.IDSKUEmpresa, destino).CantPedida += Convert.ToDouble(l.Cantidad);
                    if (origen != null) fila(l.IDSKUEmpresa, origen).CantARemitir += Convert.ToDouble(l.Cantidad);
                }
            }

            // SetZeroIfMinValue runs on all rows first. With ignoreStockZero, rows for which
            // AreAllZero is true are then left out.
            List<ConsultaStock> retorno = resultado.Values.ToList();
            retorno.ForEach(x => x.SetZeroIfMinValue());
            if (ignoreStockZero)
                retorno = retorno.Where(x => !x.AreAllZero()).ToList();
            return retorno;
        }

        /// <summary>
        /// Foto del stock de los SKUs de esos productos en las sucursales indicadas (todas las de la
        /// empresa si no se indican), por SKU de la empresa.
        /// </summary>
        public Dictionary<long, StockSKUSucursales> GetFotoStockOtrasSucursales(List<EntityID<Producto>> productos, List<long> idsSucursales, bool calcularReservados, bool calcularEnTransito)
        {
            var resultado = new Dictionary<long, StockSKUSucursales>();
            List<long> idsProductos = productos.Select(x => x.ID).Distinct().ToList();
            if (!idsProductos.Any())
                return resultado;

            // Without an empresa, the SKU and sucursal lookups are not limited to one empresa.
            long? idEmpresa = Empresa?.IDEmpresa;
            List<SKUEmpresaSelectionData> skus = Context.EmptySKUEmpresaSet
                .Where(x => idsProductos.Contains(x.ProductoEmpresa.IDProducto) && (idEmpresa == null || x.IDEmpresa == idEmpresa))
                .Select(x => new SKUEmpresaSelectionData() { ID = x.IDSKUEmpresa, IDProducto = x.ProductoEmpresa.IDProducto }).ToList();

            if (idsSucursales == null)
            {
                idsSucursales = Context.EmptySucursalSet.Where(x => idEmpresa == null || x.IDEmpresa == idEmpresa).Select(x => x.IDSucursal).ToList();
            }

            // Rows come one per SKU and sucursal because porDeposito is off. Each row is added
            // into the StockSKUSucursales of its SKU, which is created the first time that SKU
            // appears.
            foreach (ConsultaStock consulta in GetConsultaStockSKUsEmpresa(skus, idsSucursales, false, calcularReservados, null, null, calcularEnTransito))
            {
                StockSKUSucursales stock;
                if (!resultado.TryGetValue(consulta.IDSkuEmpresa, out stock))
                {
                    stock = new StockSKUSucursales(consulta.IDSkuEmpresa) { SKUData = consulta.SKUEmpresaData };
                    resultado.Add(consulta.IDSkuEmpresa, stock);
                }
                stock.SetStockSucursal(consulta);
            }
            return resultado;
        }

        /// <summary>
        /// Línea de remito del SKU con la cantidad a enviar y sus precios (sin impuestos); sin tasa se
        /// toma la del impuesto del producto. El llamador la agrega a las líneas del remito.
        /// </summary>
        public RemitoLinea CreateRemitoLinea(EntityID<Sucursal> iDSucursal, SKUEmpresa skuEmp, Remito remitoActual, double cantidad, decimal precioUnitario, decimal precioUnitarioLista, decimal? tasa = null)
        {
            // Impuestos falls back to the product's tax rate when tasa is null, and CostoSKU is 0
            // when the SKU has no cost.
            RemitoLinea linea = new RemitoLinea()
            {
                IDSKUEmpresa = skuEmp.IDSKUEmpresa,
                SKUEmpresa = skuEmp,
                CantidadEnviar = cantidad,
                EsSaldo = skuEmp.EsSaldo,
                PrecioUnitario = precioUnitario,
                PrecioUnitarioLista = precioUnitarioLista,
                Impuestos = tasa ?? (decimal)skuEmp.ProductoEmpresa.Impuesto.Tasa,
                CostoSKU = skuEmp.Costo != null ? skuEmp.Costo.CostoValor : 0
            };
            return linea;
        }
    }
}
