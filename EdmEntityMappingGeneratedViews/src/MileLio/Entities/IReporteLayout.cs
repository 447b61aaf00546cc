/*
 * Un reporte que se puede imprimir: un diseño guardado (ReporteLayout) o un reporte ya armado
 * (BranchFacade.GetXtraReport distingue uno de otro).
 */
namespace MileLio.Entities
{
    public interface IReporteLayout
    {
    }
}
