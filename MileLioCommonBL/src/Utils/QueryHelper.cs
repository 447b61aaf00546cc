using System;
using MileLio.Entities;

namespace MileLio.Common.BL.Utils
{
    /// <summary>
    /// Lleva un contexto abierto a través de varias llamadas a la fachada: el primer
    /// GetContext(qHelper) lo crea y lo guarda aquí, los siguientes lo reutilizan, y
    /// DisposeIfNeeded no lo libera; lo libera quien creó el QueryHelper (Dispose).
    /// </summary>
    public class QueryHelper : IDisposable
    {
        public QueryHelper()
        {
        }

        internal MileLioEntities Context { get; set; }

        public void Dispose()
        {
            if (this.Context != null)
            {
                this.Context.Dispose();
                this.Context = null;
            }
        }
    }
}
