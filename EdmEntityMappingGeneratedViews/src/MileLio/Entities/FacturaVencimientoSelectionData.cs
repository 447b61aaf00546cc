/*
 * Describes one installment of an invoice: its amount, amount paid, due date, mora generation date
 * and settlement date. From these it derives display values. Overdue status comes from
 * FacturaVencimiento.CalcularDiasAtrasoActual, and VencimientoAtrasado, its text label and the
 * mora day count all build on that one result.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using MileLio.Commons;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public class FacturaVencimientoSelectionData : EntitySelectionData<FacturaVencimiento>
    {
        public long IDFactura { get; set; }
        public bool FacturaEsDevolucion { get; set; }
        public decimal TotalCuotas { get; set; }
        public decimal Cuota { get; set; }
        public decimal Monto { get; set; }
        public decimal MontoPago { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public DateTime? FechaGeneracionDeMora { get; set; }
        public DateTime? FechaSaldado { get; set; }

        public string NroCuotaString { get { return StringUtils.FormatString("{0}/{1}", Cuota, TotalCuotas); } }
        public int DiasAtrasoActual { get { return FacturaVencimiento.CalcularDiasAtrasoActual(this.FechaSaldado, this.FechaVencimiento); } }
        /// <summary>
        /// Counts whole days since the last mora generation, falling back to the due date when none
        /// was generated yet. It is 0 whenever the installment is not overdue.
        /// </summary>
        public int DiasAtrasadoParaGenerarMora
        {
            get
            {
                if (this.DiasAtrasoActual > 0)
                {
                    DateTime fechaInicial = this.FechaGeneracionDeMora.HasValue ? this.FechaGeneracionDeMora.Value : this.FechaVencimiento;
                    // DateTime.Today is midnight, so a due date with a time of day yields a
                    // fraction that Truncate drops. For example, 10.5 days gives 10.
                    double diferencia = (DateTime.Today - fechaInicial).TotalDays;
                    return (int)Math.Truncate(diferencia);
                }
                return 0;
            }
        }
        /// <summary>
        /// Unsigned remainder of the installment: Monto 1000 with MontoPago 400 gives 600.
        /// </summary>
        public decimal ImportePendiente { get { return Monto - MontoPago; } }
        /// <summary>
        /// Flips the sign for return documents, so the 600 above becomes -600 when
        /// FacturaEsDevolucion is true.
        /// </summary>
        public decimal ImportePendienteConSigno { get { return ImportePendiente * (FacturaEsDevolucion ? -1 : 1); } }
        public string MesVencimiento { get { return StringUtils.MonthName(FechaVencimiento.Month); } }
        public string AnoMesVencimiento
        {
            get
            {
                string year = FechaVencimiento.Year.ToString();
                // Zero-pads the month so the key is the year followed by two month digits; month 3
                // becomes "03". This lets the strings sort chronologically as text.
                string month = FechaVencimiento.Month >= 10 ? FechaVencimiento.Month.ToString() : "0" + FechaVencimiento.Month.ToString();
                string aux = year + month;
                string mes = string.Format("{0} - {1}", aux, StringUtils.MonthName(FechaVencimiento.Month));
                return mes;
            }
        }
        public bool VencimientoAtrasado { get { return this.DiasAtrasoActual > 0; } }
        /// <summary>
        /// Fixed Spanish labels for overdue and not-yet-due installments, driven by the same day
        /// count as VencimientoAtrasado.
        /// </summary>
        public string VencimientoAtrasadoString { get { return this.VencimientoAtrasado ? "Vencido" : "A Vencer"; } }
    }
}
