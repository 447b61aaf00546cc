/*
 * Pairs the seven payment method types with their display strings, returned through the Labels
 * override; Values and labels share one ordering.
 */
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
  public class TipoMPagoLabelConverter : EnumLabelConverter
  {
    public override string[] Labels => labels;
    public static readonly TipoMPago[] Values =
    {
     MileLio.Commons.Utils.TipoMPago.TARJETA_FIDELIZACION,
     MileLio.Commons.Utils.TipoMPago.EXTERNO,
     MileLio.Commons.Utils.TipoMPago.EFECTIVO,
     MileLio.Commons.Utils.TipoMPago.VALE,
     MileLio.Commons.Utils.TipoMPago.TARJETA,
     MileLio.Commons.Utils.TipoMPago.CHEQUE,
     MileLio.Commons.Utils.TipoMPago.AUTO,
    };
    /// <summary>
    /// Index-aligned with Values, for example TARJETA_FIDELIZACION at 0 and AUTO at 6; adding a
    /// member means putting it in both arrays at the same position.
    /// </summary>
    private static readonly string[] labels = new string[]
    {
      Enums.TipoMPago_TARJETA_FIDELIZACION,
            Enums.TipoMPago_EXTERNO,
            Enums.TipoMPago_EFECTIVO,
            Enums.TipoMPago_VALE,
            Enums.TipoMPago_TARJETA,
            Enums.TipoMPago_CHEQUE,
            Enums.TipoMPago_AUTO,
    };

  }
}
