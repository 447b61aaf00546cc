/*
 * Days an installment is overdue: counted from its due date to the day it was paid, or to today
 * while it is unpaid; an installment not yet due (or paid on time) is 0 days late.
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
    }
}
