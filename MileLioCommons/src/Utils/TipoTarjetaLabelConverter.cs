/*
 * Maps the two TipoTarjeta options, CREDITO and DEBITO, to their resource texts in the same order.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class TipoTarjetaLabelConverter : EnumLabelConverter
	{
		public static readonly TipoTarjeta[] Values = { TipoTarjeta.CREDITO, TipoTarjeta.DEBITO };
		static readonly String[] labels = { Enums.TipoTarjeta_CREDITO, Enums.TipoTarjeta_DEBITO };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
