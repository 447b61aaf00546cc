/*
 * Searches the notifications view for the manager's context and returns them as
 * NotificacionSelectionData rows, newest first. Each filter field that is set adds one Where
 * clause to a single query. The query is ordered, projected and run only when ToList executes, so
 * the database sees one combined statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Búsqueda de notificaciones (vista VWNotificaciones) por período, estado, tipo, destino y texto.
    /// </summary>
    internal class NotificacionesMgr : ServerBLManager
    {
        internal NotificacionesMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        { }

        internal List<NotificacionSelectionData> SearchNotificaciones(NotificacionesFilterParam filter)
        {
            // A null filter becomes an empty one, which adds no condition and returns every row of
            // the view.
            if (filter == null) filter = new NotificacionesFilterParam();
            var q = Context.VWNotificacionesSet.AsQueryable();
            // The date bounds cover whole days: FechaDesde is cut to midnight, and FechaHasta
            // moves to midnight of the next day with a strict less-than. So a FechaHasta at 15:30
            // still includes all of that day.
            if (filter.FechaDesde != null) { var d = filter.FechaDesde.Value.Date; q = q.Where(x => x.FechaNotificacion >= d); }
            if (filter.FechaHasta != null) { var h = filter.FechaHasta.Value.Date.AddDays(1); q = q.Where(x => x.FechaNotificacion < h); }
            if (filter.Estado != null) { int e = filter.Estado.Value; q = q.Where(x => x.tEstado == e); }
            if (filter.TipoNotificacion != null) { int t = filter.TipoNotificacion.Value; q = q.Where(x => x.tTipoNotificacion == t); }
            if (filter.IDSucursalDestino != null) { long s = filter.IDSucursalDestino.Value; q = q.Where(x => x.IDSucursalDestino == s); }
            if (filter.IDUsuarioAsignado != null) { long u = filter.IDUsuarioAsignado.Value; q = q.Where(x => x.IDUsuarioAsignado == u); }
            if (filter.IDArea != null) { long a = filter.IDArea.Value; q = q.Where(x => x.IDArea == a); }
            // Blank or whitespace text adds no condition; otherwise the text matches as a
            // substring of either Titulo or Mensaje.
            if (!string.IsNullOrWhiteSpace(filter.Texto)) q = q.Where(x => x.Titulo.Contains(filter.Texto) || x.Mensaje.Contains(filter.Texto));

            return q.OrderByDescending(x => x.FechaNotificacion).Select(x => new NotificacionSelectionData
            {
                ID = x.IDNotificacion,
                Titulo = x.Titulo,
                Mensaje = x.Mensaje,
                TipoNotificacion = x.tTipoNotificacion,
                Estado = x.tEstado,
                FechaNotificacion = x.FechaNotificacion,
                FechaLimite = x.FechaLimite,
                FechaCerrado = x.FechaCerrado,
                SucursalOrigen = x.SucursalOrigenNombre,
                SucursalDestino = x.SucursalDestinoNombre,
                Area = x.Area,
                UsuarioAsignado = x.UsuarioAsignado,
                Entidad = x.tEntidad,
                IDEntidad = x.IDEntidad
            }).ToList();
        }
    }
}
