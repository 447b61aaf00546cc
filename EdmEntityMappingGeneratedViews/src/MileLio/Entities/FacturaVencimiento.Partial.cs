/*
 * Days an installment is overdue: counted from its due date to the day it was paid, or to today
 * while it is unpaid; an installment not yet due (or paid on time) is 0 days late. And what is
 * still owed on it (not mapped).
 */
using System;

namespace MileLio.Entities
{
    public partial class FacturaVencimiento
    {
        public static int CalcularDiasAtrasoActual(DateTime? fechaSaldado, DateTime fechaVencimiento)
        {
            DateTime hasta = (fechaSaldado ?? DateTime.Today).Date;
            int dias = (hasta - fechaVencimiento.Date).Days;
            return dias > 0 ? dias : 0;
        }

        /// <summary>Lo que falta pagar de la cuota: su monto menos lo pagado.</summary>
        public decimal ImportePendiente { get { return Monto - MontoPago; } }

        /// <summary>El monto de la cuota, negativo cuando su factura es una devolución.</summary>
        public decimal MontoConSigno
        {
            get { return Factura != null && Factura.TipoDocumento != null && Factura.TipoDocumento.EsDevolucion ? -Monto : Monto; }
        }
    }
}
