/*
 * Works out, for web orders, which branches each order is still waiting on, a readable status for
 * each order line, and an overview of open orders. GetEsperandoStatus loads the lines with their
 * remito, origin branch and pickup branch in one query, then chooses branch names in memory.
 * GetEsperandoStatusLegacy reaches a similar map from GetOrdenWebEstados and
 * SucursalDestinoLineasSinReservar, building comma strings that RemoveDuplicatesEsperandoStatus
 * cleans up. GetEstadoLineas turns one order's lines into Spanish messages and uses
 * EstadoRemitoString for lines that have a remito. GetEstadosGenerales filters open orders by
 * branch and attaches the line states that GetOrdenWebEstados returns.
 */
using System;
using System.Linq;
using System.Data.Objects.SqlClient;
using System.Collections.Generic;
using MileLio.Common.BL.Model;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class OrdenWebCommonMgr : BLManager
    {
        /// <summary>
        /// Returns, per order ID, a comma-joined list of distinct branch names the order is waiting
        /// on. An order with no qualifying line gets no key at all, while the legacy method stores
        /// an empty string for it.
        /// </summary>
        public Dictionary<long, string> GetEsperandoStatus(List<EntityID<OrdenWeb>> ordenwebIDs, IQueryable<OrdenWebLinea> emptyOrdenWebLineaSet)
        {
            // Left deferred so that Contains inside the query below becomes an IN filter over the
            // requested IDs.
            var ids = ordenwebIDs.Select(y => y.ID);

            // ToList materializes the lines so the later filters run in memory; the Includes load
            // the remito, origin branch and pickup branch these filters and projections read.
            var lineas = emptyOrdenWebLineaSet.Where(x => ids.Contains(x.IDOrdenWeb))
                .Include(x => x.Remito)
                .Include(x => x.Sucursal)
                .Include(x => x.OrdenWeb.SucursalRetiro).ToList();
         
            // A line waits on its origin branch in three cases: no remito, not reserved and
            // shipped from the pickup branch; no remito and shipped from another branch; or a
            // remito that is neither received without differences nor sent. Reservado != true
            // treats null as not reserved, and lines without a branch are dropped.
            var esperandoListForIDOrdenWeb = lineas
                .Where(x => x.Sucursal != null)
                .Where(x => (x.Remito == null && x.Reservado != true && x.IDSucursalOrigen == x.OrdenWeb.IDSucursalRetiro)
                            || (x.Remito == null && x.IDSucursalOrigen != x.OrdenWeb.IDSucursalRetiro)
                            || (x.Remito != null && x.Remito.EstadoRemito != EstadoRemito.RECEPCIONADO_SIN_DIF && x.Remito.EstadoRemito != EstadoRemito.ENVIADO)
                ).Select(x => new { Nombre = x.Sucursal.Nombre, IDOrdenWeb = x.IDOrdenWeb });
            // A sent remito means the goods are on their way, so the order waits on the pickup
            // branch, and the name comes from OrdenWeb.SucursalRetiro rather than the line's
            // branch.
            var orderEnviados = lineas
                .Where(x => x.Sucursal != null)
                .Where(x => x.Remito != null && x.Remito.EstadoRemito == EstadoRemito.ENVIADO)
                .Select(x => new { Nombre = x.OrdenWeb.SucursalRetiro.Nombre, IDOrdenWeb = x.IDOrdenWeb });

            // Concat puts sent lines first, and Distinct keeps the first occurrence, so pickup
            // names come before origin names. Example: line from A with no remito, line from B
            // with remito ENVIADO, pickup C gives "C,A".
            var esperanListaGrouped = orderEnviados.Concat(esperandoListForIDOrdenWeb).GroupBy(y => y.IDOrdenWeb).ToDictionary(x => x.Key, x => string.Join(",", x.ToList().Select(y => y.Nombre).Distinct()));
            return esperanListaGrouped;
        }

        /// <summary>
        /// Every requested ID gets an entry: an error text if the order does not exist, "" if
        /// nothing is pending, otherwise the branch names.
        /// </summary>
        public Dictionary<long, string> GetEsperandoStatusLegacy(List<EntityID<OrdenWeb>> ordenwebIDs)
        {
            var result = new Dictionary<long, string>();
            var statusByOrdenWebIDNombreSucursalOrigen = GetOrdenWebEstados(ordenwebIDs);
            var ordenWebSucursalReservarResult = SucursalDestinoLineasSinReservar(ordenwebIDs);
            // Projects every order in the set to its ID and pickup branch name, keyed by ID, for
            // the lookup below.
            var ordenWebs = Context.EmptyOrdenWebSet.Select(x => new { IDOrdenWeb = x.IDOrdenWeb, Nombre = x.SucursalRetiro.Nombre }).ToDictionary(x => x.IDOrdenWeb);
            foreach (var idorden in ordenwebIDs)
            {
                // Runs one existence query per requested ID; orders that are not found get the
                // error text and are skipped.
                if (!Context.EmptyOrdenWebSet.Any(x => x.IDOrdenWeb == idorden.ID))
                {
                    result[idorden.ID] = "Error: No se puede determinar el estado de la orden";
                    continue;
                }

                var estadosByOrdenWeb = new Dictionary<long, Tuple<EstadoRemito, string, string>>(); // IDSucursalOrigen -> Tuple(EstadoRemito, NombreDeSucursalOrigen, SucursalDestino)
                if (statusByOrdenWebIDNombreSucursalOrigen.ContainsKey(idorden.ID))
                {
                    var estadoLineas = statusByOrdenWebIDNombreSucursalOrigen[idorden.ID];
                    // Only the first line of each origin-branch group decides that branch's state,
                    // so other lines from the same origin with different states are not looked at.
                    estadosByOrdenWeb = estadoLineas.GroupBy(p => p.IDSucursalOrigen).ToDictionary(x => x.Key, x => new Tuple<EstadoRemito, string, string>(x.First().EstadoRemito, x.First().NombreSucursalOrigen, x.First().NombreSucursalDestino));
                }
                string esperaState = "";
                
                foreach (var id in estadosByOrdenWeb.Keys)
                {
                    var estado = estadosByOrdenWeb[id].Item1;
                    var nombreSucursalOrigen = estadosByOrdenWeb[id].Item2;
                    var nombreSucursalDestino = estadosByOrdenWeb[id].Item3;

                    // Pre-remito and confirmed states still wait on the origin branch, and a sent
                    // remito waits on the destination branch. Other states add nothing, and each
                    // name carries a trailing comma that is trimmed later.
                    switch (estado)
                    {
                        case EstadoRemito.PreRemito:
                        case EstadoRemito.PreRemitoDesdePuntoDeRetiro:
                        case EstadoRemito.CONFIRMADO:
                            esperaState += nombreSucursalOrigen + ",";
                            break;
                        case EstadoRemito.ENVIADO:
                            esperaState += nombreSucursalDestino + ",";
                            break;
                    }
                }

                // An order with no entry in the reservation result counts as not needing the
                // pickup branch.
                bool ordenWebSucursalReservar = false;
                if (ordenWebSucursalReservarResult.ContainsKey(idorden.ID))
                {
                    ordenWebSucursalReservar = ordenWebSucursalReservarResult[idorden.ID];
                }
                if (ordenWebSucursalReservar)
                {
                    
                    // The existence check above ran against the same set, so the indexer finds the
                    // order here.
                    var ordenweb = ordenWebs[idorden.ID];
                    if (ordenweb != null)
                    {
                            esperaState += ordenweb.Nombre + ",";
                    }
                }

                // Drops the final comma, then removes repeated names. Example: "A,B,A," becomes
                // "A,B,A" and then "A,B".
                if (esperaState.Length > 0)
                {
                    result[idorden.ID] = esperaState.Remove(esperaState.Length - 1);
                    result[idorden.ID] = RemoveDuplicatesEsperandoStatus(result[idorden.ID]);
                }
                else
                {
                    result[idorden.ID] = "";
                }
            }
            return result;
        }

        /// <summary>
        /// Distinct keeps the first occurrence of each name and its position, so the order of
        /// branches is kept.
        /// </summary>
        private string RemoveDuplicatesEsperandoStatus(string status)
        {
            var arrayStatus = status.Split(',');
            var distinctStatus = arrayStatus.Distinct().ToArray();
            return string.Join(",", distinctStatus);
        }

        /// <summary>
        /// Builds one status message per line of a single order; the query only runs when the
        /// foreach enumerates it.
        /// </summary>
        public List<OrdenWebEstadoLinea> GetEstadoLineas(EntityID<OrdenWeb> ordenID, IQueryable<OrdenWebLinea> emptyOrdenWebLineaSet)
        {
            var lineasSet = emptyOrdenWebLineaSet
                .Include(x => x.OrdenWeb.SucursalRetiro)
                .Include(x => x.Sucursal)
                .Include(x => x.Remito)
                .Include(x => x.SKUEmpresa.SKU.Producto)
                .Include(x => x.SKUEmpresa.CodigosBarras);

            var lineas = lineasSet.Where(x => x.IDOrdenWeb == ordenID.ID);
         
            var resultado = new List<OrdenWebEstadoLinea>();
            foreach (var linea in lineas)
            {
                var nombreProducto = linea.SKUEmpresa.SKU.Producto.Nombre;
                // The last change is the line's FechaModificacion, or else the remito's creation
                // date; if both are null, the date and time parts become empty in the messages.
                var fechaHoraUltimaModificacion = linea.FechaModificacion ?? linea.Remito?.FechaCreacion;
                var fechaModificacion = fechaHoraUltimaModificacion?.ToString("dd-MM-yyyy");
                var horaModificacion = fechaHoraUltimaModificacion?.ToString("HH:mm");
                // This depends only on the order, so it fires on the first line; the result then
                // holds a single summary entry and the loop ends.
                if (linea.OrdenWeb.Estado == (int)OrdenWebEstado.ListaParaRetiro)
                {
                    var estado = new OrdenWebEstadoLinea
                    {
                        Nombre = linea.Sucursal.Nombre,
                        SucursalRetiro = linea.OrdenWeb.SucursalRetiro.Nombre,
                        Estado = "La orden ya esta pronta para retirar en la sucursal"
                    };
                    resultado.Add(estado);
                    break;
                }
                // Lines already reserved at the pickup branch are left out. Unreserved ones there
                // only need reserving, while lines from another branch with no remito must be
                // reserved and sent.
                if (linea.IDSucursalOrigen == linea.OrdenWeb.IDSucursalRetiro && linea.Reservado == true)
                {
                    continue; // Ignorar lineas ya reservadas de Sucursal de Retiro
                }
                else if (linea.IDSucursalOrigen == linea.OrdenWeb.IDSucursalRetiro && linea.Reservado != true)
                {
                    
                    var estado = new OrdenWebEstadoLinea()
                    {
                        Nombre = linea.Sucursal.Nombre,
                        SucursalRetiro = linea.OrdenWeb.SucursalRetiro.Nombre,
                        Estado = "Falta reservar el articulo " + linea.SKUEmpresa.CodigoInterno.CodigoBarras + " - " + nombreProducto + ". Última modificación: " + fechaModificacion + " a las " + horaModificacion
                    };
                    resultado.Add(estado);
                    continue;
                }
                else if (linea.Remito == null)
                {
                    var estado = new OrdenWebEstadoLinea()
                    {
                        Nombre = linea.Sucursal.Nombre,
                        SucursalRetiro = linea.OrdenWeb.SucursalRetiro.Nombre,
                        Estado = "Debe reservar y enviar el articulo " + linea.SKUEmpresa.CodigoInterno.CodigoBarras + " - " + nombreProducto + ". Última modificación: " + fechaModificacion + " a las " + horaModificacion
                    };
                    resultado.Add(estado);
                    continue;
                }
                else
                {
                    // Any line with a remito is described from the remito's state.
                    var estado = new OrdenWebEstadoLinea()
                    {
                        Nombre = linea.Sucursal.Nombre,
                        SucursalRetiro = linea.OrdenWeb.SucursalRetiro.Nombre,
                        Estado = EstadoRemitoString(linea.Remito.EstadoRemito, linea.SKUEmpresa.CodigoInterno.CodigoBarras, nombreProducto, fechaHoraUltimaModificacion)
                    };
                    resultado.Add(estado);
                }
            }
            return resultado;
        }

        /// <summary>
        /// Formats the message for a remito state with article code, name and last change date and
        /// time. States with no case, such as PreRemitoDesdePuntoDeRetiro, give "".
        /// </summary>
        private string EstadoRemitoString(EstadoRemito estado, string codigoInterno, string nombre, DateTime? fechaHoraUltimaModificacion)
        {
            var fechaModificacion = fechaHoraUltimaModificacion?.ToString("dd-MM-yyyy");
            var horaModificacion = fechaHoraUltimaModificacion?.ToString("HH:mm");
            switch (estado)
            {
                case EstadoRemito.PreRemito:
                    {
                        return "El remito con el articulo " + codigoInterno + " - " + nombre + ", se encuentra en estado de pre-remito, debe ser confirmado y enviado por la sucursal. " +
                               "Última modificación: " + fechaModificacion + " a las " + horaModificacion;
                    }
                case EstadoRemito.CONFIRMADO:
                    {
                        return "El remito con el articulo " + codigoInterno + " - " + nombre + ", está confirmado pero debe ser enviado por la sucursal. " +
                               "Última modificación: " + fechaModificacion + " a las " + horaModificacion;
                    }
                case EstadoRemito.RECEPCIONADO_CON_DIF:
                    {
                        return "El remito con el articulo " + codigoInterno + " - " + nombre + ", fue recepcionado con diferencias en la sucursal enviada. " +
                               "Última modificación: " + fechaModificacion + " a las " + horaModificacion;
                    }
                case EstadoRemito.RECEPCIONADO_SIN_DIF:
                    {
                        return "El remito con el articulo " + codigoInterno + " - " + nombre + ", ya fue recepcionado completamente por la sucursal de retiro. " +
                               "Última modificación: " + fechaModificacion + " a las " + horaModificacion;
                    }
                case EstadoRemito.RESUELTO:
                    {
                        return "El remito con el articulo " + codigoInterno + " - " + nombre + ", fue resuelto por la sucursal. " +
                               "Última modificación: " + fechaModificacion + " a las " + horaModificacion;
                    }
                case EstadoRemito.ENVIADO:
                    {
                        return "El remito con el articulo " + codigoInterno + " - " + nombre + ", fue enviado pero aún no ha sido recepcionado por la sucursal de retiro. " +
                               "Última modificación: " + fechaModificacion + " a las " + horaModificacion;
                    }
                case EstadoRemito.SURTIDO:
                    {
                        return "El remito con el articulo " + codigoInterno + " - " + nombre + ", fue surtido, debe ser confirmado y enviado. " +
                               "Última modificación: " + fechaModificacion + " a las " + horaModificacion;
                    }
                default: return "";
            }
        }

        /// <summary>
        /// Lists orders that are not in the Retirada state or any of the three SinEnviar states.
        /// When todasSucursales is false, an order is kept only if the branch is its pickup branch
        /// or the origin of any of its lines; otherwise idsucursal is ignored.
        /// </summary>
        public List<OrdenWebEstadoDTO> GetEstadosGenerales(EntityID<Sucursal> idsucursal, bool todasSucursales)
        {
            IQueryable<OrdenWeb> ordenWebs = null;
            if (!todasSucursales)
            {
                ordenWebs = Context.EmptyOrdenWebSet.Include(x => x.OrdenWebLineas)
                    .Where(x => (x.IDSucursalRetiro == idsucursal.ID || x.OrdenWebLineas.Any(y => y.IDSucursalOrigen == idsucursal.ID))
                                && !(x.Estado == (int)OrdenWebEstado.Retirada)
                                && !(x.Estado == (int)OrdenWebEstado.SinEnviarClienteNoRetiroPorSucursal)
                                && !(x.Estado == (int)OrdenWebEstado.SinEnviarClienteRetiroPorSucursal)
                                && !(x.Estado == (int)OrdenWebEstado.SinEnviarMelicom)
                        );
            }
            else
            {
                ordenWebs = Context.EmptyOrdenWebSet.Include(x => x.OrdenWebLineas).Where(x =>
                                !(x.Estado == (int)OrdenWebEstado.Retirada)
                                && !(x.Estado == (int)OrdenWebEstado.SinEnviarClienteNoRetiroPorSucursal)
                                && !(x.Estado == (int)OrdenWebEstado.SinEnviarClienteRetiroPorSucursal)
                                && !(x.Estado == (int)OrdenWebEstado.SinEnviarMelicom));

            }

            var estados = new List<OrdenWebEstadoDTO>();

            // The IDs are materialized before being wrapped in EntityID, and ordenWebs is queried
            // again by the foreach below, so the filter runs twice.
            var estadoStatus = GetOrdenWebEstados(ordenWebs.Select(x => x.IDOrdenWeb).ToList().Select(x => new EntityID<OrdenWeb>(x)).ToList());

            foreach (var orden in ordenWebs)
            {
                // Orders with no entry in estadoStatus get an empty line list.
                // IDSucursalRetiro.Value requires every listed order to have a pickup branch, and
                // throws InvalidOperationException otherwise.
                var dto = new OrdenWebEstadoDTO()
                {
                    EstadoOrdenWeb = orden.EstadoString,
                    tEstado = orden.Estado,
                    NroOrdenWeb = orden.NumeroTracking,
                    LineasEstadoOrdenWeb = (!estadoStatus.ContainsKey(orden.ID))? new List<OrdenWebEstadoLineasDTO>() : estadoStatus[orden.ID],
                    IDSucursalRetiro = orden.IDSucursalRetiro.Value,
                    IDOrdenWeb = orden.IDOrdenWeb,
                };
                estados.Add(dto);
            }
            return estados;
        }
    }
}
