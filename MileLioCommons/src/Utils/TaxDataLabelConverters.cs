/*
 * Holds two tax-data converters, one for CondicionIVA and one for TipoRegistroImpositivo. Each
 * pairs its options with resource texts through its own parallel static arrays and returns its own
 * text array from Labels.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class CondicionIVALabelConverter : EnumLabelConverter
	{
		public static readonly CondicionIVA[] Values = { CondicionIVA.NO_APLICA, CondicionIVA.NO_INSCRIPTO, CondicionIVA.INSCRIPTO };
		static readonly String[] labels = { Enums.CondicionIVA_NO_APLICA, Enums.CondicionIVA_NO_INSCRIPTO, Enums.CondicionIVA_INSCRIPTO };
		public override String[] Labels
		{
			get { return labels; }
		}
	}

	public class TipoRegistroImpositivoLabelConverter : EnumLabelConverter
	{
		/// <summary>
		/// The three tax registration kinds are listed with RUT_PY last, and labels keeps the same
		/// order.
		/// </summary>
		public static readonly TipoRegistroImpositivo[] Values = { TipoRegistroImpositivo.CUIT, TipoRegistroImpositivo.RUT, TipoRegistroImpositivo.RUT_PY };
		static readonly String[] labels = { Enums.TipoRegistroImpositivo_CUIT, Enums.TipoRegistroImpositivo_RUT, Enums.TipoRegistroImpositivo_RUT_PY };
		public override String[] Labels
		{
			get { return labels; }
		}

	}
}
