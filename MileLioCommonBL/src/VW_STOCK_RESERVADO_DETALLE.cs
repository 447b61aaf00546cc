/*
 * Plain data row for a reserved stock quantity of a SKU at a branch deposit, tied to a document
 * and, when the nullable field is set, to a web order.
 */
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public class VW_STOCK_RESERVADO_DETALLE
    {
        public VW_STOCK_RESERVADO_DETALLE()
        {
        }

        public string TIPO_RESERVA { get; set; }
        
        public long ID_SKU_Empresa { get; set; }
        
        public long ID_Sucursal { get; set; }
        
        public long ID_Deposito { get; set; }
        
        public long ID_Documento { get; set; }
        
        public long? ID_Orden_Web { get; set; }
        
        public int Cantidad { get; set; }
    }
}
