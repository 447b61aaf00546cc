/*
 * Miembros calculados de PedidoSKU (no mapeados): lo que falta abastecer de la línea del pedido.
 */
namespace MileLio.Entities
{
    public partial class PedidoSKU
    {
        /// <summary>Cantidad que falta servir: la pedida menos la abastecida y la que no se abastecerá.</summary>
        public double CantidadPendiente
        {
            get { return CantidadPedida - CantidadAbastecida - CantidadNoAbastecer; }
        }

        /// <summary>
        /// Recalcula Total_Linea, con impuestos: precio unitario con la tasa del impuesto del producto, por la
        /// cantidad pedida y con los dos descuentos (en %).
        /// </summary>
        public void CalularTotales()
        {
            decimal tasa = SKUEmpresa != null && SKUEmpresa.ProductoEmpresa != null && SKUEmpresa.ProductoEmpresa.Impuesto != null
                ? (decimal)SKUEmpresa.ProductoEmpresa.Impuesto.Tasa : 0;
            Total_Linea = PrecioUnitario * (1 + tasa / 100) * (decimal)CantidadPedida * (1 - Descuento1 / 100) * (1 - (decimal)Descuento2 / 100);
        }
    }
}
