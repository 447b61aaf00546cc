/*
 * Tree node for a property rule with a code, tip text and enabled flag; the constructor starts
 * Hijos as an empty list so children can be added directly.
 */
using System.Collections.Generic;
using MileLio.Entities;

namespace MileLio.Common.BL.ParamObjects
{
    public class ReglaPropiedad
    {
        public string Codigo { get; set; }
        public string Tip { get; set; }
        public bool IsEnabled { get; set; }

        public List<ReglaPropiedad> Hijos { get; set; }

        public ReglaPropiedad(string codigo, string tip, bool isEnabled)
        {
            this.Codigo = codigo;
            this.Tip = tip;
            this.IsEnabled = isEnabled;
            this.Hijos = new List<ReglaPropiedad>();
        }
    }
}
