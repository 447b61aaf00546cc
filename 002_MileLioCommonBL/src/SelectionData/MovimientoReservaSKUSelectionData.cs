using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class MovimientoReservaSKUSelectionData : EntitySelectionData<MovimientoReserva>
    {
        public string CodigoInternoSKU { get; set; }
        public long IDSKUEmpresa { get; set; }
        public string SKUEmpresa { get; set; }
    }
}
