/*
 * Months start at ENERO = 0, so each value is one less than the calendar month number, e.g. MARZO
 * is 2.
 */
namespace MileLio.Commons.Utils
{
    public enum Mes
    {
        ENERO = 0,
        FEBRERO,
        MARZO,
        ABRIL,
        MAYO,
        JUNIO,
        JULIO,
        AGOSTO,
        SETIEMBRE,
        OCTUBRE,
        NOVIEMBRE,
        DICIEMBRE
    }
}
