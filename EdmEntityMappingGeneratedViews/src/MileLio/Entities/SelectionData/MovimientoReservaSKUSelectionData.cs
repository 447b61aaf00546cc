using System;

namespace MileLio.Entities
{
    /// <summary>
    /// Un movimiento de reserva de un SKU en las consultas (StockCommonMgr.GetAllMovimientoReservaSKU).
    /// </summary>
    public class MovimientoReservaSKUSelectionData : EntitySelectionData<MovimientoReserva>
    {
        public long IDSKUEmpresa { get; set; }
        public SKUEmpresaSelectionData SKUEmpresa { get; set; }
        public string CodigoInternoSKU { get; set; }
        public DateTime Fecha { get; set; }
        public double Cantidad { get; set; }
        public long? IDDeposito { get; set; }
        public string Motivo { get; set; }
        public long? IDDocumento { get; set; }
    }
}
