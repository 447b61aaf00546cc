/*
 * Holds a point of sale's description, branch key, number and fiscal number as selection data.
 */
using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class PosSelectionData : EntitySelectionData<POS>
    {
        public string Descripcion { get; set; }
        public long ID_Sucursal { get; set; }
        public string Numero { get; set; }
        public string Numero_Fiscal { get; set; }
    }
}
