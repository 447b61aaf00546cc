/*
 * Carga en un reporte el diseño guardado en ReporteLayout.Layout (texto). LoadLayout lo usa cuando el
 * diseño nombra la clase del reporte (<TypeName>, BranchFacade.GetXtraReport) o para los cupones
 * (CuponesMgr); LoadLayoutFromXml cuando el diseño es un XML sin clase propia.
 */
using System.IO;
using System.Text;
using DevExpress.XtraReports.UI;

namespace MileLio.Reports
{
    public static class ReportsUtils
    {
        public static void LoadLayout(string layout, XtraReport report)
        {
            using (var stream = ToStream(layout))
                report.LoadLayout(stream);
        }

        public static void LoadLayoutFromXml(string layout, XtraReport report)
        {
            using (var stream = ToStream(layout))
                report.LoadLayoutFromXml(stream);
        }

        private static Stream ToStream(string layout)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(layout ?? ""));
        }
    }
}
