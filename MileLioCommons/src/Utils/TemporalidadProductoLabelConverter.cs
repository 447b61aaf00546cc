/*
 * Pairs the three TemporalidadProducto options with their display texts, in matching order, and
 * Labels returns the text array.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class TemporalidadProductoLabelConverter : EnumLabelConverter
	{
		public static readonly TemporalidadProducto[] Values = { TemporalidadProducto.MODA_CONTINUO, TemporalidadProducto.BASICO, TemporalidadProducto.MODA };
		/// <summary>
		/// Index 0 is the MODA_CONTINUO text and index 2 is the MODA text, following the order in
		/// Values.
		/// </summary>
		static readonly String[] labels = { Enums.TemporalidadProducto_MODA_CONTINUO, Enums.TemporalidadProducto_BASICO, Enums.TemporalidadProducto_MODA };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
