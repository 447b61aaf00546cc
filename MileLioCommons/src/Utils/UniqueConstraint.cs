using System.Collections.Generic;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Restricción de unicidad de una entidad: las propiedades que juntas no se pueden repetir y,
    /// opcionalmente, el mensaje a mostrar cuando se repiten.
    /// </summary>
    public class UniqueConstraint
    {
        public List<string> Unique { get; set; }

        public string Message { get; set; }
    }
}
