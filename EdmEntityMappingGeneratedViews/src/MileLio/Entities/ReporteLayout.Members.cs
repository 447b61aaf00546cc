/*
 * ReporteLayout es un IReporteLayout (el diseño guardado de un reporte).
 */
namespace MileLio.Entities
{
    public partial class ReporteLayout : IReporteLayout
    {
    }
}
