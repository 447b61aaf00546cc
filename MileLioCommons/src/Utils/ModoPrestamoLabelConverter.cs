/*
 * Pairs the three loan modes with display text; Values and labels are parallel arrays, so FACTURAR
 * at index 0 takes the label at index 0.
 */
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class ModoPrestamoLabelConverter : EnumLabelConverter
    {
        public static readonly ModoPrestamo[] Values = new ModoPrestamo[]
    {
        ModoPrestamo.FACTURAR,
        ModoPrestamo.PRESTAR,
        ModoPrestamo.DEVOLVER,
    };
        private static readonly string[] labels = new string[]
    {
        Enums.ModoPrestamo_FACTURAR,
        Enums.ModoPrestamo_PRESTAR,
        Enums.ModoPrestamo_DEVOLVER,
    };
        public override string[] Labels
        {
            get { return labels; }
        }
    }
}
