using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class MovimientoStockSelectionData : EntitySelectionData<MovimientoStock>
    {
        public string CodigoInternoSKU { get; set; }
        public long IDSKUEmpresa { get; set; }
        public string SKUEmpresa { get; set; }
    }
}
