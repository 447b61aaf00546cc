/*
 * Branch configuration manager working on a shared context: it lists the branch's cajas, looks up
 * and stores card BIN identifications, runs a post-snapshot SQL script once, and performs periodic
 * database maintenance. The one-time and periodic steps are tracked through configuration values
 * stored in the database: a "S" flag and last-run dates written as dd/MM/yy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using System.Data.Entity;
using MileLio.Commons.Utils;
using System.Data.SqlClient;
using MileLio.Common.BL;
using System.Data;

namespace MileLio.Branch.BL
{
    internal class ConfiguracionMgr : BranchBLManager
    {
        [System.Diagnostics.DebuggerStepThrough]
        internal ConfiguracionMgr(MileLioEntities context, Usuario callerUser, Sucursal sucursal, POS pos)
            : base(context, callerUser, sucursal, pos)
        {
        }

        internal List<Caja> GetAllCajasDeSucursal()
        {
            var cajas = Context.CajaSet.Where(x => x.IDSucursal == Sucursal.IDSucursal).OrderBy(x => x.NombreCaja).ToList();
            return cajas;
        }

        internal IdentificacionTarjetaBanco CheckBINTarjeta(string bin)
        {
            // Matches the BIN by exact string equality and returns null when there is no row.
            return Context.IdentificacionTarjetaBancoSet.Where(x => x.BINTarjeta == bin).FirstOrDefault();
        }

        internal void SaveIdentificacionTarjetaBanco(EntityID<Banco> banco, EntityID<TarjetaCredito> tarjeta, EntityID<Pais> pais, string bin, int largoNumero)
        {
            // Only the three IDs are validated; bin and largoNumero are stored as given.
            if (banco == null)
                throw new ArgumentNullException("banco");

            if (tarjeta == null)
                throw new ArgumentNullException("tarjeta");

            if (pais == null)
                throw new ArgumentNullException("pais");

            IdentificacionTarjetaBanco objBD = new IdentificacionTarjetaBanco()
            {
                BINTarjeta = bin,
                LargoNumero = largoNumero,
                IDBanco = banco.ID,
                IDTarjetaCredito = tarjeta.ID,
                IDPais = pais.ID,
            };

            Context.ApplyChanges(objBD);
        }

        internal void FinishConfigDBIfNeeded()
        {
            string postsnapshotEjecutado = Context.GetConfigurationDBValue("POSTSNAPSHOT_EJECUTADO");
            // The flag is compared with "S" ignoring case. Any other value, or none, lets the
            // script run.
            if (postsnapshotEjecutado != null && postsnapshotEjecutado.EqualsIgnoreCase("S"))
                return;

            ExecutePostSnapshotScript();

            // The flag is written only after every batch has run. If a batch throws, the next call
            // reruns the whole script, including batches that already succeeded.
            Context.SetConfigurationDBValue("POSTSNAPSHOT_EJECUTADO", "S");
        }

        private void ExecutePostSnapshotScript()
        {
            string applicationPath = AppDomain.CurrentDomain.BaseDirectory;
            string postsnapshotScriptPath = System.IO.Path.Combine(applicationPath, "PostSnapshotScript.sql");
            string postScript = System.IO.File.ReadAllText(postsnapshotScriptPath);
            // Splits on lines containing only GO in any case, since the Multiline option makes ^
            // and $ match at each line. For example, "A\nGO\nB" yields two batches, each run as
            // its own command.
            var batches = System.Text.RegularExpressions.Regex.Split(postScript, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            foreach (var batch in batches)
            {
                // Skips the empty pieces left by a leading or trailing GO or by consecutive GO
                // lines.
                if (batch.Trim() != "")
                {
                    Context.ExecuteStoreCommand(batch);
                }
            }
        }

        /// <summary>
        /// Hace el mantenimiento de tablas de categorias e indices cuando corresponde
        /// </summary>
        internal void DoDBMaintenanceIfNeeded(bool force, Func<Dictionary<string, Tuple<string, string>>> sincroControl = null)
        {
            int demorarEnDiasCategoriasTables = 1;
            int demorarEnDiasIndexes = 15;
            DateTime? ultReindex = Context.GetConfigurationDBValue("CATEGORIAS_TABLES_LAST_EXEC").ParseDayMonthYear();
            // The check uses a strict greater-than on whole days, since both dates are at
            // midnight. If the last run was yesterday, the difference is 1 and nothing runs; if it
            // was two days ago, the difference is 2 and the tables are rebuilt. A null date or
            // force also triggers the step.
            if (force || !ultReindex.HasValue || (DateTime.Today.Subtract(ultReindex.Value).TotalDays > demorarEnDiasCategoriasTables))
            {
                new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).CreateCategoriasTables();
                // The date is saved before RegenerateStock runs, so if RegenerateStock throws,
                // this block is not retried until the interval passes again, unless force is set.
                Context.SetConfigurationDBValue("CATEGORIAS_TABLES_LAST_EXEC", $"{DateTime.Today:dd/MM/yy}");
                new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).RegenerateStock();
            }

            DateTime? ultReindexIndexes = Context.GetConfigurationDBValue("INDEXES_LAST_REBUILD").ParseDayMonthYear();
            // With a 15-day threshold, indexes are rebuilt on the 16th day after the recorded date
            // or later.
            if (force || !ultReindexIndexes.HasValue || (DateTime.Today.Subtract(ultReindexIndexes.Value).TotalDays > demorarEnDiasIndexes))
            {
                new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).ReIndex(force);
                Context.SetConfigurationDBValue("INDEXES_LAST_REBUILD", $"{DateTime.Today:dd/MM/yy}");
                // The sincroControl callback runs only after a reindex. It is skipped when null,
                // and its returned dictionary is discarded.
                sincroControl?.Invoke();
            }
        }
    }
}
