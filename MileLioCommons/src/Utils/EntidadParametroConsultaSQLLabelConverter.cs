/*
 * Holds the EntidadParametroConsultaSQL options and their display texts. Unlike the other lists,
 * the class derives from EnumLabelConverterToString, and the texts come from the EntitiesFields
 * resources rather than Enums.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{	
	public class EntidadParametroConsultaSQLLabelConverter : EnumLabelConverterToString
	{
		public static readonly EntidadParametroConsultaSQL[] Values = { EntidadParametroConsultaSQL.SUCURSAL, EntidadParametroConsultaSQL.DEPOSITO, EntidadParametroConsultaSQL.USUARIO , 
			EntidadParametroConsultaSQL.CLIENTE, EntidadParametroConsultaSQL.PRODUCTO, EntidadParametroConsultaSQL.TEMPORADA, EntidadParametroConsultaSQL.LISTA_PRECIOS };
		/// <summary>
		/// These are entity names from EntitiesFields, so they show the same words used for those
		/// entities elsewhere.
		/// </summary>
		static readonly String[] labels = { EntitiesFields.Entity_Sucursal, EntitiesFields.Entity_Deposito, EntitiesFields.Entity_Usuario, 
			EntitiesFields.Entity_Cliente, EntitiesFields.Entity_Producto, EntitiesFields.Entity_Temporada, EntitiesFields.Entity_ListaPrecio };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}
