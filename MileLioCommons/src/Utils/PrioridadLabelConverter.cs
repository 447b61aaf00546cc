/*
 * Supplies the on-screen texts for the three Prioridad options, and Labels returns a text array
 * kept in the same order as Values.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class PrioridadLabelConverter : EnumLabelConverter
	{
		public static readonly Prioridad[] Values = { Prioridad.BAJA, Prioridad.MEDIA, Prioridad.ALTA };
		static readonly String[] labels = { Enums.Prioridad_BAJA, Enums.Prioridad_MEDIA, Enums.Prioridad_ALTA };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
