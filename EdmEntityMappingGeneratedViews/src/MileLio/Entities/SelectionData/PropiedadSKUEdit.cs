/*
 * Same shape as PropiedadProductoEdit, keyed by ID_SKUEmpresa instead of a product.
 */
using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class PropiedadSKUEdit
    {
        public long ID_SKUEmpresa { get; set; }
        public string Nombre_Propiedad { get; set; }
        public string Valor_Propiedad { get; set; }
    }
}
