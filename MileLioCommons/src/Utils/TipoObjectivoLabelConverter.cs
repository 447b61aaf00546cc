/*
 * Pairs the two TipoObjetivo options with their display texts, matched by index. The class and
 * resource names use the spelling TipoObjectivo.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class TipoObjectivoLabelConverter : EnumLabelConverter
	{
		public static readonly TipoObjetivo[] Values = { TipoObjetivo.MENSUAL, TipoObjetivo.PERIODO };
		static readonly String[] labels = { Enums.TipoObjectivo_MENSUAL, Enums.TipoObjectivo_PERIODO };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
