/*
 * Miembros calculados de Remito (no mapeados): sus totales sobre las líneas.
 */
using System.Linq;

namespace MileLio.Entities
{
    public partial class Remito
    {
        /// <summary>Total del remito con impuestos: la suma de precio con impuestos × cantidad a enviar.</summary>
        public decimal TotalIvaInc
        {
            get { return Lineas.Sum(x => x.PrecioUnitarioImpuestoInc * (decimal)x.CantidadEnviar); }
        }

        /// <summary>Unidades a enviar: la suma de las cantidades a enviar de las líneas.</summary>
        public double TotalArticulosEnviar
        {
            get { return Lineas.Sum(x => x.CantidadEnviar); }
        }
    }
}
