/*
 * Pairs the four loan states with their display strings, keeping Values and labels as parallel
 * arrays and returning the strings through the EnumLabelConverter Labels override.
 */
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class EstadoPrestamoLabelConverter : EnumLabelConverter
    {
        public static readonly EstadoPrestamo[] Values = new EstadoPrestamo[]
    {
        EstadoPrestamo.RESERVADO,
        EstadoPrestamo.PRESTADO,
        EstadoPrestamo.DEVUELTO,
        EstadoPrestamo.FACTURADO,
    };
        /// <summary>
        /// Index-aligned with Values: RESERVADO is at 0 and FACTURADO is at 3.
        /// </summary>
        private static readonly string[] labels = new string[]
    {
        Enums.EstadoPrestamo_RESERVADO,
        Enums.EstadoPrestamo_PRESTADO,
        Enums.EstadoPrestamo_DEVUELTO,
        Enums.EstadoPrestamo_FACTURADO,
    };
        public override string[] Labels
        {
            get { return labels; }
        }
    }
}
