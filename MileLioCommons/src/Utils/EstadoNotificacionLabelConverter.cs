/*
 * Pairs each notification state value with its display text from the Enums properties class, and
 * exposes the texts through the Labels override of EnumLabelConverter.
 */
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
  public class EstadoNotificacionLabelConverter : EnumLabelConverter
  {
        /// <summary>
        /// Kept in the same order as labels below, so position i here matches position i there; an
        /// entry added or moved in one array must be mirrored in the other.
        /// </summary>
        public static readonly EstadoNotificacion[] Values = new EstadoNotificacion[]
{
        EstadoNotificacion.ACEPTADA,
        EstadoNotificacion.CERRADA,
        EstadoNotificacion.REABIERTA,
        EstadoNotificacion.ENVIADA,
        EstadoNotificacion.NUEVA,
        EstadoNotificacion.RECHAZADA,
};
        private static readonly string[] labels = new string[]
{
        Enums.EstadoNotificacion_ACEPTADA,
        Enums.EstadoNotificacion_CERRADA,
        Enums.EstadoNotificacion_REABIERTA,
        Enums.EstadoNotificacion_ENVIADA,
        Enums.EstadoNotificacion_NUEVA,
        Enums.EstadoNotificacion_RECHAZADA,
};
        public override string[] Labels
        {
            get { return labels; }
        }
    }
}
