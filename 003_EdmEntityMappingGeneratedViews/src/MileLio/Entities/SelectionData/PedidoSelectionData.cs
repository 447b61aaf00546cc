/*
 * Pedido de mercadería entre sucursales armado antes de guardarlo (lo nombran el servidor y los
 * formatos de importación de pedidos del modelo).
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// Pedido de mercadería de una sucursal a otra, armado antes de guardarlo.
    /// </summary>
    public class PedidoSelectionData
    {
        public long? IDSucursalOrigen { get; set; }
        public long? IDSucursalDestino { get; set; }
        public string SucursalOrigen { get; set; }
        public string SucursalDestino { get; set; }
        public string CodSucursalOrigen { get; set; }
        public string CodSucursalDestino { get; set; }
        public long IDTipoDocumento { get; set; }
        public string TipoDocumentoNombre { get; set; }
        public long? IDDepositoDestino { get; set; }
        public long? IDDireccion { get; set; }
        public long? IDCliente { get; set; }
        public DateTime? FechaPedido { get; set; }
        public DateTime FechaLimite { get; set; }
        public EstadoPedido EstadoPedido { get; set; }
        public IEnumerable<PedidoLineaSelectionData> Lineas { get; set; }

        public class PedidoLineaSelectionData
        {
            public PedidoSelectionData Pedido { get; set; }
            public SKUEmpresaSelectionData SKUEmpresa { get; set; }
            public long IDSKUEmpresa { get; set; }
            public string CodigoSKU { get; set; }
            public double Cantidad { get; set; }
        }
    }
}
