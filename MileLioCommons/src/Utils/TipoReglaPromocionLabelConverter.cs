/*
 * Pairs the two TipoReglaPromocion options, REGALO and DESCUENTO, with their display texts in
 * matching order.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class TipoReglaPromocionLabelConverter : EnumLabelConverter
	{
		public static readonly TipoReglaPromocion[] Values = { TipoReglaPromocion.REGALO, TipoReglaPromocion.DESCUENTO };
		static readonly String[] labels = { Enums.TipoReglaPromocion_REGALO, Enums.TipoReglaPromocion_DESCUENTO };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
