using System;

namespace MileLio.Commons.Interfaces
{
    public class ImpuestoResult
    {

        /// <summary>
        /// Indica si se realizo exitosamente la operación.
        /// </summary>
        public bool IsSuccess => string.Equals(Codigo, "OK");

        /// <summary>
        /// Codigo de resultado de la operacion.
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Mensaje de resultado.
        /// </summary>
        public string ResultInfo { get; set; }
        
        public DataImpuesto Data { get; set; }


    }

    public class DataImpuesto
    {
        public long IDImpuesto { get; set; }
        public decimal Monto { get; set; }
        public decimal MontoImponible { get; set; }
        public decimal MontoImponibleAfectado { get; set; }
        public decimal PorcentajeImpuesto { get; set; }
        public string DatosAdicionales { get; set; }
    }
}
