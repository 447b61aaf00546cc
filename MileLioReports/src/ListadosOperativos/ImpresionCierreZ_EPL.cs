/*
 * Impresión del arqueo / cierre Z de caja en una impresora de tickets EPL (FacturacionCommonMgr.PrintCierreZEPL):
 * arma los comandos EPL del listado (encabezado, valores arqueados, resúmenes de tarjetas e IVA) y los envía
 * en crudo a la impresora del sistema. No hay cola de impresión aquí: el envío en crudo escribe los comandos
 * en el archivo de cola print_<impresora>.epl del directorio de la aplicación.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using MileLio.Reports.ListadosOperativos.Adapters;

namespace MileLio.Reports.ListadosOperativos
{
    public static class ImpresionCierreZ_EPL
    {
        private const int ALTO_LINEA = 30;

        public static void PrintCierreZ(CierreDeCajaData data, string nombreImpresoraSistema)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));

            var lineas = new List<string>();
            lineas.Add(data.TipoArqueoTxt);
            if (data.CierreActual != null)
                lineas.Add(data.CierreActual.Fecha.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture));
            if (!string.IsNullOrEmpty(data.TipoArqueoAntTxt) && data.AperturaActual != null)
                lineas.Add(data.TipoArqueoAntTxt + " " + data.AperturaActual.Fecha.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture));

            lineas.Add("VALORES");
            foreach (var v in data.ValoresArqueados)
                lineas.Add(Formatear(v.NombreValorArqueo + " " + v.Moneda, v.Recaudado) + " / " + Monto(v.Rendido) + " dif " + Monto(v.Diferencia));

            if (data.ResumenTC != null && data.ResumenTC.Count > 0)
            {
                lineas.Add("TARJETAS");
                foreach (var tc in data.ResumenTC)
                    lineas.Add(Formatear(tc.Tarjeta + " " + tc.Moneda, tc.Resumen) + " / " + Monto(tc.Rendido));
            }

            if (data.IsCierre)
            {
                AgregarResumen(lineas, "IVA", data.ResumenIVA);
                AgregarResumen(lineas, "CONTADO", data.ResumenVentaContado);
                AgregarResumen(lineas, "CREDITO", data.ResumenVentaCredito);
                AgregarResumen(lineas, "RECIBOS", data.ResumenRecibos);
            }

            EnviarAImpresora(nombreImpresoraSistema, GenerarEPL(lineas));
        }

        private static void AgregarResumen<T>(List<string> lineas, string titulo, List<T> resumen) where T : CierreCajaResumenIVAData
        {
            if (resumen == null || resumen.Count == 0)
                return;

            lineas.Add(titulo);
            foreach (var r in resumen)
                lineas.Add(Formatear((r.Moneda != null ? r.Moneda.Simbolo : "") + " " + Monto(r.Tasa) + "%", r.VentaGravada) + " IVA " + Monto(r.IVA));
        }

        private static string Formatear(string texto, decimal monto)
        {
            return (texto ?? "").PadRight(24) + Monto(monto).PadLeft(14);
        }

        private static string Monto(decimal monto)
        {
            return monto.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Un formulario EPL: borrar buffer (N), largo de página (Q), un texto por línea (A) e imprimir (P1).
        /// </summary>
        private static string GenerarEPL(List<string> lineas)
        {
            var epl = new StringBuilder();
            epl.Append("\nN\n");
            epl.AppendFormat(CultureInfo.InvariantCulture, "Q{0},24\n", (lineas.Count + 1) * ALTO_LINEA);
            for (int i = 0; i < lineas.Count; i++)
                epl.AppendFormat(CultureInfo.InvariantCulture, "A10,{0},0,2,1,1,N,\"{1}\"\n", i * ALTO_LINEA, (lineas[i] ?? "").Replace("\"", "'"));
            epl.Append("P1\n");
            return epl.ToString();
        }

        private static void EnviarAImpresora(string nombreImpresoraSistema, string comandos)
        {
            string archivoCola = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print_" + nombreImpresoraSistema + ".epl");
            File.AppendAllText(archivoCola, comandos, Encoding.ASCII);
        }
    }
}
