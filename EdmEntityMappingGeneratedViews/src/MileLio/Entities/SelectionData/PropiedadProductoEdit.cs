/*
 * Pairs an ID_ProductoEmpresa key with one property name and its value.
 */
using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class PropiedadProductoEdit
    {
        public long ID_ProductoEmpresa { get; set; }
        public string Nombre_Propiedad { get; set; }
        public string Valor_Propiedad { get; set; }
    }
}
