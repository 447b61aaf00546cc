/*
 * Carries one SKU's pending quantity, stock and order-line ID for an order to a branch or client;
 * ServirPedidoPorProductoItem.AddSubItem reads its SKU size, stock, pending quantity and
 * IDPedidoSKU.
 */
using System.Collections.Generic;
using MileLio.Entities;

namespace MileLio.Common.BL.ParamObjects
{
    public class ServirPedidoPorProductoItemAux
    {
        public SKUEmpresaSelectionData SKUEmpresa { get; set; }
        public Sucursal SucursalDestino { get; set; }
        public ClienteMayorista ClienteDestino { get; set; }
        public Pedido Pedido { get; set; }
        public string Item { get; set; }
        public double Stock { get; set; }
        public double CantidadPendiente { get; set; }
        public long IDPedidoSKU { get; set; }
        public List<TuplaCategoriaValor> ValoresCategoria { get; set; }

        public ServirPedidoPorProductoItemAux()
        {
            // Starts empty so category values can be appended without a null check.
            this.ValoresCategoria = new List<TuplaCategoriaValor>();
        }

        public string ClienteSucursal { get; set; }
        public string DepositoDestino { get; set; }
    }
}
