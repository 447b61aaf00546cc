using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class FacturaSelectionData : EntitySelectionData<Factura>
    {
        public long IDSucursal { get; set; }
        public string Referencia { get; set; }
    }
}
