/*
 * Result row for an active post: id, code, name, a decimal assigned amount, an integer remainder
 * and type, an optional associated branch and an article field.
 */
namespace Entities
{
    using System;
    
    public partial class obtenerTodosPuestosActivos_Result
    {
        public int IdPuesto { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal Asignado { get; set; }
        public int Restante { get; set; }
        public int Tipo { get; set; }
        public Nullable<int> SucAsociada { get; set; }
        public string ArticuloField { get; set; }
    }
}
