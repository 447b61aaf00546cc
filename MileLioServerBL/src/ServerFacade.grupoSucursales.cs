/*
 * Saves a branch group graph in a new context by applying its tracked changes, committing them,
 * then accepting them, so AcceptChanges is reached only after a successful save.
 */
#region

using System;
using MileLio.Entities;
using MileLio.Entities.Utils;
using MileLio.Common.BL.Utils;

#endregion

namespace MileLio.Server.BL {
    public partial class ServerFacade {
        public void SaveGrupoSucursales(GrupoSucursales e) {
            try {
                using (var ctx = CreateNewContext()) {
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            } catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2, e);
            }
        }
    }
}
