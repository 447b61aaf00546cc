/*
 * Lists a property name with its current values as strings.
 */
using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class PropiedadProductoLOV
    {
        public string Nombre { get; set; }
        public List<string> ValoresActuales { get; set; }
    }
}
