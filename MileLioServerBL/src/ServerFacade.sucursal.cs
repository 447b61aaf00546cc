/*
 * Adds TipoMedioPago entries to the enabled types of one Sucursal, or of every Sucursal in a
 * GrupoSucursales, skipping any type already linked by ID. An empty list opens no context, and a
 * given sucursal takes precedence over grupo.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Common.BL.Utils;

#endregion

namespace MileLio.Server.BL {
    public partial class ServerFacade {
        public void SaveSucursalTiposMedioPago(Sucursal sucursal, GrupoSucursales grupo, List<TipoMedioPago> tipos) {
            try {
                if (tipos.Any()) {
                    using (var ctx = CreateNewContext()) {
                        // The types are applied before any branch is loaded. If both sucursal and
                        // grupo are null, nothing is saved, because SaveChanges runs only inside
                        // the two branches below.
                        tipos.ForEach(x => ctx.ApplyChanges(x));

                        if (sucursal != null) {
                            // This reloads the branch with its enabled types. Single throws unless
                            // exactly one branch has that ID, and StartTracking then lets the
                            // additions be recorded.
                            sucursal = ctx.EmptySucursalSet
                                .Include(x => x.TiposMediosPagoHabilitados)
                                .Single(x => x.IDSucursal == sucursal.ID);
                            sucursal.StartTracking();

                            foreach (TipoMedioPago tipo in tipos) {
                                // For example, with types 1 and 2 enabled and input 2 and 3, only
                                // 3 is added.
                                if (!sucursal.TiposMediosPagoHabilitados.Any(x => x.IDTipoMedioPago == tipo.ID)) {
                                    sucursal.TiposMediosPagoHabilitados.Add(tipo);
                                }
                            }

                            ctx.ApplyChanges(sucursal);
                            ctx.SaveChanges();

                            sucursal.AcceptChanges();
                        } else if (grupo != null) {
                            grupo = ctx.EmptyGrupoSucursalesSet
                                .Include(x => x.Sucursales.First().TiposMediosPagoHabilitados)
                                .First(x => x.IDGrupoSucursales == grupo.IDGrupoSucursales);
                            foreach (var s in grupo.Sucursales) {
                                s.StartTracking();
                                foreach (TipoMedioPago tipo in tipos) {
                                    if (!s.TiposMediosPagoHabilitados.Any(x => x.IDTipoMedioPago == tipo.ID)) {
                                        s.TiposMediosPagoHabilitados.Add(tipo);
                                    }
                                }

                                ctx.ApplyChanges(s);
                            }

                            ctx.SaveChanges();

                            grupo.Sucursales.ToList().ForEach(x => x.AcceptChanges());
                        }
                    }
                }
            } catch (Exception ex) {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
    }
}
