/*
 * Gives the two TipoViewConsultaSQL options, GRID and PIVOT_GRID, their resource texts, matched by
 * index.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class TipoViewConsultaSQLConverter : EnumLabelConverter
	{
		public static readonly TipoViewConsultaSQL[] Values = { TipoViewConsultaSQL.GRID, TipoViewConsultaSQL.PIVOT_GRID };
		static readonly String[] labels = { Enums.TipoViewConsultaSQL_GRID, Enums.TipoViewConsultaSQL_PIVOT_GRID };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
