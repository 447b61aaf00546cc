using System;

namespace MileLio.Entities
{
    /// <summary>
    /// Un movimiento de stock en las consultas (StockCommonMgr.GetAllMovimientosDeStock).
    /// </summary>
    public class MovimientoStockSelectionData : EntitySelectionData<MovimientoStock>
    {
        public long IDSKUEmpresa { get; set; }
        public SKUEmpresaSelectionData SKUEmpresa { get; set; }
        public string CodigoInternoSKU { get; set; }
        public DateTime Fecha { get; set; }
        public double Cantidad { get; set; }
        public string TipoMovimiento { get; set; }
        public long? IDDeposito { get; set; }
        public string Deposito { get; set; }
        public string Observaciones { get; set; }
        public long? IDDocumento { get; set; }
    }
}
