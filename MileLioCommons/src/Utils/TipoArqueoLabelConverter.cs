/*
 * Supplies the resource labels for TipoArqueo through the inherited EnumLabelConverter contract,
 * pairing Values and labels by position, so both arrays must keep the same order and length.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class TipoArqueoLabelConverter : EnumLabelConverter
	{
		public static readonly TipoArqueo[] Values = { TipoArqueo.Inicial, TipoArqueo.Corte, TipoArqueo.PorCajero, TipoArqueo.Cierre };
		static readonly String[] labels = { Enums.TipoArqueo_Inicial, Enums.TipoArqueo_Corte, Enums.TipoArqueo_PorCajero, Enums.TipoArqueo_Cierre };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
