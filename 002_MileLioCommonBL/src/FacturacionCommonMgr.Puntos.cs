/*
 * Loyalty points of FacturacionCommonMgr: converting amounts to points and back with the card's
 * rates. These two methods were at the end of FacturacionCommonMgr.12.cs, which stays out of the
 * build for its shopping-centre interfaces; the branch invoice (001 FacturacionMgr) needs them.
 */
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        /// <summary>
        /// First converts the price into the company's currency, then divides by the card rate
        /// matching the direction. For example, 100 converted to 100 with TasaConversionMLPuntos 2
        /// gives 50 points when generating points.
        /// </summary>
        public decimal ConvertMonedaToPuntos(decimal precio, EntityID<Moneda> moneda, TarjetaFidelizacion tarjeta, bool esGeneracionPuntos)
        {
            decimal res = new ProductoCommonMgr(this.Context, this.CallerUser,Empresa, Sucursal)
                .ConvertPrecio(precio, moneda, IDsHelper.GetEntityID<Moneda>(Empresa.Moneda), false);

            //Moneda local (dolares) a puntos de manera explicita o importe de compra a puntos
            if(esGeneracionPuntos)
                return res / tarjeta.TasaConversionMLPuntos;
            else
                return res / tarjeta.TasaConversionPuntosML;
        }

        /// <summary>
        /// Inverse of the non-generation branch above. For example, 50 points at
        /// TasaConversionPuntosML 0.5 gives 25, and 25 converts back to 50 points.
        /// </summary>
        public decimal ConvertPuntosToMoneda(decimal puntos, TarjetaFidelizacion tarjeta)
        {
            return puntos * tarjeta.TasaConversionPuntosML;
        }
    }
}
