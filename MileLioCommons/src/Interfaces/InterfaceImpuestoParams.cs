using System.Collections.Generic;

namespace MileLio.Commons.Interfaces
{
    public class InterfaceImpuestoParams
    {
        /// <summary>
        /// Parametros adicionales del objeto, usado para facilitar la intermrelación con diferentes Impuestos.
        /// </summary>
        public Dictionary<string, object> CustomParams { get; set; }

        public bool IsNullOrEmpty(object valor)
        {
            if (valor == null)
            {
                return true;
            }
            else if (valor is string && string.IsNullOrWhiteSpace((string)valor))
            {
                return true;
            }
            return false;
        }

        public void ValidateAtributes()
        {

        }
    }
}
