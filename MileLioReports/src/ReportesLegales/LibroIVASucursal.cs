/*
 * Subdiario (libro) de IVA de ventas de una sucursal, armado por ServerFacade.GenerarSubDiarioIVAReport:
 * su fuente de datos es un único LibroIVAData con el período, la sucursal y las facturas. Las páginas
 * se numeran a partir de startPage (el libro continúa la numeración de los anteriores).
 */
using System;
using System.Collections;
using DevExpress.XtraReports.UI;

namespace MileLio.Reports.ReportesLegales
{
    public class LibroIVASucursal : XtraReport
    {
        public LibroIVASucursal(int startPage)
        {
            StartPage = startPage;
        }

        public int StartPage { get; private set; }
    }

    public class LibroIVAData
    {
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        /// <summary>Sucursal del libro (la selección de la fachada).</summary>
        public object Sucursal { get; set; }
        /// <summary>Facturas propias y externas del período.</summary>
        public IEnumerable Facturas { get; set; }
    }
}
