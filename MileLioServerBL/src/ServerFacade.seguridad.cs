/*
 * The employee operations cover saving employees singly or in batches, reading and writing
 * EmpleadoLimitesUG rows, and saving, listing and deleting CambioTipoEmpleado records. Each method
 * opens its own context and wraps failures through BLExceptionHandler. Writes commit with one
 * SaveChanges at the end, and where AcceptChanges is used, it runs only after that commit.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Exceptions.Validation;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Entities.Utils;

#endregion

namespace MileLio.Server.BL {
    public partial class ServerFacade {
        /// <summary>
        /// The idSucursal argument is passed through to SeguridadMgr, and the employee itself is
        /// attached to the exception if anything fails.
        /// </summary>
        public override void SaveEmpleado(Empleado e, EntityID<Sucursal> idSucursal = null) {
            try {
                using (var ctx = CreateNewContext()) {
                    new SeguridadMgr(ctx, CallerUser, Empresa, Sucursal).SaveEmpleado(e, idSucursal);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            } catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2, e);
            }
        }

        public void SaveLimitesUGEmpleado(EntityID<Empleado> idempleado, List<EmpleadoLimitesUG> limiteUG) {
            try {
                using (var ctx = CreateNewContext()) {
                    // The employee is found where IDCliente equals the given ID, with its limits
                    // loaded. If none matches, the method returns without saving anything.
                    var empleado = ctx.EmptyEmpleadoSet
                        .Include(x => x.EMPLEADO_LIMITES_UG)
                        .Where(x => x.IDCliente == idempleado.ID)
                        .FirstOrDefault();

                    if (empleado == null)
                        return;

                    foreach (var limite in limiteUG) {
                        EmpleadoLimitesUG lim = null;
                        // Existing rows are matched by IDUnidadGestion. For example, with stored
                        // rows for units 5 and 7 and input for 7 and 9, row 7 gets both counters
                        // overwritten, a new row is built for 9, and row 5 is left untouched.
                        var updateitem = empleado.EMPLEADO_LIMITES_UG.Where(x => x.IDUnidadGestion == limite.IDUnidadGestion).FirstOrDefault();

                        if (updateitem != null) {
                            updateitem.UnidadesRestantesMes = limite.UnidadesRestantesMes;
                            updateitem.LimiteMesUnidades = limite.LimiteMesUnidades;
                            lim = updateitem;
                        } else {
                            lim = new EmpleadoLimitesUG() { IDEmpleado = empleado.IDCliente, IDUnidadGestion = limite.IDUnidadGestion, UnidadesRestantesMes = limite.UnidadesRestantesMes, LimiteMesUnidades = limite.LimiteMesUnidades };
                        }

                        ctx.ApplyChanges(lim);
                    }
                    ctx.SaveChanges();
                }
            }
            catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2);
            }
        }

        public List<EmpleadoLimitesUG> GetLimitesUGEmpleado(EntityID<Empleado> id) {
            try {
                using (var ctx = CreateNewContext()) {
                    // UnidadGestion is loaded eagerly because the list is used after the context
                    // is disposed. An employee with no limits gives an empty list.
                    var ret = ctx.EmptyEmpleadoLimitesUGSet.Include(x => x.UnidadGestion).Where(x => x.IDEmpleado == id.ID).ToList();
                    
                    return ret; 
                }
            }
            catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2);
            }
        }

        public void SaveEmpleadoList(List<Empleado> emp, List<EmpleadoLimitesUG> limiteUG = null) {
            try {
                using (var ctx = CreateNewContext()) {
                    foreach (Empleado e in emp) {
                        // Every employee's limit rows are applied before the employees themselves,
                        // and all are committed in one SaveChanges. AcceptChanges is then called
                        // on the employees only.
                        foreach (EmpleadoLimitesUG emple in e.EMPLEADO_LIMITES_UG)
                            ctx.ApplyChanges(emple);
                    }
                    emp.ForEach(x => ctx.ApplyChanges(x));
                    ctx.SaveChanges();
                    emp.ForEach(x => x.AcceptChanges());
                }
            } catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2);
            }
        }

        public void SaveCambioTipoEmpleado(List<CambioTipoEmpleado> cte) {
            try {
                using (var ctx = CreateNewContext()) {
                    cte.ForEach(x => ctx.ApplyChanges(x));
                    ctx.SaveChanges();
                    cte.ForEach(x => x.AcceptChanges());
                }
            } catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2);
            }
        }

        public List<CambioTipoEmpleadoSelectionData> GetCambiosTipoEmpleado() {
            try {
                using (var ctx = CreateNewContext()) {
                    // This is read only, with no SaveChanges, and the manager's result is returned
                    // before the context is disposed.
                    return new SeguridadMgr(ctx, CallerUser, Empresa, Sucursal).GetCambiosTipoEmpleado();
                }
            } catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2);
            }
        }

        public void DeleteCambioTipoEmpleado(long id) {
            try {
                using (var ctx = CreateNewContext()) {
                    new SeguridadMgr(ctx, CallerUser, Empresa, Sucursal).DeleteCambioTipoEmpleado(id);
                    ctx.SaveChanges();
                }
            } catch (Exception e2) {
                throw BLExceptionHandler.HandleException(e2, typeof(Producto).Name);
            }
        }
    }
}
