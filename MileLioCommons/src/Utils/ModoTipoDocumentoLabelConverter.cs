/*
 * Lists the seven ModoTipoDocumento options and their display texts as parallel static arrays, and
 * Labels returns the text array.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class ModoTipoDocumentoLabelConverter : EnumLabelConverter
	{
		/// <summary>
		/// The four CFE options follow the first three. Each one's text sits at the same index in
		/// labels; for example, CFE_EXPO_CONTINGENCIA is at index 6.
		/// </summary>
		public static readonly ModoTipoDocumento[] Values = { 
			ModoTipoDocumento.PREIMPRESO, ModoTipoDocumento.FISCAL, ModoTipoDocumento.MANUAL, ModoTipoDocumento.CFE,
			ModoTipoDocumento.CFE_EXPO, ModoTipoDocumento.CFE_CONTINGENCIA, ModoTipoDocumento.CFE_EXPO_CONTINGENCIA };
		/// <summary>
		/// The trailing comma after the last entry is legal in C# and adds no element, so this
		/// array still holds seven texts.
		/// </summary>
		static readonly String[] labels = { 

			Enums.ModoTipoDocumento_PREIMPRESO, Enums.ModoTipoDocumento_FISCAL, Enums.ModoTipoDocumento_MANUAL, Enums.ModoTipoDocumento_CFE,
			Enums.ModoTipoDocumento_CFE_EXPO, Enums.ModoTipoDocumento_CFE_CONTINGENCIA, Enums.ModoTipoDocumento_CFE_EXPO_CONTINGENCIA, };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
