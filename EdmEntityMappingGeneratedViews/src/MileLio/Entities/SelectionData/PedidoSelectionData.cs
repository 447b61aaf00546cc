/*
 * Pedido de mercadería entre sucursales armado antes de guardarlo (lo nombran el servidor y los
 * formatos de importación de pedidos del modelo).
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Utils;
using System.Runtime.Serialization;

namespace MileLio.Entities
{
    /// <summary>
    /// Pedido de mercadería de una sucursal a otra, armado antes de guardarlo.
    /// </summary>
    [DataContract(IsReference = true)]
    public class PedidoSelectionData
    {
        [DataMember] public long? IDSucursalOrigen { get; set; }
        [DataMember] public long? IDSucursalDestino { get; set; }
        [DataMember] public string SucursalOrigen { get; set; }
        [DataMember] public string SucursalDestino { get; set; }
        [DataMember] public string CodSucursalOrigen { get; set; }
        [DataMember] public string CodSucursalDestino { get; set; }
        [DataMember] public long IDTipoDocumento { get; set; }
        [DataMember] public string TipoDocumentoNombre { get; set; }
        [DataMember] public long? IDDepositoDestino { get; set; }
        [DataMember] public long? IDDireccion { get; set; }
        [DataMember] public long? IDCliente { get; set; }
        [DataMember] public DateTime? FechaPedido { get; set; }
        [DataMember] public DateTime FechaLimite { get; set; }
        [DataMember] public EstadoPedido EstadoPedido { get; set; }
        [DataMember] public IEnumerable<PedidoLineaSelectionData> Lineas { get; set; }

        [DataContract(IsReference = true)]
        public class PedidoLineaSelectionData
        {
            [DataMember] public PedidoSelectionData Pedido { get; set; }
            [DataMember] public SKUEmpresaSelectionData SKUEmpresa { get; set; }
            [DataMember] public long IDSKUEmpresa { get; set; }
            [DataMember] public string CodigoSKU { get; set; }
            [DataMember] public double Cantidad { get; set; }
        }
    }
}
