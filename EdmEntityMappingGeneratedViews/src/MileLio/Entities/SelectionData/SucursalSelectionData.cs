/*
 * Holds a branch's code, name and optional company key as selection data.
 */
using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class SucursalSelectionData : EntitySelectionData<Sucursal>
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public long? IDEmpresa { get; set; }
    }
}
