/*
 * Maps the three TipoValorArqueo options to their display texts from the Enums resources. Labels
 * hands back one static array written in the same order as Values.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class TipoValorArqueoLabelConverter : EnumLabelConverter
	{
		public static readonly TipoValorArqueo[] Values = { TipoValorArqueo.TIPO_MEDIO_PAGO, TipoValorArqueo.COMPROBANTES_ENTRADA, TipoValorArqueo.COMPROBANTES_SALIDA };
		/// <summary>
		/// Each resource text is read once, when the class is first used, so later changes to those
		/// resource values do not reach this array.
		/// </summary>
		static readonly String[] labels = { Enums.TipoValorArqueo_TIPO_MEDIO_PAGO, Enums.TipoValorArqueo_COMPROBANTES_ENTRADA, Enums.TipoValorArqueo_COMPROBANTES_SALIDA };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
