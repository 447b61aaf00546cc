/*
 * Values of the client's category for the branch of the document being worked on, set by the
 * managers that load the client (FacturacionCommonMgr.GetFacturasByIDs). Not mapped.
 */

namespace MileLio.Entities
{
    public partial class Cliente
    {
        /// <summary>The client's retail category (the CategoriaCliente navigation), whose branch values give discount and price list.</summary>
        public CategoriaClienteRetail CategoriaClienteReal
        {
            get { return CategoriaCliente; }
        }

        /// <summary>Discount percentage of the client's category in the document's branch.</summary>
        public double CategoriaClienteRetailDescuento { get; set; }

        /// <summary>Price list of the client (wholesale) or of its category in the document's branch.</summary>
        public ListaPrecio CategoriaClienteRetailListaPrecios { get; set; }
    }
}
