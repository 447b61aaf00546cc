/*
 * Plain data holder for a company SKU's stock at one deposit of a branch, split into on-hand,
 * transit, reserved and audit quantities.
 */
namespace MileLio.Common.BL
{
    public class VW_STOCK_ACTUAL_PORT_DEPOSITO_DTO
    {
        public long ID_SKU_Empresa { get; set; }
        public long ID_Sucursal { get; set; }
        public long ID_Deposito { get; set; }
        public double Stock_Deposito { get; set; }
        public double Stock_Transito { get; set; }
        public double Stock_Reservado { get; set; }
        public double Stock_En_Auditoria { get; set; }
    }
}
