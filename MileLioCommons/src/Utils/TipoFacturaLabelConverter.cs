/*
 * Supplies display texts for the two TipoFactura options, RETAIL and MAYORISTA, in the same order
 * as Values.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class TipoFacturaLabelConverter : EnumLabelConverter
	{
		public static readonly TipoFactura[] Values = { TipoFactura.RETAIL, TipoFactura.MAYORISTA };
		static readonly String[] labels = { Enums.TipoFactura_RETAIL, Enums.TipoFactura_MAYORISTA };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
