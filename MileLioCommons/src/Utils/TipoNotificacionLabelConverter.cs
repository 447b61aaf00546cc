/*
 * Pairs the ten notification types with display text, keeping Values and labels as parallel arrays
 * and returning the labels through the Labels override.
 */
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class TipoNotificacionLabelConverter : EnumLabelConverter
    {
        /// <summary>
        /// Holds the same ten members that TipoNotificacionHelper.GetNotificationType has cases
        /// for, though in a different order; a member added here also needs a case there, or that
        /// method throws for it.
        /// </summary>
        public static readonly TipoNotificacion[] Values = new TipoNotificacion[]
    {
        TipoNotificacion.MENSAJE,
        TipoNotificacion.PEDIDO,
        TipoNotificacion.RECEP_REMITO,
        TipoNotificacion.RESOLVER_DIF_REMITO,
        TipoNotificacion.ENTREGAR_REMITO,
        TipoNotificacion.ENVIAR_REMITO,
        TipoNotificacion.DIF_APERTURA_CIERRE_CAJA,
        TipoNotificacion.AUDITORIA_HOLD,
        TipoNotificacion.DIF_REMITO_RESULTAS,
        TipoNotificacion.VER_REMITO,
    };
        /// <summary>
        /// Position i holds the text for Values[i], for example MENSAJE at index 0 and VER_REMITO
        /// at index 9.
        /// </summary>
        private static readonly string[] labels = new string[]
{
        Enums.TipoNotificacion_MENSAJE,
        Enums.TipoNotificacion_PEDIDO,
        Enums.TipoNotificacion_RECEP_REMITO,
        Enums.TipoNotificacion_RESOLVER_DIF_REMITO,
        Enums.TipoNotificacion_ENTREGAR_REMITO,
        Enums.TipoNotificacion_ENVIAR_REMITO,
        Enums.TipoNotificacion_DIF_APERTURA_CIERRE_CAJA,
        Enums.TipoNotificacion_AUDITORIA_HOLD,
        Enums.TipoNotificacion_DIF_REMITO_RESULTAS,
        Enums.TipoNotificacion_VER_REMITO,
};
        public override string[] Labels
        {
            get { return labels; }
        }
    }
}
