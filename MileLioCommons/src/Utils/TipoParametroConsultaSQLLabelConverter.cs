/*
 * Pairs the ten TipoParametroConsultaSQL options with their display texts. Values and labels are
 * parallel static arrays, and Labels returns the text array.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{	
	public class TipoParametroConsultaSQLLabelConverter : EnumLabelConverter
	{
		/// <summary>
		/// The order is not grouped by kind: LONG sits at index 6, between FECHA_DESDE at 5 and
		/// FECHA_HASTA at 7, and labels repeats that exact order.
		/// </summary>
		public static readonly TipoParametroConsultaSQL[] Values = { TipoParametroConsultaSQL.STRING, TipoParametroConsultaSQL.BOOL, TipoParametroConsultaSQL.INT,
			TipoParametroConsultaSQL.DECIMAL , TipoParametroConsultaSQL.ENTIDAD, TipoParametroConsultaSQL.FECHA_DESDE, TipoParametroConsultaSQL.LONG,
			TipoParametroConsultaSQL.FECHA_HASTA,TipoParametroConsultaSQL.SQL_LOV,TipoParametroConsultaSQL.FIXED_LOV};
		/// <summary>
		/// Index 8 is the SQL_LOV text and index 9 the FIXED_LOV text, matching Values.
		/// </summary>
		static readonly String[] labels = { Enums.TipoParametroConsultaSQL_STRING, Enums.TipoParametroConsultaSQL_BOOL, Enums.TipoParametroConsultaSQL_INT, Enums.TipoParametroConsultaSQL_DECIMAL , Enums.TipoParametroConsultaSQL_ENTIDAD, Enums.TipoParametroConsultaSQL_FECHA_DESDE, Enums.TipoParametroConsultaSQL_LONG, Enums.TipoParametroConsultaSQL_FECHA_HASTA,Enums.TipoParametroConsultaSQL_SQL_LOV, Enums.TipoParametroConsultaSQL_FIXED_LOV };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
