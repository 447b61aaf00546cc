/*
 * Decides which app audience a notification type is aimed at: managers only, sales only, or both.
 * GetNotificationType maps each TipoNotificacion through a switch onto the nested
 * TipoNotificacionDestinoType enum, and throws for any type that has no case.
 */
using MileLio.Commons.Exceptions;

namespace MileLio.Commons.Utils
{
  public static class TipoNotificacionHelper
  {
    /// <summary>
    /// ENTREGAR_REMITO, ENVIAR_REMITO and RECEP_REMITO give OnlySales; RESOLVER_DIF_REMITO,
    /// DIF_APERTURA_CIERRE_CAJA and AUDITORIA_HOLD give OnlyManager; the other four listed types
    /// give BothApps.
    /// </summary>
    public static TipoNotificacionDestinoType GetNotificationType(TipoNotificacion tipo)
    {
      switch (tipo)
      {
        case Utils.TipoNotificacion.ENTREGAR_REMITO:
          return TipoNotificacionDestinoType.OnlySales;

        case Utils.TipoNotificacion.ENVIAR_REMITO:
          return TipoNotificacionDestinoType.OnlySales;

        case Utils.TipoNotificacion.MENSAJE:
          return TipoNotificacionDestinoType.BothApps;

        case Utils.TipoNotificacion.PEDIDO:
          return TipoNotificacionDestinoType.BothApps;

        case Utils.TipoNotificacion.RECEP_REMITO:
          return TipoNotificacionDestinoType.OnlySales;

        case Utils.TipoNotificacion.RESOLVER_DIF_REMITO:
          return TipoNotificacionDestinoType.OnlyManager;

        case Utils.TipoNotificacion.DIF_APERTURA_CIERRE_CAJA:
          return TipoNotificacionDestinoType.OnlyManager;

        case Utils.TipoNotificacion.AUDITORIA_HOLD:
          return TipoNotificacionDestinoType.OnlyManager;

        case Utils.TipoNotificacion.DIF_REMITO_RESULTAS:
          return TipoNotificacionDestinoType.BothApps;

        case Utils.TipoNotificacion.VER_REMITO:
          return TipoNotificacionDestinoType.BothApps;

        // Any member without a case above, including one added to the enum later, ends here at
        // runtime with ErrorDeProgramacionException carrying the type name.
        default:
          throw new ErrorDeProgramacionException("No está el case en el switch de TipoNotificacionDestinoType.GetNotificationType para el tipo " + tipo.ToString());
      }
    }

    /// <summary>
    /// Nested in the static helper, so code outside it names the type as
    /// TipoNotificacionHelper.TipoNotificacionDestinoType.
    /// </summary>
    public enum TipoNotificacionDestinoType
    {
      OnlyManager,
      OnlySales,
      BothApps
    }
  }
}
