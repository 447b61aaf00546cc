/*
 * Records system notifications for remitos and cash-count differences through the base manager's
 * Context, CallerUser and Sucursal. Both methods only pass entities to Context.ApplyChanges and
 * never call SaveChanges, so nothing is stored until the caller saves the context.
 */
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Notificaciones que genera el sistema (remitos, arqueos de caja).
    /// </summary>
    public class NotificacionesCommonMgr : BLManager
    {
        public NotificacionesCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) { }

        /// <summary>
        /// Cierra las notificaciones abiertas de diferencias del arqueo, con el comentario de la auditoría.
        /// </summary>
        public void CerrarNotificacionAperturaCierreCajaconDiferencias(ArqueoCaja arqueo, string comentarios)
        {
            // The enum values and the ID are copied into locals so the query below compares plain
            // values that the LINQ provider can send as parameters.
            int tipo = (int)TipoNotificacion.DIF_APERTURA_CIERRE_CAJA;
            int entidad = (int)EntidadNotificacion.ARQUEO_CAJA;
            int cerrada = (int)EstadoNotificacion.CERRADA;
            long idArqueo = arqueo.IDArqueoCaja;

            // ToList runs the query once, so the loop edits entities that are already loaded
            // instead of enumerating a live query while changing its rows.
            foreach (Notificacion notif in Context.EmptyNotificacionSet
                .Where(x => x.tTipoNotificacion == tipo && x.tEntidad == entidad && x.IDEntidad == idArqueo && x.tEstado != cerrada).ToList())
            {
                // Tracking starts before the edits so the entity records them and ApplyChanges
                // treats them as modifications.
                notif.StartTracking();
                notif.tEstado = cerrada;
                notif.FechaCerrado = CommonFacade.FechaActual();
                // The audit comment is added on a new line after the existing message, so the
                // original text stays in the closed notification.
                notif.Mensaje = notif.Mensaje + System.Environment.NewLine + comentarios;
                Context.ApplyChanges(notif);
            }
        }

        /// <summary>
        /// Avisa a la sucursal de origen que el remito fue confirmado en destino.
        /// </summary>
        public Notificacion CreateNotificacionRemitoConfirmado(Remito remito)
        {
            // The remito's destination branch confirms it, so it is the sender and the origin
            // branch is the receiver. If the destination depot is not loaded, the logged-in branch
            // is used as the sender.
            Notificacion notif = new Notificacion()
            {
                Titulo = StringUtils.FormatString("Remito {0}-{1} confirmado", remito.SerieInterna, remito.NumeroInterno),
                Mensaje = StringUtils.FormatString("El remito {0}-{1} fue confirmado por {2}.", remito.SerieInterna, remito.NumeroInterno, CallerUser.NombreUsuario),
                tTipoNotificacion = (int)TipoNotificacion.VER_REMITO,
                tEstado = (int)EstadoNotificacion.NUEVA,
                tEntidad = (int)EntidadNotificacion.REMITO,
                IDEntidad = remito.IDDocumento,
                FechaNotificacion = CommonFacade.FechaActual(),
                IDEmpresa = remito.IDEmpresa,
                IDSucursalOrigen = remito.DepositoDestino?.IDSucursal ?? Sucursal?.IDSucursal,
                IDSucursalDestino = remito.DepositoOrigen?.IDSucursal
            };
            // The new notification is only attached to the context and returned so the caller can
            // save it or use its data.
            Context.ApplyChanges(notif);
            return notif;
        }
    }
}
