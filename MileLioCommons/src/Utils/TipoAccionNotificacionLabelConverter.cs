/*
 * Supplies display text for notification action types through the Labels override, with Values
 * listing the enum members in the same order as their labels.
 */
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
  public class TipoAccionNotificacionLabelConverter : EnumLabelConverter
  {
    /// <summary>
    /// Expression-bodied form of the getter the other converters write out in full; it returns the
    /// shared static array.
    /// </summary>
    public override string[] Labels => labels;
    public static readonly TipoAccionNotificacion[] Values =
    {
     MileLio.Commons.Utils.TipoAccionNotificacion.ASIGNACION,
     MileLio.Commons.Utils.TipoAccionNotificacion.CERRADO,
     MileLio.Commons.Utils.TipoAccionNotificacion.DESASIGACION,
     MileLio.Commons.Utils.TipoAccionNotificacion.REAPERTURA,
     MileLio.Commons.Utils.TipoAccionNotificacion.PROCESAMIENTO,
     MileLio.Commons.Utils.TipoAccionNotificacion.MODIFICACION
    };
    /// <summary>
    /// Six entries that match Values one to one by position, so both arrays must change together.
    /// </summary>
    private static readonly string[] labels = new string[]
    {
            Enums.TipoAccionNotificacion_ASIGNACION,
            Enums.TipoAccionNotificacion_CERRADO,
            Enums.TipoAccionNotificacion_DESASIGACION,
            Enums.TipoAccionNotificacion_REAPERTURA,
            Enums.TipoAccionNotificacion_PROCESAMIENTO,
            Enums.TipoAccionNotificacion_MODIFICACION
    };
  }
}
