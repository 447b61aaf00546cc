using System.Transactions;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Estado de transacción en el que trabaja un contexto.
    /// </summary>
    internal static class ContextTransactionExtensions
    {
        /// <summary>
        /// Hay una transacción ambiente (TransactionScope) abierta, en la que el contexto se enlista.
        /// </summary>
        public static bool IsTransactionStarted(this MileLioEntities context)
        {
            return Transaction.Current != null;
        }
    }
}
