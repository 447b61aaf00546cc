using System;

namespace MileLio.Commons.Utils
{
    public static class MathUtils
    {
        /// <summary>
        /// Redondea el monto según el tipo de redondeo. Devuelve { monto redondeado, diferencia }
        /// donde diferencia = redondeado - monto; por ejemplo 100.30 a la unidad da { 100, -0.30 } y a la
        /// media unidad 100.80 da { 101, 0.20 }. Sin redondeo devuelve { monto, 0 }.
        /// </summary>
        public static decimal[] RoundDecimal(decimal monto, TipoRedondeo tipoRedondeo)
        {
            decimal redondeado;
            switch (tipoRedondeo)
            {
                case TipoRedondeo.UNIDAD:
                    redondeado = Math.Round(monto, 0, MidpointRounding.AwayFromZero);
                    break;
                case TipoRedondeo.MEDIA_UNIDAD:
                    redondeado = Math.Round(monto * 2, 0, MidpointRounding.AwayFromZero) / 2;
                    break;
                default:
                    redondeado = monto;
                    break;
            }
            return new[] { redondeado, redondeado - monto };
        }
    }
}
